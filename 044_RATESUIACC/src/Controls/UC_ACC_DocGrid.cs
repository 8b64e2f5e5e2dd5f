/*
 * A WinForms user control that shows accounting document rows in a DevExpress banded grid, docked
 * to fill the inherited pnlBase panel. The designer-built setup binds columns to data fields and
 * makes all 24 columns read-only. The footer sums the six amount columns and counts rows. Five
 * bands group the columns: the totals band is pinned left, the coding band is pinned right, and
 * two bands start hidden. The grid and its view are exposed both as public fields and as read-only
 * properties, so callers can bind data and adjust the layout.
 */
using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using TELVEVIO.UI.Controls;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// Registers the DevExpress banded grid designer for this control at design time.
    /// </summary>
    [DesignerAttribute(@"DevExpress.XtraGrid.Design.BandedGridViewDesignTimeDesigner, DevExpress.XtraGrid.v10.1.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class UC_ACC_DocGrid : BaseControl
    {

        #region Fields

        /// <summary>
        /// Holds components created by the designer; Dispose releases them only when this is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalBesM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalBedM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMadrak;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT3Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMHCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT1code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonyRatio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonyName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVahed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheckDateHS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheckNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDateHS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCode1;
        /// <summary>
        /// Its footer uses a Count summary, and both filtering and the auto-filter cell are turned
        /// off for it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNBed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNBes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;

        /// <summary>
        /// Public field and the GrdDoc property return the same instance.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdDoc;
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvDoc;
        /// <summary>
        /// Display order is gridBand3, gridBand1, gridBand4, gridBand2, grdBCoding, as added to
        /// grvDoc.Bands.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYYYYMM;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBCoding;

        #endregion Fields


        #region Constructors
        public UC_ACC_DocGrid()
        {
            // Builds the whole grid layout; GrdDoc and GrvDoc return null until this has run.
            InitializeComponent();
        }
        #endregion Constructors 

        #region Methods

        /// <summary>
        /// Returns the grdDoc field without copying it, so changes made through it affect the shown
        /// grid.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GrdDoc
        {
            get { return grdDoc; }
        }

        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView GrvDoc
        {
            get { return grvDoc; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs after this control's own components are released, so the base class cleans up
            // last.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_DocGrid));
            this.grdDoc = new DevExpress.XtraGrid.GridControl();
            this.grvDoc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colTotalBesM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalBedM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMadrak = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMHCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT1code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonyRatio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonyName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVahed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCheckDateHS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCheckNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDateHS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCode1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNBed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNBes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colYYYYMM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grdBCoding = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDoc)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdDoc);
            this.pnlBase.Size = new System.Drawing.Size(961, 396);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // grdDoc
            // 
            this.grdDoc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grdDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDoc.Location = new System.Drawing.Point(0, 0);
            this.grdDoc.MainView = this.grvDoc;
            this.grdDoc.Name = "grdDoc";
            this.grdDoc.Size = new System.Drawing.Size(961, 396);
            this.grdDoc.TabIndex = 3;
            this.grdDoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDoc});
            // 
            // grvDoc
            // 
            this.grvDoc.ActiveFilterEnabled = false;
            this.grvDoc.Appearance.BandPanel.Options.UseTextOptions = true;
            this.grvDoc.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvDoc.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(182)))), ((int)(((byte)(148)))));
            this.grvDoc.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(240)))), ((int)(((byte)(222)))));
            this.grvDoc.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvDoc.Appearance.Empty.Options.UseBackColor = true;
            this.grvDoc.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvDoc.Appearance.Row.Options.UseFont = true;
            this.grvDoc.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand1,
            this.gridBand4,
            this.gridBand2,
            this.grdBCoding});
            this.grvDoc.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colRowNo,
            this.colCode1,
            this.colName,
            this.colMHCode,
            this.colPCode,
            this.colT1code,
            this.colT2Code,
            this.colT3Code,
            this.colDetail,
            this.colBed,
            this.colBes,
            this.colNBed,
            this.colNBes,
            this.colMadrak,
            this.colDateHS,
            this.colMonyName,
            this.colMonyRatio,
            this.colCheckNo,
            this.colCheckDateHS,
            this.colQuantity,
            this.colVahed,
            this.colTotalBedM,
            this.colTotalBesM,
            this.colYYYYMM});
            this.grvDoc.CustomizationFormBounds = new System.Drawing.Rectangle(1053, 443, 217, 201);
            this.grvDoc.GridControl = this.grdDoc;
            this.grvDoc.GroupPanelText = " ";
            this.grvDoc.Name = "grvDoc";
            this.grvDoc.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvDoc.OptionsMenu.EnableFooterMenu = false;
            this.grvDoc.OptionsNavigation.AutoMoveRowFocus = false;
            this.grvDoc.OptionsNavigation.UseTabKey = false;
            this.grvDoc.OptionsSelection.UseIndicatorForSelection = false;
            this.grvDoc.OptionsView.EnableAppearanceEvenRow = true;
            this.grvDoc.OptionsView.EnableAppearanceOddRow = true;
            this.grvDoc.OptionsView.ShowAutoFilterRow = true;
            this.grvDoc.OptionsView.ShowFooter = true;
            this.grvDoc.OptionsView.ShowGroupPanel = false;
            this.grvDoc.OptionsView.ShowIndicator = false;
            // 
            // colTotalBesM
            // 
            this.colTotalBesM.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBesM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalBesM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalBesM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBesM.Caption = "جمع بستانكار";
            this.colTotalBesM.DisplayFormat.FormatString = "###,###.##";
            this.colTotalBesM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBesM.FieldName = "TotalBes";
            this.colTotalBesM.MinWidth = 125;
            this.colTotalBesM.Name = "colTotalBesM";
            this.colTotalBesM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalBesM.OptionsColumn.ReadOnly = true;
            this.colTotalBesM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBesM.Visible = true;
            this.colTotalBesM.Width = 166;
            // 
            // colTotalBedM
            // 
            this.colTotalBedM.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBedM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalBedM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalBedM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBedM.Caption = "جمع بدهكار";
            this.colTotalBedM.DisplayFormat.FormatString = "###,###.##";
            this.colTotalBedM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBedM.FieldName = "TotalBed";
            this.colTotalBedM.MinWidth = 125;
            this.colTotalBedM.Name = "colTotalBedM";
            this.colTotalBedM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalBedM.OptionsColumn.ReadOnly = true;
            this.colTotalBedM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBedM.Visible = true;
            this.colTotalBedM.Width = 166;
            // 
            // colMadrak
            // 
            this.colMadrak.AppearanceCell.Options.UseTextOptions = true;
            this.colMadrak.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMadrak.AppearanceHeader.Options.UseTextOptions = true;
            this.colMadrak.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMadrak.Caption = "مدرك";
            this.colMadrak.FieldName = "Document";
            this.colMadrak.Name = "colMadrak";
            this.colMadrak.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMadrak.OptionsColumn.ReadOnly = true;
            this.colMadrak.Width = 69;
            // 
            // colDetail
            // 
            this.colDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDetail.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetail.Caption = "شرح رديف";
            this.colDetail.FieldName = "Detail";
            this.colDetail.MinWidth = 50;
            this.colDetail.Name = "colDetail";
            this.colDetail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDetail.OptionsColumn.ReadOnly = true;
            this.colDetail.Visible = true;
            this.colDetail.Width = 692;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.Caption = "كد واحد تابعه";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.Width = 127;
            // 
            // colT2Code
            // 
            this.colT2Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT2Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT2Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2Code.Caption = "كدفعاليت";
            this.colT2Code.FieldName = "T2Code";
            this.colT2Code.Name = "colT2Code";
            this.colT2Code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT2Code.OptionsColumn.ReadOnly = true;
            this.colT2Code.Width = 107;
            // 
            // colPCode
            // 
            this.colPCode.AppearanceCell.Options.UseTextOptions = true;
            this.colPCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colPCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPCode.Caption = "پروژه";
            this.colPCode.FieldName = "ProjectCode";
            this.colPCode.Name = "colPCode";
            this.colPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPCode.OptionsColumn.ReadOnly = true;
            this.colPCode.Width = 74;
            // 
            // colMHCode
            // 
            this.colMHCode.AppearanceCell.Options.UseTextOptions = true;
            this.colMHCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMHCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colMHCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMHCode.Caption = "مركز هزينه";
            this.colMHCode.FieldName = "CCCode";
            this.colMHCode.Name = "colMHCode";
            this.colMHCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMHCode.OptionsColumn.ReadOnly = true;
            this.colMHCode.Width = 74;
            // 
            // colT1code
            // 
            this.colT1code.AppearanceCell.Options.UseTextOptions = true;
            this.colT1code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT1code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1code.Caption = "تفصيل 1";
            this.colT1code.FieldName = "T1Code";
            this.colT1code.Name = "colT1code";
            this.colT1code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT1code.OptionsColumn.ReadOnly = true;
            this.colT1code.Width = 108;
            // 
            // colMonyRatio
            // 
            this.colMonyRatio.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonyRatio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonyRatio.Caption = "نرخ تسعير";
            this.colMonyRatio.FieldName = "MonyRatio";
            this.colMonyRatio.Name = "colMonyRatio";
            this.colMonyRatio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMonyRatio.OptionsColumn.ReadOnly = true;
            this.colMonyRatio.Width = 92;
            // 
            // colMonyName
            // 
            this.colMonyName.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonyName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonyName.Caption = "نوع ارز";
            this.colMonyName.FieldName = "MonyName";
            this.colMonyName.Name = "colMonyName";
            this.colMonyName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMonyName.OptionsColumn.ReadOnly = true;
            this.colMonyName.Width = 58;
            // 
            // colVahed
            // 
            this.colVahed.AppearanceHeader.Options.UseTextOptions = true;
            this.colVahed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVahed.Caption = "واحد";
            this.colVahed.Name = "colVahed";
            this.colVahed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVahed.OptionsColumn.ReadOnly = true;
            this.colVahed.Width = 32;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.Caption = "مقدار";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Width = 47;
            // 
            // colCheckDateHS
            // 
            this.colCheckDateHS.AppearanceHeader.Options.UseTextOptions = true;
            this.colCheckDateHS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheckDateHS.Caption = "تاريخ چك";
            this.colCheckDateHS.FieldName = "CheckDateHS";
            this.colCheckDateHS.Name = "colCheckDateHS";
            this.colCheckDateHS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckDateHS.OptionsColumn.ReadOnly = true;
            this.colCheckDateHS.Width = 80;
            // 
            // colCheckNo
            // 
            this.colCheckNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colCheckNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheckNo.Caption = "شماره چك";
            this.colCheckNo.FieldName = "ChekNo";
            this.colCheckNo.Name = "colCheckNo";
            this.colCheckNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckNo.OptionsColumn.ReadOnly = true;
            this.colCheckNo.Width = 67;
            // 
            // colDateHS
            // 
            this.colDateHS.AppearanceCell.Options.UseTextOptions = true;
            this.colDateHS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateHS.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateHS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateHS.Caption = "تاريخ";
            this.colDateHS.FieldName = "DateHS";
            this.colDateHS.Name = "colDateHS";
            this.colDateHS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDateHS.OptionsColumn.ReadOnly = true;
            this.colDateHS.Width = 111;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "نام حساب";
            this.colName.FieldName = "CodeName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Width = 220;
            // 
            // colCode1
            // 
            this.colCode1.AppearanceCell.Options.UseTextOptions = true;
            this.colCode1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode1.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode1.Caption = "كد حساب";
            this.colCode1.FieldName = "CodeCode";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.ReadOnly = true;
            this.colCode1.Visible = true;
            this.colCode1.Width = 150;
            // 
            // colRowNo
            // 
            this.colRowNo.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRowNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNo.Caption = "رديف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.MinWidth = 10;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.OptionsColumn.AllowEdit = false;
            this.colRowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.AllowMove = false;
            this.colRowNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRowNo.OptionsColumn.ReadOnly = true;
            this.colRowNo.OptionsFilter.AllowAutoFilter = false;
            this.colRowNo.OptionsFilter.AllowFilter = false;
            this.colRowNo.SummaryItem.FieldName = "NoRow";
            this.colRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNo.Visible = true;
            this.colRowNo.Width = 72;
            // 
            // colBed
            // 
            this.colBed.AppearanceCell.Options.UseTextOptions = true;
            this.colBed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBed.AppearanceHeader.Options.UseTextOptions = true;
            this.colBed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBed.Caption = "بدهكار";
            this.colBed.DisplayFormat.FormatString = "###,###.##";
            this.colBed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBed.FieldName = "Bed";
            this.colBed.Name = "colBed";
            this.colBed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBed.OptionsColumn.ReadOnly = true;
            this.colBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBed.Width = 122;
            // 
            // colBes
            // 
            this.colBes.AppearanceCell.Options.UseTextOptions = true;
            this.colBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBes.Caption = "بستانكار";
            this.colBes.DisplayFormat.FormatString = "###,###.##";
            this.colBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBes.FieldName = "Bes";
            this.colBes.Name = "colBes";
            this.colBes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBes.OptionsColumn.ReadOnly = true;
            this.colBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBes.Width = 109;
            // 
            // colNBed
            // 
            this.colNBed.AppearanceCell.Options.UseTextOptions = true;
            this.colNBed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNBed.AppearanceHeader.Options.UseTextOptions = true;
            this.colNBed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNBed.Caption = "بدهكار نقدي";
            this.colNBed.DisplayFormat.FormatString = "###,###.##";
            this.colNBed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNBed.FieldName = "NBed";
            this.colNBed.Name = "colNBed";
            this.colNBed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNBed.OptionsColumn.ReadOnly = true;
            this.colNBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNBed.Width = 134;
            // 
            // colNBes
            // 
            this.colNBes.AppearanceCell.Options.UseTextOptions = true;
            this.colNBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colNBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNBes.Caption = "بستانكار نقدي";
            this.colNBes.DisplayFormat.FormatString = "###,###.##";
            this.colNBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNBes.FieldName = "NBes";
            this.colNBes.Name = "colNBes";
            this.colNBes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNBes.OptionsColumn.ReadOnly = true;
            this.colNBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNBes.Width = 128;
            // 
            // colYYYYMM
            // 
            this.colYYYYMM.AppearanceHeader.Options.UseTextOptions = true;
            this.colYYYYMM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYYYYMM.Caption = "کد سال و ماه";
            this.colYYYYMM.FieldName = "YYYYMM";
            this.colYYYYMM.Name = "colYYYYMM";
            this.colYYYYMM.OptionsColumn.ReadOnly = true;
            this.colYYYYMM.ToolTip = "کد سال و ماه";
            this.colYYYYMM.Visible = true;
            this.colYYYYMM.Width = 96;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "جمع رديف";
            this.gridBand3.Columns.Add(this.colTotalBesM);
            this.gridBand3.Columns.Add(this.colTotalBedM);
            this.gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand3.MinWidth = 300;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 332;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "سند";
            this.gridBand1.Columns.Add(this.colMadrak);
            this.gridBand1.Columns.Add(this.colYYYYMM);
            this.gridBand1.Columns.Add(this.colDetail);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 788;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "اطلاعات تكميلي كد";
            this.gridBand4.Columns.Add(this.colT3Code);
            this.gridBand4.Columns.Add(this.colT2Code);
            this.gridBand4.Columns.Add(this.colPCode);
            this.gridBand4.Columns.Add(this.colMHCode);
            this.gridBand4.Columns.Add(this.colT1code);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Visible = false;
            this.gridBand4.Width = 108;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "توضيحات";
            this.gridBand2.Columns.Add(this.colMonyRatio);
            this.gridBand2.Columns.Add(this.colMonyName);
            this.gridBand2.Columns.Add(this.colVahed);
            this.gridBand2.Columns.Add(this.colQuantity);
            this.gridBand2.Columns.Add(this.colCheckDateHS);
            this.gridBand2.Columns.Add(this.colCheckNo);
            this.gridBand2.Columns.Add(this.colDateHS);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Visible = false;
            this.gridBand2.Width = 58;
            // 
            // grdBCoding
            // 
            this.grdBCoding.Caption = "كدينگ";
            this.grdBCoding.Columns.Add(this.colName);
            this.grdBCoding.Columns.Add(this.colCode1);
            this.grdBCoding.Columns.Add(this.colRowNo);
            this.grdBCoding.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.grdBCoding.MinWidth = 20;
            this.grdBCoding.Name = "grdBCoding";
            this.grdBCoding.Width = 222;
            // 
            // UC_ACC_DocGrid
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "نمايشگر سند";
            this.MessageCode = "کنترل نمايشگر سند";
            this.Name = "UC_ACC_DocGrid";
            this.Size = new System.Drawing.Size(961, 396);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDoc)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion Methods 
    }
}

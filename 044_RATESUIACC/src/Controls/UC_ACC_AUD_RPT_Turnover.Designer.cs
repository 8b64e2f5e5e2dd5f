namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_AUD_RPT_Turnover
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_AUD_RPT_Turnover));
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTranactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBedbesval = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInbranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialno2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblRemind = new DevExpress.XtraEditors.LabelControl();
            this.T1Selector = new ExtraT1Selector();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.lblValidate = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.txtAccountNumber = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btPrint = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btLoad = new DevExpress.XtraEditors.SimpleButton();
            this.txtEditDateFrom = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.txtEditDateTo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.btnStopLoad = new DevExpress.XtraEditors.SimpleButton();
            this.tableLoadDataInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblLoaderCounter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditDateTo.Properties)).BeginInit();
            this.tableLoadDataInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.panel1);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBase.Size = new System.Drawing.Size(882, 440);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.png");
            this.imgListBase.Images.SetKeyName(1, "Edit1.png");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.png");
            this.imgListBase.Images.SetKeyName(4, "Save4.png");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.png");
            this.imgListBase.Images.SetKeyName(7, "Chap Tartibi.png");
            this.imgListBase.Images.SetKeyName(8, "Data.png");
            this.imgListBase.Images.SetKeyName(9, "Xls.png");
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grd.Location = new System.Drawing.Point(0, 96);
            this.grd.MainView = this.grv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grd.Name = "grd";
            this.grd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grd.Size = new System.Drawing.Size(882, 344);
            this.grd.TabIndex = 1;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNumber,
            this.colAccountNumber,
            this.colEffectiveDate,
            this.colTranactionType,
            this.colBedbesval,
            this.colRemind,
            this.colDescription,
            this.colInbranch,
            this.colDealCode,
            this.colDocNo,
            this.colInsertDate,
            this.colSerialNo,
            this.colSerialno2,
            this.colTransdate,
            this.colId});
            this.grv.GridControl = this.grd;
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsLayout.LayoutVersion = "1.0";
            this.grv.OptionsLayout.StoreAllOptions = true;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRowNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colRowNumber
            // 
            this.colRowNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNumber.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRowNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNumber.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRowNumber.Caption = "ردیف";
            this.colRowNumber.FieldName = "RowNumber";
            this.colRowNumber.Name = "colRowNumber";
            this.colRowNumber.OptionsColumn.ReadOnly = true;
            this.colRowNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRowNumber.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRowNumber.SummaryItem.FieldName = "Code";
            this.colRowNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNumber.ToolTip = "ردیف";
            this.colRowNumber.Visible = true;
            this.colRowNumber.VisibleIndex = 6;
            this.colRowNumber.Width = 56;
            // 
            // colAccountNumber
            // 
            this.colAccountNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colAccountNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccountNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colAccountNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccountNumber.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAccountNumber.Caption = "شناسه واریز";
            this.colAccountNumber.CustomizationCaption = "شناسه واریز";
            this.colAccountNumber.FieldName = "ReferenceCode";
            this.colAccountNumber.Name = "colAccountNumber";
            this.colAccountNumber.ToolTip = "شناسه واریز";
            this.colAccountNumber.Visible = true;
            this.colAccountNumber.VisibleIndex = 5;
            this.colAccountNumber.Width = 156;
            // 
            // colEffectiveDate
            // 
            this.colEffectiveDate.AppearanceCell.Options.UseTextOptions = true;
            this.colEffectiveDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEffectiveDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colEffectiveDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEffectiveDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colEffectiveDate.Caption = "تاریخ موثر";
            this.colEffectiveDate.FieldName = "EffectiveDate";
            this.colEffectiveDate.Name = "colEffectiveDate";
            this.colEffectiveDate.OptionsColumn.ReadOnly = true;
            this.colEffectiveDate.ToolTip = "تاریخ";
            this.colEffectiveDate.UnboundExpression = "تاریخ موثر";
            this.colEffectiveDate.Visible = true;
            this.colEffectiveDate.VisibleIndex = 4;
            this.colEffectiveDate.Width = 110;
            // 
            // colTranactionType
            // 
            this.colTranactionType.AppearanceCell.Options.UseTextOptions = true;
            this.colTranactionType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTranactionType.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colTranactionType.AppearanceHeader.Options.UseTextOptions = true;
            this.colTranactionType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTranactionType.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colTranactionType.Caption = "نوع تراکنش";
            this.colTranactionType.FieldName = "TranactionType";
            this.colTranactionType.Name = "colTranactionType";
            this.colTranactionType.ToolTip = "نوع تراکنش";
            this.colTranactionType.Visible = true;
            this.colTranactionType.VisibleIndex = 2;
            this.colTranactionType.Width = 82;
            // 
            // colBedbesval
            // 
            this.colBedbesval.AppearanceCell.Options.UseTextOptions = true;
            this.colBedbesval.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBedbesval.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBedbesval.AppearanceHeader.Options.UseTextOptions = true;
            this.colBedbesval.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBedbesval.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBedbesval.Caption = "مبلغ";
            this.colBedbesval.DisplayFormat.FormatString = "###,###";
            this.colBedbesval.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedbesval.FieldName = "Bedbesval";
            this.colBedbesval.Name = "colBedbesval";
            this.colBedbesval.ToolTip = "مبلغ";
            this.colBedbesval.Visible = true;
            this.colBedbesval.VisibleIndex = 1;
            this.colBedbesval.Width = 144;
            // 
            // colRemind
            // 
            this.colRemind.AppearanceCell.Options.UseTextOptions = true;
            this.colRemind.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemind.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemind.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemind.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemind.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemind.Caption = "مانده";
            this.colRemind.DisplayFormat.FormatString = "###,###";
            this.colRemind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemind.FieldName = "Remind";
            this.colRemind.Name = "colRemind";
            this.colRemind.ToolTip = "مانده";
            this.colRemind.Visible = true;
            this.colRemind.VisibleIndex = 0;
            this.colRemind.Width = 228;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDescription.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescription.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDescription.Caption = "شرح";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Width = 36;
            // 
            // colInbranch
            // 
            this.colInbranch.AppearanceCell.Options.UseTextOptions = true;
            this.colInbranch.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInbranch.AppearanceHeader.Options.UseTextOptions = true;
            this.colInbranch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInbranch.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colInbranch.Caption = "کد شعبه";
            this.colInbranch.FieldName = "Inbranch";
            this.colInbranch.Name = "colInbranch";
            this.colInbranch.ToolTip = "کد شعبه";
            this.colInbranch.Width = 64;
            // 
            // colDealCode
            // 
            this.colDealCode.AppearanceCell.Options.UseTextOptions = true;
            this.colDealCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDealCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colDealCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDealCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDealCode.Caption = "کد معامله";
            this.colDealCode.FieldName = "DealCode";
            this.colDealCode.Name = "colDealCode";
            this.colDealCode.ToolTip = "کد معامله";
            this.colDealCode.Width = 66;
            // 
            // colDocNo
            // 
            this.colDocNo.AppearanceCell.Options.UseTextOptions = true;
            this.colDocNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocNo.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocNo.Caption = "شماره مدرک";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.ToolTip = "شماره مدرک";
            this.colDocNo.Width = 73;
            // 
            // colInsertDate
            // 
            this.colInsertDate.AppearanceCell.Options.UseTextOptions = true;
            this.colInsertDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInsertDate.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colInsertDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colInsertDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInsertDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colInsertDate.Caption = "تارخ و زمان دریافت";
            this.colInsertDate.FieldName = "InsertDate";
            this.colInsertDate.Name = "colInsertDate";
            this.colInsertDate.ToolTip = "تارخ و زمان دریافت اطلاعات از سرور";
            this.colInsertDate.Width = 111;
            // 
            // colSerialNo
            // 
            this.colSerialNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSerialNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSerialNo.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colSerialNo.Caption = "شماره سریال";
            this.colSerialNo.FieldName = "SerialNo";
            this.colSerialNo.Name = "colSerialNo";
            this.colSerialNo.ToolTip = "شماره سریال";
            this.colSerialNo.Width = 84;
            // 
            // colSerialno2
            // 
            this.colSerialno2.AppearanceHeader.Options.UseTextOptions = true;
            this.colSerialno2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSerialno2.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colSerialno2.Caption = "شماره سریال دوم";
            this.colSerialno2.FieldName = "Serialno2";
            this.colSerialno2.Name = "colSerialno2";
            this.colSerialno2.ToolTip = "شماره سریال دوم";
            this.colSerialno2.Width = 104;
            // 
            // colTransdate
            // 
            this.colTransdate.AppearanceHeader.Options.UseTextOptions = true;
            this.colTransdate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransdate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colTransdate.Caption = "تاریخ تراکنش";
            this.colTransdate.FieldName = "Transdate";
            this.colTransdate.Name = "colTransdate";
            this.colTransdate.ToolTip = "تاریخ تراکنش";
            this.colTransdate.Visible = true;
            this.colTransdate.VisibleIndex = 3;
            this.colTransdate.Width = 102;
            // 
            // colId
            // 
            this.colId.AppearanceHeader.Options.UseTextOptions = true;
            this.colId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colId.Caption = "شناسه";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.ToolTip = "شناسه";
            this.colId.Width = 53;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblRemind);
            this.panel1.Controls.Add(this.T1Selector);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(882, 96);
            this.panel1.TabIndex = 0;
            // 
            // lblRemind
            // 
            this.lblRemind.Appearance.Font = new System.Drawing.Font("TKFONT_BYe", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemind.Appearance.Options.UseFont = true;
            this.lblRemind.Appearance.Options.UseTextOptions = true;
            this.lblRemind.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRemind.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRemind.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRemind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemind.Location = new System.Drawing.Point(0, 0);
            this.lblRemind.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(703, 67);
            this.lblRemind.TabIndex = 0;
            this.lblRemind.Text = "تراکنش: وضعیت: آخرین دریافت: نوع نراکنش: موجودی: کد تفصیل۱: نام نفصیل ۱:";
            // 
            // T1Selector
            // 
            this.T1Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.T1Selector.Appearance.Options.UseFont = true;
            this.T1Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.T1Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.T1Selector.Dock = System.Windows.Forms.DockStyle.Right;
            this.T1Selector.IndexFilter = "1";
            this.T1Selector.IsSimpleControl = true;
            this.T1Selector.LableText = "حساب بانکي (تفصيل يک):";
            this.T1Selector.Location = new System.Drawing.Point(703, 0);
            this.T1Selector.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.T1Selector.MessageCode = "تفصيل 1";
            this.T1Selector.Name = "T1Selector";
            this.T1Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.T1Selector.Size = new System.Drawing.Size(179, 67);
            this.T1Selector.TabIndex = 0;
            this.T1Selector.SelectedItemChanged += new ExtraT1Selector.SelectedItemChangedHandeler(this.T1Selector_SelectedItemChanged);
            this.T1Selector.SelectedItemChanging += new ExtraT1Selector.SelectedItemChangingdHandeler(this.T1Selector_SelectedItemChanging);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnExcel);
            this.panel2.Controls.Add(this.lblValidate);
            this.panel2.Controls.Add(this.txtAccountNumber);
            this.panel2.Controls.Add(this.btCancel);
            this.panel2.Controls.Add(this.labelControl3);
            this.panel2.Controls.Add(this.btPrint);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Controls.Add(this.btLoad);
            this.panel2.Controls.Add(this.txtEditDateFrom);
            this.panel2.Controls.Add(this.txtEditDateTo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 67);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(882, 29);
            this.panel2.TabIndex = 1;
            // 
            // btnExcel
            // 
            this.btnExcel.ImageIndex = 9;
            this.btnExcel.ImageList = this.imgListBase;
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcel.Location = new System.Drawing.Point(123, 4);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(33, 21);
            this.btnExcel.TabIndex = 7;
            this.btnExcel.ToolTip = "ذخیره به عنوان اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // lblValidate
            // 
            this.lblValidate.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValidate.Appearance.Options.UseFont = true;
            this.lblValidate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValidate.Location = new System.Drawing.Point(667, 0);
            this.lblValidate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblValidate.Name = "lblValidate";
            this.lblValidate.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblValidate.Size = new System.Drawing.Size(50, 13);
            this.lblValidate.TabIndex = 1;
            this.lblValidate.Text = "نامعتبر";
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAccountNumber.EnterMoveNextControl = true;
            this.txtAccountNumber.Location = new System.Drawing.Point(717, 0);
            this.txtAccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAccountNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAccountNumber.Properties.ReadOnly = true;
            this.txtAccountNumber.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccountNumber.Size = new System.Drawing.Size(165, 20);
            this.txtAccountNumber.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.ImageIndex = 6;
            this.btCancel.ImageList = this.imgListBase;
            this.btCancel.Location = new System.Drawing.Point(3, 4);
            this.btCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 21);
            this.btCancel.TabIndex = 9;
            this.btCancel.Text = "ببند";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(468, 9);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(11, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = ":از";
            // 
            // btPrint
            // 
            this.btPrint.ImageIndex = 7;
            this.btPrint.ImageList = this.imgListBase;
            this.btPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btPrint.Location = new System.Drawing.Point(84, 4);
            this.btPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(33, 21);
            this.btPrint.TabIndex = 8;
            this.btPrint.ToolTip = "چاپ";
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(365, 9);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = ":تا";
            // 
            // btLoad
            // 
            this.btLoad.ImageIndex = 8;
            this.btLoad.ImageList = this.imgListBase;
            this.btLoad.Location = new System.Drawing.Point(162, 4);
            this.btLoad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(116, 21);
            this.btLoad.TabIndex = 6;
            this.btLoad.Text = "دريافت اطلاعات";
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // txtEditDateFrom
            // 
            this.txtEditDateFrom.EditValue = "";
            this.txtEditDateFrom.EnterMoveNextControl = true;
            this.txtEditDateFrom.Location = new System.Drawing.Point(387, 7);
            this.txtEditDateFrom.Name = "txtEditDateFrom";
            this.txtEditDateFrom.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEditDateFrom.Properties.Appearance.Options.UseBackColor = true;
            this.txtEditDateFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEditDateFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtEditDateFrom.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtEditDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEditDateFrom.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEditDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEditDateFrom.Size = new System.Drawing.Size(75, 20);
            this.txtEditDateFrom.TabIndex = 3;
            this.txtEditDateFrom.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtEditDateFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditDateFrom_KeyUp);
            this.txtEditDateFrom.Leave += new System.EventHandler(this.txtEditDateFrom_Leave);
            // 
            // txtEditDateTo
            // 
            this.txtEditDateTo.EditValue = "";
            this.txtEditDateTo.EnterMoveNextControl = true;
            this.txtEditDateTo.Location = new System.Drawing.Point(284, 7);
            this.txtEditDateTo.Name = "txtEditDateTo";
            this.txtEditDateTo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEditDateTo.Properties.Appearance.Options.UseBackColor = true;
            this.txtEditDateTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEditDateTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtEditDateTo.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtEditDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEditDateTo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEditDateTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEditDateTo.Size = new System.Drawing.Size(75, 20);
            this.txtEditDateTo.TabIndex = 5;
            this.txtEditDateTo.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtEditDateTo.Leave += new System.EventHandler(this.txtEditDateTo_Leave);
            // 
            // btnStopLoad
            // 
            this.btnStopLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopLoad.ImageIndex = 6;
            this.btnStopLoad.ImageList = this.imgListBase;
            this.btnStopLoad.Location = new System.Drawing.Point(393, 2);
            this.btnStopLoad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnStopLoad.Name = "btnStopLoad";
            this.btnStopLoad.Size = new System.Drawing.Size(124, 20);
            this.btnStopLoad.TabIndex = 0;
            this.btnStopLoad.Text = "توقف دریافت";
            this.btnStopLoad.ToolTip = "انصراف از ادامه دریافت اطلاعات";
            this.btnStopLoad.Click += new System.EventHandler(this.btnStopLoad_Click);
            // 
            // tableLoadDataInfo
            // 
            this.tableLoadDataInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLoadDataInfo.ColumnCount = 2;
            this.tableLoadDataInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLoadDataInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLoadDataInfo.Controls.Add(this.btnStopLoad, 0, 0);
            this.tableLoadDataInfo.Controls.Add(this.lblLoaderCounter, 1, 0);
            this.tableLoadDataInfo.Location = new System.Drawing.Point(350, 98);
            this.tableLoadDataInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tableLoadDataInfo.Name = "tableLoadDataInfo";
            this.tableLoadDataInfo.RowCount = 1;
            this.tableLoadDataInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLoadDataInfo.Size = new System.Drawing.Size(520, 25);
            this.tableLoadDataInfo.TabIndex = 1;
            this.tableLoadDataInfo.Visible = false;
            // 
            // lblLoaderCounter
            // 
            this.lblLoaderCounter.AutoSize = true;
            this.lblLoaderCounter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoaderCounter.Font = new System.Drawing.Font("TKFONT_BCN", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLoaderCounter.Location = new System.Drawing.Point(3, 0);
            this.lblLoaderCounter.Name = "lblLoaderCounter";
            this.lblLoaderCounter.Size = new System.Drawing.Size(384, 25);
            this.lblLoaderCounter.TabIndex = 1;
            this.lblLoaderCounter.Text = "تعداد کل: {0:n0}  دریافت شده: {1:n0}  زمان مورد نياز: {2}";
            this.lblLoaderCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UC_ACC_AUD_RPT_Turnover
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLoadDataInfo);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "گردش حساب در بانک";
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MessageCode = "پنجره نمايش گردش حساب در بانک";
            this.MinimumSize = new System.Drawing.Size(732, 301);
            this.Name = "UC_ACC_AUD_RPT_Turnover";
            this.Size = new System.Drawing.Size(882, 440);
            this.Load += new System.EventHandler(this.UC_ACC_AUD_RPT_Turnover_Load);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.tableLoadDataInfo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditDateTo.Properties)).EndInit();
            this.tableLoadDataInfo.ResumeLayout(false);
            this.tableLoadDataInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTranactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colBedbesval;
        private DevExpress.XtraGrid.Columns.GridColumn colRemind;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInbranch;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn colDealCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertDate;
        private DevExpress.XtraEditors.SimpleButton btLoad;
        private DevExpress.XtraEditors.SimpleButton btPrint;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.LabelControl lblRemind;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtEditDateFrom;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtEditDateTo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ lblValidate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtAccountNumber;
        private ExtraT1Selector T1Selector;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTransdate;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialno2;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.SimpleButton btnStopLoad;
        private System.Windows.Forms.TableLayoutPanel tableLoadDataInfo;
        private System.Windows.Forms.Label lblLoaderCounter;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
    }
}

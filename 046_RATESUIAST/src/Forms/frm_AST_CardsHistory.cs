/*
 * Shows one asset card's amortization record in a DevExpress grid. The constructor stores the card
 * id. The Load handler fetches the record for the client's current year, renames the yearly
 * columns, and binds the list to the grid. The close button only closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI.Forms;
using RATES.BL.AST;
using RATES.BL.Helper;

namespace RATES.UI.AST.Forms {
	public class frm_AST_CardsHistory : BaseForm {
		private List<AST_CardRPTBaseAmor> Source = new List<AST_CardRPTBaseAmor>();
		/// <summary>
		/// Set in the constructor and read in the Load handler, which runs after construction, so
		/// it is always set by the time it is used.
		/// </summary>
		private long OrgCardId;
		private IContainer components;
		private PanelControl panelControl1;
		private SimpleButton btnClose;
		private SimpleButton close;
		private DevExpress.XtraGrid.GridControl grd;
		private GridView grv;
		private GridColumn colRecordPrice;
		private GridColumn colRecPriceY;
		private GridColumn colAmortization;
		private GridColumn colY_6;
		private GridColumn colY_5;
		private GridColumn colY_4;
		private GridColumn colY_3;
		private GridColumn colY_2;
		private GridColumn colHLastStateDate;
		private GridColumn colY_1;
		private GridColumn colY_0;
		private GridColumn colHLastState;
		private GridColumn colStarterDate;
		private GridColumn colRealTimeEndValue;
		private GridColumn colGoods2;
		private GridColumn colGoodsCode;
		private GridColumn colCalculatetypeName;
		private GridColumn colRateForCalculate;
		private GridColumn colBuy;
		private GridColumn colBuyDateStr;
		private GridColumn colMeasure;
		private GridColumn colId;
		private GridColumn colHazineEstehlak;
		private GridColumn colEstehlakeAnbashte;
		private GridColumn colT3IdCode;
		private GridColumn colT3Name;
		private DevExpress.XtraGrid.Views.Card.CardView cardView1;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private GridColumn gridColumn7;

		public frm_AST_CardsHistory(long CardInForm) {
			this.InitializeComponent();			
			OrgCardId = CardInForm;
		}

		private void close_Click(object sender, EventArgs e) {
			this.Close();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void frm_AST_ShowCardHistory_Load(object sender, EventArgs e) {
			// Load appends one record, so the grid shows a single row. The current client year is
			// converted to int before the lookup.
			Source.Add(AST_CardRPTBaseAmor.LOADOrgCardAmor(OrgCardId, Convert.ToInt32(BELDEVAN.Client.CurrenClientYear)));
			int year4Char = BELDEVAN.Client.CurrenClientYear4Char;
			// Captions count back from the four-digit year. For 1402, Y_5 reads "1402", Y_4
			// "1401", and so on down to Y_1 "1398". Y_0 and Y_6 keep their designer captions.
			grv.Columns.ColumnByFieldName("Y_5").Caption = year4Char.ToString();
			grv.Columns.ColumnByFieldName("Y_4").Caption = (year4Char - 1).ToString();
			grv.Columns.ColumnByFieldName("Y_3").Caption = (year4Char - 2).ToString();
			grv.Columns.ColumnByFieldName("Y_2").Caption = (year4Char - 3).ToString();
			grv.Columns.ColumnByFieldName("Y_1").Caption = (year4Char - 4).ToString();

			// Binding happens after the captions are set, and RefreshData then redraws the grid.
			this.grd.DataSource = Source;
			grv.RefreshData();
		}

        #region Component Designer generated code
		/// <summary>
		/// AutoPopulateColumns is off, so only the declared columns appear. grv is the main view,
		/// and cardView1 is only registered in the view collection.
		/// </summary>
		private void InitializeComponent() {
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.close = new DevExpress.XtraEditors.SimpleButton();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.grd = new DevExpress.XtraGrid.GridControl();
			this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRecPriceY = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmortization = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colY_6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colY_5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colY_4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colY_3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colY_2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHLastStateDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colY_1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colY_0 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHLastState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStarterDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRealTimeEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoods2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCalculatetypeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRateForCalculate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBuy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBuyDateStr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHazineEstehlak = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEstehlakeAnbashte = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colT3IdCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBase
			// 
			this.pnlBase.Controls.Add(this.grd);
			this.pnlBase.Controls.Add(this.panelControl1);
			this.pnlBase.Size = new System.Drawing.Size(802, 273);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.close);
			this.panelControl1.Controls.Add(this.btnClose);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 240);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(802, 33);
			this.panelControl1.TabIndex = 1;
			// 
			// close
			// 
			this.close.Dock = System.Windows.Forms.DockStyle.Left;
			this.close.Location = new System.Drawing.Point(2, 2);
			this.close.Name = "close";
			this.close.Size = new System.Drawing.Size(75, 29);
			this.close.TabIndex = 0;
			this.close.Text = "ببند";
			this.close.Click += new System.EventHandler(this.close_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(0, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 1;
			// 
			// grd
			// 
			this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grd.Location = new System.Drawing.Point(0, 0);
			this.grd.MainView = this.grv;
			this.grd.Name = "grd";
			this.grd.Size = new System.Drawing.Size(802, 240);
			this.grd.TabIndex = 2;
			this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv,
            this.cardView1});
			// 
			// grv
			// 
			this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
			this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grv.Appearance.Empty.Options.UseBackColor = true;
			this.grv.Appearance.GroupRow.Options.UseTextOptions = true;
			this.grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grv.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grv.Appearance.HeaderPanel.Options.UseFont = true;
			this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grv.Appearance.Preview.Options.UseTextOptions = true;
			this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.grv.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.grv.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grv.Appearance.Row.Options.UseFont = true;
			this.grv.Appearance.Row.Options.UseTextOptions = true;
			this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grv.BestFitMaxRowCount = 100;
			this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecordPrice,
            this.colRecPriceY,
            this.colAmortization,
            this.colY_6,
            this.colY_5,
            this.colY_4,
            this.colY_3,
            this.colY_2,
            this.colHLastStateDate,
            this.colY_1,
            this.colY_0,
            this.colHLastState,
            this.colStarterDate,
            this.colRealTimeEndValue,
            this.colGoods2,
            this.colGoodsCode,
            this.colCalculatetypeName,
            this.colRateForCalculate,
            this.colBuy,
            this.colBuyDateStr,
            this.colMeasure,
            this.colId,
            this.colHazineEstehlak,
            this.colEstehlakeAnbashte,
            this.colT3IdCode,
            this.colT3Name});
			this.grv.CustomizationFormBounds = new System.Drawing.Rectangle(302, 106, 208, 566);
			this.grv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.grv.GridControl = this.grd;
			this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
			this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Buy", this.colBuy, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealTimeEndValue", this.colRealTimeEndValue, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amortization", this.colAmortization, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RecordPrice", this.colRecordPrice, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_1", this.colY_1, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_2", this.colY_2, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_3", this.colY_3, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_4", this.colY_4, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_5", this.colY_5, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_0", this.colY_0, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Y_6", this.colY_6, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RecPriceY", this.colRecPriceY, "")});
			this.grv.Name = "grv";
			this.grv.OptionsBehavior.AllowIncrementalSearch = true;
			this.grv.OptionsBehavior.AutoPopulateColumns = false;
			this.grv.OptionsNavigation.UseTabKey = false;
			this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
			this.grv.OptionsPrint.EnableAppearanceOddRow = true;
			this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grv.OptionsSelection.MultiSelect = true;
			this.grv.OptionsView.EnableAppearanceEvenRow = true;
			this.grv.OptionsView.EnableAppearanceOddRow = true;
			this.grv.OptionsView.ShowAutoFilterRow = true;
			this.grv.OptionsView.ShowFooter = true;
			this.grv.OptionsView.ShowIndicator = false;
			this.grv.PreviewIndent = 0;
			this.grv.RowSeparatorHeight = 3;
			this.grv.VertScrollTipFieldName = "Id";
			this.grv.ViewCaption = "ليست اموال";
			// 
			// colRecordPrice
			// 
			this.colRecordPrice.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colRecordPrice.AppearanceCell.Options.UseFont = true;
			this.colRecordPrice.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colRecordPrice.AppearanceHeader.Options.UseFont = true;
			this.colRecordPrice.Caption = "ارزش دفتري";
			this.colRecordPrice.DisplayFormat.FormatString = "###,###.##";
			this.colRecordPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRecordPrice.FieldName = "RecordPrice";
			this.colRecordPrice.Name = "colRecordPrice";
			this.colRecordPrice.OptionsColumn.ReadOnly = true;
			this.colRecordPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colRecordPrice.Visible = true;
			this.colRecordPrice.VisibleIndex = 0;
			this.colRecordPrice.Width = 77;
			// 
			// colRecPriceY
			// 
			this.colRecPriceY.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colRecPriceY.AppearanceCell.Options.UseFont = true;
			this.colRecPriceY.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colRecPriceY.AppearanceHeader.Options.UseFont = true;
			this.colRecPriceY.Caption = "ارزش دفتری تا پایان سال";
			this.colRecPriceY.DisplayFormat.FormatString = "###,###.##";
			this.colRecPriceY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRecPriceY.FieldName = "RecPriceY";
			this.colRecPriceY.Name = "colRecPriceY";
			this.colRecPriceY.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colRecPriceY.Visible = true;
			this.colRecPriceY.VisibleIndex = 2;
			// 
			// colAmortization
			// 
			this.colAmortization.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colAmortization.AppearanceCell.Options.UseFont = true;
			this.colAmortization.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colAmortization.AppearanceHeader.Options.UseFont = true;
			this.colAmortization.Caption = "استهلاك انباشته";
			this.colAmortization.DisplayFormat.FormatString = "###,###.##";
			this.colAmortization.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colAmortization.FieldName = "Amortization";
			this.colAmortization.Name = "colAmortization";
			this.colAmortization.OptionsColumn.ReadOnly = true;
			this.colAmortization.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colAmortization.Visible = true;
			this.colAmortization.VisibleIndex = 1;
			this.colAmortization.Width = 57;
			// 
			// colY_6
			// 
			this.colY_6.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_6.AppearanceCell.Options.UseFont = true;
			this.colY_6.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_6.AppearanceHeader.Options.UseFont = true;
			this.colY_6.Caption = "استهلاک انباشته تا پایان سال جاری";
			this.colY_6.DisplayFormat.FormatString = "###,###.##";
			this.colY_6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colY_6.FieldName = "Y_6";
			this.colY_6.Name = "colY_6";
			this.colY_6.OptionsColumn.ReadOnly = true;
			this.colY_6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colY_6.Visible = true;
			this.colY_6.VisibleIndex = 6;
			// 
			// colY_5
			// 
			this.colY_5.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_5.AppearanceCell.Options.UseFont = true;
			this.colY_5.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_5.AppearanceHeader.Options.UseFont = true;
			this.colY_5.Caption = "Y_5";
			this.colY_5.DisplayFormat.FormatString = "###,###.##";
			this.colY_5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colY_5.FieldName = "Y_5";
			this.colY_5.Name = "colY_5";
			this.colY_5.OptionsColumn.ReadOnly = true;
			this.colY_5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// 
			// colY_4
			// 
			this.colY_4.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_4.AppearanceCell.Options.UseFont = true;
			this.colY_4.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_4.AppearanceHeader.Options.UseFont = true;
			this.colY_4.Caption = "Y_4";
			this.colY_4.DisplayFormat.FormatString = "###,###.##";
			this.colY_4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colY_4.FieldName = "Y_4";
			this.colY_4.Name = "colY_4";
			this.colY_4.OptionsColumn.ReadOnly = true;
			this.colY_4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// 
			// colY_3
			// 
			this.colY_3.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_3.AppearanceCell.Options.UseFont = true;
			this.colY_3.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_3.AppearanceHeader.Options.UseFont = true;
			this.colY_3.Caption = "Y_3";
			this.colY_3.DisplayFormat.FormatString = "###,###.##";
			this.colY_3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colY_3.FieldName = "Y_3";
			this.colY_3.Name = "colY_3";
			this.colY_3.OptionsColumn.ReadOnly = true;
			this.colY_3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// 
			// colY_2
			// 
			this.colY_2.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_2.AppearanceCell.Options.UseFont = true;
			this.colY_2.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_2.AppearanceHeader.Options.UseFont = true;
			this.colY_2.Caption = "Y_2";
			this.colY_2.DisplayFormat.FormatString = "###,###.##";
			this.colY_2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colY_2.FieldName = "Y_2";
			this.colY_2.Name = "colY_2";
			this.colY_2.OptionsColumn.ReadOnly = true;
			this.colY_2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// 
			// colHLastStateDate
			// 
			this.colHLastStateDate.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colHLastStateDate.AppearanceCell.Options.UseFont = true;
			this.colHLastStateDate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colHLastStateDate.AppearanceHeader.Options.UseFont = true;
			this.colHLastStateDate.Caption = "تاریخ آخرین وضعیت";
			this.colHLastStateDate.FieldName = "HLastDate";
			this.colHLastStateDate.Name = "colHLastStateDate";
			this.colHLastStateDate.Visible = true;
			this.colHLastStateDate.VisibleIndex = 7;
			// 
			// colY_1
			// 
			this.colY_1.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_1.AppearanceCell.Options.UseFont = true;
			this.colY_1.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_1.AppearanceHeader.Options.UseFont = true;
			this.colY_1.Caption = "Y_1";
			this.colY_1.DisplayFormat.FormatString = "###,###.##";
			this.colY_1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colY_1.FieldName = "Y_1";
			this.colY_1.Name = "colY_1";
			this.colY_1.OptionsColumn.ReadOnly = true;
			this.colY_1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// 
			// colY_0
			// 
			this.colY_0.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_0.AppearanceCell.Options.UseFont = true;
			this.colY_0.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colY_0.AppearanceHeader.Options.UseFont = true;
			this.colY_0.Caption = "استهلاک انباشته ماقبل";
			this.colY_0.DisplayFormat.FormatString = "###,###.##";
			this.colY_0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colY_0.FieldName = "Y_0";
			this.colY_0.Name = "colY_0";
			this.colY_0.OptionsColumn.ReadOnly = true;
			this.colY_0.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colY_0.Visible = true;
			this.colY_0.VisibleIndex = 8;
			// 
			// colHLastState
			// 
			this.colHLastState.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colHLastState.AppearanceCell.Options.UseFont = true;
			this.colHLastState.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colHLastState.AppearanceHeader.Options.UseFont = true;
			this.colHLastState.Caption = "آخرین وضعیت";
			this.colHLastState.FieldName = "HLastState";
			this.colHLastState.Name = "colHLastState";
			this.colHLastState.Visible = true;
			this.colHLastState.VisibleIndex = 9;
			// 
			// colStarterDate
			// 
			this.colStarterDate.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colStarterDate.AppearanceCell.Options.UseFont = true;
			this.colStarterDate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colStarterDate.AppearanceHeader.Options.UseFont = true;
			this.colStarterDate.Caption = "تاريخ بهره برداري";
			this.colStarterDate.DisplayFormat.FormatString = "###,###.##";
			this.colStarterDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colStarterDate.FieldName = "StartDateOrExpertDateStr";
			this.colStarterDate.Name = "colStarterDate";
			this.colStarterDate.OptionsColumn.ReadOnly = true;
			this.colStarterDate.Width = 109;
			// 
			// colRealTimeEndValue
			// 
			this.colRealTimeEndValue.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colRealTimeEndValue.AppearanceCell.Options.UseFont = true;
			this.colRealTimeEndValue.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colRealTimeEndValue.AppearanceHeader.Options.UseFont = true;
			this.colRealTimeEndValue.Caption = "بهاي تمام شده / كارشناسي";
			this.colRealTimeEndValue.DisplayFormat.FormatString = "###,###.##";
			this.colRealTimeEndValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRealTimeEndValue.FieldName = "RealTimeEndValue";
			this.colRealTimeEndValue.Name = "colRealTimeEndValue";
			this.colRealTimeEndValue.OptionsColumn.ReadOnly = true;
			this.colRealTimeEndValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colRealTimeEndValue.Visible = true;
			this.colRealTimeEndValue.VisibleIndex = 3;
			this.colRealTimeEndValue.Width = 94;
			// 
			// colGoods2
			// 
			this.colGoods2.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colGoods2.AppearanceCell.Options.UseFont = true;
			this.colGoods2.AppearanceCell.Options.UseTextOptions = true;
			this.colGoods2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colGoods2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.colGoods2.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colGoods2.AppearanceHeader.Options.UseFont = true;
			this.colGoods2.Caption = "شرح";
			this.colGoods2.FieldName = "GoodsName";
			this.colGoods2.Name = "colGoods2";
			this.colGoods2.OptionsColumn.ReadOnly = true;
			this.colGoods2.Visible = true;
			this.colGoods2.VisibleIndex = 5;
			this.colGoods2.Width = 64;
			// 
			// colGoodsCode
			// 
			this.colGoodsCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colGoodsCode.AppearanceCell.Options.UseFont = true;
			this.colGoodsCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colGoodsCode.AppearanceHeader.Options.UseFont = true;
			this.colGoodsCode.Caption = "کد";
			this.colGoodsCode.FieldName = "GoodsCode";
			this.colGoodsCode.Name = "colGoodsCode";
			this.colGoodsCode.OptionsColumn.ReadOnly = true;
			// 
			// colCalculatetypeName
			// 
			this.colCalculatetypeName.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colCalculatetypeName.AppearanceCell.Options.UseFont = true;
			this.colCalculatetypeName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colCalculatetypeName.AppearanceHeader.Options.UseFont = true;
			this.colCalculatetypeName.Caption = "روش محاسبه";
			this.colCalculatetypeName.FieldName = "CalculatetypeName";
			this.colCalculatetypeName.Name = "colCalculatetypeName";
			this.colCalculatetypeName.OptionsColumn.ReadOnly = true;
			this.colCalculatetypeName.Width = 82;
			// 
			// colRateForCalculate
			// 
			this.colRateForCalculate.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colRateForCalculate.AppearanceCell.Options.UseFont = true;
			this.colRateForCalculate.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colRateForCalculate.AppearanceHeader.Options.UseFont = true;
			this.colRateForCalculate.Caption = "نرخ / سال";
			this.colRateForCalculate.FieldName = "RateForCalculate";
			this.colRateForCalculate.Name = "colRateForCalculate";
			this.colRateForCalculate.OptionsColumn.ReadOnly = true;
			// 
			// colBuy
			// 
			this.colBuy.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colBuy.AppearanceCell.Options.UseFont = true;
			this.colBuy.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colBuy.AppearanceHeader.Options.UseFont = true;
			this.colBuy.Caption = "بهاي خريد";
			this.colBuy.FieldName = "Buy";
			this.colBuy.Name = "colBuy";
			this.colBuy.OptionsColumn.ReadOnly = true;
			this.colBuy.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colBuy.Visible = true;
			this.colBuy.VisibleIndex = 4;
			this.colBuy.Width = 55;
			// 
			// colBuyDateStr
			// 
			this.colBuyDateStr.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colBuyDateStr.AppearanceCell.Options.UseFont = true;
			this.colBuyDateStr.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colBuyDateStr.AppearanceHeader.Options.UseFont = true;
			this.colBuyDateStr.Caption = "تاريخ خريد";
			this.colBuyDateStr.FieldName = "BuyDateStr";
			this.colBuyDateStr.Name = "colBuyDateStr";
			this.colBuyDateStr.OptionsColumn.ReadOnly = true;
			this.colBuyDateStr.Width = 92;
			// 
			// colMeasure
			// 
			this.colMeasure.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colMeasure.AppearanceCell.Options.UseFont = true;
			this.colMeasure.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colMeasure.AppearanceHeader.Options.UseFont = true;
			this.colMeasure.Caption = "واحد شمارش";
			this.colMeasure.FieldName = "Measure";
			this.colMeasure.Name = "colMeasure";
			this.colMeasure.OptionsColumn.ReadOnly = true;
			// 
			// colId
			// 
			this.colId.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colId.AppearanceCell.Options.UseFont = true;
			this.colId.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colId.AppearanceHeader.Options.UseFont = true;
			this.colId.Caption = "شناسه توليد";
			this.colId.FieldName = "Id";
			this.colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
			this.colId.Name = "colId";
			this.colId.OptionsColumn.ReadOnly = true;
			this.colId.Visible = true;
			this.colId.VisibleIndex = 10;
			this.colId.Width = 58;
			// 
			// colHazineEstehlak
			// 
			this.colHazineEstehlak.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colHazineEstehlak.AppearanceCell.Options.UseFont = true;
			this.colHazineEstehlak.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colHazineEstehlak.AppearanceHeader.Options.UseFont = true;
			this.colHazineEstehlak.Caption = "کد حساب هزينه استهلاک";
			this.colHazineEstehlak.FieldName = "HazineEstehlak";
			this.colHazineEstehlak.Name = "colHazineEstehlak";
			// 
			// colEstehlakeAnbashte
			// 
			this.colEstehlakeAnbashte.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colEstehlakeAnbashte.AppearanceCell.Options.UseFont = true;
			this.colEstehlakeAnbashte.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colEstehlakeAnbashte.AppearanceHeader.Options.UseFont = true;
			this.colEstehlakeAnbashte.Caption = "کد حساب استهلاک انباشته";
			this.colEstehlakeAnbashte.FieldName = "EstehlakeAnbashte";
			this.colEstehlakeAnbashte.Name = "colEstehlakeAnbashte";
			// 
			// colT3IdCode
			// 
			this.colT3IdCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colT3IdCode.AppearanceCell.Options.UseFont = true;
			this.colT3IdCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colT3IdCode.AppearanceHeader.Options.UseFont = true;
			this.colT3IdCode.Caption = "کد واحد ";
			this.colT3IdCode.FieldName = "T3Code";
			this.colT3IdCode.Name = "colT3IdCode";
			// 
			// colT3Name
			// 
			this.colT3Name.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colT3Name.AppearanceCell.Options.UseFont = true;
			this.colT3Name.AppearanceHeader.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.colT3Name.AppearanceHeader.Options.UseFont = true;
			this.colT3Name.Caption = "نام واحد ";
			this.colT3Name.FieldName = "T3Name";
			this.colT3Name.Name = "colT3Name";
			// 
			// cardView1
			// 
			this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
			this.cardView1.FocusedCardTopFieldIndex = 0;
			this.cardView1.GridControl = this.grd;
			this.cardView1.Name = "cardView1";
			this.cardView1.OptionsBehavior.AutoPopulateColumns = false;
			this.cardView1.OptionsBehavior.Editable = false;
			this.cardView1.OptionsLayout.StoreAllOptions = true;
			this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "ارزش دفتري";
			this.gridColumn1.FieldName = "RealTimeRecordPrice";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 122;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "استهلاك انباشته";
			this.gridColumn2.FieldName = "RealTimeAmortization";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 126;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "تاريخ بهره برداري";
			this.gridColumn3.FieldName = "StarterDate";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 118;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "قيمت تمام شده";
			this.gridColumn4.FieldName = "RealTimeEndValue";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			this.gridColumn4.Width = 117;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "شرح";
			this.gridColumn5.FieldName = "Goods2";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			this.gridColumn5.Width = 218;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "پلاك قديم";
			this.gridColumn6.FieldName = "CardCode";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.ReadOnly = true;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 5;
			this.gridColumn6.Width = 129;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "پلاك جديد";
			this.gridColumn7.FieldName = "NewCardCode";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.ReadOnly = true;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 6;
			this.gridColumn7.Width = 145;
			// 
			// frm_AST_CardsHistory
			// 
			this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseTextOptions = true;
			this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(802, 273);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.MessageCode = "محل استقرار";
			this.Name = "frm_AST_ShowCardHistory";
			this.ShowIcon = false;
			this.Text = "نمايش تاريخچه کارت اموال";
			this.Load += new System.EventHandler(this.frm_AST_ShowCardHistory_Load);
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
			this.pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

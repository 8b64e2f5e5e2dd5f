#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.AST;
using RATES.BL.Helper;

#endregion

namespace RATES.UI.AST.RPT.Design
{
	public class RPT_ASTCardsBarCode : XtraReport
	{
		#region Fields

		private BaseForm frmOwner;
		private List<BL.ASTCardsBarCode> data;

		#endregion

		#region Methods

		public static void ShowReport(BaseForm Caller, SerialKind kind,
			List<AST_CardRPTBase> data, BL.RptSettings settings)
		{
			if (Caller == null)
				return;

			if (data == null || data.Count < 1)
			{
				Caller.CallSendError("نتيجه\u200C\u200Cاي براي نمايش وجود ندارد");
				return;
			}
			System.Windows.Forms.Application.DoEvents();
			bool shouldStopWaitDialog = true;
			Caller.StartWaitForm();
			try
			{
				var bcList = BL.ASTCardsBarCode.CreateList(kind, data);
				var rpt = new RPT_ASTCardsBarCode(Caller, settings);
				rpt.AfterPrint += new EventHandler(RPT_ASTCardsBarCode_AfterPrint);

				rpt.SetData(bcList);
				rpt.ShowRibbonPreviewDialog(Caller.LookAndFeel.ActiveLookAndFeel);
				shouldStopWaitDialog = false;

			}
			catch (Exception e)
			{
				Caller.CallSendError(e);
			}

			if (shouldStopWaitDialog)
			{
				Caller.StopWaitForm();
			}
		}

		public static void ShowReportGoods(BaseForm Caller, List<RATES.BL.STK.Articles> data, BL.RptSettings settings)
		{
			if (Caller == null)
				return;

			if (data == null || data.Count < 1)
			{
				Caller.CallSendError("نتيجه\u200C\u200Cاي براي نمايش وجود ندارد");
				return;
			}
			System.Windows.Forms.Application.DoEvents();
			bool shouldStopWaitDialog = true;
			Caller.StartWaitForm();
			try
			{
				var bcList = BL.ASTCardsBarCode.CreateList(data);
				var rpt = new RPT_ASTCardsBarCode(Caller, settings);
				rpt.AfterPrint += new EventHandler(RPT_ASTCardsBarCode_AfterPrint);

				rpt.SetData(bcList);
				rpt.ShowRibbonPreviewDialog(Caller.LookAndFeel.ActiveLookAndFeel);
				shouldStopWaitDialog = false;

			}
			catch (Exception e)
			{
				Caller.CallSendError(e);
			}

			if (shouldStopWaitDialog)
			{
				Caller.StopWaitForm();
			}
		}

		private void SetData(List<BL.ASTCardsBarCode> data)
		{
			this.data = data;
			bindingSource1.DataSource = this.data;
		}

		#endregion

		#region Constractor
		public RPT_ASTCardsBarCode()
		{
			this.InitializeComponent();

		}

		public RPT_ASTCardsBarCode(BaseForm owner, BL.RptSettings settings)
			: this()
		{
			frmOwner = owner;
			PageHeight = settings.PageHeight;
			PageWidth = settings.PageWidth;

			float startPoint = 10f;


			///if T3 checked
			if (settings.isT3Checked)
			{
				XRLabel t3Label = new XRLabel();
				t3Label.Text =
					BELDEVAN.Client.LogedUserT3.GetSetad().Name;
				t3Label.SizeF = new System.Drawing.SizeF(settings.BarcodeWidth, 10f);
				t3Label.Font = new System.Drawing.Font("RAFont3TAH", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				t3Label.ForeColor = System.Drawing.Color.Black;
				t3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

				t3Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, startPoint);
				t3Label.Dpi = 254F;

				Detail.Controls.Add(t3Label);
				startPoint += 10f;
			}

			///if uniName checked
			if (settings.isUniNameChecked)
			{
				XRLabel uniNameLabel = new XRLabel();
				if (BELDEVAN.Client.LogedUserT3.Name != BELDEVAN.Client.LogedUserT3.GetSetad().Name)
				{

					uniNameLabel.Text = BELDEVAN.Client.LogedUserT3.Name;
				}
				uniNameLabel.SizeF = new System.Drawing.SizeF(settings.BarcodeWidth, 10f);
				uniNameLabel.Font = new System.Drawing.Font("RAFont3TAH", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				uniNameLabel.ForeColor = System.Drawing.Color.Black;
				uniNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

				uniNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, startPoint);
				uniNameLabel.Dpi = 254F;
				startPoint += 10f;

				Detail.Controls.Add(uniNameLabel);
			}


			///if goods checked
			if (settings.isGoodsChecked)
			{
				XRLabel goodsLabel = new XRLabel();

				goodsLabel.DataBindings.AddRange(new XRBinding[] { 
                                                   new XRBinding("Text",data,"GoodsL1Name")});
				goodsLabel.SizeF = new System.Drawing.SizeF(settings.BarcodeWidth, 10f);
				goodsLabel.Font = new System.Drawing.Font("RAFont3TAH", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				goodsLabel.ForeColor = System.Drawing.Color.Black;
				goodsLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

				goodsLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, startPoint);
				goodsLabel.Dpi = 254F;
				startPoint += 10f;

				Detail.Controls.Add(goodsLabel);
			}

			Code93ExtendedGenerator code93ExtendedGenerator2 = new Code93ExtendedGenerator();
			this.bc1.AutoModule = true;
			this.bc1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(14)))), ((int)(((byte)(75)))));
			this.bc1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bc1")});
			this.bc1.Dpi = 254F;
			this.bc1.Font = new System.Drawing.Font("RAFont3TAH", 8.4F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bc1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(46)))), ((int)(((byte)(28)))));
			this.bc1.LocationFloat = new DevExpress.Utils.PointFloat(0F, startPoint);
			this.bc1.Module = 3.08F;
			this.bc1.Name = "bc1";
			this.bc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.bc1.SizeF = new System.Drawing.SizeF(settings.BarcodeWidth, settings.BarcodeHeight);
			this.bc1.StylePriority.UseBorderColor = false;
			this.bc1.StylePriority.UseBorders = false;
			this.bc1.StylePriority.UseFont = false;
			this.bc1.StylePriority.UseForeColor = false;
			this.bc1.StylePriority.UseTextAlignment = true;
			this.bc1.Symbology = code93ExtendedGenerator2;
			this.bc1.Text = "bc1";
			this.bc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

			startPoint += settings.BarcodeHeight;

			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.bc1});
			this.Detail.Dpi = 254F;
			this.Detail.HeightF = 250F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// RPT_ASTCardsBarCode
			// 

			this.Bands.Add(Detail);
		}

		public static void RPT_ASTCardsBarCode_AfterPrint(object sender, EventArgs e)
		{
			RPT_ASTCardsBarCode rpt = sender as RPT_ASTCardsBarCode;
			if (rpt != null)
				if (rpt.frmOwner != null)
					rpt.frmOwner.StopWaitForm();
		}

		#endregion

		#region Designer Code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			new DevExpress.XtraPrinting.BarCode.Code128Generator();
			new DevExpress.XtraPrinting.BarCode.Code128Generator();
			new DevExpress.XtraPrinting.BarCode.Code128Generator();
			new DevExpress.XtraPrinting.BarCode.Code128Generator();
			new DevExpress.XtraPrinting.BarCode.Code128Generator();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.bc1 = new DevExpress.XtraReports.UI.XRBarCode();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// xrTable1
			// 
			this.xrTable1.Dpi = 254F;
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
			this.xrTable1.SizeF = new System.Drawing.SizeF(700F, 200F);

			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
			this.xrTableRow1.Dpi = 254F;
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1D;
			this.xrTableRow1.BackColor = Color.Red;
			this.xrTableRow1.SizeF = new System.Drawing.SizeF(680F, 100F);

			// 
			// xrTableCell1
			// 
			this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.bc1});
			this.xrTableCell1.Dpi = 254F;
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.Text = "xrTableCell1";
			this.xrTableCell1.Weight = 0.5D;
			this.xrTableCell1.BackColor = Color.Brown;
			this.xrTableCell1.SizeF = new System.Drawing.SizeF(680F, 125F);
			//
			// xrLabel1
			// 
			this.xrLabel1.Text = "test lable";
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = typeof(RATES.UI.AST.RPT.BL.ASTCardsBarCode);
			// 
			// RPT_ASTCardsBarCode
			// 
			this.DataSource = this.bindingSource1;
			this.Dpi = 254F;
			this.Font = new System.Drawing.Font("RAFont3TAH", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
			this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			this.SnapGridSize = 31.75F;
			this.Version = "10.1";
			this.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 25, 5);
			this.Margins = new System.Drawing.Printing.Margins(5, 5, 5, 5);
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}


		#endregion



		#region Private Members

		#region Controls



		private XRLabel xrLabel1;
		private DetailBand Detail;
		private XRBarCode bc1;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;

		#endregion

		#region DesignerMembers

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource bindingSource1;

		#endregion
		#endregion

		private XRTable xrTable2;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell2;

		#endregion
	}
}

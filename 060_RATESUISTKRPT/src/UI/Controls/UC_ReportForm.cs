/*
 * Drives a warehouse report launcher: the user picks one of 29 report titles and, for some, a
 * sub-type, fills warehouse, goods, serial, person and date inputs, and presses the show button.
 * r_CmbBoxRptTitle_SelectedIndexChanged enables the inputs a title reads; for titles with
 * sub-types it refills the type combo, and selecting its first item runs
 * r_CmbBoxRptType_SelectedIndexChanged, which sets the flags instead. btn_ShowReport_Click
 * branches on the same two indexes, checks required ids and serials, converts Shamsi dates, and
 * previews a query list or calls a report type's LoadReport. The combo indexes are the only
 * contract between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using RATES.BL.STK;
using RATES.UI.STK.RPT.DesignReport;
using RATES.BL.STK.RPT;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using static RATES.BL.Helper.BELDEVAN;
using RATES.UI.STK.Controls;

namespace RATES.UI.STK.RPT.UI.Controls
{
    /// <summary>
    /// The class adds no fields besides the designer-created child controls, so all report state
    /// lives in their values and Enabled flags, which the three handlers read and write.
    /// </summary>
    [Serializable]
    public class UC_ReportForm : BaseControl
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private LabelControl_ r_lblRptTitle;
        /// <summary>
        /// Title list with 29 designer-fixed entries, indexes 0 to 28; all three handlers branch on
        /// its SelectedIndex, so inserting, removing or reordering an entry here means renumbering
        /// the matching branch in each handler, or a title will enable one report's inputs and run
        /// another report.
        /// </summary>
        private ComboBox r_CmbBoxRptTitle;
        private LabelControl_ r_lblRptType;
        /// <summary>
        /// Sub-type list, empty in the designer and refilled by the title handler for titles 3, 4,
        /// 8, 24, 25 and 26; its SelectedIndex is both a branch key and, for the kind-based
        /// reports, the kind value cast to byte and sent to the query.
        /// </summary>
        private ComboBox r_CmbBoxRptType;
        private TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Goods picker; its SelectedId is read by titles 7, 9, 11, 17, 18, 20 and 23, and a value
        /// below 1 counts as nothing chosen.
        /// </summary>
        private UC_STK_ArticlesSelector r_GoodsSelector;
        private LabelControl_ r_lblRptSerial;
        /// <summary>
        /// Serial box with the regex mask \d+ and the designer default "0"; the show handler tests
        /// its Text for empty and passes it to int.Parse, so the mask keeps non-digits out, but a
        /// digit run beyond the int range still makes int.Parse throw.
        /// </summary>
        private TextEdit_N r_txtRptSerial;
        private TableLayoutPanel tableLayoutPanel4;
        private ORG.Controls.ORG_PersonnelSelector r_SuppliantSelector;
        /// <summary>
        /// Dealer picker; the designer and Load both set SelectedId to -1, and titles 3 (type 9),
        /// 10 and 16 refuse to run while it is below 1.
        /// </summary>
        private STK.Controls.UC_STK_ProviderSelector r_DealerSelector;
        /// <summary>
        /// Receiver picker read only by title 4 types 10 and 11, which both require a SelectedId of
        /// 1 or more.
        /// </summary>
        private ORG.Controls.ORG_PersonnelSelector r_ReceiverSelector;
        private TableLayoutPanel tableLayoutPanel6;
        private LabelControl_ r_lblDate;
        private TextEdit_Date r_txtDate;
        private LabelControl_ r_lblCurrentDate;
        private TextEdit_Date r_txtCurrentDate;
        /// <summary>
        /// Cost-center picker read only by title 4 type 12; a SelectedId below 1 stops that report
        /// with the error message.
        /// </summary>
        private ORG.Controls.ExtraCCSelector r_CostCenterSelector;
        private Panel panel1;
        /// <summary>
        /// The only trigger for report output: its Click runs btn_ShowReport_Click.
        /// </summary>
        private SimpleButton_ btn_ShowReport;
        private SimpleButton_ btn_Cancel;
        private TableLayoutPanel tableLayoutPanel5;
        private LabelControl_ r_lblFirstDate;
        /// <summary>
        /// Start date; Load fills it with the first day of the current Shamsi year. Its
        /// ValidatedDateHS feeds the range reports, and its YearSH alone builds the year-start date
        /// for titles 5, 18, 19, 21, 22 and 23.
        /// </summary>
        private TextEdit_Date r_txtFirstDate;
        private LabelControl_ r_lblEndDate;
        private LabelControl_ r_lblInDate;
        private TextEdit_Date r_txtInDate;
        /// <summary>
        /// End date; Load fills it with today's Shamsi date, so a report run without edits covers
        /// the year to date.
        /// </summary>
        private TextEdit_Date r_txtEndDate;
        /// <summary>
        /// Warehouse picker starting at SelectedStockId -1; most show branches require it to be 1
        /// or more before querying.
        /// </summary>
        private UC_STK_StockSelectorByGoods r_StockSelector;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the managed path (disposing true) releases the container, and only if one
            // exists; base.Dispose runs on both paths so the base control's own cleanup is never
            // skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ReportForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.r_lblRptTitle = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.r_CmbBoxRptTitle = new System.Windows.Forms.ComboBox();
            this.r_lblRptType = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.r_CmbBoxRptType = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.r_GoodsSelector = new RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            this.r_lblRptSerial = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.r_txtRptSerial = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.r_StockSelector = new RATES.UI.STK.Controls.UC_STK_StockSelectorByGoods();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.r_SuppliantSelector = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.r_DealerSelector = new RATES.UI.STK.Controls.UC_STK_ProviderSelector();
            this.r_ReceiverSelector = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.r_lblDate = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.r_txtDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.r_txtCurrentDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.r_CostCenterSelector = new RATES.UI.ORG.Controls.ExtraCCSelector();
            this.r_lblCurrentDate = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_ShowReport = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btn_Cancel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.r_lblFirstDate = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.r_txtFirstDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.r_lblEndDate = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.r_lblInDate = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.r_txtInDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.r_txtEndDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtRptSerial.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtCurrentDate.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtFirstDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtInDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtEndDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Base
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(980, 340);
            // 
            // imgList_Base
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 495F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(980, 340);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.11657F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.9066F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.06974F));
            this.tableLayoutPanel2.Controls.Add(this.r_lblRptTitle, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.r_CmbBoxRptTitle, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.r_lblRptType, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.r_CmbBoxRptType, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(980, 30);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // r_lblRptTitle
            // 
            this.r_lblRptTitle.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r_lblRptTitle.Appearance.Options.UseFont = true;
            this.r_lblRptTitle.Dock = System.Windows.Forms.DockStyle.Right;
            this.r_lblRptTitle.Location = new System.Drawing.Point(903, 3);
            this.r_lblRptTitle.Name = "r_lblRptTitle";
            this.r_lblRptTitle.Size = new System.Drawing.Size(70, 13);
            this.r_lblRptTitle.TabIndex = 0;
            this.r_lblRptTitle.Text = ":عنوان گزارش";
            // 
            // r_CmbBoxRptTitle
            // 
            this.r_CmbBoxRptTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_CmbBoxRptTitle.FormattingEnabled = true;
            this.r_CmbBoxRptTitle.Items.AddRange(new object[] {
            "خريد كالا",
            "تحويل كالا",
            "حواله انبار",
            "اقلام وارده به انبار",
            "اقلام صادره از انبار",
            "موجودي كالا",
            "كالاهاي رزرو شده",
            "كالاهاي مشابه",
            "ليست خريد كالا",
            "ليست خريد كالاي خاص از فروشندگان ",
            "ليست خريد كالا از فروشنده خاص",
            "ليست درخواستهاي خريد به تفكيك كالا",
            "ليست درخواستهاي خريد",
            "ليست تامين كنندگان كالا",
            "رسيد و تحويل مستقيم كالا",
            "رسيد كالا",
            "استعلام بها",
            "ليست تامين كنندگان يك كالاي خاص",
            "كاردكس تعدادي كالا",
            "گردش كالا",
            "ليست ريالي تامين كنندگان  يك كالاي خاص",
            "گردش ريالي كالا به سرجمع رسيد و حواله",
            "گردش كل ريالي كالا",
            "كاردكس ريالي كالا",
            "ليست رسيدهاي قيمت گذاري نشده",
            "ليست كالاهاي فاقد قيمت",
            "ليست حواله هاي قيمت گذاري نشده",
            "جدول مقايسه اي استعلام بهاء به تفكيك كالا",
            "جدول مقايسه اي استعلام بها به ترتيب قيمت پيشنهادي كل"});
            this.r_CmbBoxRptTitle.Location = new System.Drawing.Point(686, 3);
            this.r_CmbBoxRptTitle.Name = "r_CmbBoxRptTitle";
            this.r_CmbBoxRptTitle.Size = new System.Drawing.Size(211, 22);
            this.r_CmbBoxRptTitle.TabIndex = 1;
            this.r_CmbBoxRptTitle.SelectedIndexChanged += new System.EventHandler(this.r_CmbBoxRptTitle_SelectedIndexChanged);
            // 
            // r_lblRptType
            // 
            this.r_lblRptType.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r_lblRptType.Appearance.Options.UseFont = true;
            this.r_lblRptType.Dock = System.Windows.Forms.DockStyle.Right;
            this.r_lblRptType.Location = new System.Drawing.Point(589, 3);
            this.r_lblRptType.Name = "r_lblRptType";
            this.r_lblRptType.Size = new System.Drawing.Size(60, 13);
            this.r_lblRptType.TabIndex = 2;
            this.r_lblRptType.Text = ":نوع گزارش";
            // 
            // r_CmbBoxRptType
            // 
            this.r_CmbBoxRptType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_CmbBoxRptType.FormattingEnabled = true;
            this.r_CmbBoxRptType.Location = new System.Drawing.Point(390, 3);
            this.r_CmbBoxRptType.Name = "r_CmbBoxRptType";
            this.r_CmbBoxRptType.Size = new System.Drawing.Size(193, 22);
            this.r_CmbBoxRptType.TabIndex = 3;
            this.r_CmbBoxRptType.SelectedIndexChanged += new System.EventHandler(this.r_CmbBoxRptType_SelectedIndexChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.82353F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.48416F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.64063F));
            this.tableLayoutPanel3.Controls.Add(this.r_GoodsSelector, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.r_lblRptSerial, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.r_txtRptSerial, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.r_StockSelector, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(980, 79);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // r_GoodsSelector
            // 
            this.r_GoodsSelector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.r_GoodsSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r_GoodsSelector.CodeLenPercentOfNameLen = 97;
            this.r_GoodsSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.r_GoodsSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_GoodsSelector.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r_GoodsSelector.LableText = "انتخاب كالا";
            this.r_GoodsSelector.LevelForselect = ((byte)(0));
            this.r_GoodsSelector.Location = new System.Drawing.Point(390, 3);
            this.r_GoodsSelector.MessageCode = "كنترل انتخاب كالا";
            this.r_GoodsSelector.Name = "r_GoodsSelector";
            this.r_GoodsSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_GoodsSelector.Size = new System.Drawing.Size(289, 73);
            this.r_GoodsSelector.TabIndex = 1;
            // 
            // r_lblRptSerial
            // 
            this.r_lblRptSerial.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r_lblRptSerial.Appearance.Options.UseFont = true;
            this.r_lblRptSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.r_lblRptSerial.Location = new System.Drawing.Point(292, 3);
            this.r_lblRptSerial.Name = "r_lblRptSerial";
            this.r_lblRptSerial.Size = new System.Drawing.Size(76, 13);
            this.r_lblRptSerial.TabIndex = 2;
            this.r_lblRptSerial.Text = ":شماره سريال";
            // 
            // r_txtRptSerial
            // 
            this.r_txtRptSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_txtRptSerial.EditValue = "0";
            this.r_txtRptSerial.EnterMoveNextControl = true;
            this.r_txtRptSerial.Location = new System.Drawing.Point(3, 3);
            this.r_txtRptSerial.Name = "r_txtRptSerial";
            this.r_txtRptSerial.Properties.Mask.EditMask = "\\d+";
            this.r_txtRptSerial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.r_txtRptSerial.Size = new System.Drawing.Size(283, 20);
            this.r_txtRptSerial.TabIndex = 3;
            // 
            // r_StockSelector
            // 
            this.r_StockSelector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.r_StockSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r_StockSelector.CaptionHeader = "انتخاب انبار";
            this.r_StockSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_StockSelector.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r_StockSelector.GoodsId = 0;
            this.r_StockSelector.LableText = "";
            this.r_StockSelector.Location = new System.Drawing.Point(685, 3);
            this.r_StockSelector.MessageCode = "STK_StockSelector";
            this.r_StockSelector.Name = "r_StockSelector";
            this.r_StockSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_StockSelector.SelectedStockId = -1;
            this.r_StockSelector.SelectedStockId = -1;
            this.r_StockSelector.Size = new System.Drawing.Size(292, 73);
            this.r_StockSelector.stockName = "";
            this.r_StockSelector.TabIndex = 4;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.5102F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.4898F));
            this.tableLayoutPanel4.Controls.Add(this.r_SuppliantSelector, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.r_DealerSelector, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.r_ReceiverSelector, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 109);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(980, 85);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // r_SuppliantSelector
            // 
            this.r_SuppliantSelector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.r_SuppliantSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r_SuppliantSelector.CodeLenPercentOfNameLen = 96;
            this.r_SuppliantSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.r_SuppliantSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_SuppliantSelector.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r_SuppliantSelector.LableText = "انتخاب متقاضي";
            this.r_SuppliantSelector.Location = new System.Drawing.Point(685, 3);
            this.r_SuppliantSelector.MessageCode = "ORG_Pers_Selector";
            this.r_SuppliantSelector.Name = "r_SuppliantSelector";
            this.r_SuppliantSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_SuppliantSelector.Size = new System.Drawing.Size(292, 71);
            this.r_SuppliantSelector.TabIndex = 0;
            // 
            // r_DealerSelector
            // 
            this.r_DealerSelector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.r_DealerSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r_DealerSelector.CaptionHeader = "انتخاب تحويل دهنده";
            this.r_DealerSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_DealerSelector.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r_DealerSelector.LableText = "";
            this.r_DealerSelector.Location = new System.Drawing.Point(391, 3);
            this.r_DealerSelector.MessageCode = "STK_ProviderSelector";
            this.r_DealerSelector.Name = "r_DealerSelector";
            this.r_DealerSelector.ProviderId = ((long)(0));
            this.r_DealerSelector.providerName = "";
            this.r_DealerSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_DealerSelector.SelectedId = -1;
            this.r_DealerSelector.Size = new System.Drawing.Size(288, 71);
            this.r_DealerSelector.TabIndex = 1;
            // 
            // r_ReceiverSelector
            // 
            this.r_ReceiverSelector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.r_ReceiverSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r_ReceiverSelector.CodeLenPercentOfNameLen = 98;
            this.r_ReceiverSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.r_ReceiverSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_ReceiverSelector.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r_ReceiverSelector.LableText = "انتخاب تحويل گيرنده";
            this.r_ReceiverSelector.Location = new System.Drawing.Point(3, 3);
            this.r_ReceiverSelector.MessageCode = "ORG_Pers_Selector";
            this.r_ReceiverSelector.Name = "r_ReceiverSelector";
            this.r_ReceiverSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_ReceiverSelector.Size = new System.Drawing.Size(382, 71);
            this.r_ReceiverSelector.TabIndex = 2;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.00497F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.00995F));
            this.tableLayoutPanel6.Controls.Add(this.r_lblDate, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.r_txtDate, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.r_txtCurrentDate, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.r_CostCenterSelector, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.r_lblCurrentDate, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 224);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(980, 79);
            this.tableLayoutPanel6.TabIndex = 5;
            // 
            // r_lblDate
            // 
            this.r_lblDate.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r_lblDate.Appearance.Options.UseFont = true;
            this.r_lblDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.r_lblDate.Location = new System.Drawing.Point(908, 3);
            this.r_lblDate.Name = "r_lblDate";
            this.r_lblDate.Size = new System.Drawing.Size(37, 13);
            this.r_lblDate.TabIndex = 0;
            this.r_lblDate.Text = ":تاريخ";
            // 
            // r_txtDate
            // 
            this.r_txtDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_txtDate.EditValue = "";
            this.r_txtDate.EnterMoveNextControl = true;
            this.r_txtDate.Location = new System.Drawing.Point(683, 3);
            this.r_txtDate.Name = "r_txtDate";
            this.r_txtDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.r_txtDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.r_txtDate.Size = new System.Drawing.Size(219, 20);
            this.r_txtDate.TabIndex = 1;
            this.r_txtDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // r_txtCurrentDate
            // 
            this.r_txtCurrentDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_txtCurrentDate.EditValue = "";
            this.r_txtCurrentDate.EnterMoveNextControl = true;
            this.r_txtCurrentDate.Location = new System.Drawing.Point(390, 3);
            this.r_txtCurrentDate.Name = "r_txtCurrentDate";
            this.r_txtCurrentDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.r_txtCurrentDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.r_txtCurrentDate.Size = new System.Drawing.Size(186, 20);
            this.r_txtCurrentDate.TabIndex = 3;
            this.r_txtCurrentDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // r_CostCenterSelector
            // 
            this.r_CostCenterSelector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.r_CostCenterSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r_CostCenterSelector.CodeLenPercentOfNameLen = 100;
            this.r_CostCenterSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.r_CostCenterSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_CostCenterSelector.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r_CostCenterSelector.LableText = "مركز هزينه";
            this.r_CostCenterSelector.Location = new System.Drawing.Point(3, 3);
            this.r_CostCenterSelector.MessageCode = "انتخاب مركز هزينه";
            this.r_CostCenterSelector.Name = "r_CostCenterSelector";
            this.r_CostCenterSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r_CostCenterSelector.Size = new System.Drawing.Size(381, 73);
            this.r_CostCenterSelector.TabIndex = 4;
            // 
            // r_lblCurrentDate
            // 
            this.r_lblCurrentDate.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r_lblCurrentDate.Appearance.Options.UseFont = true;
            this.r_lblCurrentDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_lblCurrentDate.Location = new System.Drawing.Point(582, 3);
            this.r_lblCurrentDate.Name = "r_lblCurrentDate";
            this.r_lblCurrentDate.Size = new System.Drawing.Size(92, 13);
            this.r_lblCurrentDate.TabIndex = 2;
            this.r_lblCurrentDate.Text = ":تاريخ اخذ گزارش";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_ShowReport);
            this.panel1.Controls.Add(this.btn_Cancel);
            this.panel1.Location = new System.Drawing.Point(0, 305);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 31);
            this.panel1.TabIndex = 6;
            // 
            // btn_ShowReport
            // 
            this.btn_ShowReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_ShowReport.Location = new System.Drawing.Point(75, 0);
            this.btn_ShowReport.Name = "btn_ShowReport";
            this.btn_ShowReport.Size = new System.Drawing.Size(75, 31);
            this.btn_ShowReport.TabIndex = 1;
            this.btn_ShowReport.Text = "نمايش";
            this.btn_ShowReport.Click += new System.EventHandler(this.btn_ShowReport_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 31);
            this.btn_Cancel.TabIndex = 0;
            this.btn_Cancel.Text = "ببند";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 6;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel5.Controls.Add(this.r_lblFirstDate, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.r_txtFirstDate, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.r_lblEndDate, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.r_lblInDate, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.r_txtInDate, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.r_txtEndDate, 3, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 194);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(980, 30);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // r_lblFirstDate
            // 
            this.r_lblFirstDate.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r_lblFirstDate.Appearance.Options.UseFont = true;
            this.r_lblFirstDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.r_lblFirstDate.Location = new System.Drawing.Point(908, 3);
            this.r_lblFirstDate.Name = "r_lblFirstDate";
            this.r_lblFirstDate.Size = new System.Drawing.Size(47, 13);
            this.r_lblFirstDate.TabIndex = 0;
            this.r_lblFirstDate.Text = ":از تاريخ";
            // 
            // r_txtFirstDate
            // 
            this.r_txtFirstDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_txtFirstDate.EditValue = "";
            this.r_txtFirstDate.EnterMoveNextControl = true;
            this.r_txtFirstDate.Location = new System.Drawing.Point(687, 3);
            this.r_txtFirstDate.Name = "r_txtFirstDate";
            this.r_txtFirstDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.r_txtFirstDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.r_txtFirstDate.Size = new System.Drawing.Size(215, 20);
            this.r_txtFirstDate.TabIndex = 1;
            this.r_txtFirstDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // r_lblEndDate
            // 
            this.r_lblEndDate.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r_lblEndDate.Appearance.Options.UseFont = true;
            this.r_lblEndDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.r_lblEndDate.Location = new System.Drawing.Point(611, 3);
            this.r_lblEndDate.Name = "r_lblEndDate";
            this.r_lblEndDate.Size = new System.Drawing.Size(52, 13);
            this.r_lblEndDate.TabIndex = 2;
            this.r_lblEndDate.Text = ":تا تاريخ";
            // 
            // r_lblInDate
            // 
            this.r_lblInDate.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r_lblInDate.Appearance.Options.UseFont = true;
            this.r_lblInDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.r_lblInDate.Location = new System.Drawing.Point(298, 3);
            this.r_lblInDate.Name = "r_lblInDate";
            this.r_lblInDate.Size = new System.Drawing.Size(49, 13);
            this.r_lblInDate.TabIndex = 4;
            this.r_lblInDate.Text = ":در تاريخ";
            // 
            // r_txtInDate
            // 
            this.r_txtInDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_txtInDate.EditValue = "";
            this.r_txtInDate.EnterMoveNextControl = true;
            this.r_txtInDate.Location = new System.Drawing.Point(3, 3);
            this.r_txtInDate.Name = "r_txtInDate";
            this.r_txtInDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.r_txtInDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.r_txtInDate.Size = new System.Drawing.Size(289, 20);
            this.r_txtInDate.TabIndex = 5;
            this.r_txtInDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // r_txtEndDate
            // 
            this.r_txtEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_txtEndDate.EditValue = "";
            this.r_txtEndDate.EnterMoveNextControl = true;
            this.r_txtEndDate.Location = new System.Drawing.Point(390, 3);
            this.r_txtEndDate.Name = "r_txtEndDate";
            this.r_txtEndDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.r_txtEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.r_txtEndDate.Size = new System.Drawing.Size(215, 20);
            this.r_txtEndDate.TabIndex = 3;
            this.r_txtEndDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // UC_ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_ReportForm";
            this.Size = new System.Drawing.Size(980, 340);
            this.Load += new System.EventHandler(this.UC_ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtRptSerial.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtCurrentDate.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtFirstDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtInDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_txtEndDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Builds the child controls only; the dates and the starting title are set later by the
        /// Load handler, not here.
        /// </summary>
        public UC_ReportForm()
        {
            // Besides creating the controls, this attaches both SelectedIndexChanged handlers, the
            // show button's Click and Load, which the rest of this class relies on.
            InitializeComponent();
        }

        /// <summary>
        /// Puts the input panel in the state the newly chosen title needs. Each branch of the
        /// else-if chain is keyed to one title index; fixed-input titles set the Enabled flag of
        /// every input themselves, while titles 3, 4, 8, 24, 25 and 26 only refill the type combo
        /// and select its first item, leaving the enable work to
        /// r_CmbBoxRptType_SelectedIndexChanged. A SelectedIndex of -1 or above 28 matches no
        /// branch and changes nothing.
        /// </summary>
        private void r_CmbBoxRptTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The catch only rethrows with throw;, keeping the original stack trace, so any
            // exception from the kind lists or control setters reaches the caller unchanged.
            try
            {
                //خريد كالا
                if (r_CmbBoxRptTitle.SelectedIndex == 0)
                {
                    // Title 0 reads only the warehouse: the type combo is emptied and locked, the
                    // stock picker is enabled and every other input is disabled, matching the show
                    // branch, which checks SelectedStockId alone.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_StockSelector.Enabled = true;

                    // Disabling a control does not clear it, so ids and texts chosen under an
                    // earlier title stay in place and are read again if a later title enables or
                    // reads that control.
                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //تحويل كالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 1)
                {
                    // Title 1 is looked up by serial alone, so the serial label and box are the
                    // only inputs left enabled, and the stock picker is disabled along with
                    // everything else.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = true;
                    r_txtRptSerial.Enabled = true;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //حواله انبار
                else if (r_CmbBoxRptTitle.SelectedIndex == 2)
                {
                    // Title 2 needs both a warehouse and a serial; those two inputs are enabled
                    // and the rest disabled, matching the two values the show branch checks before
                    // calling UC_ExportInventory.LoadReport.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_StockSelector.Enabled = true;
                    r_lblRptSerial.Enabled = true;
                    r_txtRptSerial.Enabled = true;
                    r_CostCenterSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //اقلام وارده به انبار
                else if (r_CmbBoxRptTitle.SelectedIndex == 3)
                {
                    // Fills the type combo with each ImportKind's NameFA in AllTypes order, then
                    // appends the by-deliverer entry. Both other handlers treat indexes below 9 as
                    // kinds and index 9 as the appended entry, which holds while AllTypes yields
                    // nine kinds; a change in that count moves the appended entry off 9.
                    r_CmbBoxRptType.Items.Clear();
                    foreach (ImportKind filkind in ImportKind.AllTypes)
                        r_CmbBoxRptType.Items.Add(filkind.NameFA);
                    r_CmbBoxRptType.Items.Add("بر اساس تحويل دهنده");
                    // After Clear the list is empty, so assigning index 0 selects a new item and
                    // raises r_CmbBoxRptType_SelectedIndexChanged, which sets the input flags for
                    // the first kind; this branch sets none itself.
                    r_CmbBoxRptType.SelectedIndex = 0;
                    r_CmbBoxRptType.Enabled = true;
                }

                //اقلام صادره از انبار
                else if (r_CmbBoxRptTitle.SelectedIndex == 4)
                {
                    // Fills the type combo with ExportKind names, then three extra entries: by
                    // receiver, by receiver with rial amounts, and by cost center. With ten export
                    // kinds these land at indexes 10, 11 and 12, the values both other handlers
                    // test; a different kind count shifts them.
                    r_CmbBoxRptType.Items.Clear();
                    foreach (ExportKind filkind in ExportKind.AllTypes)
                        r_CmbBoxRptType.Items.Add(filkind.NameFA);
                    r_CmbBoxRptType.Items.Add("بر اساس تحويل گيرنده");
                    r_CmbBoxRptType.Items.Add("بر اساس تحويل گيرنده ريالي");
                    r_CmbBoxRptType.Items.Add("بر اساس مركز هزينه");
                    // As for title 3, selecting index 0 hands the enabling to the type handler,
                    // whose below-10 branch enables the warehouse and the date range.
                    r_CmbBoxRptType.SelectedIndex = 0;
                    r_CmbBoxRptType.Enabled = true;
                }

                //موجودي انبار
                else if (r_CmbBoxRptTitle.SelectedIndex == 5)
                {
                    // Title 5 enables the warehouse and the start and end dates. The show branch
                    // uses only the year of the start date, turning it into the first day of that
                    // Shamsi year, and the end date as entered.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_StockSelector.Enabled = true;

                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblFirstDate.Enabled = true;
                    r_txtFirstDate.Enabled = true;
                    r_lblEndDate.Enabled = true;
                    r_txtEndDate.Enabled = true;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //كالاهاي رزرو شده
                else if (r_CmbBoxRptTitle.SelectedIndex == 6)
                {
                    // Title 6 enables only the warehouse. The show branch still passes the start
                    // and end dates, so the report receives whatever those disabled boxes last
                    // held, by default the year start and today set on load.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_StockSelector.Enabled = true;

                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //كالاهاي مشابه
                else if (r_CmbBoxRptTitle.SelectedIndex == 7)
                {
                    // Title 7 works from one goods item: only the goods picker is enabled, and the
                    // warehouse picker is disabled because the show branch does not read it.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_GoodsSelector.Enabled = true;

                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_StockSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //ليست خريد كالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 8)
                {
                    // Offers two views of the purchase list, by receipt at index 0 and by goods at
                    // index 1; the type handler enables the same inputs for both, warehouse plus
                    // date range, and the show branch opens a different report for each index.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Items.Add("به تفكيك رسيد");
                    r_CmbBoxRptType.Items.Add("به تفكيك كالا");
                    r_CmbBoxRptType.SelectedIndex = 0;
                    r_CmbBoxRptType.Enabled = true;
                }

                //ليست خريد كالاي خاص از فروشندگان
                else if (r_CmbBoxRptTitle.SelectedIndex == 9)
                {
                    // Title 9 enables warehouse, goods and the date range; the show branch
                    // requires the warehouse and goods ids and passes the dates without a check.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_StockSelector.Enabled = true;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblFirstDate.Enabled = true;
                    r_txtFirstDate.Enabled = true;
                    r_lblEndDate.Enabled = true;
                    r_txtEndDate.Enabled = true;
                    r_GoodsSelector.Enabled = true;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //ليست خريد كالا از فروشنده خاص
                else if (r_CmbBoxRptTitle.SelectedIndex == 10)
                {
                    // Title 10 swaps the goods picker for the dealer picker: warehouse, dealer and
                    // the date range are enabled, and the show branch requires both ids.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_StockSelector.Enabled = true;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_DealerSelector.Enabled = true;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblFirstDate.Enabled = true;
                    r_txtFirstDate.Enabled = true;
                    r_lblEndDate.Enabled = true;
                    r_txtEndDate.Enabled = true;
                    r_GoodsSelector.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //ليست درخواستهاي خريد به تفكيك كالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 11)
                {
                    // Same input set as title 9, warehouse, goods and date range, here feeding
                    // UC_PurchaseRequest_Goods.LoadReport.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_StockSelector.Enabled = true;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblFirstDate.Enabled = true;
                    r_txtFirstDate.Enabled = true;
                    r_lblEndDate.Enabled = true;
                    r_txtEndDate.Enabled = true;
                    r_GoodsSelector.Enabled = true;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //ليست درخواستهاي خريد
                else if (r_CmbBoxRptTitle.SelectedIndex == 12)
                {
                    // Title 12 reads the warehouse and the date range but no goods, so the goods
                    // picker is disabled here while title 11 enables it.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_StockSelector.Enabled = true;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblFirstDate.Enabled = true;
                    r_txtFirstDate.Enabled = true;
                    r_lblEndDate.Enabled = true;
                    r_txtEndDate.Enabled = true;
                    r_GoodsSelector.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //ليست تامين كنندگان كالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 13)
                {
                    // Title 13 takes no input: every control, the stock picker included, is
                    // disabled, and the show branch calls UC_GoodsProviderList.LoadReport with no
                    // arguments and no check.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_StockSelector.Enabled = false;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //رسيد و تحويل مستقيم كالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 14)
                {
                    // Title 14 enables warehouse and serial; the show branch checks both, skips a
                    // zero serial, and calls UC_ImportExport.LoadReport with the warehouse first
                    // and the serial second.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;
                    r_StockSelector.Enabled = true;

                    r_lblRptSerial.Enabled = true;
                    r_txtRptSerial.Enabled = true;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //رسيد كالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 15)
                {
                    // Title 15 enables serial and warehouse like title 14, but its show branch
                    // sends the parsed number to UC_GoodsImport.LoadReport without the zero test
                    // the titles 1, 2 and 14 make.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = true;
                    r_txtRptSerial.Enabled = true;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = true;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;

                }

                //استعلام بها
                else if (r_CmbBoxRptTitle.SelectedIndex == 16)
                {
                    // Title 16 pairs the serial, used as an inquiry id, with the dealer picker;
                    // warehouse and goods are disabled because UC_Inquiry.LoadReport takes only
                    // those two values.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = true;
                    r_txtRptSerial.Enabled = true;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_DealerSelector.Enabled = true;
                    r_GoodsSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //ليست تامين كنندگان يك كالاي خاص
                else if (r_CmbBoxRptTitle.SelectedIndex == 17)
                {
                    // Title 17 reads one goods item; only the goods picker is enabled, as for
                    // titles 7 and 20.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = true;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //کاردکس تعدادی کالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 18)
                {
                    // Title 18 enables warehouse, goods and the date range. Besides the two dates,
                    // the show branch derives a third, the first day of the start date's Shamsi
                    // year, and passes all three.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = true;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = true;
                    r_txtFirstDate.Enabled = true;
                    r_lblEndDate.Enabled = true;
                    r_txtEndDate.Enabled = true;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = true;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //گردش کالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 19)
                {
                    // Title 19 enables warehouse and date range without goods, so the show branch
                    // sends the warehouse and dates but no goods id.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = true;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = true;
                    r_txtFirstDate.Enabled = true;
                    r_lblEndDate.Enabled = true;
                    r_txtEndDate.Enabled = true;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //ليست ريالي تامين كنندگان  يك كالاي خاص
                else if (r_CmbBoxRptTitle.SelectedIndex == 20)
                {
                    // Title 20 enables only the goods picker, like title 17; its show branch calls
                    // UC_GoodsProvierList_Goods_WithAvgPrice instead.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = true;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //گردش ریالی کالا به سرجمع رسید و حواله
                else if (r_CmbBoxRptTitle.SelectedIndex == 21)
                {
                    // Titles 21 and 22 share the inputs of title 19, warehouse and date range, and
                    // likewise compute a year-start date at show time.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = true;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = true;
                    r_txtFirstDate.Enabled = true;
                    r_lblEndDate.Enabled = true;
                    r_txtEndDate.Enabled = true;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //گردش كل ريالي كالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 22)
                {
                    // Same enabled set as title 21; only the report type called in the show branch
                    // differs.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = true;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = true;
                    r_txtFirstDate.Enabled = true;
                    r_lblEndDate.Enabled = true;
                    r_txtEndDate.Enabled = true;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //کاردکس ریالی کالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 23)
                {
                    // Title 23 mirrors title 18, warehouse, goods and date range, and its show
                    // branch passes the same three dates in the same order.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = false;
                    r_txtRptSerial.Enabled = false;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = true;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = true;
                    r_txtFirstDate.Enabled = true;
                    r_lblEndDate.Enabled = true;
                    r_txtEndDate.Enabled = true;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = true;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

                //ليست رسيدهاي قيمت گذاري نشده
                else if (r_CmbBoxRptTitle.SelectedIndex == 24)
                {
                    // Titles 24 and 25 list only the ImportKind names with no appended entry, so
                    // the combo holds exactly as many entries as AllTypes yields, and the other
                    // two handlers act only on indexes below 9.
                    r_CmbBoxRptType.Items.Clear();
                    foreach (ImportKind filkind in ImportKind.AllTypes)
                        r_CmbBoxRptType.Items.Add(filkind.NameFA);
                    // Selecting index 0 raises the type handler, whose title 24/25 branch enables
                    // the warehouse alone.
                    r_CmbBoxRptType.SelectedIndex = 0;
                    r_CmbBoxRptType.Enabled = true;
                }

                //ليست كالاهاي فاقد قيمت
                else if (r_CmbBoxRptTitle.SelectedIndex == 25)
                {
                    // Same list as title 24; the show branch then queries goods without a price
                    // instead of receipts.
                    r_CmbBoxRptType.Items.Clear();
                    foreach (ImportKind filkind in ImportKind.AllTypes)
                        r_CmbBoxRptType.Items.Add(filkind.NameFA);
                    r_CmbBoxRptType.SelectedIndex = 0;
                    r_CmbBoxRptType.Enabled = true;
                }

                //ليست حواله هاي قيمت گذاري نشده
                else if (r_CmbBoxRptTitle.SelectedIndex == 26)
                {
                    // Title 26 lists only the ExportKind names; the other handlers act on indexes
                    // below 10, and the show branch passes the index cast to byte as the export
                    // kind.
                    r_CmbBoxRptType.Items.Clear();
                    foreach (ExportKind filKind in ExportKind.AllTypes)
                        r_CmbBoxRptType.Items.Add(filKind.NameFA);
                    r_CmbBoxRptType.SelectedIndex = 0;
                    r_CmbBoxRptType.Enabled = true;
                }

                //جدول مقايسه اي استعلام بهاء به تفكيك كالا
                else if (r_CmbBoxRptTitle.SelectedIndex == 27)
                {
                    // Title 27 needs only the inquiry number typed in the serial box; all pickers,
                    // warehouse included, are disabled.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = true;
                    r_txtRptSerial.Enabled = true;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;

                }

                //جدول مقايسه اي استعلام بها به ترتيب قيمت پيشنهادي كل
                else if (r_CmbBoxRptTitle.SelectedIndex == 28)
                {
                    // Same inputs as title 27; the two titles differ only in which comparison
                    // report the show branch opens.
                    r_CmbBoxRptType.Items.Clear();
                    r_CmbBoxRptType.Enabled = false;

                    r_lblRptSerial.Enabled = true;
                    r_txtRptSerial.Enabled = true;
                    r_lblDate.Enabled = false;
                    r_txtDate.Enabled = false;
                    r_SuppliantSelector.Enabled = false;
                    r_CostCenterSelector.Enabled = false;
                    r_StockSelector.Enabled = false;
                    r_ReceiverSelector.Enabled = false;
                    r_lblFirstDate.Enabled = false;
                    r_txtFirstDate.Enabled = false;
                    r_lblEndDate.Enabled = false;
                    r_txtEndDate.Enabled = false;
                    r_DealerSelector.Enabled = false;
                    r_GoodsSelector.Enabled = false;
                    r_lblCurrentDate.Enabled = false;
                    r_txtCurrentDate.Enabled = false;
                    r_lblInDate.Enabled = false;
                    r_txtInDate.Enabled = false;
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Refines the enabled inputs once a sub-type is chosen. It runs on any change of the type
        /// combo, including the title handler's programmatic selection of index 0, and reads the
        /// title index first because the same type index means different reports: index 10 is the
        /// receiver view under title 4 but has no branch under title 3. Titles without sub-types
        /// match no branch, so their flags stay as the title handler set them.
        /// </summary>
        private void r_CmbBoxRptType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //اقلام وارده به انبار

                if (r_CmbBoxRptTitle.SelectedIndex == 3)
                {
                    // Below 9 is one of the import kinds: only the warehouse is enabled, matching
                    // the kind-based show branch, which sends warehouse and kind but no dates. A
                    // SelectedIndex of -1 also satisfies this test.
                    if (r_CmbBoxRptType.SelectedIndex < 9)// بر اساس نوع وارده
                    {
                        r_StockSelector.Enabled = true;
                        r_lblCurrentDate.Enabled = false;
                        r_txtCurrentDate.Enabled = false;
                        r_lblRptSerial.Enabled = false;
                        r_txtRptSerial.Enabled = false;
                        r_lblFirstDate.Enabled = false;
                        r_txtFirstDate.Enabled = false;
                        r_lblEndDate.Enabled = false;
                        r_txtEndDate.Enabled = false;
                        r_lblDate.Enabled = false;
                        r_txtDate.Enabled = false;
                        r_SuppliantSelector.Enabled = false;
                        r_CostCenterSelector.Enabled = false;
                        r_DealerSelector.Enabled = false;
                        r_GoodsSelector.Enabled = false;
                        r_ReceiverSelector.Enabled = false;
                        r_lblInDate.Enabled = false;
                        r_txtInDate.Enabled = false;
                    }
                    else if (r_CmbBoxRptType.SelectedIndex == 9)//تحویلدهنده
                    {
                        // Index 9 is the appended by-deliverer entry: warehouse and dealer are
                        // enabled. The date boxes stay disabled, yet the show branch for this
                        // entry passes the start and end dates to the query, so it receives their
                        // current values.
                        r_StockSelector.Enabled = true;
                        r_lblCurrentDate.Enabled = false;
                        r_txtCurrentDate.Enabled = false;
                        r_lblRptSerial.Enabled = false;
                        r_txtRptSerial.Enabled = false;
                        r_lblFirstDate.Enabled = false;
                        r_txtFirstDate.Enabled = false;
                        r_lblEndDate.Enabled = false;
                        r_txtEndDate.Enabled = false;
                        r_lblDate.Enabled = false;
                        r_txtDate.Enabled = false;
                        r_lblInDate.Enabled = false;
                        r_txtInDate.Enabled = false;
                        r_GoodsSelector.Enabled = false;
                        r_CostCenterSelector.Enabled = false;
                        r_DealerSelector.Enabled = true;
                        r_ReceiverSelector.Enabled = false;
                        r_SuppliantSelector.Enabled = false;
                    }
                }

                //اقلام صادره از انبار
                if (r_CmbBoxRptTitle.SelectedIndex == 4)
                {
                    // Export kinds below 10 enable the warehouse and the date range, all three of
                    // which the kind-based show branch sends.
                    if (r_CmbBoxRptType.SelectedIndex < 10)
                    {
                        r_StockSelector.Enabled = true;
                        r_lblCurrentDate.Enabled = false;
                        r_txtCurrentDate.Enabled = false;
                        r_lblRptSerial.Enabled = false;
                        r_txtRptSerial.Enabled = false;
                        r_lblDate.Enabled = false;
                        r_txtDate.Enabled = false;
                        r_lblFirstDate.Enabled = true;
                        r_txtFirstDate.Enabled = true;
                        r_lblEndDate.Enabled = true;
                        r_txtEndDate.Enabled = true;
                        r_CostCenterSelector.Enabled = false;
                        r_DealerSelector.Enabled = false;
                        r_GoodsSelector.Enabled = false;
                        r_ReceiverSelector.Enabled = false;
                        r_SuppliantSelector.Enabled = false;
                        r_lblInDate.Enabled = false;
                        r_txtInDate.Enabled = false;

                    }

                    //بر اساس تحويل گيرنده
                    else if (r_CmbBoxRptType.SelectedIndex == 10)
                    {
                        // Index 10, by receiver: the receiver picker joins the warehouse and the
                        // date range; the show branch requires the receiver's SelectedId to be 1
                        // or more.
                        r_StockSelector.Enabled = true;
                        r_lblCurrentDate.Enabled = false;
                        r_txtCurrentDate.Enabled = false;
                        r_ReceiverSelector.Enabled = true;
                        r_lblRptSerial.Enabled = false;
                        r_txtRptSerial.Enabled = false;
                        r_lblDate.Enabled = false;
                        r_txtDate.Enabled = false;
                        r_lblFirstDate.Enabled = true;
                        r_txtFirstDate.Enabled = true;
                        r_lblEndDate.Enabled = true;
                        r_txtEndDate.Enabled = true;
                        r_CostCenterSelector.Enabled = false;
                        r_DealerSelector.Enabled = false;
                        r_GoodsSelector.Enabled = false;
                        r_SuppliantSelector.Enabled = false;
                        r_lblInDate.Enabled = false;
                        r_txtInDate.Enabled = false;
                    }
                    else if (r_CmbBoxRptType.SelectedIndex == 11)
                    {
                        // Index 11 is the rial variant of the receiver view and enables exactly
                        // the same inputs as index 10; only the report called at show time
                        // differs.
                        r_StockSelector.Enabled = true;
                        r_lblCurrentDate.Enabled = false;
                        r_txtCurrentDate.Enabled = false;
                        r_ReceiverSelector.Enabled = true;
                        r_lblRptSerial.Enabled = false;
                        r_txtRptSerial.Enabled = false;
                        r_lblDate.Enabled = false;
                        r_txtDate.Enabled = false;
                        r_lblFirstDate.Enabled = true;
                        r_txtFirstDate.Enabled = true;
                        r_lblEndDate.Enabled = true;
                        r_txtEndDate.Enabled = true;
                        r_CostCenterSelector.Enabled = false;
                        r_DealerSelector.Enabled = false;
                        r_GoodsSelector.Enabled = false;
                        r_SuppliantSelector.Enabled = false;
                        r_lblInDate.Enabled = false;
                        r_txtInDate.Enabled = false;
                    }
                    //بر اساس مركز هزينه
                    else if (r_CmbBoxRptType.SelectedIndex == 12)
                    {
                        // Index 12, by cost center: the cost-center picker replaces the receiver
                        // picker, which is explicitly disabled here because the previous type may
                        // have been 10 or 11 and left it enabled.
                        r_StockSelector.Enabled = true;
                        r_lblCurrentDate.Enabled = false;
                        r_txtCurrentDate.Enabled = false;
                        r_CostCenterSelector.Enabled = true;
                        r_ReceiverSelector.Enabled = false;
                        r_lblRptSerial.Enabled = false;
                        r_txtRptSerial.Enabled = false;
                        r_lblDate.Enabled = false;
                        r_txtDate.Enabled = false;
                        r_lblFirstDate.Enabled = true;
                        r_txtFirstDate.Enabled = true;
                        r_lblEndDate.Enabled = true;
                        r_txtEndDate.Enabled = true;
                        r_DealerSelector.Enabled = false;
                        r_GoodsSelector.Enabled = false;
                        r_SuppliantSelector.Enabled = false;
                        r_lblInDate.Enabled = false;
                        r_txtInDate.Enabled = false;
                    }
                }

                // Both purchase-list views read the warehouse and the date range, so indexes 0 and
                // 1 share one branch.
                if (r_CmbBoxRptTitle.SelectedIndex == 8)
                {
                    if (r_CmbBoxRptType.SelectedIndex == 0 || r_CmbBoxRptType.SelectedIndex == 1)
                    {
                        r_StockSelector.Enabled = true;
                        r_lblFirstDate.Enabled = true;
                        r_lblEndDate.Enabled = true;
                        r_txtFirstDate.Enabled = true;
                        r_txtEndDate.Enabled = true;

                        r_lblCurrentDate.Enabled = false;
                        r_txtCurrentDate.Enabled = false;
                        r_lblRptSerial.Enabled = false;
                        r_txtRptSerial.Enabled = false;
                        r_lblDate.Enabled = false;
                        r_txtDate.Enabled = false;
                        r_CostCenterSelector.Enabled = false;
                        r_DealerSelector.Enabled = false;
                        r_GoodsSelector.Enabled = false;
                        r_ReceiverSelector.Enabled = false;
                        r_SuppliantSelector.Enabled = false;
                        r_lblInDate.Enabled = false;
                        r_txtInDate.Enabled = false;
                    }
                }

                //گزارش قيمت گذاري نشده
                if (r_CmbBoxRptTitle.SelectedIndex == 24 || r_CmbBoxRptTitle.SelectedIndex == 25)
                {
                    // Import kinds for the unpriced receipts list and the goods-without-price list.
                    // Only the warehouse is read.
                    if (r_CmbBoxRptType.SelectedIndex < 9)
                    {
                        r_StockSelector.Enabled = true;
                        r_lblCurrentDate.Enabled = false;
                        r_txtCurrentDate.Enabled = false;
                        r_lblRptSerial.Enabled = false;
                        r_txtRptSerial.Enabled = false;
                        r_lblFirstDate.Enabled = false;
                        r_txtFirstDate.Enabled = false;
                        r_lblEndDate.Enabled = false;
                        r_txtEndDate.Enabled = false;
                        r_lblDate.Enabled = false;
                        r_txtDate.Enabled = false;
                        r_SuppliantSelector.Enabled = false;
                        r_CostCenterSelector.Enabled = false;
                        r_DealerSelector.Enabled = false;
                        r_GoodsSelector.Enabled = false;
                        r_ReceiverSelector.Enabled = false;
                        r_lblInDate.Enabled = false;
                        r_txtInDate.Enabled = false;
                    }
                }

                // Unpriced-export kinds below 10 enable only the warehouse; unlike title 4's
                // kinds, no dates are enabled because the show branch for title 26 sends none.
                if (r_CmbBoxRptTitle.SelectedIndex == 26)
                {
                    if (r_CmbBoxRptType.SelectedIndex < 10)
                    {
                        r_StockSelector.Enabled = true;
                        r_lblCurrentDate.Enabled = false;
                        r_txtCurrentDate.Enabled = false;
                        r_lblRptSerial.Enabled = false;
                        r_txtRptSerial.Enabled = false;
                        r_lblDate.Enabled = false;
                        r_txtDate.Enabled = false;
                        r_lblFirstDate.Enabled = false;
                        r_txtFirstDate.Enabled = false;
                        r_lblEndDate.Enabled = false;
                        r_txtEndDate.Enabled = false;
                        r_CostCenterSelector.Enabled = false;
                        r_DealerSelector.Enabled = false;
                        r_GoodsSelector.Enabled = false;
                        r_ReceiverSelector.Enabled = false;
                        r_SuppliantSelector.Enabled = false;
                        r_lblInDate.Enabled = false;
                        r_txtInDate.Enabled = false;
                    }
                }

            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Runs the report for the current title and type. Each title has its own if block rather
        /// than an else-if, but only one can match since the index holds one value; the block
        /// checks the ids and text its report needs, shows the shared message through CallSendError
        /// and returns when one is missing, then either fills a report's DataSource from a query
        /// list and calls ShowPreview, or passes the values to a report type's static LoadReport.
        /// </summary>
        private void btn_ShowReport_Click(object sender, EventArgs e)
        {
            // As in the other handlers the catch only rethrows, so an int.Parse failure or a query
            // exception propagates unchanged and no report opens.
            try
            {
                //خريد کالا
                if (r_CmbBoxRptTitle.SelectedIndex == 0)
                {

                    // SelectedStockId starts at -1, so a value below 1 means no warehouse was
                    // picked; CallSendError shows the message and return skips the query.
                    if (r_StockSelector.SelectedStockId < 1)
                    {
                        CallSendError("تمامي موارد بايد وارد گردد");
                        return;
                    }

                    // The query takes the warehouse id and Client.LogedUserT3Id; the returned list
                    // is assigned as the report's DataSource before ShowPreview opens the preview,
                    // so the preview renders that list.
                    List<RATES.BL.STK.RPT.PurchaseRequest> ws_rptPurachseReqst = RATES.BL.STK.RPT.PurchaseRequest.GetPurchaseRequestByStockId(r_StockSelector.SelectedStockId, Client.LogedUserT3Id);

                    UC_PurchaseRequest rptPurchaseRequest = new UC_PurchaseRequest();

                    rptPurchaseRequest.DataSource = ws_rptPurachseReqst;

                    rptPurchaseRequest.ShowPreview();

                }

                //حواله تحويل
                if (r_CmbBoxRptTitle.SelectedIndex == 1)
                {
                    // Only an empty text is rejected here; the mask allows digits only, so
                    // int.Parse below sees a digit string, though one beyond the int range throws
                    // OverflowException, which the catch rethrows.
                    if (r_txtRptSerial.Text == "")
                    {
                        CallSendError("تمامي موارد بايد وارد گردد");
                        return;
                    }

                    int serial = int.Parse(r_txtRptSerial.Text);

                    // The serial box defaults to "0", so an untouched box parses to 0 and this
                    // test skips the report silently, without the error message.
                    if (serial != 0)
                    {
                        List<rptGoodsExport> ws_rptGoodExport = rptGoodsExport.GetGoodsExportBySerial(serial, Client.LogedUserT3Id);

                        UC_GoodsExport rptGoodsExportReport = new UC_GoodsExport();

                        rptGoodsExportReport.DataSource = ws_rptGoodExport;

                        rptGoodsExportReport.ShowPreview();
                    }

                }

                //حواله انبار
                if (r_CmbBoxRptTitle.SelectedIndex == 2)
                {

                    // Warehouse and serial are both required; either one missing stops with the
                    // message.
                    if (r_StockSelector.SelectedStockId < 1 || r_txtRptSerial.Text == "")
                    {
                        CallSendError("تمامي موارد بايد وارد گردد");
                        return;
                    }

                    int serial = int.Parse(r_txtRptSerial.Text);

                    if (serial != 0)
                    {
                        // Serial goes first and the warehouse second in this call.
                        UC_ExportInventory.LoadReport(serial, r_StockSelector.SelectedStockId);
                    }
                }

                //اقلام وارده به انبار
                if (r_CmbBoxRptTitle.SelectedIndex == 3)
                {
                    //برااساس نوع وارده
                    if (r_CmbBoxRptType.SelectedIndex < 9)
                    {
                        // SelectedItem is null when the type list is empty or nothing is selected,
                        // so this also stops a run before any kind is chosen.
                        if (r_StockSelector.SelectedStockId < 1 || r_CmbBoxRptType.SelectedItem == null)
                        {
                            CallSendError("تمامي موارد بايد وارد گردد");
                            return;
                        }

                        // The combo index is cast to byte and sent as the import kind, so the kind
                        // value sent is the entry's position in ImportKind.AllTypes; the third
                        // entry, for example, is sent as 2.
                        List<GoodsImport_ImportKind> ws_rptGoodsImport_ImportKind = GoodsImport_ImportKind.GetGoodsImport_ImportKindByStockIdByTypeImport(r_StockSelector.SelectedStockId, (byte)r_CmbBoxRptType.SelectedIndex, Client.LogedUserT3Id);

                        UC_GoodsImport_kindImport rptGoodsImport_ImportKind = new UC_GoodsImport_kindImport();

                        rptGoodsImport_ImportKind.DataSource = ws_rptGoodsImport_ImportKind;

                        rptGoodsImport_ImportKind.ShowPreview();
                    }
                    //برااساس تحويلدهنده
                    if (r_CmbBoxRptType.SelectedIndex == 9)
                    {
                        // Index 9 additionally needs a dealer; the dealer's SelectedId is -1 until
                        // one is picked, because Load sets it so.
                        if (r_StockSelector.SelectedStockId < 1 || r_DealerSelector.SelectedId < 1 || r_CmbBoxRptType.SelectedItem == null)
                        {
                            CallSendError("تمامي موارد بايد وارد گردد");
                            return;
                        }

                        // ValidatedDateHS.Miladi.Date converts the Shamsi entry to a Gregorian date
                        // at midnight.
                        List<GoodsImport_Dealer> ws_rptGoodsImport_Dealer = GoodsImport_Dealer.GetGoodsImport_DealerByStockIdAndDealerId(r_StockSelector.SelectedStockId, r_DealerSelector.SelectedId,
                                                                                                                                          Client.LogedUserT3Id, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);

                        RATES_STK_XtraRptGoodsImport_Dealer rptGoodsImport_Dealer = new RATES_STK_XtraRptGoodsImport_Dealer();

                        rptGoodsImport_Dealer.DataSource = ws_rptGoodsImport_Dealer;

                        rptGoodsImport_Dealer.ShowPreview();

                    }
                }

                //كالهاي صادره از انبار
                if (r_CmbBoxRptTitle.SelectedIndex == 4)
                {
                    //بر اساس نوع خروجی
                    if (r_CmbBoxRptType.SelectedIndex < 10)
                    {
                        // Same kind check as title 3 but with its own message text; the date boxes
                        // are enabled for these kinds and are sent below.
                        if (r_StockSelector.SelectedStockId < 1 || r_CmbBoxRptType.SelectedItem == null)
                        {
                            CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                            return;
                        }

                        // The index goes through (byte) and then (int), so the kind reaches the
                        // query as an int equal to its position in ExportKind.AllTypes; the start
                        // and end dates follow the kind, then Client.LogedUserT3Id.
                        List<GoodsExport_ExportKind> goodsExport_ExportKindList = GoodsExport_ExportKind.GetGoodsExport_ExportKindByStockIdAndKindExport(r_StockSelector.SelectedStockId, (int)(byte)r_CmbBoxRptType.SelectedIndex,
                                                                                                                                                          r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date, Client.LogedUserT3Id);

                        UC_GoodsExport_ExportKind rptGoodsExport_ExportKind = new UC_GoodsExport_ExportKind();

                        rptGoodsExport_ExportKind.DataSource = goodsExport_ExportKindList;

                        rptGoodsExport_ExportKind.ShowPreview();
                    }

                    //بر اساس تحويل گيرنده
                    if (r_CmbBoxRptType.SelectedIndex == 10)
                    {
                        // Receiver views need warehouse and receiver ids of 1 or more; Load sets
                        // the receiver to -1, so this check fails until a choice is made.
                        if (r_StockSelector.SelectedStockId < 1 || r_ReceiverSelector.SelectedId < 1 || r_CmbBoxRptType.SelectedItem == null)
                        {
                            CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                            return;
                        }

                        // UC_GoodExport_Receiver here and UC_GoodsExport_ReceiverWithFee for index
                        // 11 take the same four values in the same order: warehouse, receiver,
                        // start date, end date.
                        UC_GoodExport_Receiver.LoadReport(r_StockSelector.SelectedStockId, r_ReceiverSelector.SelectedId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);
                    }

                    //بر اساس تحويل گيرنده فيلد ريالي
                    if (r_CmbBoxRptType.SelectedIndex == 11)
                    {
                        if (r_StockSelector.SelectedStockId < 1 || r_ReceiverSelector.SelectedId < 1 || r_CmbBoxRptType.SelectedItem == null)
                        {
                            CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                            return;
                        }

                        UC_GoodsExport_ReceiverWithFee.LoadReport(r_StockSelector.SelectedStockId, r_ReceiverSelector.SelectedId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);

                    }

                    //بر اساس مركز هزينه
                    if (r_CmbBoxRptType.SelectedIndex == 12)
                    {
                        // Cost-center view follows the same pattern, with
                        // r_CostCenterSelector.SelectedId in place of the receiver id.
                        if (r_StockSelector.SelectedStockId < 1 || r_CostCenterSelector.SelectedId < 1 || r_CmbBoxRptType.SelectedItem == null)
                        {
                            CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                            return;
                        }

                        UC_GoodsExport_CostCenter.LoadReport(r_StockSelector.SelectedStockId, r_CostCenterSelector.SelectedId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);
                    }
                }

                //ليست مانده هاي كالاهاي موجود در انبار
                if (r_CmbBoxRptTitle.SelectedIndex == 5)
                {
                    // Only the warehouse is checked; the dates are taken as they stand.
                    if (r_StockSelector.SelectedStockId < 1)
                    {
                        CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    //For Search in HSDate 

                    HSDate IstDate = new HSDate(r_txtFirstDate.YearSH, 1, 1, true);

                    // The range starts at the year-start date built from the start box's YearSH,
                    // not at the start date itself: a start date of 1402/05/10 gives 1402/01/01
                    // here, while the end date is used as entered.
                    UC_GoodsQuantity.LoadReport(r_StockSelector.SelectedStockId, IstDate.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);
                }

                //کالاهاي رزرو شده
                if (r_CmbBoxRptTitle.SelectedIndex == 6)
                {
                    if (r_StockSelector.SelectedStockId < 1)
                    {
                        CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    UC_ReservedGoods.LoadReport(r_StockSelector.SelectedStockId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);
                }

                //ليست كالاهاي مشابه
                if (r_CmbBoxRptTitle.SelectedIndex == 7)
                {
                    // Only the goods id is needed; below 1 means no goods chosen.
                    if (r_GoodsSelector.SelectedId < 1)
                    {
                        CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    // The goods id is passed as the first argument and Client.LogedUserT3Id as the
                    // second; the result list feeds the report's DataSource as in title 0.
                    List<ReplacingGoods> ws_rptReplacingGoods = ReplacingGoods.GetReplacingGoodsByStockIdAndDealerId(r_GoodsSelector.SelectedId, Client.LogedUserT3Id);

                    UC_ReplacingGoods rptReplacingGoods = new UC_ReplacingGoods();

                    rptReplacingGoods.DataSource = ws_rptReplacingGoods;

                    rptReplacingGoods.ShowPreview();
                }

                //ليست خريد كالا
                if (r_CmbBoxRptTitle.SelectedIndex == 8)
                {
                    //به تفكيك رسيد
                    if (r_CmbBoxRptType.SelectedIndex == 0)
                    {
                        // Besides the warehouse and a selected type, this check also tests the
                        // start and end date texts before either purchase-list report runs.
                        if (r_StockSelector.SelectedStockId < 1 || r_CmbBoxRptType.SelectedItem == null || r_txtEndDate.Text == " " || r_txtFirstDate.Text == "")
                        {
                            CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                            return;
                        }

                        // Index 0 opens the by-receipt report here and index 1 the by-goods report
                        // below, with identical arguments.
                        UC_ImportedPurchaseRequestByImport.LoadReport(r_StockSelector.SelectedStockId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);

                    }

                    //به تفكيك كالا
                    if (r_CmbBoxRptType.SelectedIndex == 1)
                    {
                        if (r_StockSelector.SelectedStockId < 1 || r_CmbBoxRptType.SelectedItem == null || r_txtEndDate.Text == " " || r_txtFirstDate.Text == "")
                        {
                            CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                            return;
                        }

                        UC_ImportedPurchaseRequestByGoods.LoadReport(r_StockSelector.SelectedStockId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);

                    }
                }

                //ليست خريد كالاي خاص از فروشندگان
                if (r_CmbBoxRptTitle.SelectedIndex == 9)
                {
                    // Warehouse and goods are required; the dates are passed without a check.
                    if (r_StockSelector.SelectedStockId < 1 || r_GoodsSelector.SelectedId < 1)
                    {
                        CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    UC_GoodsPurchaseOfProvider.LoadReport(r_StockSelector.SelectedStockId, r_GoodsSelector.SelectedId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);
                }

                //ليست خريد كالا از فروشنده خاص
                if (r_CmbBoxRptTitle.SelectedIndex == 10)
                {
                    // Warehouse and dealer are required; the dealer's SelectedId is the second
                    // argument of the report call.
                    if (r_StockSelector.SelectedStockId < 1 || r_DealerSelector.SelectedId < 1)
                    {
                        CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    UC_SpecifyProviderGoodsPurchased.LoadReport(r_StockSelector.SelectedStockId, r_DealerSelector.SelectedId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);
                }

                //ليست درخواستهاي خريد به تفكيك كالا
                if (r_CmbBoxRptTitle.SelectedIndex == 11)
                {
                    if (r_StockSelector.SelectedStockId < 1 || r_GoodsSelector.SelectedId < 1)
                    {
                        CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    UC_PurchaseRequest_Goods.LoadReport(r_StockSelector.SelectedStockId, r_GoodsSelector.SelectedId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);
                }

                //ليست درخواستهاي خريد
                if (r_CmbBoxRptTitle.SelectedIndex == 12)
                {
                    // Only the warehouse is required; the goods picker is not read for this title.
                    if (r_StockSelector.SelectedStockId < 1)
                    {
                        CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    UC_PurchaseRequestList.LoadReport(r_StockSelector.SelectedStockId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date);
                }

                //ليست تامين كنندگان كالا
                if (r_CmbBoxRptTitle.SelectedIndex == 13)
                {
                    // The report type's LoadReport is called with no arguments, so nothing on the
                    // panel affects this report.
                    UC_GoodsProviderList.LoadReport();
                }

                //رسيد و تحويل مستقيم كالا
                if (r_CmbBoxRptTitle.SelectedIndex == 14)
                {
                    // Warehouse and serial are required; a zero serial is then skipped without a
                    // message, as in titles 1 and 2.
                    if (r_StockSelector.SelectedStockId < 1 || r_txtRptSerial.Text == "")
                    {
                        CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    int serial = int.Parse(r_txtRptSerial.Text);

                    if (serial != 0)
                    {
                        // Argument order here is warehouse then serial, the reverse of title 2's
                        // call.
                        UC_ImportExport.LoadReport(r_StockSelector.SelectedStockId, serial);
                    }
                }

                //رسيد كالا
                if (r_CmbBoxRptTitle.SelectedIndex == 15)
                {
                    if (r_StockSelector.SelectedStockId < 1 || r_txtRptSerial.Text == "")
                    {
                        CallSendError("تمامي موارد جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    // The parsed serial is used as the import list id; 0 is not filtered here and
                    // is sent as is.
                    int filImportListId = int.Parse(r_txtRptSerial.Text);

                    UC_GoodsImport.LoadReport(r_StockSelector.SelectedStockId, filImportListId);
                }

                //استعلام بها
                if (r_CmbBoxRptTitle.SelectedIndex == 16)
                {
                    // The inquiry needs the serial text and a dealer id of 1 or more.
                    if (r_txtRptSerial.Text == "" || r_DealerSelector.SelectedId < 1)
                    {
                        CallSendError("تمامي موارد جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    int inquiryId = int.Parse(r_txtRptSerial.Text);

                    // The serial box's number is used as the inquiry id, with the dealer id
                    // second.
                    UC_Inquiry.LoadReport(inquiryId, r_DealerSelector.SelectedId);
                }

                //ليست تامين كنندگان يك كالاي خاص
                if (r_CmbBoxRptTitle.SelectedIndex == 17)
                {
                    if (r_GoodsSelector.SelectedId < 1)
                    {
                        CallSendError("تمامي موارد جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    UC_GoodsProviderList_Goods.LoadReport(r_GoodsSelector.SelectedId);
                }

                //کاردکس تعدادی کالا
                if (r_CmbBoxRptTitle.SelectedIndex == 18)
                {
                    // The count cardex needs both warehouse and goods ids of 1 or more.
                    if (r_StockSelector.SelectedStockId < 1 || r_GoodsSelector.SelectedId < 1)
                    {
                        CallSendError("تمامي موارد بايد وارد گردد");
                        return;
                    }

                    //For Search in HSDate 

                    HSDate IstDate = new HSDate(r_txtFirstDate.YearSH, 1, 1, true);
                    // Receives the start and end dates plus, last, the year-start date derived
                    // from the start box's year.
                    UC_Cardex.LoadReport(r_StockSelector.SelectedStockId, r_GoodsSelector.SelectedId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date, IstDate.Miladi.Date);
                }

                //گردش کالا
                if (r_CmbBoxRptTitle.SelectedIndex == 19)
                {
                    if (r_StockSelector.SelectedStockId < 1)
                    {
                        CallSendError("تمامي موارد بايد وارد گردد");
                        return;
                    }

                    //For Search in HSDate 

                    HSDate IstDate = new HSDate(r_txtFirstDate.YearSH, 1, 1, true);
                    // Argument order is warehouse, start date, end date, then the year-start date;
                    // titles 21 and 22 call their reports with the same order.
                    UC_GoodsActivity.LoadReport(r_StockSelector.SelectedStockId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date, IstDate.Miladi.Date);

                }

                //ليست ريالي تامين كنندگان  يك كالاي خاص
                if (r_CmbBoxRptTitle.SelectedIndex == 20)
                {
                    if (r_GoodsSelector.SelectedId < 1)
                    {
                        CallSendError("تمامي موارد جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    // Only the goods id is sent; no warehouse or dates are read for this title.
                    UC_GoodsProvierList_Goods_WithAvgPrice.LoadReport(r_GoodsSelector.SelectedId);
                }

                //گردش ريالي كالا به سرجمع رسيد و حواله
                if (r_CmbBoxRptTitle.SelectedIndex == 21)
                {
                    if (r_StockSelector.SelectedStockId < 1)
                    {
                        CallSendError("تمامي موارد بايد وارد گردد");
                        return;
                    }

                    //For Search in HSDate 

                    HSDate IstDate = new HSDate(r_txtFirstDate.YearSH, 1, 1, true);
                    UC_GoodsActivity_WithFeeByImportExport.LoadReport(r_StockSelector.SelectedStockId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date, IstDate.Miladi.Date);
                }

                //گردش کل ريالي كالا
                if (r_CmbBoxRptTitle.SelectedIndex == 22)
                {
                    if (r_StockSelector.SelectedStockId < 1)
                    {
                        CallSendError("تمامي موارد بايد وارد گردد");
                        return;
                    }

                    //For Search in HSDate 

                    HSDate IstDate = new HSDate(r_txtFirstDate.YearSH, 1, 1, true);
                    UC_GoodsActivityWithFee.LoadReport(r_StockSelector.SelectedStockId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date, IstDate.Miladi.Date);
                }

                //کاردکس ریالی کالا
                if (r_CmbBoxRptTitle.SelectedIndex == 23)
                {
                    // Like title 18, the rial cardex needs both warehouse and goods ids.
                    if (r_StockSelector.SelectedStockId < 1 || r_GoodsSelector.SelectedId < 1)
                    {
                        CallSendError("تمامي موارد بايد وارد گردد");
                        return;
                    }

                    //For Search in HSDate 

                    HSDate IstDate = new HSDate(r_txtFirstDate.YearSH, 1, 1, true);
                    UC_CardexWithFee.LoadReport(r_StockSelector.SelectedStockId, r_GoodsSelector.SelectedId, r_txtFirstDate.ValidatedDateHS.Miladi.Date, r_txtEndDate.ValidatedDateHS.Miladi.Date, IstDate.Miladi.Date);
                }

                //ليست رسيدهاي قيمت گذاري نشده
                if (r_CmbBoxRptTitle.SelectedIndex == 24)
                {
                    // The combo for this title holds only ImportKind names, so this below-9 test
                    // gates the kinds; an index of 9 or more runs nothing and shows no message.
                    if (r_CmbBoxRptType.SelectedIndex < 9)
                    {
                        if (r_StockSelector.SelectedStockId < 1 || r_CmbBoxRptType.SelectedItem == null)
                        {
                            CallSendError("تمامي موارد بايد وارد گردد");
                            return;
                        }

                        // As in title 3, the combo index cast to byte is the import kind sent to
                        // the query, with the warehouse id first.
                        List<RptImportListWithOutFee> rtpImportList = RptImportListWithOutFee.GetImportLitWithOutFeeByStockIdByTypeImport(r_StockSelector.SelectedStockId, (byte)r_CmbBoxRptType.SelectedIndex, Client.LogedUserT3Id);

                        UC_ImportListWithOutFee rptImportListWithOutFee = new UC_ImportListWithOutFee();

                        rptImportListWithOutFee.DataSource = rtpImportList;

                        rptImportListWithOutFee.ShowPreview();
                    }
                }

                //ليست كالاهاي فاقد قيمت
                if (r_CmbBoxRptTitle.SelectedIndex == 25)
                {
                    if (r_CmbBoxRptType.SelectedIndex < 9)
                    {
                        if (r_StockSelector.SelectedStockId < 1 || r_CmbBoxRptType.SelectedItem == null)
                        {
                            CallSendError("تمامي موارد بايد وارد گردد");
                            return;
                        }

                        // Same arguments as title 24, but this query returns goods lacking a price
                        // rather than receipts.
                        List<RptGoodsListWithOutFee> rptGoodsListWithOutFee = RptGoodsListWithOutFee.GetGoodsLitWithOutFeeByStockIdByTypeImport(r_StockSelector.SelectedStockId, (byte)r_CmbBoxRptType.SelectedIndex, Client.LogedUserT3Id);

                        UC_GoodsListWithOutFee rptImportListWithOutFee = new UC_GoodsListWithOutFee();

                        rptImportListWithOutFee.DataSource = rptGoodsListWithOutFee;

                        rptImportListWithOutFee.ShowPreview();

                    }
                }

                //ليست حواله هاي قيمت گذاري نشده
                if (r_CmbBoxRptTitle.SelectedIndex == 26)
                {
                    //برااساس نوع صادره
                    if (r_CmbBoxRptType.SelectedIndex < 10)
                    {
                        // Export kinds are tested below 10, matching title 4's kind range.
                        if (r_StockSelector.SelectedStockId < 1 || r_CmbBoxRptType.SelectedItem == null)
                        {
                            CallSendError("تمامي موارد لازم جهت اخذ گزارش بايد وارد گردد");
                            return;
                        }

                        // The combo index cast to byte goes to the query as the export kind, its
                        // position in ExportKind.AllTypes.
                        List<RptExportListWithOutFee> rptExportListWithOutFee = RptExportListWithOutFee.GetExportLitWithOutFeeByStockIdByTypeImport(r_StockSelector.SelectedStockId, (byte)r_CmbBoxRptType.SelectedIndex, Client.LogedUserT3Id);

                        UC_ExportListWithOutFee rptExportListWithOutFee_Demo = new UC_ExportListWithOutFee();

                        rptExportListWithOutFee_Demo.DataSource = rptExportListWithOutFee;

                        rptExportListWithOutFee_Demo.ShowPreview();

                    }

                }

                //جدول مقايسه اي استعلام بهاء به تفكيك كالا
                if (r_CmbBoxRptTitle.SelectedIndex == 27)
                {
                    // Only the serial text is required; it is parsed as the inquiry id.
                    if (r_txtRptSerial.Text == "")
                    {
                        CallSendError("تمامي موارد جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    int inquiryID = int.Parse(r_txtRptSerial.Text);

                    // Unlike the serial-based stock reports, 0 is not filtered here and is passed
                    // on.
                    UC_ComparativeInquiryPerGoods.LoadReport(inquiryID);
                }

                //جدول مقايسه اي استعلام بها به ترتيب قيمت پيشنهادي كل
                if (r_CmbBoxRptTitle.SelectedIndex == 28)
                {
                    if (r_txtRptSerial.Text == "")
                    {
                        CallSendError("تمامي موارد جهت اخذ گزارش بايد وارد گردد");
                        return;
                    }

                    int inquiryID = int.Parse(r_txtRptSerial.Text);

                    // Same parse and call pattern as title 27, with the total-price comparison
                    // report.
                    UC_ComparetiveInquiryByTotalPrice.LoadReport(inquiryID);
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs once the control loads: fills the date boxes, then selects title 0, which raises
        /// the title handler and sets the panel to title 0's inputs before the user acts.
        /// </summary>
        private void UC_ReportForm_Load(object sender, EventArgs e)
        {
            // Current and end dates both get today and the start date the first day of the current
            // Shamsi year, through HSDate's string conversion, so range reports default to year to
            // date.
            r_txtCurrentDate.Text = (string)HSDate.Now;
            r_txtFirstDate.Text = (string)HSDate.Now.FirstDayOfYear;
            r_txtEndDate.Text = (string)HSDate.Now;
            // Set after the dates so the title handler starts from filled boxes; the designer
            // leaves the title combo unselected, so this assignment is a change and raises the
            // handler.
            r_CmbBoxRptTitle.SelectedIndex = 0;
            // No dealer is preset; the dealer-based reports ask the user to pick one.
            r_DealerSelector.SelectedId = -1;
            // No receiver is preset; the receiver-based export reports ask the user to pick one.
            r_ReceiverSelector.SelectedId = -1;
        }
    }
}

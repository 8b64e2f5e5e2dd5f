/*
 * Sends budget performance amounts for a chosen month range to a web API through a modal dialog.
 * The constructor loads the user's RatesPlusSettings, and its server address decides whether any
 * web calls are made. On OK, btnOK_Click validates the Solar Hijri month range and asks the API
 * which basis to use, budget or cost. It then loads matching BudgetPerformance rows for that range
 * and posts each row in turn. The wait form started at the top of the handler is stopped on every
 * exit path, the catch included.
 */
namespace RATES.UI.CRDT.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Text;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using TELVEVIO.DATA.Types;
    using System.Windows.Forms;
    using RATES.BL;
    using System.Net;
    using TELVEVIO.DATA.Interfaces;
    using RATES.BL.CRDT.RatesPlus;
    
    public class frmBudgetPerformanceValue : TELVEVIO.UI.Forms.BaseForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainsOfAllCredit;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarButtonItem iSelect;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem iSaveToHTML;
        private DevExpress.XtraBars.BarButtonItem iSaveToXLS;
        private DevExpress.XtraBars.BarButtonItem iSaveToXML;
        private DevExpress.XtraBars.BarButtonItem iSaveToTXT;
        private DevExpress.XtraBars.BarButtonItem iResetForm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private TELVEVIO.UI.Controls.LabelT labelT2;
        /// <summary>
        /// Both month combos hold a placeholder at index 0 followed by the twelve Solar Hijri
        /// months, so SelectedIndex 1 to 12 is the month number used by btnOK_Click and
        /// GetLastDayOfMonth.
        /// </summary>
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmb_FromMonth;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmb_ToMonth;
        private TELVEVIO.UI.Controls.LabelT labelT1;

        /// <summary>
        /// Replaced by GetData in the constructor; only ServerAddress is read from it, to decide
        /// whether the web calls run.
        /// </summary>
        private RatesPlusSettings Data = new RatesPlusSettings();

        public frmBudgetPerformanceValue()
        {
            InitializeComponent();

            this.GetData();
        }

        /// <summary>
        /// Shows the dialog modally and disposes it once it closes.
        /// </summary>
        public static void ShowForm(IWin32Window owner)
        {
            using (frmBudgetPerformanceValue form = new frmBudgetPerformanceValue())
            {
                form.ShowDialog();
            }
        }
        #region Methode

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait form is shown before validation, so each early return below stops it
                // before leaving.
                this.StartWaitForm();

                // Index 0 is the placeholder, so leaving either combo unselected aborts; a From
                // month equal to the To month passes and covers a single month.
                if (cmb_FromMonth.SelectedIndex == 0||cmb_ToMonth.SelectedIndex==0
                    )
                {
                    this.CallSendError("ماه عملکرد انتخاب نشده است.");
                    this.StopWaitForm();
                    return;
                }
                else if (cmb_FromMonth.SelectedIndex>cmb_ToMonth.SelectedIndex)
                {
                    this.CallSendError("ماه عملکرد به درستي انتخاب نشده است.");
                    this.StopWaitForm();
                    return;
                }
              
                // A null address is treated as empty, so one comparison against the empty string
                // covers both cases.
                string serverAddress = Data.ServerAddress!=null? Data.ServerAddress:"";
                string checkBudgetValue = "";
                if (serverAddress!="")
                {
                WebClient webClient_ = new WebClient();
                 // The reply is the basis setting as text; "0" aborts here, and any other value is
                 // later parsed as an integer and compared with the Enum.Budget and Enum.Cost
                 // indexes.
                 checkBudgetValue = Encoding.UTF8.GetString(webClient_.DownloadData("http://localhost:46255/Api/Planning/BudgetPerformance/GetOption" + "?connectionString=" + RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char + "&financialCenterCode=" + RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code));
                    if (checkBudgetValue=="0")
                    {
                        this.CallSendError("مبناي مبلغ عملکرد در تنظيمات برنامه ريزي، نظام مالي نيست.");
                        this.StopWaitForm();
                        return;
                    }
                }
                else
                {
                    this.CallSendMessage("آدرس سرور موجود نيست");
                }
                // The range runs from day 1 of the From month to the last day of the To month,
                // both turned into Gregorian dates through Miladi; for example, From 1 and To 3
                // covers the first three months of the client year.
                DateTime FromMonth = new HSDate(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, cmb_FromMonth.SelectedIndex, 1, true).Miladi;
                DateTime ToMonth = GetLastDayOfMonth(cmb_ToMonth.SelectedIndex, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char).Miladi;
                List<BudgetPerformance> budgetPerformances = new List<BudgetPerformance>();
                // Budget basis loads through Load and cost basis through LoadCost; any other value
                // leaves the list empty, which ends in the no-data message.
                if (Convert.ToInt32(checkBudgetValue)==RATES.BL.CRDT.RatesPlus.Enum.Budget.Index )
                {
                    budgetPerformances = BudgetPerformance.Load(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, (int)RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear, FromMonth, ToMonth);
                }
                else if (Convert.ToInt32(checkBudgetValue) == RATES.BL.CRDT.RatesPlus.Enum.Cost.Index)
                {
                    budgetPerformances = BudgetPerformance.LoadCost(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, (int)RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear, FromMonth, ToMonth);
                }
                if (budgetPerformances.Count>0)
                {
                    if (serverAddress != "")
                    {
                        WebClient webClient = new WebClient();
                        // One request is sent per row; a coded reply stops the loop, and nothing
                        // here undoes the rows already posted before it.
                        foreach (BudgetPerformance item in budgetPerformances)
                        {
                            // The two-digit Duration is widened to a four-digit year: values below
                            // 75 get 1400 added and the rest get 1300, so 3 becomes 1403 while 98
                            // becomes 1398.
                            string results = Encoding.UTF8.GetString(webClient.DownloadData("http://localhost:46255/Api/Planning/BudgetPerformance/AddFromRates" + "?connectionString=" + RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char + "&fromMonth=" + cmb_FromMonth.SelectedIndex + "&toMonth=" + cmb_ToMonth.SelectedIndex + "&budgetRowCode=" + item.BudgetRowCode + "&financialCenterCode=" + item.FinancialCenterCode + "&sourceType=" + item.SourceType + "&activityCode=" + item.ActivityCode + "&duration=" + (item.Duration<75 ? 1400+item.Duration : 1300+item.Duration) + "&value=" + item.Value + "&type="+ checkBudgetValue));
                            // Replies arrive as JSON strings, hence the embedded quotes; codes
                            // "1", "2" and "3" each abort with their own error, and any other
                            // reply counts as success for that row.
                            if (results == "\"1\"")
                            {
                                this.CallSendError("اطلاعات انتقالي داراي داده تکراري است");
                                this.StopWaitForm();
                                return;
                            }
                            else if (results == "\"2\"")
                            {
                                this.CallSendError("ماه عملکرد به درستي انتخاب نشده است");
                                this.StopWaitForm();
                                return;
                            }
                            else if (results == "\"3\"")
                            {
                                this.CallSendError("تناظر بين شعبه داده انتقالي و مراکز مالي ايجاد نشده است");
                                this.StopWaitForm();
                                return;
                            }
                        }
                       
                        // Reached only when every row got a reply other than the three error
                        // codes.
                        this.CallSendMessage("با موفقيت انجام شد");
                    }
                    else
                    {
                        this.CallSendMessage("آدرس سرور موجود نيست");
                    }
                }
                else
                {
                    this.CallSendMessage("طي ماههاي انتخاب شده اطلاعاتي وجود ندارد");
                }
                this.StopWaitForm();
            }
            catch (Exception)
            {
                this.StopWaitForm();
                this.CallSendError("ارتباط برقرار نمی باشد");
            }          
           
        }

        /// <summary>
        /// Disposes the designer container, which owns imageList1, before the base form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the settings for the logged-in user by the Id read through IBaseObject; it runs
        /// once from the constructor, after InitializeComponent.
        /// </summary>
        private void GetData()
        {
            Data = RatesPlusSettings.Load(((IBaseObject)RATES.BL.Helper.BELDEVAN.Client.LogedUser).Id);
        }

        #endregion Methode

        /// <summary>
        /// Builds the last day of a Solar Hijri month: months 1 to 6 have 31 days and 7 to 11 have
        /// 30, while month 12 has 30 when HSDate.IsLeapYear is true and 29 otherwise; for example,
        /// month 12 of a non-leap year gives day 29.
        /// </summary>
        public HSDate GetLastDayOfMonth(int month, int year)
        {
            int lastDay;
            if (month <= 6)
                lastDay = 31;
            else
            {
                lastDay = 30;
                if (month == 12)
                {
                    if (HSDate.IsLeapYear(year))
                        lastDay = 30;
                    else
                        lastDay = 29;
                }
            }
            return new HSDate(year, month, lastDay, true);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
            this.iSelect = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iResetForm = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.labelT2 = new TELVEVIO.UI.Controls.LabelT();
            this.cmb_FromMonth = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.cmb_ToMonth = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.labelT1 = new TELVEVIO.UI.Controls.LabelT();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FromMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ToMonth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(351, 100);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 68);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(351, 32);
            this.panelControl1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(100, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ارسال";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(6, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            this.barDockControlBottom.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Location = new System.Drawing.Point(0, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 0);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Id = -1;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Id = -1;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // iSaveToHTML
            // 
            this.iSaveToHTML.Id = -1;
            this.iSaveToHTML.Name = "iSaveToHTML";
            // 
            // iSaveToXLS
            // 
            this.iSaveToXLS.Id = -1;
            this.iSaveToXLS.Name = "iSaveToXLS";
            // 
            // iSaveToXML
            // 
            this.iSaveToXML.Id = -1;
            this.iSaveToXML.Name = "iSaveToXML";
            // 
            // iSaveToTXT
            // 
            this.iSaveToTXT.Id = -1;
            this.iSaveToTXT.Name = "iSaveToTXT";
            // 
            // iSelect
            // 
            this.iSelect.Id = -1;
            this.iSelect.Name = "iSelect";
            // 
            // iRefresh
            // 
            this.iRefresh.Id = -1;
            this.iRefresh.Name = "iRefresh";
            // 
            // iResetForm
            // 
            this.iResetForm.Id = -1;
            this.iResetForm.Name = "iResetForm";
            // 
            // iClose
            // 
            this.iClose.Id = -1;
            this.iClose.Name = "iClose";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = -1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 2;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.23288F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.76712F));
            this.raTableLayoutPanel1.Controls.Add(this.labelT2, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.cmb_FromMonth, 1, 0);
            this.raTableLayoutPanel1.Controls.Add(this.cmb_ToMonth, 1, 1);
            this.raTableLayoutPanel1.Controls.Add(this.labelT1, 0, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 2;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(351, 68);
            this.raTableLayoutPanel1.TabIndex = 2;
            // 
            // labelT2
            // 
            this.labelT2.AutoEllipsis = false;
            this.labelT2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelT2.Location = new System.Drawing.Point(245, 37);
            this.labelT2.Name = "labelT2";
            this.labelT2.Size = new System.Drawing.Size(103, 28);
            this.labelT2.TabIndex = 5;
            this.labelT2.TabStop = false;
            this.labelT2.Text = ": تا ماه ";
            this.labelT2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelT2.UseMnemonic = true;
            // 
            // cmb_FromMonth
            // 
            this.cmb_FromMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_FromMonth.EditValue = "انتخاب نشده است";
            this.cmb_FromMonth.EnterMoveNextControl = true;
            this.cmb_FromMonth.Location = new System.Drawing.Point(3, 3);
            this.cmb_FromMonth.Name = "cmb_FromMonth";
            this.cmb_FromMonth.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_FromMonth.Properties.Appearance.Options.UseFont = true;
            this.cmb_FromMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_FromMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_FromMonth.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmb_FromMonth.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_FromMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_FromMonth.Properties.Items.AddRange(new object[] {
            "انتخاب نشده است",
            "فروردين",
            "ارديبهشت",
            "خرداد",
            "تير",
            "مرداد",
            "شهريور",
            "مهر",
            "آبان",
            "آذز",
            "دي",
            "بهمن",
            "اسفند"});
            this.cmb_FromMonth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_FromMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_FromMonth.Size = new System.Drawing.Size(236, 20);
            this.cmb_FromMonth.TabIndex = 2;
            // 
            // cmb_ToMonth
            // 
            this.cmb_ToMonth.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmb_ToMonth.EditValue = "انتخاب نشده است";
            this.cmb_ToMonth.EnterMoveNextControl = true;
            this.cmb_ToMonth.Location = new System.Drawing.Point(3, 37);
            this.cmb_ToMonth.Name = "cmb_ToMonth";
            this.cmb_ToMonth.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ToMonth.Properties.Appearance.Options.UseFont = true;
            this.cmb_ToMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_ToMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_ToMonth.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmb_ToMonth.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_ToMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ToMonth.Properties.Items.AddRange(new object[] {
            "انتخاب نشده است",
            "فروردين",
            "ارديبهشت",
            "خرداد",
            "تير",
            "مرداد",
            "شهريور",
            "مهر",
            "آبان",
            "آذز",
            "دي",
            "بهمن",
            "اسفند"});
            this.cmb_ToMonth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_ToMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_ToMonth.Size = new System.Drawing.Size(236, 20);
            this.cmb_ToMonth.TabIndex = 3;
            // 
            // labelT1
            // 
            this.labelT1.AutoEllipsis = false;
            this.labelT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelT1.Location = new System.Drawing.Point(245, 3);
            this.labelT1.Name = "labelT1";
            this.labelT1.Size = new System.Drawing.Size(103, 28);
            this.labelT1.TabIndex = 4;
            this.labelT1.TabStop = false;
            this.labelT1.Text = ":از ماه ";
            this.labelT1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelT1.UseMnemonic = true;
            // 
            // frmBudgetPerformanceValue
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 100);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "ارسال عملکرد ريالي";
            this.Name = "frmBudgetPerformanceValue";
            this.Text = "ارسال عملکرد ريالي";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FromMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ToMonth.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Designer
    }
}

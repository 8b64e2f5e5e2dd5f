/*
 * Checks each row of an accounting document for balances that go against the account's nature, and
 * shows the result for each row in a grid. SetDoc wraps the document's rows and binds them to the
 * grid. DoCheck then runs BeginCheck on the calling thread. BeginCheck first totals TotalBed minus
 * TotalBes per DataId for accounts whose nature is not 2. It then walks the rows again with a
 * running total, asks the server for a figure only when a DataId's document total already breaks
 * its rule, and sets each row's IsTrueRow. The shared continueCheck flag is polled in every loop
 * while Application.DoEvents pumps messages, so the cancel button or closing the control can stop
 * a run; isChecking blocks re-entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RATES.BL.Acc;
using static RATES.BL.Helper.BELDEVAN;
using TELVEVIO.UI.Controls;
using TORRITRA.BL.Acc;





namespace TORRITRA.UI.ACC.Controls
{    
    /// <summary>
    /// نمايش صحت رديف هاي حسابداري
    /// </summary>
    public class UC_ACC_BedBesConflict : BaseControl
    {
        /// <summary>
        /// The document given to SetDoc; only its T3Id is read here, and it is passed on to the
        /// server query.
        /// </summary>
        AccDoc docinform;
        /// <summary>
        /// Wrappers built by SetDoc from the document's RowsLoaded, in the same order; this list is
        /// the grid's data source, so IsTrueRow and Detail changes show after RefreshDataSource.
        /// </summary>
        List<AccDocRow_BedBesConflict> list;        

        /// <summary>
        /// Year given to SetDoc, forwarded unchanged to GetConflictData.
        /// </summary>
        byte year;
          
        /// <summary>
        /// Per-DataId figures for one check run: LocalValue is the whole document's net (TotalBed
        /// minus TotalBes), LocalValue2 is the running net up to the current row, and ServerValue
        /// is the server's figure. Nature 0 must not go below zero and nature 1 must not go above
        /// zero.
        /// </summary>
        class ValueData
        {
            internal ValueData()
            {
                ServerValue = 0;
                LocalValue = 0;
                LocalValue2 = 0;
                // A nature of 2 matches no rule in the properties below; BeginCheck overwrites it
                // with the account's nature.
                Nature = 2; // بدهکار- بستانکار
                LoadedFromServer = false;
            }

            public double ServerValue { get; set; }
            public double LocalValue { get; set; }
            public double LocalValue2 { get; set; }
            public byte Nature { get; set; }
            public bool LoadedFromServer { get; set; }
            public bool TryToLoadFromServer
            {
                get
                {
                    // The server is asked at most once per entry, and only when the document's own
                    // net already breaks the rule: nature 0 with LocalValue -200 asks, while
                    // nature 0 with +50 never asks and keeps ServerValue at 0.
                    return (!LoadedFromServer) &&
                           ((Nature == 0 && LocalValue < 0) || (Nature == 1 && LocalValue > 0));
                }
            }
            /// <summary>
            /// خلاف در کل سند
            /// </summary>
            public bool HasSumConflict
            {
                get
                {
                    // With ServerValue still 0 this reduces to the sign of LocalValue, so an entry
                    // that never reached the server is never in conflict.
                    return (Nature == 0 && ServerValue + LocalValue < 0) ||
                        (Nature == 1 && ServerValue + LocalValue > 0);
                }
            }
            /// <summary>
            /// @با تاباریخ
            /// </summary>
            public bool HasTillRowConflict
            {
                get
                {
                    // A row is flagged only if both the document total and the running total up to
                    // that row break the rule. Example, nature 0, rows +100 then -300, server 50:
                    // the total is 50-200=-150; row 1 gives 50+100=150 and passes, and row 2 gives
                    // 50-200=-150 and fails.
                    return HasSumConflict &&
                        (
                        (Nature == 0 && ServerValue + LocalValue2 < 0) ||
                        (Nature == 1 && ServerValue + LocalValue2 > 0)
                        );
                }
            }
        }

        #region متدها

        /// <summary>
        /// ایجاد کنترل UC_ACC_BedBesConflict
        /// </summary>
        public UC_ACC_BedBesConflict()
        {
            InitializeComponent();
            
            // Images 0 and 1 of imageList1 become the checked and unchecked pictures of the
            // read-only editor shown in the IsTrueRow column.
            repositoryItemCheckEdit1.PictureChecked = imageList1.Images[0];
            repositoryItemCheckEdit1.PictureUnchecked = imageList1.Images[1];
        }

        /// <summary>
        /// Shows text in the status label, adding the 1-based row number unless index is -1 (index
        /// 4 appends 5). It also focuses that grid row and refreshes the grid; any exception is
        /// swallowed so that a status update never stops a check.
        /// </summary>
        private void SetStat(string text, int index)
        {
            try
            {
                LBProcess.Text = text + (index == -1 ? "" : (index + 1).ToString());

                gridView1.FocusedRowHandle = index;
                // Pumping messages here repaints the label and lets a cancel click be handled in
                // the middle of a loop.
                Application.DoEvents();

                grdDocMain.RefreshDataSource();
            }
            catch { }
        }

        /// <summary>
        /// شروع کنترل داشتن خلاف ماهیت
        /// </summary>
        void BeginCheck()
        {
            // Reset for each run; once btnCancel_Click clears it, every remaining row in both
            // loops returns at once.
            continueCheck = true;
            
            // Keyed by DataId, so rows sharing a DataId share one total and at most one server
            // call.
            Dictionary<string, ValueData> dataDic = new Dictionary<string, ValueData>();

            base.StartWaitForm();
            int i = 0;
            list.ForEach(
                row =>
                {
                    if (!continueCheck)
                        return;
                    try
                    {
                        if (row.ACCCode.Nature != 2) // بدهکار- بستانکار
                        {
                            // اگر ایتم در لیست بود مقدار آنرا ویرایش میکنیم
                            // اگر نبود آنرا اضافه میکنیم.
                            ValueData data;
                            if (dataDic.TryGetValue(row.DataId, out data))
                            {
                                data.LocalValue += (row.TotalBed - row.TotalBes);
                            }
                            else
                            {
                                data = new ValueData();
                                data.LocalValue = (row.TotalBed - row.TotalBes); // مجموع محلی رديف                                 
                                data.ServerValue = 0; // قبل از این تاریخ در سرور خلاف ماهیتی ندارد
                                data.Nature = row.ACCCode.Nature;
                                data.LoadedFromServer = false;

                                dataDic.Add(row.DataId, data);
                            }

                            // @با تاباریخ:
                            // در جلوتر درصورتی که این حساب قبلا کنترل خلاف ماهیت 
                            // شده باشد (و در این تاریخ نیز مشکوک باشد) دوباره به
                            // سرور مراجعه نمی کنیم.
                        }
                    }
                    catch (Exception excError)
                    {
                        // خطای ما
                        row.Detail = excError.Message + Environment.NewLine + row.Detail;
                        // The error is put in front of the row's Detail so it shows in the grid,
                        // and the loop goes on with the next row.
                        SetStat(excError.Message, list.IndexOf(row));
                    }
                    // Messages are pumped on rows 0, 20, 40 and so on, because i++ yields the
                    // value before it is incremented.
                    if (i++ % 20 == 0)
                        Application.DoEvents();
                });
            base.StopWaitForm();

            // بررسی ارقام غیر موثر
            System.Threading.Thread thCheckUnEffective = new System.Threading.Thread(CheckUnEffective);
            // Marks nature 2 rows on a separate thread while the second pass below runs.
            thCheckUnEffective.Start();

            // چک بدهکار-بستانکار بودن حسابهای سند
            // یک حساب بدهکار-بستانکار
            // باید در انتهای تاریخ خود (@با تاباریخ یعنی طرف دگر روز سند) و 
            // به تفکیک تفصیلی ها و مرکز هزینه بدهکار باشد.
            int iConfCount = 0;
            // Counter reset for the DoEvents throttle of the second pass.
            i = 0;
            list.ForEach(
                row =>
                {
                    if (!continueCheck)  
                        return;
                    SetStat("در حال پردازش رديف ",list.IndexOf(row));
                    Application.DoEvents();
                    try
                    {
                        if (row.ACCCode.Nature != 2) // بدهکار- بستانکار
                        {
                            // The first pass added an entry for every DataId whose row did not
                            // throw there; a missing key falls into the catch below and is
                            // recorded in Detail.
                            ValueData data = dataDic[row.DataId];
                            
                            // LocalValue is already final after the first pass, so this test gives
                            // the same answer for every row of a DataId, and the first such row
                            // makes the single fetch.
                            if (data.TryToLoadFromServer)
                            {
                                // درخواست خلاف ماهیت از سرور برای حساب فعلی
                                // تاریخ مورد پرسش آخر روز سند فعلی میباشد
                                data.ServerValue = AccDocRow_BedBesConflict.GetConflictData(row, docinform.T3Id, year, RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
                                data.LoadedFromServer = true;
                            }
                            // جمع کل انتهای تاریخ (با تاریخ طرف دگر)
                            data.LocalValue2 += (row.TotalBed - row.TotalBes);

                            // وقتی کل مبلغ سند اشتباه نباشد (در طرف بستانکار مانده داخلی صفر است)
                            // دیگر دلیلی برای ادامه کنترل نداریم
                            if (data.HasTillRowConflict)
                            {
                                row.IsTrueRow = false;
                                iConfCount++;
                            }
                            else
                            {
                                // Set on every run, so a row flagged in an earlier run is cleared
                                // if it now passes.
                                row.IsTrueRow = true;
                            }
                        }
                        else
                        {
                            // آن دسته از حسابها که بدهکار-بستانکار نیستند.
                            // راوال نیست (تسویه یا بدلی)
                        }
                    }
                    catch (Exception excError)
                    {
                        // خطای ما
                        row.Detail = excError.Message + Environment.NewLine + row.Detail;
                        SetStat(excError.Message, list.IndexOf(row));
                    }

                    if (i++ % 20 == 0)
                        Application.DoEvents();
                });
            // After a cancel with no conflicts found, neither message is shown, and the stop
            // message from btnCancel_Click stays on the label.
            if (iConfCount > 0)
            {
                SetStat("تعداد " + iConfCount.ToString() + " خلاف ماهيت وجود دارد.", -1);                
            }
            else if (continueCheck)
            {                
                SetStat("در اين سند خلاف ماهيت وجود ندارد", -1);
            }

            // Cleared so that a later cancel click does nothing and CheckUnEffective stops marking
            // rows if it is still running.
            continueCheck = false;
        }
        /// <summary>
        /// بررسی ارقام غیر موثر (تسویه هی)
        /// </summary>
        void CheckUnEffective()
        {
            // Only nature 2 rows are touched; each one is marked true while continueCheck is set,
            // and errors on a row are ignored.
            int i = 0;
            list.ForEach(
                row =>
                {
                    try
                    {
                        if (continueCheck)
                            if (row.ACCCode.Nature == 2) // بدلی- تسویه
                            {
                                // برای این ارقام نیازی به کنترل نداریم
                                row.IsTrueRow = true;
                            }                        
                    }
                    catch { }
                    
                    if (i++ % 20 == 0)
                        Application.DoEvents();
                });            
        }
        /// <summary>
        /// دادن اطلاعات مربوط به سند 
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="year"></param>
        public void SetDoc(AccDoc doc, byte year)
        {
            try
            {
                this.year = year;

                base.StartWaitForm();
                docinform = doc;

                // Calling SetDoc again replaces the list and rebinds the grid, which drops the
                // results of any earlier run.
                list = new List<AccDocRow_BedBesConflict>();
                doc.RowsLoaded.ForEach(
                    row =>
                    {
                        list.Add(new AccDocRow_BedBesConflict(row));
                    }
                    );

                grdDocMain.DataSource = list;
                
                base.StopWaitForm();
            }
            catch (Exception excError)
            {
                // The wait form is stopped on failure too, and the error then goes to the base
                // error handler.
                base.StopWaitForm();
                base.CallSendError(excError);
            }
        }
        /// <summary>
        /// شروع کنترل داشتن خلاف ماهیت
        /// </summary>        
        public void DoCheck()
        {
            Application.DoEvents();
            // Blocks a second run started while the first is still pumping messages through
            // DoEvents.
            if (isChecking)
                return;

            //چک
            isChecking = true;
            btnCancel.Enabled = true;
            btnBeginCheck.Enabled = false;            
            //پردازش
            try
            {
                Application.DoEvents();
                // Runs synchronously, and the button states below are restored whether the check
                // finishes, is cancelled or throws.
                BeginCheck();
            }
            catch (Exception excError)
            {
                base.CallSendError(excError);
            }
            //چک
            isChecking = false;
            btnCancel.Enabled = false;
            btnBeginCheck.Enabled = true;
            // Excel export becomes available once a check has run.
            btnExcel.Enabled = true;
            Application.DoEvents();
        }
        #endregion

        #region رویدادها
        private void btnBeginCheck_Click(object sender, EventArgs e)
        {
            DoCheck();
        }

        #region متغییرها
        bool continueCheck;
        bool isChecking;
        #endregion
        // show tool tip when mouse over a cell
        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Negative handles such as the header or empty area return early and leave any
                // open tooltip as it is.
                if (gridView1.CalcHitInfo(e.Location).RowHandle < 0) return;
                if (gridView1.CalcHitInfo(e.Location).InRowCell)
                {
                    if (gridView1.CalcHitInfo(e.Location).Column == colIsBedBesConflictChecked)
                    {
                        AccDocRow_BedBesConflict obj=
                            gridView1.GetRow(gridView1.CalcHitInfo(e.Location).RowHandle)as AccDocRow_BedBesConflict;
                        // Shows for 1000 ms at the pointer a message chosen by the row's IsTrueRow
                        // value.
                        if (obj.IsTrueRow)
                        {
                            toolTip1.Show("خلاف ماهيت ندارد", this,
                                new Point(e.X, e.Y), 1000);
                        }
                        else
                        {//اشتباه
                            toolTip1.Show("خلاف ماهيت دارد", this,
                                new Point(e.X, e.Y), 1000);
                        }
                    }
                }
                else
                    toolTip1.Hide(this);
            }
            catch { }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only while a check is running; the focused row is the one SetStat last
                // focused, so the message names the row where processing stopped.
                if (continueCheck)
                {
                    continueCheck = false;
                    int i = gridView1.FocusedRowHandle;
                    if (i >= 0)
                        SetStat(" پردازش سند در رديف " + (i + 1).ToString() + " متوقف شد.", i);
                }
            }
            catch { }
        }
        /// <summary>
        /// دگمه بستن پنجره
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// بستن پنجره
        /// </summary>        
        private void UC_ACC_BedBesConflict_ClosingEvent(Control control, ref bool cancel)
        {
            // Closing the control stops a running check the same way the cancel button does.
            btnCancel_Click(null,null);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Hands gridView1 and btnExcel to the base ExcelOuput helper for the row type.
            base.ExcelOuput<AccDocRow_BedBesConflict>(gridView1, btnExcel, true);
        }
        #endregion
        

        #region Visual Studio Generated Code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_BedBesConflict));
            this.btnBeginCheck = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.LBProcess = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grdDocMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMadrak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateHS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonyRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckDateHS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVahed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBedM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBesM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearMonthCodeString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBedBesConflictChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTotalValueString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdDocMain);
            this.pnlBase.Controls.Add(this.panel2);
            this.pnlBase.Size = new System.Drawing.Size(671, 347);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Abort.png");
            this.imgListBase.Images.SetKeyName(1, "Beband.png");
            this.imgListBase.Images.SetKeyName(2, "Confirm.png");
            this.imgListBase.Images.SetKeyName(3, "Xls.png");
            this.imgListBase.Images.SetKeyName(4, "Control.png");
            // 
            // btnBeginCheck
            // 
            this.btnBeginCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBeginCheck.Enabled = false;
            this.btnBeginCheck.ImageIndex = 4;
            this.btnBeginCheck.ImageList = this.imgListBase;
            this.btnBeginCheck.Location = new System.Drawing.Point(165, 3);
            this.btnBeginCheck.Name = "btnBeginCheck";
            this.btnBeginCheck.Size = new System.Drawing.Size(75, 24);
            this.btnBeginCheck.TabIndex = 0;
            this.btnBeginCheck.Text = "بررسي";
            this.btnBeginCheck.ToolTip = "بررسي وجود خلاف ماهيت";
            this.btnBeginCheck.Click += new System.EventHandler(this.btnBeginCheck_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnExcel);
            this.panel2.Controls.Add(this.LBProcess);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnBeginCheck);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 312);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(671, 35);
            this.panel2.TabIndex = 0;
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExcel.Enabled = false;
            this.btnExcel.ImageIndex = 3;
            this.btnExcel.ImageList = this.imgListBase;
            this.btnExcel.Location = new System.Drawing.Point(246, 3);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 24);
            this.btnExcel.TabIndex = 2;
            this.btnExcel.Text = "اکسل";
            this.btnExcel.ToolTip = "دريافت فايل اکسل از اطلاعات جدول";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // LBProcess
            // 
            this.LBProcess.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LBProcess.Appearance.Options.UseFont = true;
            this.LBProcess.Appearance.Options.UseTextOptions = true;
            this.LBProcess.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LBProcess.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LBProcess.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LBProcess.Dock = System.Windows.Forms.DockStyle.Right;
            this.LBProcess.Location = new System.Drawing.Point(327, 0);
            this.LBProcess.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.LBProcess.Name = "LBProcess";
            this.LBProcess.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LBProcess.Size = new System.Drawing.Size(344, 35);
            this.LBProcess.TabIndex = 1;
            this.LBProcess.ToolTip = "وضعيت عمليات";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.ImageIndex = 1;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "ببند";
            this.btnClose.ToolTip = "بستن پنجره";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.ImageList = this.imgListBase;
            this.btnCancel.Location = new System.Drawing.Point(84, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.ToolTip = "انصراف از ادامه عمليات";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grdDocMain
            // 
            this.grdDocMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grdDocMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocMain.Location = new System.Drawing.Point(0, 0);
            this.grdDocMain.MainView = this.gridView1;
            this.grdDocMain.Name = "grdDocMain";
            this.grdDocMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdDocMain.Size = new System.Drawing.Size(671, 312);
            this.grdDocMain.TabIndex = 5;
            this.grdDocMain.TabStop = false;
            this.grdDocMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ActiveFilterEnabled = false;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(182)))), ((int)(((byte)(148)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(240)))), ((int)(((byte)(222)))));
            this.gridView1.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNo,
            this.colCode1,
            this.colName,
            this.colCCCode,
            this.colOrganUnitName,
            this.colOrganUnitId,
            this.colPCode,
            this.colT1code,
            this.colT2Code,
            this.colT2Id,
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
            this.colYearMonthCodeString,
            this.colTotalValueString,
            this.colIsBedBesConflictChecked});
            this.gridView1.GridControl = this.grdDocMain;
            this.gridView1.GroupPanelText = " ";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
            // 
            // colRowNo
            // 
            this.colRowNo.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRowNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNo.Caption = "رديف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNo.MinWidth = 10;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.OptionsColumn.AllowEdit = false;
            this.colRowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.AllowMove = false;
            this.colRowNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRowNo.OptionsColumn.ReadOnly = true;
            this.colRowNo.SummaryItem.FieldName = "NoRow";
            this.colRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNo.Visible = true;
            this.colRowNo.VisibleIndex = 5;
            this.colRowNo.Width = 41;
            // 
            // colCode1
            // 
            this.colCode1.AppearanceCell.Options.UseTextOptions = true;
            this.colCode1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCode1.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode1.Caption = "كد حساب";
            this.colCode1.FieldName = "CodeCode";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCode1.OptionsColumn.ReadOnly = true;
            this.colCode1.Visible = true;
            this.colCode1.VisibleIndex = 4;
            this.colCode1.Width = 114;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.Caption = "نام حساب";
            this.colName.FieldName = "CodeName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.ToolTip = "نام حساب (شرح حساب)";
            this.colName.Width = 243;
            // 
            // colCCCode
            // 
            this.colCCCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCCCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCCCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCCCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCCCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCCCode.Caption = "کد مركز هزينه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            this.colCCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCCCode.OptionsColumn.ReadOnly = true;
            this.colCCCode.Width = 96;
            // 
            // colOrganUnitName
            // 
            this.colOrganUnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colOrganUnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOrganUnitName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOrganUnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrganUnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrganUnitName.Caption = "نام واحد سازماني";
            this.colOrganUnitName.FieldName = "OrganUnitName";
            this.colOrganUnitName.Name = "colOrganUnitName";
            this.colOrganUnitName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOrganUnitName.OptionsColumn.ReadOnly = true;
            // 
            // colOrganUnitId
            // 
            this.colOrganUnitId.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrganUnitId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrganUnitId.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOrganUnitId.Caption = "شناسه واحد سازماني";
            this.colOrganUnitId.FieldName = "OrganUnitId";
            this.colOrganUnitId.Name = "colOrganUnitId";
            this.colOrganUnitId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOrganUnitId.OptionsColumn.ReadOnly = true;
            this.colOrganUnitId.Width = 142;
            // 
            // colPCode
            // 
            this.colPCode.AppearanceCell.Options.UseTextOptions = true;
            this.colPCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colPCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colPCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPCode.Caption = "پروژه";
            this.colPCode.FieldName = "ProjectCode";
            this.colPCode.Name = "colPCode";
            this.colPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPCode.OptionsColumn.ReadOnly = true;
            this.colPCode.Width = 74;
            // 
            // colT1code
            // 
            this.colT1code.AppearanceCell.Options.UseTextOptions = true;
            this.colT1code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT1code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT1code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1code.Caption = "تفصيل 1";
            this.colT1code.FieldName = "T1Code";
            this.colT1code.Name = "colT1code";
            this.colT1code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT1code.OptionsColumn.ReadOnly = true;
            this.colT1code.Visible = true;
            this.colT1code.VisibleIndex = 2;
            this.colT1code.Width = 115;
            // 
            // colT2Code
            // 
            this.colT2Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT2Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT2Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2Code.Caption = "کد اعتبار";
            this.colT2Code.FieldName = "T2Code";
            this.colT2Code.Name = "colT2Code";
            this.colT2Code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT2Code.OptionsColumn.ReadOnly = true;
            this.colT2Code.Width = 107;
            // 
            // colT2Id
            // 
            this.colT2Id.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2Id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2Id.Caption = "شناسه اعتبار";
            this.colT2Id.FieldName = "T2Id";
            this.colT2Id.Name = "colT2Id";
            this.colT2Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT2Id.OptionsColumn.ReadOnly = true;
            this.colT2Id.Width = 105;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT3Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.Caption = "كد استان";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.ToolTip = "كد استان (واحدتابعه)";
            this.colT3Code.Width = 63;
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
            this.colDetail.Visible = true;
            this.colDetail.VisibleIndex = 3;
            this.colDetail.Width = 186;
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
            // colMadrak
            // 
            this.colMadrak.AppearanceCell.Options.UseTextOptions = true;
            this.colMadrak.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMadrak.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colMadrak.AppearanceHeader.Options.UseTextOptions = true;
            this.colMadrak.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMadrak.Caption = "مدرك";
            this.colMadrak.FieldName = "Document";
            this.colMadrak.Name = "colMadrak";
            this.colMadrak.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMadrak.OptionsColumn.ReadOnly = true;
            this.colMadrak.Width = 69;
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
            // colMonyName
            // 
            this.colMonyName.AppearanceCell.Options.UseTextOptions = true;
            this.colMonyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMonyName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colMonyName.Caption = "نوع ارز";
            this.colMonyName.FieldName = "MonyName";
            this.colMonyName.Name = "colMonyName";
            this.colMonyName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMonyName.OptionsColumn.ReadOnly = true;
            this.colMonyName.Width = 58;
            // 
            // colMonyRatio
            // 
            this.colMonyRatio.Caption = "نرخ تسعير";
            this.colMonyRatio.FieldName = "MonyRatio";
            this.colMonyRatio.Name = "colMonyRatio";
            this.colMonyRatio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMonyRatio.OptionsColumn.ReadOnly = true;
            this.colMonyRatio.Width = 92;
            // 
            // colCheckNo
            // 
            this.colCheckNo.Caption = "شماره چك";
            this.colCheckNo.FieldName = "ChekNo";
            this.colCheckNo.Name = "colCheckNo";
            this.colCheckNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckNo.OptionsColumn.ReadOnly = true;
            this.colCheckNo.Width = 67;
            // 
            // colCheckDateHS
            // 
            this.colCheckDateHS.Caption = "تاريخ چك";
            this.colCheckDateHS.FieldName = "CheckDateHS";
            this.colCheckDateHS.Name = "colCheckDateHS";
            this.colCheckDateHS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckDateHS.OptionsColumn.ReadOnly = true;
            this.colCheckDateHS.Width = 80;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "مقدار";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Width = 47;
            // 
            // colVahed
            // 
            this.colVahed.Caption = "واحد";
            this.colVahed.Name = "colVahed";
            this.colVahed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVahed.OptionsColumn.ReadOnly = true;
            this.colVahed.Width = 32;
            // 
            // colTotalBedM
            // 
            this.colTotalBedM.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.colTotalBedM.AppearanceCell.Options.UseFont = true;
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
            this.colTotalBedM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBedM.Width = 125;
            // 
            // colTotalBesM
            // 
            this.colTotalBesM.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.colTotalBesM.AppearanceCell.Options.UseFont = true;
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
            this.colTotalBesM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBesM.Width = 125;
            // 
            // colYearMonthCodeString
            // 
            this.colYearMonthCodeString.AppearanceHeader.Options.UseTextOptions = true;
            this.colYearMonthCodeString.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYearMonthCodeString.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colYearMonthCodeString.Caption = "کدماه";
            this.colYearMonthCodeString.FieldName = "YearMonthCodeString";
            this.colYearMonthCodeString.Name = "colYearMonthCodeString";
            this.colYearMonthCodeString.OptionsColumn.ReadOnly = true;
            // 
            // colIsBedBesConflictChecked
            // 
            this.colIsBedBesConflictChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsBedBesConflictChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsBedBesConflictChecked.Caption = "صحت رديف";
            this.colIsBedBesConflictChecked.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsBedBesConflictChecked.FieldName = "IsTrueRow";
            this.colIsBedBesConflictChecked.Name = "colIsBedBesConflictChecked";
            this.colIsBedBesConflictChecked.ToolTip = "كنترل داشتن خلاف ماهيت";
            this.colIsBedBesConflictChecked.Visible = true;
            this.colIsBedBesConflictChecked.VisibleIndex = 0;
            this.colIsBedBesConflictChecked.Width = 25;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoWidth = true;
            this.repositoryItemCheckEdit1.Caption = "";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ReadOnly = true;
            this.repositoryItemCheckEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // colTotalValueString
            // 
            this.colTotalValueString.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.colTotalValueString.AppearanceCell.Options.UseFont = true;
            this.colTotalValueString.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalValueString.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalValueString.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalValueString.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalValueString.Caption = "مبلغ";
            this.colTotalValueString.FieldName = "TotalValueString";
            this.colTotalValueString.MinWidth = 125;
            this.colTotalValueString.Name = "colTotalValueString";
            this.colTotalValueString.OptionsColumn.AllowEdit = false;
            this.colTotalValueString.SummaryItem.DisplayFormat = "{0:n0} جمع بدهکار";
            this.colTotalValueString.SummaryItem.FieldName = "TotalBed";
            this.colTotalValueString.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalValueString.Visible = true;
            this.colTotalValueString.VisibleIndex = 1;
            this.colTotalValueString.Width = 184;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Confirm-04.png");
            this.imageList1.Images.SetKeyName(1, "Decline-05.png");
            // 
            // UC_ACC_BedBesConflict
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ACC_BedBesConflict";
            this.Size = new System.Drawing.Size(671, 347);
            this.ClosingEvent += new TELVEVIO.UI.ControlClosingHandler(this.UC_ACC_BedBesConflict_ClosingEvent);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnBeginCheck;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdDocMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colBed;
        private DevExpress.XtraGrid.Columns.GridColumn colBes;
        private DevExpress.XtraGrid.Columns.GridColumn colNBed;
        private DevExpress.XtraGrid.Columns.GridColumn colNBes;
        private DevExpress.XtraGrid.Columns.GridColumn colMadrak;
        private DevExpress.XtraGrid.Columns.GridColumn colDateHS;
        private DevExpress.XtraGrid.Columns.GridColumn colT1code;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Id;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colPCode;
        /// <summary>
        /// Column bound to IsTrueRow; the MouseMove handler compares the hit column against it to
        /// decide whether to show a tooltip.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsBedBesConflictChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colMonyName;
        private DevExpress.XtraGrid.Columns.GridColumn colMonyRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckDateHS;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colVahed;
        /// <summary>
        /// Status label written by SetStat.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl LBProcess;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalValueString;
        /// <summary>
        /// Read-only editor of the IsTrueRow column; its pictures are set in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ImageList imageList1;
        // دگمه انصراف
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBedM;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBesM;
        private DevExpress.XtraGrid.Columns.GridColumn colCCCode;
        private DevExpress.XtraGrid.Columns.GridColumn colYearMonthCodeString;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganUnitId;
        #endregion
    }
}

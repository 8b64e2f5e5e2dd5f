/*
 * Filters and displays a grid report of expense totals per unit, with Excel export. The
 * constructor fills a fiscal-year combo, and changing its selection resets the from and to date
 * boxes. Each of the four report buttons first checks the dates against the chosen year with
 * validateDateFromUI. It then builds the filter object `selected` through save() and passes that
 * object, YearFromComboBox, FDate, TDate and two flags to ACCRPTET.LoadRPTData. The returned list
 * becomes the grid's data source. save() must run before LoadRPTData, because `selected` is only
 * assigned there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.Linq;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.Utils;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Interfaces;
using RATES.BL;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls;
using TELVEVIO.IO.Helper;
using RATES.BL.CRDT;
using RATES.BL.ORG;
using RATES.BL.Helper;
using RATES.UI.CRDT.Controls;
using RATES.UI.ORG.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Acc.RPT;



namespace RATES.UI.ACC.Controls
{
    public class UC_ACC_RPT_ANALYSIS_ET : TELVEVIO.UI.Controls.BaseControl
    {
        #region CTORs

        public UC_ACC_RPT_ANALYSIS_ET()
        {
            InitializeComponent();
            // Reading this.Handle creates the control's window handle if it does not exist yet,
            // and its numeric value is appended to the label text.
            this.LableText = "گزارش هزينه هاي اداري و تشکيلاتي" + this.Handle;

            // Both group buttons are disabled in the designer and become usable only for a
            // logged-in user whose T3 has ISSetad set.
            if (BELDEVAN.Client.LogedUserT3.ISSetad)
            {
                btnGroupAsnadFi.Enabled = true;
                btnGroupAsnadPre.Enabled = true;


            }

            if (BELDEVAN.RUNTIME)
            {

                // The current four-digit year goes in first as a string. The earlier years are
                // added as ints, which GetItemText later turns into the same kind of text.
                cmbYears.Items.Add(BELDEVAN.Client.CurrenClientYear4Char.ToString());
                // The two-digit year is compared here. For a current year of 1393 (two-digit 93),
                // the loop adds 1392, 1391, 1390, 1389 and 1388, then stops because year reaches
                // 1388.
                if (int.Parse(BELDEVAN.Client.CurrenClientYear.ToString()) > 88)
                {
                    int year = BELDEVAN.Client.CurrenClientYear4Char;
                    while (year > 1388)
                    {
                        cmbYears.Items.Add(year - 1);
                        year--;


                    }
                }
                else
                {
                    // When the two-digit year is 88 or less, 1388 is the only year added after the
                    // current one.
                    cmbYears.Items.Add(1388);
                }
                cmbYears.Text = BELDEVAN.Client.CurrenClientYear4Char.ToString();

            }
        }


        #endregion

        #region PUBlIC_FIELD
        /// <summary>
        /// Holds the last two digits of the selected year. For example, "1393" becomes 93, and
        /// LoadRPTData receives that value.
        /// </summary>
        public byte YearFromComboBox = 88;
        /// <summary>
        /// Default dates only; every report handler and the year-change handler overwrite them
        /// before they are used.
        /// </summary>
        public DateTime FDate = DateTime.Parse("2000/01/01");
        public DateTime TDate = DateTime.Parse("2020 / 01 / 01");
        /// <summary>
        /// Returns true only when the from-date text is not after the to-date text and both texts
        /// start with the selected four-digit year. All three inputs turn red on failure and white
        /// on success. Example: with year 1393, "1393/01/01" to "1393/06/31" passes, but a to-date
        /// of "1394/01/01" fails the prefix test.
        /// </summary>
        public bool validateDateFromUI(TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date FRomDate, TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date ToDate)
        {

            bool issecond;
            bool isthird;
            bool rvalidate;
            // This is a string comparison of the texts, which follows date order while both use
            // the fixed yyyy/MM/dd shape. Only a result of exactly 1 marks the range as reversed;
            // every other result counts as in order.
            if (String.Compare(FRomDate.Text, ToDate.Text) == -1)
            { issecond = true; }
            else if (String.Compare(FRomDate.Text, ToDate.Text) == 0)
            { issecond = true; }
            else if (String.Compare(FRomDate.Text, ToDate.Text) == 1)
            { issecond = false; }
            else
            { issecond = true; }

            int YearFromUI = int.Parse(cmbYears.GetItemText(cmbYears.SelectedItem));

            if (!FRomDate.Text.StartsWith(YearFromUI.ToString(), StringComparison.Ordinal) || !ToDate.Text.StartsWith(YearFromUI.ToString(), StringComparison.Ordinal) || !issecond)
            {
                cmbYears.BackColor = System.Drawing.Color.Red;
                FRomDate.BackColor = System.Drawing.Color.Red;
                ToDate.BackColor = System.Drawing.Color.Red;
                rvalidate = false;
            }
            else
            {
                cmbYears.BackColor = System.Drawing.Color.White;
                FRomDate.BackColor = System.Drawing.Color.White;
                ToDate.BackColor = System.Drawing.Color.White;
                rvalidate = true;
            }

            return rvalidate;


        }

        #endregion

        #region EVENT HANDLERs


        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
        string t2manba;

        List<ACCRPTET> _Data;
        /// <summary>
        /// The filter object that save() builds and all four report handlers read; it is null until
        /// save() first runs.
        /// </summary>
        RATES.BL.CRDT.T2 selected;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel pnlEdit;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2bM;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BR;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BP;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BRH;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BAZ;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BD;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BF;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdData;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnAsliFi;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnGroupAsnadPre;
        private DevExpress.XtraEditors.SimpleButton btnAsliPre;
        private DevExpress.XtraEditors.SimpleButton btnGroupAsnadFi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date ab_ToDate;
        private System.Windows.Forms.GroupBox groupBox3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date ab_DateFrom;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbYears;
        private DevExpress.XtraGrid.Views.Grid.GridView grvData;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colET;
        private DevExpress.XtraGrid.Columns.GridColumn colHamloNaghl;
        private DevExpress.XtraGrid.Columns.GridColumn colTamiroNegahdari;
        private DevExpress.XtraGrid.Columns.GridColumn colTablighat;
        private DevExpress.XtraGrid.Columns.GridColumn colTashrifar;
        private DevExpress.XtraGrid.Columns.GridColumn colEnergy;
        private DevExpress.XtraGrid.Columns.GridColumn colMavad;
        private DevExpress.XtraGrid.Columns.GridColumn colGhardad;
        private DevExpress.XtraGrid.Columns.GridColumn colSayer;

        public void ShowMess()
        {
            // The message shows the two-digit year, such as 93, not the four-digit one.
            MessageBox.Show("تاریخ با سال مالی " + YearFromComboBox + "هم خوانی ندارد به بخش از تاریخ تا تاریخ دقت نمایید ");
        }
        /// <summary>
        /// Runs the report with flags (false, true). The other three handlers are the same except
        /// for these flags: btnAsliPre passes (false, false), btnGroupAsnadFi passes (true, true)
        /// and btnGroupAsnadPre passes (true, false).
        /// </summary>
        private void btnFilterAsloNahaee_Click(object sender, EventArgs e)
        {
            // Here save() runs before validation, so `selected` is rebuilt even when the dates are
            // then rejected. The other handlers call save() only after validation passes.
            save();
            // Substring(2) drops the first two digits, so "1393" becomes "93" and byte.Parse gives
            // 93.
            YearFromComboBox = byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem).Substring(2));
            if (!validateDateFromUI(ab_DateFrom, ab_ToDate))
            {
                ShowMess();
                // Clearing the grid on a rejected range keeps earlier results from standing beside
                // a filter that does not match them.
                this.grdData.DataSource = null;
                return;
            }
            FDate = ab_DateFrom.ValidatedDate;
            TDate = ab_ToDate.ValidatedDate;
            // Moving the end date to 23:00 lets rows stamped later on the last day fall inside the
            // range. For example, midnight of the to-day becomes 23:00 of that day.
            TDate = TDate.AddHours(23);
            byte YearFromApp = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear;
            // BeginDataUpdate pairs with EndDataUpdate below. Because the catch handles any
            // exception, the wait form is stopped and the grid update is ended on failure as well.
            grvData.BeginDataUpdate();
            StartWaitForm();
            try
            {
                // The source is cleared before loading, so the grid stays empty if LoadRPTData
                // throws.
                this.grdData.DataSource = null;

                _Data =
                       ACCRPTET.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id
                       , YearFromComboBox, false, true
                       , selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, FDate, TDate);

                this.grdData.DataSource = _Data;
            }
            catch (System.Exception ex)
            {
                // Only the exception message is passed on; the grid is left with no data source.
                CallSendError(ex.Message);
            }
            StopWaitForm();
            this.grvData.EndDataUpdate();


        }

        /// <summary>
        /// Same flow as btnFilterAsloNahaee_Click with flags (false, false), except that save()
        /// runs after date validation.
        /// </summary>
        private void btnFilterAsloPishnevis_Click(object sender, EventArgs e)
        {
            byte YearFromApp = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear;
            YearFromComboBox = byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem).Substring(2));
            if (!validateDateFromUI(ab_DateFrom, ab_ToDate))
            {
                ShowMess();
                this.grdData.DataSource = null;
                return;
            }
            FDate = ab_DateFrom.ValidatedDate;
            TDate = ab_ToDate.ValidatedDate;
            TDate = TDate.AddHours(23);
            save();
            this.grvData.BeginDataUpdate();
            StartWaitForm();
            try
            {
                this.grdData.DataSource = null;

                _Data =
                ACCRPTET.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id
                , YearFromComboBox, false, false
                , selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, FDate, TDate);

                this.grdData.DataSource = _Data;
            }
            catch (System.Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitForm();
            this.grvData.EndDataUpdate();


        }

        /// <summary>
        /// Same flow with flags (true, true). This button is enabled only for ISSetad users.
        /// </summary>
        private void btnGroupAsnadFi_Click(object sender, EventArgs e)
        {
            byte YearFromApp = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear;
            YearFromComboBox = byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem).Substring(2));
            if (!validateDateFromUI(ab_DateFrom, ab_ToDate))
            {
                ShowMess();
                this.grdData.DataSource = null;
                return;
            }
            FDate = ab_DateFrom.ValidatedDate;
            TDate = ab_ToDate.ValidatedDate;
            TDate = TDate.AddHours(23);
            save();
            this.grvData.BeginDataUpdate();
            StartWaitForm();

            try
            {
                this.grdData.DataSource = null;

                _Data =
                ACCRPTET.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id
                , YearFromComboBox, true, true
                , selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, FDate, TDate);

                this.grdData.DataSource = _Data;
            }
            catch (System.Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitForm();
            this.grvData.EndDataUpdate();
        }

        /// <summary>
        /// Same flow with flags (true, false). This button is enabled only for ISSetad users.
        /// </summary>
        private void btnGroupAsnadPish_Click(object sender, EventArgs e)
        {
            byte YearFromApp = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear;
            YearFromComboBox = byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem).Substring(2));


            if (!validateDateFromUI(ab_DateFrom, ab_ToDate))
            {
                ShowMess();
                this.grdData.DataSource = null;
                return;
            }



            FDate = ab_DateFrom.ValidatedDate;
            TDate = ab_ToDate.ValidatedDate;
            TDate = TDate.AddHours(23);
            save();
            this.grvData.BeginDataUpdate();
            StartWaitForm();
            try
            {
                this.grdData.DataSource = null;

                _Data =
                ACCRPTET.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id
                , YearFromComboBox, true, false
                , selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, FDate, TDate);

                this.grdData.DataSource = _Data;
            }
            catch (System.Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitForm();
            this.grvData.EndDataUpdate();
        }
        /// <summary>
        /// Uses the T3 chosen in t3Selector, or the logged-in user's T3 id when nothing is
        /// selected. save() passes the result into the new T2.
        /// </summary>
        private int GetFormT3Id()
        {
            if (t3Selector.SelectedItem != null)
                return t3Selector.SelectedItem.Id;
            else
                return BELDEVAN.Client.LogedUserT3Id;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty string means the dialog was cancelled, and nothing is exported.
                string fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                if (fileName != "")
                {
                    string extension = new FileInfo(fileName).Extension;
                    // Only names ending in .xls or .xlsx lead to an export, and the extension test
                    // is case-sensitive.
                    if (extension == ".xls")
                        grdData.ExportToXls(fileName);
                    if (extension == ".xlsx")
                        grdData.ExportToXlsx(fileName);
                    OpenFile(fileName);
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        /// <summary>
        /// After a Yes answer, starts a process on the file with the "Open" verb, so the shell
        /// opens it in the program registered for that file type.
        /// </summary>
        private void OpenFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Process prc = new Process();
                prc.StartInfo.FileName = fileName;
                prc.StartInfo.Verb = "Open";
                prc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                prc.Start();
            }
        }

        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();
            string name = System.Windows.Forms.Application.ProductName;
            // The default file name is the part of the product name after its last dot; for
            // example, "RATES.UI" gives "UI". With no dot, LastIndexOf returns -1, i becomes 0 and
            // the whole name is kept.
            int i = name.LastIndexOf(".") + 1;
            if (i > 0)
            {
                name = name.Substring(i, name.Length - i);
            }


            fileDlg.Title = "ذخيره به عنوان  " + title;
            fileDlg.FileName = name;
            fileDlg.Filter = filter;

            if (fileDlg.ShowDialog() == DialogResult.OK)
                return fileDlg.FileName;
            return "";
        }

        /// <summary>
        /// Resets the date range to the whole selected year. The start is yyyy/01/01. The end is
        /// BELDEVAN.GetLastOfYear for the two-digit year, or today when the selected text equals
        /// HSDate.Now.Year. FDate and TDate are then read back from the boxes, with TDate moved to
        /// 23:00.
        /// </summary>
        private void cmbYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            YearFromComboBox = byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem).Substring(2));
            int metadYears = int.Parse(cmbYears.GetItemText(cmbYears.SelectedItem));
            ab_DateFrom.Text = metadYears.ToString() + "/01/01";
            ab_ToDate.Text = cmbYears.GetItemText(cmbYears.SelectedItem) != TELVEVIO.DATA.Types.HSDate.Now.Year.ToString() ? BELDEVAN.GetLastOfYear(YearFromComboBox).ToString() : TELVEVIO.DATA.Types.HSDate.Now.ToString();
            FDate = ab_DateFrom.ValidatedDate;
            TDate = ab_ToDate.ValidatedDate;
            TDate = TDate.AddHours(23);
        }
        /// <summary>
        /// Builds a fresh T2 filter from the current client year, GetFormT3Id() and the user's
        /// SetadId. The Tag value read first is replaced by the new object.
        /// </summary>
        private void save()
        { var pnlEditTagt2 = pnlEdit.Tag;
            selected = pnlEdit.Tag as RATES.BL.CRDT.T2;

            selected = new T2(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear, GetFormT3Id(), RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.SetadId);

            // A selector with SelectedId of -1 counts as having no choice, and the matching field
            // keeps whatever the T2 constructor gave it.
            if (t2BAZ.SelectedId != -1) selected.T2AZId = t2BAZ.SelectedItem.Id;
            if (t2BP.SelectedId != -1) selected.T2BId = t2BP.SelectedItem.Id;
            if (t2BR.SelectedId != -1) selected.T2RId = t2BR.SelectedItem.Id;
            if (t2BRH.SelectedId != -1) selected.T2RHId = t2BRH.SelectedItem.Id;
            if (t2bM.SelectedId != -1) selected.T2MId = t2bM.SelectedItem.Id;

            // T2DCode is reset to an empty string first, so an earlier code does not carry over
            // when t2BD has no selection.
            selected.T2DCode = "";
            if (t2BD.SelectedId != -1) selected.T2DCode = t2BD.SelectedCode;
            // Only the first character of the selected code is kept; for example, code "12" gives
            // '1'. With no selection, a space is used.
            selected.T2FCode = t2BF.SelectedId != -1 ? t2BF.SelectedCode[0] : ' ';

        }
        #region OtherCodes

        /// <summary>
        /// Disposes the designer components container when one exists and disposing is true, then
        /// defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

#pragma warning disable 1591

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_ANALYSIS_ET));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.t2bM = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAsliFi = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupAsnadPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnAsliPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupAsnadFi = new DevExpress.XtraEditors.SimpleButton();
            this.t2BR = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BP = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.pnlEdit = new System.Windows.Forms.TableLayoutPanel();
            this.t2BRH = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BAZ = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BD = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BF = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdData = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.t3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ab_ToDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ab_DateFrom = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbYears = new System.Windows.Forms.ComboBox();
            this.grvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHamloNaghl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTamiroNegahdari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTablighat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTashrifar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnergy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMavad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGhardad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ToDate.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ab_DateFrom.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(783, 612);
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
            // t2bM
            // 
            this.t2bM.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2bM.Appearance.Options.UseFont = true;
            this.t2bM.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2bM.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2bM.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2bM.Dock = DockStyle.Fill;
            this.t2bM.DropDownRows = 7;
            this.t2bM.Enabled = false;
            this.t2bM.IsSimpleControl = true;
            this.t2bM.LableText = "منبع";
            this.t2bM.Location = new System.Drawing.Point(588, 3);
            this.t2bM.MessageCode = "انتخاب تفصيل 2";
            this.t2bM.Name = "t2bM";
            this.t2bM.PopUpWith = 250;
            this.t2bM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2bM.Size = new System.Drawing.Size(188, 69);
            this.t2bM.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(696, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.simpleButton1.Size = new System.Drawing.Size(76, 23);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "چاپ اکسل";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAsliFi
            // 
            this.btnAsliFi.Location = new System.Drawing.Point(47, 5);
            this.btnAsliFi.Name = "btnAsliFi";
            this.btnAsliFi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAsliFi.Size = new System.Drawing.Size(126, 23);
            this.btnAsliFi.TabIndex = 0;
            this.btnAsliFi.Text = "(اصلی(اسناد نهایی";
            this.btnAsliFi.Click += new System.EventHandler(this.btnFilterAsloNahaee_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.ToolTip = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGroupAsnadPre
            // 
            this.btnGroupAsnadPre.Enabled = false;
            this.btnGroupAsnadPre.Location = new System.Drawing.Point(511, 5);
            this.btnGroupAsnadPre.Name = "btnGroupAsnadPre";
            this.btnGroupAsnadPre.Size = new System.Drawing.Size(179, 23);
            this.btnGroupAsnadPre.TabIndex = 3;
            this.btnGroupAsnadPre.Text = "(گروه(اسناد شامل پیش نویس";
            this.btnGroupAsnadPre.Click += new System.EventHandler(this.btnGroupAsnadPish_Click);
            // 
            // btnAsliPre
            // 
            this.btnAsliPre.ImageIndex = 7;
            this.btnAsliPre.ImageList = this.imgListBase;
            this.btnAsliPre.Location = new System.Drawing.Point(179, 5);
            this.btnAsliPre.Name = "btnAsliPre";
            this.btnAsliPre.Size = new System.Drawing.Size(194, 23);
            this.btnAsliPre.TabIndex = 1;
            this.btnAsliPre.TabStop = false;
            this.btnAsliPre.Text = "(اصلی(اسناد شامل پیش نویس";
            this.btnAsliPre.Click += new System.EventHandler(this.btnFilterAsloPishnevis_Click);
            // 
            // btnGroupAsnadFi
            // 
            this.btnGroupAsnadFi.Enabled = false;
            this.btnGroupAsnadFi.Location = new System.Drawing.Point(379, 5);
            this.btnGroupAsnadFi.Name = "btnGroupAsnadFi";
            this.btnGroupAsnadFi.Size = new System.Drawing.Size(126, 23);
            this.btnGroupAsnadFi.TabIndex = 2;
            this.btnGroupAsnadFi.Text = "(گروه(اسناد نهایی";
            this.btnGroupAsnadFi.Click += new System.EventHandler(this.btnGroupAsnadFi_Click);
            // 
            // t2BR
            // 
            this.t2BR.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BR.Appearance.Options.UseFont = true;
            this.t2BR.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BR.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BR.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BR.Dock = DockStyle.Fill;
            this.t2BR.DropDownRows = 7;
            this.t2BR.Enabled = false;
            this.t2BR.IsSimpleControl = true;
            this.t2BR.LableText = "رديف دستگاه";
            this.t2BR.Level = ((byte)(2));
            this.t2BR.Location = new System.Drawing.Point(394, 3);
            this.t2BR.MessageCode = "انتخاب تفصيل 2";
            this.t2BR.Name = "t2BR";
            this.t2BR.PopUpWith = 250;
            this.t2BR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BR.Size = new System.Drawing.Size(188, 69);
            this.t2BR.TabIndex = 2;
            // 
            // t2BP
            // 
            this.t2BP.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BP.Appearance.Options.UseFont = true;
            this.t2BP.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BP.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BP.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BP.Dock = DockStyle.Fill;
            this.t2BP.DropDownRows = 7;
            this.t2BP.Enabled = false;
            this.t2BP.IsSimpleControl = true;
            this.t2BP.LableText = "برنامه / طرح";
            this.t2BP.Level = ((byte)(3));
            this.t2BP.Location = new System.Drawing.Point(200, 3);
            this.t2BP.MessageCode = "انتخاب تفصيل 2";
            this.t2BP.Name = "t2BP";
            this.t2BP.PopUpWith = 250;
            this.t2BP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BP.Size = new System.Drawing.Size(188, 69);
            this.t2BP.TabIndex = 3;
            // 
            // pnlEdit
            // 
            this.pnlEdit.ColumnCount = 4;
            this.pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlEdit.Controls.Add(this.t2bM, 0, 0);
            this.pnlEdit.Controls.Add(this.t2BR, 1, 0);
            this.pnlEdit.Controls.Add(this.t2BP, 2, 0);
            this.pnlEdit.Controls.Add(this.t2BRH, 3, 0);
            this.pnlEdit.Controls.Add(this.t2BAZ, 0, 1);
            this.pnlEdit.Controls.Add(this.t2BD, 1, 1);
            this.pnlEdit.Controls.Add(this.t2BF, 2, 1);
            this.pnlEdit.Dock = DockStyle.Fill;
            this.pnlEdit.Location = new System.Drawing.Point(0, 0);
            this.pnlEdit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.RowCount = 2;
            this.pnlEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.pnlEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.pnlEdit.Size = new System.Drawing.Size(779, 151);
            this.pnlEdit.TabIndex = 10;
            // 
            // t2BRH
            // 
            this.t2BRH.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BRH.Appearance.Options.UseFont = true;
            this.t2BRH.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BRH.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BRH.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BRH.Dock = DockStyle.Fill;
            this.t2BRH.DropDownRows = 7;
            this.t2BRH.Enabled = false;
            this.t2BRH.IsSimpleControl = true;
            this.t2BRH.LableText = "رديف متمركز";
            this.t2BRH.Level = ((byte)(4));
            this.t2BRH.Location = new System.Drawing.Point(3, 3);
            this.t2BRH.MessageCode = "انتخاب تفصيل 2";
            this.t2BRH.Name = "t2BRH";
            this.t2BRH.PopUpWith = 250;
            this.t2BRH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BRH.Size = new System.Drawing.Size(191, 69);
            this.t2BRH.TabIndex = 4;
            // 
            // t2BAZ
            // 
            this.t2BAZ.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BAZ.Appearance.Options.UseFont = true;
            this.t2BAZ.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BAZ.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BAZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BAZ.Dock = DockStyle.Fill;
            this.t2BAZ.DropDownRows = 7;
            this.t2BAZ.Enabled = false;
            this.t2BAZ.IsSimpleControl = true;
            this.t2BAZ.LableText = "از محل";
            this.t2BAZ.Level = ((byte)(6));
            this.t2BAZ.Location = new System.Drawing.Point(588, 78);
            this.t2BAZ.MessageCode = "انتخاب تفصيل 2";
            this.t2BAZ.Name = "t2BAZ";
            this.t2BAZ.PopUpWith = 250;
            this.t2BAZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BAZ.Size = new System.Drawing.Size(188, 70);
            this.t2BAZ.TabIndex = 6;
            // 
            // t2BD
            // 
            this.t2BD.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BD.Appearance.Options.UseFont = true;
            this.t2BD.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BD.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BD.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BD.Dock = DockStyle.Fill;
            this.t2BD.DropDownRows = 7;
            this.t2BD.Enabled = false;
            this.t2BD.IsSimpleControl = true;
            this.t2BD.LableText = "دوره";
            this.t2BD.Level = ((byte)(1));
            this.t2BD.Location = new System.Drawing.Point(394, 78);
            this.t2BD.MessageCode = "انتخاب تفصيل 2";
            this.t2BD.Name = "t2BD";
            this.t2BD.PopUpWith = 250;
            this.t2BD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BD.Size = new System.Drawing.Size(188, 70);
            this.t2BD.TabIndex = 1;
            // 
            // t2BF
            // 
            this.t2BF.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BF.Appearance.Options.UseFont = true;
            this.t2BF.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BF.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BF.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BF.Dock = DockStyle.Fill;
            this.t2BF.DropDownRows = 7;
            this.t2BF.Enabled = false;
            this.t2BF.IsSimpleControl = true;
            this.t2BF.LableText = "فصل";
            this.t2BF.Level = ((byte)(5));
            this.t2BF.Location = new System.Drawing.Point(200, 78);
            this.t2BF.MessageCode = "انتخاب تفصيل 2";
            this.t2BF.Name = "t2BF";
            this.t2BF.PopUpWith = 250;
            this.t2BF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BF.Size = new System.Drawing.Size(188, 70);
            this.t2BF.TabIndex = 5;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 77);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlEdit);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grdData);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(783, 535);
            this.splitContainerControl1.SplitterPosition = 155;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grdData
            // 
            this.grdData.Dock = DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grdData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdData.Location = new System.Drawing.Point(0, 0);
            this.grdData.MainView = this.grvData;
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(783, 374);
            this.grdData.TabIndex = 4;
            this.grdData.TabStop = false;
            this.grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvData});
            // 
            // t3Selector
            // 
            this.t3Selector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.t3Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t3Selector.Appearance.Options.UseBackColor = true;
            this.t3Selector.Appearance.Options.UseFont = true;
            this.t3Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t3Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.t3Selector.Dock = DockStyle.Fill;
            this.t3Selector.Enabled = false;
            this.t3Selector.IsSimpleControl = true;
            this.t3Selector.LableText = "انتخاب واحد / ستاد";
            this.t3Selector.Location = new System.Drawing.Point(523, 3);
            this.t3Selector.MessageCode = "انتخاب شناسه مرکز";
            this.t3Selector.Name = "t3Selector";
            this.t3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3Selector.Size = new System.Drawing.Size(253, 58);
            this.t3Selector.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnAsliFi);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnGroupAsnadPre);
            this.panelControl1.Controls.Add(this.btnAsliPre);
            this.panelControl1.Controls.Add(this.btnGroupAsnadFi);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(783, 77);
            this.panelControl1.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 319F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(779, 44);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ab_ToDate);
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(313, 38);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تا تاریخ";
            // 
            // ab_ToDate
            // 
            this.ab_ToDate.Dock = DockStyle.Fill;
            this.ab_ToDate.EditValue = "1388/12/29";
            this.ab_ToDate.EnterMoveNextControl = true;
            this.ab_ToDate.Location = new System.Drawing.Point(3, 18);
            this.ab_ToDate.Name = "ab_ToDate";
            this.ab_ToDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.ab_ToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ab_ToDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_ToDate.Size = new System.Drawing.Size(307, 20);
            this.ab_ToDate.TabIndex = 13;
            this.ab_ToDate.ValidatedDate = new System.DateTime(2010, 3, 20, 0, 0, 0, 0);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ab_DateFrom);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(322, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(224, 38);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "از تاریخ";
            // 
            // ab_DateFrom
            // 
            this.ab_DateFrom.Dock = DockStyle.Fill;
            this.ab_DateFrom.EditValue = "1388/01/01";
            this.ab_DateFrom.EnterMoveNextControl = true;
            this.ab_DateFrom.Location = new System.Drawing.Point(3, 18);
            this.ab_DateFrom.Name = "ab_DateFrom";
            this.ab_DateFrom.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.ab_DateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ab_DateFrom.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_DateFrom.Size = new System.Drawing.Size(218, 20);
            this.ab_DateFrom.TabIndex = 12;
            this.ab_DateFrom.ValidatedDate = new System.DateTime(2009, 3, 21, 0, 0, 0, 0);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbYears);
            this.groupBox2.Dock = DockStyle.Right;
            this.groupBox2.Location = new System.Drawing.Point(552, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 38);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سال مالی";
            // 
            // cmbYears
            // 
            this.cmbYears.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.cmbYears.Dock = DockStyle.Fill;
            this.cmbYears.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(34)))), ((int)(((byte)(84)))));
            this.cmbYears.Location = new System.Drawing.Point(3, 18);
            this.cmbYears.MaxDropDownItems = 4;
            this.cmbYears.MaxLength = 4;
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbYears.Size = new System.Drawing.Size(218, 22);
            this.cmbYears.TabIndex = 8;
            this.cmbYears.Text = "1393";
            this.cmbYears.SelectedIndexChanged += new System.EventHandler(this.cmbYears_SelectedIndexChanged);
            // 
            // grvData
            // 
            this.grvData.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvData.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvData.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvData.Appearance.Empty.Options.UseBackColor = true;
            this.grvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvData.Appearance.Preview.Options.UseTextOptions = true;
            this.grvData.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvData.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvData.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvData.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvData.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvData.Appearance.Row.Options.UseFont = true;
            this.grvData.Appearance.Row.Options.UseTextOptions = true;
            this.grvData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.colName,
            this.colCode,
            this.colET,
            this.colHamloNaghl,
            this.colTamiroNegahdari,
            this.colTablighat,
            this.colTashrifar,
            this.colEnergy,
            this.colMavad,
            this.colGhardad,
            this.colSayer});
            this.grvData.GridControl = this.grdData;
            this.grvData.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvData.Name = "grvData";
            this.grvData.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvData.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvData.OptionsBehavior.AutoPopulateColumns = false;
            this.grvData.OptionsLayout.LayoutVersion = "1.0";
            this.grvData.OptionsLayout.StoreAllOptions = true;
            this.grvData.OptionsNavigation.UseTabKey = false;
            this.grvData.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvData.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvData.OptionsView.EnableAppearanceEvenRow = true;
            this.grvData.OptionsView.EnableAppearanceOddRow = true;
            this.grvData.OptionsView.ShowAutoFilterRow = true;
            this.grvData.OptionsView.ShowFooter = true;
            this.grvData.OptionsView.ShowGroupPanel = false;
            this.grvData.OptionsView.ShowIndicator = false;
            this.grvData.PreviewIndent = 0;
            this.grvData.RowSeparatorHeight = 3;
            // 
            // colRowNum
            // 
            this.colRowNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.OptionsColumn.AllowFocus = false;
            this.colRowNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNum.OptionsColumn.AllowMove = false;
            this.colRowNum.OptionsColumn.ReadOnly = true;
            this.colRowNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRowNum.SummaryItem.FieldName = "Row";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 0;
            this.colRowNum.Width = 62;
            // 
            // colName
            // 
            this.colName.Caption = "نام واحد";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colCode
            // 
            this.colCode.Caption = "کد واحد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            // 
            // colET
            // 
            this.colET.Caption = "کل هزينه تشکيلاتی";
            this.colET.DisplayFormat.FormatString = "###,###.##";
            this.colET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colET.FieldName = "ET";
            this.colET.Name = "colET";
            this.colET.SummaryItem.DisplayFormat = "{0:n0}";
            this.colET.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colET.Visible = true;
            this.colET.VisibleIndex = 3;
            // 
            // colHamloNaghl
            // 
            this.colHamloNaghl.Caption = "حمل و نقل و ارتباطات";
            this.colHamloNaghl.DisplayFormat.FormatString = "###,###.##";
            this.colHamloNaghl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHamloNaghl.FieldName = "TC";
            this.colHamloNaghl.Name = "colHamloNaghl";
            this.colHamloNaghl.SummaryItem.DisplayFormat = "{0:n0}";
            this.colHamloNaghl.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHamloNaghl.Visible = true;
            this.colHamloNaghl.VisibleIndex = 4;
            // 
            // colTamiroNegahdari
            // 
            this.colTamiroNegahdari.Caption = "تعمير و نگهداری دارايي ها";
            this.colTamiroNegahdari.DisplayFormat.FormatString = "###,###.##";
            this.colTamiroNegahdari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTamiroNegahdari.FieldName = "TM";
            this.colTamiroNegahdari.Name = "colTamiroNegahdari";
            this.colTamiroNegahdari.SummaryItem.DisplayFormat = "{0:n0}";
            this.colTamiroNegahdari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTamiroNegahdari.Visible = true;
            this.colTamiroNegahdari.VisibleIndex = 5;
            // 
            // colTablighat
            // 
            this.colTablighat.Caption = "تبلیغات و خرید مطبوعات";
            this.colTablighat.DisplayFormat.FormatString = "###,###.##";
            this.colTablighat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTablighat.FieldName = "BP";
            this.colTablighat.Name = "colTablighat";
            this.colTablighat.SummaryItem.DisplayFormat = "{0:n0}";
            this.colTablighat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTablighat.Visible = true;
            this.colTablighat.VisibleIndex = 6;
            // 
            // colTashrifar
            // 
            this.colTashrifar.Caption = "تشریفات";
            this.colTashrifar.DisplayFormat.FormatString = "###,###.##";
            this.colTashrifar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTashrifar.FieldName = "CE";
            this.colTashrifar.Name = "colTashrifar";
            this.colTashrifar.SummaryItem.DisplayFormat = "{0:n0}";
            this.colTashrifar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTashrifar.Visible = true;
            this.colTashrifar.VisibleIndex = 7;
            // 
            // colEnergy
            // 
            this.colEnergy.Caption = "حامل های انرژی";
            this.colEnergy.DisplayFormat.FormatString = "###,###.##";
            this.colEnergy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEnergy.FieldName = "EP";
            this.colEnergy.Name = "colEnergy";
            this.colEnergy.SummaryItem.DisplayFormat = "{0:n0}";
            this.colEnergy.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEnergy.Visible = true;
            this.colEnergy.VisibleIndex = 8;
            // 
            // colMavad
            // 
            this.colMavad.Caption = "مواد و لوازم مصرفی";
            this.colMavad.DisplayFormat.FormatString = "###,###.##";
            this.colMavad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMavad.FieldName = "ES";
            this.colMavad.Name = "colMavad";
            this.colMavad.SummaryItem.DisplayFormat = "{0:n0}";
            this.colMavad.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMavad.Visible = true;
            this.colMavad.VisibleIndex = 9;
            // 
            // colGhardad
            // 
            this.colGhardad.Caption = "حق الزحمه انجام خدمات قراردادی";
            this.colGhardad.DisplayFormat.FormatString = "###,###.##";
            this.colGhardad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGhardad.FieldName = "KHGH";
            this.colGhardad.Name = "colGhardad";
            this.colGhardad.SummaryItem.DisplayFormat = "{0:n0}";
            this.colGhardad.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colGhardad.Visible = true;
            this.colGhardad.VisibleIndex = 10;
            // 
            // colSayer
            // 
            this.colSayer.Caption = "سایر";
            this.colSayer.DisplayFormat.FormatString = "###,###.##";
            this.colSayer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSayer.FieldName = "S_ET";
            this.colSayer.Name = "colSayer";
            this.colSayer.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSayer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSayer.Visible = true;
            this.colSayer.VisibleIndex = 11;
            // 
            // UC_ACC_RPT_ANALYSIS_ET
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ACC_RPT_ANALYSIS_ET";
            this.Size = new System.Drawing.Size(783, 612);
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_ToDate.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_DateFrom.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).EndInit();
            this.ResumeLayout(false);

        }

#pragma warning restore 1591

        #endregion
        #endregion
    }
}

/*
 * Shows a per-unit breakdown of personnel costs in a DevExpress grid and can export it to Excel.
 * Each of the four load buttons first calls save(), which builds a T2 filter from seven selectors
 * into the shared field selected. It then validates the date range and passes that filter, the
 * year, the dates and two flags specific to the button to ACCRPTAllPersonnel.LoadRPTData. The
 * returned list is bound to grdData, and simpleButton1 exports whatever the grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL.Acc.RPT;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.UI.CRDT.Controls;
using RATES.UI.ORG.Controls.T3;
using Client = RATES.BL.Helper.BELDEVAN.Client;

namespace RATES.UI.ACC.Controls
{
    public class UC_ACC_RPT_ANALYSIS_AP : TELVEVIO.UI.Controls.BaseControl
    {
        private string t2manba;
        /// <summary>
        /// Last list returned by LoadRPTData; the grid is bound to this same list, so replacing it
        /// requires re-binding.
        /// </summary>
        private List<RATES.BL.Acc.RPT.ACCRPTAllPersonnel> _Data;
        /// <summary>
        /// Filter rebuilt from the selectors by save() on every load click; LoadRPTData reads its
        /// fields, so save() must run before any load.
        /// </summary>
        private T2 selected;
        private System.ComponentModel.IContainer components;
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
        private UC_DateAndYear uC_SMB_DATEANDYEAR1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvData;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn ColSalary;
        private DevExpress.XtraGrid.Columns.GridColumn colTrainPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn colKaraneDocs;
        private DevExpress.XtraGrid.Columns.GridColumn colKaranehPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn colInsurance;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeFamilyDocs;
        private DevExpress.XtraGrid.Columns.GridColumn colEzafehKar;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherHazine;
        public UC_ACC_RPT_ANALYSIS_AP()
        {
            InitializeComponent();
            // Reading Handle creates the window handle if it does not exist yet, and its number is
            // appended to the caption text.
            this.LableText = "'گزارش تفکيک هزينه هاي پرسنلي" + Handle.ToString();
            // The two group buttons are disabled in InitializeComponent; only users whose T3 has
            // ISSetad get them enabled here.
            if (Client.LogedUserT3.ISSetad)
            {
                btnGroupAsnadFi.Enabled = true;
                btnGroupAsnadPre.Enabled = true;

            }

            bool x = BELDEVAN.RUNTIME;
        }


        private void btnAsliFi_Click(object sender, EventArgs e)
        {
            // save() runs before date validation, so selected is refreshed even when the dates are
            // rejected.
            save();
            // On an invalid date range the control shows the date control's message and clears the
            // grid, so no earlier result stays on screen.
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            int KEyy = Client.CurrenClientYear;
            // BeginDataUpdate/EndDataUpdate bracket the rebinding so the view does not redraw
            // while its source is swapped; the wait form covers the load.
            grvData.BeginDataUpdate();
            StartWaitForm();
            try
            {
                // The source is cleared before loading, so if LoadRPTData throws, the grid stays
                // empty and only the exception message is reported.
                grdData.DataSource = null;
                // This button passes (false, true) as the two flags; the other three buttons pass
                // (false, false), (true, true) and (true, false).
                _Data = ACCRPTAllPersonnel.LoadRPTData(Client.LogedUserT3IsSetad, Client.LogedUserT3.Id, uC_SMB_DATEANDYEAR1.SelectedYY, false, true, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                this.grdData.DataSource = this._Data;
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnAsliPre_Click(object sender, EventArgs e)
        {
            int KEyy = Client.CurrenClientYear;
            save();

            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            grvData.BeginDataUpdate();
            StartWaitForm();
            try
            {
                grdData.DataSource = null;
                // Same flow as btnAsliFi_Click with both flags false.
                _Data = ACCRPTAllPersonnel.LoadRPTData(Client.LogedUserT3IsSetad, Client.LogedUserT3.Id, uC_SMB_DATEANDYEAR1.SelectedYY, false, false, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                this.grdData.DataSource = this._Data;
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGroupAsnadFi_Click(object sender, EventArgs e)
        {
            int KEyy = Client.CurrenClientYear;
            save();
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            grvData.BeginDataUpdate();
            StartWaitForm();

            try
            {
                grdData.DataSource = null;
                // Group variant: first flag true, second flag true.
                _Data = ACCRPTAllPersonnel.LoadRPTData(Client.LogedUserT3IsSetad, Client.LogedUserT3.Id, uC_SMB_DATEANDYEAR1.SelectedYY, true, true, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                this.grdData.DataSource = this._Data;
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnGroupAsnadPre_Click(object sender, EventArgs e)
        {
            int KEyy = Client.CurrenClientYear;
            save();
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            grvData.BeginDataUpdate();
            StartWaitForm();

            try
            {
                grdData.DataSource = null;
                // Group variant: first flag true, second flag false.
                _Data = ACCRPTAllPersonnel.LoadRPTData(Client.LogedUserT3IsSetad, Client.LogedUserT3.Id, uC_SMB_DATEANDYEAR1.SelectedYY, true, false, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                this.grdData.DataSource = this._Data;
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Uses the unit chosen in t3Selector, or falls back to the logged-in user's T3 id when
        /// nothing is selected.
        /// </summary>
        private int GetFormT3Id()
        {
            if (t3Selector.SelectedItem != null)
                return t3Selector.SelectedItem.Id;
            else
                return Client.LogedUserT3Id;
        }

        /// <summary>
        /// Asks a yes/no question. On yes, it starts a process on the file path with the Open verb,
        /// so the shell opens it with the program associated with its extension.
        /// </summary>
        private void OpenFile(String fileName)
        {
            if (XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var proc = new System.Diagnostics.Process
                               {
                                   StartInfo = { FileName = fileName, Verb = "Open", WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal }
                               };
                proc.Start();
            }
        }
        /// <summary>
        /// Builds selected from the current selector values; the value taken from pnlEdit.Tag is
        /// replaced by the new T2 created just after.
        /// </summary>
        private void save()
        {
            var t = pnlEdit.Tag;
            this.selected = pnlEdit.Tag as T2;

            // Starts from a fresh T2 for the current client year, the chosen or default T3 id and
            // the user's SetadId. Any selector whose SelectedId is -1 (no selection) leaves the
            // matching field at whatever the constructor set.
            selected = new T2(Client.CurrenClientYear, GetFormT3Id(), Client.LogedUserT3.SetadId);
            if (t2BAZ.SelectedId != -1)
                selected.T2AZId = t2BAZ.SelectedItem.Id;
            if (t2BP.SelectedId != -1)
                selected.T2BId = t2BP.SelectedItem.Id;
            if (t2BR.SelectedId != -1)
                selected.T2RId = t2BR.SelectedItem.Id;
            if (t2BRH.SelectedId != -1)
                selected.T2RHId = t2BRH.SelectedItem.Id;
            if (t2bM.SelectedId != -1)
                selected.T2MId = t2bM.SelectedItem.Id;

            // The period code is reset to an empty string so that "no period selected" is sent as
            // "".
            selected.T2DCode = "";
            if (t2BD.SelectedId != -1)
                selected.T2DCode = t2BD.SelectedCode;

            // T2FCode is a single char: a space when nothing is selected, otherwise the first
            // character of the selected code, for example code "12" gives '1'.
            selected.T2FCode = t2BF.SelectedId == -1 ? ' ' : t2BF.SelectedCode[0];
        }

        /// <summary>
        /// Returns the chosen path, or "" when the dialog is cancelled.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            var saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            string filename = System.Windows.Forms.Application.ProductName;
            // The default file name is the product name after its last dot, for example "A.B"
            // gives "B". With no dot, LastIndexOf returns -1, pos becomes 0 and the whole name is
            // kept.
            int pos = filename.LastIndexOf(".") + 1;
            if (pos > 0)
                filename = filename.Substring(pos, filename.Length - pos);
            saveFileDialog1.Title = "ذخيره به عنوان  " + title;
            saveFileDialog1.FileName = filename;
            saveFileDialog1.Filter = filter;
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return saveFileDialog1.FileName;
            else
                return "";
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string s = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                if (s != "")
                {
                    var fileName = s;
                    // FileInfo.Extension includes the leading dot and is compared exactly, so only
                    // ".xls" and ".xlsx" trigger an export. OpenFile is still offered for any
                    // non-empty path.
                    var ext = new FileInfo(fileName).Extension;

                    if (ext == ".xls")
                        grdData.ExportToXls(fileName);
                    else if (ext == ".xlsx")
                        grdData.ExportToXlsx(fileName);

                    OpenFile(s);
                }
            }
            catch (Exception ex)
            {
                // Unlike the load handlers, this passes the whole exception rather than only its
                // message.
                this.CallSendError(ex);
            }
        }

        /// <summary>
        /// Designer layout: a top panel with the date control and buttons, and a vertical split
        /// holding the 4x2 table of T2 selectors (all disabled, each with its own Level) above the
        /// grid. AutoPopulateColumns is off, so only the twelve declared columns appear, bound to
        /// the fields AP, Income, TP, KD, KP, IP, FD, SC and SAP with Sum footers. The row-number
        /// column is an unbound integer column with a Count footer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_ANALYSIS_AP));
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
            this.uC_SMB_DATEANDYEAR1 = new UC_DateAndYear();
            this.grvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSalary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrainPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKaraneDocs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKaranehPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsurance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeFamilyDocs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEzafehKar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherHazine = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.t2bM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2bM.DropDownRows = 7;
            this.t2bM.Enabled = false;
            this.t2bM.IsSimpleControl = true;
            this.t2bM.LableText = "منبع";
            this.t2bM.Location = new System.Drawing.Point(588, 3);
            this.t2bM.MessageCode = "انتخاب تفصيل 2";
            this.t2bM.Name = "t2bM";
            this.t2bM.PopUpWith = 250;
            this.t2bM.RightToLeft = RightToLeft.Yes;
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
            this.btnAsliFi.Click += new System.EventHandler(this.btnAsliFi_Click);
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
            this.btnGroupAsnadPre.Click += new System.EventHandler(this.btnGroupAsnadPre_Click);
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
            this.btnAsliPre.Click += new System.EventHandler(this.btnAsliPre_Click);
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
            this.t2BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BR.DropDownRows = 7;
            this.t2BR.Enabled = false;
            this.t2BR.IsSimpleControl = true;
            this.t2BR.LableText = "رديف دستگاه";
            this.t2BR.Level = ((byte)(2));
            this.t2BR.Location = new System.Drawing.Point(394, 3);
            this.t2BR.MessageCode = "انتخاب تفصيل 2";
            this.t2BR.Name = "t2BR";
            this.t2BR.PopUpWith = 250;
            this.t2BR.RightToLeft = RightToLeft.Yes;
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
            this.t2BP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BP.DropDownRows = 7;
            this.t2BP.Enabled = false;
            this.t2BP.IsSimpleControl = true;
            this.t2BP.LableText = "برنامه / طرح";
            this.t2BP.Level = ((byte)(3));
            this.t2BP.Location = new System.Drawing.Point(200, 3);
            this.t2BP.MessageCode = "انتخاب تفصيل 2";
            this.t2BP.Name = "t2BP";
            this.t2BP.PopUpWith = 250;
            this.t2BP.RightToLeft = RightToLeft.Yes;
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
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.t2BRH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BRH.DropDownRows = 7;
            this.t2BRH.Enabled = false;
            this.t2BRH.IsSimpleControl = true;
            this.t2BRH.LableText = "رديف متمركز";
            this.t2BRH.Level = ((byte)(4));
            this.t2BRH.Location = new System.Drawing.Point(3, 3);
            this.t2BRH.MessageCode = "انتخاب تفصيل 2";
            this.t2BRH.Name = "t2BRH";
            this.t2BRH.PopUpWith = 250;
            this.t2BRH.RightToLeft = RightToLeft.Yes;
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
            this.t2BAZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BAZ.DropDownRows = 7;
            this.t2BAZ.Enabled = false;
            this.t2BAZ.IsSimpleControl = true;
            this.t2BAZ.LableText = "از محل";
            this.t2BAZ.Level = ((byte)(6));
            this.t2BAZ.Location = new System.Drawing.Point(588, 78);
            this.t2BAZ.MessageCode = "انتخاب تفصيل 2";
            this.t2BAZ.Name = "t2BAZ";
            this.t2BAZ.PopUpWith = 250;
            this.t2BAZ.RightToLeft = RightToLeft.Yes;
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
            this.t2BD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BD.DropDownRows = 7;
            this.t2BD.Enabled = false;
            this.t2BD.IsSimpleControl = true;
            this.t2BD.LableText = "دوره";
            this.t2BD.Level = ((byte)(1));
            this.t2BD.Location = new System.Drawing.Point(394, 78);
            this.t2BD.MessageCode = "انتخاب تفصيل 2";
            this.t2BD.Name = "t2BD";
            this.t2BD.PopUpWith = 250;
            this.t2BD.RightToLeft = RightToLeft.Yes;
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
            this.t2BF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BF.DropDownRows = 7;
            this.t2BF.Enabled = false;
            this.t2BF.IsSimpleControl = true;
            this.t2BF.LableText = "فصل";
            this.t2BF.Level = ((byte)(5));
            this.t2BF.Location = new System.Drawing.Point(200, 78);
            this.t2BF.MessageCode = "انتخاب تفصيل 2";
            this.t2BF.Name = "t2BF";
            this.t2BF.PopUpWith = 250;
            this.t2BF.RightToLeft = RightToLeft.Yes;
            this.t2BF.Size = new System.Drawing.Size(188, 70);
            this.t2BF.TabIndex = 5;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 82);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlEdit);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grdData);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(783, 530);
            this.splitContainerControl1.SplitterPosition = 155;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grdData
            // 
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grdData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdData.Location = new System.Drawing.Point(0, 0);
            this.grdData.MainView = this.grvData;
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(783, 369);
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
            this.t3Selector.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.panelControl1.Controls.Add(this.uC_SMB_DATEANDYEAR1);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnAsliFi);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnGroupAsnadPre);
            this.panelControl1.Controls.Add(this.btnAsliPre);
            this.panelControl1.Controls.Add(this.btnGroupAsnadFi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(783, 82);
            this.panelControl1.TabIndex = 5;
            // 
            // uC_SMB_DATEANDYEAR1
            // 
            this.uC_SMB_DATEANDYEAR1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_SMB_DATEANDYEAR1.Appearance.Options.UseFont = true;
            this.uC_SMB_DATEANDYEAR1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_SMB_DATEANDYEAR1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_SMB_DATEANDYEAR1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uC_SMB_DATEANDYEAR1.LableText = "";
            this.uC_SMB_DATEANDYEAR1.Location = new System.Drawing.Point(2, 35);
            this.uC_SMB_DATEANDYEAR1.MessageCode = "UC_SMB_DATEANDYEAR";
            this.uC_SMB_DATEANDYEAR1.Name = "uC_SMB_DATEANDYEAR1";
            this.uC_SMB_DATEANDYEAR1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_SMB_DATEANDYEAR1.Size = new System.Drawing.Size(779, 45);
            this.uC_SMB_DATEANDYEAR1.TabIndex = 8;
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
            this.colPersonel,
            this.ColSalary,
            this.colTrainPersonel,
            this.colKaraneDocs,
            this.colKaranehPersonel,
            this.colInsurance,
            this.colIncomeFamilyDocs,
            this.colEzafehKar,
            this.colOtherHazine});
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
            // colPersonel
            // 
            this.colPersonel.Caption = "پرسنلی";
            this.colPersonel.DisplayFormat.FormatString = "###,###.##";
            this.colPersonel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPersonel.FieldName = "AP";
            this.colPersonel.Name = "colPersonel";
            this.colPersonel.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPersonel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPersonel.Visible = true;
            this.colPersonel.VisibleIndex = 3;
            // 
            // ColSalary
            // 
            this.ColSalary.Caption = "حقوق و دستمزد و مزایای کارمندان";
            this.ColSalary.DisplayFormat.FormatString = "###,###.##";
            this.ColSalary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColSalary.FieldName = "Income";
            this.ColSalary.Name = "ColSalary";
            this.ColSalary.SummaryItem.DisplayFormat = "{0:n0}";
            this.ColSalary.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColSalary.Visible = true;
            this.ColSalary.VisibleIndex = 4;
            // 
            // colTrainPersonel
            // 
            this.colTrainPersonel.Caption = "آموزش کارکنان";
            this.colTrainPersonel.DisplayFormat.FormatString = "###,###.##";
            this.colTrainPersonel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTrainPersonel.FieldName = "TP";
            this.colTrainPersonel.Name = "colTrainPersonel";
            this.colTrainPersonel.SummaryItem.DisplayFormat = "{0:n0}";
            this.colTrainPersonel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTrainPersonel.Visible = true;
            this.colTrainPersonel.VisibleIndex = 5;
            // 
            // colKaraneDocs
            // 
            this.colKaraneDocs.Caption = "کارانه پزشکان";
            this.colKaraneDocs.DisplayFormat.FormatString = "###,###.##";
            this.colKaraneDocs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKaraneDocs.FieldName = "KD";
            this.colKaraneDocs.Name = "colKaraneDocs";
            this.colKaraneDocs.SummaryItem.DisplayFormat = "{0:n0}";
            this.colKaraneDocs.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colKaraneDocs.Visible = true;
            this.colKaraneDocs.VisibleIndex = 6;
            // 
            // colKaranehPersonel
            // 
            this.colKaranehPersonel.Caption = "کارانه کارکنان";
            this.colKaranehPersonel.DisplayFormat.FormatString = "###,###.##";
            this.colKaranehPersonel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKaranehPersonel.FieldName = "KP";
            this.colKaranehPersonel.Name = "colKaranehPersonel";
            this.colKaranehPersonel.SummaryItem.DisplayFormat = "{0:n0}";
            this.colKaranehPersonel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colKaranehPersonel.Visible = true;
            this.colKaranehPersonel.VisibleIndex = 7;
            // 
            // colInsurance
            // 
            this.colInsurance.Caption = "حق بیمه کارکنان";
            this.colInsurance.DisplayFormat.FormatString = "###,###.##";
            this.colInsurance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInsurance.FieldName = "IP";
            this.colInsurance.Name = "colInsurance";
            this.colInsurance.SummaryItem.DisplayFormat = "{0:n0}";
            this.colInsurance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInsurance.Visible = true;
            this.colInsurance.VisibleIndex = 8;
            // 
            // colIncomeFamilyDocs
            // 
            this.colIncomeFamilyDocs.Caption = "حق الزحمه پزشک خانواده";
            this.colIncomeFamilyDocs.DisplayFormat.FormatString = "###,###.##";
            this.colIncomeFamilyDocs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncomeFamilyDocs.FieldName = "FD";
            this.colIncomeFamilyDocs.Name = "colIncomeFamilyDocs";
            this.colIncomeFamilyDocs.SummaryItem.DisplayFormat = "{0:n0}";
            this.colIncomeFamilyDocs.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colIncomeFamilyDocs.Visible = true;
            this.colIncomeFamilyDocs.VisibleIndex = 9;
            // 
            // colEzafehKar
            // 
            this.colEzafehKar.Caption = "اضافه کار";
            this.colEzafehKar.DisplayFormat.FormatString = "###,###.##";
            this.colEzafehKar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEzafehKar.FieldName = "SC";
            this.colEzafehKar.Name = "colEzafehKar";
            this.colEzafehKar.SummaryItem.DisplayFormat = "{0:n0}";
            this.colEzafehKar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEzafehKar.Visible = true;
            this.colEzafehKar.VisibleIndex = 10;
            // 
            // colOtherHazine
            // 
            this.colOtherHazine.Caption = "سایر هزينه هاي پرسنلي";
            this.colOtherHazine.DisplayFormat.FormatString = "###,###.##";
            this.colOtherHazine.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOtherHazine.FieldName = "SAP";
            this.colOtherHazine.Name = "colOtherHazine";
            this.colOtherHazine.SummaryItem.DisplayFormat = "{0:n0}";
            this.colOtherHazine.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOtherHazine.Visible = true;
            this.colOtherHazine.VisibleIndex = 11;
            // 
            // UC_ACC_RPT_ANALYSIS_AP
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ACC_RPT_ANALYSIS_AP";
            this.Size = new System.Drawing.Size(783, 612);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

/*
 * Shows the current choices of a CreditBalanceCreator as check boxes and writes the boxes back
 * into it when OK is pressed. The setter, btnOK_Click and btnCancel_Click all share
 * _CreditBalanceCreator. A caller therefore sets the property, if at all, before the control is
 * shown, and reads it after the control closes.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using RATES.BL.Helper;
using RATES.BL.RPT.CRDT;

namespace RATES.UI.CRDT.RPT
{
    /// <summary>
    /// The criteria of the credit balance (CreditBalanceCreator): the levels the rows are grouped by and whether zero
    /// rows are shown. OK stores the choices in CreditBalanceCreator (a new one for the logged-in user's unit when none
    /// was given) and closes; Cancel leaves CreditBalanceCreator null and closes.
    /// </summary>
    public class UC_CRDTBalanceCreator : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Holds the creator shared by the setter and both buttons. After OK it is either the
        /// object that was set, now changed in place, or a new one.
        /// </summary>
        CreditBalanceCreator _CreditBalanceCreator;

        public UC_CRDTBalanceCreator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hidden keeps the designer from writing this runtime-only value into the generated layout
        /// code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CreditBalanceCreator CreditBalanceCreator
        {
            get { return _CreditBalanceCreator; }
            set
            {
                _CreditBalanceCreator = value;
                // A null value is stored, but the boxes keep what they already show, for example
                // the NewCheck defaults: chkNT2M, chkNT2D and chkNMonyType checked and the rest
                // cleared.
                if (value == null)
                    return;
                chkNT2M.Checked = value.NT2M;
                chkNT2D.Checked = value.NT2D;
                chkNT2R.Checked = value.NT2R;
                chkNT2B.Checked = value.NT2B;
                chkNT2RH.Checked = value.NT2RH;
                chkNT2F.Checked = value.NT2F;
                chkNT2AZ.Checked = value.NT2AZ;
                chkNDocOrgT3.Checked = value.NDocOrgT3;
                chkNMonyType.Checked = value.NMonyType;
                chkNProject.Checked = value.NProject;
                chkShowZeroRemain.Checked = value.ShowZeroRemain;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A creator that was set is reused, so only these eleven flags change and the
                // caller's reference sees them. A new creator for the logged-in user's T3 is built
                // only when none was set.
                CreditBalanceCreator cbc = _CreditBalanceCreator ?? new CreditBalanceCreator(BELDEVAN.Client.LogedUserT3);
                cbc.NT2M = chkNT2M.Checked;
                cbc.NT2D = chkNT2D.Checked;
                cbc.NT2R = chkNT2R.Checked;
                cbc.NT2B = chkNT2B.Checked;
                cbc.NT2RH = chkNT2RH.Checked;
                cbc.NT2F = chkNT2F.Checked;
                cbc.NT2AZ = chkNT2AZ.Checked;
                cbc.NDocOrgT3 = chkNDocOrgT3.Checked;
                cbc.NMonyType = chkNMonyType.Checked;
                cbc.NProject = chkNProject.Checked;
                cbc.ShowZeroRemain = chkShowZeroRemain.Checked;
                // Stored back so the getter also returns the newly built creator.
                _CreditBalanceCreator = cbc;
            }
            catch (Exception err)
            {
                // The error is reported and return skips Close, so the control stays open with the
                // user's choices still shown.
                CallSendErrorAndSaveIt(err);
                return;
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears even a creator passed in through the setter, so the getter reads null after
            // Cancel whatever was set before.
            _CreditBalanceCreator = null;
            Close();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one right-to-left 220 by 22 box at (x, y). The check argument is the state shown
        /// until the CreditBalanceCreator setter overwrites it.
        /// </summary>
        static CheckEdit NewCheck(string name, string caption, int x, int y, bool check)
        {
            CheckEdit chk = new CheckEdit();
            chk.Name = name;
            chk.Properties.Caption = caption;
            chk.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk.Location = new System.Drawing.Point(x, y);
            chk.Size = new System.Drawing.Size(220, 22);
            chk.Checked = check;
            return chk;
        }

        /// <summary>
        /// The ten level boxes sit in columns at x 480, 250 and 20, stepping 26 down from y 20
        /// inside grpLevels. The zero-row box and the buttons sit below it on pnlBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpLevels = new System.Windows.Forms.GroupBox();
            this.chkNT2M = NewCheck("chkNT2M", "منبع", 480, 20, true);
            this.chkNT2D = NewCheck("chkNT2D", "دوره", 480, 46, true);
            this.chkNT2R = NewCheck("chkNT2R", "رديف", 480, 72, false);
            this.chkNT2B = NewCheck("chkNT2B", "برنامه", 480, 98, false);
            this.chkNT2RH = NewCheck("chkNT2RH", "رديف متمركز", 250, 20, false);
            this.chkNT2F = NewCheck("chkNT2F", "فصل", 250, 46, false);
            this.chkNT2AZ = NewCheck("chkNT2AZ", "از محل", 250, 72, false);
            this.chkNDocOrgT3 = NewCheck("chkNDocOrgT3", "مركز", 250, 98, false);
            this.chkNMonyType = NewCheck("chkNMonyType", "نوع ارز", 20, 20, true);
            this.chkNProject = NewCheck("chkNProject", "پروژه", 20, 46, false);
            this.chkShowZeroRemain = NewCheck("chkShowZeroRemain", "نمايش رديف‌های صفر", 480, 160, false);
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.grpLevels.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grpLevels);
            this.pnlBase.Controls.Add(this.chkShowZeroRemain);
            this.pnlBase.Controls.Add(this.btnOK);
            this.pnlBase.Controls.Add(this.btnCancel);
            this.pnlBase.Size = new System.Drawing.Size(718, 257);
            // 
            // grpLevels
            // 
            this.grpLevels.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chkNT2M, this.chkNT2D, this.chkNT2R, this.chkNT2B, this.chkNT2RH, this.chkNT2F, this.chkNT2AZ,
                this.chkNDocOrgT3, this.chkNMonyType, this.chkNProject});
            this.grpLevels.Location = new System.Drawing.Point(6, 6);
            this.grpLevels.Name = "grpLevels";
            this.grpLevels.Size = new System.Drawing.Size(706, 130);
            this.grpLevels.TabIndex = 0;
            this.grpLevels.TabStop = false;
            this.grpLevels.Text = "تفكيك بر اساس";
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.Location = new System.Drawing.Point(106, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(12, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UC_CRDTBalanceCreator
            // 
            this.MessageCode = "UC_CRDTBalanceCreator";
            this.Name = "UC_CRDTBalanceCreator";
            this.Size = new System.Drawing.Size(718, 257);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.grpLevels.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpLevels;
        private DevExpress.XtraEditors.CheckEdit chkNT2M;
        private DevExpress.XtraEditors.CheckEdit chkNT2D;
        private DevExpress.XtraEditors.CheckEdit chkNT2R;
        private DevExpress.XtraEditors.CheckEdit chkNT2B;
        private DevExpress.XtraEditors.CheckEdit chkNT2RH;
        private DevExpress.XtraEditors.CheckEdit chkNT2F;
        private DevExpress.XtraEditors.CheckEdit chkNT2AZ;
        private DevExpress.XtraEditors.CheckEdit chkNDocOrgT3;
        private DevExpress.XtraEditors.CheckEdit chkNMonyType;
        private DevExpress.XtraEditors.CheckEdit chkNProject;
        private DevExpress.XtraEditors.CheckEdit chkShowZeroRemain;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}

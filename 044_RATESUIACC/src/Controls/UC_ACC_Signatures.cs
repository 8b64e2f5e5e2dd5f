// A screen the code did not hold, written for the main form's item "تنظيم امضاي سند" (nv_SYS_iSignatureCreator) over its
// BL: SignCreator.LoadSignature and UpdateSignature, the signatures printed under the unit's vouchers.
using System;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// تنظيم امضاي سند: the titles and names of the six signatures printed under the logged-in user's unit's vouchers;
    /// Save stores them.
    /// </summary>
    public class UC_ACC_Signatures : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Slot i holds the title editor for signature i+1. InitializeComponent fills the array, so
        /// no load or save may touch a slot before the constructor has run it.
        /// </summary>
        readonly DevExpress.XtraEditors.TextEdit[] titles = new DevExpress.XtraEditors.TextEdit[6];
        /// <summary>
        /// This array runs parallel to titles: names[i] is the name editor in the same row i, in
        /// column 2 where the title sits in column 1.
        /// </summary>
        readonly DevExpress.XtraEditors.TextEdit[] names = new DevExpress.XtraEditors.TextEdit[6];

        public UC_ACC_Signatures()
        {
            InitializeComponent();
            LableText = "تنظيم امضاي سند";
        }

        void LoadSignatures()
        {
            // If LoadSignature returns null, a new SignCreator is used in its place, so the six
            // fields below are read from its defaults and the screen opens instead of failing on a
            // null.
            SignCreator sign = SignCreator.LoadSignature(BELDEVAN.Client.LogedUserT3Id) ?? new SignCreator();
            string[] t = { sign.Sign1Title, sign.Sign2Title, sign.Sign3Title, sign.Sign4Title, sign.Sign5Title, sign.Sign6Title };
            string[] n = { sign.Sign1Name, sign.Sign2Name, sign.Sign3Name, sign.Sign4Name, sign.Sign5Name, sign.Sign6Name };
            for (int i = 0; i < 6; i++)
            {
                // A null title or name is shown as a blank box, so a signature with no stored
                // value reads as empty rather than throwing.
                titles[i].Text = t[i] ?? "";
                names[i].Text = n[i] ?? "";
            }
        }

        void Save()
        {
            // The arguments go in pairs, title then name, for signatures 1 to 6. Each value is
            // trimmed, so leading and trailing spaces are not stored. The result of the call is
            // not checked, so the saved notice below follows any call that does not throw.
            SignCreator.UpdateSignature(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser,
                titles[0].Text.Trim(), names[0].Text.Trim(), titles[1].Text.Trim(), names[1].Text.Trim(),
                titles[2].Text.Trim(), names[2].Text.Trim(), titles[3].Text.Trim(), names[3].Text.Trim(),
                titles[4].Text.Trim(), names[4].Text.Trim(), titles[5].Text.Trim(), names[5].Text.Trim());
            CallObjectSaved();
            CallSendMessage("امضاهاي سند ذخيره شد");
        }

        private void UC_ACC_Signatures_Load(object sender, EventArgs e)
        {
            // At design time the load is skipped, so the designer needs no logged-in user or store
            // behind it.
            if (!BELDEVAN.RUNTIME) return;
            // The load goes through the same wrapper as Save, with btnSave passed as its button.
            DoOnButtonControlClick(btnSave, LoadSignatures);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlSigns = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSigns: one row a signature, its title then its name
            // 
            this.pnlSigns.ColumnCount = 3;
            this.pnlSigns.RowCount = 6;
            this.pnlSigns.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSigns.Height = 180;
            this.pnlSigns.Name = "pnlSigns";
            for (int i = 0; i < 6; i++)
            {
                System.Windows.Forms.Label label = new System.Windows.Forms.Label { Text = "امضاي " + (i + 1), AutoSize = true };
                this.titles[i] = new DevExpress.XtraEditors.TextEdit { Name = "txtSign" + (i + 1) + "Title", Width = 200, ToolTip = "سمت" };
                this.names[i] = new DevExpress.XtraEditors.TextEdit { Name = "txtSign" + (i + 1) + "Name", Width = 200, ToolTip = "نام" };
                this.pnlSigns.Controls.Add(label, 0, i);
                this.pnlSigns.Controls.Add(this.titles[i], 1, i);
                this.pnlSigns.Controls.Add(this.names[i], 2, i);
            }
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlBase.Controls.Add(this.btnSave);
            this.pnlBase.Controls.Add(this.pnlSigns);
            this.pnlBase.Size = new System.Drawing.Size(520, 240);
            this.MessageCode = "UC_ACC_Signatures";
            this.Name = "UC_ACC_Signatures";
            this.Size = new System.Drawing.Size(520, 240);
            this.Load += new System.EventHandler(this.UC_ACC_Signatures_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel pnlSigns;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}

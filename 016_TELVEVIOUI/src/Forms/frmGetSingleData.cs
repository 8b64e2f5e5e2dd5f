/*
 * Shows a small modal dialog that asks for one line of text. GetData builds the form and puts the
 * caption in both the title bar and the label. It then applies an optional regular-expression mask
 * and the text direction, fills in the default value and shows the form modally. It returns the
 * text only when the dialog ends with OK, and the using block disposes the form after the text has
 * been read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace TELVEVIO.UI.Forms
{
    /// <summary>
    /// Asks the user for one value: a caption, a text box holding the default value (limited by a regular-expression
    /// mask when one is given) and OK/Cancel.
    /// </summary>
    public class frmGetSingleData : Form
    {
        private Label lblCaption;
        private TextEdit txtData;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmGetSingleData()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblCaption = new Label();
            this.txtData = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new Point(12, 9);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(360, 36);
            // 
            // txtData
            // 
            this.txtData.Location = new Point(12, 48);
            this.txtData.Name = "txtData";
            this.txtData.Size = new Size(360, 22);
            this.txtData.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(216, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "تاييد";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            // 
            // frmGetSingleData
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 115);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("RAFont3TAH", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetSingleData";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The typed text, or null when the user cancels. editMask (a regular expression, "" for none) limits what can
        /// be typed; rightToLeft false is for codes and numbers.
        /// </summary>
        public static string GetData(IWin32Window owner, string caption, string defaultValue, string editMask, bool rightToLeft)
        {
            using (frmGetSingleData frm = new frmGetSingleData())
            {
                frm.Text = caption;
                frm.lblCaption.Text = caption;
                // With no mask the editor keeps its default mask settings, so any text can be
                // typed.
                if (!string.IsNullOrEmpty(editMask))
                {
                    frm.txtData.Properties.Mask.MaskType = MaskType.RegEx;
                    frm.txtData.Properties.Mask.EditMask = editMask;
                }
                frm.txtData.RightToLeft = rightToLeft ? RightToLeft.Yes : RightToLeft.No;
                // A null default shows as an empty box.
                frm.txtData.Text = defaultValue ?? "";
                // Only btnOK, also the AcceptButton for Enter, yields OK; Escape, btnCancel or
                // closing the window yields Cancel, so the caller gets null.
                if (frm.ShowDialog(owner) != DialogResult.OK)
                    return null;
                return frm.txtData.Text;
            }
        }

        public static string GetData(IWin32Window owner, string caption, string defaultValue)
        {
            // Gives no mask and right-to-left text.
            return GetData(owner, caption, defaultValue, "", true);
        }
    }
}

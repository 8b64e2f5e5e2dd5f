/*
 * Shows a modal dialog with up to two right-to-left memo boxes, each in its own group box, for
 * editing two related descriptions at once. The static getDescription overloads fill the boxes
 * from the caller's ref strings and hide each group whose starting text is empty. Both texts are
 * written back only when the dialog ends with OK. The Load handler then changes the docking
 * according to which groups stayed visible.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TORRITRA.UI.STM.Forms
{
    /// <summary>
    /// Summary description for frmDescriptionDirect.
    /// </summary>
    public class frmDescriptionDirect : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grDescriptionDirect;
        private DevExpress.XtraEditors.MemoEdit txtDescriptionDirect;
        private System.Windows.Forms.Panel panel1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_2;
        private System.Windows.Forms.ImageList imageList1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_1;
        private System.Windows.Forms.GroupBox grDescription;
        private DevExpress.XtraEditors.MemoEdit txtDescription;

        #region Constructors
        /// <summary>
        /// Private, so the form is created only through getDescription.
        /// </summary>
        private frmDescriptionDirect()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methodes
        public static bool getDescription(ref string preDescriptionDirect, ref string preDescription)
        {
            // Empty titles leave the designer's default window and group captions in place.
            return getDescription(ref preDescriptionDirect, ref preDescription, "", "", "");
        }
        /// <summary>
        /// Returns true and overwrites both ref arguments after OK; on any other result it returns
        /// false and leaves them unchanged.
        /// </summary>
        public static bool getDescription(ref string preDescriptionDirect, ref string preDescription, string formTitle, string preDescriptionDirectTitle, string preDescriptionTitle)
        {
            frmDescriptionDirect oForm = new frmDescriptionDirect();
            if (formTitle != "")
                oForm.Text = formTitle;
            if (preDescriptionTitle != "")
                oForm.grDescription.Text = preDescriptionTitle;
            if (preDescriptionDirectTitle != "")
                oForm.grDescriptionDirect.Text = preDescriptionDirectTitle;

            // Visibility must be set before ShowDialog because the Load handler reads it. Only an
            // empty string hides a group, so a null argument still counts as non-empty here.
            oForm.grDescription.Visible = preDescription != "";
            oForm.grDescriptionDirect.Visible = preDescriptionDirect != "";

            oForm.txtDescription.Text = preDescription;
            oForm.txtDescriptionDirect.Text = preDescriptionDirect;
            if (oForm.ShowDialog() == DialogResult.OK)
            {
                preDescriptionDirect = oForm.txtDescriptionDirect.Text;
                preDescription = oForm.txtDescription.Text;
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        private void simpleButton_2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void simpleButton_1_Click(object sender, System.EventArgs e)
        {
            // Closing without a DialogResult makes ShowDialog return Cancel, so getDescription
            // returns false.
            this.Close();
        }

        /// <summary>
        /// When exactly one group is visible, both are docked Fill so the visible one takes the
        /// whole area; with both shown they keep Top docking. Example: an empty preDescription and
        /// a non-empty preDescriptionDirect give false != true, so the direct box fills the form.
        /// </summary>
        private void frmDescriptionDirect_Load(object sender, System.EventArgs e)
        {
            if (grDescription.Visible != grDescriptionDirect.Visible)
            {
                grDescription.Dock = grDescriptionDirect.Dock = DockStyle.Fill;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDescriptionDirect));
            this.grDescriptionDirect = new System.Windows.Forms.GroupBox();
            this.txtDescriptionDirect = new DevExpress.XtraEditors.MemoEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton_2 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.simpleButton_1 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.grDescription = new System.Windows.Forms.GroupBox();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.grDescriptionDirect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescriptionDirect.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.grDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grDescription);
            this.pnlBase.Controls.Add(this.grDescriptionDirect);
            this.pnlBase.Controls.Add(this.panel1);
            this.pnlBase.Size = new System.Drawing.Size(451, 257);
            // 
            // grDescriptionDirect
            // 
            this.grDescriptionDirect.Controls.Add(this.txtDescriptionDirect);
            this.grDescriptionDirect.Dock = System.Windows.Forms.DockStyle.Top;
            this.grDescriptionDirect.Location = new System.Drawing.Point(0, 0);
            this.grDescriptionDirect.Name = "grDescriptionDirect";
            this.grDescriptionDirect.Size = new System.Drawing.Size(451, 99);
            this.grDescriptionDirect.TabIndex = 1;
            this.grDescriptionDirect.TabStop = false;
            this.grDescriptionDirect.Text = "شرح سفارش خريد و تحويل مستقيم";
            // 
            // txtDescriptionDirect
            // 
            this.txtDescriptionDirect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescriptionDirect.Location = new System.Drawing.Point(3, 20);
            this.txtDescriptionDirect.Name = "txtDescriptionDirect";
            this.txtDescriptionDirect.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescriptionDirect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescriptionDirect.Size = new System.Drawing.Size(445, 76);
            this.txtDescriptionDirect.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButton_2);
            this.panel1.Controls.Add(this.simpleButton_1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 205);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(451, 52);
            this.panel1.TabIndex = 1;
            // 
            // simpleButton_2
            // 
            this.simpleButton_2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_2.ImageIndex = 1;
            this.simpleButton_2.ImageList = this.imageList1;
            this.simpleButton_2.Location = new System.Drawing.Point(93, 17);
            this.simpleButton_2.Name = "simpleButton_2";
            this.simpleButton_2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_2.TabIndex = 0;
            this.simpleButton_2.Text = "ذخيره";
            this.simpleButton_2.Click += new System.EventHandler(this.simpleButton_2_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "10-Close.png");
            this.imageList1.Images.SetKeyName(1, "11-Save.png");
            // 
            // simpleButton_1
            // 
            this.simpleButton_1.ImageIndex = 0;
            this.simpleButton_1.ImageList = this.imageList1;
            this.simpleButton_1.Location = new System.Drawing.Point(12, 17);
            this.simpleButton_1.Name = "simpleButton_1";
            this.simpleButton_1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_1.TabIndex = 0;
            this.simpleButton_1.Text = "ببند";
            this.simpleButton_1.Click += new System.EventHandler(this.simpleButton_1_Click);
            // 
            // grDescription
            // 
            this.grDescription.Controls.Add(this.txtDescription);
            this.grDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.grDescription.Location = new System.Drawing.Point(0, 99);
            this.grDescription.Name = "grDescription";
            this.grDescription.Size = new System.Drawing.Size(451, 99);
            this.grDescription.TabIndex = 1;
            this.grDescription.TabStop = false;
            this.grDescription.Text = "شرح سفارش خريد";
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(3, 20);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(445, 76);
            this.txtDescription.TabIndex = 0;
            // 
            // frmDescriptionDirect
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 257);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MessageCode = "frmImportExportDescription";
            this.MinimizeBox = false;
            this.Name = "frmDescriptionDirect";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "ثبت شرح سفارش خريد";
            this.Load += new System.EventHandler(this.frmDescriptionDirect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.grDescriptionDirect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescriptionDirect.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.grDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

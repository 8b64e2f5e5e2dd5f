/*
 * Shows a modal dialog with one multi-line, right-to-left memo box in which the user enters or
 * edits a single description. The only entry point is the static getDescription. It builds the
 * form, preloads the text and captions, and blocks in ShowDialog. The button whose DialogResult is
 * OK makes it return the edited text, while the other button closes the form without a result and
 * yields null.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TORRITRA.UI.STM.Forms
{
    /// <summary>
    /// Summary description for frmImportExportDescription.
    /// </summary>
    public class frmDescription : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private System.Windows.Forms.Panel panel1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_2;
        private System.Windows.Forms.ImageList imageList1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_1;

        #region Constructors
        /// <summary>
        /// Private, so instances come only from getDescription.
        /// </summary>
        private frmDescription()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methodes
        /// <summary>
        /// Returns null rather than an empty string when the dialog ends without OK, so callers can
        /// tell a cancel from a cleared description. The caption sets the group box title and,
        /// after a fixed prefix, the window title.
        /// </summary>
        public static string getDescription(string preDescription, string caption)
        {
            frmDescription oForm = new frmDescription();
            oForm.txtDescription.Text = preDescription;
            oForm.Text = "ثبت " + caption;
            oForm.groupBox1.Text = caption;
            if (oForm.ShowDialog() == DialogResult.OK)
            {
                return oForm.txtDescription.Text;
            }
            else
            {
                return null;
            }
        }
        #endregion

        private void simpleButton_2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void simpleButton_1_Click(object sender, System.EventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return Cancel, so
            // getDescription returns null.
            this.Close();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDescription));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton_2 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.simpleButton_1 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Controls.Add(this.panel1);
            this.pnlBase.Size = new System.Drawing.Size(474, 296);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Location = new System.Drawing.Point(22, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 192);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شرح حواله";
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(3, 20);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(424, 169);
            this.txtDescription.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButton_2);
            this.panel1.Controls.Add(this.simpleButton_1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 244);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(474, 52);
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
            this.simpleButton_2.Text = "تاييد";
            this.simpleButton_2.Click += new System.EventHandler(this.simpleButton_2_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "10-Close.png");
            this.imageList1.Images.SetKeyName(1, "Entekhab.png");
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
            // frmDescription
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 296);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MessageCode = "frmImportExportDescription";
            this.MinimizeBox = false;
            this.Name = "frmImportExportDescription";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "ثبت شرح حواله";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

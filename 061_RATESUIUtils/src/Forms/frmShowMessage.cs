/*
 * Shows a message's subject and text in a read-only modal dialog. Callers use the static ShowForm,
 * which builds the form, copies the two values into the subject editor and the rich text box, and
 * blocks in ShowDialog until the close button's handler calls Close. The using block then disposes
 * the form.
 */
using System;
using TELVEVIO.UI.Controls;
using RATES.BL;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraEditors;

namespace RATES.UI.Utils.Forms
{
    public class frmShowMessage : TELVEVIO.UI.Forms.BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel3;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtSubject;
        private System.Windows.Forms.GroupBox groupBox5;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.RichTextBox txtMessage;

        public frmShowMessage()
        {
            InitializeComponent();
            // Runs after InitializeComponent so it is applied on top of the designer's settings
            // for the disabled subject editor.
            this.txtSubject.BackColor = System.Drawing.Color.White;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing ends the ShowDialog call in ShowForm, which then disposes the form.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowMessage));
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raTableLayoutPanel3 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtMessage = new System.Windows.Forms.RichTextBox();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSubject = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.raTableLayoutPanel4 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.raTableLayoutPanel3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.raTableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.txtSubject.Properties.BeginInit();
            this.raTableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(609, 301);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel3, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel2, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel4, 0, 2);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 3;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(609, 301);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // raTableLayoutPanel3
            // 
            this.raTableLayoutPanel3.ColumnCount = 1;
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.Controls.Add(this.groupBox5, 0, 0);
            this.raTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel3.Location = new System.Drawing.Point(3, 68);
            this.raTableLayoutPanel3.Name = "raTableLayoutPanel3";
            this.raTableLayoutPanel3.RowCount = 1;
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.Size = new System.Drawing.Size(603, 190);
            this.raTableLayoutPanel3.TabIndex = 1;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtMessage);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(597, 184);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "متن پيام";
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.White;
            this.txtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMessage.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtMessage.Location = new System.Drawing.Point(3, 17);
            this.txtMessage.MaxLength = 600;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.Size = new System.Drawing.Size(591, 164);
            this.txtMessage.TabIndex = 0;
            this.txtMessage.Text = "";
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 1;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(603, 59);
            this.raTableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSubject);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(597, 53);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "عنوان پيام";
            // 
            // txtSubject
            // 
            this.txtSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubject.Enabled = false;
            this.txtSubject.EnterMoveNextControl = true;
            this.txtSubject.Location = new System.Drawing.Point(3, 17);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSubject.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtSubject.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSubject.Properties.Appearance.Options.UseBackColor = true;
            this.txtSubject.Properties.Appearance.Options.UseFont = true;
            this.txtSubject.Properties.Appearance.Options.UseForeColor = true;
            this.txtSubject.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSubject.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSubject.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubject.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubject.Size = new System.Drawing.Size(591, 23);
            this.txtSubject.TabIndex = 0;
            // 
            // raTableLayoutPanel4
            // 
            this.raTableLayoutPanel4.ColumnCount = 3;
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 87.43719F));
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.raTableLayoutPanel4.Controls.Add(this.btnCancel, 2, 0);
            this.raTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel4.Location = new System.Drawing.Point(3, 264);
            this.raTableLayoutPanel4.Name = "raTableLayoutPanel4";
            this.raTableLayoutPanel4.RowCount = 1;
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel4.Size = new System.Drawing.Size(603, 34);
            this.raTableLayoutPanel4.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "ببند";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OK_1616.ico");
            this.imageList1.Images.SetKeyName(1, "TurnOff2_1616.ico");
            this.imageList1.Images.SetKeyName(2, "deletered.png");
            this.imageList1.Images.SetKeyName(3, "images.png");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            // 
            // frmShowMessage
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 301);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "نمايش پيام";
            this.Name = "frmShowMessage";
            this.ShowIcon = false;
            this.Text = "نمايش پيام";
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.raTableLayoutPanel3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.raTableLayoutPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.txtSubject.Properties.EndInit();
            this.raTableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public static void ShowForm(System.Windows.Forms.IWin32Window owner, MessageORG data)
        {
            using (frmShowMessage frm = new frmShowMessage())
            {
                frm.txtMessage.Text = data.Text;
                frm.txtSubject.Text = data.Subject;

                frm.ShowDialog();
            }
        }
    }
}

/*
 * Hosts a UC control that fills the form and exposes that control's Result list. When the control
 * raises ResultCreated with a non-empty result, the dialog closes with OK. Closing the form saves
 * the control's layout.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RATES.BL.RP.BankCoding;

namespace RATES.UI.RP.BankCoding
{
    internal class Form1 : TELVEVIO.UI.Forms.BaseForm
    {
        private IContainer components;
        private UC uc1;

         public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hidden from designer serialization so the designer does not try to persist the list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<BankCodingData> Result
        {
            get { return uc1.Result; }
        }

        private void uc1_ResultCreated(UC sender)
        {
            // A null or empty result leaves the dialog open, so OK is only set when there is data.
            if (uc1.Result == null || uc1.Result.Count == 0)
                return;

            this.DialogResult = DialogResult.OK;
        }

       
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            uc1.SaveLayoutProp();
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
            this.uc1 = new UC();
            ((ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uc1);
            this.pnlBase.Size = new Size(873, 477);
            // 
            // uc1
            // 
            this.uc1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.uc1.Appearance.Options.UseFont = true;
            this.uc1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc1.Cursor = Cursors.Default;
            this.uc1.Dock = DockStyle.Fill;
            this.uc1.LableText = "";
            this.uc1.Location = new Point(0, 0);
            this.uc1.MessageCode = "کنترل بازسازي صورت حساب بانک";
            this.uc1.Name = "uc1";
            this.uc1.RightToLeft = RightToLeft.Yes;
            this.uc1.Size = new Size(873, 477);
            this.uc1.TabIndex = 0;
            this.uc1.ResultCreated += new UC.ResultCreatedHandeler(this.uc1_ResultCreated);
            // 
            // Form1
            // 
            this.Appearance.Font = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(873, 477);
            this.Cursor = Cursors.Default;
            this.MessageCode = "پنجره دريافت صورتحساب بانک";
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Text = "دريافت صورتحساب بانک";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

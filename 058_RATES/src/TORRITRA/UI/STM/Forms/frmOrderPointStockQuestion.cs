/*
 * Shows a modal two-button choice and reports which button closed it. btnAll sets DialogResult.OK,
 * so getStockAll returns true; any other result, such as btnDefault's Cancel, returns false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Forms;

namespace TORRITRA.UI.STM.Forms
{
    public class frmOrderPointStockQuestion : BaseForm
    {
        private IContainer components;
        private SimpleButton btnDefault;
        private SimpleButton btnAll;

        /// <summary>
        /// Private, so the dialog can only be opened through getStockAll.
        /// </summary>
        private frmOrderPointStockQuestion()
        {
            InitializeComponent();
        }
        public static Boolean getStockAll()
        {
            frmOrderPointStockQuestion frm = new frmOrderPointStockQuestion();
            return (frm.ShowDialog() == DialogResult.OK);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnDefault = new SimpleButton();
            this.btnAll = new SimpleButton();
            ((ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.btnAll);
            this.pnlBase.Controls.Add(this.btnDefault);
            this.pnlBase.Size = new Size(358, 117);
            // 
            // btnDefault
            // 
            this.btnDefault.DialogResult = DialogResult.Cancel;
            this.btnDefault.ImageIndex = 0;
            this.btnDefault.Location = new Point(12, 12);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new Size(334, 37);
            this.btnDefault.TabIndex = 2;
            this.btnDefault.Text = "فقط در اطلاعات پيش فرض اعمال شود";
            // 
            // btnAll
            // 
            this.btnAll.DialogResult = DialogResult.OK;
            this.btnAll.ImageIndex = 0;
            this.btnAll.Location = new Point(12, 68);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new Size(334, 37);
            this.btnAll.TabIndex = 2;
            this.btnAll.Text = "براي تمام انبارهاي داراي گردش اعمال شود";
            // 
            // frmOrderPointStockQuestion
            // 
            this.Appearance.Font = new Font("RAFont3H", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(358, 117);
            this.Cursor = Cursors.Default;
            this.MessageCode = "لطفا يكي از گزينه\u200Cهاي زير را انتخاب كنيد";
            this.Name = "frmOrderPointStockQuestion";
            this.ShowIcon = false;
            this.Text = "لطفا يكي از گزينه\u200Cهاي زير را انتخاب كنيد";
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * A dialog that hosts a multi-selecting goods picker and hands its selection back. OK copies the
 * picker's selected items into SelectedItem and closes with DialogResult.OK; Cancel clears
 * SelectedItem and closes with Cancel. Closing the window any other way leaves SelectedItem as it
 * was. IsAccrual is passed straight through to the picker, and frm_STK_AccrualGoodsTransfer sets
 * it in its constructor, so callers choose which goods are listed by the class they create.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Forms;
using RATES.BL.STK;
using RATES.UI.STK.Controls;

namespace RATES.UI.STK.Forms
{
    /// <summary>
    /// Picks the goods to map (UC_STK_GoodsConvert): SelectedItem holds the goods chosen in the goods picker when the
    /// dialog is confirmed, and stays null otherwise.
    /// </summary>
    public class frm_STK_GoodsTransfer : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private UC_STK_ArticlesMultiSelector articlesSelector;
        private FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOk;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCancel;

        public frm_STK_GoodsTransfer()
        {
            InitializeComponent();
        }

        /// <summary>The goods listed are the accrual goods.</summary>
        protected bool IsAccrual
        {
            // The form keeps no flag of its own; the value lives only in the picker.
            get { return articlesSelector.IsAccrual; }
            set { articlesSelector.IsAccrual = value; }
        }

        /// <summary>The goods chosen; null unless the dialog was confirmed.</summary>
        public List<Articles> SelectedItem { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The list is taken as it stands at the click.
            SelectedItem = articlesSelector.SelectedItems;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears a result left from an earlier confirm if the same form is shown again.
            SelectedItem = null;
            DialogResult = DialogResult.Cancel;
            Close();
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
            this.articlesSelector = new UC_STK_ArticlesMultiSelector();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnOk = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnCancel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // articlesSelector
            // 
            this.articlesSelector.Dock = DockStyle.Top;
            this.articlesSelector.LableText = "انتخاب کالا";
            this.articlesSelector.MessageCode = "كنترل انتخاب كالا";
            this.articlesSelector.Name = "articlesSelector";
            this.articlesSelector.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "تاييد";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnOk, this.btnCancel });
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Height = 34;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.articlesSelector);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(400, 100);
            // 
            // frm_STK_GoodsTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 100);
            this.MessageCode = "انتخاب کالا";
            this.Name = "frm_STK_GoodsTransfer";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "انتخاب کالا";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>frm_STK_GoodsTransfer over the accrual goods (the accrual transfer of UC_STK_GoodsConvert).</summary>
    public class frm_STK_AccrualGoodsTransfer : frm_STK_GoodsTransfer
    {
        public frm_STK_AccrualGoodsTransfer()
        {
            // The base constructor has already run InitializeComponent, so the picker exists when
            // this line sets its flag.
            IsAccrual = true;
        }
    }
}

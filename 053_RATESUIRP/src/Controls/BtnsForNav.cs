/*
 * Four buttons laid out as a cross in a 3x3 table. Each carries its Arrows value in Tag. One
 * shared handler reads that Tag and raises ArrowKeyClick, so the buttons differ only in the data
 * NewButton gives them.
 */
using System;
using System.Windows.Forms;

namespace RATES.UI.RP.Controls
{
    /// <summary>
    /// Four arrow buttons (up, down, left, right); each click raises ArrowKeyClick with its arrow. The cheque layout
    /// editor moves or resizes the selected field by them.
    /// </summary>
    public class BtnsForNav : TELVEVIO.UI.Controls.BaseControl
    {
        public enum Arrows
        {
            Up,
            Down,
            Left,
            Right
        }

        public delegate void ArrowKeyHandler(BtnsForNav control, Arrows kind);

        /// <summary>
        /// Occures when one of the arrow buttons has been clicked
        /// </summary>
        public event ArrowKeyHandler ArrowKeyClick;

        public BtnsForNav()
        {
            InitializeComponent();
            this.IsSimpleControl = true;
        }

        private void RiseArrowKeyClick(Arrows kind)
        {
            if (ArrowKeyClick != null)
                ArrowKeyClick(this, kind);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // The cast holds only for controls built by NewButton, whose Tag is a boxed Arrows
            // value.
            RiseArrowKeyClick((Arrows)((Control)sender).Tag);
        }

        #region Designer Code

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlButtons;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.SimpleButton btnRight;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the Tag and wires the shared Click handler, which every arrow button needs for
        /// btn_Click to work.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton NewButton(string name, string text, Arrows kind)
        {
            DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton();
            btn.Dock = DockStyle.Fill;
            btn.Name = name;
            btn.Text = text;
            btn.Tag = kind;
            btn.Click += new EventHandler(this.btn_Click);
            return btn;
        }

        /// <summary>
        /// Up and Down sit in the middle column, Left and Right in the middle row, and the corners
        /// and centre stay empty. RightToLeft.No keeps Left on the left, because a right-to-left
        /// table would mirror its columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlButtons = new TableLayoutPanel();
            this.btnUp = NewButton("btnUp", "▲", Arrows.Up);
            this.btnDown = NewButton("btnDown", "▼", Arrows.Down);
            this.btnLeft = NewButton("btnLeft", "◄", Arrows.Left);
            this.btnRight = NewButton("btnRight", "►", Arrows.Right);
            this.pnlBase.SuspendLayout();
            this.tlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tlButtons);
            this.pnlBase.Size = new System.Drawing.Size(112, 75);
            // 
            // tlButtons
            // 
            this.tlButtons.ColumnCount = 3;
            this.tlButtons.RowCount = 3;
            for (int i = 0; i < 3; i++)
            {
                this.tlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
                this.tlButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            }
            this.tlButtons.Controls.Add(this.btnUp, 1, 0);
            this.tlButtons.Controls.Add(this.btnLeft, 0, 1);
            this.tlButtons.Controls.Add(this.btnRight, 2, 1);
            this.tlButtons.Controls.Add(this.btnDown, 1, 2);
            this.tlButtons.Dock = DockStyle.Fill;
            this.tlButtons.Name = "tlButtons";
            this.tlButtons.RightToLeft = RightToLeft.No;
            // 
            // BtnsForNav
            // 
            this.Name = "BtnsForNav";
            this.Size = new System.Drawing.Size(112, 75);
            this.tlButtons.ResumeLayout(false);
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer Code
    }
}

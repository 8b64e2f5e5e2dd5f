using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RATES.UI.RP.Controls
{
    /// <summary>
    /// One field of a cheque layout (date, amount, payee...): shows TextOnControl in TextFont, is moved by the mouse
    /// on the cheque picture and resized by its own arrow buttons (shown while HideBtns is false) or by DoAction,
    /// within MinWidth..MaxWidth and MinHeight..MaxHeight.
    /// </summary>
    public class SizableControlForCheck : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>Pixels one arrow click adds to or takes from the width or height.</summary>
        const int SizeStep = 5;

        int minWidth = 40, maxWidth = 800, minHeight = 20, maxHeight = 80;
        Font textFont;

        public SizableControlForCheck()
        {
            InitializeComponent();
            this.IsSimpleControl = true;
            this.textFont = this.Font;
        }

        [DefaultValue(40)]
        public int MinWidth { get { return minWidth; } set { minWidth = value; } }

        [DefaultValue(800)]
        public int MaxWidth { get { return maxWidth; } set { maxWidth = value; } }

        [DefaultValue(20)]
        public int MinHeight { get { return minHeight; } set { minHeight = value; } }

        [DefaultValue(80)]
        public int MaxHeight { get { return maxHeight; } set { maxHeight = value; } }

        /// <summary>The field's width, kept within MinWidth..MaxWidth.</summary>
        public int SizeX
        {
            get { return this.Width; }
            set { this.Width = Math.Max(minWidth, Math.Min(maxWidth, value)); }
        }

        /// <summary>The field's height, kept within MinHeight..MaxHeight.</summary>
        public int SizeY
        {
            get { return this.Height; }
            set { this.Height = Math.Max(minHeight, Math.Min(maxHeight, value)); }
        }

        /// <summary>The font the field prints in.</summary>
        public Font TextFont
        {
            get { return textFont; }
            set
            {
                textFont = value ?? this.Font;
                lblText.Font = textFont;
            }
        }

        public float TextFontSize
        {
            get { return TextFont.Size; }
            set { TextFont = new Font(TextFont.FontFamily, value); }
        }

        /// <summary>The sample text the field shows.</summary>
        public string TextOnControl
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        bool hideBtns = true;

        [DefaultValue(true)]
        public bool HideBtns
        {
            get { return hideBtns; }
            set { hideBtns = value; btnsSize.Visible = !value; }
        }

        /// <summary>Marks the field as the one being edited.</summary>
        public void SetSelected(bool selected)
        {
            this.Border = selected ? DevExpress.XtraEditors.Controls.BorderStyles.Simple : DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        /// <summary>Right and left widen and narrow the field, down and up make it taller and shorter.</summary>
        public void DoAction(BtnsForNav.Arrows kind)
        {
            switch (kind)
            {
                case BtnsForNav.Arrows.Right:
                    SizeX += SizeStep;
                    break;
                case BtnsForNav.Arrows.Left:
                    SizeX -= SizeStep;
                    break;
                case BtnsForNav.Arrows.Down:
                    SizeY += SizeStep;
                    break;
                case BtnsForNav.Arrows.Up:
                    SizeY -= SizeStep;
                    break;
            }
        }

        private void btnsSize_ArrowKeyClick(BtnsForNav control, BtnsForNav.Arrows kind)
        {
            DoAction(kind);
        }

        // The label covers the control, so its mouse presses are the field's (the layout editor drags by them).
        private void lblText_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnMouseDown(e);
        }

        private void lblText_MouseUp(object sender, MouseEventArgs e)
        {
            this.OnMouseUp(e);
        }

        #region Designer Code

        private System.ComponentModel.IContainer components = null;
        private Label lblText;
        private BtnsForNav btnsSize;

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
            this.lblText = new Label();
            this.btnsSize = new BtnsForNav();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.lblText);
            this.pnlBase.Controls.Add(this.btnsSize);
            // 
            // lblText
            // 
            this.lblText.BackColor = Color.Transparent;
            this.lblText.Dock = DockStyle.Fill;
            this.lblText.Name = "lblText";
            this.lblText.TextAlign = ContentAlignment.MiddleCenter;
            this.lblText.MouseDown += new MouseEventHandler(this.lblText_MouseDown);
            this.lblText.MouseUp += new MouseEventHandler(this.lblText_MouseUp);
            // 
            // btnsSize
            // 
            this.btnsSize.Dock = DockStyle.Right;
            this.btnsSize.Name = "btnsSize";
            this.btnsSize.Size = new Size(60, 40);
            this.btnsSize.Visible = false;
            this.btnsSize.ArrowKeyClick += new BtnsForNav.ArrowKeyHandler(this.btnsSize_ArrowKeyClick);
            // 
            // SizableControlForCheck
            // 
            this.Cursor = Cursors.SizeAll;
            this.Name = "SizableControlForCheck";
            this.Size = new Size(66, 20);
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer Code
    }
}

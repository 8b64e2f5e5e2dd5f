/*
 * A Control that keeps its text settings in a private Label, which is not added as a child. It
 * takes its size from that Label and paints the text itself through ControlPaint. It uses a
 * transparent window style and paints no background, so whatever lies beneath shows through unless
 * PaintBackWithBackColor fills it. Each setter forwards its value to the inner Label and recreates
 * the handle, which makes the control repaint with the new settings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace TELVEVIO.UI.Controls
{
    public class LabelT : Control
    {
        public LabelT()
        {
          
            // Tab navigation skips this control. Whenever the inner Label changes size, this
            // control's Size is set to match, so AutoSize on the inner Label is what sizes this
            // control.
            TabStop = false;
            _lbl = new Label();
            _lbl.SizeChanged+=new EventHandler(_lbl_SizeChanged);
        }
        protected override void OnFontChanged(EventArgs e)
        {
            // The font is copied before the base raises FontChanged, so the inner Label measures
            // with the same font this control draws with.
            _lbl.Font = Font;
            base.OnFontChanged(e);
        }
        void _lbl_SizeChanged(object sender, System.EventArgs e){
            Size = new Size(_lbl.Width, _lbl.Height);
        }

        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                // The check is against the inner Label's value, and both are set together, so they
                // stay equal. Recreating the handle rebuilds the window with the new direction.
                if (_lbl.RightToLeft != value)
                {
                    base.RightToLeft = _lbl.RightToLeft = value;
                    RecreateHandle();
                }
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Setting the same text is skipped. A new value goes to both this control and the
                // inner Label, which may then resize and, through _lbl_SizeChanged, resize this
                // control.
                if (Text != value)
                {
                    _lbl.Text = base.Text = value;
                    RecreateHandle();
                }
            }
        }
        public ContentAlignment TextAlign
        {
            get
            {
                return _lbl.TextAlign;
            }
            set
            {
                if (TextAlign != value)
                {
                    _lbl.TextAlign = value;
                    RecreateHandle();
                }
            }
        }
        /// <summary>
        /// TextAlign as it appears on screen. With RightToLeft.Yes, left and right swap and centre
        /// values stay, so a stored MiddleLeft reads as MiddleRight. TopRight falls to the default
        /// branch, which maps it to TopLeft both ways. It is hidden from designer serialization, so
        /// only TextAlign is written.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContentAlignment TextAlignReal
        {
            get
            {
                if (RightToLeft == RightToLeft.Yes)
                    switch (TextAlign)
                    {
                        case ContentAlignment.BottomCenter:
                            return ContentAlignment.BottomCenter;
                        case ContentAlignment.BottomLeft:
                            return ContentAlignment.BottomRight;
                        case ContentAlignment.BottomRight:
                            return ContentAlignment.BottomLeft;
                        case ContentAlignment.MiddleCenter:
                            return ContentAlignment.MiddleCenter;
                        case ContentAlignment.MiddleLeft:
                            return ContentAlignment.MiddleRight;
                        case ContentAlignment.MiddleRight:
                            return ContentAlignment.MiddleLeft;
                        case ContentAlignment.TopCenter:
                            return ContentAlignment.TopCenter;
                        case ContentAlignment.TopLeft:
                            return ContentAlignment.TopRight;
                        default:
                            return ContentAlignment.TopLeft;
                    }

                return TextAlign;
            }
            set
            {
                if (RightToLeft == RightToLeft.Yes)
                    switch (value)
                    {
                        case ContentAlignment.BottomCenter:
                            TextAlign = ContentAlignment.BottomCenter;
                            break;
                        case ContentAlignment.BottomLeft:
                            TextAlign = ContentAlignment.BottomRight;
                            break;
                        case ContentAlignment.BottomRight:
                            TextAlign = ContentAlignment.BottomLeft;
                            break;
                        case ContentAlignment.MiddleCenter:
                            TextAlign = ContentAlignment.MiddleCenter;
                            break;
                        case ContentAlignment.MiddleLeft:
                            TextAlign = ContentAlignment.MiddleRight;
                            break;
                        case ContentAlignment.MiddleRight:
                            TextAlign = ContentAlignment.MiddleLeft;
                            break;
                        case ContentAlignment.TopCenter:
                            TextAlign = ContentAlignment.TopCenter;
                            break;
                        case ContentAlignment.TopLeft:
                            TextAlign = ContentAlignment.TopRight;
                            break;
                        default:
                            TextAlign = ContentAlignment.TopLeft;
                            break;

                    }
                else TextAlign = value;
            }
        }
        public bool AutoEllipsis
        {
            get
            {
                return _lbl.AutoEllipsis;
            }
            set
            {
                if (AutoEllipsis != value)
                {
                    _lbl.AutoEllipsis = value;
                    RecreateHandle();
                }
            }
        }
        public bool UseMnemonic
        {
            get
            {
                return _lbl.UseMnemonic;
            }
            set
            {
                if (UseMnemonic != value)
                {
                    _lbl.UseMnemonic = value;
                    RecreateHandle();
                }
            }
        }

        public override bool AutoSize
        {
            get
            {
                return _lbl.AutoSize;
            }
            set
            {
                 // Unlike the other setters, this one recreates the handle even when the value is
                 // unchanged.
                 _lbl.AutoSize = value;
                 RecreateHandle();
            }
        }



        [DefaultValue(false)]
        public bool PaintBackWithBackColor
        {
            get
            {
                return _PaintBackWithBackColor;
            }
            set
            {
                if (PaintBackWithBackColor != value)
                {
                    _PaintBackWithBackColor = value;
                    RecreateHandle();
                }
            }
        }
        /// <summary>
        /// Together with the empty OnPaintBackground, this style means no background is drawn for
        /// the control, so whatever lies beneath stays visible around the text.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                baseParams.ExStyle |= 0x20;  // WS_EX_TRANSPARENT
                return baseParams;
            }
        }


        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Don't call base.OnPaintBackgound() to really be transparent! Same as we don't want that Control.OnPaint is called
        }

        /// <summary>
        /// Returns the format built by the latest paint, or builds one from the inner Label if no
        /// paint has run yet. A later paint replaces the object rather than changing it, so a held
        /// reference keeps the older settings.
        /// </summary>
        public StringFormat GetLastCreatedStringFormat(){
            if(_s == null)
                _s=ControlPaint.CreateStringFormat(_lbl);
            return _s;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
          
            // The back colour fill comes first so the text is drawn on top of it.
            if (PaintBackWithBackColor)
            using (SolidBrush solidBrush = new SolidBrush(BackColor))
            {
                e.Graphics.FillRectangle(solidBrush, ClientRectangle);
            }

            // The inner Label's direction is synced first because CreateStringFormat reads it to
            // decide on right-to-left layout.
            if (_lbl.RightToLeft != RightToLeft)
                _lbl.RightToLeft = RightToLeft;
            _s = ControlPaint.CreateStringFormat(_lbl);

            using (SolidBrush solidBrush = new SolidBrush(ForeColor))
            {
               
             // Text, Font and ForeColor are this control's own, laid out across the whole client
             // rectangle with the format just built.
             e.Graphics.DrawString(Text, Font, solidBrush, ClientRectangle, _s);
            }
        }
       
 
        Label _lbl;
        bool _PaintBackWithBackColor;
        StringFormat _s;
    }
}

/*
 * Static helpers for drawing label text with GDI+. They turn a ContentAlignment into horizontal
 * and vertical StringAlignment values and build a StringFormat from a Label's or LabelT's
 * alignment, direction, ellipsis, mnemonic and AutoSize settings. They also shift a point when its
 * container is anchored inside a parent of another size, test which row or column an alignment
 * belongs to, and scale points, sizes, rectangles and font sizes by 100/72 for printing. The two
 * label overloads of CreateStringFormat feed the general one, which relies on
 * StringFormatForAlignment and the two Translate methods.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace TELVEVIO.UI.Controls
{
    /// <summary>
    /// This Class Not Complete support Right To Left yet 
    /// </summary>
    public sealed class ControlPaint
    {
        /// <summary>
        /// Passes the Label's own TextAlign, AutoEllipsis and UseMnemonic to the general overload;
        /// RightToLeft, IsHandleCreated and AutoSize are read there from the label itself.
        /// </summary>
        public static StringFormat CreateStringFormat(Label ctl)
        {
            return CreateStringFormat(ctl,
                                      ctl.TextAlign,
                                      ctl.AutoEllipsis,
                                      ctl.UseMnemonic);
        }
        public static StringFormat CreateStringFormat(LabelT ctl)
        {
            return CreateStringFormat(ctl,
                                      ctl.TextAlign,
                                      ctl.AutoEllipsis,
                                      ctl.UseMnemonic);
        }
        /// <summary>
        /// Starts from a new format that sets only alignment, then ORs in flags, so each option
        /// adds to the format without clearing the others. Each call returns a new disposable
        /// StringFormat that belongs to the caller.
        /// </summary>
        public static StringFormat CreateStringFormat(Control ctl, ContentAlignment textAlign, bool showEllipsis, bool useMnemonic)
        {
            StringFormat stringFormat = StringFormatForAlignment(textAlign);
            // Only an explicit RightToLeft.Yes turns on right-to-left layout. In that layout Far
            // and Near swap sides, so right-aligned text draws at the left.
            if (ctl.RightToLeft == RightToLeft.Yes)
            {
                stringFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            }
            // Ellipsis trimming is paired with LineLimit, so only whole lines are laid out and the
            // last visible line ends in an ellipsis instead of being partly clipped.
            if (showEllipsis)
            {
                stringFormat.Trimming = StringTrimming.EllipsisCharacter;
                stringFormat.FormatFlags |= StringFormatFlags.LineLimit;
            }
            // There are three cases. With mnemonics off, an ampersand is drawn as itself. Before
            // the handle exists, the prefix is underlined. Once the handle exists, the prefix
            // character is still removed but its underline is hidden.
            if (!useMnemonic)
            {
                stringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            }
            else if (!ctl.IsHandleCreated)
            {
                stringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            }
            else
            {
                stringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Hide;
            }
            // With AutoSize on, trailing spaces count when the string is measured, so the measured
            // size covers them.
            if (ctl.AutoSize)
            {
                stringFormat.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            }
            return stringFormat;

        }
        public static StringFormat StringFormatForAlignment(ContentAlignment align)
        {
            return new StringFormat()
            {
                Alignment = ControlPaint.TranslateAlignment(align),
                LineAlignment = ControlPaint.TranslateLineAlignment(align)
            };
        }

        /// <summary>
        /// Picks the column: right values give Far and centre values give Center. Left values, and
        /// any value that is not one of the nine single alignments, fall through to Near.
        /// </summary>
        public static StringAlignment TranslateAlignment(ContentAlignment align)
        {
            if (align == ContentAlignment.BottomRight ||
                align == ContentAlignment.MiddleRight ||
                align == ContentAlignment.TopRight)
            {
                return StringAlignment.Far;
            }
            if (align == ContentAlignment.BottomCenter ||
                align == ContentAlignment.MiddleCenter ||
                align == ContentAlignment.TopCenter)
            {
                return StringAlignment.Center;
            }
            return StringAlignment.Near;

        }
        /// <summary>
        /// Picks the row the same way: bottom gives Far, middle gives Center, and top or anything
        /// else gives Near.
        /// </summary>
        public static StringAlignment TranslateLineAlignment(ContentAlignment align)
        {
            if (align == ContentAlignment.BottomRight ||
                align == ContentAlignment.BottomLeft ||
                align == ContentAlignment.BottomCenter)
            {
                return StringAlignment.Far;
            }
            if (align == ContentAlignment.MiddleCenter ||
                align == ContentAlignment.MiddleLeft ||
                align == ContentAlignment.MiddleRight)
            {
                return StringAlignment.Center;
            }
            return StringAlignment.Near;
        }
        /// <summary>
        /// Moves a point as its container keeps the given anchor inside a parent of a new size.
        /// Right or bottom anchors add the whole width or height difference, centre anchors add
        /// half of it, and left or top anchors add nothing. Example: point (10,5), old size 100x50,
        /// new size 200x80 and BottomCenter give x = 100/2 + 10 = 60 and y = 30 + 5 = 35. Halves
        /// use integer division, which truncates toward zero, so a difference of -3 adds -1.
        /// </summary>
        public static Point TranslateLocation(Point locationOntheCurrentParent,
                                              Size CurrentParentSize,
                                              Size NewParentSize,
                                              ContentAlignment alignCurrentParentToNewParent)
        {
            switch (alignCurrentParentToNewParent)
            {
                case ContentAlignment.BottomLeft:
                    int BLx = locationOntheCurrentParent.X;
                    int BLy = NewParentSize.Height - CurrentParentSize.Height + locationOntheCurrentParent.Y;
                    return new Point(BLx, BLy);
                case ContentAlignment.BottomCenter:
                    int BCx = ((NewParentSize.Width - CurrentParentSize.Width) / 2) + locationOntheCurrentParent.X;
                    int BCy = NewParentSize.Height - CurrentParentSize.Height + locationOntheCurrentParent.Y;
                    return new Point(BCx, BCy);
                case ContentAlignment.BottomRight:
                    int BRx = NewParentSize.Width - CurrentParentSize.Width + locationOntheCurrentParent.X;
                    int BRy = NewParentSize.Height - CurrentParentSize.Height + locationOntheCurrentParent.Y;
                    return new Point(BRx, BRy);
                case ContentAlignment.MiddleCenter:
                    int MCx = ((NewParentSize.Width - CurrentParentSize.Width) / 2) + locationOntheCurrentParent.X;
                    int MCy = ((NewParentSize.Height - CurrentParentSize.Height) / 2) + locationOntheCurrentParent.Y;
                    return new Point(MCx, MCy);
                case ContentAlignment.MiddleLeft:
                    int MLx = locationOntheCurrentParent.X;
                    int MLy = ((NewParentSize.Height - CurrentParentSize.Height) / 2) + locationOntheCurrentParent.Y;
                    return new Point(MLx, MLy);
                case ContentAlignment.MiddleRight:
                    int MRx = NewParentSize.Width - CurrentParentSize.Width + locationOntheCurrentParent.X;
                    int MRy = ((NewParentSize.Height - CurrentParentSize.Height) / 2) + locationOntheCurrentParent.Y;
                    return new Point(MRx, MRy);
                case ContentAlignment.TopCenter:
                    int TCx = ((NewParentSize.Width - CurrentParentSize.Width) / 2) + locationOntheCurrentParent.X;
                    int TCy = locationOntheCurrentParent.Y;
                    return new Point(TCx, TCy);
                case ContentAlignment.TopRight:
                    int TLx = NewParentSize.Width - CurrentParentSize.Width + locationOntheCurrentParent.X;
                    int TLy = locationOntheCurrentParent.Y;
                    return new Point(TLx, TLy);

                // TopLeft lands here as well, because it keeps the point where it was.
                default:
                    return locationOntheCurrentParent;
            }
        }

        /// <summary>
        /// Each ISAny test matches only the three exact values of one column or row, so a combined
        /// or undefined value returns false from all six.
        /// </summary>
        public static bool ISAnyRight( ContentAlignment  c) {
            return   c == ContentAlignment.BottomRight ||
                        c == ContentAlignment.MiddleRight ||
                        c == ContentAlignment.TopRight;
        }

        public static bool ISAnyCenter(ContentAlignment c)
        {
            return c == ContentAlignment.BottomCenter ||
                        c == ContentAlignment.MiddleCenter ||
                        c == ContentAlignment.TopCenter;
        }
        public static bool ISAnyLeft(ContentAlignment c)
        {
            return  c == ContentAlignment.BottomLeft||
                        c == ContentAlignment.MiddleLeft ||
                        c == ContentAlignment.TopLeft ;
        }
        public static bool ISAnyMiddle(ContentAlignment c)
        {
            return c == ContentAlignment.MiddleCenter ||
                        c == ContentAlignment.MiddleLeft ||
                        c == ContentAlignment.MiddleRight;
        }
        public static bool ISAnyTop(ContentAlignment c)
        {
            return c == ContentAlignment.TopCenter ||
                        c == ContentAlignment.TopLeft ||
                         c == ContentAlignment.TopRight;
        }
        public static bool ISAnyBottom(ContentAlignment c)
        {
              return c == ContentAlignment.BottomCenter ||
                        c == ContentAlignment.BottomLeft||
                         c == ContentAlignment.BottomRight;
        }
        /// <summary>
        /// The integer overloads multiply by 100 before dividing by 72 and then truncate, so (36,
        /// 10) becomes (50, 13) because 1000 / 72 is 13.9. Values above about 21 million overflow
        /// int during the multiply.
        /// </summary>
        public static Point TranslateDisplayForPrint(Point Dis)
        {
            return new Point(Dis.X * 100 / 72, Dis.Y * 100 / 72);
        }
        public static Size TranslateDisplayForPrint(Size Dis)
        {

            return new Size(Dis.Width * 100 / 72, Dis.Height * 100 / 72);
        }
        public static float TranslateDisplayForPrint(float FontSize)
        {
            return (FontSize * 100) / 72;
        }
        /// <summary>
        /// Only the family and the scaled size carry over, so the new font takes the Font
        /// constructor's defaults of regular style and point units; the caller must dispose it.
        /// </summary>
        public static Font TranslateDisplayForPrint(Font font)
        {
            return new Font(font.FontFamily, (font.Size * 100) / 72);
        }

        /// <summary>
        /// Location and size are scaled and truncated separately, so edges can drift. A location of
        /// 10 and a width of 10 give 13 + 13 = 26, while scaling the edge at 20 directly gives 27.
        /// </summary>
        public static Rectangle TranslateDisplayForPrint(Rectangle rct)
        {
            return TranslateDisplayForPrint(rct.Location, rct.Size);
        }
        public static Rectangle TranslateDisplayForPrint(Point loc, Size siz)
        {
            return new Rectangle(TranslateDisplayForPrint(loc), TranslateDisplayForPrint(siz));
        }

    }
}

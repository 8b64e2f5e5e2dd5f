/*
 * Shows a picture panel with resizable text controls and prints a page built from an image file
 * and label text. The button handler prints only when the print dialog is confirmed, and it passes
 * the chosen printer settings to the document. The document's PrintPage handler then draws the
 * whole page: the image, the label rendered two ways, and right-to-left paragraphs under English
 * headings.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using TELVEVIO.IO.Helper;
using RATES.BL.Acc;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.BL.Interfaces;
using RATES.UI.Helper;
using RATES.UI.Utils;
using RATES.UI.RP.Controls;

namespace RATES.Tmp
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Printing happens only on OK, and the dialog's settings are copied so the page goes
            // to the printer the user picked.
            if(printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                printDocument1.Print();
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The image is loaded from a fixed path for each page and disposed once it is drawn at
            // the page origin.
            using (Image image = Image.FromFile(@"C:\temp\AWCoupon.jpg"))
            {
                e.Graphics.DrawImage(image,new Point(0, 0));
            }

            // The label is rendered into a bitmap of its own size and drawn 100 units below its
            // form position. The bitmap is disposed in finally even if drawing fails.
            Bitmap bmp = new Bitmap(scDateChar.Size.Width, scDateChar.Size.Height);
            try
            {
                scDateChar.DrawToBitmap(bmp, scDateChar.ClientRectangle);
                e.Graphics.DrawImage(bmp, new Point(scDateChar.Location.X, scDateChar.Location.Y + 100));
            }
            finally { bmp.Dispose(); }

            // The label text is drawn again directly, at its unshifted form position and display
            // size, for example starting at (232, 14) with the designer layout.
            Rectangle rectDateChar = new Rectangle(new Point(scDateChar.Location.X, scDateChar.Location.Y), scDateChar.DisplayRectangle.Size);

            using (SolidBrush brush = new SolidBrush(scDateChar.ForeColor))
            {
                e.Graphics.DrawString(scDateChar.Text, scDateChar.Font, brush, rectDateChar, new StringFormat(StringFormatFlags.DirectionRightToLeft));
            }

            // Both formats lay text right to left. format anchors lines to the top of their
            // rectangle and formatR to the bottom, so the two identical strings below sit
            // differently in their 570×50 boxes.
            StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft | StringFormatFlags.FitBlackBox);
            format.LineAlignment = StringAlignment.Near;
            StringFormat formatR = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            formatR.LineAlignment = StringAlignment.Far;

            // Headings use 12pt bold and body text 8pt. Each heading sits 20 units above its text
            // box, at y=270/290 and y=350/370.
            using (Font font = new Font("Arial", 12, FontStyle.Bold))
            {
                using (Font stringFont = new Font("Arial", 8, FontStyle.Regular)) 
                {  
                    e.Graphics.DrawString("RESELLER INTRUCTIONS", font, Brushes.Black, new PointF(10, 270));
                    e.Graphics.DrawString ("سلام، من 6751243 عدد PVC 300 گرمي (کيلوگرمي) خريم دام با (حسن).", stringFont,
                                          Brushes.Black,
                                          new RectangleF(new PointF(10, 290), new SizeF(570, 50)),
                                          format);
                    e.Graphics.DrawString("COUPON OFFER DETAILS", font, Brushes.Black, new PointF(10, 350));
                    e.Graphics.DrawString("سلام، من 6751243 عدد PVC 300 گرمي (کيلوگرمي) خريم دام با (حسن).", stringFont,
                                          Brushes.Black,
                                          new RectangleF(new PointF(10, 370), new SizeF(570, 50)),
                                          formatR);
                }
            }
        }

        /// <summary>
        /// These handlers are empty, but they are kept because the designer wires the form's Load
        /// event and the label's Paint event to them.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void scDateChar_Paint(object sender, PaintEventArgs e)
        {
        }

    }
}

/*
 * Animates a control's resize by setting its Size in fixed steps and calling Application.DoEvents
 * after each one. The window repaints as it grows or shrinks, while the caller stays inside the
 * loop until the end size is set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TELVEVIO.UI.Controls
{
    public  class Effects
    {
        /// <summary>
        /// The step is the distance divided by div, truncated. Start 0, end 100 and div 4 give a
        /// step of 25, so sizes 0, 25, 50, 75 and 100 are set. If the distance is smaller than div,
        /// the step is 0 and the control jumps straight to end; div 0 throws DivideByZeroException.
        /// </summary>
        private static void Scrool(Control con, bool scrollWidth, int start, int end, int div)
        {
      
        int _div = (end - start) / div;
        if (_div != 0)
        {
            if (end > start)
            {
                for (int i = start; i <= end; i += _div)
                {
                    if (scrollWidth)
                        con.Size = new Size(i, con.Size.Height);
                    else
                        con.Size = new Size(con.Size.Width, i);
                    Application.DoEvents();
                }
            }
            else
            {
                // Shrinking uses the same loop with a negative step, counting down while i stays
                // at or above end.
                for (int i = start; i >= end; i += _div)
                {
                    if (scrollWidth)
                        con.Size = new Size(i, con.Size.Height);
                    else
                        con.Size = new Size(con.Size.Width, i);
                    Application.DoEvents();
                }
            }
        }
        // The final assignment lands exactly on end even when the steps skip past it. For example,
        // 0 to 10 with div 3 steps by 3, stops at 9, and is then set to 10.
        if (scrollWidth)
            con.Size = new Size(end, con.Size.Height);
        else
            con.Size = new Size(con.Size.Width, end);
        }

        public static void scrollWidth(Control con, int start, int end, int div)
        {
            Scrool(con, true, start, end, div);
     
        }
        public static void scrollHeight(Control con, int start, int end, int div)
        {
            Scrool(con, false, start, end, div);

        }
       

        public static void scrolSize(Control con, Size start, Size end, int divW, int divH)
        {
            int startWidth = start.Width;
            int endWidth = end.Width;
            int startHeight = start.Height;
            int endHeight = end.Height;
            int disWidth = (endWidth - startWidth) / divW;
            int disHeight = (endHeight - startHeight) / divW;
            if (disWidth == 0 && endWidth != startWidth)
                disWidth = endWidth > startWidth ? 1 : -1;
            if (disHeight == 0 && endHeight != startHeight)
                disHeight = endHeight > startHeight ? 1 : -1;
            // Direction is fixed before the loop, and a zero step counts as growing. A dimension
            // that does not change has step 0 and already equals its end, so it never holds the
            // loop open.
            bool posWidth = disWidth >= 0;
            bool posHeight = disHeight >= 0;

            while(true)
            {
                
                con.Size = new Size(startWidth, startHeight);
                Application.DoEvents();
                startWidth += disWidth;
                // Each dimension is clamped to its end value once it passes it, so the loop stops
                // when both have arrived. A step that rounds to zero is raised to one pixel
                // toward the end value, so each dimension reaches it.
                if ((posWidth &&  startWidth > endWidth) ||
                    (!posWidth && startWidth < endWidth ))
                    startWidth = endWidth;
                startHeight += disHeight;
                if ((posHeight && startHeight > endHeight) ||
                   (!posHeight && startHeight < endHeight))
                     startHeight = endHeight;
                     
                 if ((startWidth == endWidth && startHeight == endHeight))
                    break;
            }
            con.Size = new Size(endWidth, endHeight);
            Application.DoEvents();
        }
    }
}

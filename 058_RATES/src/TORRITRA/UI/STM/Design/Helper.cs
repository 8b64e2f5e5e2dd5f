/*
 * Builds label text from an identifier, made of current clock ticks and the caller's hash code,
 * and the current time from HSDate.
 */
using System;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid;

namespace TORRITRA.UI.STM.Design
{
    public static class Helper
    {
        public static String CreatelblDataText(object Caller)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("کد شناسائي: ");
            Int64 id = DateTime.Now.Ticks;
            // Substring(6) drops the six leading, slowest-changing tick digits, keeping the
            // fast-changing tail.
            sb.Append(id.ToString().Substring(6) + "-" + Caller.GetHashCode().ToString());
            sb.Append("  زمان چاپ: " + TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss  YYYY/MM/DD"));
            return sb.ToString();
        }
    }
}

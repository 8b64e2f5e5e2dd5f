// The focused-row-change lock of a grid view (018), that Utils.SetFocusedRow checks and releases when a row does not take the focus.
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace TELVEVIO.UI.Controls.XtraGrid
{
    public static class FocusedRowChangeLocks
    {
        /// <summary>The views whose focused row is held.</summary>
        private static readonly HashSet<ColumnView> lockedViews = new HashSet<ColumnView>();

        public static bool FocusedRowChangeISLocked(this ColumnView view)
        {
            return lockedViews.Contains(view);
        }

        public static void FocusedRowChangeUnLock(this ColumnView view)
        {
            lockedViews.Remove(view);
        }
    }
}

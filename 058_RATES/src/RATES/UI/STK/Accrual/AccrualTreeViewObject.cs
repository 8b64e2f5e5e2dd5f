using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Interfaces;

namespace RATES.UI.STK.Accrual
{
    /// <summary>
    /// The tree of TreeViewObject over the accrual list of T: its first level is T's static
    /// GetAccrualFirstLevelData (Articles has it) instead of GetFirstLevelData.
    /// </summary>
    public class AccrualTreeViewObject<T> : TELVEVIO.UI.Controls.TreeViewObject<T>
    {
        public AccrualTreeViewObject()
            : base(null, AccrualFirstLevelData)
        {
        }

        public AccrualTreeViewObject(ITrvBrowsabale<T> forSelect)
            : base(forSelect, AccrualFirstLevelData)
        {
        }

        /// <summary>The focused item, as T; default when nothing is focused.</summary>
        public new T SelectedObject
        {
            get { return base.SelectedObject is T item ? item : default(T); }
        }

        /// <summary>The accrual first level of T; null (the tree retries) when T has none or it fails.</summary>
        static void AccrualFirstLevelData(ref List<T> firstLevelData)
        {
            var method = typeof(T).GetMethod("GetAccrualFirstLevelData", Type.EmptyTypes);
            firstLevelData = method == null ? null : method.Invoke(null, null) as List<T>;
        }
    }
}

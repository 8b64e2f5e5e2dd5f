#region Using

using System;
using System.Windows.Forms;

using System.Resources;

using TELVEVIO.UI.Controls;

using TELVEVIO.DATA;
using RATES.BL.AST;
using RATES.BL.AccUse;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.Search;

#endregion Using

namespace RATES.UI.AST.Controls
{
    /// <summary>
    /// گزارش کلی کارت هاي ثابت و کارتهاي فرعی و سرفصل هاي مرتبط
    /// </summary>
    public partial class UC_AST_GeneralAmorReport : TELVEVIO.UI.Controls.BaseControl
    {
        #region [ Enum]

        /// <summary>
        ///نوع دفاتر اسناد 
        /// </summary>
        public enum CardsListType
        {
            /// <summary>
            /// دفاتر مدارک
            /// </summary>
            WithDoc = 4,
            /// <summary>
            /// دفاتر سند
            /// </summary>
            WhithoutDoc = 8,
            /// <summary>
            /// کل
            /// </summary>
            WithDocAndWithoutDoc = 1024,
            /// <summary>
            /// الودگی (ضایعات)
            /// </summary>
            Dropped = 16,
            /// <summary>
            /// فروش
            /// </summary>
            Sold = 32,
            /// <summary>
            /// حذف
            /// </summary>
            Deleted = 64,
            /// <summary>
            /// انتقال
            /// </summary>
            Transferred = 16 + 2
            ,
            /// <summary>
            /// Grant is the sum 8 + 4 + 1, which equals 13. That sets the WhithoutDoc (8) and
            /// WithDoc (4) bits plus bit 1, so a flag test for either of those bits also matches
            /// Grant.
            /// </summary>
            Grant = 8 + 4 + 1
            ,
            /// <summary>
            /// گزارش دفاتر سرفصل
            /// </summary>
            T3AndChiledsData = 2048,

            /// <summary>
            /// گزارش دفاتر سرفصل
            /// </summary>
            T3AndChiledsDatasetad = 2049,

        }

        /// <summary>
        /// Declared order gives the implicit values HTML = 0, XML = 1, Excel = 2, Text = 3.
        /// Inserting or reordering members shifts these numbers for any code that stores or
        /// compares them as integers.
        /// </summary>
        private enum ExportType
        {
            HTML,
            XML,
            Excel,
            Text
        }

        #endregion
    }
}

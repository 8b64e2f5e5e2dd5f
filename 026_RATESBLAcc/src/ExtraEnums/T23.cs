// The missing RATES.BL.Acc.ExtraEnums.T23 (موضوع درآمد): its codes are those the extra-information screen lists and drops by year (1 to 8); no caller tells its item names, so an item is named by the field and its code.
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// موضوع درآمد
    /// </summary>
    [Serializable]
    public class T23 : BaseEnum
    {
        private const string Caption = "موضوع درآمد";
        public static readonly int[] Indexes = { 1, 2, 3, 4, 5, 6, 7, 8 };

        private T23(int index)
        {
            this.index = index;
            this.nameFA = Caption + " " + index;
        }

        /// <summary>
        /// A code outside Indexes, 0 (not set) included, gives null.
        /// </summary>
        public static implicit operator T23(int index)
        {
            return Array.IndexOf(Indexes, index) < 0 ? null : new T23(index);
        }
    }
}

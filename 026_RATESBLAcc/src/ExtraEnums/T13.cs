// The missing RATES.BL.Acc.ExtraEnums.T13 (موضوع بدهي): its codes are those the extra-information screen maps its combo onto (1 to 8, 12 to 20, 22 to 24); no caller tells its item names, so an item is named by the field and its code.
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// موضوع بدهي
    /// </summary>
    [Serializable]
    public class T13 : BaseEnum
    {
        private const string Caption = "موضوع بدهي";
        public static readonly int[] Indexes = { 1, 2, 3, 4, 5, 6, 7, 8, 12, 13, 14, 15, 16, 17, 18, 19, 20, 22, 23, 24 };

        private T13(int index)
        {
            this.index = index;
            this.nameFA = Caption + " " + index;
        }

        /// <summary>
        /// A code outside Indexes, 0 (not set) included, gives null.
        /// </summary>
        public static implicit operator T13(int index)
        {
            return Array.IndexOf(Indexes, index) < 0 ? null : new T13(index);
        }
    }
}

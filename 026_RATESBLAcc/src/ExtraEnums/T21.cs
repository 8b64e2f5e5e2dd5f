// The missing RATES.BL.Acc.ExtraEnums.T21 (نوع تراکنش): no caller tells its codes or item names.
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// نوع تراکنش
    /// </summary>
    [Serializable]
    public class T21 : BaseEnum
    {
        private const string Caption = "نوع تراکنش";
        public static readonly int[] Indexes = { };

        private T21(int index)
        {
            this.index = index;
            this.nameFA = Caption + " " + index;
        }

        /// <summary>
        /// Any stored code of 1 or more gives its item, named by the field and the code; 0 (not set) gives null.
        /// </summary>
        public static implicit operator T21(int index)
        {
            return index < 1 ? null : new T21(index);
        }
    }
}

// The missing RATES.BL.Acc.ExtraEnums.T18 (مجوزهاي خاص): no caller tells its codes or item names.
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// مجوزهاي خاص
    /// </summary>
    [Serializable]
    public class T18 : BaseEnum
    {
        private const string Caption = "مجوزهاي خاص";
        public static readonly int[] Indexes = { };

        private T18(int index)
        {
            this.index = index;
            this.nameFA = Caption + " " + index;
        }

        /// <summary>
        /// Any stored code of 1 or more gives its item, named by the field and the code; 0 (not set) gives null.
        /// </summary>
        public static implicit operator T18(int index)
        {
            return index < 1 ? null : new T18(index);
        }
    }
}

// The missing RATES.BL.Acc.ExtraEnums.T25 (طبقه بندي هدايا و کمک هاي درياقتي): no caller tells its codes or item names.
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// طبقه بندي هدايا و کمک هاي درياقتي
    /// </summary>
    [Serializable]
    public class T25 : BaseEnum
    {
        private const string Caption = "طبقه بندي هدايا و کمک هاي درياقتي";
        public static readonly int[] Indexes = { };

        private T25(int index)
        {
            this.index = index;
            this.nameFA = Caption + " " + index;
        }

        /// <summary>
        /// Any stored code of 1 or more gives its item, named by the field and the code; 0 (not set) gives null.
        /// </summary>
        public static implicit operator T25(int index)
        {
            return index < 1 ? null : new T25(index);
        }
    }
}

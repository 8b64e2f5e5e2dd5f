// The missing RATES.BL.Acc.ExtraEnums.T26 (طبقه بندي دارايي هاي ثابت): no caller tells its codes or item names; rows store the item name.
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// طبقه بندي دارايي هاي ثابت
    /// </summary>
    [Serializable]
    public class T26 : BaseEnum
    {
        private const string Caption = "طبقه بندي دارايي هاي ثابت";
        public static readonly int[] Indexes = { };

        private T26(int index)
        {
            this.index = index;
            this.nameFA = Caption + " " + index;
        }

        /// <summary>
        /// Any stored code of 1 or more gives its item, named by the field and the code; 0 (not set) gives null.
        /// </summary>
        public static implicit operator T26(int index)
        {
            return index < 1 ? null : new T26(index);
        }

        /// <summary>
        /// The item of a stored name, looked up in Indexes; an unknown name gives null.
        /// </summary>
        public static implicit operator T26(string nameFa)
        {
            foreach (int i in Indexes)
            {
                T26 t = new T26(i);
                if (t.nameFA == nameFa)
                    return t;
            }
            return null;
        }
    }
}

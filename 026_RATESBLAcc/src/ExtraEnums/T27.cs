// The missing RATES.BL.Acc.ExtraEnums.T27 (طبقه بندي موجودي ها): no caller tells its codes or item names; rows store the item name.
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// طبقه بندي موجودي ها
    /// </summary>
    [Serializable]
    public class T27 : BaseEnum
    {
        private const string Caption = "طبقه بندي موجودي ها";
        public static readonly int[] Indexes = { };

        private T27(int index)
        {
            this.index = index;
            this.nameFA = Caption + " " + index;
        }

        /// <summary>
        /// Any stored code of 1 or more gives its item, named by the field and the code; 0 (not set) gives null.
        /// </summary>
        public static implicit operator T27(int index)
        {
            return index < 1 ? null : new T27(index);
        }

        /// <summary>
        /// The item of a stored name, looked up in Indexes; an unknown name gives null.
        /// </summary>
        public static implicit operator T27(string nameFa)
        {
            foreach (int i in Indexes)
            {
                T27 t = new T27(i);
                if (t.nameFA == nameFa)
                    return t;
            }
            return null;
        }
    }
}

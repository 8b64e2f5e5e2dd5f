// The missing RATES.BL.Acc.ExtraEnums.T28 (طبقه بندي فصول دارايي): no caller tells its codes or item names; rows store the item name.
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// طبقه بندي فصول دارايي
    /// </summary>
    [Serializable]
    public class T28 : BaseEnum
    {
        private const string Caption = "طبقه بندي فصول دارايي";
        public static readonly int[] Indexes = { };

        private T28(int index)
        {
            this.index = index;
            this.nameFA = Caption + " " + index;
        }

        /// <summary>
        /// Any stored code of 1 or more gives its item, named by the field and the code; 0 (not set) gives null.
        /// </summary>
        public static implicit operator T28(int index)
        {
            return index < 1 ? null : new T28(index);
        }

        /// <summary>
        /// The item of a stored name, looked up in Indexes; an unknown name gives null.
        /// </summary>
        public static implicit operator T28(string nameFa)
        {
            foreach (int i in Indexes)
            {
                T28 t = new T28(i);
                if (t.nameFA == nameFa)
                    return t;
            }
            return null;
        }
    }
}

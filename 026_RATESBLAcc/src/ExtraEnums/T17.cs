// The missing RATES.BL.Acc.ExtraEnums.T17 (خارج شمول/داخل شمول): its two items are the two halves of the field's caption; rows store the item name.
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// خارج شمول/داخل شمول
    /// </summary>
    [Serializable]
    public class T17 : BaseEnum
    {
        public static readonly int[] Indexes = { 1, 2 };

        private T17(int index)
        {
            this.index = index;
            this.nameFA = NameOf(index);
        }

        private static string NameOf(int index)
        {
            return index == 1 ? "خارج شمول" : index == 2 ? "داخل شمول" : "";
        }

        /// <summary>
        /// A code outside Indexes, 0 (not set) included, gives null.
        /// </summary>
        public static implicit operator T17(int index)
        {
            return Array.IndexOf(Indexes, index) < 0 ? null : new T17(index);
        }

        /// <summary>
        /// The item of a stored name, looked up in Indexes; an unknown name gives null.
        /// </summary>
        public static implicit operator T17(string nameFa)
        {
            foreach (int i in Indexes)
            {
                T17 t = new T17(i);
                if (t.nameFA == nameFa)
                    return t;
            }
            return null;
        }
    }
}

/*
 * Defines a three-valued enumeration with indexes 1, 2 and 3. Its instances are created lazily by
 * static properties and reused afterwards. The int conversion maps an index to its property, and
 * the string conversion searches AllTypes for an equal display name. AllTypes is built once by
 * converting each entry of Indexes through the int conversion.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    [Serializable]
    public class T4 : BaseEnum
    {
        private static System.Collections.ObjectModel.ReadOnlyCollection<T4> _AllTypes = null;

        private const string S1="درآمد";
        private const string S2="واگذاري دارايي هاي سرمايه اي";
        private const string S3="واگذاري دارايي هاي مالي";

        private static T4 income;
        private static T4 capitalAssetTransfer;
        private static T4 financialassetTransfer;
        /// <summary>
        /// Private, so instances only come from the three static properties. It fills the inherited
        /// index and nameFA members.
        /// </summary>
        private T4(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        /// <summary>
        /// Any index outside 1 to 3 returns null; for example, 4 or 0 reaches the default case.
        /// </summary>
        public static implicit operator T4(int index)
        {
            switch (index)
            {
                case 1: return Income;
                case 2: return CapitalAssetTransfer;
                case 3: return FinancialassetTransfer;
                default: return null;
            }
        }

        /// <summary>
        /// Compares ordinally and case-sensitively against each display name, in Indexes order. No
        /// match returns null.
        /// </summary>
        public static implicit operator T4(string nameFa)
        {
            foreach (T4 t in AllTypes)
                if (t.nameFA == nameFa)
                    return t;
            return null;

        }

        public static System.Collections.ObjectModel.ReadOnlyCollection<T4> AllTypes
        {
            get
            {
                // Built on first read. A new value needs an entry in Indexes, a switch case and a
                // property together, or AllTypes either misses it or gains a null.
                if (_AllTypes == null)
                {
                    List<T4> all = new List<T4>(Indexes.Length);
                    foreach (int i in Indexes)
                        all.Add(i);
                    _AllTypes = all.AsReadOnly();

                }
                return _AllTypes;
            }
        }
        public static readonly int[] Indexes = new int[] 
        {1,2,3};
        public static T4 Income
        {
            get
            {
                // The first read creates the instance with S1 and index 1, and every later read
                // returns that same object.
                if (income == null)
                    income = new T4(S1, 1);

                return income;
            }
        }


        public static T4 CapitalAssetTransfer
        {
            get
            {
                if (capitalAssetTransfer == null)
                    capitalAssetTransfer = new T4(S2, 2);

                return capitalAssetTransfer;
            }
        }

        public static T4 FinancialassetTransfer
        {
            get
            {
                if (financialassetTransfer == null)
                    financialassetTransfer = new T4(S3, 3);

                return financialassetTransfer;
            }
        }

      
    }

}

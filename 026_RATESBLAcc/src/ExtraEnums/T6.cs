/*
 * Defines a two-valued enumeration: index 1 is Governmental and index 2 is NonGovernmental. Each
 * instance is created lazily by its property and cached. The int conversion switches to those
 * properties, the string conversion searches AllTypes by display name, and AllTypes is built once
 * from Indexes through the int conversion.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    [Serializable]
    public class T6 : BaseEnum
    {
        private static System.Collections.ObjectModel.ReadOnlyCollection<T6> _AllTypes = null;

        private const string S1 = "دولتي";
        private const string S2 = "غير دولتي";

        private static T6 governmental;
        private static T6 nonGovernmental;
        private T6(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        /// <summary>
        /// Case order does not matter: 1 yields Governmental, 2 yields NonGovernmental, and
        /// anything else returns null.
        /// </summary>
        public static implicit operator T6(int index)
        {
            switch (index)
            {
                case 2: return NonGovernmental;
                case 1: return Governmental;
                default: return null;
            }
        }

        /// <summary>
        /// Ordinal, case-sensitive match against the two display names. An unmatched or null name
        /// returns null.
        /// </summary>
        public static implicit operator T6(string nameFa)
        {
            foreach (T6 t in AllTypes)
                if (t.nameFA == nameFa)
                    return t;
            return null;

        }

        public static System.Collections.ObjectModel.ReadOnlyCollection<T6> AllTypes
        {
            get
            {
                // Built on first read by converting 1 and 2 from Indexes, which also creates both
                // cached instances.
                if (_AllTypes == null)
                {
                    List<T6> all = new List<T6>(Indexes.Length);
                    foreach (int i in Indexes)
                        all.Add(i);
                    _AllTypes = all.AsReadOnly();

                }
                return _AllTypes;
            }
        }
        public static readonly int[] Indexes = new int[] 
        {1,2};
        public static T6 Governmental
        {
            get
            {
                // Created with S1 and index 1 on first read, then reused.
                if (governmental == null)
                    governmental = new T6(S1, 1);

                return governmental;
            }
        }
        public static T6 NonGovernmental
        {
            get
            {
                if (nonGovernmental == null)
                    nonGovernmental = new T6(S2, 2);

                return nonGovernmental;
            }
        }
    }
}

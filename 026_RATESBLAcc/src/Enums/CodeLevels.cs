/*
 * Represents the four levels of the accounting code as fixed singleton objects, each holding an
 * index and a Persian name in the fields it inherits from BaseEnum. Each level is built lazily by
 * its static property, and the implicit int conversion maps an index to that property. AllTypes
 * fills its cached list by passing each value of Indexes through that conversion, and the string
 * conversion then searches AllTypes by name. Indexes, the int switch and the properties must
 * therefore stay in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.Enums
{
    /// <summary>
    /// ليست سطوح کدينگ حسابداري
    /// </summary>
    [Serializable]
    public class CodeLevels : BaseEnum
    {
        #region Construction
        /// <summary>
        /// The order here is the order of AllTypes. A value without a case in the int conversion
        /// would put null into that list.
        /// </summary>
        public static readonly int[] Indexes = new int[] { 0, 1, 2, 3 };

        private const string S0 = "گروه";
        private const string S1 = "كل";
        private const string S2 = "معين";
        private const string S3 = "جزء معين";

        /// <summary>
        /// Private, so instances come only from the four static properties.
        /// </summary>
        private CodeLevels(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        private static ReadOnlyCollection<CodeLevels> _AllTypes;
        #endregion

        #region Cast
        /// <summary>
        /// Does an exact ordinal comparison of the Persian name over AllTypes. For example, "معين"
        /// gives Auxiliary, and an unknown string or null gives null.
        /// </summary>
        public static implicit operator CodeLevels(string nameFa)
        {
            foreach (CodeLevels item in CodeLevels.AllTypes)
                if (item.nameFA == nameFa) return item;

            return null;
        }
        #endregion

        #region AllTypes
        public static ReadOnlyCollection<CodeLevels> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    List<CodeLevels> lst = new List<CodeLevels>(CodeLevels.Indexes.Length);
                    foreach (int index in CodeLevels.Indexes)
                        lst.Add(index);
                    _AllTypes = lst.AsReadOnly();
                }
                return _AllTypes;
            }
        }


        #endregion

        #region Parse,Cast
        /// <summary>
        /// Values outside 0 to 3, such as 4 or -1, return null rather than throwing.
        /// </summary>
        public static implicit operator CodeLevels(int index)
        {
            switch (index)
            {
                case 0:
                    return Group;
                case 1:
                    return Total;
                case 2:
                    return Auxiliary;
                case 3:
                    return Appurtenance;
            }
            return null;
        }

        #endregion

        private static CodeLevels group;
        /// <summary>
        /// Built on first read and returned unchanged afterwards, so every caller shares one Group
        /// object; the other three levels work the same way.
        /// </summary>
        public static CodeLevels Group { get { if (group == null) group = new CodeLevels(CodeLevels.S0, 0); return group; } }

        private static CodeLevels total;
        public static CodeLevels Total { get { if (total == null) total = new CodeLevels(CodeLevels.S1, 1); return total; } }

        private static CodeLevels auxiliary;
        public static CodeLevels Auxiliary { get { if (auxiliary == null) auxiliary = new CodeLevels(CodeLevels.S2, 2); return auxiliary; } }

        private static CodeLevels appurtenance;
        public static CodeLevels Appurtenance { get { if (appurtenance == null) appurtenance = new CodeLevels(CodeLevels.S3, 3); return appurtenance; } }
    }
}

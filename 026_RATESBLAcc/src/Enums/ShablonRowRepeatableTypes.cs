/*
 * Two states, Repeatable at index 0 and NotRepeatable at index 1, each a lazily created singleton
 * with a Persian name on BaseEnum. The int, bool and string conversions all resolve to these two
 * objects. AllTypes is built by converting each value of Indexes through the int conversion.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Collections.ObjectModel;

namespace RATES.BL.Acc.Enums
{
    [Serializable]
    public class ShablonRowRepeatableTypes : BaseEnum
    {
        #region Construction
        public static readonly int[] Indexes = new int[] { 0, 1};
        private const string S0 = "تكرار پذير است";
        private const string S1 = "تكرار پذير نيست";

        private ShablonRowRepeatableTypes(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        #region Cast
        /// <summary>
        /// Runs an exact name search over AllTypes and returns null when nothing matches.
        /// </summary>
        public static implicit operator ShablonRowRepeatableTypes(string nameFa)
        {
            foreach (ShablonRowRepeatableTypes item in ShablonRowRepeatableTypes.AllTypes)
                if (item.nameFA == nameFa) return item;

            return null;
        }

        #endregion

        private static ReadOnlyCollection<ShablonRowRepeatableTypes> _AllTypes;
        #endregion

        #region DeleteStates
        public static ReadOnlyCollection<ShablonRowRepeatableTypes> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    List<ShablonRowRepeatableTypes> lst = new List<ShablonRowRepeatableTypes>(ShablonRowRepeatableTypes.Indexes.Length);
                    // The implicit int conversion supplies each singleton, in Indexes order.
                    foreach (int index in ShablonRowRepeatableTypes.Indexes)
                        lst.Add(index);
                    _AllTypes = lst.AsReadOnly();
                }
                return _AllTypes;
            }
        }


        #endregion

        #region Parse,Cast
        /// <summary>
        /// 0 gives Repeatable and 1 gives NotRepeatable; any other value returns null.
        /// </summary>
        public static implicit operator ShablonRowRepeatableTypes(int index)
        {
            switch (index)
            {
                case 0:
                    return Repeatable;
                case 1:
                    return NotRepeatable;
            }
            return null;
        }

        /// <summary>
        /// true gives Repeatable (index 0) and false gives NotRepeatable (index 1), so a true flag
        /// corresponds to index 0.
        /// </summary>
        public static implicit operator ShablonRowRepeatableTypes(bool index)
        {
            if (index)
                return Repeatable;
            else
                return NotRepeatable;
        }


        #endregion

        private static ShablonRowRepeatableTypes repeatable;
        /// <summary>
        /// Created on first read and reused afterwards, so every conversion returns this same
        /// object.
        /// </summary>
        public static ShablonRowRepeatableTypes Repeatable { get { if (repeatable == null) repeatable = new ShablonRowRepeatableTypes(ShablonRowRepeatableTypes.S0, 0); return repeatable; } }

        private static ShablonRowRepeatableTypes notRepeatable;
        public static ShablonRowRepeatableTypes NotRepeatable { get { if (notRepeatable == null) notRepeatable = new ShablonRowRepeatableTypes(ShablonRowRepeatableTypes.S1, 1); return notRepeatable; } }
    }
}

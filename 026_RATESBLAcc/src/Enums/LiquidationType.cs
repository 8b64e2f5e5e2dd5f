/*
 * Represents five liquidation kinds, Prepaid, Settlement, Amendment, Cancellation and Decrease at
 * indexes 0 to 4, as lazily created singleton objects with Persian names, built on BaseEnum. The
 * int conversion maps indexes to the static properties, and AllTypes runs each value of Indexes
 * through that conversion. The string conversion searches AllTypes by exact name and returns null
 * when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.Enums
{
    /// <summary>
    /// وضعيت تسويه 
    /// </summary>
    [Serializable]
    public class LiquidationType : BaseEnum
    {
        #region Construction
        /// <summary>
        /// The order here is the AllTypes order. Every value needs a case in the int conversion, or
        /// its AllTypes entry is null.
        /// </summary>
        public static readonly int[] Indexes = new int[] { 0, 1, 2, 3, 4 };

        private const string S0 = "پيش\u200Cپرداخت قرارداد";
        private const string S1 = "تسويه قرارداد";
        private const string S2 = "اصلاحيه قرارداد";
        private const string S3 = "لغو قرارداد";
        private const string S4 = "تقلیل قرارداد";

        /// <summary>
        /// Private, so the five properties are the only source of instances.
        /// </summary>
        private LiquidationType(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        #region Cast
        /// <summary>
        /// 0 gives Prepaid, 1 Settlement, 2 Amendment, 3 Cancellation and 4 Decrease; anything
        /// else, such as 5, returns null.
        /// </summary>
        public static implicit operator LiquidationType(int index)
        {
            switch (index)
            {
                case 0:
                    return LiquidationType.Prepaid;
                case 1:
                    return LiquidationType.Settlement;
                case 2:
                    return LiquidationType.Amendment;
                case 3:
                    return LiquidationType.Cancellation;
                case 4:
                    return LiquidationType.Decrease;

            }
            return null;
        }

        /// <summary>
        /// The comparison is exact and ordinal, so the zero-width non-joiner in S0 must be present
        /// in the input. S4 is also spelled with the Persian yeh, unlike S0 to S2, which use the
        /// Arabic yeh. Text that differs only in these characters returns null.
        /// </summary>
        public static implicit operator LiquidationType(string nameFa)
        {
            foreach (LiquidationType item in LiquidationType.AllTypes)
                if (item.nameFA == nameFa) return item;

            return null;
        }
        #endregion

        /// <summary>
        /// Cache for AllTypes, filled on first read.
        /// </summary>
        private static ReadOnlyCollection<LiquidationType> _AllTypes;
        #endregion

        #region DeleteStates
        public static ReadOnlyCollection<LiquidationType> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    List<LiquidationType> lst = new List<LiquidationType>(LiquidationType.Indexes.Length);
                    // The implicit int conversion turns each index into its singleton.
                    foreach (int index in LiquidationType.Indexes)
                        lst.Add(index);
                    _AllTypes = lst.AsReadOnly();
                }
                return _AllTypes;
            }
        }


        #endregion

        private static LiquidationType settlement;
        /// <summary>
        /// Each property creates its instance on first read and reuses it afterwards. The
        /// properties are declared out of index order, which does not affect AllTypes.
        /// </summary>
        public static LiquidationType Settlement
        {
            get
            {
                if (settlement == null)
                    settlement = new LiquidationType(LiquidationType.S1, 1);
                return settlement;
            }
        }
        private static LiquidationType cancellation;
        public static LiquidationType Cancellation
        {
            get
            {
                if (cancellation == null)
                    cancellation = new LiquidationType(LiquidationType.S3, 3);
                return cancellation;
            }
        }

        private static LiquidationType amendment;
        public static LiquidationType Amendment
        {
            get
            {
                if (amendment == null)
                    amendment = new LiquidationType(LiquidationType.S2, 2);
                return amendment;
            }
        }

        private static LiquidationType prepaid;
        public static LiquidationType Prepaid
        {
            get
            {
                if (prepaid == null)
                    prepaid = new LiquidationType(LiquidationType.S0, 0);
                return prepaid;
            }
        }

        private static LiquidationType decrease;
        /// <summary>
        ///  تقليل قرارداد
        /// </summary>
        public static LiquidationType Decrease
        {
            get
            {
                if (decrease == null)
                    decrease = new LiquidationType(LiquidationType.S4, 4);
                return decrease;
            }
        }
    }
}

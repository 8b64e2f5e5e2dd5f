/*
 * Defines thirteen restriction kinds, indexes 0 to 12, as a fixed set of shared instances built on
 * BaseEnum. Each kind is created lazily on the first read of its static property and kept in a
 * private static field. After that, every lookup of the same index returns that same object. The
 * conversions from int, byte and name, and the AllTypes list, all resolve through those
 * properties.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Enums;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL
{
    [Serializable]
    public class RestrictionType : BaseEnum
    {
        #region Defined System Installment Type
        // SIT 0
        public static RestrictionType Budget
        {
            get
            {
                // Created on first access only; later reads return the stored instance, so two
                // reads of Budget are the same reference.
                if (budget == null)
                {
                    budget = new RestrictionType(S0, 0);
                }
                return budget;
            }
        }
        // SIT 1
        public static RestrictionType Profit
        {
            get
            {
                if (profit == null)
                {
                    profit = new RestrictionType(S1, 1);
                }
                return profit;
            }
        }
        // SIT 2
        public static RestrictionType OldBudget
        {
            get
            {
                if (oldBudget == null)
                {
                    oldBudget = new RestrictionType(S2, 2);
                }
                return oldBudget;
            }
        }
        // SIT 3
        public static RestrictionType GoodsInventory
        {
            get
            {
                if (goodsInventory == null)
                {
                    goodsInventory = new RestrictionType(S3, 3);
                }
                return goodsInventory;
            }
        }
        // SIT 4
        public static RestrictionType OldAssets
        {
            get
            {
                if (oldAssets == null)
                {
                    oldAssets = new RestrictionType(S4, 4);
                }
                return oldAssets;
            }
        }

        // SIT 5
        public static RestrictionType FixedAssets
        {
            get
            {
                if (fixedAssets == null)
                {
                    fixedAssets = new RestrictionType(S5, 5);
                }
                return fixedAssets;
            }
        }
        // SIT 6
        public static RestrictionType OldAmor
        {
            get
            {
                if (oldAmor == null)
                {
                    oldAmor = new RestrictionType(S6, 6);
                }
                return oldAmor;
            }
        }

        // SIT 7
        public static RestrictionType Amor
        {
            get
            {
                if (amor == null)
                {
                    amor = new RestrictionType(S7, 7);
                }
                return amor;
            }
        }
        // SIT 8
        public static RestrictionType Conflict
        {
            get
            {
                if (conflict == null)
                {
                    conflict = new RestrictionType(S8, 8);
                }
                return conflict;
            }
        }
        // SIT 9
        public static RestrictionType FixedPrice
        {
            get
            {
                if (fixedPrice == null)
                {
                    fixedPrice = new RestrictionType(S9, 9);
                }
                return fixedPrice;
            }
        }
        // SIT 10
        public static RestrictionType PureValue
        {
            get
            {
                if (pureValue == null)
                {
                    pureValue = new RestrictionType(S10, 10);
                }
                return pureValue;
            }
        }
        // SIT 11
        public static RestrictionType OldRevaluation
        {
            get
            {
                if (oldRevaluation == null)
                {
                    oldRevaluation = new RestrictionType(S11, 11);
                }
                return oldRevaluation;
            }
        }
        // SIT 12
        public static RestrictionType Revaluation
        {
            get
            {
                if (revaluation == null)
                {
                    // Revaluation, index 12, is the last kind; it matches the last entry of
                    // Indexes and the last case of the int conversion.
                    revaluation = new RestrictionType(S12, 12);
                }
                return revaluation;
            }
        }
        #endregion

        #region Public Operators
        public static implicit operator RestrictionType(string nameFa)
        {
            // Looks in AllTypes for an item whose nameFA equals the text exactly, using ordinal
            // string equality. Most of the S constants begin with a space, so callers must include
            // it. Text that matches nothing gives null.
            foreach (RestrictionType item in AllTypes)
            {
                if (item.nameFA == nameFa)
                    return item;
            }
            return null;
        }
        public static implicit operator RestrictionType(byte index)
        {
            // Widens the byte to int and reuses the int conversion, so (byte)3 gives
            // GoodsInventory and any byte above 12 gives null.
            return (RestrictionType)(int)index;
        }
        public static ReadOnlyCollection<RestrictionType> AllTypes
        {
            get
            {
                // Built once: each entry of Indexes goes through the int conversion, which also
                // creates any instance not yet made. The list is then wrapped read-only, so
                // callers cannot add or remove kinds.
                if (_AllTypes == null)
                {
                    // The capacity comes from Indexes.Length, which is 13 here.
                    List<RestrictionType> t = new List<RestrictionType>(Indexes.Length);
                    foreach (int index in Indexes)
                    {
                        t.Add((RestrictionType)index);
                    }
                    _AllTypes = t.AsReadOnly();
                }
                return _AllTypes;
            }
        }
        public static implicit operator RestrictionType(int index)
        {
            // The only place where index numbers map to kinds. Adding a kind needs a case here, an
            // entry in Indexes, a name constant and a backing field.
            switch (index)
            {
                case 0: return Budget;
                case 1: return Profit;
                case 2: return OldBudget;
                case 3: return GoodsInventory;
                case 4: return OldAssets;
                case 5: return FixedAssets;
                case 6: return OldAmor;
                case 7: return Amor;
                case 8: return Conflict;
                case 9: return FixedPrice;
                case 10: return PureValue;
                case 11: return OldRevaluation;
                case 12: return Revaluation;
                // Any index outside 0 to 12, including negative ones, converts to null rather than
                // throwing.
                default: return null;
            }
        }
        #endregion


        #region Private Codes

        /// <summary>
        /// Cache for AllTypes; it stays null until AllTypes is first read.
        /// </summary>
        private static ReadOnlyCollection<RestrictionType> _AllTypes;
        /// <summary>
        /// Lists every index the int conversion handles, and AllTypes follows this order.
        /// </summary>
        public static readonly int[] Indexes = new int[]{0,1,2,3,4,5,6,7
        ,8,9,10,11,12};

        /// <summary>
        /// These are the display names passed to the constructor, S0 to S12 for indexes 0 to 12.
        /// The string conversion compares against these exact texts.
        /// </summary>
        const string S0 = "سيستم بودجه و اعتبارات";
        const string S1 = " اسناد کنترلي و انتظامي";
        const string S2 = " حساب‌هاي بودجه‌اي قدیمي";
        const string S3 = " موجودِي کالا";
        const string S4 = " کدهاي دارايي قديمي";
        const string S5 = " دارايي هاي ثابت";
        const string S6 = " استهلاک های قدیمی";
        const string S7 = " استهلاک دارایی ها";
        const string S8 = " مغایرت حساب های فی مابین";
        const string S9 = " قیمت تمام شده";
        const string S10 = " ارزش خالص";
        const string S11 = " مازاد تجدیدارزیابی قدیمی";
        const string S12 = " مازاد تجدیدارزیابی";

        // SIT 0
        private static RestrictionType budget;

        // SIT 1
        private static RestrictionType profit;

        // SIT 2
        private static RestrictionType oldBudget;

        // SIT 3
        private static RestrictionType goodsInventory;

        // SIT 4
        private static RestrictionType oldAssets;

        // SIT 5
        private static RestrictionType fixedAssets;

        // SIT 6
        private static RestrictionType oldAmor;

        // SIT 7
        private static RestrictionType amor;

        // SIT 8
        private static RestrictionType conflict;

        // SIT 9
        private static RestrictionType fixedPrice;

        // SIT 10
        private static RestrictionType pureValue;

        // SIT 11
        private static RestrictionType oldRevaluation;

        // SIT 12
        private static RestrictionType revaluation;
        #endregion

        /// <summary>
        /// Private, so instances come only from the static properties. It stores the index and name
        /// in fields inherited from BaseEnum.
        /// </summary>
        private RestrictionType(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }
    }
}

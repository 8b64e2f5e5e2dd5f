/*
 * Models a closed set of nineteen values as a type-safe enumeration. Each value is a T32 carrying
 * an integer index and a display name. It is created by its own static property on first read and
 * reused afterwards. Conversions from int, byte and string all resolve to those cached instances:
 * int goes through a switch to the matching property, byte widens to int, and string scans
 * AllTypes for an equal name. AllTypes is itself built once by converting every entry of Indexes
 * through the int conversion. So Indexes, the switch, a constant and a property must all change
 * together when a value is added.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    [Serializable]
    public class T32 : BaseEnum
    {
        /// <summary>
        /// Cache for AllTypes. It stays null until the getter first runs and then holds a read-only
        /// wrapper, so callers can read the values but cannot add or remove any.
        /// </summary>
        private static System.Collections.ObjectModel.ReadOnlyCollection<T32> _AllTypes = null;
        /// <summary>
        /// Linear search in Indexes order using ordinal, case-sensitive string equality. An unknown
        /// name or null returns null. Because S1 and S32001 hold the same text, that name always
        /// resolves to index 1 (Excessiverevaluation), never to index 32001.
        /// </summary>
        public static implicit operator T32(string nameFa)
        {
            foreach (T32 t in AllTypes)
                if (t.nameFA == nameFa)
                    return t;
            return null;

        }

        /// <summary>
        /// Widens the byte and reuses the int conversion. Only 1 and 2 can map to a value here,
        /// since every other index exceeds 255. For example, a byte of 200 reaches the default case
        /// and yields null.
        /// </summary>
        public static implicit operator T32(byte index)
        {
            return (T32)(int)index;
        }

        public static System.Collections.ObjectModel.ReadOnlyCollection<T32> AllTypes
        {
            get
            {
                // Built on first read. Each int in Indexes goes through the implicit int
                // conversion, which also forces creation of every cached instance.
                if (_AllTypes == null)
                {
                    List<T32> all = new List<T32>(Indexes.Length);
                    // all.Add(i) relies on the implicit int-to-T32 conversion, so an index with no
                    // switch case would add a null entry.
                    foreach (int i in Indexes)
                        all.Add(i);
                    _AllTypes = all.AsReadOnly();

                }
                return _AllTypes;
            }
        }
        /// <summary>
        /// Fixes which values AllTypes contains and in what order, and the string conversion
        /// returns the first match in that order. Every entry here has a matching case in the int
        /// conversion.
        /// </summary>
        public static readonly int[] Indexes = new int[] 
        {            1,
                     2,
                 11000,
                 11500,
                 12000,
                 13000,
                 14000,
                 15000,
                 16000,
                 17000,
                 18000,
                 21000,
                 22000,
                 23000,
                 24000,
                 25000,
                 26000,
                 27000,
                 32001
                 };
        /// <summary>
        /// Display names handed to the private constructor. Each constant's numeric suffix equals
        /// the index it is paired with, for example S11000 with 11000.
        /// </summary>
        private const string S1 = "مازاد تجديد ارزيابي";
        private const string S2 = "تفاوت تسعير ارز";
        private const string S11000 = "موجودي نقد";
        private const string S11500 = "حساب ها و اسناد دريافتني حاصل از عمليات مبادله اي";
        private const string S12000 = "حساب ها و اسناد دريافتني حاصل از عمليات غير مبادله اي";
        private const string S13000 = "موجودي ها";
        private const string S14000 = "پيش پرداخت ها";
        private const string S15000 = "دارايي هاي ثابت مشهود";
        private const string S16000 = "دارايي هاي نامشهود";
        private const string S17000 = "سرمايه گذاري هاي بلندمدت";
        private const string S18000 = "ساير دارايي ها";
        private const string S21000 = "حساب ها و اسناد پرداختني حاصل از عمليات مبادله اي";
        private const string S22000 = "حساب ها و اسناد پرداختني حاصل از عمليات غير مبادله اي";
        private const string S23000 = "پيش دريافت ها";
        private const string S24000 = "ساير بدهي هاي جاري";
        private const string S25000 = "حساب ها و اسناد پرداختني بلند مدت";
        private const string S26000 = "ذخيره مزاياي پايان خدمت کارکنان";
        private const string S27000 = "ساير بدهي هاي غيرجاري";
        /// <summary>
        /// Same text as S1, which is why a lookup by this name finds index 1 first.
        /// </summary>
        private const string S32001 = "مازاد تجديد ارزيابي";
        /// <summary>
        /// Backing fields for the lazily created instances. Each stays null until its property is
        /// first read.
        /// </summary>
        private static T32 excessiverevaluation;
        private static T32 currencyDifference;
        private static T32 cash;
        private static T32 exchangeableReceivablesAccounts;
        private static T32 nonExchangeableReceivablesAccounts;
        private static T32 inventories;
        private static T32 prepaids;
        private static T32 tangibleAssets;
        private static T32 intangibleAssets;
        private static T32 longtermInvestments;
        private static T32 otherAssets;
        private static T32 exchangeablePayablesAccounts;
        private static T32 nonExchangeablePayablesAccounts;
        private static T32 prepayments;
        private static T32 otherCurrentDebt;
        private static T32 longtermPayableAccounts;
        private static T32 saveEmployeeBenefits;
        private static T32 otherNonCurrentDebt;
        private static T32 revaluationSurplus;
        /// <summary>
        /// Private, so the static properties are the only source of instances. It fills the index
        /// and nameFA members that this class inherits rather than declares.
        /// </summary>
        private T32(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        /// <summary>
        /// Maps each listed index to its property, creating the instance on first use. Any other
        /// value returns null rather than throwing; for example, 0 or 11001 reaches the default
        /// case.
        /// </summary>
        public static implicit operator T32(int index)
        {
            switch (index)
            {
                case 1: return Excessiverevaluation;
                case 2: return CurrencyDifference;
                case 11000: return Cash;
                case 11500: return ExchangeableReceivablesAccounts;
                case 12000: return NonExchangeableReceivablesAccounts;
                case 13000: return Inventories;
                case 14000: return Prepaids;
                case 15000: return TangibleAssets;
                case 16000: return IntangibleAssets;
                case 17000: return LongtermInvestments;
                case 18000: return OtherAssets;
                case 21000: return ExchangeablePayablesAccounts;
                case 22000: return NonExchangeablePayablesAccounts;
                case 23000: return Prepayments;
                case 24000: return OtherCurrentDebt;
                case 25000: return LongtermPayableAccounts;
                case 26000: return SaveEmployeeBenefits;
                case 27000: return OtherNonCurrentDebt;
                case 32001: return RevaluationSurplus;

                default: return null;
            }
        }
        /// <summary>
        /// Same pattern for every property below. The first read creates the instance with its
        /// constant and index, and later reads return that same cached object.
        /// </summary>
        public static T32 Excessiverevaluation
        {
            get
            {
                if (excessiverevaluation == null)
                    excessiverevaluation = new T32(S1, 1);

                return excessiverevaluation;
            }
        }
        public static T32 CurrencyDifference
        {
            get
            {
                if (currencyDifference == null)
                    currencyDifference = new T32(S2, 2);

                return currencyDifference;
            }
        }
        public static T32 Cash
        {
            get
            {
                if (cash == null)
                    cash = new T32(S11000, 11000);

                return cash;
            }
        }
        public static T32 ExchangeableReceivablesAccounts
        {
            get
            {
                if (exchangeableReceivablesAccounts == null)
                    exchangeableReceivablesAccounts = new T32(S11500, 11500);

                return exchangeableReceivablesAccounts;
            }
        }
        public static T32 NonExchangeableReceivablesAccounts
        {
            get
            {
                if (nonExchangeableReceivablesAccounts == null)
                    nonExchangeableReceivablesAccounts = new T32(S12000, 12000);

                return nonExchangeableReceivablesAccounts;
            }
        }
        public static T32 Inventories
        {
            get
            {
                if (inventories == null)
                    inventories = new T32(S13000, 13000);

                return inventories;
            }
        }
        public static T32 Prepaids
        {
            get
            {
                if (prepaids == null)
                    prepaids = new T32(S14000, 14000);

                return prepaids;
            }
        }
        public static T32 TangibleAssets
        {
            get
            {
                if (tangibleAssets == null)
                    tangibleAssets = new T32(S15000, 15000);

                return tangibleAssets;
            }
        }
        public static T32 IntangibleAssets
        {
            get
            {
                if (intangibleAssets == null)
                    intangibleAssets = new T32(S16000, 16000);

                return intangibleAssets;
            }
        }
        public static T32 LongtermInvestments
        {
            get
            {
                if (longtermInvestments == null)
                    longtermInvestments = new T32(S17000, 17000);

                return longtermInvestments;
            }
        }
        public static T32 OtherAssets
        {
            get
            {
                if (otherAssets == null)
                    otherAssets = new T32(S18000, 18000);

                return otherAssets;
            }
        }
        public static T32 ExchangeablePayablesAccounts
        {
            get
            {
                if (exchangeablePayablesAccounts == null)
                    exchangeablePayablesAccounts = new T32(S21000, 21000);

                return exchangeablePayablesAccounts;
            }
        }
        public static T32 NonExchangeablePayablesAccounts
        {
            get
            {
                if (nonExchangeablePayablesAccounts == null)
                    nonExchangeablePayablesAccounts = new T32(S22000, 22000);

                return nonExchangeablePayablesAccounts;
            }
        }
        public static T32 Prepayments
        {
            get
            {
                if (prepayments == null)
                    prepayments = new T32(S23000, 23000);

                return prepayments;
            }
        }
        public static T32 OtherCurrentDebt
        {
            get
            {
                if (otherCurrentDebt == null)
                    otherCurrentDebt = new T32(S24000, 24000);

                return otherCurrentDebt;
            }
        }
        public static T32 LongtermPayableAccounts
        {
            get
            {
                if (longtermPayableAccounts == null)
                    longtermPayableAccounts = new T32(S25000, 25000);

                return longtermPayableAccounts;
            }
        }
        public static T32 SaveEmployeeBenefits
        {
            get
            {
                if (saveEmployeeBenefits == null)
                    saveEmployeeBenefits = new T32(S26000, 26000);

                return saveEmployeeBenefits;
            }
        }
        public static T32 OtherNonCurrentDebt
        {
            get
            {
                if (otherNonCurrentDebt == null)
                    otherNonCurrentDebt = new T32(S27000, 27000);

                return otherNonCurrentDebt;
            }
        }
        public static T32 RevaluationSurplus
        {
            get
            {
                // Reachable through the int conversion or this property only. The string
                // conversion stops at index 1 because the names are equal, and the byte conversion
                // cannot express 32001.
                if (revaluationSurplus == null)
                    revaluationSurplus = new T32(S32001, 32001);

                return revaluationSurplus;
            }
        }
    }

}

/*
 * Defines nine general balance checks, indexes 0 to 8, each a lazily created singleton that
 * carries a stored procedure name and a Persian success message. The constructor derives both
 * strings from the index through GetSPName and GetOKMassage, so a check's procedure name and
 * message are fixed when its property is first read. The int conversion maps an index to one of
 * the C00General to C08General properties. AllTypes converts each value of Indexes through that
 * conversion, and the string conversion searches AllTypes.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Collections.ObjectModel;

namespace RATES.BL.Acc.Enums
{
    [Serializable]
    public class GeneralBalanceControlType : BaseEnum
    {
        #region Construction
        /// <summary>
        /// The order here is the AllTypes order, 0 through 8. An index added here also needs cases
        /// in the int conversion, GetSPName and GetOKMassage, or AllTypes gets null and the strings
        /// stay empty.
        /// </summary>
        public static readonly int[] Indexes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
        /// <summary>
        /// Both fields start empty and are replaced in the constructor; an index without a case in
        /// the helpers leaves them empty.
        /// </summary>
        private string spName = "";
        private string oKMessage = "";
        private const string S0SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP00";
        private const string S2SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP02";
        private const string S3SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP03";
        private const string S4SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP04";
        private const string S5SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP05";
        private const string S6SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP06";
        private const string S7SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP07";
        private const string S8SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP08";
        private const string S9SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP09";
        private const string S10SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP10";
        private const string S11SP = "USP_ACC_LOAD_GeneralBalanceCtrlSP11";
        private const string S0OKMassage = "مانده حساب کل 12 برابر 32 است.";
        private const string S2OKMassage = "مانده حساب معين 1570 برابر 3170 است.";
        private const string S3OKMassage = "مانده حساب  530101 برابر حساب هاي کل 10،17 و 18 است.";
        private const string S4OKMassage = "حساب تخصيص اعتبار در منابعي بجز 11 و 21 مانده ندارد ";
        private const string S5OKMassage = "مانده حساب 912001 برابر 912101 است.";
        private const string S6OKMassage = "مانده حساب 912009 برابر 912109 است.";
        private const string S7OKMassage = "مانده حساب 990101 برابر صفر است.";
        private const string S8OKMassage = "مانده حساب 990201 برابر صفر است.";
        private const string S1OKMassage = "مانده حساب 9801 برابر 9802 است.";

        /// <summary>
        /// Sets only index, spName and oKMessage. nameFA is not assigned here, so the string
        /// conversion below compares against whatever BaseEnum leaves in it.
        /// </summary>
        private GeneralBalanceControlType(int index)
        {
            this.index = index;
            this.spName = GetSPName(index);
            this.oKMessage = GetOKMassage(index);
        }

        /// <summary>
        /// Index k returns the constant SkOKMassage for k from 0 to 8; any other index returns an
        /// empty string.
        /// </summary>
        private static string GetOKMassage(int index)
        {
            switch (index)
            {
                case 0:
                    return S0OKMassage;
                case 1:
                    return S1OKMassage;
                case 2:
                    return S2OKMassage;
                case 3:
                    return S3OKMassage;
                case 4:
                    return S4OKMassage;
                case 5:
                    return S5OKMassage;
                case 6:
                    return S6OKMassage;
                case 7:
                    return S7OKMassage;
                case 8:
                    return S8OKMassage;
            }
            return "";
        }

        /// <summary>
        /// Returns SkSP for index k at 0 and 2 to 8, but index 1 returns S9SP, so its procedure
        /// name ends in SP09. For example, index 5 gives USP_ACC_LOAD_GeneralBalanceCtrlSP05. Any
        /// other index yields an empty string.
        /// </summary>
        private static string GetSPName(int index)
        {
            switch (index)
            {
                case 0:
                    return S0SP;
                case 1:
                    return S9SP;
                case 2:
                    return S2SP;
                case 3:
                    return S3SP;
                case 4:
                    return S4SP;
                case 5:
                    return S5SP;
                case 6:
                    return S6SP;
                case 7:
                    return S7SP;
                case 8:
                    return S8SP;
            }
            return "";
        }
        #region Cast
        /// <summary>
        /// Returns the singleton for 0 to 8 and null for anything else, such as 9.
        /// </summary>
        public static implicit operator GeneralBalanceControlType(int index)
        {
            switch (index)
            {
                case 0:
                    return C00General;
                case 1:
                    return C01General;
                case 2:
                    return C02General;
                case 3:
                    return C03General;
                case 4:
                    return C04General;
                case 5:
                    return C05General;
                case 6:
                    return C06General;
                case 7:
                    return C07General;
                case 8:
                    return C08General;
            }
            return null;
        }

        /// <summary>
        /// Runs a linear search of AllTypes by nameFA with exact comparison and returns null when
        /// no check matches.
        /// </summary>
        public static implicit operator GeneralBalanceControlType(string nameFa)
        {
            foreach (GeneralBalanceControlType item in GeneralBalanceControlType.AllTypes)
                if (item.nameFA == nameFa) return item;

            return null;
        }
        #endregion

        /// <summary>
        /// Fixed at construction from GetSPName; it is empty only for an index the helper does not
        /// handle.
        /// </summary>
        public string SPName
        {
            get
            {
                return this.spName;
            }
        }

        /// <summary>
        /// Fixed at construction from GetOKMassage.
        /// </summary>
        public string OKMessage
        {
            get
            {
                return this.oKMessage;
            }
        }

        /// <summary>
        /// Cache for AllTypes, built on first read.
        /// </summary>
        private static ReadOnlyCollection<GeneralBalanceControlType> _AllTypes;
        #endregion

        #region DeleteStates
        public static ReadOnlyCollection<GeneralBalanceControlType> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    List<GeneralBalanceControlType> lst = new List<GeneralBalanceControlType>(GeneralBalanceControlType.Indexes.Length);
                    // Each int goes through the implicit conversion, so the list holds the same
                    // singletons as the C properties, in order 0 to 8.
                    foreach (int index in GeneralBalanceControlType.Indexes)
                        lst.Add(index);
                    _AllTypes = lst.AsReadOnly();
                }
                return _AllTypes;
            }
        }


        #endregion
        private static GeneralBalanceControlType _00General;
        /// <summary>
        /// Each C property builds its check on first read and returns that object afterwards; the
        /// constructor computes the procedure name and message at that point.
        /// </summary>
        public static GeneralBalanceControlType C00General
        {
            get
            {
                if (_00General == null)
                    _00General = new GeneralBalanceControlType(0);
                return _00General;
            }
        }
        private static GeneralBalanceControlType _02General;
        public static GeneralBalanceControlType C02General
        {
            get
            {
                if (_02General == null)
                    _02General = new GeneralBalanceControlType(2);
                return _02General;
            }
        }
        private static GeneralBalanceControlType _03General;
        public static GeneralBalanceControlType C03General
        {
            get
            {
                if (_03General == null)
                    _03General = new GeneralBalanceControlType(3);
                return _03General;
            }
        }
        private static GeneralBalanceControlType _04General;
        public static GeneralBalanceControlType C04General
        {
            get
            {
                if (_04General == null)
                    _04General = new GeneralBalanceControlType(4);
                return _04General;
            }
        }
        private static GeneralBalanceControlType _05General;
        public static GeneralBalanceControlType C05General
        {
            get
            {
                if (_05General == null)
                    _05General = new GeneralBalanceControlType(5);
                return _05General;
            }
        }
        private static GeneralBalanceControlType _06General;
        public static GeneralBalanceControlType C06General
        {
            get
            {
                if (_06General == null)
                    _06General = new GeneralBalanceControlType(6);
                return _06General;
            }
        }
        private static GeneralBalanceControlType _07General;
        public static GeneralBalanceControlType C07General
        {
            get
            {
                if (_07General == null)
                    _07General = new GeneralBalanceControlType(7);
                return _07General;
            }
        }
        private static GeneralBalanceControlType _08General;
        public static GeneralBalanceControlType C08General
        {
            get
            {
                if (_08General == null)
                    _08General = new GeneralBalanceControlType(8);
                return _08General;
            }
        }
        private static GeneralBalanceControlType _01General;
        /// <summary>
        /// Declared last but holds index 1, so it sits second in AllTypes, and its SPName comes
        /// from S9SP.
        /// </summary>
        public static GeneralBalanceControlType C01General
        {
            get
            {
                if (_01General == null)
                    _01General = new GeneralBalanceControlType(1);
                return _01General;
            }
        }
    }
}

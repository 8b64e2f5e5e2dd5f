/*
 * A closed set of four named values, indexed 1 to 4, each with a Persian display name and each
 * created lazily as a shared instance.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// نوع حساب
    /// </summary>
    [Serializable]
    public class T10 : BaseEnum
    {
        private const string S1 = "تنخواه گردان";
        private const string S2 = "پيش پرداخت";
        private const string S3 = "دارايي";
        private const string S4 = "موجودي ها";
        private static T10 fund;
        private static T10 prePay;
        private static T10 asset;
        private static T10 inventory;
        /// <summary>
        /// The constructor is private, so outside code cannot create further instances with new.
        /// </summary>
        private T10(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        /// <summary>
        /// Maps 1 to Fund, 2 to PrePay, 3 to Asset and 4 to Inventory. Any other int, such as 0 or
        /// 5, yields null instead of throwing.
        /// </summary>
        public static implicit operator T10(int index)
        {
            switch (index)
            {
                case 1:
                    return Fund;
                case 2:
                    return PrePay;
                case 3:
                    return Asset;
                case 4:
                    return Inventory;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Compares the given string with each of the four names by exact ordinal equality. A null
        /// or unmatched string yields null.
        /// </summary>
        public static implicit operator T10(String nameFa)
        {
            foreach (T10 b in AllTypes)
            {
                if (b.nameFA == nameFa)
                {
                    return b;
                }
            }
            return null;
        }

        public static System.Collections.ObjectModel.ReadOnlyCollection<T10> AllTypes
        {
            get
            {
                // Built on first read by converting each entry of Indexes through the int
                // conversion, then cached. Later changes to the Indexes array are not reflected.
                if (_AllTypes == null)
                {
                    List<T10> list = new List<T10>(Indexes.Length);
                    foreach (int i in Indexes)
                        list.Add((T10)i);
                    _AllTypes = list.AsReadOnly();
                }
                return _AllTypes;
            }
        }

        #region Property
        public static T10 Fund
        {
            get
            {
                // Created on first access and reused afterwards.
                if (fund == null) { fund = new T10(S1, 1); }
                return fund;
            }
        }
        public static T10 PrePay
        {
            get
            {
                if (prePay == null) { prePay = new T10(S2, 2); }
                return prePay;
            }
        }
        public static T10 Asset
        {
            get
            {
                if (asset == null) { asset = new T10(S3, 3); }
                return asset;
            }
        }
        public static T10 Inventory
        {
            get
            {
                if (inventory == null) { inventory = new T10(S4, 4); }
                return inventory;
            }
        }
        #endregion Property

        #region private
        private static System.Collections.ObjectModel.ReadOnlyCollection<T10> _AllTypes;
        #endregion
        public static readonly int[] Indexes = { 1, 2, 3, 4 };
    }
}

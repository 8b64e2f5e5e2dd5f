/*
 * Defines thirteen fixed values, each a single instance holding an index from 1 to 13 and a
 * display name. Callers reach a value through its static property, through an implicit conversion
 * from its index, or through an implicit conversion from its exact name. AllTypes builds the full
 * list once by passing each entry of Indexes through the int conversion. The name conversion
 * searches that list, so all three routes return the same cached instances the properties create.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using RATES.BL;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA;

namespace RATES.BL.Acc.ExtraEnums
{
    [Serializable]
    public class T11 : BaseEnum
    {
		#region Singleton pattern

		/// <summary>
		/// Cached result of AllTypes; it stays null until AllTypes is first read, which the string
		/// conversion also triggers.
		/// </summary>
		private static System.Collections.ObjectModel.ReadOnlyCollection<T11> _AllTypes;
		/// <summary>
		/// AllTypes converts these values in this order, so each one needs a case in the int
		/// conversion or AllTypes would hold a null entry for it.
		/// </summary>
		public readonly static int[] Indexes = new int[] { 1,2,3,4,5,6,7,8,9,10,11,12,13};
		/// <summary>
		/// These are the texts stored as nameFA, and the string conversion matches input against
		/// them exactly, so editing one changes which input strings resolve.
		/// </summary>
		private const string S1 = "ضمانت نامه بانکي/موسسات اعتباري";
		private const string S2 = "وجه نقد واريزي";
		private const string S3 = "ضمانت نامه موسسات بيمه";
		private const string S4 = "سفته";
		private const string S5 = "گواهي خالص مطالبات قطعي قراردادها";
		private const string S6 = "اوراق مشارکت";
		private const string S7 = "وثيقه ملکي";
		private const string S8 = "ضمانت نامه صندوق هاي ضمانت دولتي";
		private const string S9 = "ضمانت نامه صندوق نوآوري و شکوفايي/صندوق هاي پژوهش غيردولتي";
		private const string S10 = "اموال و دارايي هاي پيمانکار حاصل از مشارکت در طرح تملک";
		private const string S11 = "ضمانت نامه کتبي دانشگاه ها و موسسات پژوهشي و آموزشي";
		private const string S12 = "ساير تضمينات";
        private const string S13 = "اسناد خزانه اسلامي";

		/// <summary>
		/// Backing fields for the instance properties; each is null until its property is first
		/// read.
		/// </summary>
		private static T11 bankBond;
		private static T11 cash;
		private static T11 insuranceBond;
		private static T11 bill;
        private static T11 contractDebitCertification;
        private static T11 bonds;
        private static T11 security;
        private static T11 governmentalFundBond;
        private static T11 innovationFundBond;
        private static T11 goodsContractor;
        private static T11 uniBond;
        private static T11 other;
        private static T11 islamicTreasuryDocuments;

		/// <summary>
		/// Private, so new values come only from the instance properties below, which keep one
		/// cached object per index.
		/// </summary>
		private T11(string nameFA, int index)
		{
			this.index = index;
			this.nameFA = nameFA;
		}

        /// <summary>
        /// Maps an index to its cached instance through the matching property, which creates the
        /// instance on first use. Any index outside 1 to 13, such as 0 or 14, yields null rather
        /// than throwing. For example, (T11)5 returns the same object as
        /// ContractDebitCertification.
        /// </summary>
        public static implicit operator T11(int index)
        {
            switch (index)
            {
                case 1:
                    return BankBond;
                case 2:
                    return Cash;
                case 3:
                    return InsuranceBond;
                case 4:
                    return Bill;
                case 5:
                    return ContractDebitCertification;
                case 6:
                    return Bonds;
                case 7:
                    return Security;
                case 8:
                    return GovernmentalFundBond;
                case 9:
                    return InnovationFundBond;
                case 10:
                    return GoodsContractor;
                case 11:
                    return UniBond;
                case 12:
                    return Other;
                case 13:
                    return IslamicTreasuryDocuments;
            }
            return null;
		}
        
		/// <summary>
		/// The list is built on first read and reused afterwards, and it follows the order of
		/// Indexes: AllTypes[0] is BankBond and AllTypes[12] is IslamicTreasuryDocuments. Reading
		/// it creates every instance.
		/// </summary>
		public static ReadOnlyCollection<T11> AllTypes
		{
			get
			{
				if (_AllTypes == null)
				{
					// The capacity is set to the final count, since one item is added per index.
					List<T11> genericList = new List<T11>(Indexes.Length);
					foreach (int i in Indexes) {
						genericList.Add((T11)i);
				}
					// AsReadOnly wraps the list so callers cannot add, remove or replace entries.
					_AllTypes = genericList.AsReadOnly();
                }
				return _AllTypes;
                }
	}
		#endregion

		#region Instances

		/// <summary>
		/// Each property below creates its instance on first read and returns that same object
		/// afterwards. The index passed here must agree with the int-conversion case that returns
		/// this property.
		/// </summary>
		public static T11 BankBond
		{
			get
			{
				if (bankBond == null)
				{
					bankBond = new T11(S1, 1);
				}
				return bankBond;
			}
		}

		public static T11 Cash
		{
			get
			{
				if (cash == null)
				{
					cash = new T11(S2, 2);
				}
				return cash;
			}
		}

		public static T11 InsuranceBond
		{
			get
			{
				if (insuranceBond == null)
				{
					insuranceBond = new T11(S3, 3);
				}
				return insuranceBond;
			}
		}
        
		public static T11 Bill
		{
			get
			{
				if (bill == null)
				{
					bill = new T11(S4, 4);
				}
				return bill;
			}
		}

        public static T11 ContractDebitCertification
		{
			get
			{
                if (contractDebitCertification == null)
				{
                    contractDebitCertification = new T11(S5, 5);
				}
                return contractDebitCertification;
			}
		}

        public static T11 Bonds
		{
			get
			{
                if (bonds == null)
				{
                    bonds = new T11(S6, 6);
				}
                return bonds;
			}
		}

		public static T11 Security
		{
			get
			{
                if (security == null)
				{
					security = new T11(S7, 7);
				}
                return security;
			}
		}

        public static T11 GovernmentalFundBond
		{
			get
			{
                if (governmentalFundBond == null)
				{
					governmentalFundBond = new T11(S8, 8);
				}
                return governmentalFundBond;
			}
		}

        public static T11 InnovationFundBond
        {
            get
            {
                if (innovationFundBond == null)
                {
                    innovationFundBond = new T11(S9, 9);
                }
                return innovationFundBond;
            }
        }

        public static T11 GoodsContractor
        {
            get
            {
                if (goodsContractor == null)
                {
                    goodsContractor = new T11(S10, 10);
                }
                return goodsContractor;
            }
        }
        
        public static T11 UniBond
        {
            get
            {
                if (uniBond == null)
                {
                    uniBond = new T11(S11, 11);
                }
                return uniBond;
            }
        }

        public static T11 Other
        {
            get
            {
                if (other == null)
                {
                    other = new T11(S12, 12);
                }
                return other;
            }
        }
            
        public static T11 IslamicTreasuryDocuments
        {
            get
            {
                if (islamicTreasuryDocuments == null)
                {
                    islamicTreasuryDocuments = new T11(S13, 13);
                }
                return islamicTreasuryDocuments;
            }
        }

		#endregion

		/// <summary>
		/// Scans AllTypes in index order and returns the first item whose name equals the input
		/// under ordinal, case-sensitive comparison. Any input with no match, including null or a
		/// name with extra spaces, gives null. The scan builds AllTypes if it is not yet cached.
		/// </summary>
		public static implicit operator T11(string nameFa)
		{
			foreach (T11 item in AllTypes)
			{
				if (item.nameFA == nameFa)
					return item;
			}
			return null;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;
namespace RATES.BL.Acc.Enums
{
	/// <summary>
	/// کلاس شمارشی انواع تضامین
	/// </summary>
	[Serializable()]
	public class AssuranceKind : BaseEnum
	{
		/// <summary>
		/// Filled on the first read of AllTypes and then reused, so every later lookup by name
		/// walks the same instances.
		/// </summary>
		private static ReadOnlyCollection<AssuranceKind> _AllTypes = null;

		// S = String
		private const string S0 = "ضمانت‌نامه بانکي";
		private const string S1 = "ضمانت‌نامه موسسات اعتباري";
		private const string S2 = "واریز نامه‌های ارزی صادراتي نسبت روز";
		private const string S3 = "مطالبات قانوني قطعي شده قراردادها";
		private const string S4 = "وثیقه ملکي";
		private const string S5 = "اوراق قرضه دولتي";
		private const string S6 = "اسناد خزانه";
		private const string S7 = "اوراق مشارکت";
		private const string S8 = "سهام شرکت‌هاي سهامي عام";
		private const string S9 = "سفته";
		private const string S10 = "وجه نقد";
		private const string S11 = "چک بانکي";
		private const string S12 = "ساير تضمينات";

		// I = Instance - private instance of your enumerated type
		// There is an instance for each item that could be returned by your enum
		static AssuranceKind bWarranty;			// بانکي ضمانت
		static AssuranceKind ciWarranty;		// موسسات اعتباري ضمانت
		static AssuranceKind deposit;			// واریز ارزی صادراتي نسبت روز
		static AssuranceKind demands;			// قرارداد قانوني مطالبات
		static AssuranceKind bail;				// ملکي وثیقه 
		static AssuranceKind bond;				// دولتي قرضه
		static AssuranceKind treasuryDocs;		// خزانه اسناد
		static AssuranceKind pBond;				// مشارکت اوراق 
		static AssuranceKind stock;				// عام سهامي سهام
		static AssuranceKind promissory;		// سفته
		static AssuranceKind cash;				// نقد وجه
		static AssuranceKind check;				// بانکي چک
		static AssuranceKind other;				// تضمينات ساير
		
		/// <summary>
		/// کلاس شمارشی انواع تضامین  Private
		/// </summary>
		/// <param name="nameFA">- نام فارسی نوع تضمین</param>
		/// <param name="index">- شاخص نوع تضمین</param>
		private AssuranceKind(string nameFA, int index)
			: base()
		{
			this.index = index;
			this.nameFA = nameFA;
		}
		

		// Must have an implicit cast from int, so that the database can store the value.  
		// This does the actual enum conversion
		//
		/// <summary>
		/// کلاس شمارشی انواع تضامین - تبدیل از عدد 
		/// </summary>
		/// <param name="index">- شاخص نوع تضمین</param>
		/// <returns></returns>
		public static implicit operator AssuranceKind(int index)
		{
			// The number is the value stored in the database, so each case must stay tied to its
			// item. Any number outside 0 to 12, including a negative one, gives null rather than
			// an error.
			switch (index)
			{
				case 0: return BWarranty;
				case 1: return CIWarranty;
				case 2: return Deposit;
				case 3: return Demands;
				case 4: return Bail;
				case 5: return Bond;
				case 6: return TreasuryDocs;
				case 7: return PBond;
				case 8: return Stock;
				case 9: return Promissory;
				case 10: return Cash;
				case 11: return Check;
				case 12: return Other;
				default:
					return null;
			}
		}

		// Must have a conversion from string, so you can do things like
		// AssuranceKind d = "Value";
		//
		/// <summary>
		/// کلاس شمارشی انواع تضامین - تبدیل استرینگ به اشاره گر شماره
		/// </summary>
		/// <param name="nameFa">نام فارسی</param>
		/// <returns></returns>
		public static implicit operator AssuranceKind(string nameFa)
		{
			// Compares for an exact, case-sensitive match against the Persian names above. A name
			// that differs by a single character, space or letter form finds nothing.
			foreach (AssuranceKind t in AllTypes)
			{
				if (t.nameFA == nameFa)
				{
					return t;
				}
			}
			// Null, empty or unknown names give null, so callers must check the result before use.
			return null;
		}

		/// <summary>
		/// لیست ثابتهای نوع تضمینات
		/// </summary>
		public static readonly int[] Indexes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
		/// <summary>
		/// همه انواع تضامین
		/// </summary>
		public static ReadOnlyCollection<AssuranceKind> AllTypes
		{
			get
			{
				// Created on first use and not locked, so two threads arriving together can each
				// build a list. Both lists hold the same instances, because each property getter
				// returns its stored field once it is set.
				if (_AllTypes == null)
				{
					// Each id passes through the int conversion, which fetches its single
					// instance. A number added here without a matching case would put a null into
					// the list.
					List<AssuranceKind> allVT = new List<AssuranceKind>(Indexes.Length);
					foreach (int id in Indexes)
						allVT.Add(id);
					_AllTypes = allVT.AsReadOnly();
				}
				return _AllTypes;
			}
		}

		// Each instance is a statically-created, publicly available property.
		// By convention, we create these using the Singleton pattern, so that
		// we create the instances as they are needed (and only create one of each)

		/// <summary>
		/// ضمانت بانکی
		/// </summary>
		public static AssuranceKind BWarranty
		{
			get
			{
				// Later calls return this same object, so items can be compared by reference as
				// long as each getter runs once per item.
				if (bWarranty == null)
					bWarranty = new AssuranceKind(S0, 0);
				return bWarranty;
			}
		}

		/// <summary>
		/// ضمانت موسسات اعتباری
		/// </summary>
		public static AssuranceKind CIWarranty
		{
			get
			{
				if (ciWarranty == null)
					ciWarranty = new AssuranceKind(S1, 1);
				return ciWarranty;
			}
		}

		/// <summary>
		/// واریز نامه‌های ارزی صادراتی نسبت روز
		/// </summary>
		public static AssuranceKind Deposit
		{
			get
			{
				if (deposit == null)
					deposit = new AssuranceKind(S2, 2);
				return deposit;
			}
		}

		/// <summary>
		/// مطالبات قانونی قطعی شده قراردادها
		/// </summary>
		public static AssuranceKind Demands
		{
			get
			{
				if (demands == null)
					demands = new AssuranceKind(S3, 3);
				return demands;
			}
		}

		/// <summary>
		/// وثیقه ملکی
		/// </summary>
		public static AssuranceKind Bail
		{
			get
			{
				if (bail == null)
					bail = new AssuranceKind(S4, 4);
				return bail;
			}
		}

		/// <summary>
		/// اوراق قرضه دولتی
		/// </summary>
		public static AssuranceKind Bond
		{
			get
			{
				if (bond == null)
					bond = new AssuranceKind(S5, 5);
				return bond;
			}
		}

		/// <summary>
		/// اسناد خزانه
		/// </summary>
		public static AssuranceKind TreasuryDocs
		{
			get
			{
				if (treasuryDocs == null)
					treasuryDocs = new AssuranceKind(S6, 6);
				return treasuryDocs;
			}
		}

		/// <summary>
		/// اوراق مشارکت
		/// </summary>
		public static AssuranceKind PBond
		{
			get
			{
				if (pBond == null)
					pBond = new AssuranceKind(S7, 7);
				return pBond;
			}
		}

		/// <summary>
		/// سهام شرکت‌های سهامی عام
		/// </summary>
		public static AssuranceKind Stock
		{
			get
			{
				if (stock == null)
					stock = new AssuranceKind(S8, 8);
				return stock;
			}
		}

		/// <summary>
		/// سفته
		/// </summary>
		public static AssuranceKind Promissory
		{
			get
			{
				if (promissory == null)
					promissory = new AssuranceKind(S9, 9);
				return promissory;
			}
		}

		/// <summary>
		/// وجه نقد
		/// </summary>
		public static AssuranceKind Cash
		{
			get
			{
				if (cash == null)
					cash = new AssuranceKind(S10, 10);
				return cash;
			}
		}

		/// <summary>
		/// چک بانکی
		/// </summary>
		public static AssuranceKind Check
		{
			get
			{
				if (check == null)
					check = new AssuranceKind(S11, 11);
				return check;
			}
		}

		/// <summary>
		/// ساير تضمينات
		/// </summary>
		public static AssuranceKind Other
		{
			get
			{
				if (other == null)
					other = new AssuranceKind(S12, 12);
				return other;
			}
		}
	}
}

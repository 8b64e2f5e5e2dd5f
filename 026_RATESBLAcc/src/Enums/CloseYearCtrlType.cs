using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;
namespace RATES.BL.Acc.Enums
{
	/// <summary>
	/// کلاس شمارشی نوع کنترل بستن سال مالی
	/// </summary>
	[Serializable()]
	public class CloseYearCtrlType : BaseEnum
	{
		/// <summary>
		/// Built from Indexes on first access. The items keep the order of that array, which runs
		/// from 0 up to 11.
		/// </summary>
		private static ReadOnlyCollection<CloseYearCtrlType> _AllTypes = null;

		//  S = String
		//  SSP = the name of the stored procedure, SOKMassage = the output message attached to the string.
		private const string S0 = "اطلاعات اموال موجود در قسمت ویرایش و تکمیل کارت اموال";
		private const string S0SP = "USP_ACC_LOAD_CloseCtrlSP00";
		private const string S0OKMassage = "تمامي کارت\u200Fهاي اموال نهايي شده اند.";

		/// <summary>
		/// Each item has three constants: its display name, the stored procedure that runs the
		/// check, and the message shown when the check passes. The constructor picks the procedure
		/// and message by index, so the three must share one number.
		/// </summary>
		private const string S1 = "مانده حساب کنترل نسخ دریافت شده، ارسال نشده، کد 140299"; 
		private const string S1SP = "USP_ACC_LOAD_CloseCtrlSP01";
		private const string S1OKMassage = "مانده حساب 140299 صفر است.";

		private const string S2 = "مانده حساب خرید کالا، کد 309901";
		private const string S2SP = "USP_ACC_LOAD_CloseCtrlSP02";
		private const string S2OKMassage = "مانده حساب 309901 صفر است.";

		private const string S3 = "مانده حساب خرید خدمات، کد 309902";
		private const string S3SP = "USP_ACC_LOAD_CloseCtrlSP03";
		private const string S3OKMassage = "مانده حساب 309902 صفر است.";

		private const string S4 = "مانده حساب مالیات بر ارزش افزوده خرید کالا و خدمات، کد 309903";
		private const string S4SP = "USP_ACC_LOAD_CloseCtrlSP04";
		private const string S4OKMassage = "مانده حساب 309903 صفر است.";

		private const string S5 = "تائید شدن تمام رسیدهای کالا برای تمام انبارها";
		private const string S5SP = "USP_ACC_LOAD_CloseCtrlSP05";
		private const string S5OKMassage = "تمامي رسيدهاي کالا تاييد شده اند.";

		private const string S6 = "نرخ گذاری تمام رسیدهای کالا  برای تمام انبارها";
		private const string S6SP = "USP_ACC_LOAD_CloseCtrlSP06";
		private const string S6OKMassage = "تمامي رسيدهاي کالا نرخ\u200Fگذاري شده اند.";

		private const string S7 = "صدور اسناد حسابداری برای تمام رسیدهای کالا";
		private const string S7SP = "USP_ACC_LOAD_CloseCtrlSP07";
		private const string S7OKMassage = "براي تمامي رسيدهاي کالا سند صادر شده است.";

		private const string S8 = "تائید شدن تمام حواله های کالا برای تمام انبارها";
		private const string S8SP = "USP_ACC_LOAD_CloseCtrlSP08";
		private const string S8OKMassage = "تمامي حواله\u200Fهاي کالا تاييد شده اند.";

		private const string S9 = "صدور اسناد حسابداری برای تمام حواله های کالا";
		private const string S9SP = "USP_ACC_LOAD_CloseCtrlSP09";
		private const string S9OKMassage = "براي تمامي حواله\u200Fهاي کالا سند صادر شده است.";

		private const string S10 = "ثبت کسر/اضافات انبار ناشی از شمارش کالا (انبار گردانی) در پایان سال";
		private const string S10SP = "USP_ACC_LOAD_CloseCtrlSP10";
		private const string S10OKMassage = "شمارش کالا ثبت و نهايي شده است.";

		private const string S11 = "نهائی شدن تمام اسناد حسابداری صادره";
		private const string S11SP = "USP_ACC_LOAD_CloseCtrlSP11";
		private const string S11OKMassage = "تمامي اسناد صادره تاييد شده اند.";

		// I = Instance - private instance of your enumerated type
		// There is an instance for each item that could be returned by your enum
		static CloseYearCtrlType _00NoneFinalizedAsset;
		static CloseYearCtrlType _01RemainOf140299;
		static CloseYearCtrlType _02RemainOf309901;
		static CloseYearCtrlType _03RemainOf309902;
		static CloseYearCtrlType _04RemainOf309903;
		static CloseYearCtrlType _05AllImpOk;
		static CloseYearCtrlType _06AllImpHasFee;
		static CloseYearCtrlType _07AllImpHasDoc;
		static CloseYearCtrlType _08AllExpOk;
		static CloseYearCtrlType _09AllExpHasDoc;
		static CloseYearCtrlType _10StockEnum;
		static CloseYearCtrlType _11AllDocOk;

		/// <summary>
		/// Empty strings are defaults only. The constructor always replaces them with the values
		/// for the given index.
		/// </summary>
		private string spName = "";
		private string oKMessage = "";		
		public string SPName
		{
			get { return spName; }
		}
		public string OKMessage
		{
			get { return oKMessage; }
		}

		private CloseYearCtrlType(string nameFA, int index)
			: base()
		{
			this.index = index;
			this.nameFA = nameFA;
			// The procedure name and message come from the index and not from the name argument. A
			// name given with a mismatched index would pair that text with another item's
			// procedure.
			this.spName = GetSPName(index);
			this.oKMessage = GetOKMassage(index);
		}
				
		// Must have a conversion from string, so you can do things like
		// CloseYearCtrlType d = "Value";

		/// <summary>
		/// کلاس شمارشی نوع کنترل بستن سال مالی - تبدیل از نام فارسی 
		/// </summary>
		/// <param name="nameFa">- نام فارسی</param>
		/// <returns></returns>
		public static implicit operator CloseYearCtrlType(string nameFa)
		{
			// Exact match on the Persian name. An unknown or null name gives null.
			foreach (CloseYearCtrlType t in AllTypes)
			{
				if (t.nameFA == nameFa)
				{
					return t;
				}
			}
			return null;
		}
		public static implicit operator CloseYearCtrlType(byte index)
		{
			// Widens the byte and reuses the int conversion, so the byte values 0 to 11 map the
			// same way and any other value gives null.
			return (CloseYearCtrlType)((int)index);
		}

		// Must have an implicit cast from int, so that the database can store the value.  
		// This does the actual enum conversion
		public static implicit operator CloseYearCtrlType(int index)
		{
			// The number is the value stored in the database. The cases must match Indexes and the
			// constants, and anything outside 0 to 11 gives null.
			switch (index)
			{
				case 0:
					return C00NoneFinalizedAsset;
				case 1:
					return C01RemainOf140299;
				case 2:
					return C02RemainOf309901;
				case 3:
					return C03RemainOf309902;
				case 4:
					return C04RemainOf309903;
				case 5:
					return C05AllImpOk;
				case 6:
					return C06AllImpHasFee;
                case 7:
                    return C07AllImpHasDoc;
                case 8:
                    return C08AllExpOk;
                case 9:
                    return C09AllExpHasDoc;
                case 10:
                    return C10StockEnum;
                case 11:
                    return C11AllDocOk;
				default:
					return null;
			}
		}

		/// <summary>
		/// نام پروسیجر نوع کنترل بستن سال مالی
		/// </summary>
		/// <param name="index">- شاخص نوع کنترل</param>
		/// <returns></returns>
		private static string GetSPName(int index)
		{
			// Unknown indexes give an empty procedure name instead of an error. The private
			// constructor is only called with 0 to 11, so that case does not arise here.
			switch (index)
			{
				case 0: return S0SP;
				case 1: return S1SP;
				case 2: return S2SP;
				case 3: return S3SP;
				case 4: return S4SP;
				case 5: return S5SP;
				case 6: return S6SP;
				case 7: return S7SP;
				case 8: return S8SP;
				case 9: return S9SP;
				case 10: return S10SP;
				case 11: return S11SP;
				default:
					return "";
			}
		}

		/// <summary>
		/// پیام پروسیجر نوع کنترل بستن سال مالی
		/// </summary>
		/// <param name="index">- شاخص نوع کنترل</param>
		/// <returns></returns>
		private static string GetOKMassage(int index)
		{
			// Must follow the same numbering as GetSPName, so that a check's success message goes
			// with its own procedure.
			switch (index)
			{
				case 0: return S0OKMassage;
				case 1: return S1OKMassage;
				case 2: return S2OKMassage;
				case 3: return S3OKMassage;
				case 4: return S4OKMassage;
				case 5: return S5OKMassage;
				case 6: return S6OKMassage;
				case 7: return S7OKMassage;
				case 8: return S8OKMassage;
				case 9: return S9OKMassage;
				case 10: return S10OKMassage;
				case 11: return S11OKMassage;
				default:
					return "";
			}
		}

		/// <summary>
		/// همه انواع نوع کنترل بستن سال مالی
		/// </summary>
		public static ReadOnlyCollection<CloseYearCtrlType> AllTypes
		{
			get
			{
				// Lazy and without a lock. A second build in a race produces equal contents,
				// because each getter returns its stored instance once it is set.
				if (_AllTypes == null)
				{
					List<CloseYearCtrlType> allVT = new List<CloseYearCtrlType>(Indexes.Length);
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
		/// اطلاعات اموال موجود در قسمت ویرایش و تکمیل کارت اموال
		/// </summary>
		public static CloseYearCtrlType C00NoneFinalizedAsset
		{
			get
			{
				if (_00NoneFinalizedAsset == null)
					_00NoneFinalizedAsset = new CloseYearCtrlType(S0, 0);
				return _00NoneFinalizedAsset;
			}
		}

		/// <summary>
		/// مانده حساب کنترل نسخ دریافت شده، ارسال نشده، کد 140299
		/// </summary>
		public static CloseYearCtrlType C01RemainOf140299
		{
			get
			{
				if (_01RemainOf140299 == null)
					_01RemainOf140299 = new CloseYearCtrlType(S1, 1);
				return _01RemainOf140299;
			}
		}

		/// <summary>
		/// مانده حساب خرید کالا، کد 309901
		/// </summary>
		public static CloseYearCtrlType C02RemainOf309901
		{
			get
			{
				if (_02RemainOf309901 == null)
					_02RemainOf309901 = new CloseYearCtrlType(S2, 2);
				return _02RemainOf309901;
			}
		}

		/// <summary>
		/// مانده حساب خرید خدمات، کد 309902
		/// </summary>
		public static CloseYearCtrlType C03RemainOf309902
		{
			get
			{
				if (_03RemainOf309902 == null)
					_03RemainOf309902 = new CloseYearCtrlType(S3, 3);
				return _03RemainOf309902;
			}
		}

		/// <summary>
		/// مانده حساب مالیات بر ارزش افزوده خرید کالا و خدمات، کد 309903
		/// </summary>
		public static CloseYearCtrlType C04RemainOf309903
		{
			get
			{
				if (_04RemainOf309903 == null)
					_04RemainOf309903 = new CloseYearCtrlType(S4, 4);
				return _04RemainOf309903;
			}
		}

		/// <summary>
		/// تائید شدن کل رسیدهای کالا برای کل انبارها
		/// </summary>
		public static CloseYearCtrlType C05AllImpOk
		{
			get
			{
				if (_05AllImpOk == null)
					_05AllImpOk = new CloseYearCtrlType(S5, 5);
				return _05AllImpOk;
			}
		}

		/// <summary>
		/// نرخ گذاری کل رسیدهای کالا برای کل انبارها
		/// </summary>
		public static CloseYearCtrlType C06AllImpHasFee
		{
			get
			{
				if (_06AllImpHasFee == null)
					_06AllImpHasFee = new CloseYearCtrlType(S6, 6);
				return _06AllImpHasFee;
			}
		}

		/// <summary>
		/// صدور اسناد حسابداری برای کل رسیدهای کالا
		/// </summary>
		public static CloseYearCtrlType C07AllImpHasDoc
		{
			get
			{
				if (_07AllImpHasDoc == null)
					_07AllImpHasDoc = new CloseYearCtrlType(S7, 7);
				return _07AllImpHasDoc;
			}
		}

		/// <summary>
		/// تائید شدن تمام حواله های کالا برای تمام انبارها
		/// </summary>
		public static CloseYearCtrlType C08AllExpOk
		{
			get
			{
				if (_08AllExpOk == null)
					_08AllExpOk = new CloseYearCtrlType(S8, 8);
				return _08AllExpOk;
			}
		}

		/// <summary>
		/// صدور اسناد حسابداری برای تمام حواله های کالا
		/// </summary>
		public static CloseYearCtrlType C09AllExpHasDoc
		{
			get
			{
				if (_09AllExpHasDoc == null)
					_09AllExpHasDoc = new CloseYearCtrlType(S9, 9);
				return _09AllExpHasDoc;
			}
		}

		/// <summary>
		/// ثبت کسر/اضافات انبار ناشی از شمارش کالا (انبار گردانی) در پایان سال
		/// </summary>
		public static CloseYearCtrlType C10StockEnum
		{
			get
			{
                if (_10StockEnum == null)
					_10StockEnum = new CloseYearCtrlType(S10, 10);
				return _10StockEnum;
			}
		}

		/// <summary>
		/// نهائی شدن تمام اسناد حسابداری صادره
		/// </summary>
		public static CloseYearCtrlType C11AllDocOk
		{
			get
			{
				if(_11AllDocOk == null)
					_11AllDocOk = new CloseYearCtrlType(S11, 11);
				return _11AllDocOk;
			}
		}
		/// <summary>
		/// Listing order decides the order of AllTypes. Adding a check means adding it here, to
		/// both switches and to the int conversion.
		/// </summary>
		public static readonly int[] Indexes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };
	}
}

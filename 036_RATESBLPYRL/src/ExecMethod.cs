/*
 * ExecMethod holds a payroll calculation code as a byte. In ExecMethod itself, Id, Code and the
 * byte field are three views of one value. The setters accept only values that fit in a byte and
 * set mustSave on a real change. ExecMethodDetail uses the same byte as ExecCode and adds
 * accounting and tax fields. It overrides Id to use the separate id field from its base class.
 * Lists of details are loaded and cached per IndepT3Id, and FindByCode scans such a list for a
 * matching code, either as a number or as text.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Cache;
using RATES.BL.Helper;

namespace RATES.BL.PYRL
{
	/// <summary>
	/// ساختار كدهاي محاسباتي
	/// </summary>
	[Serializable]
	public class ExecMethod : BaseObject, IBaseNameCode
	{
		#region IBaseNameCode Members
		/// <summary>
		/// This single byte backs Id and Code here, and ExecCode in the detail subclass, so setting
		/// any one of them changes the others.
		/// </summary>
		protected byte code;
		protected string name;

		public override int Id
		{
			get
			{
				return code;
			}
			protected set
			{
				// Values outside 0 to 255, and values equal to the current Id, are ignored, so
				// Convert.ToByte never gets an out-of-range value.
				if (value != Id && value >= 0 && value <= 255)
				{
					code = Convert.ToByte(value);
					mustSave = true;
				}
			}
		}

		public string Code
		{
			get
			{
				return code.ToString();
			}
			set
			{
				try
				{
					// For example, "12" stores 12. Text such as "abc" or "300" fails TryParse and
					// leaves code unchanged.
					byte tid = this.code;
					if (Byte.TryParse(value, out tid) && tid != code)
					{
						code = tid;
						mustSave = true;
					}
				}
				catch { }
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				// Null or empty becomes "" and the text is trimmed, so "  Pay " is stored as
				// "Pay". mustSave is set only when the trimmed text differs from the stored name.
				if (string.IsNullOrEmpty(value))
					value = "";
				value = value.Trim();
				if (name != value)
				{
					name = value;
					mustSave = true;
				}
			}
		}

		public override string ToString()
		{
			return string.Format("{0}  ({1})", Name, Code);
		}
		#endregion

		#region IComparer Members

		/// <summary>
		/// Delegates to the base IBaseObject comparison. An argument that is not IBaseObject throws
		/// InvalidCastException; null passes through.
		/// </summary>
		public int Compare(IBaseNameCode x, IBaseNameCode y)
		{
			return base.Compare((IBaseObject)x, (IBaseObject)y);
		}

		#endregion

		#region IComparable Members

		public int CompareTo(IBaseNameCode other)
		{
			return base.CompareTo((IBaseObject)other);
		}

		#endregion

		public int CompareByName(object a)
		{
			IBaseNameCode b = a as IBaseNameCode;
			if (b == null)
				return 1;

			// Relies on this.Name being non-null. The setter never stores null, but the field
			// stays null until Name is first set.
			return this.Name.CompareTo(b.Name);
		}

		#region IBaseNameCode Members


		public byte Indicator
		{
			get { return 0; }
		}

		#endregion
	}

	/// <summary>
	/// کد و شرح هر کد محاسباتی
	/// </summary>
	[Serializable]
	public class ExecMethodDetail : ExecMethod
	{
		public const short TypeId = 92;
		/// <summary>
		/// Stored procedure that Load uses for the list of one IndepT3Id.
		/// </summary>
		public const string LoadSp = "usp_PYRL_Load_ExecMethod";

		protected int indepT3Id;
		protected int codeId;
		protected int t1Id;
		protected string taxAccountNo;//برای مالیات
		protected string taxAccountName;//برای مالیات
		protected int minSalary;

		#region IBaseNameCode Members

		/// <summary>
		/// Unlike the base class, Id here is the separate id field, so it no longer tracks the
		/// calculation code and has no 0 to 255 check.
		/// </summary>
		public override int Id
		{
			get
			{
				return id;
			}
			protected set
			{
				id = value;
			}
		}

		/// <summary>
		/// Code - کد محاسباتی - کد سپند - C
		/// </summary>
		public byte ExecCode
		{
			// Shares the code field with the base Code and Id members. Setting ExecCode to 7 makes
			// Code return "7".
			get
			{
				return code;
			}
			set
			{
				if (code == value)
					return;
				code = value;
				mustSave = true;
			}
		}

		/// <summary>
		/// IndepT3Id - گره درختی مستقل در سند the_t3 - موسسه
		/// </summary>
		public int IndepT3Id
		{
			get
			{
				return indepT3Id;
			}
			set
			{
				if (indepT3Id == value)
					return;
				indepT3Id = value;
				mustSave = true;
			}
		}

		/// <summary>
		/// CodeId - کد بودجه ای در سند the_t3 - دفترمشخصات کدگذاری
		/// </summary>
		public int CodeId
		{
			get
			{
				return codeId;
			}
			set
			{
				if (codeId == value)
					return;
				codeId = value;
				mustSave = true;
			}
		}

		/// <summary>
		/// T1Id - شماره تفصیلی در سند the_t3 - دستگاه پرداخت کننده - مانده اول هر سال
		/// </summary>
		public int T1Id
		{
			get
			{
				return t1Id;
			}
			set
			{
				if (t1Id == value)
					return;
				t1Id = value;
				mustSave = true;
			}
		}

		/// <summary>
		/// شماره حساب مالیات
		/// </summary>
		public string TaxAccountNo
		{
			get
			{
				return taxAccountNo;
			}
			set
			{
				if (taxAccountNo == value)
					return;
				taxAccountNo = value;
				mustSave = true;
			}
		}

		/// <summary>
		/// نام حساب مالیات
		/// </summary>
		public string TaxAccountName
		{
			get
			{
				return taxAccountName;
			}
			set
			{
				if (taxAccountName == value)
					return;
				taxAccountName = value;
				mustSave = true;
			}
		}


		/// <summary>
		/// حداقل حقوق جانبازی
		/// </summary>
		public int MinSalary
		{
			get
			{
				return minSalary;
			}
			set
			{
				if (minSalary == value)
					return;
				minSalary = value;
				mustSave = true;
			}
		}

		#endregion

		public static List<ExecMethodDetail> Load(int IndepT3Id)
		{
			// Read through the cache keyed by IndepT3Id. The loop then writes the field directly
			// instead of using the setter, so loaded items do not get mustSave set.
			List<ExecMethodDetail> a = CachableList<ExecMethodDetail>.GetLoadedAfterCheck(IndepT3Id, -100L, -100L, CacheControl.NullEtc, LoadSp, true);
			if (a != null)
			{
				foreach (ExecMethodDetail d in a)
				{
					d.indepT3Id = IndepT3Id;
				}
			}
			return a;
		}

		public static ExecMethodDetail BaseConverter(DataContainer.DataRow dr)
		{
			try
			{
				ExecMethodDetail a = new ExecMethodDetail();
				a.FillBy(dr);

				return a;
			}
			catch { return null; }
		}

		/// <summary>
		/// ExecMethodDetail - بازیابی کد محاسباتی
		/// </summary>
		/// <param name="execCode"></param>
		/// <param name="IndepT3Id"></param>
		/// <returns></returns>
		public static ExecMethodDetail FindByCode(int execCode, int IndepT3Id)
		{
			// Returns null if Load returns null.
			foreach (ExecMethodDetail o in Load(IndepT3Id) ?? new List<ExecMethodDetail>())
			{
				// Compares the byte with an int, so an execCode outside 0 to 255 never matches and
				// the result is null.
				if (o.code == execCode)
					return o;
			}
			return null;
		}

		public static ExecMethodDetail FindByCode(string execCode, int IndepT3Id)
		{
			foreach (ExecMethodDetail o in Load(IndepT3Id) ?? new List<ExecMethodDetail>())
			{
				// Compares the text with code.ToString(): "5" matches code 5, but "05" or " 5"
				// does not.
				if (o.Code == execCode)
					return o;
			}
			return null;
		}
	}
}

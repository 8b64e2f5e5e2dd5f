/*
 * Prepares article tag data for printing two tags per output row. ArticlesTagColection.Load runs
 * the tag procedure on the server, or forwards the call by method name otherwise. It converts each
 * result row into an ArticlesTag, gives it a 1-based row number, and pairs consecutive tags as odd
 * and even inside an ArticlesTagPair together with shared stock and T3 header text.
 * ArticlesTag.Load is a shortcut that always passes false for the accrual flag.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.Interfaces.ORG;
using RATES.DAL.Helper;


namespace RATES.BL.STK.RPT
{
	[Serializable()]
	public class ArticlesTag : TELVEVIO.DATA.Types.BaseNameCode
	{
		string localCode;
		string meatureName;
		int rowNumber;
		public ArticlesTag()
		{
			localCode = "";
			meatureName = "";
			rowNumber = 0;
		}

		#region get ,set
		public string LocalCode
		{
			get { return this.localCode; }
		}
		public string MeatureName
		{
			get { return this.meatureName; }
		}

		public int RowNumber
		{
			get { return this.rowNumber; }
			// Internal so only this assembly, here ArticlesTagColection.Load, assigns the running
			// number.
			internal set
			{
				if(rowNumber == value) return;
				rowNumber = value;
			}
		}
		public string RowNumberStr
		{
			// Zero-pads to five digits, e.g. 7 becomes "00007"; longer numbers are left as they
			// are.
			get { return rowNumber.ToString().PadLeft(5,'0'); }
		}
		#endregion Get ,set
		/// <summary>
		/// Any exception during filling makes this return null.
		/// </summary>
		public static ArticlesTag BaseConverter(DataContainer.DataRow dr)
		{
			try
			{
				ArticlesTag at = new ArticlesTag();

				at.FillBy(dr);
				// A local code equal to the article code is replaced by an empty string.
				at.localCode = at.localCode == at.Code ? string.Empty : at.localCode;

				return at;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Uses false for IsAccrual; call ArticlesTagColection.Load directly to pass another value.
		/// </summary>
		public static ArticlesTagColection Load(ArticlesTagDataType reptype, Stock stock, IT3 t3)
		{
			return ArticlesTagColection.Load(reptype, stock, t3, false);
		}
	}

	[Serializable()]
	public class ArticlesTagPair
	{
		ArticlesTag tagOdd;
		ArticlesTag tagEven;
		string _StockFullName;
		string _T3Name;
		string _T3Code;
		/// <summary>
		/// A null tag is replaced by a new empty ArticlesTag, so a missing even half yields "" for
		/// local code and measure name and "00000" as row number.
		/// </summary>
		public ArticlesTagPair(ArticlesTag tagOdd, ArticlesTag tagEven, string StockFullName, string T3Name, string T3Code)
		{
			if (tagOdd == null)
			{
				this.tagOdd = new ArticlesTag();
			}
			else
			{
				this.tagOdd = tagOdd;
			}
			if (tagEven == null)
			{
				this.tagEven = new ArticlesTag();
			}
			else
			{
				this.tagEven = tagEven;
			}
			this._StockFullName = StockFullName;
			this._T3Name = T3Name;
			this._T3Code = T3Code;
		}

		#region get cod,name,serial
		public string LocalCodeOdd
		{
			get { return tagOdd.LocalCode; }
		}
		public string MeatureNameOdd
		{
			get { return tagOdd.MeatureName; }
		}
		public string RowNumberStrOdd
		{
			get { return tagOdd.RowNumberStr; }
		}
		public string NameOdd
		{
			get { return tagOdd.Name; }
		}
		public string CodeOdd
		{
			get { return tagOdd.Code; }
		}
		public string LocalCodeEven
		{
			get { return tagEven.LocalCode; }
		}
		public string MeatureNameEven
		{
			get { return tagEven.MeatureName; }
		}
		public string RowNumberStrEven
		{
			get { return tagEven.RowNumberStr; }
		}
		public string NameEven
		{
			get { return tagEven.Name; }
		}
		public string CodeEven
		{
			get { return tagEven.Code; }
		}

		/// <summary>
		/// Takes the odd tag's row number, so pairs sort as 1, 3, 5 and so on.
		/// </summary>
		public int GroupAndSortData
		{
			get { return tagOdd.RowNumber; }
		}

		public string StockFullName
		{
			get { return _StockFullName; }
		}
		public string T3Name
		{
			get { return _T3Name; }
		}
		public string T3Code
		{
			get { return _T3Code; }
		}

		public int IdEven
		{
			get { return tagEven.Id; }
		}

		public int IdOdd
		{
			get { return tagOdd.Id; }
		}

		#endregion get cod,name,serial
	}

	[Serializable()]
	public class ArticlesTagColection : List<ArticlesTagPair>
	{
		private const string SPLoad = "usp_STK_RPT_ArticlesTag";

		public static ArticlesTagColection Load(ArticlesTagDataType reptype, Stock stk, IT3 t3, bool IsAccrual)
		{
			// Requires both t3 and the stock; a null raises an exception before any query.
			if(t3 == null|| stk == null) throw new Exception("امکان ارائه گزارش وجود ندارد");
			if(BELDEVAN.ExecutedIsServer)
			{
				DataContainer dc = DALCaller.DoExecute
					(
					(short)10301,
					SPLoad,
					new TELVEVIO.DATA.Types.SP_Parameter[]
					                 	{
					                 		new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int,"@T3Id",System.Data.ParameterDirection.Input,t3.Id),
					                 		new TELVEVIO.DATA.Types.SP_Parameter(ParamType.TinyInt,"@RptType",System.Data.ParameterDirection.Input,(byte)reptype),
					                 		new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int,"@StkId",System.Data.ParameterDirection.Input,stk.Id),
					                 		new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Bit,"@IsAccrual",System.Data.ParameterDirection.Input,IsAccrual),
					                 	}
					);
				ArticlesTagColection ret = new ArticlesTagColection();
				// A null container yields an empty collection.
				if (dc == null) return ret;

				List<DataContainer.DataRow> rows = dc.AllRows();
				int rowCount = rows.Count;
				ArticlesTag taOdd, taEven;

				// Stock name and code separated by two spaces.
				string StockFullName = string.Format("{0}  {1}",stk.Name,stk.Code);

				string T3Name = t3.GetT3Title();
				// When the T3 has a Setad different from itself, that title is put on a first line
				// above the T3 title.
				IT3 Setad = t3.GetSetad();
				if (Setad != null && Setad.Id != t3.Id)
				{
					T3Name = Setad.GetT3Title() +"\r\n" + T3Name;
				}

				string T3Code = t3.Code;

				// The index moves twice per pass, once in the header and once inside, so five rows
				// give pairs (1,2), (3,4) and (5, empty).
				for (int i = 0; i < rowCount; i++)
				{
					taOdd = ArticlesTag.BaseConverter(rows[i]);

					taOdd.RowNumber = i + 1;

					i++;
					if (i < rowCount)
					{
						taEven = ArticlesTag.BaseConverter(rows[i]);
						taEven.RowNumber= i + 1;
					}
					else
					{
						taEven = null;
					}

					ret.Add(new ArticlesTagPair(taOdd, taEven, StockFullName, T3Name, T3Code));
				}
				return ret;
			}
			else
			{
				// Client side forwards the call by this method's name with the same four
				// arguments.
				return APSHelper.ExecuteGetObject<ArticlesTagColection>(
					MethodInfo.GetCurrentMethod().Name,
					new object[] { reptype, stk, t3 , IsAccrual}
					);
			}
		}
	}

}

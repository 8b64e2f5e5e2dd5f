/*
 * Produces the movement list of one article in one stock over a period, one object per receipt or
 * issue row, with running balances. LoadRPTData runs the stored procedure when executing on the
 * server and otherwise forwards the same call by method name through APSHelper. ConvertFrom walks
 * the result rows: BaseConverter fills each object from a row and formats its dates as HSDate
 * strings, SetNames attaches the party, stock, article, period, article data and kind labels, and
 * ConvertFrom then numbers kept rows and adds the running quantity and fee totals. The read-only
 * properties mostly return these cached values, falling back to "" where a reference was never
 * set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.Interfaces.ORG;
using RATES.BL.STK.Enums;
using RATES.DAL.Helper;

namespace RATES.BL.STK.RPT
{
	[Serializable()]
	public class ArticleRecycle : TELVEVIO.DATA.Types.BaseNameCode
	{
		/// <summary>
		/// Raw row values, filled by FillBy inside BaseConverter.
		/// </summary>
		protected string name, codeProvider, nameProvider;
        protected bool iEKind, dataKind;
        protected long id;
        protected int serial;
        protected byte kindIndex;
        protected DateTime date;
		protected DateTime sysDate;
        protected double iRQ, eRQ;
        protected long docId;
        protected int docNo;
        protected DateTime docDate;

		protected double fee;

        #region _data objects

        /// <summary>
        /// Context objects set only by SetNames; until then they are null, which is why the name
        /// and code getters below return "".
        /// </summary>
        protected IT3 _T3;
        protected Stock _Stk;
        protected Articles _Article;
        protected DateTime _FromDate, _ToDate;

		/// <summary>
		/// Running totals and row number written only by ConvertFrom while it walks the rows in
		/// order.
		/// </summary>
		protected double _Remain;
		protected string _IEKindName, _KindName;
		protected int _RowNum;

		protected ArticleData _ArticleData;

		protected double _SUMOfRowsFee;

		/// <summary>
		/// Start as "" so an object that never went through BaseConverter exposes empty date text.
		/// </summary>
		protected string _DateStr = "";
		protected string _DocDate = "";
		protected string _SysDate = "";

        #endregion _data objects

        public ArticleRecycle
            (
            )
        {
        }
        #region Get

		public string Code
		{
			get { return this.code; }
		}
        public string Name
        {
            get{ return this.name; }
		}
		public string CodeProvider
		{
			get { return this.codeProvider; }
		}
		public string NameProvider
		{
			get { return this.nameProvider; }
		}
		public bool IEKind
        {
            get{ return this.iEKind; }
		}
		public bool DataKind
        {
            get{ return this.dataKind; }
		}
		public long Id
        {
            get{ return this.id; }
		}
		public long Serial
		{
			get { return this.serial; }
		}
		public byte KindIndex
        {
            get{ return this.kindIndex; }
		}
		public string Date
		{
			get { return _DateStr; }
		}
		public double IRQ
        {
            get{ return this.iRQ; }
		}
		public double ERQ
        {
            get{ return this.eRQ; }
		}
		public long DocId
        {
            get{ return this.docId; }
		}

		/// <summary>
		/// The setter discards any assignment; reads always come from docNo. IEKindName, KindName
		/// and IEFullName follow the same pattern.
		/// </summary>
		public int DocNo
		{
			get { return docNo; }
			set { }
		}
		public string DocDate
		{
			get { return _DocDate; }
		}

		public double Remain
		{
			get { return _Remain; }
		}
		public int RowNum
		{
			get { return _RowNum; }
		}

		public string IEKindName
		{
			get { return _IEKindName; }
			set { }
		}
		public string KindName
		{
			get { return _KindName; }
			set { }
		}
		public string IEFullName
		{
			// Joins with a single space, so two empty names still yield " ".
			get { return IEKindName + " " + KindName; }
			set { }
		}
		public string ArticleName
		{
			get 
			{
				return ((_ArticleData == null)? "" : _ArticleData.Name); 
			}
		}
		public string ArticleCode
		{
			get
			{
				return ((_ArticleData == null) ? "" : _ArticleData.Code);
			}
		}
		public string L1Code
		{
			get
			{
				return ((_ArticleData == null) ? "" : _ArticleData.L1Code);
			}
		}
		public string L1Name
		{
			get
			{
				return ((_ArticleData == null) ? "" : _ArticleData.L1Name);
			}
		}
		public string L2Code
		{
			get
			{
				return ((_ArticleData == null) ? "" : _ArticleData.L2Code);
			}
		}
		public string L2Name
		{
			get
			{
				return ((_ArticleData == null) ? "" : _ArticleData.L2Name);
			}
		}
		public string L3Code
		{
			get
			{
				return ((_ArticleData == null) ? "" : _ArticleData.L3Code);
			}
		}
		public string L3Name
		{
			get
			{
				return ((_ArticleData == null) ? "" : _ArticleData.L3Name);
			}
		}
		public string LocalCode
		{
			get
			{
				return ((_ArticleData == null) ? "" : _ArticleData.LocalCode);
			}
		}
		public string MeasureName
		{
			get
			{
				return ((_ArticleData == null) ? "" : _ArticleData.MeasureName);
			}
		}

		public string StkName
		{
			get{return _Stk == null? "" : _Stk.Name;}
		}
		public string StkCode
		{
			get{return _Stk == null? "" : _Stk.Code;}
		}

		public string T3Name
		{
			get{return _T3 == null? "" : _T3.GetT3Title();}
		}

		public string T3Code
		{
			get { return _T3 == null ? "" : _T3.Code; }
		}

		public string FullName
		{
			// Article group path on one line and the article name on the next, e.g. "A >> B >> C",
			// a line break, then the name.
			get { return L1Name + " >> " + L2Name + " >> " + L3Name + "\r\n" + ArticleName; }
		}
		public string FromDate
		{
			// Converts the stored period bound to its HSDate string form on each read.
			get { return (string)(HSDate)_FromDate; }
		}
		public string ToDate
		{
			get { return (string)(HSDate)_ToDate; }
		}


		public double Fee
		{
			get { return fee; }
		}
		public double SumOfRowIRQ
		{
			get { return Fee * IRQ; }
		}
		public double SumOfRowERQ
		{
			get { return Fee * ERQ; }
		}
		public double SumOfRow
		{
			// Signed value of the row's movement: with Fee 100, IRQ 3 and ERQ 1 it is 300 - 100 =
			// 200.
			get { return (Fee * IRQ) - (Fee * ERQ); }
		}
		/// <summary>
		/// Formats the row value with thousands separators and shows negatives in parentheses, e.g.
		/// -1500 becomes "(1,500)".
		/// </summary>
		public string SumOfRowABS
		{
			get
			{
				double d = this.SumOfRow;
				// Zero is returned directly because the "#" custom format prints nothing for a
				// zero value.
				if(d == 0) return "0";
				if (d > 0) return d.ToString("###,###,###");
				
				return "(" + (0 - d).ToString("###,###,###") + ")";

			}
		}
		public double SUMOfRowsFee
		{
			get { return _SUMOfRowsFee; }
		}

		public string SysDate
		{
			get { return _SysDate; }
		}


		#endregion Get
		public static List<ArticleRecycle> LoadRPTData(IT3 t3, Stock stk, Articles article, DateTime fromDate, DateTime toDate, bool WithFee, bool BySysDate, byte forYear,bool IsAccrual)
		{
			// All three context objects are required; any null stops the report with an exception.
			if (t3 == null|| stk == null ||article == null) throw new Exception("امکان ارائه گزارش وجود ندارد");

			// Server side runs the procedure under code 10301. ToDate is moved to the next
			// midnight so the whole last day counts, and a forYear of byte.MaxValue is sent as
			// DBNull instead of a year number.
			if(BELDEVAN.ExecutedIsServer)
			{
				return ConvertFrom
					(
					DALCaller.DoExecute
					(
					(short)10301,
					SPNames.LoadRPT,
					new TELVEVIO.DATA.Types.SP_Parameter[]
													{
													new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int,"@StockId",System.Data.ParameterDirection.Input,stk.Id),
													new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int,"@ArticleId",System.Data.ParameterDirection.Input,article.Id),
													new TELVEVIO.DATA.Types.SP_Parameter(ParamType.SmallDateTime,"@FromDate",System.Data.ParameterDirection.Input,fromDate),
													new TELVEVIO.DATA.Types.SP_Parameter(ParamType.SmallDateTime,"@ToDate",System.Data.ParameterDirection.Input,toDate.Date.AddDays(1)),
													new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Bit,"@WithFee",System.Data.ParameterDirection.Input,WithFee),
													new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Bit,"@BySysDate",System.Data.ParameterDirection.Input,BySysDate),
													new TELVEVIO.DATA.Types.SP_Parameter(ParamType.TinyInt,"@Year",System.Data.ParameterDirection.Input,forYear == byte.MaxValue ? (object)DBNull.Value : forYear),
													new TELVEVIO.DATA.Types.SP_Parameter(ParamType.bit,"@IsAccrual",System.Data.ParameterDirection.Input,IsAccrual),
													}
					),
					t3, stk, article, fromDate, toDate
					);
			}

			// Client side forwards the call by this method's name with the arguments in the same
			// order; the "as" cast yields null if the result is not a List<ArticleRecycle>.
			return APSHelper.Execute<ArticleRecycle>
				(
				MethodInfo.GetCurrentMethod().Name,
				new object[] { t3, stk, article, fromDate, toDate, WithFee, BySysDate, forYear, IsAccrual }
				) as List<ArticleRecycle>;
		}
		/// <summary>
		/// Returns an empty list for a null or empty container. Rows that fail conversion or have
		/// both quantities zero are dropped and do not consume a row number.
		/// </summary>
		static List<ArticleRecycle> ConvertFrom(DataContainer dc, IT3 t3, Stock stk, Articles article, DateTime fromDate, DateTime toDate)
		{
			List<ArticleRecycle> ret = new List<ArticleRecycle>();
			if (dc != null && dc.Data.Count > 0)
            {
				ArticleRecycle aa = null;
				int rowNum = 1;
				double remain = 0, sumOfFee = 0;
				foreach (DataContainer.DataRow dr in dc.AllRows())
				{
					aa = BaseConverter(dr);
					if (aa == null)	continue;
					if (aa.IRQ == 0 && aa.ERQ == 0) continue;

					SetNames(aa, t3, stk, article, (HSDate)fromDate, (HSDate)toDate);
					if (aa == null) continue;

					aa._RowNum = rowNum++;

					// Running balance in row order: rows with IRQ 10 and then ERQ 4 give remains
					// 10 and 6. The fee total works the same way, e.g. 10 at fee 5 then 4 out at
					// fee 6 gives 50 then 50 - 24 = 26.
					remain = (remain + aa.IRQ) - aa.ERQ;
					sumOfFee = (sumOfFee + aa.SumOfRowIRQ) - aa.SumOfRowERQ;
					aa._Remain = remain;
					aa._SUMOfRowsFee = sumOfFee;

					ret.Add(aa);
				}
			}
			return ret;
		}

		/// <summary>
		/// Any exception while filling or formatting makes the method return null, which
		/// ConvertFrom treats as a row to skip.
		/// </summary>
		public static ArticleRecycle BaseConverter(DataContainer.DataRow dr)
		{
			try
			{
				ArticleRecycle aa = new ArticleRecycle();

				aa.FillBy(dr);

				aa._DateStr = (string)new HSDate(aa.date);
				aa._DocDate = (string)new HSDate(aa.docDate);
				aa._SysDate = (string)new HSDate(aa.sysDate);

				return aa;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Exceptions are caught and ignored, so a row keeps whatever was assigned before the
		/// failure and is still added by ConvertFrom.
		/// </summary>
		static void SetNames(ArticleRecycle aa, IT3 t3, Stock stk, Articles article, HSDate fromDate, HSDate toDate)
		{
			try
			{
				if (aa == null) return;
				aa._Stk = stk;
				aa._T3 = t3;
				aa._Article = article;
				aa._FromDate = (DateTime)fromDate;
				aa._ToDate = (DateTime)toDate;

				// Article data is fetched again for each row with the same t3 id and false flag.
				aa._ArticleData = article.ArticleData(t3.Id, false);

				// DataKind false marks the opening-balance row with fixed labels. Otherwise IEKind
				// picks the issue or receipt label, and KindIndex is cast to ExportKind or
				// ImportKind to take its NameFA.
				if (aa.DataKind)
				{
					if (aa.IEKind)
					{
						aa._IEKindName = "حواله";
						aa._KindName = ((ExportKind) aa.KindIndex).NameFA;
					}
					else
					{
						aa._IEKindName = "رسيد";
						aa._KindName = ((ImportKind) aa.KindIndex).NameFA;
					}
				}
				else
				{
					aa._IEKindName = "-";
					aa._KindName = "مانده ابتداي دوره";
				}
			}
			catch
			{
			}
		}

		internal static class SPNames
		{
			internal const string LoadRPT = "usp_STK_RPT_ArticleRecycle";
		}
	}

}

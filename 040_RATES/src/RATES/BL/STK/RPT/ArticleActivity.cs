/*
 * Builds the rows of a stock article activity report, with opening quantity, inward movement,
 * outward movement and matching value totals per article. Each LoadRPTData or LoadUnitRPTData call
 * checks its inputs and works out a stock selector. Off the server it hands the call to
 * APSHelper.Execute; on the server it runs a stored procedure and passes the result to
 * ConvertFrom. ConvertFrom builds each row with BaseConverter and drops rows that are empty or,
 * unless told otherwise, negative. It then fills in names through SetNames and stamps row numbers
 * and the report's parameters on each kept row. The read-only properties derive sums and display
 * text from those fields.
 */
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.Interfaces.ORG;
using RATES.BL.Interfaces.STK;
using RATES.BL.ORG;
using RATES.DAL.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace RATES.BL.STK.RPT
{
    // USP_STK_RPT_ArticleActivity
    // USP_STK_RPT_UnitArticleActivity
    [Serializable]
    public class ArticleActivity : BaseNameCode
    {
        /// <summary>
        /// Procedure run by the two shorter LoadRPTData overloads; the longest overload names its
        /// own procedure inline.
        /// </summary>
        internal static class SPNames
        {
            internal const String LoadRPT = "USP_STK_RPT_ArticleActivity";
        }

        /// <summary>
        /// Procedure run only by LoadUnitRPTData.
        /// </summary>
        internal static class SPNamesUnit
        {
            internal const String LoadRPT = "USP_STK_RPT_UnitArticleActivity";
        }

        /// <summary>
        /// Quantities loaded from the result row by FillBy; ImportSum and AllSum combine them.
        /// </summary>
        protected Double pre;
        protected Double import;
        protected Double export;

        //زخيره و واردي
        protected Double preTOTALVAL;
        /// <summary>
        /// Value counterparts of the quantity fields, combined by ImportSumTOALVAL and
        /// AllSumTOALVAL.
        /// </summary>
        protected Double importTOTALVAL;
        protected Double exportTOTALVAL;

        protected int t2M;
        protected String t2MName;
        protected String providerCode;
        protected String providerName;
        protected String measureName;
        protected String localCode;

        protected String l1Code;
        protected String l2Code;
        protected String l3Code;
        protected String l1Name;
        protected String l2Name;
        protected String l3Name;

        /// <summary>
        /// ConvertFrom assigns allRowNum as a running number over all kept rows and l0RowNum as a
        /// number that restarts in each group.
        /// </summary>
        protected int allRowNum;
        protected int l0RowNum;
        protected int t3RowNum;
        protected int stkRowNum;
        protected string importKindCode;
        protected string exportKindCode;

        protected string t3Name;
        protected string t3Code;
        /// <summary>
        /// Display strings of the report range, set by ConvertFrom from HSDate, alongside the
        /// DateTime values in _FromDate and _ToDate.
        /// </summary>
        protected String fromDate;
        protected String toDate;
        protected String stkName;
        protected String stkCode;
        protected Byte activeYear;

        /// <summary>
        /// Article hierarchy returned by the Articles lookup in SetNames: index 0 feeds L1, 1 feeds
        /// L2, 2 feeds L3 and 3 is the article itself.
        /// </summary>
        protected List<Articles> _FindFromRoot;
        protected IT3 _T3;
        protected Stock _Stk;
        protected DateTime _FromDate;
        protected DateTime _ToDate;
        protected Byte _ActiveYear;
        protected Boolean _UseSysdate;
        protected Boolean _WithZeroRemain;
        protected Boolean _WithFee;
        protected Boolean isIndependent;

        protected int accCode1;
        protected int accCode2;

        public int AccCode1
        {
            get { return accCode1; }
        }

        public int AccCode2
        {
            get { return accCode2; }
        }

        public Byte ActiveYear
        {
            get { return _ActiveYear; }
        }

        public int AllRowNum
        {
            get { return allRowNum; }
        }
        /// <summary>
        /// &nbsp; = Pre + Import - Export
        /// </summary>
        public Double AllSum
        {
            // Example: Pre 10, Import 5, Export 3 give ImportSum 15 and AllSum 12. ConvertFrom
            // drops a row whose AllSum is negative unless notAllSum is set.
            get { return ImportSum - Export; }
        }

        public Double AllSumTOALVAL
        {
            get
            {
                // Same arithmetic as AllSum, on the value fields instead of quantities.
                return ImportSumTOALVAL - ExportTOTALVAL;
            }
        }

        public override string Code
        {
            get
            {
                return base.Code;
            }
            set
            {
                // The setter throws, so Code can only come from the loaded row.
                throw new Exception("ReadOnly");
            }
        }
        /// <summary>
        /// &nbsp; خرج و خروجي از انبار
        /// </summary>
        public Double Export
        {
            get { return export; }
        }

        public string ExportKindCode
        {
            get { return exportKindCode; }
        }

        public string ExportKindName
        {
            get
            {
                // A null or empty code returns an empty name rather than going through the
                // ExportKind conversion.
                if (string.IsNullOrEmpty(exportKindCode))
                    return string.Empty;

                return ((ExportKind)exportKindCode).NameFA;
            }
        }

        /// <summary>
        /// &nbsp; خرج و خروجي از انبارهاي ديگر بدون ثبت رسيدي يا حواله اي
        /// </summary>
        public Double ExportTOTALVAL
        {
            get { return exportTOTALVAL; }
        }

        public String FromDate
        {
            get { return fromDate; }
        }
        /// <summary>
        /// &nbsp; ورد و ورودي به انبار
        /// </summary>
        public Double Import
        {
            get { return import; }
        }

        public string ImportKindCode
        {
            get { return importKindCode; }
        }

        public string ImportKindName
        {
            get
            {
                // A null or empty code returns an empty name rather than going through the
                // ImportKind conversion.
                if (string.IsNullOrEmpty(importKindCode))
                    return string.Empty;

                return ((ImportKind)importKindCode).NameFA;
            }
        }

        /// <summary>
        /// Pre + Import
        /// </summary>
        public Double ImportSum
        {
            get { return Pre + Import; }
        }

        /// <summary>
        /// &nbsp; موجودي اول دوره + خريد و ورودي به انبار
        /// </summary>
        public Double ImportSumTOALVAL
        {
            get
            {
                return PreTOTALVAL + ImportTOTALVAL;
            }
        }
        /// <summary>
        /// &nbsp; ورد و ورودي به انبار
        /// </summary>
        public Double ImportTOTALVAL
        {
            get { return importTOTALVAL; }
        }

        public string Independent
        {
            get
            {
                return isIndependent ? "مستقل" : "غیرمستقل";
            }
        }

        public int L0RowNum
        {
            get { return l0RowNum; }
        }

        public string L1
        {
            // string.Format writes a null argument as empty, so code "01" with no name gives "01
            // ".
            get { return string.Format("{0} {1}", L1Code, L1Name); }
        }

        public string L1Code
        {
            get { return l1Code; }
        }

        public String L1Name
        {
            get { return l1Name; }
        }

        public string L2
        {
            get { return string.Format("{0} {1}", L2Code, L2Name); }
        }

        public string L2Code
        {
            get { return l2Code; }
        }

        public String L2Name
        {
            get { return l2Name; }
        }

        public string L3
        {
            get { return string.Format("{0} {1}", L3Code, L3Name); }
        }

        public string L3Code
        {
            get { return l3Code; }
        }

        public String L3Name
        {
            get { return l3Name; }
        }

        public string LocalCode
        {
            get
            {
                // Returns empty when the local code matches the article code, so the same code
                // isn't shown twice.
                return localCode == this.code ? "" : localCode;
            }
        }

        public String MeasureName
        {
            get { return measureName; }
        }

        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                // The setter throws, so SetNames writes the underlying name field directly.
                throw new Exception("ReadOnly");
            }
        }
        /// <summary>
        /// &nbsp; موجودي اول دوره
        /// </summary>
        public Double Pre
        {
            get { return pre; }
        }

        /// <summary>
        /// &nbsp; موجودي اول دوره
        /// </summary>
        public Double PreTOTALVAL
        {
            get { return preTOTALVAL; }
        }

        public String ProviderCode
        {
            get { return providerCode; }
        }

        public String ProviderName
        {
            get { return providerName; }
        }

        public String StkCode
        {
            get { return stkCode; }
        }

        public String StkName
        {
            get { return stkName; }
        }

        public int StkRowNum
        {
            get { return stkRowNum; }
        }

        public String T2M
        {
            // A zero id is shown as an empty string.
            get { return t2M != 0 ? t2M.ToString() : ""; }
        }

        public String T2MName
        {
            get { return t2MName; }
        }

        public string T3Code
        {
            get { return t3Code; }
        }

        public String T3Name
        {
            // Needs _T3, which only SetNames assigns, so reading this on a row that never went
            // through SetNames throws. When the national id is present, it appends labelled,
            // tab-separated national id and postal code text.
            get { return t3Name + (_T3.NationalId == "" || _T3.NationalId == null ? "" : "\tشناسه ملي:" + _T3.NationalId) + (_T3.NationalId == "" || _T3.NationalId == null ? "" : "\tکدپستي:" + _T3.PostalCode); }
        }

        public int T3RowNum
        {
            get { return t3RowNum; }
        }

        public String ToDate
        {
            get { return toDate; }
        }

        public bool UseSysdate
        {
            get { return _UseSysdate; }
        }

        public Boolean WithFee
        {
            get { return _WithFee; }
        }

        public Boolean WithZeroRemain
        {
            get { return _WithZeroRemain; }
        }

        public ArticleActivity() { }

        /// <summary>
        /// FillBy maps the row's columns onto the fields. Any exception is swallowed and yields
        /// null, which ConvertFrom treats as a row to skip.
        /// </summary>
        public static ArticleActivity BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ArticleActivity group = new ArticleActivity();
                group.FillBy(dr);
                return group;
            }
            catch { return null; }
        }

        /// <summary>
        /// Turns the procedure's result into report rows in result order. It returns an empty list
        /// when dc is null or has no data.
        /// </summary>
        private static List<ArticleActivity> ConvertFrom(DataContainer dc, IT3 t3, Stock stk, Byte activeYear, DateTime fromDate, DateTime toDate, Boolean UseSysDate, Boolean WithZeroRemain, Boolean withFee, bool isAccrual,
            bool notAllSum = false)
        {
            List<ArticleActivity> t2s = new List<ArticleActivity>();
            if (dc != null && dc.Data.Count > 0)
            {
                ArticleActivity aa = null;
                // Counters start at 1; i runs over every kept row, and l0i is reset to 1 by the
                // group checks below.
                int i = 1; int l0i = 1; int l3i = 1; int stki = 1;
                // The last-seen keys start empty, so the first kept row with a non-empty T3 code
                // opens a new group.
                string l3 = ""; string stk_ = ""; string t3_ = "";
                // The range strings are built once and shared by every row.
                var hsFromDate = new HSDate(fromDate);
                var hsToDate = new HSDate(toDate);
                foreach (DataContainer.DataRow dr in dc.AllRows())
                {
                    aa = BaseConverter(dr);
                    // Keeps a row only if the six quantity and value fields, summed and rounded to
                    // 5 decimals, are not zero. A row with all six at zero is dropped, and so is
                    // one that failed to convert.
                    if (aa != null && Math.Round(aa.Pre + aa.Import + aa.Export + aa.importTOTALVAL + aa.preTOTALVAL + aa.exportTOTALVAL, 5) != 0)
                    {
                        // Example: Pre 2, Import 1, Export 5 give AllSum -2, so the row is dropped
                        // unless notAllSum is true.
                        if (aa.AllSum >= 0 || notAllSum)
                        {
                            SetNames(aa, t3, stk, isAccrual);
                            if (aa != null)
                            {
                                // Change detection runs from the outer key inward: T3 code, then
                                // stock code, then L3 code. Example with T3 codes A, A, A and L3
                                // codes X, X, Y: l0RowNum comes out as 1, 2, 1 while allRowNum is
                                // 1, 2, 3. The keys depend on SetNames having filled the codes
                                // first.
                                if (aa.t3Code != t3_)
                                {
                                    stki = 1; l3i = 1; l0i = 1;
                                    l3 = aa.l3Code; stk_ = aa.StkCode; t3_ = aa.t3Code;
                                }
                                else
                                    if (aa.StkCode != stk_)
                                    {
                                        l3i = 1; l0i = 1;
                                        l3 = aa.l3Code; stk_ = aa.StkCode;
                                    }
                                    else
                                        if (aa.l3Code != l3)
                                        {
                                            l0i = 1; l3 = aa.l3Code;
                                        }
                                // Each kept row carries the report's parameters so that callers
                                // can read them back from any row.
                                aa.allRowNum = i;
                                aa.l0RowNum = l0i;
                                aa._ActiveYear = activeYear;
                                aa._UseSysdate = UseSysDate;
                                aa._WithZeroRemain = WithZeroRemain;
                                aa._FromDate = fromDate; aa._ToDate = toDate;
                                aa.fromDate = hsFromDate.ToString(); aa.toDate = hsToDate.ToString();
                                aa._WithFee = withFee;
                                ++i; ++l0i; ++l3i; ++stki;
                                t2s.Add(aa);
                            }
                        }
                    }
                }
            }
            return t2s;
        }

        public Stock GetStock() { return _Stk; }
        public IT3 GetT3() { return _T3; }

        /// <summary>
        /// Rejects a missing T3 or a missing stock before doing any work. Off the server it
        /// forwards the same arguments remotely; on the server it runs the procedure and converts
        /// the result with notAllSum false.
        /// </summary>
        public static List<ArticleActivity> LoadRPTData(IT3 t3, object stkObject, Byte activeYear, DateTime fromDate, DateTime toDate, Boolean UseSysDate, Boolean WithZeroRemain,
                                                                                Boolean withFee, Boolean AllStksbySetad, bool diviByT3, bool diviByStk, Boolean IsAccrual)
        {
            #region ## Validation ##

            // When AllStksbySetad is set, stkObject is ignored; otherwise an object that isn't a
            // Stock becomes null and triggers the exception.
            Stock stk = AllStksbySetad ? null : stkObject as Stock;
            // && binds tighter than ||, so a null stock only fails when AllStksbySetad is false.
            if (t3 == null || stk == null && !AllStksbySetad) { throw new Exception("امکان ارائه گزارش وجود ندارد"); }

            #endregion

            // APSHelper.Execute receives this method's name and an argument array in the same
            // order as the parameters.
            if (!BELDEVAN.ExecutedIsServer)
            {
                return APSHelper.Execute<ArticleActivity>(MethodBase.GetCurrentMethod().Name, new object[] { t3, stkObject, activeYear, fromDate, toDate, UseSysDate, WithZeroRemain, withFee, AllStksbySetad, diviByT3, diviByStk, IsAccrual }) as List<ArticleActivity>;
            }
            // diviByStk is checked before diviByT3: all stocks with diviByStk gives -200, with
            // only diviByT3 gives -150, with neither gives -100, and a single stock sends its own
            // Id.
            var firstLayer = AllStksbySetad && diviByStk ? -200 : (AllStksbySetad && diviByT3 ? -150 : (AllStksbySetad ? -100 : stk.Id));

            // ToDate is sent as midnight of the day after toDate, so a toDate of 15:30 becomes
            // 00:00 of the next day and covers the whole last day.
            DataContainer dc = DALCaller.DoExecute(DALHash.STK,
                                                    SPNames.LoadRPT,
                                                    new SP_Parameter(ParamType.SmallDateTime, "@FromDate", System.Data.ParameterDirection.Input, fromDate),
                                                    new SP_Parameter(ParamType.SmallDateTime, "@ToDate", System.Data.ParameterDirection.Input, toDate.Date.AddDays(1)),//روز و قسمت زمان در نظر گرفته ميشه
                                                    new SP_Parameter(ParamType.TinyInt, "@YY", System.Data.ParameterDirection.Input, activeYear),
                                                    new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3.Id),
                                                    new SP_Parameter(ParamType.Int, "@StockId", System.Data.ParameterDirection.Input, firstLayer),
                                                    new SP_Parameter(ParamType.Bit, "@UseSysDate", System.Data.ParameterDirection.Input, UseSysDate),
                                                    new SP_Parameter(ParamType.Bit, "@WithZero", System.Data.ParameterDirection.Input, WithZeroRemain),
                                                    new SP_Parameter(ParamType.Bit, "@WithFee", System.Data.ParameterDirection.Input, withFee),
                                                    new SP_Parameter(ParamType.Bit, "@IsAccrual", System.Data.ParameterDirection.Input, IsAccrual));

            return ConvertFrom(dc, t3, stk, activeYear, fromDate, toDate, UseSysDate, WithZeroRemain, withFee, IsAccrual);
        }
        public static List<ArticleActivity> LoadRPTData(IT3 t3, object stkObject, Byte activeYear, DateTime fromDate, DateTime toDate, Boolean UseSysDate, Boolean WithZeroRemain,
                                                                                 Boolean withFee, Boolean AllStksbySetad, Boolean IsAccrual)
        {
            // Turns off both diviByT3 and diviByStk.
            return LoadRPTData(t3, stkObject, activeYear, fromDate, toDate, UseSysDate, WithZeroRemain, withFee, AllStksbySetad, false, false, IsAccrual);
        }
        public static List<ArticleActivity> LoadRPTData(IT3 t3, object stkObject, Byte activeYear, DateTime fromDate, DateTime toDate, Boolean UseSysDate, Boolean WithZeroRemain,
                                                                                 Boolean withFee, Boolean IsAccrual)
        {
            // Works on the single stock in stkObject, so stkObject must be a Stock.
            return LoadRPTData(t3, stkObject, activeYear, fromDate, toDate, UseSysDate, WithZeroRemain, withFee, false, IsAccrual);
        }
        //جديد
        public static List<ArticleActivity> LoadRPTData(IT3 t3, object stkObject, Byte activeYear, DateTime fromDate, DateTime toDate, Boolean UseSysDate, Boolean WithZeroRemain,
                                                                                Boolean withFee, Boolean AllStksbySetad, bool diviByT3, bool diviByStk, string t2M, string providerIds,
                                                                                string goodsIdsStr, string importKindCode, string exportKindCode, Boolean IsAccrual)
        {
            #region ## Validation ##

            // Same validation as the other overloads.
            Stock stk = AllStksbySetad ? null : stkObject as Stock;
            if (t3 == null || stk == null && !AllStksbySetad) { throw new Exception("امکان ارائه گزارش وجود ندارد"); }

            #endregion

            if (!BELDEVAN.ExecutedIsServer)
            {
                return APSHelper.Execute<ArticleActivity>(MethodBase.GetCurrentMethod().Name, new object[] { t3, stkObject, activeYear, fromDate, toDate, UseSysDate, WithZeroRemain, withFee, AllStksbySetad, diviByT3, diviByStk, t2M, providerIds, goodsIdsStr, importKindCode, exportKindCode, IsAccrual }) as List<ArticleActivity>;
            }

            // Same stock selector mapping as the first LoadRPTData.
            var firstLayer = AllStksbySetad && diviByStk ? -200 : (AllStksbySetad && diviByT3 ? -150 : (AllStksbySetad ? -100 : stk.Id));

            // The extra filter strings t2M, providerIds, goodsIdsStr and the kind codes are passed
            // to the procedure unchanged.
            DataContainer dc = DALCaller.DoExecute(DALHash.STK,
                                                    "USP_STK_RPT_ArticleActivity_New",
                                                    new SP_Parameter(ParamType.SmallDateTime, "@FromDate", System.Data.ParameterDirection.Input, fromDate),
                                                    new SP_Parameter(ParamType.SmallDateTime, "@ToDate", System.Data.ParameterDirection.Input, toDate.Date.AddDays(1)),
                                                    new SP_Parameter(ParamType.TinyInt, "@YY", System.Data.ParameterDirection.Input, activeYear),
                                                    new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3.Id),
                                                    new SP_Parameter(ParamType.Int, "@StockId", System.Data.ParameterDirection.Input, firstLayer),
                                                    new SP_Parameter(ParamType.Bit, "@UseSysDate", System.Data.ParameterDirection.Input, UseSysDate),
                                                    new SP_Parameter(ParamType.Bit, "@WithZero", System.Data.ParameterDirection.Input, WithZeroRemain),
                                                    new SP_Parameter(ParamType.Bit, "@WithFee", System.Data.ParameterDirection.Input, withFee),
                                                    new SP_Parameter(ParamType.Varchar, "@T2MIds", System.Data.ParameterDirection.Input, t2M),
                                                    new SP_Parameter(ParamType.Varchar, "@ProviderIds", System.Data.ParameterDirection.Input, providerIds),
                                                    new SP_Parameter(ParamType.Varchar, "@GoodsIds", System.Data.ParameterDirection.Input, goodsIdsStr),
                                                    new SP_Parameter(ParamType.nchar, "@ImportKindIndexes", System.Data.ParameterDirection.Input, importKindCode),
                                                    new SP_Parameter(ParamType.nchar, "@ExportKindIndexes", System.Data.ParameterDirection.Input, exportKindCode),
                                                    new SP_Parameter(ParamType.bit, "@IsAccrual", System.Data.ParameterDirection.Input, IsAccrual)
                            );

            // notAllSum true keeps rows with a negative AllSum, unlike the other load methods.
            return ConvertFrom(dc, t3, stk, activeYear, fromDate, toDate, UseSysDate, WithZeroRemain, withFee, IsAccrual, true);
        }

        public static List<ArticleActivity> LoadUnitRPTData(IT3 t3, object stkObject, Byte activeYear, DateTime fromDate, DateTime toDate, Boolean UseSysDate, Boolean WithZeroRemain,
                                                                                Boolean withFee, Boolean AllStksbySetad, bool diviByStk, Boolean IsAccrual)
        {
            #region ## Validation ##

            Stock stk = AllStksbySetad ? null : stkObject as Stock;
            if (t3 == null || stk == null && !AllStksbySetad) { throw new Exception("امکان ارائه گزارش وجود ندارد"); }

            #endregion

            if (!BELDEVAN.ExecutedIsServer)
            {
                return APSHelper.Execute<ArticleActivity>(MethodBase.GetCurrentMethod().Name, new object[] { t3, stkObject, activeYear, fromDate, toDate, UseSysDate, WithZeroRemain, withFee, AllStksbySetad, diviByStk, IsAccrual }) as List<ArticleActivity>;
            }
            // This variant has no diviByT3, so the selector is only -200, -100 or the stock's Id.
            var firstLayer = AllStksbySetad && diviByStk ? -200 : (AllStksbySetad ? -100 : stk.Id);

            DataContainer dc = DALCaller.DoExecute(DALHash.STK,
                                                    SPNamesUnit.LoadRPT,
                                                    new SP_Parameter(ParamType.SmallDateTime, "@FromDate", System.Data.ParameterDirection.Input, fromDate),
                                                    new SP_Parameter(ParamType.SmallDateTime, "@ToDate", System.Data.ParameterDirection.Input, toDate.Date.AddDays(1)),//روز و قسمت زمان در نظر گرفته ميشه
                                                    new SP_Parameter(ParamType.TinyInt, "@YY", System.Data.ParameterDirection.Input, activeYear),
                                                    new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3.Id),
                                                    new SP_Parameter(ParamType.Int, "@StockId", System.Data.ParameterDirection.Input, firstLayer),
                                                    new SP_Parameter(ParamType.Bit, "@UseSysDate", System.Data.ParameterDirection.Input, UseSysDate),
                                                    new SP_Parameter(ParamType.Bit, "@WithZero", System.Data.ParameterDirection.Input, WithZeroRemain),
                                                    new SP_Parameter(ParamType.Bit, "@WithFee", System.Data.ParameterDirection.Input, withFee),
                                                    new SP_Parameter(ParamType.Bit, "@IsAccrual", System.Data.ParameterDirection.Input, IsAccrual));

            return ConvertFrom(dc, t3, stk, activeYear, fromDate, toDate, UseSysDate, WithZeroRemain, withFee, IsAccrual);
        }

        /// <summary>
        /// یافتن مواد کالا
        /// </summary>
        public static void SetNames(ArticleActivity aa, IT3 t3, Stock stk, bool isAccrual)
        {
            try
            {
                if (aa != null && !string.IsNullOrEmpty(aa.code))
                {
                    #region GetNameofArticles
                    aa._Stk = stk;
                    aa._T3 = t3;
                    // Only empty values are replaced, so names that came from the result row win
                    // over the passed T3 and stock.
                    if (string.IsNullOrEmpty(aa.t3Name))
                        aa.t3Name = t3.Name;
                    if (string.IsNullOrEmpty(aa.t3Code))
                        aa.t3Code = t3.Code;

                    if (string.IsNullOrEmpty(aa.stkName))
                        aa.stkName = stk == null ? "همه ي انبار ها" : stk.Name;
                    if (string.IsNullOrEmpty(aa.stkCode))
                        aa.stkCode = stk == null ? "--" : stk.Code;

                    // isAccrual chooses which Articles lookup builds the hierarchy.
                    if (!isAccrual)
                        aa._FindFromRoot = Articles.FindFromRoot(t3.Id, aa.code);
                    else
                        aa._FindFromRoot = Articles.FindAccrualFromRoot(t3.Id, aa.code);

                    if (aa._FindFromRoot != null)
                    {
                        // Each level is applied only if the list is long enough and that entry is
                        // not null. A list of length 2, for example, sets L1 and L2 but leaves the
                        // article name and L3 as loaded.
                        if (aa._FindFromRoot.Count > 3 && aa._FindFromRoot[3] != null)
                        {
                            aa.name = aa._FindFromRoot[3].Name.Trim();
                            aa.measureName = aa._FindFromRoot[3].MeasureName;
                            aa.localCode = aa._FindFromRoot[3].LocalCode;
                        }

                        if (aa._FindFromRoot.Count > 2 && aa._FindFromRoot[2] != null)
                        {
                            aa.l3Name = aa._FindFromRoot[2].Name;
                            aa.l3Code = aa._FindFromRoot[2].Code;
                        }

                        if (aa._FindFromRoot.Count > 1 && aa._FindFromRoot[1] != null)
                        {
                            aa.l2Name = aa._FindFromRoot[1].Name;
                            aa.l2Code = aa._FindFromRoot[1].Code;
                        }

                        if (aa._FindFromRoot.Count > 0 && aa._FindFromRoot[0] != null)
                        {
                            aa.l1Name = aa._FindFromRoot[0].Name;
                            aa.l1Code = aa._FindFromRoot[0].Code;
                        }
                    }

                    #endregion
                }
            }
            catch { }
        }

    }
}

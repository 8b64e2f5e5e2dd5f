/*
 * Two read-only report records, ACC_AUD_Remind and ACC_AUD_Turnover, are loaded from stored
 * procedures and expose their data only through getters. Each static loader runs its procedure
 * directly through DALCaller when BELDEVAN.ExecutedIsServer is true. Otherwise it passes its own
 * method name and arguments to APSHelper and casts the reply. Result rows go through PrepairList
 * and BaseConverter, which build one instance per row with FillBy and quietly drop any row that
 * throws. Turnover loading takes two steps: PrepareDataToLoad first gets a group id and a total
 * count, and the paging Load then fetches that group in blocks of 5000.
 */
namespace RATES.BL.RP
{
    using TELVEVIO.DATA.Types;
    using TELVEVIO.DATA.Utils;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;


    //گزارشها
    [Serializable()]
    public class ACC_AUD_Remind : BaseObject
    {

        #region ACC_AUD_Remind Member

        private long accountNumber;

        private string t3Name;

        private string t3Code;

        private long remind;

        private long bedbesval;

        private string tranactionType;

        private DateTime mAXResponseTime;

        private string errorMessage;

        private string t1Code, t1Name;

        /// <summary>
        /// Holds a date packed as a yyyymmdd integer, which MaxTransdate unpacks arithmetically.
        /// </summary>
        private int maxTransdate;

        #endregion

        #region Property Methods

        public int RowNumber
        {
            get { return rowNumber; }
        }

        public long AccountNumber
        {
            get { return accountNumber; }
        }

        public string T3Name
        {
            get { return t3Name; }
        }

        public string T3Code
        {
            get { return t3Code; }
        }

        public long Remind
        {
            get { return remind; }
        }

        public long Bedbesval
        {
            get { return bedbesval; }
        }

        public string TranactionType
        {
            get { return tranactionType; }
        }

        /// <summary>
        /// Goes through HSDate on every read, so the text follows HSDate's default ToString
        /// formatting, not DateTime's.
        /// </summary>
        public string MAXResponseTime
        {
            get { return ((HSDate)mAXResponseTime).ToString(); }
        }

        public string MaxTransdate
        {
            get
            {
                // Splits the packed integer without zero padding. For example, 20240105 gives
                // 20240105/10000 = 2024, (105)/100 = 1 and 105%100 = 5, so the result is
                // "2024/1/5". Turnover's EffectiveDate pads the same split to "2024/01/05".
                return string.Format("{0}/{1}/{2}",
                    maxTransdate / 10000, (maxTransdate % 10000) / 100, maxTransdate % 100);
            }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
        }

        public string T1Code
        {
            get { return t1Code; }
        }

        public string T1Name
        {
            get { return t1Name; }
        }

        #endregion


        #region Static Methods

        private const string SP_Load = "USP_RP_RPT_BANK_AccountReportDataRemind";

        private const string SP_LoadByT1 = "USP_RP_RPT_BANK_AccountReportDataRemindByT1Id";

        /// <summary>
        /// Starts at -1, and RowNumber reports -1 unless FillBy assigns this field from the row.
        /// </summary>
        private int rowNumber = -1;

        public static List<ACC_AUD_Remind> Load(int T3Id, bool IsSted)
        {
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {

                System.Collections.Generic.List<SP_Parameter> pl = new System.Collections.Generic.List<SP_Parameter>();
                pl.Add(new SP_Parameter("@T3Id", ParamType.Int, T3Id));
                pl.Add(new SP_Parameter("@IsSetad", ParamType.bit, IsSted));

                var o = RATES.DAL.Helper.DALCaller.DoExecute(10301, SP_Load, pl);
                return PrepairList(o);
            }
            else
            {
                // The reply is cast with as, so anything other than a List<ACC_AUD_Remind> comes
                // back as null, not as an empty list.
                return RATES.BL.Helper.APSHelper.Execute<ACC_AUD_Remind>(
                    System.Reflection.MethodInfo.GetCurrentMethod().Name, T3Id, IsSted) as List<ACC_AUD_Remind>;
            }
        }


        public static ACC_AUD_Remind LoadRemindByT1Id(int T1Id)
        {
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {

                System.Collections.Generic.List<SP_Parameter> pl = new System.Collections.Generic.List<SP_Parameter>();
                pl.Add(new SP_Parameter("@T1Id", ParamType.Int, T1Id));

                var o = RATES.DAL.Helper.DALCaller.DoExecute(10301, SP_LoadByT1, pl);
                // Only the first row is converted and any further rows are ignored. A null or
                // empty result yields null.
                if (o != null && o.Data.Count > 0)
                    return BaseConverter(o.AllRows()[0]);
                else return null;
            }
            else
            {
                return RATES.BL.Helper.APSHelper.Execute<ACC_AUD_Remind>(
                   System.Reflection.MethodInfo.GetCurrentMethod().Name, T1Id) as ACC_AUD_Remind;
            }
        }

        /// <summary>
        /// Any exception from FillBy is swallowed and null is returned, so a malformed row never
        /// reaches the caller as an error.
        /// </summary>
        public static ACC_AUD_Remind BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                ACC_AUD_Remind t = new ACC_AUD_Remind();
                t.FillBy(dr);
                return t;
            }
            catch { }
            return null;
        }

        public static List<ACC_AUD_Remind> PrepairList(
            TELVEVIO.DATA.Types.DataContainer dc)
        {
            List<ACC_AUD_Remind> Repeaters = new List<ACC_AUD_Remind>();
            // The list is always non-null. It stays empty for a null or empty container, and rows
            // whose BaseConverter returns null are skipped.
            if (dc != null && dc.Data.Count > 0)
                dc.AllRows().ForEach(dr =>
                {
                    ACC_AUD_Remind item = BaseConverter(dr); if (item != null) Repeaters.Add(item);
                });
            return Repeaters;
        }

        #endregion

    }

    //گزارشها
    [Serializable()]
    public class ACC_AUD_Turnover : BaseObject
    {

        #region ACC_AUD_Turnover Member

        private string serialNo, serialno2, transdate;

        private int rowNumber;

        private string referencecode;

        private int effectiveDate;

        private bool bedbes;

        private string tranactionType;

        private long bedbesval, remind;

        private string description;

        private string inbranch;

        private string dealCode;

        private string docNo;

        private DateTime insertDate;

        private string _EffectiveDate;

        private string _InsertDate;

        #endregion

        #region Property Methods

        public int RowNumber
        {
            get { return rowNumber; }
        }

        public string ReferenceCode
        {
            get { return referencecode; }
        }

        public string SerialNo
        {
            get { return serialNo; }
        }
        public string Serialno2
        {
            get { return serialno2; }
        }

        public string Transdate
        {
            get { return transdate; }
        }
        public string EffectiveDate
        {
            get { return _EffectiveDate; }
        }

        public string TranactionType
        {
            get { return tranactionType; }
        }

        public long Bedbesval
        {
            get { return bedbesval; }
        }
        public long Remind
        {
            get { return remind; }
        }

        public string Description
        {
            get { return description; }
        }

        public string Inbranch
        {
            get { return inbranch; }
        }

        public string DealCode
        {
            get { return dealCode; }
        }

        public string DocNo
        {
            get { return docNo; }
        }

        public string InsertDate
        {
            get { return _InsertDate; }
        }

        #endregion

        #region Static Methods

        private const string SP_Load = "USP_RP_RPT_BANK_AccountReportDataTurnover";


        /// <summary>
        /// Called after each page. totalcount is the count from PrepareDataToLoad, and loadedData
        /// is the growing accumulated list. Returning true stops loading after the current page.
        /// </summary>
        public delegate bool DataLoadReprter(int totalcount, List<ACC_AUD_Turnover> loadedData);

        /// <summary>
        /// Pages through a turnover report. For example, with 12000 rows it requests offsets 1,
        /// 5001, 10001 and 15001, and stops when a page comes back empty or null or when
        /// refreshMethod returns true.
        /// </summary>
        public static List<ACC_AUD_Turnover> Load(long AccountNumber, int FromDate, int ToDate, DataLoadReprter refreshMethod)
        {
            int[] r = PrepareDataToLoad(AccountNumber, FromDate, ToDate);
            // count starts at 1 only so the loop runs at least once. offset is 1-based and
            // advances by the page size before each page is processed.
            int count = 1; int offset = 1; List<ACC_AUD_Turnover> loaded = new List<ACC_AUD_Turnover>();

            // A group id of zero or less, including the -1 fallback, means there is nothing to
            // page, and an empty list is returned.
            if (r[0] > 0)
            {
                while (count > 0)
                {
                    var d = ACC_AUD_Turnover.Load(r[0], offset, 5000); offset += 5000;
                    // A null page ends the loop and keeps what was already loaded.
                    if (d == null) { count = 0; continue; }
                    count = d.Count; loaded.AddRange(d);
                    // The same list instance is passed every time, so the callback sees everything
                    // loaded so far, not just the latest page.
                    if (refreshMethod != null) if (refreshMethod.Invoke(r[1], loaded)) count = 0;
                }
            }
            return loaded;
        }

        /// <summary>
        /// Returns a two-element array: the group id in [0] and the total count in [1]. It uses the
        /// same procedure name as the paging Load, but with account and date-range parameters.
        /// </summary>
        public static int[] PrepareDataToLoad(long AccountNumber, int FromDate, int ToDate)
        {
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {

                System.Collections.Generic.List<SP_Parameter> pl = new System.Collections.Generic.List<SP_Parameter>();
                pl.Add(new SP_Parameter("@AccountNumber", ParamType.BigInt, AccountNumber));
                pl.Add(new SP_Parameter("@FromDate", ParamType.Int, FromDate));
                pl.Add(new SP_Parameter("@ToDate", ParamType.Int, ToDate));

                var o = RATES.DAL.Helper.DALCaller.DoExecute(10301, SP_Load, pl);
                if (o != null && o.Data.Count > 0)
                    return new int[2] { Convertors.GetInt32(o.Data[0][0], -1), Convertors.GetInt32(o.Data[0][1], -1) };
                else return new int[2] { -1, 0 };
            }
            else
            {
                // If the reply is not an int[], the same {-1, 0} fallback is used, so callers
                // always get two elements.
                return RATES.BL.Helper.APSHelper.Execute<ACC_AUD_Turnover>(System.Reflection.MethodInfo.GetCurrentMethod().Name,
                  AccountNumber, FromDate, ToDate) as int[] ?? new int[2] { -1, 0 };
            }
        }

        /// <summary>
        /// Fetches one page of a prepared group. from is the 1-based start and count the page size.
        /// </summary>
        public static List<ACC_AUD_Turnover> Load(int groupId, int from, int count)
        {
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {

                System.Collections.Generic.List<SP_Parameter> pl = new System.Collections.Generic.List<SP_Parameter>();
                pl.Add(new SP_Parameter("@GroupId", ParamType.Int, groupId));
                pl.Add(new SP_Parameter("@From", ParamType.Int, from));
                pl.Add(new SP_Parameter("@Count", ParamType.Int, count));

                var o = RATES.DAL.Helper.DALCaller.DoExecute(10301, SP_Load, pl);
                return PrepairList(o);
            }
            else
            {
                return RATES.BL.Helper.APSHelper.Execute<ACC_AUD_Turnover>(System.Reflection.MethodInfo.GetCurrentMethod().Name, groupId, from, count) as List<ACC_AUD_Turnover>;
            }
        }

        public static ACC_AUD_Turnover BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                ACC_AUD_Turnover t = new ACC_AUD_Turnover();
                t.FillBy(dr);
                // FillBy fills only the raw fields. The display strings are derived here, so they
                // must be set after FillBy.
                t._InsertDate = ((HSDate)t.insertDate).ToString("YYYY/MM/DD HH:mm");
                // The text is picked from one of two fixed labels by the bedbes flag: true gives
                // the first, false the second.
                t.tranactionType = t.bedbes ? "برداشت" : "واريز";
                // Each part is left-padded, so 20240105 becomes "2024/01/05" and a year below 1000
                // keeps four digits.
                t._EffectiveDate = string.Format("{0}/{1}/{2}",
                    (t.effectiveDate / 10000).ToString().PadLeft(4, '0'),
                    ((t.effectiveDate % 10000) / 100).ToString().PadLeft(2, '0'),
                    (t.effectiveDate % 100).ToString().PadLeft(2, '0'));
                return t;
            }
            catch { }
            return null;
        }

        public static List<ACC_AUD_Turnover> PrepairList(
            TELVEVIO.DATA.Types.DataContainer dc)
        {
            List<ACC_AUD_Turnover> Repeaters = new List<ACC_AUD_Turnover>();
            if (dc != null && dc.Data.Count > 0)
                dc.AllRows().ForEach(dr =>
                {
                    ACC_AUD_Turnover item = BaseConverter(dr); if (item != null) Repeaters.Add(item);
                });
            return Repeaters;
        }

        #endregion

    }
}

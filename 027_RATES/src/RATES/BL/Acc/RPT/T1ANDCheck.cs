/*
 * Loads report rows for one T3, financial year, date range, T1 and AccCode, numbering them and
 * carrying a running balance. The constructor only stores the filters; GetRows loads on first use
 * through LoadAndSetRows, which runs the usp_ACC_RPT_T1ANDCheck stored procedure on the server or
 * forwards the whole object through APSHelper elsewhere. GetMerjedWithCeckNums groups the loaded
 * rows by check number, else by row document, and caches that merged list too. Both caches persist
 * until ReLoadedData, so changed filters take effect only after it is called.
 */
using System;
using RAT = RATES.BL.Acc;
using RCash = RATES.BL.Cache; 
using RTL = TELVEVIO.DATA.Types;
using RSPH = RATES.DAL.Helper;
using RData = System.Data;
using RBLHelper = RATES.BL.Helper;
using System.Collections.Generic;
using RATES.BL.ORG;
using RACC=RATES.BL.Acc;
using RDALH = RATES.DAL.Helper;
 

namespace RATES.BL.Acc.RPT
{
    /// <summary>
    ///     گزارش تطابق تجمیع گردش تفصیلی و گردش چک
    /// </summary>
    [Serializable()]
    public class T1ANDCheck : RTL.BaseObject
    {
        /// <summary>
        ///     نام ذخیره ای بازگردان چک
        /// </summary>
        const string SPLoad = "usp_ACC_RPT_T1ANDCheck";

        #region "Construction"
        /// <summary>
        /// Nothing is loaded here. T1 and AccCode are reduced to their Ids by their setters, and
        /// DateType is not set, so it stays CheckOrDocument (0).
        /// </summary>
        public T1ANDCheck(T3 T3, byte YY, DateTime FromDate, DateTime ToDate, bool NotOkOnly, bool WithPreDocs, T1 T1, AccCode AccCode)
        {
            this.T3 = T3;
            this.Year = YY;
            this.FromDate = FromDate;
            this.ToDate = ToDate;
            this.NotOkOnly = NotOkOnly;
            this.T1 = T1;
            this.WithPreDocs = WithPreDocs;
            this.AccCode = AccCode;
        }
        #endregion

        /// <summary>
        ///     نوع مبنای تاریخ
        /// </summary>
        public enum DateBaseType : byte
        {
            /// <summary>
            ///     چک - سند
            /// </summary>
            CheckOrDocument = 0,
            /// <summary>
            ///     تاریخ سند
            /// </summary>
            DocDate = 1,
            /// <summary>
            ///     نامشخص
            /// </summary>
            UserDate = 3
        }

        #region "Find Value"
        /// <summary>
        ///     مشخصات حسابداری که قرار است گزارش از آن ارائه گردد
        /// </summary>
        public T3 T3 { get; set; }

        /// <summary>
        ///     سال مالی
        /// </summary>
        public byte Year { get; set; }

        /// <summary>
        ///     از تاریخ
        /// </summary>
        public DateTime FromDate { get; set; }
        /// <summary>
        /// HSDate view of FromDate; both accessors go through HSDate's conversions to and from
        /// DateTime and share the one FromDate value.
        /// </summary>
        public RTL.HSDate FromDateHS
        {
            get { return FromDate; }
            set { FromDate = value; }
        }

        /// <summary>
        ///     تا تاریخ
        /// </summary>
        public DateTime ToDate { get; set; }
        public RTL.HSDate ToDateHS
        {
            get { return ToDate; }
            set { ToDate = value; }
        }

        /// <summary>
        /// -1 means no T1, and the T1 setter writes -1 for null; changing the Id drops the cached
        /// object so the next read fetches the matching one.
        /// </summary>
        protected int t1Id = -1;
        public int T1Id
        {
            get { return t1Id; }
            set { t1Id = value; _t1 = null; }
        }
        protected T1 _t1 = null;
        public T1 T1
        {
            // Refetches when nothing is cached or the cached Id no longer equals T1Id; a lookup
            // that returns null leaves the cache empty, so each later read calls GetById again.
            get
            {
                if (_t1 == null || _t1.Id != T1Id)
                    _t1 = T1.GetById(T1Id);
                return _t1;
            }
            set
            {
                if (value == null) T1Id = -1; else T1Id = value.Id;
                _t1 = null;
            }
        }
        /// <summary>
        /// Empty string when no T1 resolves; each read goes through the T1 property and may trigger
        /// a lookup.
        /// </summary>
        public string T1Name { get { if (T1 == null) return ""; return T1.Name; } }
        public string T1Code { get { if (T1 == null) return ""; return T1.Code; } }

        protected int accCodeId = -1;
        public int AccCodeId
        {
            get { return accCodeId; }
            set { accCodeId = value; _accCode = null; }
        }
        protected AccCode _accCode = null;
        public AccCode AccCode
        {
            get
            {
                // Same lazy lookup as T1: refetch on an empty cache or an Id mismatch.
                if (_accCode == null || _accCode.Id != AccCodeId)
                    _accCode = AccCode.GetById(AccCodeId);
                return _accCode;
            }
            set
            {
                if (value == null) AccCodeId = -1; else AccCodeId = value.Id;
                _accCode = null;
            }
        }
        public string AccCodeName { get { if (AccCode == null) return ""; return AccCode.Name; } }
        public string AccCodeCode { get { if (AccCode == null) return ""; return AccCode.Code; } }

        /// <summary>
        ///     نمایش سطرهای منفی
        /// </summary>
        public bool NotOkOnly { get; set; }

        /// <summary>
        ///     همراه با سند های پیش نویس
        /// </summary>
        public bool WithPreDocs { get; set; }

        /// <summary>
        ///     براساس
        /// </summary>
        protected byte dateType;
        public DateBaseType DateType
        {
            get { return (DateBaseType)dateType; }
            set { dateType = (byte)value; }
        }
        #endregion

        #region "Rows"
        /// <summary>
        ///     سطرهای گزارش
        /// </summary>
        protected List<T1ANDCheckRows> _LoadedData;
        /// <summary>
        ///     سطرهای گزارش
        /// </summary>
        public List<T1ANDCheckRows> GetRows()
        {
            // Loads once; an empty result still leaves a non-null list, so later calls return it
            // without querying again until ReLoadedData runs.
            if (_LoadedData == null)
                ReLoadedData();
            return _LoadedData;
        }

        protected List<T1ANDCheckRows> _LoadedMergedData;
        /// <summary>
        ///     ادغام شده شماره چک ها است
        /// </summary>
        public List<T1ANDCheckRows> GetMerjedWithCeckNums()
        {
            // Merging runs only when rows exist and the merged cache is empty, so repeat calls
            // return the same list; with no loaded rows an empty list comes back.
            if (_LoadedMergedData == null) _LoadedMergedData = new List<T1ANDCheckRows>();
            if (GetRows().Count > 0 && _LoadedMergedData.Count == 0)//هیچ ادغامی قبل از این انجام نشده است
            {
                Dictionary<string, T1ANDCheckRows> _lst = new Dictionary<string, T1ANDCheckRows>();

                T1ANDCheckRows _MergedRow, _lstRow;
                foreach (T1ANDCheckRows _row in GetRows()) 
                {
                    // Each source row is combined into a new T1ANDCheckRows, and that new object
                    // is what is stored and merged into.
                    _MergedRow = new T1ANDCheckRows();
                    _MergedRow.Combine(_row);

                    // A non-blank check number gives the key "0_" plus the trimmed number, else a
                    // non-blank row document gives "1_" plus it, else the row is added under a key
                    // built from DId and RowNo. The prefixes keep equal check and document texts
                    // apart. Example: check numbers "77 " and "77" both give "0_77", so the second
                    // row's amounts join the first.
                    if (_MergedRow.ChekNo != null && _MergedRow.ChekNo.Trim().Length > 0)//چک )
                    {
                        _lstRow = null;
                        if (_lst.TryGetValue("0_" + _MergedRow.ChekNo.Trim(), out _lstRow))
                        {
                            mergeToRow(ref _lstRow, ref _MergedRow);
                        }
                        else
                            _lst.Add("0_" + _MergedRow.ChekNo.Trim(), _MergedRow);
                    }
                    else
                        if (_MergedRow.RowDocument != null && _MergedRow.RowDocument.Trim().Length > 0)//شماره سند
                        {
                            _lstRow = null;
                            if (_lst.TryGetValue("1_" + _MergedRow.RowDocument.Trim(), out _lstRow))
                            {
                                mergeToRow(ref _lstRow, ref _MergedRow);
                            }
                            else
                                _lst.Add("1_" + _MergedRow.RowDocument.Trim(), _MergedRow);
                        }
                        else 
                        {
                            _lst.Add("2_" + _MergedRow.DId + "_" + _MergedRow.RowNo, _MergedRow);  
                        }
                }
                // Row numbers restart at 1 over the merged rows, and Remain is the running sum of
                // TotalBed minus TotalBes: differences of 100 and -30 give Remain 100 and 70.
                int _RowCounter = 0;
                double _RemainCounter = 0;
                foreach (T1ANDCheckRows _row in _lst.Values)
                {
                    _RowCounter++;
                    _row.Row = _RowCounter;
                    _RemainCounter += _row.TotalBed - _row.TotalBes;
                    _row.Remain = _RemainCounter;
                    _LoadedMergedData.Add(_row);
                }
            }
            return _LoadedMergedData;
        }

        /// <summary>
        /// Folds rowForAdd into the row stored under the same key: the four amounts are summed,
        /// differing dates become HSDate.DefaultDateTimeForAPP, differing CheckId, CreatorId and
        /// DId become -1, DocNo, DocState and NDocNo become 0, MonyId becomes 1, and differing
        /// texts are joined with a line break. A third row is compared with the already joined
        /// text, not with the first row's.
        /// </summary>
        private void mergeToRow(ref T1ANDCheckRows lstRow, ref T1ANDCheckRows rowForAdd)
        {
            lstRow.Bed += rowForAdd.Bed;
            lstRow.Bes += rowForAdd.Bes;
            lstRow.NBed += rowForAdd.NBed;
            lstRow.NBes += rowForAdd.NBes;

            if (lstRow.CheckDate != rowForAdd.CheckDate)
                lstRow.CheckDate = RTL.HSDate.DefaultDateTimeForAPP;

            if (lstRow.CheckId != rowForAdd.CheckId)
                lstRow.CheckId = -1;

            if (lstRow.ChekNo != rowForAdd.ChekNo)
                lstRow.ChekNo = lstRow.ChekNo + Environment.NewLine + rowForAdd.ChekNo;

            if (lstRow.ControlCode != rowForAdd.ControlCode)
                lstRow.ControlCode = lstRow.ControlCode + Environment.NewLine + rowForAdd.ControlCode;

            if (lstRow.CreatorId != rowForAdd.CreatorId)
                lstRow.CreatorId = -1;

            if (lstRow.DId != rowForAdd.DId)
                lstRow.DId = -1;

            if (lstRow.DocDate != rowForAdd.DocDate)
                lstRow.DocDate = RTL.HSDate.DefaultDateTimeForAPP;

            if (lstRow.DocDetail != rowForAdd.DocDetail)
                lstRow.DocDetail = lstRow.DocDetail + Environment.NewLine + rowForAdd.DocDetail;

            if (lstRow.DocNo != rowForAdd.DocNo)
                lstRow.DocNo = 0;

            if (lstRow.DocState != rowForAdd.DocState)
                lstRow.DocState = 0;

            if (lstRow.MonyId != rowForAdd.MonyId)
                lstRow.MonyId = 1;

            if (lstRow.NDocNo != rowForAdd.NDocNo)
                lstRow.NDocNo = 0;

            if (lstRow.RowDate != rowForAdd.RowDate)
                lstRow.RowDate = RTL.HSDate.DefaultDateTimeForAPP;

            if (lstRow.RowDetail != rowForAdd.RowDetail)
                lstRow.RowDetail = lstRow.RowDetail + Environment.NewLine + rowForAdd.RowDetail;

            if (lstRow.RowDocument != rowForAdd.RowDocument)
                lstRow.RowDocument = lstRow.RowDocument + Environment.NewLine + rowForAdd.RowDocument; 
        }

        public List<T1ANDCheckRows> ReLoadedData()
        {
            // Both lists are emptied in place, so lists handed out earlier see the cleared
            // contents, and the empty merged list makes the next GetMerjedWithCeckNums rebuild
            // from the new rows.
            if (_LoadedData == null) _LoadedData = new List<T1ANDCheckRows>();
            else _LoadedData.Clear();

            if (_LoadedMergedData == null) _LoadedMergedData = new List<T1ANDCheckRows>();
            else _LoadedMergedData.Clear();

            List<T1ANDCheckRows> _AL = LoadAndSetRows(this);
            // A null result, such as a forwarded call whose result is not a row list, adds nothing
            // and leaves the list empty.
            if (_AL != null)
                _LoadedData.AddRange(_AL);
            return _LoadedData;
        }
        #endregion

        public static List<T1ANDCheckRows> LoadAndSetRows(T1ANDCheck tac)
        {
            try
            {
                // On the server the stored procedure runs here; elsewhere the method name and
                // object are forwarded through APSHelper, and the as cast turns a result of any
                // other type into null.
                if (RBLHelper.BELDEVAN.ExecutedIsServer)
                {
                    RTL.DataContainer _dc = null;
                    // The query runs only with a T3 and positive T1Id and AccCodeId; otherwise _dc
                    // stays null and an empty list is returned. FromDate is sent with its time
                    // dropped, and the upper bound is midnight starting the day after ToDate, so a
                    // ToDate of 15:30 still reaches to the end of that day.
                    if (tac != null && tac.T3 != null && tac.T1Id > 0 && tac.AccCodeId > 0)
                        _dc = RDALH.DALCaller.DoExecute(10301, SPLoad,
                            new RTL.SP_Parameter(RTL.ParamType.Int, "@T3Id", RData.ParameterDirection.Input, tac.T3.Id),
                            new RTL.SP_Parameter(RTL.ParamType.TinyInt, "@YY", RData.ParameterDirection.Input, tac.Year),
                            new RTL.SP_Parameter(RTL.ParamType.SmallDateTime, "@FromDate", RData.ParameterDirection.Input, tac.FromDate.Date),
                            new RTL.SP_Parameter(RTL.ParamType.SmallDateTime, "@ToDate", RData.ParameterDirection.Input, tac.ToDate.Date.AddDays(1)),
                            new RTL.SP_Parameter(RTL.ParamType.Int, "@T1Id", RData.ParameterDirection.Input, tac.T1Id),
                            new RTL.SP_Parameter(RTL.ParamType.Int, "@AccCodeId", RData.ParameterDirection.Input, tac.AccCodeId),
                            new RTL.SP_Parameter(RTL.ParamType.Bit, "@NotOkOnly", RData.ParameterDirection.Input, tac.NotOkOnly),
                            new RTL.SP_Parameter(RTL.ParamType.Bit, "@WithPreDocs", RData.ParameterDirection.Input, tac.WithPreDocs),
                            new RTL.SP_Parameter(RTL.ParamType.Tinyint, "@DateType", RData.ParameterDirection.Input, tac.dateType)
                            );

                    List<T1ANDCheckRows> _Rows = new List<T1ANDCheckRows>();
                    // Drops the merged cache, so the next merge is rebuilt from the rows returned
                    // here.
                    tac._LoadedMergedData = null;
                    if (_dc != null && _dc.Data != null && _dc.Data.Count > 0)
                    {
                        T1ANDCheckRows _row = null;
                        double _Remain = 0;
                        foreach (RTL.DataContainer.DataRow _dr in _dc.AllRows())
                        {
                            // Rows for which BaseConverter returns null are skipped, and Row is
                            // taken from the list size, so numbering has no gaps; Remain runs over
                            // the kept rows in the order returned.
                            _row = T1ANDCheckRows.BaseConverter(_dr);
                            if (_row != null)
                            {
                                _row.Row = _Rows.Count + 1;
                                _Remain += _row.TotalBed - _row.TotalBes;
                                _row.Remain = _Remain;
                                _Rows.Add(_row);
                            }
                        }
                    }
                    return _Rows;
                }
                else
                    return RBLHelper.APSHelper.Execute<T1ANDCheck>(System.Reflection.MethodBase.GetCurrentMethod().Name, tac) as List<T1ANDCheckRows>;
            }
            catch { throw; }
        }

    }
}

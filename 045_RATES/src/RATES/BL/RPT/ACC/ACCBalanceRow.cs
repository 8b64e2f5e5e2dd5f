/*
 * Represents one row of an account balance or ledger report and turns its raw figures and codes
 * into the texts, group keys and totals a report layout reads. BaseConverter builds a row from a
 * data row. The row is then linked to an ACCBalanceCreator through _BalanceCreator, whose mode
 * flags decide which code, name, title and grouping key each property yields. Most text properties
 * are worked out on first read and cached in a private field, so the creator and its flags must be
 * in place before those properties are read. The bed and bes figures feed a chain of derived
 * totals, from the opening remain through the period's changes to the final remain.
 */
using System;
using System.Linq;
using System.Text;
using TELVEVIO.DATA.Types;
using RATES.BL.CRDT;
using RATES.BL.Acc;

namespace RATES.BL.RPT.ACC
{
    /// <summary>
    /// With [Serializable], every field is serialized unless marked otherwise, including
    /// _BalanceCreator, so the creator's type must be serializable for a row to be serialized.
    /// </summary>
    [Serializable]
    public class ACCBalanceRow : BASE
    {
        #region Initials
        /// <summary>
        /// The creator whose flags, dates and T3 drive nearly every derived property. Nothing in
        /// this class assigns it. While it is null, many getters return empty text, and several
        /// others read it directly and need it set.
        /// </summary>
        internal ACCBalanceCreator _BalanceCreator;

        protected string code;
        protected string name;
        protected string t1Code;
        protected string t1Name;
        protected string t2MCode;
        protected string t2MName;
        protected string t2DCode;
        protected string t2RCode;
        protected string t2RName;
        protected string t2BCode;
        protected string t2BName;
        protected string t2Fcode;
        protected string t2RHCode;
        protected string t2RHName;
        protected string t2AZCode;
        protected string t2AZName;
        protected string t3Code;
        protected string t3Name;
        protected string dT3Code;
        protected string dT3Name;
        protected string cCCode;
        protected string cCName;
        protected string cCGCode;
        protected string cCGName;
        protected string cCMGCode;
        protected string cCMGName;
        /// <summary>
        /// These two are the only text fields given their empty default inline rather than in the
        /// constructor.
        /// </summary>
        private string unitCode = "";
        private string unitName = "";
        protected string prCode;
        protected string prName;
        /// <summary>
        /// bed and bes hold the period's own amounts on each side as long values. bedBefore and
        /// besBefore, further down, hold the amounts before the period, and the opening remain is
        /// derived from them.
        /// </summary>
        protected long bed;
        protected long bes;
        protected int docNo;
        /// <summary>
        /// Both dates start at HSDate.DefaultDateTimeForAPP until they are filled. BaseConverter
        /// overwrites docDate only when docDateStr parses.
        /// </summary>
        protected DateTime docDate = HSDate.DefaultDateTimeForAPP;
        protected DateTime userDate = HSDate.DefaultDateTimeForAPP;
        protected string controlCode;
        protected short rowNum;
        protected string rowDetail;
        protected string docDetail;
        protected long dId;
        protected int t3Id;
        /// <summary>
        /// Starting at -1 keeps T2() from running its lookup, because it looks up only positive
        /// ids.
        /// </summary>
        protected int t2Id = -1;
        protected long rowId;
        protected short dayBook;
        protected short monyId;
        protected long bedBefore;
        protected long besBefore;
        protected int _rowNo;
        /// <summary>
        /// Holds the document date as text. BaseConverter parses it into docDate when it is not
        /// empty.
        /// </summary>
        protected string docDateStr;
        /// <summary>
        /// This raw flag is never read alone outside MonthDocReportIsFinal, which also needs an
        /// attached creator with ANDPreDoc off.
        /// </summary>
        protected bool monthDocReportIsFinal;
        /// <summary>
        /// An empty value keeps GetDetailedName from adding its year-month prefix.
        /// </summary>
        private string yyyymm = "";
        #endregion

        /// <summary>
        /// Sets every text field to "" so the later Trim, Length, Contains and Replace calls in the
        /// getters do not meet null on a freshly built row. Ids that gate lookups start at -1.
        /// </summary>
        public ACCBalanceRow()
        {
            code = "";
            name = "";
                t1Code = "";
                t1Name = "";
                t2MCode = "";
                t2MName = "";
                t2DCode = "";
                t2RCode = "";
                t2RName = "";
                t2BCode = "";
                t2BName = "";
                t2Fcode = "";
                t2RHCode = "";
                t2RHName = "";
                t2AZCode = "";
                t2AZName = "";
                t3Code = "";
                t3Name = "";
                dT3Code = "";
                dT3Name = "";
                cCCode = "";
                cCName = "";
                cCGCode = "";
                cCGName = "";
                cCMGCode = "";
                cCMGName = "";
                prCode = "";
                prName = "";
                bed = 0;
                bes = 0;
                docNo = 0;
                controlCode = "";
                rowNum = 0;
                rowDetail = "";
                docDetail = "";
                dId = -1;
                t3Id = -1;
                rowId = 0;
                dayBook = 0;
                // A monyId of -1 means MonyName never looks up a money type and returns its fixed
                // fallback label.
                monyId = -1;
                docDateStr = string.Empty;
        }

        /// <summary>
        /// Returns a string of the given number of spaces, used to pad labels inside titles and
        /// names. GetSpace(5) gives five spaces, and a negative width makes PadLeft throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string GetSpace(int with)
        {
            return "".PadLeft(with, ' ');
        }

        /// <summary>
        /// GetDetailedCode returns empty without caching while the creator is null, but this
        /// property stores whatever it gets. A Code read before the creator is attached therefore
        /// stays empty for the life of the row.
        /// </summary>
        private string _Code = null;
        public string Code
        {
            get
            {
                if (_Code == null)
                    _Code = GetDetailedCode();
                return _Code;
            }
        }

        /// <summary>
        /// At Clevel 4, a code that contains a dash and is longer than 3 characters gives its first
        /// three trimmed characters, so "101-25" gives "101". At other levels, codes shorter than 4
        /// give empty and longer ones give their first two characters, so "1101" gives "11".
        /// </summary>
        private string _Code2 = null;
        public string Code2
        {
            get
            {
                if (_Code2 == null)
                {
                    if (_BalanceCreator != null && _BalanceCreator.Clevel == 4)
                    {
                        if (code.Contains('-') && code.Length > 3)
                            _Code2 = code.Trim().Substring(0, 3);
                        else _Code2 = string.Empty;
                    }
                    else if (code.Length < 4) _Code2 = string.Empty;
                    else _Code2 = code.Substring(0, 2);

                    // A result of "000" is turned into empty, so the name lookups in
                    // GetDetailedName2 receive empty text instead.
                    if (_Code2 == "000")
                        _Code2 = string.Empty;
                }
                return _Code2;
            }
        }

        /// <summary>
        /// Merged-mode and merged-daily-doc reports keep the whole code. Otherwise, codes shorter
        /// than 5 give empty and longer ones give their first four characters, so "110105" gives
        /// "1101". GetDetailedName4 loads the account name by this value.
        /// </summary>
        private string _Code4 = null;
        public string Code4
        {
            get
            {
                if (_Code4 == null)
                {
                    if (_BalanceCreator != null && (_BalanceCreator.ISMergedModeReport || _BalanceCreator.ISMergedDailyDocReport))
                        _Code4 = code;
                    else if (code.Length < 5) _Code4 = "";
                    else _Code4 = code.Substring(0, 4);
                }
                return _Code4;
            }
        }

        /// <summary>
        /// Like Name4 and Name below, this caches the result of its GetDetailed method, which keeps
        /// a cache of its own as well.
        /// </summary>
        private string _Name2 = null;
        public string Name2
        {
            get
            {
                if (_Name2 == null)
                {
                        _Name2 = GetDetailedName2();
                }
                return _Name2;
            }
        }

        private string _Name4 = null;
        public string Name4
        {
            get
            {
                if (_Name4 == null)
                {
                    _Name4 = GetDetailedName4();
                }
                return _Name4;
            }
        }

        private string _Name = null;
        public string Name
        {
            get
            {
                if (_Name == null)
                {
                    _Name = GetDetailedName();
                }
                return _Name;
            }
        }

        public string T1Code { get { return t1Code; } }
        public string T1Name { get { return t1Name; } }

        /// <summary>
        /// Caches the object returned by T2.GetById for t2Id. Code that changes t2Id relies on T2()
        /// noticing the mismatch with the cached Id.
        /// </summary>
        private RATES.BL.CRDT.T2 _T2 = null;
        /// <summary>
        /// Reloads only when nothing is cached or the cached Id differs from t2Id. When t2Id is
        /// zero or less, no lookup runs and _T2 is returned as it stands. An exception during the
        /// lookup leaves null. The properties below call this several times per read, and each call
        /// repeats the check.
        /// </summary>
        public RATES.BL.CRDT.T2 T2()
        {
            try
            {
                if (_T2 == null || _T2.Id != this.t2Id)
                {
                    if (this.t2Id > 0)
                        _T2 = RATES.BL.CRDT.T2.GetById(this.t2Id);
                }
            }
            catch
            {
                _T2 = null;
            }
            return _T2;
        }

        public string T2Code
        {
            get
            {
                if (T2() == null)
                    return "";
                return T2().Code;
            }
        }

        /// <summary>
        /// Falls back to the raw t2Id text when no object could be loaded, as long as t2Id is at
        /// least 1. GetDetailedName compares this against "" to decide whether to print an id line.
        /// </summary>
        public string T2Id
        {
            get
            {
                if (T2() == null)
                {
                    if (t2Id >= 1)
                        return t2Id.ToString();
                    return string.Empty;
                }
                return T2().Id.ToString();
            }
        }

        /// <summary>
        /// Empty when no object is loaded or its master id is below 1. GetDetailedName prints the
        /// master id only when it differs from T2Id.
        /// </summary>
        public string T2MasterId
        {
            get
            {
                if (T2() == null || T2().T2MasterId < 1)
                    return "";
                return T2().T2MasterId.ToString();
            }
        }

        /// <summary>
        /// The name depends on the creator's ActYear parsed as a byte. If the parse or the lookup
        /// throws, the cache stays null and the next read tries again. When T2() is null the getter
        /// returns "" without caching it.
        /// </summary>
        private string _T2Name = null;
        public string T2Name
        {
            get
            {
                if (_T2Name == null)
                {
                    try
                    {
                        if (T2() == null)
                            return "";
                        return _T2Name = T2().GetName(byte.Parse(_BalanceCreator.ActYear));
                    }
                    catch
                    {
                        _T2Name = null;
                    }
                }
                return _T2Name;
            }
        }
        public string T2MCode { get { return t2MCode; } }

        public string T2MName { get { return t2MName; } }
        public string T2DCode { get { return t2DCode; } }
        public string T2RCode { get { return t2RCode; } }

        public string T2RName { get { return t2RName; } }

        public string T2BCode { get { return t2BCode; } }

        public string T2BName { get { return t2BName; } }

        public string T2FCode { get { return t2Fcode; } }

        public string T2RHCode { get { return t2RHCode; } }
        public string T2RHName { get { return t2RHName; } }

        public string T2AZCode { get { return t2AZCode; } }
        public string T2AZName { get { return t2AZName; } }

        /// <summary>
        /// Empty when the creator is missing, or in ISMErgedT3OnRowDetaildMode, where
        /// GetDetailedCode already shows t3Code as the row's main code. T3CodeReal always returns
        /// the raw field.
        /// </summary>
        public string T3Code
        {
            get
            {
                if (_BalanceCreator == null)
                    return "";
                if (_BalanceCreator.ISMErgedT3OnRowDetaildMode)
                    return "";
                else return t3Code;
            }
        }

        public string T3CodeReal { get { return t3Code; } }

        public string T3Name
        {
            get
            {
                if (_BalanceCreator == null)
                    return "";
                if (_BalanceCreator.ISMErgedT3OnRowDetaildMode)
                    return "";
                else return t3Name;
            }
        }
        public string T3NameReal { get { return t3Name; } }
        public string DT3CodeReal { get { return dT3Code; } }
        /// <summary>
        /// Empty when the creator or its T3 is missing, in IsMergedT3DetaildMode, or when the
        /// trimmed dT3Code equals the creator's T3.Code. With T3.Code "12", a dT3Code of "12 "
        /// gives "". GroupData and T3FullLine use this value, so such rows group and title as if
        /// they had no code.
        /// </summary>
        public string DT3Code
        {
            get
            {
                if (_BalanceCreator == null || _BalanceCreator.T3 == null)
                    return "";
                if (_BalanceCreator.IsMergedT3DetaildMode)
                    return "";
                else if (dT3Code.Trim() == _BalanceCreator.T3.Code)
                    return "";
                return dT3Code;
            }
        }

        public string DT3NameReal { get { return dT3Name; } }
        /// <summary>
        /// Applies the same rules as DT3Code and tests dT3Code rather than the name, so the name is
        /// hidden exactly when the code is.
        /// </summary>
        public string DT3Name
        {
            get
            {
                if (_BalanceCreator == null || _BalanceCreator.T3 == null)
                    return "";
                if (_BalanceCreator.IsMergedT3DetaildMode)
                    return "";
                else if (dT3Code.Trim() == _BalanceCreator.T3.Code)
                    return "";
                return dT3Name;
            }
        }


        public string CCCode { get { return cCCode; } }

        public string CCName { get { return cCName; } }

        public string CCGCode { get { return cCGCode; } }

        public string CCGName { get { return cCGName; } }

        public string CCMGCode { get { return cCMGCode; } }

        public string CCMGName { get { return cCMGName; } }

        public string UnitCode { get { return unitCode; } }
        public string UnitName { get { return unitName; } }

        public string PrCode { get { return prCode; } }
        public string PrName { get { return prName; } }

        public long Bed { get { return bed; } }
        public long Bes { get { return bes; } }

        public long BedBefore { get { return bedBefore; } }
        public long BesBefore { get { return besBefore; } }

        public DateTime DocDate { get { return docDate; } }
        public DateTime UserDate { get { return userDate; } }

        /// <summary>
        /// Uses DocDate when the row has a positive document number, or when the report is a
        /// daily-book summary (NDayBook without NEachRow or NEachDoc); otherwise it uses UserDate.
        /// The date is formatted through HSDate and cached. While the creator is null it returns ""
        /// without caching.
        /// </summary>
        private string _UsableDocDate = null;
        public string UsableDocDate
        {
            get
            {
                if (_BalanceCreator == null)
                    return "";
                if (_UsableDocDate == null)
                {
                    if (DocNo > 0 || (_BalanceCreator.NDayBook && !_BalanceCreator.NEachRow && !_BalanceCreator.NEachDoc))
                    {
                        _UsableDocDate = new HSDate(DocDate).ToString();
                    }
                    else
                    {
                        _UsableDocDate = new HSDate(UserDate).ToString();
                    }
                }
                return _UsableDocDate;
            }
        }

        /// <summary>
        /// In NDayBook reports, only the first row of each document (each daybook, in merged daily
        /// reports) shows the date, and later rows are blank. The creator must be attached before
        /// this is read.
        /// </summary>
        public string ExtraUsableDocDate
        {
            get
            {
                if (_BalanceCreator.NDayBook)
                {
                    if (ISFirstRowOfDocForDocNoInReport())
                        return UsableDocDate;
                    else
                        return "";
                }
                return UsableDocDate;
            }
        }

        public int DocNo { get { return docNo; } }

        /// <summary>
        /// Month-doc reports show FDate's month as two digits when final (month 3 gives "03") and
        /// empty otherwise. Standard day books show DocNo only on a document's first row, and all
        /// other reports show it on every row. The "####" format prints 0 as empty text. The
        /// creator must be set before reading.
        /// </summary>
        private string _ExtraDocNo = null;
        public string ExtraDocNo
        {
            get
            {
                if (_ExtraDocNo == null)
                {
                    if (_BalanceCreator.IsMonthDocReport)
                    {
                        if (MonthDocReportIsFinal)
                        {
                            _ExtraDocNo = ((HSDate)_BalanceCreator.FDate).Month.ToString().PadLeft(2, '0');
                        }
                        else
                        {
                            _ExtraDocNo = "";
                        }
                    }
                    else if (ISStandardDayBook())
                    {
                        if (ISFirstRowOfDocForDocNoInReport())
                            _ExtraDocNo = DocNo.ToString("####");
                        else _ExtraDocNo = "";
                    }
                    else if (_BalanceCreator != null && _BalanceCreator.IsMonthDocReport)
                    {
                        if (ISFirstRowOfDocForDocNoInReport())
                            _ExtraDocNo = ((HSDate)_BalanceCreator.FDate).Month.ToString();
                        else _ExtraDocNo = "";
                    }
                    else _ExtraDocNo = DocNo.ToString("####");
                }
                return _ExtraDocNo;
            }
        }

        public string ControlCode { get { return controlCode; } }

        public short RowNum { get { return rowNum; } }

        public string RowDetail { get { return rowDetail; } }

        /// <summary>
        /// Month-doc reports use GetMonthDocDetail. Daily-book summary reports build a line from
        /// DayBook and the document date, and a DayBook of 0 gives a fixed label instead. Every
        /// other report uses the raw docDetail. The result is cached once computed.
        /// </summary>
        private string _DocDetail = null;
        public string DocDetail
        {
            get
            {
                if (_BalanceCreator == null)
                    return "";
                if (_DocDetail == null)
                {
                    if (_BalanceCreator.IsMonthDocReport)
                        _DocDetail = GetMonthDocDetail();
                    else if (_BalanceCreator.NDayBook == true && _BalanceCreator.NEachDoc == false && _BalanceCreator.NEachRow == false)
                    {
                        if (DayBook == 0)
                            _DocDetail = "نقل از قبل ";
                        else
                        {
                            try
                            {
                                // Any exception while formatting the DayBook, the padding and the
                                // HSDate leaves the detail empty instead of failing the report.
                                _DocDetail = string.Format("شماره خلاصه سند روزانه: {0}{1}ثبت شده در روز {2:DF DD MF YYYY}", DayBook, GetSpace(10), new HSDate(DocDate));
                            }
                            catch
                            {
                                _DocDetail = "";
                            }
                        }
                    }
                    else
                        _DocDetail = docDetail;
                }
                return _DocDetail;
            }
        }

        public long DId { get { return dId; } }

        public int T3Id { get { return t3Id; } }

        public long RowId { get { return rowId; } }

        public short DayBook { get { return dayBook; } }

        public short MonyId { get { return monyId; } }

        public int RowNo { get { return _rowNo; } }

        /// <summary>
        /// In NDayBook reports, the first row of each document shows DayBook (merged daily reports)
        /// or DocNo, and later rows show nothing. Other reports show the running RowNo set by
        /// SetRowNo, where 0 prints as empty through "####".
        /// </summary>
        private string _ExtraRowNo = null;
        public string ExtraRowNo
        {
            get
            {
                if (_ExtraRowNo == null)
                {
                    if (_BalanceCreator.NDayBook)
                    {
                        if (ISFirstRowOfDocForDocNoInReport())
                        {
                            if (ISMergedDailyDocReport)
                                _ExtraRowNo = DayBook.ToString();
                            else
                                _ExtraRowNo = DocNo.ToString("####");
                        }
                        else _ExtraRowNo = "";
                    }
                    else
                        _ExtraRowNo = RowNo.ToString("####");
                }
                return _ExtraRowNo;
            }
        }

        /// <summary>
        /// در کلاس ایجاد کننده در تراز استفاده میشود برای محاسبات داخلی
        /// </summary>
        /// <param name="i"></param>
        internal void SetRowNo(int i)
        {
            _rowNo = i;
        }
        #region CalcutleFields

        /// <summary>
        /// فسميكه بدهكار يا بستانكار بابت مانده بوده است ، براي ايندكس فوق اين متغير را بررسي مي كنيم
        /// </summary>
        internal bool RemainesBedAtFist
        {
            // Equal before-amounts count as the bed side, so a zero opening remain appears as
            // BedAtFirst 0 and BesAtFirst 0.
            get { return (bedBefore >= besBefore); }
        }


        /// <summary>
        /// Puts the opening remain on one side only. With bedBefore 500 and besBefore 200,
        /// BedAtFirst is 300 and BesAtFirst is 0. Swapping the two figures gives BesAtFirst 300.
        /// </summary>
        public long BedAtFirst
        {
            get { return RemainesBedAtFist ? (bedBefore - besBefore) : 0; }
        }

        public long BesAtFirst
        {
            get { return RemainesBedAtFist ? 0 : (besBefore - bedBefore); }
        }


        public long BedChanges
        {
            get { return this.Bed; }
        }

        public long BesChanges
        {
            get { return this.Bes; }
        }

        /// <summary>
        /// Adds the opening side to the period amount. With BedAtFirst 300 and bed 100 this is 400.
        /// The matching bes total, with BesAtFirst 0 and bes 450, is 450.
        /// </summary>
        public long BedChangeToTheEnd
        {
            get { return Math.Abs(BedAtFirst + BedChanges); }
        }

        public long BesChangeToTheEnd
        {
            get { return Math.Abs(BesAtFirst + BesChanges); }
        }

        /// <summary>
        /// Nets the two end totals and reports the difference only on the larger side. Continuing
        /// the example, 400 against 450 gives BedRemain 0 and BesRemain 50. Equal totals give 0 on
        /// both sides.
        /// </summary>
        public long BedRemain
        {
            get
            {
                long b = BedChangeToTheEnd;
                long e = BesChangeToTheEnd;
                if (b > e)
                    return b - e;
                return 0;
            }
        }
        public long BesRemain
        {
            get
            {
                long b = BedChangeToTheEnd;
                long e = BesChangeToTheEnd;
                if (e > b)
                    return e - b;
                return 0;
            }
        }

        /// <summary>
        /// Checks the same final balance straight from the fields, comparing the opening remain
        /// plus one side against the other side. In the example, 500 - 200 + 100 = 400 is not 450,
        /// so this is false.
        /// </summary>
        internal bool RemainIsZero
        {
            get
            {
                if (RemainesBedAtFist)
                    return ((bedBefore - besBefore + bed) == bes);
                else
                    return (bed == (besBefore - bedBefore + bes));
            }
        }

        /// <summary>
        /// True when the before-amounts cancel and there is no movement. Before-amounts of 200 and
        /// 200 with no bed or bes still count as all zero.
        /// </summary>
        internal bool AllValueIsZero
        {
            get
            {
                return (bedBefore == besBefore && bed == 0 && bes == 0);
            }
        }
        #endregion

        private string _GroupData = null;

        /// <summary>
        /// Builds the key the report groups rows by, and the first matching mode wins. The order
        /// is: month doc on more pages, merged mode, merged daily doc, NDayBook or month doc,
        /// shared T1, NEachDoc or NEachRow, then a key made of every dimension. While the creator
        /// is null it returns "" without caching. Any exception caches "".
        /// </summary>
        public string GroupData
        {
            get
            {
                if (_GroupData == null)
                {
                    try
                    {
                        if (this._BalanceCreator == null)
                            return "";
                        if (_BalanceCreator.IsMonthDocReportOnMorePages)
                        {
                            // The key joins the code's first two characters with the money id, so
                            // code "1101" with MonyId 2 gives "11_2". A one-character code gives
                            // "_2".
                            _GroupData = string.Format("{0}_{1}", (RealCode.Length > 1 ? RealCode.Substring(0, 2) : ""), MonyId);
                            return _GroupData;
                        }
                        if (_BalanceCreator.ISMergedModeReport)
                        {
                            _GroupData = MonyId.ToString();
                            return _GroupData;
                        }
                        if (ISMergedDailyDocReport)
                        {
                            // DayBook is padded to three digits, so an empty DT3Code with DayBook
                            // 7 gives "_007". Padding keeps text order in line with number order
                            // for daybooks up to 999.
                            _GroupData = string.Format("{0}_{1}", DT3Code, DayBook.ToString().PadLeft(3, '0'));
                            return _GroupData;
                        }
                        if (_BalanceCreator.NDayBook || _BalanceCreator.IsMonthDocReport )
                        {
                            _GroupData = DT3Code;
                            return _GroupData;
                        }
                        if (_BalanceCreator.ISSharedT1)
                        {
                            _GroupData = string.Format("{0}{1}{2}{3}", DT3Code, MonyName, T1Code, T1Name.Trim());
                            return _GroupData;
                        }
                        if (_BalanceCreator.NEachDoc || _BalanceCreator.NEachRow)
                        {
                            // The code is padded to eight characters, so "1101" becomes "00001101"
                            // and shorter codes line up with longer ones when the keys sort as
                            // text.
                            _GroupData = DT3Code + "_" + MonyName + "_" + code.PadLeft(8, '0');
                            return _GroupData;
                        }
                        // The fallback key joins every dimension's code and several names, so two
                        // rows share a group only when all of them match.
                        _GroupData = string.Format("{0}_{1}_{2}_{3}_{4}_{5}{6}{7}_{8}_{9}_{10}_{11}_{12}_{13}_{14}_{15}_{16}{17}{18}{19}{20}", T1Code.Trim(), CCCode.Trim(), CCGCode.Trim(), CCMGCode.Trim(), UnitCode.Trim(), DayBook, DT3Code.Trim(), MonyName, PrCode.Trim(), T2AZCode.Trim(), T2BCode.Trim(), T2FCode.Trim(), T2DCode.Trim(), T2MCode.Trim(), T2RCode.Trim(), T2RHCode.Trim(), T3Code.Trim(), T1Name.Trim(), T2AZName.Trim(), T2BName.Trim(), T2RName.Trim(), T2RHName.Trim());
                    }
                    catch
                    {
                        _GroupData = "";
                    }
                }
                return _GroupData;
            }
        }



        private string _GroupData2 = null;
        private string _GroupData3 = null;

        public string GroupData2
        {
            get
            {
                if (_GroupData2 == null)
                {
                    try
                    {
                        if (this._BalanceCreator.NDayBook)
                        {
                            if (this._BalanceCreator.NEachDoc || this._BalanceCreator.NEachRow)
                                _GroupData2 = DocNo.ToString().PadLeft(8, '0');
                            else _GroupData2 = DayBook.ToString().PadLeft(3, '0');
                        }
                        else if (this._BalanceCreator.ISSharedT1)
                        {
                            _GroupData2 = RealCode.Length > 0 ? (RealCode[0] == '9' ? "9" : "0") : "0";
                        }
                        _GroupData2 = "";
                    }
                    catch
                    {
                        _GroupData2 = "";
                    }
                }
                return _GroupData2;
            }
        }

        /// <summary>
        /// NDayBook reports key by DocNo padded to eight digits (57 gives "00000057") when NEachDoc
        /// or NEachRow is set, and by DayBook padded to three digits otherwise. Shared-T1 reports
        /// key by the raw code, and all others get "". A null creator ends in the catch, and "" is
        /// cached.
        /// </summary>
        public string GroupData3
        {
            get
            {
                if (_GroupData3 == null)
                {
                    try
                    {
                        if (this._BalanceCreator.NDayBook)
                        {
                            if (this._BalanceCreator.NEachDoc || this._BalanceCreator.NEachRow)
                                _GroupData3 = DocNo.ToString().PadLeft(8, '0');
                            else _GroupData3 = DayBook.ToString().PadLeft(3, '0');
                        }
                        else if (this._BalanceCreator.ISSharedT1)
                        {
                            _GroupData3 = RealCode;
                        }
                        else
                        {
                            _GroupData3 = "";
                        }
                    }
                    catch
                    {
                        _GroupData3 = "";
                    }
                }
                return _GroupData3;
            }
        }

        private string _FromDateSTR = null;
        private string _ToDateSTR = null;

        /// <summary>
        /// Formats the creator's FDate through HSDate and caches it. ToDateSTR does the same with
        /// TDate. Both give "" uncached while no creator is attached.
        /// </summary>
        public string FromDateSTR
        {
            get
            {
                if (_BalanceCreator == null)
                    return "";
                if (_FromDateSTR == null)
                {
                    _FromDateSTR = new HSDate(_BalanceCreator.FDate).ToString();
                }
                return _FromDateSTR;
            }
        }

        public string ToDateSTR
        {
            get
            {
                if (_BalanceCreator == null)
                    return "";
                if (_ToDateSTR == null)
                {
                    _ToDateSTR = new HSDate(_BalanceCreator.TDate).ToString();
                }
                return _ToDateSTR;
            }
        }

        public string CreateDateSTR
        {
            get
            {
                if (_BalanceCreator == null)
                    return "";
                return _BalanceCreator.DtCreatedStr;
            }
        }

        /// <summary>
        /// Caches the money type for MonyName. A lookup runs only for a positive monyId and uses
        /// the creator's T3.Id. A failed or empty lookup leaves mt null, so the next read tries
        /// again, and meanwhile the name falls back to a fixed default label.
        /// </summary>
        MoneyType mt = null;
        public string MonyName
        {
            get
            {
                if (mt == null && monyId > 0)
                {
                    try
                    {
                        mt = MoneyType.FindById(monyId, _BalanceCreator.T3.Id);
                    }
                    catch
                    {
                        mt = null;
                    }
                }
                if (mt == null)
                    return "ريال";
                return mt.Name;
            }
        }

        /// <summary>
        /// T3Title uses this label for an independent T3 when NDT3 is off. Title2 treats a T3 line
        /// equal to it like an empty one and leaves it out of the heading.
        /// </summary>
        private const string MergedT3Title = "تجميعي";
        private string _T3Title = null;
        /// <summary>
        /// Empty when the creator or its T3 is missing, or in merged mode. With NDT3 off, it is
        /// MergedT3Title only for an independent T3. With NDT3 on, it is empty for a row whose
        /// dT3Code matches T3.Code and a fixed prefix label otherwise.
        /// </summary>
        public string T3Title
        {
            get
            {
                if (_T3Title == null)
                {
                    if (_BalanceCreator == null || _BalanceCreator.T3 == null)
                    {
                        _T3Title = "";
                    }
                    else if (_BalanceCreator != null && _BalanceCreator.ISMergedModeReport)
                    {
                        _T3Title = "";
                    }
                    else if (_BalanceCreator.NDT3 == false)
                    {
                        if (_BalanceCreator.T3.Independent)
                        {
                            _T3Title = MergedT3Title;
                        }
                        else
                        {
                            _T3Title = "";
                        }

                    }
                    else if (dT3Code.Trim() == _BalanceCreator.T3.Code)
                        _T3Title = "";
                    else
                        _T3Title = ":مركز";
                }
                return _T3Title;
            }
        }

        private string _T3FullLine = null;
        public string T3FullLine
        {
            get
            {
                if (_T3FullLine == null)
                {
                    // When title, code and name are all empty, the result is a single space.
                    // Title2 trims it before testing it against "".
                    _T3FullLine = string.Format("{0} {1}{2}", T3Title, DT3Code, DT3Name);
                }
                return _T3FullLine;
            }
        }

        /// <summary>
        /// Not cached. Each call asks the creator's T3 again and returns "" when either of them is
        /// missing.
        /// </summary>
        public string MainTitle()
        {
            if (_BalanceCreator == null || _BalanceCreator.T3 == null)
            {
                return "";
            }
            else
                return _BalanceCreator.T3.GetT3Title();
        }
        private string _Title2 = null;
        /// <summary>
        /// Builds the report heading once. The level label comes from Clevel 0 to 4, and any other
        /// level leaves it empty. The branch order is month doc, NDayBook (per document or row
        /// versus summary), shared T1, NEachRow, NEachDoc, then the merged modes, then the default.
        /// Without a creator it returns fixed text uncached.
        /// </summary>
        public string Title2
        {
            get
            {
                if (_BalanceCreator == null)
                    return "گزارش ";
                if (_Title2 == null)
                {
                    string sClevel = "";
                    // The trimmed T3 line goes on a new line with its colons removed, unless it is
                    // empty or equals MergedT3Title. The shared-T1 branch tests only for empty and
                    // puts the line first.
                    string currentT3 = this.T3FullLine.Trim();
                    if (this._BalanceCreator.Clevel == 0)
                        sClevel = "گروه";
                    else if (this._BalanceCreator.Clevel == 1)
                        sClevel = "كل";
                    else if (this._BalanceCreator.Clevel == 2)
                        sClevel = "معين";
                    else if (this._BalanceCreator.Clevel == 3)
                        sClevel = "جزء معين";
                    else if (this._BalanceCreator.Clevel == 4)
                        sClevel = "به روش نقدي";


                    if (this._BalanceCreator.IsMonthDocReport == true)
                    {
                        // The month and year come from the creator's FDate. A final month doc also
                        // gets a line with the month number as the document number and the month's
                        // last day as the date.
                        HSDate dt = _BalanceCreator.FDate;
                        this._Title2 =
                            "خلاصه سند ماهيانه "
                            + (this._BalanceCreator.Clevel == 1 ? "" : " " + sClevel)
                            + " - " + (this.MonthDocReportIsFinal ? "" : "نهايي نشده\u200cي ")
                            + dt.ToString("MF") + " ماه  سال مالي " + dt.Year.ToString()
                            + ((currentT3 != "" && currentT3 != MergedT3Title) ? Environment.NewLine + currentT3.Replace(":", "") : "")
                            + (this.MonthDocReportIsFinal ? (Environment.NewLine + "شماره سند: " + (dt.Month) + GetSpace(30) + "تاريخ: " + dt.LastDayOfMonth) : "")
                            ;
                    }
                    else
                        if (this._BalanceCreator.NDayBook == true)
                        {
                            if (this._BalanceCreator.NEachDoc == true || this._BalanceCreator.NEachRow == true)
                            {
                                this._Title2 =
                                    "دفتر روزنامه "
                                    + (this._BalanceCreator.Clevel != 1 ? sClevel : "")
                                    + GetSpace(5) + "سال " + new HSDate(DocDate).Year.ToString()
                                    + ((currentT3 != "" && currentT3 != MergedT3Title) ? Environment.NewLine + currentT3.Replace(":", "") : "");
                            }
                            else
                            {
                                this._Title2 = "خلاصه سند روزانه " + sClevel + ((currentT3 != "" && currentT3 != MergedT3Title) ? Environment.NewLine + currentT3.Replace(":", "") : "");
                            }
                        }
                        else
                            if (this._BalanceCreator.ISSharedT1)
                            {
                                this._Title2 = ((currentT3 != "" ? currentT3.Replace(":", "") + Environment.NewLine : "") + "حساب تفصيل مشترك " + GetSpace(8) + "حساب تفصيل:  " + T1Code + GetSpace(5) + T1Name + " ا");
                            }
                            else if (this._BalanceCreator.NEachRow)
                            {
                                this._Title2 = ("گردش دفتر " + sClevel) + GetSpace(8) + "حساب:  " + this.RealCode + GetSpace(5) + this.RealName + ((currentT3 != "" && currentT3 != MergedT3Title) ? Environment.NewLine + currentT3.Replace(":", "") : "");
                            }
                            else if (this._BalanceCreator.NEachDoc)
                                this._Title2 = ("دفتر " + sClevel) + GetSpace(30) + "حساب" + (this._BalanceCreator.Clevel != 4 ? " " + sClevel : "") + ": " + this.RealName + "     كد: " + this.RealCode + ((currentT3 != "" && currentT3 != MergedT3Title) ? Environment.NewLine + currentT3.Replace(":", "") : "");
                            else
                                if (this._BalanceCreator.IsMergedT3DetaildMode == true)
                                {
                                    this._Title2 = "تراز جامع حساب\u200cها - " + sClevel;
                                }
                                else if (this._BalanceCreator.ISMErgedT3OnRowDetaildMode == true)
                                {
                                    this._Title2 = "تراز جامع (واحد تابعه در رديف) حساب\u200cها - " + sClevel;
                                }
                                else if (this._BalanceCreator.IsMergedT1DetaildMode == true)
                                {
                                    this._Title2 = "تراز جامع (تفصيل يک) حساب\u200cها - " + sClevel;
                                }
                                else if (this._BalanceCreator.IsMergedT2DetaildMode == true)
                                {
                                    this._Title2 = "تراز جامع (تفصيل دو) حساب\u200cها - " + sClevel;
                                }
                                else if (this._BalanceCreator.IsMergedT2MDetaildMode == true)
                                {
                                    this._Title2 = "تراز جامع (منابع اعتباري) حساب\u200cها - " + sClevel;
                                }
                                else if (this._BalanceCreator.IsMergedT2BDetaildMode == true)
                                {
                                    this._Title2 = "تراز جامع (برنامه\u200fهاي اعتباري) حساب\u200cها - " + sClevel;
                                }
                                else if (this._BalanceCreator.IsMergedT2RDetaildMode == true)
                                {
                                    this._Title2 = "تراز جامع (رديف\u200fهاي اعتباري) حساب\u200cها - " + sClevel;
                                }
                                else if (this._BalanceCreator.IsMergedCCDetaildMode == true)
                                {
                                    this._Title2 = "تراز جامع (مراکز هزينه) حساب\u200cها - " + sClevel;
                                }
                                else if (this._BalanceCreator.IsMergedPrjDetaildMode == true)
                                {
                                    this._Title2 = "تراز جامع (پروژه\u200fها) حساب\u200cها - " + sClevel;
                                }
                                else
                                {
                                    this._Title2 = "تراز آزمايشي حساب\u200cها - " + sClevel;
                                }
                }



                return this._Title2;
            }
        }

        /// <summary>
        /// Unlike Code and Name, RealCode and RealName return the raw fields whatever the report
        /// mode.
        /// </summary>
        public string RealCode { get { return code; } }

        public string RealName { get { return name; } }

        private string _RealCodeANDRealName = null;
        public string RealCodeANDRealName
        {
            get
            {
                if (_RealCodeANDRealName == null)
                {
                    // The text starts with a zero-width non-joiner, then the code, seven spaces
                    // and the name.
                    _RealCodeANDRealName = string.Format("\u200c{0}       {1}", RealCode, RealName);
                }
                return _RealCodeANDRealName;
            }
        }

        public string EmptyData
        {
            get
            {
                return string.Empty;
            }
        }

        public long EmptyValue
        {
            get
            {
                return 0;
            }
        }







        private string _DocOrRowDetail = null;
        /// <summary>
        /// In NEachRow reports, a line with RowNum and RowDetail is added under DocDetail.
        /// Otherwise DocDetail is used as is. The creator must be attached before reading.
        /// </summary>
        public string DocOrRowDetail
        {
            get
            {
                if (_DocOrRowDetail == null)
                {
                    if (this._BalanceCreator.NEachRow)
                    {
                        _DocOrRowDetail = string.Format("{0}{1}رديف {2}: {3}", DocDetail, Environment.NewLine, RowNum, RowDetail);
                    }
                    else
                        _DocOrRowDetail = DocDetail;
                }
                return _DocOrRowDetail;
            }
        }

        /// <summary>
        /// The running remains to this row are only stored here. This class never computes them and
        /// relies on values assigned from outside.
        /// </summary>
        private long _BedRemainToThisRow = 0;

        public long BedRemainToThisRow
        {
            get { return _BedRemainToThisRow; }
            set { _BedRemainToThisRow = value; }
        }

        private long _BesRemainToThisRow = 0;

        public long BesRemainToThisRow
        {
            get { return _BesRemainToThisRow; }
            set { _BesRemainToThisRow = value; }
        }

        /// <summary>
        /// Bed minus bes running remain: 300 and 500 give -200, RemainToThisRowABS gives 200, and
        /// the detector returns the bes label.
        /// </summary>
        public long RemainToThisRow
        {
            get { return (BedRemainToThisRow - BesRemainToThisRow); }
        }

        public long RemainToThisRowABS
        {
            get { return Math.Abs(RemainToThisRow); }
        }

        public string RemainToThisRowDetector
        {
            get
            {
                long l = RemainToThisRow;
                if (l > 0)
                    return "بد";
                else if (l < 0)
                    return "بس";
                else return "-";
            }
        }

        /// <summary>
        /// اگر گزارش سند ماهيانه باشد و می\u200cخواهيم حساب\u200cهاي در جريان را هم لحاظ کنيم
        /// در نظر می\u200cگيريم که آيا وداع اسناد مورد بررسي در اين گزارش در حس نهايي هستند يا خير
        /// </summary>
        public bool MonthDocReportIsFinal
        {
            // True only when the raw flag is set, a creator is attached and the creator's
            // ANDPreDoc is off.
            get
            {
                return (this.monthDocReportIsFinal
                    && this._BalanceCreator != null
                    && !this._BalanceCreator.ANDPreDoc)
                        ;
            }
        }

        /// <summary>
        /// False without a creator. ISFirstRowOfDocForDocNoInReport and ExtraRowNo use this to
        /// compare rows by DayBook instead of DocNo.
        /// </summary>
        public bool ISMergedDailyDocReport
        {
            get
            {
                if (_BalanceCreator == null)
                    return false;
                return _BalanceCreator.ISMergedDailyDocReport;
            }
        }

        /// <summary>
        /// YearMonthCode returns the same value under a second name.
        /// </summary>
        public string YYYYMM { get { return yyyymm; } }
        public string YearMonthCode { get { return YYYYMM; } }

        #region GetDetailed Functions


        private string _GetDetailedCode = null;
        /// <summary>
        /// A nested conditional picks the code source, and the first matching mode wins. NDayBook
        /// and month-doc reports use the raw code. Per-document and per-row reports use DocNo, ten
        /// dashes and DocDate on separate lines. Merged modes take their dimension's code. At
        /// Clevel 4, a dashed code longer than 4 loses its first four characters and is padded to
        /// six, so "101-2501" gives "  2501".
        /// </summary>
        public string GetDetailedCode()
        {
            if (_BalanceCreator == null)
                return string.Empty;
            if (_GetDetailedCode == null)
            {
                _GetDetailedCode =
                    (_BalanceCreator.NDayBook || _BalanceCreator.IsMonthDocReport ? code :
                    (_BalanceCreator.NEachDoc || _BalanceCreator.NEachRow ? string.Format("{0}{1}----------{1}{2}", DocNo, Environment.NewLine, DocDate) :
                    (_BalanceCreator.IsMergedT3DetaildMode ? dT3Code :
                    (_BalanceCreator.ISMErgedT3OnRowDetaildMode ? t3Code :
                    (_BalanceCreator.IsMergedT1DetaildMode ? T1Code :
                    (_BalanceCreator.IsMergedT2MDetaildMode ? T2MCode :
                    (_BalanceCreator.IsMergedT2RDetaildMode ? T2RCode :
                    (_BalanceCreator.IsMergedT2BDetaildMode ? T2BCode :
                    (_BalanceCreator.IsMergedCCDetaildMode ? CCCode :
                    (_BalanceCreator.IsMergedUnitMode ? UnitCode :
                    (_BalanceCreator.IsMergedPrjDetaildMode ? PrCode :
                    (_BalanceCreator.IsMergedT2DetaildMode ? T2Code :
                    (_BalanceCreator.Clevel != 4 ? code :
                    (code.Contains('-') && code.Length > 4 ? code.Substring(4).PadLeft(6, ' ') : code))))))))))))));
            }
            return _GetDetailedCode;
        }

        /// <summary>
        /// True only for NDayBook together with NEachDoc; NEachRow alone does not make a standard
        /// day book.
        /// </summary>
        public bool ISStandardDayBook()
        {
            if (_BalanceCreator.NDayBook && _BalanceCreator.NEachDoc)
                return true;
            return false;
        }

        /// <summary>
        /// Finds this row in the creator's CurrentLoadedData and compares it with the row before
        /// it, by DayBook in merged daily reports and by DocNo otherwise. An index of 0, or -1 when
        /// the row is not in the list, counts as first. Any exception gives false.
        /// </summary>
        public bool ISFirstRowOfDocForDocNoInReport()
        {
            try
            {
                int index = _BalanceCreator.CurrentLoadedData().IndexOf(this);
                if (ISMergedDailyDocReport)
                    return index <= 0 || _BalanceCreator.CurrentLoadedData()[index - 1].DayBook != this.DayBook;
                else return index <= 0 || _BalanceCreator.CurrentLoadedData()[index - 1].DocNo != this.DocNo;
            }
            catch
            {
            }
            return false;

        }

        private string _GetMonthDocDetail = null;
        /// <summary>
        /// Built from the creator's FDate month and year, with a marker added when the month is not
        /// final. Because the result is cached after the first call, later changes to finality do
        /// not show. The creator must be attached.
        /// </summary>
        public string GetMonthDocDetail()
        {
            if (_GetMonthDocDetail == null)
            {
                HSDate dt = _BalanceCreator.FDate;
                _GetMonthDocDetail = string.Format("خلاصه سند ماهيانه {0}{1:MF} ماه  سال مالي {2}", this.MonthDocReportIsFinal ? "" : "نهايي نشده\u200cي ", dt, dt.Year);
            }
            return _GetMonthDocDetail;
        }


        private AccCode _accCode2 = null;
        private string _GetDetailedName2 = null;
        /// <summary>
        /// Empty without a creator or at Clevel 0 or 1. At Clevel 4 the name comes from
        /// CodeNGroups.GetNameByCode(Code2). Other levels load an AccCode for Code2, reusing
        /// _accCode2 while its Code still matches. Failures give empty text. The result is cached.
        /// </summary>
        public string GetDetailedName2()
        {
            if (_GetDetailedName2 == null)
            {
                if (_BalanceCreator == null ||
                    _BalanceCreator.Clevel == 0 ||
                    _BalanceCreator.Clevel == 1)
                    _GetDetailedName2 = string.Empty;
                else if (_BalanceCreator.Clevel == 4)
                {
                    try
                    {
                        _GetDetailedName2 = CodeNGroups.GetNameByCode(this.Code2);
                    }
                    catch
                    {
                        _GetDetailedName2 = string.Empty;
                    }
                }
                else if (_accCode2 == null || this.Code2 != _accCode2.Code)
                {
                    try
                    {
                       _accCode2 = AccCode.LoadByCode(this.Code2);
                    }
                    catch
                    {
                        _GetDetailedName2 = string.Empty;
                    }
                    // This block runs only once per row, so _accCode2 was null before the try, and
                    // a failed load also ends here with empty text.
                    if (_accCode2 == null)
                        _GetDetailedName2 = string.Empty;
                    else
                        _GetDetailedName2 = _accCode2.Name;
                }
                else
                    _GetDetailedName2 = _accCode2.Name;
            }

            return _GetDetailedName2;
        }

        private string _GetDetailedName = null;
        /// <summary>
        /// Chooses a base name by report mode, then for detailed reports adds one line per filled
        /// dimension. Merged mode at low levels gets a code-and-name header, and a year-month
        /// prefix may be added. While the creator is null it returns "" uncached. Otherwise the
        /// result is cached.
        /// </summary>
        public string GetDetailedName()
        {
            if (_BalanceCreator == null)
                return string.Empty;
            if (_GetDetailedName == null)
            {
                try
                {
                    string space = "";
                    if (_BalanceCreator.NDayBook || _BalanceCreator.IsMonthDocReport)
                    {
                        // In NDayBook and month-doc reports, a row whose bed end total is 0 is
                        // shifted right by a letter and 25 spaces. The same prefix also starts
                        // every detail line added below.
                        if (this.BedChangeToTheEnd == 0)
                        {
                            space = "ا" + GetSpace(25);
                        }
                        _GetDetailedName = space + RealName;
                    }
                    else if (_BalanceCreator.NEachDoc && (!_BalanceCreator.ISSharedT1 || (_BalanceCreator.ISSharedT1 && !_BalanceCreator.NEachRow)))
                        _GetDetailedName = (_GetDetailedName == "" ? "" : _GetDetailedName + Environment.NewLine) + space + DocDetail;
                    else if (_BalanceCreator.IsMergedT3DetaildMode)
                        _GetDetailedName = dT3Name;
                    else if (_BalanceCreator.ISMErgedT3OnRowDetaildMode)
                        _GetDetailedName = t3Name;
                    else if (_BalanceCreator.IsMergedT1DetaildMode)
                        _GetDetailedName = T1Name;
                    else if (_BalanceCreator.IsMergedT2MDetaildMode)
                        _GetDetailedName = T2MName;
                    else if (_BalanceCreator.IsMergedT2RDetaildMode)
                        _GetDetailedName = T2RName;
                    else if (_BalanceCreator.IsMergedT2BDetaildMode)
                        _GetDetailedName = T2BName;
                    else if (_BalanceCreator.IsMergedCCDetaildMode)
                        _GetDetailedName = CCName;
                    else if (_BalanceCreator.IsMergedUnitMode)
                        _GetDetailedName = unitName;
                    else if (_BalanceCreator.IsMergedPrjDetaildMode)
                        _GetDetailedName = PrName;
                    else if (_BalanceCreator.IsMergedT2Mode)
                        _GetDetailedName = T2Name;
                    else if (_BalanceCreator.IsMergedT2DetaildMode)
                    {
                        // The name is built as an id line, with the master id added only when it
                        // differs, then a line break and the T2 name.
                        StringBuilder sb = new StringBuilder();
                        if (T2Id != "")
                        {
                            sb.Append("شناسه اعتباري: ");
                            sb.Append(T2Id);
                        }
                        if (T2MasterId != T2Id && T2MasterId != "")
                        {
                            sb.Append(" در ستاد: ");
                            sb.Append(T2MasterId);
                        }
                        sb.Append(Environment.NewLine);
                        sb.Append(T2Name);
                        _GetDetailedName = sb.ToString();
                    }

                    // Per-row, per-document, merged and month reports add one line per dimension.
                    // A line is skipped when its code is empty after removing dashes and trimming
                    // ("--" counts as empty), or when the report already merges on that dimension.
                    // Other reports show the plain name.
                    if ((_BalanceCreator.NEachRow ||
                        _BalanceCreator.NEachDoc ||
                        _BalanceCreator.ISMergedModeReport ||
                        _BalanceCreator.ISMergedDailyDocReport ||
                        _BalanceCreator.IsMonthDocReport ||
                        _BalanceCreator.IsMonthDocReportOnMorePages
                        )
                        )
                    {
                        // Merged-mode reports skip the row line even when NEachRow is set.
                        if (_BalanceCreator.NEachRow && !_BalanceCreator.ISMergedModeReport)
                        {
                            _GetDetailedName = string.Format("{0}{1}رديف {2}{3}{4}", (_GetDetailedName == "" ? "" : _GetDetailedName + Environment.NewLine), space, this.RowNum, GetSpace(5), this.RowDetail);
                        }

                        if (!_BalanceCreator.IsMergedT1DetaildMode && !_BalanceCreator.ISSharedT1 && T1Code.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}تفصيل 1: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.T1Code, this.T1Name);
                        }

                        if (CCMGCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}گروه اصلي مركز هزينه: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.CCMGCode, this.CCMGName);
                        }

                        if (CCGCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}گروه فرعي مركز هزينه: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.CCGCode, this.CCGName);
                        }

                        if (!_BalanceCreator.IsMergedCCDetaildMode && CCCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}مركز هزينه: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.CCCode, this.CCName);
                        }

                        if (!_BalanceCreator.IsMergedUnitMode && UnitCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}واحد سازمانی: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.UnitCode, this.UnitName);
                        }

                        if (!_BalanceCreator.IsMergedPrjDetaildMode && PrCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}پروژه: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.PrCode, this.PrName);
                        }

                        // The id line is printed only when t2Id is positive and a T2M code is
                        // present.
                        if (!_BalanceCreator.IsMergedT2MDetaildMode && t2Id>0 && T2MCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}شناسه اعتبار: {3}", _GetDetailedName, Environment.NewLine, space, this.t2Id.ToString());
                        }

                        if (!_BalanceCreator.IsMergedT2MDetaildMode && T2MCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}منبع: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.T2MCode, this.T2MName);
                        }

                        if (T2DCode.Replace("-", "").Trim().Length > 0)
                        {
                            // The period name comes from T2.GetYearName for T2DCode and the
                            // creator's ActYear.
                            _GetDetailedName = string.Format("{0}{1}{2}دوره: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.T2DCode, RATES.BL.CRDT.T2.GetYearName(this.T2DCode, _BalanceCreator.ActYear));
                        }

                        if (!_BalanceCreator.IsMergedT2RDetaildMode && T2RCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}رديف: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.T2RCode, this.T2RName);
                        }

                        if (!_BalanceCreator.IsMergedT2BDetaildMode && T2BCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}برنامه: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.T2BCode, this.T2BName);
                        }

                        if (T2RHCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}رديف متمركز: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.T2RHCode, this.T2RHName);
                        }

                        if (T2FCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}فصل: {3}", _GetDetailedName, Environment.NewLine, space, this.T2FCode);
                        }

                        if (T2AZCode.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}از محل: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.T2AZCode, this.T2AZName);
                        }

                        if (!_BalanceCreator.IsMergedT3DetaildMode && !_BalanceCreator.ISMErgedT3OnRowDetaildMode && T3Code.Replace("-", "").Trim().Length > 0)
                        {
                            _GetDetailedName = string.Format("{0}{1}{2}تفصيل 3 در رديف سند: {3}   {4}", _GetDetailedName, Environment.NewLine, space, this.T3Code, this.T3Name);
                        }
                    }
                    else
                        _GetDetailedName = this.name;

                    // At Clevel 0, 1 or 2, merged mode puts the code and name, followed by a blank
                    // line, above the built text.
                    if (_BalanceCreator.ISMergedModeReport)
                    {
                        if (this._BalanceCreator.Clevel == 0 || this._BalanceCreator.Clevel == 1 || this._BalanceCreator.Clevel == 2)
                        {
                            _GetDetailedName = this.code + "  " + this.name + Environment.NewLine + Environment.NewLine + _GetDetailedName;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The exception's full text becomes the cached name, so a failure appears in
                    // the report cell.
                    _GetDetailedName = ex.ToString();
                }

                // The prefix is added even when the name came from the catch above.
                if (_BalanceCreator.MonthCodeDivi && !string.IsNullOrEmpty(this.YYYYMM))
                    _GetDetailedName = "[" + YYYYMM + "] " + _GetDetailedName;

            }

            return _GetDetailedName;
        }

        private string _GetDetailedName4 = null;
        /// <summary>
        /// Empty without a creator or at levels other than 3. Merged mode uses the raw name. Clevel
        /// 3 loads the AccCode for Code4, and a missing account or any exception gives "". The
        /// result is cached.
        /// </summary>
        public string GetDetailedName4()
        {
            if (_GetDetailedName4 == null)
            {
                if (_BalanceCreator == null)
                    _GetDetailedName4 = string.Empty;
                else if (_BalanceCreator.ISMergedModeReport)
                    _GetDetailedName4 = name;
                else if (_BalanceCreator.Clevel != 3)
                    _GetDetailedName4 = string.Empty;
                else
                {
                    try
                    {
                        AccCode acCode4 = AccCode.LoadByCode(this.Code4);
                        if (acCode4 == null)
                            _GetDetailedName4 = "";
                        else
                            _GetDetailedName4 = acCode4.Name;
                    }
                    catch
                    {
                        _GetDetailedName4 = "";
                    }
                }
            }
            return _GetDetailedName4;
        }
        #endregion

        /// <summary>
        /// Builds a row from a data row and normalises its fields. Each normalising step has its
        /// own catch, so one bad value does not stop the others. The row comes back without a
        /// creator, which the caller attaches.
        /// </summary>
        public static ACCBalanceRow BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                ACCBalanceRow obj = new ACCBalanceRow();
                obj.FillBy(dr);
                try
                {
                    // A date string that fails to parse is ignored, and docDate keeps its default.
                    if (obj.docDateStr != string.Empty)
                        obj.docDate = Convert.ToDateTime(obj.docDateStr);
                }
                catch { }
                try
                {
                    if (obj.t1Code == null)
                        obj.t1Code = "";
                    // Inserts a dash after the first character, so "12345" gives "1-2345". A code
                    // of one character or none becomes "".
                    obj.t1Code = obj.t1Code.Length > 1 ? string.Format("{0}-{1}", obj.t1Code.Substring(0, 1), obj.t1Code.Substring(1)) : "";
                }
                catch { }

                // Spaces are removed, so "11 01" gives "1101". A null code becomes "".
                obj.code = obj.code == null ? "" : obj.code.Replace(" ", "");



                try
                {
                    // The account loaded here backs GetRealCodeData and HasWrongRemainInResult. If
                    // loading fails, it stays null.
                    obj._realCodeData = AccCode.LoadByCode(obj.code);
                }
                catch
                {
                }

                try
                {
                    // A positive t2Id that loads nothing is reset to -1, so later T2() calls skip
                    // the lookup and T2Id shows empty.
                    if (obj.t2Id > 0 && obj.T2() == null)
                        obj.t2Id = -1;
                }
                catch { }
                return obj;
            }
            catch
            {
            }

            // Any failure outside the inner catches gives null, so callers must expect null rows.
            return null;
        }

        private AccCode _realCodeData = null;
        public AccCode GetRealCodeData()
        {
            return _realCodeData;
        }

        /// <summary>
        /// True when the loaded account's Nature is Bed but the final remain sits on the bes side,
        /// or the other way round. An account of Bed nature with BesRemain 50 gives true. No
        /// account data, an account not selectable for use, or an exception gives false.
        /// </summary>
        public bool HasWrongRemainInResult
        {
            get
            {
                try
                {
                    if (_realCodeData != null)
                    {
                        if (!_realCodeData.ISSelectableForUse)
                        {
                            return false;
                        }
                        if (_realCodeData.Nature == (byte)RATES.BL.Acc.Enums.Nature.Bed && BesRemain > 0)
                            return true;
                        if (_realCodeData.Nature == (byte)RATES.BL.Acc.Enums.Nature.Bes && BedRemain > 0)
                            return true;
                    }
                }
                catch { }
                return false;
            }
        }
        public bool TmpControl { get; set; }

    }




}

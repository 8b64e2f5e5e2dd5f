/*
 * Turns bank statement text lines into fixed-width coding records, using a layout held in the
 * State and BedState settings: either character positions in fixed-size lines or field numbers in
 * lines split by Spliter. GetNewResult and GetResult run Convert on each line, and Convert fills
 * the shared scratch row _tempView with help from GetFBedBesAndAmount or GetVBedBesAndAmount,
 * numbering rows with the no counter. Each converted row goes into views. GetAvailableResult later
 * validates every row in views and rebuilds its record string. While a conversion replaces views,
 * locked keeps ListIsChanged from being set, and convertedCount marks where rows added through
 * Append begin, so GetResult can convert OldCoding again under a changed layout and still keep
 * those rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.DATA.Types;


namespace RATES.UI.RP.BankCoding
{
    [Serializable]
    public class BankCodingData : ICloneable
    {
        #region Parameters & subClasses
        /// <summary>
        /// Where one field sits in a line. In fixed-size mode only Start and Length are read, and
        /// both must be positive or the field becomes zeros. In delimited mode Part picks the field
        /// first.
        /// </summary>
        [Serializable]
        public struct State
        {
            /// <summary>
            /// 1-based index of the split field in delimited mode. 0 or a value past the field
            /// count gives a zero-filled field.
            /// </summary>
            public int Part;
            /// <summary>
            /// 1-based character position. In delimited mode 0 means the field starts at its first
            /// character.
            /// </summary>
            public int Start;
            /// <summary>
            /// Number of characters to take, clamped at the end of the line or field. In delimited
            /// mode 0 means the rest of the field.
            /// </summary>
            public int Length;
        }

        /// <summary>
        /// Layout of a debit or credit amount. The marker members are read only from Bed, and only
        /// when BedKind is true.
        /// </summary>
        [Serializable]
        public struct BedState
        {
            public int Part;
            public int Start;
            public int Length;
            /// <summary>
            /// Marker text compared at CharStart. A match makes the row a debit; any other text
            /// makes it a credit.
            /// </summary>
            public string Character;
            /// <summary>
            /// 1-based position of the marker within the line, or within field CharPart in
            /// delimited mode.
            /// </summary>
            public int CharStart;
            /// <summary>
            /// 1-based split field that holds the marker in delimited mode.
            /// </summary>
            public int CharPart;
        }

        /// <summary>
        /// Set when views is reassigned outside a conversion or when Append adds a row. Conversions
        /// leave it unchanged because they run while locked is true.
        /// </summary>
        public bool ListIsChanged { get; set; }
        public State BranchCode { get; set; }
        public State OperationCode { get; set; }
        public State Date { get; set; }
        /// <summary>
        /// Date kind written into every converted row: false gives digit "0" with label "شمسي",
        /// true gives digit "1" with label "ميلادي".
        /// </summary>
        public bool DateKind { get; set; }
        public State CheckNumber { get; set; }
        public State CheckNumber2 { get; set; }
        // Amount isn't present. Amount is extracted from Bed or Bes struct.
        public State Detail { get; set; }
        public BedState Bed { get; set; }
        public BedState Bes { get; set; }
        public bool BedKind { get; set; } // False = Strict positions, True = Alert Character
        public bool IsFixSize { get; set; } // False = Variable Length, True = Fix Size
        public string Spliter { get; set; } // Spliter For Files Which Isn't FixSize
        /// <summary>
        /// Raw lines from the last GetNewResult, kept so GetResult can convert them again after the
        /// layout changes.
        /// </summary>
        public string[] OldCoding { get; set; }
        private string _NO = "";
        private string _strBranchCode = "";
        private string _strOperationCode = "";
        private string _strDate = "";
        private string _strDateKind = "";
        private string _strCheckNumber = "";
        private string _strCheckNumber2 = "";
        private string _strAmount = "";
        private string _strDetail = "";
        private string _strBed = "";
        /// <summary>
        /// Next row number handed to Convert. Both loaders reset it to 1, and it grows only when a
        /// line yields a record, so blank or failed lines leave no gap.
        /// </summary>
        private int no = 1 ;
        /// <summary>
        /// Count of rows that the last conversion placed first in views; later rows count as
        /// manual. It is not serialized, so after deserialization it is null and GetResult falls
        /// back to OldCoding.Length.
        /// </summary>
        [NonSerialized]
        private int? convertedCount;
        /// <summary>
        /// Joins the per-line record strings gathered during a load.
        /// </summary>
        const string Separator = "\n";
        
        #endregion
        #region Getter Setters
        /// <summary>
        /// The getter returns the stored value as is, so NO is "" until set. The setter keeps the
        /// leftmost five characters of the zero-padded value.
        /// </summary>
        public string NO
        {
            get { return _NO; }
            set { _NO = value.PadLeft(5, '0').Substring(0, 5); }
        }
        /// <summary>
        /// Pads with '0' on the left and keeps the leftmost ten characters. For example, "123"
        /// becomes "0000000123", and an 11-character value loses its last character, not its first.
        /// </summary>
        public string strBranchCode
        {
            get { return _strBranchCode.PadLeft(10, '0').Substring(0, 10); }
            set { _strBranchCode = value.PadLeft(10, '0').Substring(0, 10); }
        }
        public string strOperationCode
        {
            get { return _strOperationCode.PadLeft(5, '0').Substring(0, 5); }
            set { _strOperationCode = value.PadLeft(5, '0').Substring(0, 5); }
        }
        public string strDate
        {
            get {
                 return _strDate.PadLeft(8, '0').Substring(0, 8);
            }
            set { _strDate = value.PadLeft(8, '0').Substring(0, 8); }
        }
        /// <summary>
        /// Holds a label, not a digit. strInternalDateKind turns it into the "0" or "1" that goes
        /// into the record.
        /// </summary>
        public string strDateKind
        {
            get { return _strDateKind; }
            set { _strDateKind = value; }
        }

        /// <summary>
        /// The record width is 20. The empty default reads as twenty zeros.
        /// </summary>
        public string strCheckNumber
        {
            get { return _strCheckNumber.PadLeft(20, '0').Substring(0, 20); }
            set { _strCheckNumber = value.PadLeft(20, '0').Substring(0, 20); }
        }

        /// <summary>
        /// The record width is 25, handled the same way as the first check number.
        /// </summary>
        public string strCheckNumber2
        {
            get { return _strCheckNumber2.PadLeft(25, '0').Substring(0, 25); }
            set { _strCheckNumber2 = value.PadLeft(25, '0').Substring(0, 25); }
        }

        /// <summary>
        /// The record width is 15. GetAvailableResult rejects a value that is only zeros.
        /// </summary>
        public string strAmount
        {
            get { return _strAmount.PadLeft(15, '0').Substring(0, 15); }
            set { _strAmount = value.PadLeft(15, '0').Substring(0, 15); }
        }

        /// <summary>
        /// Stored without padding. The detail is the variable-length tail of a record.
        /// </summary>
        public string strDetail
        {
            get { return _strDetail; }
            set { _strDetail = value; }
        }

        public string strBed
        {
            get { return _strBed; }
            set { _strBed = value; }
        }

        /// <summary>
        /// Maps the date-kind label to the record digit: "شمسي" gives "0" and any other non-empty
        /// label gives "1". An empty label throws, so every row must carry a label before
        /// GetAvailableResult runs.
        /// </summary>
        private string strInternalDateKind
        {
            get
            {
                if (_strDateKind != "")
                {
                    if (_strDateKind == "شمسي") return "0";
                    else return "1";
                }
                else throw (new Exception("نوع تاريخ تعيين نشده است"));
            }
        }

        /// <summary>
        /// Maps the side label to the record flag: "بدهكار" gives "0" and any other non-empty label
        /// gives "1". An empty label throws.
        /// </summary>
        private string strInternalBed
        {
            get
            {
                if (_strBed != "")
                {
                    if (_strBed == "بدهكار") return "0";
                    else return "1";
                }
                else throw (new Exception("بدهكار/بستانكاري تعيين نشده است"));
            }
        }

        #endregion

        #region ListBinder
        /// <summary>
        /// Scratch row that each Convert call creates and fills, with the amount helpers writing
        /// into it. Callers must add it to their list right after Convert returns, before the next
        /// call replaces it.
        /// </summary>
        private BankCodingData _tempView;
        /// <summary>
        /// True while GetNewResult or GetResult builds a list, so that reassigning views there does
        /// not mark the list as changed.
        /// </summary>
        private bool locked;
        private List<BankCodingData> _views;

        /// <summary>
        /// Only assignment goes through this setter. Adding to the list in place does not set
        /// ListIsChanged, which is why Append sets it itself.
        /// </summary>
        public List<BankCodingData> views
        {
            get { return _views; }
            set
            {
                _views = value;
                if (!locked)
                    ListIsChanged = true;
            }
        }
        #endregion

        #region State Change Event

        public event _StateChange StateChange;

        public delegate void _StateChange(object sender);

        #endregion


        #region ClassCreator
        public BankCodingData() { }

        /// <summary>
        /// Subscribes the given handler to StateChange when the instance is created.
        /// </summary>
        public BankCodingData(_StateChange StateChangeMethod)
        {
            StateChange += StateChangeMethod;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Copies only the layout settings. Views, OldCoding, the row string fields, convertedCount
        /// and event subscribers are not carried over. The State and BedState values are structs,
        /// so the clone gets its own copies.
        /// </summary>
        public object Clone()
        {
            BankCodingData cloned = new BankCodingData();
            cloned.Bed = this.Bed;
            cloned.BedKind = this.BedKind;
            cloned.Bes = this.Bes;
            cloned.BranchCode = this.BranchCode;
            cloned.CheckNumber = this.CheckNumber;
            cloned.CheckNumber2 = this.CheckNumber2;
            cloned.Date = this.Date;
            cloned.DateKind = this.DateKind;
            cloned.Detail = this.Detail;
            cloned.IsFixSize = this.IsFixSize;
            cloned.OperationCode = this.OperationCode;
            cloned.Spliter = this.Spliter;
            return cloned;
        }

        /// <summary>
        /// Validates each row in views and rebuilds its record: NO(5), branch(10), operation(5),
        /// date(8), date kind(1), check(20), check2(25), amount(15), side flag(1), then the
        /// unpadded detail. The first row that fails stops the method with an exception that names
        /// its NO.
        /// </summary>
        public List<string> GetAvailableResult()
        {
            List<string> list = new List<string>();
            string result = "";
            string tmp = "";
            HSDate hsd;
            int year, month, day;

            foreach (BankCodingData cd in views)
            {
                result = cd.NO.PadLeft(5, '0').Substring(0, 5);
                result += cd.strBranchCode.PadLeft(10, '0').Substring(0, 10);
                result += cd.strOperationCode.PadLeft(5, '0').Substring(0, 5);
                // Read before the date is parsed, so a missing date-kind label throws its own
                // message and not the invalid-date one.
                tmp = cd.strInternalDateKind;
                try
                {
                    // strDate is always eight characters, read as YYYYMMDD. A short input such as
                    // "030512" is stored as "00030512", which gives year 3, month 5 and day 12.
                    year = int.Parse(cd.strDate.Substring(0, 4));
                    month = int.Parse(cd.strDate.Substring(4, 2));
                    day = int.Parse(cd.strDate.Substring(6, 2));
                    // A zero part or an out-of-range month or day throws on purpose. The catch
                    // below turns this, and any failure in HSDate, into the row's invalid-date
                    // message.
                    if (year == 0 || month == 0 || day == 0 || month > 12 || day > 31) throw new Exception();
                    // Two-digit years are widened by kind. For kind "0", 3 becomes 1403 and 98
                    // becomes 1398. For kind "1", 24 becomes 2024. Four-digit years pass through
                    // unchanged.
                    if (tmp == "0")
                    {
                        if (year < 70)
                            year += 1400;
                        else if (year < 100)
                            year += 1300;
                    }
                    else if (year < 100)
                        year += 2000;

                    // The last argument is true only for date kind "0".
                    hsd = new HSDate(year, month, day, tmp == "0");
                }
                catch { throw new Exception("رديف : " + cd.NO + "\nتاريخ معتبر نيست"); }
                // The date is written in HSDate's "YYYYMMDD" formatting, followed by the kind
                // digit.
                result += hsd.ToString("YYYYMMDD");
                result += tmp; // DateKind

                // Chk CheckNumbers
                if (cd.strCheckNumber.Trim() == "") throw new Exception("رديف : " + cd.NO + "\nشماره چك / مدرك معتبر نيست");
                result += cd.strCheckNumber.PadLeft(20, '0').Substring(0, 20);
                result += cd.strCheckNumber2.PadLeft(25, '0').Substring(0, 25);

                // Amount
                if (cd.strAmount.Trim('0') == "") throw new Exception("رديف : " + cd.NO + "\nمبلغ تراكنش معتبر نيست");
                // The amount check above trims only '0', so a zero amount such as
                // "000000000000000" or an empty one is rejected before this point.
                result += cd.strAmount.PadLeft(15, '0').Substring(0, 15);
                result += cd.strInternalBed;
                // The detail has no fixed width, so records differ in length only by their detail.
                result += cd.strDetail;
                list.Add(result);
            }
            return list;
        }

        /// <summary>
        /// Replaces views with one row for each convertible line and stores the lines in OldCoding
        /// for later calls to GetResult. A line that fails in Convert stops the whole load. It
        /// returns true whenever no exception escapes.
        /// </summary>
        public bool GetNewResult(string[] lines)
        {
            locked = true;
            string errs = "";
            OldCoding = lines;
            // Assigned while locked, so the new list does not set ListIsChanged.
            views = new List<BankCodingData>();
            no = 1;
            try
            {
                string tmp;
                foreach (string line in lines)
                {
                    tmp = Convert(line);
                    // An empty line gives an empty result from Convert; it is skipped without
                    // using a row number.
                    if (tmp.Trim() != "")
                    {
                        errs += (tmp + Separator);
                        views.Add(_tempView);
                        no++;
                    }
                }
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                // Set here so a load that stops at a bad line still counts only the rows it
                // put into views.
                convertedCount = views.Count;
                locked = false;
            }
            return true;
        }
        

        /// <summary>
        /// Converts OldCoding again with the current layout and keeps the rows added by hand after
        /// the previous conversion. Unlike GetNewResult, a failing line is skipped and its error is
        /// collected, and the method returns false if any line failed.
        /// </summary>
        public bool GetResult()
        {
            errsOnConvert = "";
            string errs = "";
            string[] lines = OldCoding;
            List<BankCodingData> newViews = new List<BankCodingData>();
            no = 1;
            locked = true;
            try
            {
                if (lines != null && lines.Length > 0)
                {
                    string tmp = "";
                    foreach (string line in lines)
                    {
                        // Each line is guarded on its own, so one bad line does not stop the rest.
                        // Rows after it are numbered from the successful rows only.
                        try
                        {
                            tmp = Convert(line);
                            if (tmp.Trim() != "")
                            {
                                errs += (tmp + Separator);
                                newViews.Add(_tempView);
                                no++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // The collected text holds both the message and the full exception for
                            // each failed line.
                            errsOnConvert = errsOnConvert + "\n\r\n" + ex.Message + "\n\r" + ex.ToString();
                        }
                    }
                }

                // Read before convertedCount is overwritten. For example, if the last conversion
                // made 3 rows and Append then added 2, views.Count is 5 and rows 3 and 4 are
                // carried over.
                int firstManual = convertedCount ?? (lines != null ? lines.Length : 0);
                // Rows carried over below come after the new conversion's rows, so the new count
                // is where manual rows begin in the next call.
                convertedCount = newViews.Count;
                if (lines != null && views != null)
                {
                    // Rows after those produced by the previous conversion are treated as manual
                    // appends. Without a recorded count, index OldCoding.Length is assumed.
                    for (int i = firstManual; i < views.Count; i++)
                    {
                        // Carried rows get the current DateKind label but keep their old NO, so
                        // their numbers are not adjusted to the new row count.
                        views[i]._strDateKind = DateKind ? "ميلادي" : "شمسي";
                        newViews.Add(views[i]);
                    }
                }
                else if (views != null)
                {
                    // With no stored lines, every existing row counts as manual and is kept.
                    for (int i = 0; i < views.Count; i++)
                    {
                        views[i]._strDateKind = DateKind ? "ميلادي" : "شمسي";
                        newViews.Add(views[i]);
                    }
                }
                views = new List<BankCodingData>();
                // Assigned while still locked, so the swap does not set ListIsChanged.
                views = newViews;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                locked = false;
            }
            return errsOnConvert == "";
        }

        #endregion

        #region Utiliy Methods
        string errsOnConvert = "";
        /// <summary>
        /// Builds the record string for one line and fills a new _tempView with the same field
        /// values; the caller depends on both. It returns "" for an empty line. It throws when the
        /// amount helpers report a problem or when a position falls outside the line.
        /// </summary>
        private string Convert(string str)
        {
            _tempView = new BankCodingData();
            string retVal = "";
            if (str.Length > 0)
            {
                // The row number comes from the shared no counter, which the caller increments
                // only after a non-empty result.
                retVal += no.ToString().PadLeft(5, '0').Substring(0, 5);
                _tempView.NO = no.ToString().PadLeft(5, '0').Substring(0, 5);

                string tmp, act, amt;
                string[] strs;

                // Fixed-size mode: each field is cut by absolute 1-based position, and a field
                // with Start or Length at 0 becomes zeros of its record width.
                if (IsFixSize)
                {
                    if (BranchCode.Start > 0 && BranchCode.Length > 0)
                    {
                        // The slice is clamped at the end of the line. On a 30-character line,
                        // Start 25 with Length 10 takes characters 25 to 30, and the six
                        // characters are then padded to ten.
                        tmp = str.Substring(BranchCode.Start - 1, Math.Min(BranchCode.Length, str.Length - BranchCode.Start + 1)).PadLeft(10, '0').Substring(0, 10);
                        retVal += tmp;
                        _tempView.strBranchCode = tmp;
                    }
                    else
                    {
                        retVal += "".PadLeft(10, '0');
                        _tempView.strBranchCode = "".PadLeft(10, '0');
                    }
                    if (OperationCode.Start > 0 && OperationCode.Length > 0)
                    {
                        tmp = str.Substring(OperationCode.Start - 1, Math.Min(str.Length - OperationCode.Start + 1, OperationCode.Length)).PadLeft(5, '0').Substring(0, 5);
                        retVal += tmp;
                        _tempView.strOperationCode = tmp;
                    }
                    else
                    {
                        retVal += "00000";
                        _tempView.strOperationCode = "00000";
                    }
                    if (Date.Start > 0 && Date.Length > 0)
                    {
                        // Slashes are removed after slicing, so Length must count them. For
                        // example, "1403/05/12" needs Length 10 to give "14030512".
                        tmp = str.Substring(Date.Start - 1, Math.Min(str.Length - Date.Start + 1, Date.Length)).Replace("/", "").PadLeft(8, '0').Substring(0, 8);
                        retVal += tmp;
                        _tempView.strDate = tmp;
                    }
                    else
                    {
                        retVal += "00000000";
                        _tempView.strDate = "00000000";
                    }

                    // The bool is written as digit "0" or "1", matching the label set on the next
                    // line and the mapping in strInternalDateKind.
                    retVal += System.Convert.ToInt16(DateKind).ToString();
                    _tempView.strDateKind = DateKind ? "ميلادي" : "شمسي";
                    if (CheckNumber.Start > 0 && CheckNumber.Length > 0)
                    {
                        tmp = str.Substring(CheckNumber.Start - 1, Math.Min(CheckNumber.Length, str.Length - CheckNumber.Start + 1)).PadLeft(20, '0').Substring(0, 20);
                        retVal += tmp;
                        _tempView.strCheckNumber = tmp;
                    }
                    else
                    {
                        retVal += "".PadLeft(20, '0');
                        _tempView.strCheckNumber = "".PadLeft(20, '0');
                    }
                    if (CheckNumber2.Start > 0 && CheckNumber2.Length > 0)
                    {
                        tmp = str.Substring(CheckNumber2.Start - 1, Math.Min(CheckNumber2.Length, str.Length - CheckNumber2.Start + 1)).PadLeft(25, '0').Substring(0, 25);
                        retVal += tmp;
                        _tempView.strCheckNumber2 = tmp;
                    }
                    else
                    {
                        retVal += "".PadLeft(25, '0');
                        _tempView.strCheckNumber2 = "".PadLeft(25, '0');
                    }
                    // The amount is written before the debit/credit flag. A returned message
                    // is thrown as an exception.
                    tmp = GetFBedBesAndAmount(str, out act, out amt);
                    if (tmp != "") throw new Exception(tmp);
                    retVal += amt;
                    retVal += act;
                    // With Start 0 the detail stays empty and nothing is added. Length 0 takes
                    // everything from Start to the end of the line.
                    if (Detail.Start > 0)
                    {
                        if (Detail.Length > 0)
                            _tempView.strDetail = str.Substring(Detail.Start - 1, Math.Min(Detail.Length, str.Length - Detail.Start + 1));
                        else
                            _tempView.strDetail = str.Substring(Detail.Start - 1);
                        retVal += _tempView.strDetail;
                    }
                }
                else
                {
                    // Delimited mode needs a non-empty separator. Without one, every non-empty
                    // line fails.
                    if (String.IsNullOrEmpty(Spliter)) throw new Exception("جدا كننده معتبري انتخاب نشده است");
                    // StringSplitOptions.None keeps empty fields, so consecutive separators do not
                    // shift the Part numbers of later fields.
                    strs = str.Split(new string[] { Spliter }, StringSplitOptions.None);
                    if (BranchCode.Part > 0 && BranchCode.Part <= strs.Length)
                    {
                        // Start 0 takes the whole field. A Start beyond the field's length + 1
                        // makes Substring throw.
                        if (BranchCode.Start == 0)
                            tmp = strs[BranchCode.Part - 1];
                        else
                            tmp = strs[BranchCode.Part - 1].Substring(BranchCode.Start - 1);
                        if (BranchCode.Length > 0)
                            _tempView.strBranchCode = tmp.Substring(0, Math.Min(BranchCode.Length, tmp.Length)).PadLeft(10, '0').Substring(0, 10);
                        else
                            _tempView.strBranchCode = tmp.PadLeft(10, '0').Substring(0, 10);
                        retVal += _tempView.strBranchCode;
                    }
                    else
                    {
                        _tempView.strBranchCode = "".PadLeft(10, '0');
                        retVal += _tempView.strBranchCode;
                    }
                    if (OperationCode.Part > 0 && OperationCode.Part <= strs.Length)
                    {
                        if (OperationCode.Start == 0)
                            tmp = strs[OperationCode.Part - 1];
                        else
                            tmp = strs[OperationCode.Part - 1].Substring(OperationCode.Start - 1);
                        if (OperationCode.Length > 0)
                            _tempView.strOperationCode = tmp.Substring(0, Math.Min(OperationCode.Length, tmp.Length)).PadLeft(5, '0').Substring(0, 5);
                        else
                            _tempView.strOperationCode = tmp.PadLeft(5, '0').Substring(0, 5);
                        retVal += _tempView.strOperationCode;
                    }
                    else
                    {
                        _tempView.strOperationCode = "".PadLeft(5, '0');
                        retVal += _tempView.strOperationCode;
                    }
                    if (Date.Part > 0 && Date.Part <= strs.Length)
                    {
                        // Here slashes are removed before Length is applied, so Length counts
                        // digits only. For example, "1403/05/12" with Length 8 gives "14030512".
                        if (Date.Start == 0)
                            tmp = strs[Date.Part - 1].Replace("/", "");
                        else
                            tmp = strs[Date.Part - 1].Substring(Date.Start - 1).Replace("/", "");
                        if (Date.Length > 0)
                            _tempView.strDate = tmp.Substring(0, Math.Min(Date.Length, tmp.Length)).PadLeft(8, '0').Substring(0, 8);
                        else
                            _tempView.strDate = tmp.PadLeft(8, '0').Substring(0, 8);
                        retVal += _tempView.strDate;
                    }
                    else
                    {
                        _tempView.strDate = "".PadLeft(8, '0');
                        retVal += _tempView.strDate;
                    }
                    retVal += System.Convert.ToInt16(DateKind).ToString();
                    _tempView.strDateKind = DateKind ? "ميلادي" : "شمسي";
                    if (CheckNumber.Part > 0 && CheckNumber.Part <= strs.Length)
                    {
                        if (CheckNumber.Start == 0)
                            tmp = strs[CheckNumber.Part - 1];
                        else
                            tmp = strs[CheckNumber.Part - 1].Substring(CheckNumber.Start - 1);
                        if (CheckNumber.Length > 0)
                            _tempView.strCheckNumber = tmp.Substring(0, Math.Min(CheckNumber.Length, tmp.Length)).PadLeft(20, '0').Substring(0, 20);
                        else
                            _tempView.strCheckNumber = tmp.PadLeft(20, '0').Substring(0, 20);
                        retVal += _tempView.strCheckNumber;
                    }
                    else
                    {
                        _tempView.strCheckNumber = "".PadLeft(20, '0');
                        retVal += _tempView.strCheckNumber;
                    }
                    if (CheckNumber2.Part > 0 && CheckNumber2.Part <= strs.Length)
                    {
                        if (CheckNumber2.Start == 0)
                            tmp = strs[CheckNumber2.Part - 1];
                        else
                            tmp = strs[CheckNumber2.Part - 1].Substring(CheckNumber2.Start - 1);
                        if (CheckNumber2.Length > 0)
                            _tempView.strCheckNumber2 = tmp.Substring(0, Math.Min(CheckNumber2.Length, tmp.Length)).PadLeft(25, '0').Substring(0, 25);
                        else
                            _tempView.strCheckNumber2 = tmp.PadLeft(25, '0').Substring(0, 25);
                        retVal += _tempView.strCheckNumber2;
                    }
                    else
                    {
                        _tempView.strCheckNumber2 = "".PadLeft(25, '0');
                        retVal += _tempView.strCheckNumber2;
                    }
                    // Unlike the fixed-size helper, the delimited helper throws directly for a bad
                    // amount layout and also returns its collected parse errors.
                    tmp = GetVBedBesAndAmount(strs, out act, out amt);
                    if (tmp != "") throw new Exception(tmp);
                    retVal += amt;
                    retVal += act;
                    // A missing detail field leaves the detail empty and adds nothing to the
                    // record.
                    if (Detail.Part > 0 && Detail.Part <= strs.Length)
                    {
                        if (Detail.Start == 0)
                            tmp = strs[Detail.Part - 1];
                        else
                            tmp = strs[Detail.Part - 1].Substring(Detail.Start - 1);
                        if (Detail.Length > 0)
                            _tempView.strDetail = tmp.Substring(0, Math.Min(Detail.Length, tmp.Length));
                        else
                            _tempView.strDetail = tmp;

                        retVal += _tempView.strDetail;
                    }
                    else
                    {
                        _tempView.strDetail = "";
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Reads the debit/credit side and the amount from a fixed-size line. It writes both into
        /// _tempView and the out parameters, and returns collected error text, where "" means
        /// success. The out values start as "0".
        /// </summary>
        private string GetFBedBesAndAmount(string str, out string bedOrBes, out string amount)
        {
            string retVal = "";
            bedOrBes = "0";
            amount = "0";
            // Marker mode: a single amount column whose side is decided by comparing the marker
            // text at CharStart.
            if (BedKind)
            {
                if (Bed.Character.Length == 0 || Bed.CharStart == 0)
                    retVal += (Environment.NewLine + "مشخصه بد/بس معتبر نيست");
                string tmp;
                tmp = str.Substring(Bed.CharStart - 1, Bed.Character.Length);
                if (tmp == Bed.Character)
                {
                    _tempView.strBed = "بدهكار";
                    bedOrBes = "0";
                }
                else
                {
                    _tempView.strBed = "بستانكار";
                    bedOrBes = "1";
                }
                // Bed.Length 0 takes the rest of the line from Start. Without a positive Start the
                // amount is "0".
                if (Bed.Start > 0 && Bed.Length >= 0)
                    tmp = str.Substring(Bed.Start - 1, Math.Min(str.Length - Bed.Start + 1, (Bed.Length == 0) ? str.Length : Bed.Length));
                else
                    tmp = "0";
                try
                {
                    // At most 15 characters are parsed, and the sign is dropped. For example,
                    // "-12500" becomes "000000000012500". If parsing fails, the error is recorded
                    // and the raw slice is stored.
                    tmp = (Math.Abs(System.Convert.ToInt64(tmp.Length > 15 ? tmp.Substring(0, 15) : tmp))).ToString().PadLeft(15, '0').Substring(0, 15);
                }
                catch (Exception ex)
                {
                    retVal += (Environment.NewLine + string.Format("مبلغ تراکنش شناسايي نشد.{0}{1}", Environment.NewLine, ex.Message));

                }
                _tempView.strAmount = tmp;
                amount = tmp;
            }
            else
            {
                // Two-column mode: separate debit and credit columns, and exactly one of them must
                // be non-zero.
                if (Bed.Start > 0 && Bes.Start > 0)
                {
                    string tmpBed, tmpBes;
                    // A column length of 0 defaults to 15 characters. A blank slice is trimmed and
                    // PadLeft(1, '0') turns it into "0" so it parses as zero.
                    tmpBed = str.Substring(Bed.Start - 1, Math.Min(str.Length - Bed.Start + 1, (Bed.Length == 0) ? 15 : Bed.Length)).Trim().PadLeft(1, '0');
                    tmpBes = str.Substring(Bes.Start - 1, Math.Min(str.Length - Bes.Start + 1, (Bes.Length == 0) ? 15 : Bes.Length)).Trim().PadLeft(1, '0');
                    long amtBed = 0;
                    long amtBes = 0;
                    try
                    {
                        // Both columns are parsed in one try, so a failure on the debit column
                        // leaves the credit amount at 0 as well. Commas are removed first, so
                        // "1,250" reads as 1250.
                        amtBed = System.Convert.ToInt64(tmpBed.Replace(",", ""));
                        amtBes = System.Convert.ToInt64(tmpBes.Replace(",", ""));
                    }
                    catch (Exception ex)
                    {
                        retVal += (Environment.NewLine + string.Format("رديف: {0}{1}مبلغ تراكنش  يا تنظيمات آن نامعتبر است{1}{2}", _tempView.NO, Environment.NewLine, ex.Message));
                    }
                    // Both amounts positive, or both zero, cannot show a single side, so the row
                    // is reported.
                    if (amtBed > 0 && amtBes > 0 || (amtBed == 0 && amtBes == 0))
                    {
                        retVal += (Environment.NewLine + string.Format("رديف: {0}{1}مبلغ تراكنش  يا تنظيمات آن نامعتبر است", _tempView.NO, Environment.NewLine));
                    }
                    // A positive debit wins. Otherwise the credit amount is used and the row is
                    // marked as a credit, flag "1".
                    if (amtBed > 0)
                    {
                        _tempView.strBed = "بدهكار";
                        _tempView.strAmount = amtBed.ToString().PadLeft(15, '0');
                        bedOrBes = "0";
                    }
                    else
                    {
                        _tempView.strBed = "بستانكار";
                        _tempView.strAmount = amtBes.ToString().PadLeft(15, '0');
                        bedOrBes = "1";
                    }
                    amount = _tempView.strAmount;
                }
                else
                {
                    retVal += (Environment.NewLine + "مشخصه بدهکار/بستانکار يا موقعيت انتخابي براي مبالغ بدهکار/بستانکار معتبر نيست");
                }
            }
            return retVal;
        }

        /// <summary>
        /// Delimited counterpart of GetFBedBesAndAmount. Parts and Starts are 1-based over the
        /// split fields, and an invalid layout throws instead of being returned as text.
        /// </summary>
        private string GetVBedBesAndAmount(string[] str, out string bedOrBes, out string amount)
        {
            string retVal = "";
            bedOrBes = "0";
            if (BedKind)
            {
                string tmp;
                // The range checks come before str[Bed.Part - 1] and str[Bed.CharPart - 1] in this
                // short-circuit chain, so a bad Part throws this message and not an index error.
                if (Bed.Character.Length == 0 ||
                    Bed.Part > str.Length || Bed.CharPart > str.Length ||
                    Bed.Part <= 0 || Bed.CharPart <= 0 ||
                    Bed.Start > str[Bed.Part - 1].Length || Bed.CharStart > str[Bed.CharPart - 1].Length)
                    throw new Exception("مشخصه بد/بس يا مشخصات مبلغ تراکنش معتبر نيست");
                tmp = str[Bed.CharPart - 1].Substring(Bed.CharStart - 1, Bed.Character.Length);
                if (tmp == Bed.Character)
                {
                    _tempView.strBed = "بدهكار";
                    bedOrBes = "0";
                }
                else
                {
                    _tempView.strBed = "بستانكار";
                    bedOrBes = "1";
                }
                // Start 0 and Start 1 both read the field from its first character.
                if (Bed.Start > 1)
                    tmp = str[Bed.Part - 1].Substring(Bed.Start - 1);
                else
                    tmp = str[Bed.Part - 1];

                if (Bed.Length > 0)
                    tmp = tmp.Substring(0, Math.Min(tmp.Length, Bed.Length));

                try
                {
                    // The field is cut to 15 characters before commas are removed, so separators
                    // count toward the limit. The absolute value is padded but not cut back to 15.
                    tmp = (Math.Abs(System.Convert.ToInt64((tmp.Length > 15 ? tmp.Substring(0, 15) : tmp).Replace(",", "")))).ToString().PadLeft(15, '0');
                }
                catch (Exception ex)
                {
                    retVal += (Environment.NewLine + string.Format("مبلغ تراکنش شناسايي نشد.{0}{1}", Environment.NewLine, ex.Message));

                }
                _tempView.strAmount = tmp;
                amount = tmp;

            }
            else
            {
                // Part is 1-based, so the last split field may hold a debit or credit amount.
                if (Bed.Part > 0 && Bes.Part > 0 && Bed.Part <= str.Length && Bes.Part <= str.Length)
                {
                    string tmpBed, tmpBes;
                    // Each side without a positive Start is read from the field's first character.
                    // Length 0 defaults to 15 characters, and PadLeft(1, '0') turns an empty slice
                    // into "0".
                    if (Bed.Start > 0)
                        tmpBed = str[Bed.Part - 1].Substring(Bed.Start - 1, Math.Min(str[Bed.Part - 1].Length - Bed.Start + 1, (Bed.Length == 0) ? 15 : Bed.Length)).PadLeft(1, '0');
                    else
                        tmpBed = str[Bed.Part - 1].Substring(0, Math.Min(str[Bed.Part - 1].Length, (Bed.Length == 0) ? 15 : Bed.Length)).PadLeft(1, '0');
                    if (Bes.Start > 0)
                        tmpBes = str[Bes.Part - 1].Substring(Bes.Start - 1, Math.Min(str[Bes.Part - 1].Length - Bes.Start + 1, (Bes.Length == 0) ? 15 : Bes.Length)).PadLeft(1, '0');
                    else
                        tmpBes = str[Bes.Part - 1].Substring(0, Math.Min(str[Bes.Part - 1].Length, (Bes.Length == 0) ? 15 : Bes.Length)).PadLeft(1, '0');

                    long amtBed = 0;
                    long amtBes = 0;
                    // Each side is parsed on its own, so a blank or non-numeric debit field leaves
                    // the credit amount read.
                    try
                    {
                        amtBed = System.Convert.ToInt64(tmpBed.Replace(",", ""));
                    }
                    catch (Exception ex)
                    {
                        retVal += (Environment.NewLine + string.Format("رديف: {0}{1}مبلغ تراكنش  يا تنظيمات آن نامعتبر است{1}{2}", _tempView.NO, Environment.NewLine, ex.Message));
                    }
                    try
                    {
                        amtBes = System.Convert.ToInt64(tmpBes.Replace(",", ""));
                    }
                    catch (Exception ex)
                    {
                        retVal += (Environment.NewLine + string.Format("رديف: {0}{1}مبلغ تراكنش  يا تنظيمات آن نامعتبر است{1}{2}", _tempView.NO, Environment.NewLine, ex.Message));
                    }
                    // The same one-side rule as in fixed-size mode. A field that failed to parse
                    // counts as 0 here.
                    if (amtBed > 0 && amtBes > 0 || (amtBed == 0 && amtBes == 0))
                    {
                        retVal += (Environment.NewLine + string.Format("رديف: {0}{1}مبلغ تراكنش  يا تنظيمات آن نامعتبر است", _tempView.NO, Environment.NewLine));
                    }
                    if (amtBed > 0)
                    {
                        _tempView.strBed = "بدهكار";
                        _tempView.strAmount = amtBed.ToString().PadLeft(15, '0');
                        bedOrBes = "0";
                    }
                    else
                    {
                        _tempView.strBed = "بستانكار";
                        _tempView.strAmount = amtBes.ToString().PadLeft(15, '0');
                        bedOrBes = "1";
                    }
                    amount = _tempView.strAmount;
                }
                else
                {
                    throw new Exception("مشخصه بدهکار/بستانکار يا موقعيت انتخابي براي مبالغ بدهکار/بستانکار معتبر نيست");
                }
            }
            return retVal;
        }
        /// <summary>
        /// Adds a blank manual row at the end of views, numbered count + 1 with five digits and
        /// given default date-kind and side labels, so the strInternal properties do not throw for
        /// it. Because it lands after convertedCount, GetResult keeps it.
        /// </summary>
        public List<BankCodingData> Append()
        {
            if (views == null)
                views = new List<BankCodingData>();
            views.Add(new BankCodingData
            {
                NO = (views.Count + 1).ToString("00000"),
                strDateKind = "شمسي",
                strBed = "بدهكار"
            });
            // Set by hand because views.Add does not go through the views setter.
            ListIsChanged = true;
            return views;
        }

        #endregion

    }

}

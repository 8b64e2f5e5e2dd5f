/*
 * Holds the settings for turning bank statement rows into fixed-width coding records, and the same
 * type also serves as one parsed row inside the views list. Text input goes through GetNewResult
 * or GetResult, which run Convert on each line. Convert slices fields by fixed positions or by a
 * separator, calls GetFBedBesAndAmount or GetVBedBesAndAmount for the amount and debit/credit
 * flag, and leaves each row in _tempView. Excel input goes through GetExcelResult, which reads the
 * first worksheet of a file through OfficeOpenXml into rows marked with isExcel = 1.
 * GetAvailableResult then validates text rows and builds one record string per row, and
 * GetExcelAvailableResult validates Excel rows. The positions, Spliter, DateKind and Excel
 * settings must be set before these calls, and the methods share the no counter, _tempView and the
 * locked flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.DATA.Types;
using OfficeOpenXml;
using System.IO;

namespace RATES.BL.RP.BankCoding
{
    /// <summary>
    /// One instance acts as the configuration and owns views, while each element of views is
    /// another instance that uses only the row-value properties such as NO, strBranchCode and
    /// strDate.
    /// </summary>
    [Serializable]
    public class BankCodingData : ICloneable
    {
        #region implements

        /// <summary>
        /// Position of one field in text input. In fixed-width mode only Start and Length are read;
        /// in separator mode Part first picks the field of the split line.
        /// </summary>
        [Serializable]
        public struct State
        {
            /// <summary>
            /// 1-based index into the fields produced by splitting the line on Spliter; 0, or a
            /// value above the field count, means the field is not read and zeros of its width are
            /// written.
            /// </summary>
            public int Part;
            /// <summary>
            /// 1-based character offset. In fixed-width mode 0 disables the field; in separator
            /// mode 0 means the slice starts at the beginning of the chosen part.
            /// </summary>
            public int Start;
            /// <summary>
            /// Number of characters to take, clipped to what remains of the text. In separator mode
            /// 0 means to the end of the part; in fixed-width mode 0 disables most fields, while
            /// Detail then takes the rest of the line.
            /// </summary>
            public int Length;
        };

        /// <summary>
        /// Amount position plus a marker. When BedKind is true, one amount field and the marker
        /// decide debit or credit; when it is false, Bed and Bes each give a separate amount field.
        /// </summary>
        [Serializable]
        public struct BedState
        {
            /// <summary>
            /// 1-based field index of the amount in separator mode.
            /// </summary>
            public int Part;
            /// <summary>
            /// 1-based start of the amount inside the line or part. In fixed-width mode with
            /// BedKind, 0 makes the amount "0"; in separator mode, 0 or 1 reads from the part's
            /// first character.
            /// </summary>
            public int Start;
            /// <summary>
            /// Characters of the amount. 0 means the rest of the line or part in the marker layout,
            /// and 15 characters in the separate debit/credit layouts.
            /// </summary>
            public int Length;
            /// <summary>
            /// Marker text compared against the line; a match marks the row as debit ("0") and any
            /// other text as credit ("1"). Only Bed's marker is read.
            /// </summary>
            public string Character;
            /// <summary>
            /// 1-based position of the marker. In fixed-width mode it must lie inside the line; in
            /// separator mode 0 compares the whole CharPart field with Character.
            /// </summary>
            public int CharStart;
            /// <summary>
            /// 1-based field index that holds the marker in separator mode; it may differ from
            /// Part.
            /// </summary>
            public int CharPart;
        };

        /// <summary>
        /// Worksheet position of one field for GetExcelResult.
        /// </summary>
        [Serializable]
        public struct ExcelState
        {
            /// <summary>
            /// Column letters of the worksheet. The row number is appended to form the cell
            /// address, so "C" at row 7 reads "C7"; null leaves the field empty.
            /// </summary>
            public string Column;
            /// <summary>
            /// 1-based start of the slice in the cell text; 0 together with Length 0 takes the
            /// whole text.
            /// </summary>
            public int Start;
            /// <summary>
            /// Characters to take from Start; 0 takes the rest of the text. A slice that does not
            /// fit leaves the field empty.
            /// </summary>
            public int Length;
            /// <summary>
            /// Read only on ExcelBed, where it selects the amount layout: "" for one signed column
            /// or two separate columns, and "+" or "-" for a marker prefix in one column.
            /// </summary>
            public string Character;
        };

        /// <summary>
        /// Row range that GetExcelResult reads from the worksheet.
        /// </summary>
        [Serializable]
        public struct ExcelSettingState
        {
            /// <summary>
            /// First worksheet row read; 0 or less reads no rows.
            /// </summary>
            public int StartRow;
            /// <summary>
            /// Last worksheet row read; 0 means the sheet's last used row. GetExcelResult also uses
            /// it as a list index when it keeps current rows after the import.
            /// </summary>
            public int EndRow;
        };

        /// <summary>
        /// Fixed-width or separator positions for each text field, read by Convert as described on
        /// State.
        /// </summary>
        public State BranchCode { get; set; }
        public State OperationCode { get; set; }
        public State Date { get; set; }
        /// <summary>
        /// Date kind for text input: true writes "1" into the record and gives rows the "ميلادي"
        /// label, false writes "0" and gives them "شمسي".
        /// </summary>
        public bool DateKind { get; set; }
        public State CheckNumber { get; set; }
        public State CheckNumber2 { get; set; }
        public State Detail { get; set; }

        /// <summary>
        /// Worksheet rows and per-field columns used by GetExcelResult.
        /// </summary>
        public ExcelSettingState ExcelSetting { get; set; }
        public ExcelState ExcelBranchCode { get; set; }
        public ExcelState ExcelOperationCode { get; set; }
        public ExcelState ExcelDate { get; set; }
        /// <summary>
        /// Excel counterpart of DateKind, applied to every row that GetExcelResult imports.
        /// </summary>
        public bool ExcelDateKind { get; set; }
        public ExcelState ExcelCheckNumber { get; set; }
        public ExcelState ExcelCheckNumber2 { get; set; }
        public ExcelState ExcelDetail { get; set; }
        public ExcelState ExcelTransactionType { get; set; }

        /// <summary>
        /// Amount settings for text input. With BedKind, Bed carries the single amount and the
        /// marker; without it, Bed is the debit amount and Bes the credit amount.
        /// </summary>
        public BedState Bed { get; set; }
        /// <summary>
        /// ExcelBed is the debit column, or the single signed or marked column; ExcelBes is the
        /// credit column.
        /// </summary>
        public ExcelState ExcelBed { get; set; }
        public BedState Bes { get; set; }
        public ExcelState ExcelBes { get; set; }
        /// <summary>
        /// Selects the amount layout for text input: true for one amount plus a marker, false for
        /// separate debit and credit fields.
        /// </summary>
        public bool BedKind { get; set; }
        /// <summary>
        /// true slices each line by fixed positions; false splits each line on Spliter.
        /// </summary>
        public bool IsFixSize { get; set; }
        /// <summary>
        /// Separator used when IsFixSize is false; null or empty makes Convert throw for every
        /// non-empty line.
        /// </summary>
        public string Spliter { get; set; }

        /// <summary>
        /// Raw lines stored by GetNewResult. GetResult converts them again with the current
        /// settings and uses their count to find rows added to views after that conversion.
        /// </summary>
        public string[] OldCoding { get; set; }

        #endregion

        #region members
        /// <summary>
        /// Padding mode of the row properties: 0 pads with leading '0' and cuts to a fixed width on
        /// set and on most gets, 1 stores values as given. It takes effect only for values set
        /// after it, so the Excel import and Append set it before the row values.
        /// </summary>
        private Byte isExcel = 0;

        private string _NO = "";
        /// <summary>
        /// Bank balance text. GetExcelResult puts it on the first row and GetAvailableResult on
        /// every output row; GetExcelAvailableResult reads it from the first row only.
        /// </summary>
        public string strInventory
        {
            get { return _strInventory; }
            set { _strInventory = value; }
        }

        /// <summary>
        /// Row number. In text mode "7" becomes "00007" and "123456" becomes "12345", since
        /// Substring keeps the first five characters after padding; the getter returns the stored
        /// text.
        /// </summary>
        public string NO
        {
            get { return _NO; }
            set
            {
                if (isExcel == 0)
                {
                    _NO = value.PadLeft(5, '0').Substring(0, 5);
                }
                else
                {
                    _NO = value;
                }
            }
        }

        private string _strBranchCode = "";
        /// <summary>
        /// Branch code, ten characters in text mode: "42" is stored and read as "0000000042", and
        /// an unset value reads as ten zeros.
        /// </summary>
        public string strBranchCode
        {
            get
            {
                if (isExcel == 0)
                {
                    // Padding again on read also covers a value stored while isExcel was 1 and
                    // read after it was set to 0.
                    return _strBranchCode.PadLeft(10, '0').Substring(0, 10);
                }

                return _strBranchCode;
            }
            set
            {
                if (isExcel == 0)
                {
                    _strBranchCode = value.PadLeft(10, '0').Substring(0, 10);
                }
                else
                {
                    _strBranchCode = value;
                }
            }
        }

        private string _strOperationCode = "";
        /// <summary>
        /// Operation code, five characters in text mode, padded on both set and get like
        /// strBranchCode.
        /// </summary>
        public string strOperationCode
        {
            get
            {
                if (isExcel == 0)
                {
                    return _strOperationCode.PadLeft(5, '0').Substring(0, 5);
                }
                return _strOperationCode;
            }
            set
            {
                if (isExcel == 0)
                {
                    _strOperationCode = value.PadLeft(5, '0').Substring(0, 5);
                }
                else
                {
                    _strOperationCode = value;
                }
            }
        }

        private string _strDate = "";
        /// <summary>
        /// Date as eight digits in text mode, e.g. "14020105", while "020105" becomes "00020105".
        /// In Excel mode it keeps the cell text such as "1402/01/05".
        /// </summary>
        public string strDate
        {
            get
            {
                if (isExcel == 0)
                {
                    return _strDate.PadLeft(8, '0').Substring(0, 8);
                }
                return _strDate;
            }
            set
            {
                if (isExcel == 0)
                {
                    _strDate = value.PadLeft(8, '0').Substring(0, 8);
                }
                else
                {
                    _strDate = value;
                }
            }
        }

        private string _strDateKind = "";
        /// <summary>
        /// Date-kind label, not padded in either mode.
        /// </summary>
        public string strDateKind
        {
            get
            {
                return _strDateKind;
            }
            set
            {
                _strDateKind = value;
            }
        }
        /// <summary>
        /// Maps the "شمسي" label to "0" and any other non-empty label to "1", for the record and
        /// for HSDate. An empty label throws, so every row needs a date kind before
        /// GetAvailableResult reaches it.
        /// </summary>
        private string strInternalDateKind
        {
            get
            {
                if (_strDateKind != "")
                {
                    if (_strDateKind == "شمسي")
                    {
                        return "0";
                    }
                    else
                    {
                        return "1";
                    }
                }
                else
                {
                    throw new Exception("نوع تاريخ تعيين نشده است");
                }
            }
        }

        private string _strCheckNumber = "";
        /// <summary>
        /// Check or document number, twenty characters in text mode.
        /// </summary>
        public string strCheckNumber
        {
            get
            {
                if (isExcel == 0)
                {
                    return _strCheckNumber.PadLeft(20, '0').Substring(0, 20);
                }
                return _strCheckNumber;
            }
            set
            {
                if (isExcel == 0)
                {
                    _strCheckNumber = value.PadLeft(20, '0').Substring(0, 20);
                }
                else
                {
                    _strCheckNumber = value;
                }
            }
        }

        private string _strCheckNumber2 = "";
        /// <summary>
        /// Second document number, twenty-five characters in text mode.
        /// </summary>
        public string strCheckNumber2
        {
            get
            {
                if (isExcel == 0)
                {
                    return _strCheckNumber2.PadLeft(25, '0').Substring(0, 25);
                }
                return _strCheckNumber2;
            }
            set
            {
                if (isExcel == 0)
                {
                    _strCheckNumber2 = value.PadLeft(25, '0').Substring(0, 25);
                }
                else
                {
                    _strCheckNumber2 = value;
                }
            }
        }

        private string _strAmount = "";
        /// <summary>
        /// Amount, fifteen characters in text mode, so "1500" becomes "000000000001500". In Excel
        /// rows it holds the credit amount as formatted text such as "1,500".
        /// </summary>
        public string strAmount
        {
            get
            {
                if (isExcel == 0)
                {
                    return _strAmount.PadLeft(15, '0').Substring(0, 15);
                }
                return _strAmount;
            }
            set
            {
                if (isExcel == 0)
                {
                    _strAmount = value.PadLeft(15, '0').Substring(0, 15);
                }
                else
                {
                    _strAmount = value;
                }
            }
        }

        private string _strDetail = "";
        /// <summary>
        /// Free text kept unpadded; GetAvailableResult reuses it on output rows to carry the whole
        /// record.
        /// </summary>
        public string strDetail
        {
            get
            {
                return _strDetail;
            }
            set
            {
                _strDetail = value;
            }
        }

        private string _strTransactionType = "";
        /// <summary>
        /// Transaction type, filled only from the worksheet.
        /// </summary>
        public string strTransactionType
        {
            get
            {
                return _strTransactionType;
            }
            set
            {
                _strTransactionType = value;
            }
        }

        private string _strBed = "";
        /// <summary>
        /// Debit/credit value. Text rows hold the debit or credit label padded to 15 characters;
        /// Excel rows hold the debit amount as text.
        /// </summary>
        public string strBed
        {
            get
            {
                if (isExcel == 0)
                {
                    // Assigning inside the return writes the padded value back, so reading strBed
                    // in text mode also changes _strBed.
                    return _strBed = _strBed.PadLeft(15, '0').Substring(0, 15);
                }
                return _strBed;
            }
            set
            {
                if (isExcel == 0)
                {
                    _strBed = value.PadLeft(15, '0').Substring(0, 15);
                }
                else
                {
                    _strBed = value;
                }
            }
        }

        /// <summary>
        /// Maps the debit label (in text mode as strBed keeps it, padded with '0') to "0" and any other non-empty value to "1". An empty value throws,
        /// because every output line needs a debit/credit flag.
        /// </summary>
        private string strInternalBed
        {
            get
            {
                if (_strBed != "")
                {
                    if (_strBed.TrimStart('0') == "بدهكار")
                    {
                        return "0";
                    }
                    else
                    {
                        return "1";
                    }
                }
                else
                {
                    throw new Exception("بدهكار/بستانكاري تعيين نشده است");
                }
            }
        }

        /// <summary>
        /// Backing field for strInventory.
        /// </summary>
        private string _strInventory = "";



        /// <summary>
        /// Set by the rebuild methods while they replace views, so the views setter does not raise
        /// ListIsChanged for those assignments.
        /// </summary>
        private bool locked = false;
        private List<BankCodingData> _views = null;
        /// <summary>
        /// Change flag for the row list; the views setter sets it when not locked, and Append sets
        /// it on every call.
        /// </summary>
        public bool ListIsChanged { get; set; }
        /// <summary>
        /// Rows of this configuration instance. Assigning a new list marks ListIsChanged unless a
        /// rebuild holds locked; calls such as Add on the list do not pass through the setter.
        /// </summary>
        public List<BankCodingData> views
        {
            get { return _views; }
            set
            {
                _views = value;
                if (!locked)
                {
                    ListIsChanged = true;
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates an instance with default settings, text padding mode and no rows.
        /// </summary>
        public BankCodingData()
            : base()
        {


        }
        /// <summary>
        /// Subscribes the given handler to StateChange.
        /// </summary>
        public BankCodingData(_StateChange StateChangeMethod)
        {
            StateChange += StateChangeMethod;
        }
        #endregion

        /// <summary>
        /// Handler signature for StateChange; the handler receives the sender only.
        /// </summary>
        public delegate void _StateChange(object sender);
        public event _StateChange StateChange;

        /// <summary>
        /// Copies the text-input settings into a new instance; the struct settings are copied by
        /// value. Excel settings, views, OldCoding and row values are not carried over.
        /// </summary>
        public Object Clone()
        {
            return new BankCodingData()
            {
                Bed = this.Bed,
                BedKind = this.BedKind,
                Bes = this.Bes,
                BranchCode = this.BranchCode,
                CheckNumber = this.CheckNumber,
                CheckNumber2 = this.CheckNumber2,
                Date = this.Date,
                DateKind = this.DateKind,
                Detail = this.Detail,
                IsFixSize = this.IsFixSize,
                IsExcel = this.IsExcel,
                OperationCode = this.OperationCode,
                Spliter = this.Spliter
            };
        }
        /// <summary>
        /// Copies the Excel column settings, IsFixSize and IsExcel into a new instance.
        /// ExcelDateKind, the text positions, views and row values are not carried over.
        /// </summary>
        public Object ExcelClone()
        {
            return new BankCodingData()
            {
                ExcelBed = this.ExcelBed,
                ExcelBes = this.ExcelBes,
                ExcelBranchCode = this.ExcelBranchCode,
                ExcelCheckNumber = this.ExcelCheckNumber,
                ExcelCheckNumber2 = this.ExcelCheckNumber2,
                ExcelDate = this.ExcelDate,
                ExcelDetail = this.ExcelDetail,
                ExcelTransactionType = this.ExcelTransactionType,
                ExcelOperationCode = this.ExcelOperationCode,
                ExcelSetting = this.ExcelSetting,

                IsFixSize = this.IsFixSize,
                IsExcel = this.IsExcel
            };
        }

        /// <summary>
        /// Public access to the padding mode held in isExcel.
        /// </summary>
        public byte IsExcel
        {
            get { return isExcel; }
            set { isExcel = value; }
        }

        /// <summary>
        /// ايجاد نتايج قابل درج 
        /// </summary>
        /// <param name="ManualText">موجود بانک که دستی وارد شده</param>
        /// <returns></returns>
        public List<BankCodingData> GetAvailableResult(string ManualText)
        {
            // Builds output rows from this.views without changing them. Each row yields a record
            // of row number (5), branch (10), operation (5), date, date-kind flag (1), check
            // number (20), second number (25), amount (15) and debit/credit flag (1), followed by
            // the detail text. The record goes into strDetail of a new row whose strInventory is
            // ManualText. The first invalid row throws with its row number, so no partial list is
            // returned; this local list hides the views property, which is why the loop names
            // this.views.
            List<BankCodingData> views = new List<BankCodingData>();
            BankCodingData result = new BankCodingData();
            string availbel = "";
            string DateKind = "";

            // this.views must already be filled, by GetNewResult, GetResult or Append.
            foreach (BankCodingData d in this.views)
            {
                result = new BankCodingData();
                // The padding repeats what the text-mode getters do and also fixes the width for
                // rows whose isExcel is 1, where NO is stored unpadded.
                availbel = d.NO.PadLeft(5, '0').Substring(0, 5);
                availbel += d.strBranchCode.PadLeft(10, '0').Substring(0, 10);
                availbel += d.strOperationCode.PadLeft(5, '0').Substring(0, 5);

                // Throws if the row has no date-kind label; the result selects the year rules and
                // the HSDate flag below.
                DateKind = d.strInternalDateKind;

                #region correct date
                // Any failure in this block, whether a non-digit part, a zero or out-of-range
                // part, or HSDate rejecting the date, becomes the row's date error.
                HSDate dt;
                try
                {
                    // The date is read as YYYYMMDD from the eight-character text; a two-digit year
                    // sits padded in the first four characters, so "00990105" gives y = 99.
                    int y = int.Parse(d.strDate.Substring(0, 4));
                    int m = int.Parse(d.strDate.Substring(4, 2));
                    int day = int.Parse(d.strDate.Substring(6, 2));
                    // Only month 1-12 and day 1-31 pass here; a day too large for its month is
                    // left to HSDate.
                    if (y == 0 || m == 0 || day == 0 || m > 12 || day > 31)
                    {
                        throw new Exception("");
                    }
                    // Two-digit years are expanded. For kind "0", years below 70 get 1400 added
                    // and 70-99 get 1300, so 2 becomes 1402 and 99 becomes 1399; for kind "1",
                    // years below 100 get 2000, so 24 becomes 2024. Four-digit years pass
                    // unchanged, and HSDate's last argument is true only for kind "0".
                    if (DateKind == "0")
                    {
                        if (y < 70)
                        {
                            y += 1400;
                        }
                        else if (y < 100)
                        {
                            y += 1300;
                        }
                    }
                    else
                    {
                        if (y < 100)
                        {
                            y += 2000;
                        }
                    }


                    dt = new HSDate(y, m, day, DateKind == "0");
                }
                catch
                {
                    throw new Exception("رديف : " + d.NO + "\nتاريخ معتبر نيست");
                }
                // Appends the date in HSDate's YYYYMMDD form, followed by the one-digit kind flag.
                availbel += dt.ToString("YYYYMMDD");
                availbel += DateKind;
                #endregion
                #region correct numbers
                if (d.strCheckNumber.Trim() == "")
                {
                    throw new Exception("رديف : " + d.NO + "\nشماره چك / مدرك معتبر نيست");
                }
                // The second number follows directly; neither number is checked for digits.
                availbel += d.strCheckNumber.PadLeft(20, '0').Substring(0, 20);
                availbel += d.strCheckNumber2.PadLeft(25, '0').Substring(0, 25);
                // An amount that is empty or all zeros, such as "000000000000000", is rejected.
                if (d.strAmount.Trim('0') == "")
                {
                    throw new Exception("رديف : " + d.NO + "\nمبلغ تراكنش معتبر نيست");
                }
                availbel += d.strAmount.PadLeft(15, '0').Substring(0, 15);
                #endregion
                #region correct بدهکار/بستانکار
                // 0 Bed and 1 Bes
                availbel += d.strInternalBed;
                #endregion
                // Detail is appended as it is, so only this part varies the record's length.
                availbel += d.strDetail;

                // strDetail of the output row carries the whole record; strInventory repeats
                // ManualText on every row, and IsExcel 0 keeps the row in text padding mode.
                result.strDetail = availbel;
                result.strInventory = ManualText;
                result.IsExcel = 0;
                views.Add(result);
            }
            return views;
        }

        /// <summary>
        /// ايجاد نماي نتيجه خروجي براي شيت داده هاي حسابداري
        /// </summary>
        /// <returns></returns>
        public List<BankCodingData> GetExcelAvailableResult()
        {
            // Validates the Excel rows held in this.views and returns that same list, not copies.
            // The first invalid row throws with its row number.
            List<BankCodingData> views = new List<BankCodingData>();
            BankCodingData result = new BankCodingData();

            foreach (BankCodingData d in this.views)
            {

                #region correct amount

                double am;
                // double.TryParse with its default styles accepts group separators and a leading
                // sign under the current culture, so "1,500" and "-250" pass while "" or "-" fail.
                // Both strAmount (credit) and strBed (debit) must parse.
                if (!double.TryParse(d.strAmount.Trim(), out  am))
                {
                    throw new Exception("رديف : " + d.NO + "\nبستانکار معتبر نيست");
                }
                if (!double.TryParse(d.strBed.Trim(), out am))
                {
                    throw new Exception("رديف : " + d.NO + "\nبدهکار معتبر نيست");
                }
                // At least one side must be non-zero: "0" and "000" trim to "", so a row with "0"
                // on both sides is rejected.
                if (d.strAmount.Trim('0') == "" && d.strBed.Trim('0') == "")
                {
                    throw new Exception("رديف : " + d.NO + "\nمبلغ تراكنش معتبر نيست");
                }
                #endregion

                #region correct date

                // The date must be ten characters after trimming, with the year at 0-3, month at
                // 5-6 and day at 8-9, as in "1402/01/05". The separator characters are not
                // checked, and the "0" stored for an unmapped date column fails here.
                if (d.strDate.Trim().Length == 10)
                {
                    int y = int.Parse(d.strDate.Trim().Substring(0, 4));
                    int m = int.Parse(d.strDate.Trim().Substring(5, 2));
                    int day = int.Parse(d.strDate.Trim().Substring(8, 2));
                    if (y == 0 || m == 0 || day == 0 || m > 12 || day > 31)
                    {
                        throw new Exception("رديف : " + d.NO + "\nتاريخ معتبر نيست");
                    }
                }
                else
                {
                    throw new Exception("رديف : " + d.NO + "\nتاريخ معتبر نيست");
                }
                #endregion

            }
            #region correct inventory amount (manual and non manual)

            // The bank balance is taken from the first row only; GetExcelResult writes "-1" there
            // when none was found, and that value parses.
            if (this.views.Count > 0)
            {
                double inventory;
                if (!double.TryParse((this.views[0]).strInventory.Trim(), out inventory))
                {
                    throw new Exception("\nموجودي بانک معتبر نيست");
                }

            }

            #endregion

            return this.views;
        }

        /// <summary>
        /// این متد مجموعه سطر های منورد نظر را از مجموعه سطر های دیگر جدید می کند
        /// </summary>
        /// <param name="lines">any string declaration</param>
        /// <returns>updated views</returns>
        public Boolean GetNewResult(string[] lines)
        {
            // Converts the given lines with the current settings into a new views list and stores
            // them in OldCoding for GetResult. Row numbers restart at 1, and only non-empty
            // results take a number. The first failing line ends the call with its exception,
            // leaving views with the rows converted so far; locked keeps the views assignment from
            // setting ListIsChanged.
            locked = true;
            string result = "";
            OldCoding = lines;
            views = new List<BankCodingData>();
            no = 1;
            try
            {
                foreach (String line in lines)
                {
                    // Convert replaces _tempView with the row it built, so the Add below must run
                    // before the next line is converted.
                    string strInternalResult = Convert(line);
                    // An empty input line converts to "" and is skipped without using a number.
                    if (strInternalResult.Trim() != "")
                    {
                        result += strInternalResult + "\n";
                        views.Add(_tempView);
                        no++;
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                // Unlocks the views setter whether the loop finishes or throws.
                locked = false;
            }
            return true;
        }

        string errsOnConvert = "";
        private int no = 1;
        private BankCodingData _tempView = null;

        /// <summary>
        /// این متد مجموعه سطر های موجود را تبدیل مي کند و آن را با سطر های جدید جا بجا می کند
        /// </summary>
        /// <returns>updated views</returns>
        public Boolean GetResult()
        {
            // Converts OldCoding again with the current settings and rebuilds views. Lines that
            // throw are skipped, and their messages are gathered in errsOnConvert instead of
            // stopping the run. Rows in views beyond the OldCoding count, such as rows from
            // Append, are kept at the end with their date-kind label reset from DateKind.
            errsOnConvert = "";
            string result = "";
            string[] lines = OldCoding;
            List<BankCodingData> retViews = new List<BankCodingData>();
            no = 1;
            locked = true;
            try
            {

                // With no stored lines the conversion loop is skipped, and only existing rows are
                // carried over below.
                if ((lines != null && lines.Length > 0))
                {
                    string strInternalResult;
                    foreach (String line in lines)
                    {
                        try
                        {
                            strInternalResult = Convert(line);
                            if (strInternalResult.Trim() != "")
                            {
                                result += strInternalResult + "\n";
                                retViews.Add(_tempView);
                                no++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Gathers the message and the full exception text; the failed line
                            // takes no row number, so later rows are numbered without a gap.
                            errsOnConvert += "\n\r\n" + ex.Message + "\n\r" + ex.ToString();
                        }
                    }
                }
                if (lines != null && views != null)
                {
                    // Keeps rows past the converted range: with 10 stored lines and 12 rows in
                    // views, views[10] and views[11] are appended after the converted rows. The
                    // index counts stored lines, not converted rows.
                    for (int i = OldCoding.Length; i < views.Count; i++)
                    {
                        // The row's private label field is set directly, bypassing the property.
                        views[i]._strDateKind = DateKind ? "ميلادي" : "شمسي";
                        retViews.Add(views[i]);
                    }
                }
                else if (views != null)
                {
                    // Without stored lines, every existing row is kept with its label reset.
                    for (int i = 0; i < views.Count; i++)
                    {
                        views[i]._strDateKind = DateKind ? "ميلادي" : "شمسي";
                        retViews.Add(views[i]);
                    }
                }
                views = new List<BankCodingData>();
                // locked is still true here, so this assignment does not set ListIsChanged.
                views = retViews;//updateView

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                locked = false;
            }

        }
        /// <summary>
        /// OOXML
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="ManualText"></param>
        /// <param name="ExcelText"></param>
        /// <returns></returns>
        public Boolean GetExcelResult(string filePath, string ManualText, string ExcelText)
        {
            // Imports the first worksheet of the file at filePath into a new views list, one row
            // per sheet row from ExcelSetting.StartRow to the end row, each in Excel mode and
            // numbered from 1. Each mapped column is sliced by its Start and Length, the amount
            // columns are read by the layout ExcelBed.Character selects, and the bank balance goes
            // on the first row. An empty filePath skips the file and keeps the current rows, and a
            // file with no worksheets or an end row before the start row throws.
            errsOnConvert = "";
            string result = "";
            List<BankCodingData> retViews = new List<BankCodingData>();
            no = 1;
            locked = true;
            // Empty path: nothing is read, and only the existing rows are handled below.
            if (filePath != string.Empty)
            {
                // The package is disposed when the using block ends, so every cell is read inside
                // it.
                using (var excel = new ExcelPackage(new FileInfo(filePath)))
                {
                    var excelWorkbook = excel.Workbook;

                    if (excelWorkbook != null)
                    {
                        if (excelWorkbook.Worksheets.Count > 0)
                        {
                            // Only the first worksheet is read.
                            ExcelWorksheet ws = excelWorkbook.Worksheets.First();

                            if (ExcelSetting.StartRow > 0)
                            {
                                // With StartRow 5 and EndRow 0, rows 5 through the sheet's last
                                // used row are read.
                                int end = ExcelSetting.EndRow > 0 ? ExcelSetting.EndRow : ws.Dimension.End.Row;

                                // StartRow 10 with EndRow 5, for example, throws.
                                if (end < ExcelSetting.StartRow)
                                {
                                    throw new Exception("شروع و پايان سطر وارد شده معتبر نمي باشد");
                                }

                                #region Buid Line
                                for (int i = ExcelSetting.StartRow; i <= end; i++)
                                {
                                    // isExcel is set before any property, so the setters keep the
                                    // cell text without padding and NO is "1", "2" and so on
                                    // rather than "00001". The numbering follows the import order,
                                    // not the sheet row: with StartRow 5, sheet row 5 gets "1".
                                    BankCodingData bcd = new BankCodingData();
                                    bcd.isExcel = 1;
                                    bcd.NO = no.ToString();
                                    #region Branch Code
                                    // A column left null leaves the field empty on the row.
                                    if (ExcelBranchCode.Column != null)
                                    {
                                        string branchCode = "";
                                        // The cell address joins the column letters and the row
                                        // number, so "B" and 12 give "B12". An empty cell gives
                                        // null, which is replaced by "" so ToString works.
                                        var branchCodeObj = ws.Cells[ExcelBranchCode.Column + (i).ToString()].Value;
                                        if (branchCodeObj == null)
                                        {
                                            branchCodeObj = "";
                                        }
                                        #region Start and length
                                        // Start is 1-based. The slice is taken only when Length
                                        // characters from Start fit the cell text, otherwise the
                                        // field stays "". For example, "ABCDE" with Start 3 and
                                        // Length 3 gives "CDE".
                                        if (ExcelBranchCode.Start > 0 && ExcelBranchCode.Length > 0)
                                        {
                                            try
                                            {
                                                if (ExcelBranchCode.Start - 1 + ExcelBranchCode.Length <= branchCodeObj.ToString().Length)
                                                {
                                                    branchCode = branchCodeObj.ToString().Substring(ExcelBranchCode.Start - 1, ExcelBranchCode.Length);
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                throw new Exception("شروع و طول وارد شده معتبر نمي باشد");
                                            }

                                        }
                                        #endregion
                                        #region Only start
                                        else if (ExcelBranchCode.Start > 0 && ExcelBranchCode.Length == 0)
                                        {
                                            // Only Start set: the text from Start to its end, so
                                            // "ABCDE" with Start 2 gives "BCDE", and a Start past
                                            // the end leaves "". Start 0 with Length above 0
                                            // matches none of the three cases and also leaves "".
                                            if (ExcelBranchCode.Start <= branchCodeObj.ToString().Length)
                                            {
                                                branchCode = branchCodeObj.ToString().Substring(ExcelBranchCode.Start - 1);
                                            }
                                        }
                                        #endregion
                                        #region empty
                                        else if (ExcelBranchCode.Start == 0 && ExcelBranchCode.Length == 0)
                                        {
                                            // No slice set: the cell value's ToString text is
                                            // taken whole.
                                            branchCode = branchCodeObj.ToString();
                                        }
                                        #endregion
                                        result += branchCode;
                                        bcd.isExcel = 1;
                                        bcd.strBranchCode = branchCode;
                                    }
                                    else
                                    {
                                        result += "".PadLeft(10, '0');
                                        bcd.strBranchCode = "";
                                    }
                                    #endregion
                                    #region Operation Code
                                    if (ExcelOperationCode.Column != null)
                                    {
                                        string operationCode = "";
                                        var operationCodeObj = ws.Cells[ExcelOperationCode.Column + (i).ToString()].Value;
                                        if (operationCodeObj == null)
                                        {
                                            operationCodeObj = "";
                                        }
                                        #region Start and length
                                        if (ExcelOperationCode.Start > 0 && ExcelOperationCode.Length > 0)
                                        {
                                            try
                                            {
                                                if (ExcelOperationCode.Start - 1 + ExcelOperationCode.Length <= operationCodeObj.ToString().Length)
                                                {
                                                    operationCode = operationCodeObj.ToString().Substring(ExcelOperationCode.Start - 1, ExcelOperationCode.Length);
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                throw new Exception("شروع و طول وارد شده معتبر نمي باشد");
                                            }

                                        }
                                        #endregion
                                        #region Only start
                                        else if (ExcelOperationCode.Start > 0 && ExcelOperationCode.Length == 0)
                                        {
                                            if (ExcelOperationCode.Start <= operationCodeObj.ToString().Length)
                                            {
                                                operationCode = operationCodeObj.ToString().Trim().Substring(ExcelOperationCode.Start - 1);
                                            }
                                        }
                                        #endregion
                                        #region empty
                                        else if (ExcelOperationCode.Start == 0 && ExcelOperationCode.Length == 0)
                                        {
                                            operationCode = operationCodeObj.ToString();
                                        }
                                        #endregion
                                        result += operationCode;
                                        bcd.isExcel = 1;
                                        bcd.strOperationCode = operationCode;
                                    }
                                    else
                                    {
                                        result += "".PadLeft(10, '0');
                                        bcd.strOperationCode = "";
                                    }
                                    #endregion
                                    #region Date
                                    if (ExcelDate.Column != null)
                                    {
                                        string date = "";
                                        var dateObj = ws.Cells[ExcelDate.Column + (i).ToString()].Value;
                                        if (dateObj == null)
                                        {
                                            dateObj = "";
                                        }
                                        #region Start and length
                                        if (ExcelDate.Start > 0 && ExcelDate.Length > 0)
                                        {
                                            try
                                            {
                                                if (ExcelDate.Start - 1 + ExcelDate.Length <= dateObj.ToString().Length)
                                                {
                                                    // From this field on, the sliced text is trimmed
                                                    // first; a slice that runs past the trimmed text
                                                    // throws inside the try and is reported with the
                                                    // start-and-length message.
                                                    date = dateObj.ToString().Trim().Substring(ExcelDate.Start - 1, ExcelDate.Length);
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                throw new Exception("شروع و طول وارد شده معتبر نمي باشد");
                                            }

                                        }
                                        #endregion
                                        #region Only start
                                        else if (ExcelDate.Start > 0 && ExcelDate.Length == 0)
                                        {
                                            if (ExcelDate.Start <= dateObj.ToString().Length)
                                            {
                                                date = dateObj.ToString().Trim().Substring(ExcelDate.Start - 1);
                                            }
                                        }
                                        #endregion
                                        #region empty
                                        else if (ExcelDate.Start == 0 && ExcelDate.Length == 0)
                                        {
                                            // The cell text is stored unchanged;
                                            // GetExcelAvailableResult later requires it to be ten
                                            // characters.
                                            date = dateObj.ToString();
                                        }
                                        #endregion
                                        result += date;
                                        bcd.isExcel = 1;
                                        bcd.strDate = date;
                                    }
                                    else
                                    {
                                        // Without a date column the date is "0", which
                                        // GetExcelAvailableResult rejects, so the rows validate
                                        // only when a date column is set.
                                        result += "00000000";
                                        bcd.isExcel = 1;
                                        bcd.strDate = "0";
                                    }
                                    #endregion
                                    // The date kind comes from ExcelDateKind, not DateKind;
                                    // Convert.ToInt16(true) gives 1.
                                    result += System.Convert.ToInt16(ExcelDateKind).ToString();
                                    bcd.strDateKind = ExcelDateKind ? "ميلادي" : "شمسي";
                                    #region شماره مدرک
                                    if (ExcelCheckNumber.Column != null)
                                    {
                                        string checkNumber = "";
                                        var checkNumberObj = ws.Cells[ExcelCheckNumber.Column + (i).ToString()].Value;
                                        if (checkNumberObj == null)
                                        {
                                            checkNumberObj = "";
                                        }
                                        #region Start and length
                                        if (ExcelCheckNumber.Start > 0 && ExcelCheckNumber.Length > 0)
                                        {
                                            try
                                            {
                                                if (ExcelCheckNumber.Start - 1 + ExcelCheckNumber.Length <= checkNumberObj.ToString().Length)
                                                {
                                                    checkNumber = checkNumberObj.ToString().Trim().Substring(ExcelCheckNumber.Start - 1, ExcelCheckNumber.Length);
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                throw new Exception("شروع و طول وارد شده معتبر نمي باشد");
                                            }

                                        }
                                        #endregion
                                        #region Only start
                                        else if (ExcelCheckNumber.Start > 0 && ExcelCheckNumber.Length == 0)
                                        {
                                            if (ExcelCheckNumber.Start <= checkNumberObj.ToString().Length)
                                            {
                                                checkNumber = checkNumberObj.ToString().Trim().Substring(ExcelCheckNumber.Start - 1);
                                            }
                                        }
                                        #endregion
                                        #region empty
                                        else if (ExcelCheckNumber.Start == 0 && ExcelCheckNumber.Length == 0)
                                        {
                                            checkNumber = checkNumberObj.ToString();
                                        }
                                        #endregion
                                        result += checkNumber;
                                        bcd.isExcel = 1;
                                        bcd.strCheckNumber = checkNumber;
                                    }
                                    else
                                    {
                                        result += "".PadLeft(10, '0');
                                        bcd.strCheckNumber = "";
                                    }
                                    #endregion
                                    #region شماره مدرک2
                                    if (ExcelCheckNumber2.Column != null)
                                    {
                                        string checkNumber2 = "";
                                        var checkNumber2Obj = ws.Cells[ExcelCheckNumber2.Column + (i).ToString()].Value;
                                        if (checkNumber2Obj == null)
                                        {
                                            checkNumber2Obj = "";
                                        }
                                        #region Start and length
                                        if (ExcelCheckNumber2.Start > 0 && ExcelCheckNumber2.Length > 0)
                                        {
                                            try
                                            {
                                                if (ExcelCheckNumber2.Start - 1 + ExcelCheckNumber2.Length <= checkNumber2Obj.ToString().Length)
                                                {
                                                    checkNumber2 = checkNumber2Obj.ToString().Trim().Substring(ExcelCheckNumber2.Start - 1, ExcelCheckNumber2.Length);
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                throw new Exception("شروع و طول وارد شده معتبر نمي باشد");
                                            }

                                        }
                                        #endregion
                                        #region Only start
                                        else if (ExcelCheckNumber2.Start > 0 && ExcelCheckNumber2.Length == 0)
                                        {
                                            if (ExcelCheckNumber2.Start <= checkNumber2Obj.ToString().Length)
                                            {
                                                checkNumber2 = checkNumber2Obj.ToString().Trim().Substring(ExcelCheckNumber2.Start - 1);
                                            }
                                        }
                                        #endregion
                                        #region empty
                                        else if (ExcelCheckNumber2.Start == 0 && ExcelCheckNumber2.Length == 0)
                                        {
                                            checkNumber2 = checkNumber2Obj.ToString();
                                        }
                                        #endregion
                                        result += checkNumber2;
                                        bcd.isExcel = 1;
                                        bcd.strCheckNumber2 = checkNumber2;
                                    }
                                    else
                                    {
                                        result += "".PadLeft(10, '0');
                                        bcd.strCheckNumber2 = "";
                                    }
                                    #endregion
                                    #region مبلغ
                                    //#1 ستونها ادغم شده ولي فرمت داده آنها ستون ،مبلغ است
                                    if (ExcelBed.Character == "" && ExcelBes.Column == ExcelBed.Column)
                                    {
                                        // One signed column: the sign of the value chooses the
                                        // side. "{0:#,###0}" rounds a numeric cell to whole units
                                        // with the culture's group separator, so -1500.4 becomes
                                        // "-1,500" and then "1,500" in strBed with strAmount "0",
                                        // while 2500 becomes "2,500" in strAmount with strBed "0".
                                        // A text cell keeps its own text, since the format applies
                                        // only to numbers.
                                        var amountObj = ws.Cells[ExcelBed.Column + (i).ToString()].Value;
                                        if (amountObj != null)
                                        {
                                            bcd.isExcel = 1;
                                            if (amountObj.ToString().StartsWith("-"))
                                            {
                                                amountObj = String.Format("{0:#,###0}", amountObj).Replace("-", "");
                                                bcd.strAmount = "0";
                                                bcd.strBed = (string)amountObj;
                                            }
                                            else
                                            {
                                                amountObj = String.Format("{0:#,###0}", amountObj);
                                                bcd.strAmount = (string)amountObj;
                                                bcd.strBed = "0";
                                            }
                                        }
                                        else
                                        {
                                            // An empty cell sets both sides to "0", which
                                            // GetExcelAvailableResult rejects as a zero amount.
                                            bcd.strBed = "0";
                                            bcd.strAmount = "0";
                                            amountObj = "0";
                                        }
                                        result += amountObj.ToString();
                                    }
                                    //#1 متمایز ستونها
                                    else if (ExcelBed.Character == "" && ExcelBes.Column != ExcelBed.Column)
                                    {
                                        #region Bed
                                        // Two separate columns: ExcelBed gives the debit amount
                                        // and ExcelBes the credit amount, each formatted with
                                        // group separators; a column left null writes "0".
                                        if (ExcelBed.Column != null)
                                        {
                                            var bedObj = ws.Cells[ExcelBed.Column + (i).ToString()].Value;
                                            if (bedObj == null)
                                            {
                                                // An empty debit cell counts as "0", as does an empty
                                                // credit cell below.
                                                bedObj = "0";
                                            }
                                            result += bedObj.ToString();
                                            bcd.isExcel = 1;
                                            bcd.strBed = String.Format("{0:#,###0}", bedObj);
                                        }
                                        else
                                        {
                                            result += "".PadLeft(10, '0');
                                            bcd.isExcel = 1;
                                            bcd.strBed = "0";
                                        }
                                        #endregion
                                        #region Bes
                                        if (ExcelBes.Column != null)
                                        {
                                            var besObj = ws.Cells[ExcelBes.Column + (i).ToString()].Value;
                                            if (besObj == null)
                                            {
                                                besObj = "0";
                                            }
                                            result += besObj.ToString();
                                            bcd.isExcel = 1;
                                            bcd.strAmount = String.Format("{0:#,###0}", besObj);
                                        }
                                        else
                                        {
                                            result += "".PadLeft(10, '0');
                                            bcd.strAmount = "0";
                                        }
                                        #endregion
                                    }
                                    // #1 با حرف مشخصه مبلغ
                                    else if (ExcelBed.Character == "+")
                                    {
                                        // Marker "+" in one column: the first character of the
                                        // trimmed cell text decides the side. Text starting with
                                        // "+", such as "+1500", goes whole, marker included, to
                                        // strBed with strAmount "0"; any other text, such as
                                        // "1500", goes to strAmount with strBed "0".
                                        if (ExcelBed.Column != String.Empty)
                                        {
                                            var besObj = ws.Cells[ExcelBed.Column + (i).ToString()].Value;
                                            if (besObj == null)
                                            {
                                                besObj = "";
                                            }

                                            // The trimmed text must have at least one character;
                                            // for an empty cell the text is "" and Substring(0, 1)
                                            // throws.
                                            if (besObj.ToString().Trim().Substring(0, 1) == ExcelBed.Character)
                                            {
                                                result += besObj.ToString();
                                                bcd.isExcel = 1;
                                                bcd.strBed = besObj.ToString();
                                                int temp = 0;
                                                result += temp.ToString();
                                                bcd.strAmount = temp.ToString();
                                            }
                                            else
                                            {
                                                result += besObj.ToString();
                                                bcd.isExcel = 1;
                                                bcd.strAmount = besObj.ToString();
                                                int tempAmount = 0;
                                                result += tempAmount.ToString();
                                                bcd.isExcel = 1;
                                                bcd.strBed = tempAmount.ToString();
                                            }
                                        }
                                        else
                                        {
                                            result += "".PadLeft(10, '0');
                                            bcd.strBed = "0";
                                        }
                                    }
                                    //#1 با حرف مشخصه منفی
                                    else if (ExcelBed.Character == "-")
                                    {
                                        // Marker "-": the same split as "+", so "-250" goes to
                                        // strBed and "250" to strAmount. A Character other than
                                        // "", "+" or "-", null included, matches none of these
                                        // branches and leaves both amounts empty, which
                                        // GetExcelAvailableResult rejects.
                                        if (ExcelBed.Column != String.Empty)
                                        {
                                            var besObj = ws.Cells[ExcelBed.Column + (i).ToString()].Value;
                                            if (besObj == null)
                                            {
                                                besObj = "";
                                            }
                                            if (besObj.ToString().Trim().Substring(0, 1) == ExcelBed.Character)
                                            {
                                                result += besObj.ToString();
                                                bcd.isExcel = 1;
                                                bcd.strBed = besObj.ToString();
                                                int temp = 0;
                                                result += temp.ToString();
                                                bcd.strAmount = temp.ToString();
                                            }
                                            else
                                            {
                                                result += besObj.ToString();
                                                bcd.isExcel = 1;
                                                bcd.strAmount = besObj.ToString();
                                                int tempAmount = 0;
                                                result += tempAmount.ToString();
                                                bcd.isExcel = 1;
                                                bcd.strBed = tempAmount.ToString();
                                            }
                                        }
                                        else
                                        {
                                            result += "".PadLeft(10, '0');
                                            bcd.strBed = "0";
                                        }
                                    }
                                    #endregion
                                    #region Detail
                                    // Detail and transaction type follow the same slicing rules as
                                    // the fields above, trimming the text before cutting.
                                    if (ExcelDetail.Column != null)
                                    {
                                        string detail = "";
                                        var detailObj = ws.Cells[ExcelDetail.Column + (i).ToString()].Value;
                                        if (detailObj == null)
                                        {
                                            detailObj = "";
                                        }
                                        #region Start and length
                                        if (ExcelDetail.Start > 0 && ExcelDetail.Length > 0)
                                        {
                                            try
                                            {
                                                if (ExcelDetail.Start - 1 + ExcelDetail.Length <= detailObj.ToString().Length)
                                                {
                                                    detail = detailObj.ToString().Trim().Substring(ExcelDetail.Start - 1, ExcelDetail.Length);
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                throw new Exception("شروع و طول وارد شده معتبر نمي باشد");
                                            }

                                        }
                                        #endregion
                                        #region Only start
                                        else if (ExcelDetail.Start > 0 && ExcelDetail.Length == 0)
                                        {
                                            if (ExcelDetail.Start <= detailObj.ToString().Length)
                                            {
                                                detail = detailObj.ToString().Trim().Substring(ExcelDetail.Start - 1);
                                            }
                                        }
                                        #endregion
                                        #region empty
                                        else if (ExcelDetail.Start == 0 && ExcelDetail.Length == 0)
                                        {
                                            detail = detailObj.ToString();
                                        }
                                        #endregion
                                        result += detail;
                                        bcd.strDetail = detail;
                                    }
                                    else
                                    {
                                        result += "".PadLeft(10, '0');
                                        bcd.strDetail = "";
                                    }
                                    #endregion
                                    #region TransactionType
                                    if (ExcelTransactionType.Column != null)
                                    {
                                        string transactionType = "";
                                        var transactionTypeObj = ws.Cells[ExcelTransactionType.Column + (i).ToString()].Value;
                                        if (transactionTypeObj == null)
                                        {
                                            transactionTypeObj = "";
                                        }
                                        #region Start and length
                                        if (ExcelTransactionType.Start > 0 && ExcelTransactionType.Length > 0)
                                        {
                                            try
                                            {
                                                if (ExcelTransactionType.Start - 1 + ExcelTransactionType.Length <= transactionTypeObj.ToString().Length)
                                                {
                                                    transactionType = transactionTypeObj.ToString().Trim().Substring(ExcelTransactionType.Start - 1, ExcelTransactionType.Length);
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                throw new Exception("شروع و طول وارد شده معتبر نمي باشد");
                                            }

                                        }
                                        #endregion
                                        #region Only start
                                        else if (ExcelTransactionType.Start > 0 && ExcelTransactionType.Length == 0)
                                        {
                                            if (ExcelTransactionType.Start <= transactionTypeObj.ToString().Length)
                                            {
                                                transactionType = transactionTypeObj.ToString().Trim().Substring(ExcelTransactionType.Start - 1);
                                            }
                                        }
                                        #endregion
                                        #region empty
                                        else if (ExcelTransactionType.Start == 0 && ExcelTransactionType.Length == 0)
                                        {
                                            transactionType = transactionTypeObj.ToString();
                                        }
                                        #endregion
                                        result += transactionType;
                                        bcd.strTransactionType = transactionType;
                                    }
                                    else
                                    {
                                        result += "".PadLeft(10, '0');
                                        bcd.strTransactionType = "";
                                    }
                                    #endregion
                                    try
                                    {
                                        // no advances once per added row, so the row numbers stay
                                        // consecutive.
                                        retViews.Add(bcd);
                                        no++;
                                    }
                                    catch (Exception ex)
                                    {
                                        errsOnConvert += "\n\r\n" + ex.Message + "\n\r" + ex.ToString();
                                    }
                                }
                                #endregion

                                // Only the first row gets the balance: ManualText when given,
                                // otherwise the cell named by ExcelText, an address such as "F2",
                                // formatted with group separators.
                                if (retViews.Count > 0)
                                {
                                    if (ManualText != string.Empty)
                                    {
                                        retViews[0].strInventory = ManualText;
                                    }
                                    else
                                    {
                                        var invObj = ws.Cells[ExcelText].Value;
                                        if (invObj == null)
                                        {
                                            invObj = "";
                                        }
                                        retViews[0].strInventory = String.Format("{0:#,###0}", invObj);
                                    }

                                    // A missing balance becomes "-1", which still parses in
                                    // GetExcelAvailableResult.
                                    retViews[0].strInventory = retViews[0].strInventory == string.Empty ? "-1" : retViews[0].strInventory;
                                }
                            }
                        }
                        else
                        {
                            // A workbook without worksheets is rejected with the file-format
                            // message.
                            throw new Exception("فرمت فايل انتخاب شده معتبر نمي باشد");
                        }
                    }
                }
            }

            // Current rows from index ExcelSetting.EndRow + 1 onward are appended after the
            // imported ones, their date-kind label reset from DateKind. EndRow counts list entries
            // here, so EndRow 20 keeps views[21] and later.
            if (filePath != string.Empty && views != null)
            {
                for (int i = ExcelSetting.EndRow + 1; i < views.Count; i++)
                {
                    views[i]._strDateKind = DateKind ? "ميلادي" : "شمسي";
                    retViews.Add(views[i]);
                }
            }
            else if (views != null)
            {
                // Without a file, every current row is kept; ManualText, when given, replaces the
                // first row's balance, and an empty balance becomes "-1".
                for (int i = 0; i < views.Count; i++)
                {
                    views[i]._strDateKind = DateKind ? "ميلادي" : "شمسي";
                    retViews.Add(views[i]);
                }
                if (retViews.Count > 0)
                {
                    if (ManualText != string.Empty)
                    {
                        retViews[0].strInventory = ManualText;
                    }
                    retViews[0].strInventory = retViews[0].strInventory == string.Empty ? "-1" : retViews[0].strInventory;
                }
            }

            try
            {
                // The second assignment replaces the empty list at once; locked is still true, so
                // neither sets ListIsChanged.
                views = new List<BankCodingData>();
                views = retViews;//updateView

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Releases the views setter once the new list is in place.
                locked = false;
            }

        }



        /// <summary>
        /// Convert input line to each filed
        /// </summary>
        /// <param name="str">any string declaration</param>
        /// <returns>a string include result of properties each lines</returns>
        private string Convert(String str)
        {
            // Builds the text record for one input line and fills a new _tempView with the same
            // fields, which the callers then add to their list. The record holds the row number
            // from no (5), branch (10), operation (5), date (8), date-kind flag (1), check number
            // (20), second number (25), amount, debit/credit flag (1) and then the detail text. An
            // empty line returns "" and leaves a blank _tempView. Exceptions from slicing or from
            // GetVBedBesAndAmount pass to the caller.
            _tempView = new BankCodingData();
            string retStr = "";
            if (str.Length > 0)
            {
                #region no
                // The row number comes from the shared counter, which the callers advance after
                // each non-empty result.
                retStr += no.ToString().PadLeft(5, '0').Substring(0, 5);
                _tempView.NO = no.ToString().PadLeft(5, '0').Substring(0, 5);
                #endregion
                #region if Fix code
                // if Fix code
                if (IsFixSize == true)
                {
                    // Fixed-width mode: every Start is 1-based and must not exceed the line length
                    // plus one, or Substring gets a negative length and throws.
                    string returnString = "";
                    #region Branch Code
                    // Branch Code
                    if (BranchCode.Start > 0 && BranchCode.Length > 0)
                    {
                        // The length is clipped to what remains: on a 12-character line, Start 10
                        // and Length 6 take 3 characters, which are padded to ten, so "123"
                        // becomes "0000000123". A slice longer than ten keeps its first ten
                        // characters.
                        returnString = str.Substring(BranchCode.Start - 1, Math.Min(BranchCode.Length, str.Length - BranchCode.Start + 1)).PadLeft(10, '0').Substring(0, 10);
                        retStr += returnString;
                        _tempView.strBranchCode = returnString;
                    }
                    else
                    {
                        retStr += "".PadLeft(10, '0');
                        _tempView.strBranchCode = "".PadLeft(10, '0');
                    }
                    #endregion

                    #region Operation Code
                    // A missing position writes zeros of the field's width, here "00000".
                    if (OperationCode.Start > 0 && OperationCode.Length > 0)
                    {
                        returnString = str.Substring(OperationCode.Start - 1, Math.Min(str.Length - OperationCode.Start + 1, OperationCode.Length)).PadLeft(5, '0').Substring(0, 5);
                        retStr += returnString;
                        _tempView.strOperationCode = returnString;
                    }
                    else
                    {
                        retStr += "00000";
                        _tempView.strOperationCode = "00000";
                    }
                    #endregion
                    #region Date
                    if (Date.Start > 0 && Date.Length > 0)
                    {
                        // Slashes are removed after slicing, so the slice length counts them:
                        // "1402/01/05" with Length 10 gives "14020105".
                        returnString = str.Substring(Date.Start - 1, Math.Min(str.Length - Date.Start + 1, Date.Length)).Replace("/", "").PadLeft(8, '0').Substring(0, 8);
                        retStr += returnString;
                        _tempView.isExcel = 0;
                        _tempView.strDate = returnString;
                    }
                    else
                    {
                        retStr += "00000000";
                        _tempView.isExcel = 0;
                        _tempView.strDate = "00000000";
                    }
                    #endregion
                    // Only the flag goes into the record; the label goes on the row for
                    // strInternalDateKind.
                    retStr += System.Convert.ToInt16(DateKind).ToString();//فقط ميرود(بکدينک)در فايل 
                    _tempView.strDateKind = DateKind ? "ميلادي" : "شمسي";

                    #region شماره مدرک
                    // No
                    if (CheckNumber.Start > 0 && CheckNumber.Length > 0)
                    {
                        returnString = str.Substring(CheckNumber.Start - 1, Math.Min(CheckNumber.Length, str.Length - CheckNumber.Start + 1)).PadLeft(20, '0').Substring(0, 20);
                        retStr += returnString;
                        _tempView.strCheckNumber = returnString;
                    }
                    else
                    {
                        retStr += "".PadLeft(20, '0');
                        _tempView.strCheckNumber = "".PadLeft(20, '0');
                    }
                    // The second number uses the same clipping with a 25-character width.
                    if (CheckNumber2.Start > 0 && CheckNumber2.Length > 0)
                    {
                        returnString = str.Substring(CheckNumber2.Start - 1, Math.Min(CheckNumber2.Length, str.Length - CheckNumber2.Start + 1)).PadLeft(25, '0').Substring(0, 25);
                        retStr += returnString;
                        _tempView.strCheckNumber2 = returnString;
                    }
                    else
                    {
                        retStr += "".PadLeft(25, '0');
                        _tempView.strCheckNumber2 = "".PadLeft(25, '0');
                    }
                    #endregion
                    #region مبلغ و بدهکار/بستانکار

                    string bedOrBes = "";
                    string amount = "";
                    // Returns the amount and the "0"/"1" flag, and also sets strBed and strAmount
                    // on _tempView.
                    string errs = GetFBedBesAndAmount(str, out bedOrBes, out amount);

                    #region
                    retStr += amount;
                    retStr += bedOrBes;
                    #endregion
                    #endregion
                    #region Detail
                    // Detail is written only when Detail.Start is set; Length 0 takes the rest of
                    // the line, and the text is not padded.
                    if (Detail.Start > 0)
                    {
                        if (Detail.Length > 0)
                        {
                            _tempView.strDetail = str.Substring(Detail.Start - 1, Math.Min(Detail.Length, str.Length - Detail.Start + 1));
                        }
                        else
                        {
                            _tempView.strDetail = str.Substring(Detail.Start - 1);
                        }
                        retStr += _tempView.strDetail;
                    }
                    #endregion
                }
                #endregion
                #region else
                // else
                else
                {
                    // Separator mode needs Spliter; without it every non-empty line throws here.
                    if (String.IsNullOrEmpty(Spliter))
                    {
                        throw new Exception("جدا كننده معتبري انتخاب نشده است");
                    }

                    // StringSplitOptions.None keeps empty fields, so Part indexes stay aligned:
                    // "a;;c" split on ";" gives "a", "" and "c", and Part 3 is "c".
                    string[] arrylines = str.Split(new string[] { Spliter }, StringSplitOptions.None);
                    string internalResult;
                    #region Branch Code
                    // Branch Code
                    if (BranchCode.Part > 0 && BranchCode.Part <= arrylines.Length)
                    {
                        // Start 0 takes the whole part; otherwise the part from Start, which must
                        // not exceed the part's length plus one.
                        if (BranchCode.Start == 0)
                        {
                            internalResult = arrylines[BranchCode.Part - 1];
                        }
                        else
                        {
                            internalResult = arrylines[BranchCode.Part - 1].Substring(BranchCode.Start - 1);
                        }
                        if (BranchCode.Length > 0)
                        {
                            // Length clips the part's remaining text before it is padded to ten.
                            _tempView.strBranchCode = internalResult.Substring(0, Math.Min(BranchCode.Length, internalResult.Length)).PadLeft(10, '0').Substring(0, 10);
                        }
                        else
                        {
                            _tempView.strBranchCode = internalResult.PadLeft(10, '0').Substring(0, 10);
                        }
                        retStr += _tempView.strBranchCode;
                    }
                    else
                    {
                        _tempView.strBranchCode = "".PadLeft(10, '0');
                        retStr += _tempView.strBranchCode;
                    }
                    #endregion

                    #region Operation Code
                    if (OperationCode.Part > 0 && OperationCode.Part <= arrylines.Length)
                    {
                        if (OperationCode.Start == 0)
                        {
                            internalResult = arrylines[OperationCode.Part - 1];
                        }
                        else
                        {
                            internalResult = arrylines[OperationCode.Part - 1].Substring(OperationCode.Start - 1);
                        }
                        if (OperationCode.Length > 0)
                        {
                            _tempView.strOperationCode = internalResult.Substring(0, Math.Min(OperationCode.Length, internalResult.Length)).PadLeft(5, '0').Substring(0, 5);
                        }
                        else
                        {
                            _tempView.strOperationCode = internalResult.PadLeft(5, '0').Substring(0, 5);
                        }
                        retStr += _tempView.strOperationCode;
                    }
                    else
                    {
                        _tempView.strOperationCode = "".PadLeft(5, '0');
                        retStr += _tempView.strOperationCode;
                    }
                    #endregion
                    #region Check Date
                    // Date
                    if (Date.Part > 0 && Date.Part <= arrylines.Length)
                    {
                        // Here the slashes are removed before Start and Length apply, unlike
                        // fixed-width mode: a part "1402/01/05" with Start 0 and Length 0 gives
                        // "14020105".
                        if (Date.Start == 0)
                        {
                            internalResult = arrylines[Date.Part - 1].Replace("/", "");
                        }
                        else
                        {
                            internalResult = arrylines[Date.Part - 1].Substring(Date.Start - 1).Replace("/", "");
                        }
                        if (Date.Length > 0)
                        {
                            _tempView.strDate = internalResult.Substring(0, Math.Min(Date.Length, internalResult.Length)).PadLeft(8, '0').Substring(0, 8);
                        }
                        else
                        {
                            _tempView.strDate = internalResult.PadLeft(8, '0').Substring(0, 8);
                        }
                        retStr += _tempView.strDate;
                    }
                    else
                    {
                        _tempView.strDate = "".PadLeft(8, '0');
                        retStr += _tempView.strDate;
                    }
                    #endregion
                    retStr += System.Convert.ToInt16(DateKind).ToString();//فقط ميروند در فايل
                    _tempView.strDateKind = DateKind ? "ميلادي" : "شمسي";

                    #region شماره مدرک
                    // No
                    if (CheckNumber.Part > 0 && CheckNumber.Part <= arrylines.Length)
                    {
                        if (CheckNumber.Start == 0)
                        {
                            internalResult = arrylines[CheckNumber.Part - 1];
                        }
                        else
                        {
                            internalResult = arrylines[CheckNumber.Part - 1].Substring(CheckNumber.Start - 1);
                        }
                        if (CheckNumber.Length > 0)
                        {
                            _tempView.strCheckNumber = internalResult.Substring(0, Math.Min(CheckNumber.Length, internalResult.Length)).PadLeft(20, '0').Substring(0, 20);
                        }
                        else
                        {
                            _tempView.strCheckNumber = internalResult.PadLeft(20, '0').Substring(0, 20);
                        }
                        retStr += _tempView.strCheckNumber;
                    }
                    else
                    {
                        _tempView.strCheckNumber = "".PadLeft(20, '0');
                        retStr += _tempView.strCheckNumber;
                    }
                    // The second number follows the same rules with a 25-character width.
                    if (CheckNumber2.Part > 0 && CheckNumber2.Part <= arrylines.Length)
                    {
                        if (CheckNumber2.Start == 0)
                        {
                            internalResult = arrylines[CheckNumber2.Part - 1];
                        }
                        else
                        {
                            internalResult = arrylines[CheckNumber2.Part - 1].Substring(CheckNumber2.Start - 1);
                        }
                        if (CheckNumber2.Length > 0)
                        {
                            _tempView.strCheckNumber2 = internalResult.Substring(0, Math.Min(CheckNumber2.Length, internalResult.Length)).PadLeft(25, '0').Substring(0, 25);
                        }
                        else
                        {
                            _tempView.strCheckNumber2 = internalResult.PadLeft(25, '0').Substring(0, 25);
                        }
                        retStr += _tempView.strCheckNumber2;
                    }
                    else
                    {
                        _tempView.strCheckNumber2 = "".PadLeft(25, '0');
                        retStr += _tempView.strCheckNumber2;
                    }
                    #endregion
                    #region مبلغ و بدهکار/بستانکار
                    string bedOrBes = "";
                    string amount = "";
                    // In separator mode the amount helper throws on bad settings instead of
                    // returning them as text.
                    string errs = GetVBedBesAndAmount(arrylines, out bedOrBes, out amount);

                    #region
                    retStr += amount;
                    retStr += bedOrBes;
                    #endregion
                    #endregion
                    #region Detail
                    // Without a detail position, strDetail is "" and nothing is added to the
                    // record.
                    if (Detail.Part > 0 && Detail.Part <= arrylines.Length)
                    {
                        if (Detail.Start == 0)
                        {
                            internalResult = arrylines[Detail.Part - 1];
                        }
                        else
                        {
                            internalResult = arrylines[Detail.Part - 1].Substring(Detail.Start - 1);
                        }
                        if (Detail.Length > 0)
                        {
                            _tempView.strDetail = internalResult.Substring(0, Math.Min(Detail.Length, internalResult.Length));
                        }
                        else
                        {
                            _tempView.strDetail = internalResult;
                        }
                        retStr += _tempView.strDetail;
                    }
                    else
                    {
                        _tempView.strDetail = "";
                    }
                    #endregion
                }
                #endregion
            }
            return retStr;
        }

        /// <summary>
        /// دریافت بدهکار و بستانکار بصورت با اندازه و طول عورف شده
        /// </summary>
        /// <param name="str">سطر کد گذاری</param>
        /// <param name="bedOrBes">خروجی مقدار فرمت موجود</param>
        /// <returns>خطاها</returns>
        private string GetFBedBesAndAmount(string str, out string bedOrBes, out string amount)
        {
            // Reads the amount and the debit/credit flag from a fixed-width line. With BedKind,
            // the marker at Bed.CharStart decides the side and Bed gives the amount; without it,
            // Bed and Bes give separate debit and credit amounts. Parse and setting problems are
            // gathered in the returned text, and both outputs keep "0" when no layout applies.
            string retErr = "";
            bedOrBes = "0";
            amount = "0";
            if (this.BedKind)
            {
                // CharStart must be 1 or more and the marker must fit inside the line, or the
                // Substring below throws.
                if (Bed.Character.Length == 0 || Bed.CharStart == 0)
                {
                    retErr += Environment.NewLine + "مشخصه بد/بس معتبر نيست";
                }
                // With Character "D" and CharStart 40, the line's 40th character is compared with
                // "D"; a match marks debit ("0"), anything else credit ("1").
                if (str.Substring(Bed.CharStart - 1, Bed.Character.Length) == Bed.Character)
                {
                    _tempView.isExcel = 0;
                    _tempView.strBed = "بدهكار";
                    bedOrBes = "0";
                }
                else
                {
                    _tempView.isExcel = 0;
                    _tempView.strBed = "بستانكار";
                    bedOrBes = "1";
                }

                string returnString;
                // Bed.Length 0 takes the rest of the line; Bed.Start 0 makes the amount "0".
                if (Bed.Start > 0 && Bed.Length >= 0)
                {
                    returnString = str.Substring(Bed.Start - 1, Math.Min(str.Length - Bed.Start + 1, Bed.Length == 0 ? str.Length : Bed.Length));
                }
                else
                {
                    returnString = "0";
                }

                try
                {
                    // At most the first 15 characters are parsed. Convert.ToInt64 allows
                    // surrounding spaces and a sign, and Math.Abs drops the sign, so " -1500"
                    // becomes "000000000001500"; commas are not removed in this layout. On failure
                    // the raw slice stays as the amount.
                    returnString = Math.Abs(System.Convert.ToInt64(returnString.Length > 15 ? returnString.Substring(0, 15) : returnString)).ToString().PadLeft(15, '0').Substring(0, 15);
                }
                catch (Exception ex)
                {
                    retErr += Environment.NewLine + string.Format("مبلغ تراکنش شناسايي نشد.{0}{1}", Environment.NewLine, ex.Message);
                }

                _tempView.strAmount = returnString;
                amount = returnString;

            }
            else if (Bed.Start > 0 && Bes.Start > 0)
            {
                // Length 0 means 15 characters. A blank slice is trimmed and PadLeft(1, '0') turns
                // it into "0", so it parses as zero.
                string strBed = str.Substring(Bed.Start - 1, Math.Min(str.Length - Bed.Start + 1, Bed.Length == 0 ? 15 : Bed.Length)).Trim().PadLeft(1, '0');
                string strBes = str.Substring(Bes.Start - 1, Math.Min(str.Length - Bes.Start + 1, Bes.Length == 0 ? 15 : Bes.Length)).Trim().PadLeft(1, '0');
                long longBed = 0;
                long longBes = 0;

                try
                {
                    // Commas are removed, so "1,500" parses as 1500. Both sides share one try, so
                    // a failing debit leaves the credit at 0 as well.
                    longBed = System.Convert.ToInt64(strBed.Replace(",", ""));
                    longBes = System.Convert.ToInt64(strBes.Replace(",", ""));
                }
                catch (Exception ex)
                {
                    retErr += Environment.NewLine + string.Format("رديف: {0}{1}مبلغ تراكنش  يا تنظيمات آن نامعتبر است{1}{2}", _tempView.NO, Environment.NewLine, ex.Message);

                }
                // Both sides positive or both zero is recorded as an error, but the row still gets
                // a side below.
                if ((longBed > 0 && longBes > 0) || (longBed == 0 && longBes == 0))
                {
                    retErr += Environment.NewLine + string.Format("رديف: {0}{1}مبلغ تراكنش  يا تنظيمات آن نامعتبر است", _tempView.NO, Environment.NewLine);
                }

                // The debit is chosen when positive, otherwise the credit even if zero: debit "0"
                // and credit "2,500" give flag "1" and amount "000000000002500", while both "100"
                // give the debit.
                if (longBed > 0)
                {
                    _tempView.isExcel = 0;
                    _tempView.strBed = "بدهكار";
                    _tempView.strAmount = longBed.ToString().PadLeft(15, '0');
                    bedOrBes = "0";
                }
                else
                {
                    _tempView.isExcel = 0;
                    _tempView.strBed = "بستانكار";
                    _tempView.strAmount = longBes.ToString().PadLeft(15, '0');
                    bedOrBes = "1";
                }
                amount = _tempView.strAmount;
            }
            else
            {
                // Neither layout set: only the message is returned, strBed on the row stays empty,
                // and strInternalBed throws when GetAvailableResult reaches this row.
                retErr += Environment.NewLine + "مشخصه بدهکار/بستانکار يا موقعيت انتخابي براي مبالغ بدهکار/بستانکار معتبر نيست";
            }
            return retErr;
        }

        /// <summary>
        /// دریافت بدهکاروبستانکار بصورت جدا کننده تعریف شده
        /// </summary>
        /// <param name="str">سطر کد گذاری</param>
        /// <param name="bedOrBes">خروجی مقدار فرمت موجود</param>
        /// <returns>خطاها</returns>
        private string GetVBedBesAndAmount(string[] str, out string bedOrBes, out string amount)
        {
            // Separator-mode counterpart of GetFBedBesAndAmount, working on the split parts.
            // Invalid settings throw here, while amount parse problems are returned as text.
            string retErr = "";
            bedOrBes = "0";
            if (this.BedKind)
            {
                // Part and CharPart must be valid 1-based indexes, and Start and CharStart must
                // not exceed the lengths of their parts.
                if (Bed.Character.Length == 0 ||
                    Bed.Part > str.Length || Bed.CharPart > str.Length ||
                    Bed.Part <= 0 || Bed.CharPart <= 0 ||
                    Bed.Start > str[Bed.Part - 1].Length || Bed.CharStart > str[Bed.CharPart - 1].Length
                    )
                {
                    throw new Exception("مشخصه بد/بس يا مشخصات مبلغ تراکنش معتبر نيست");
                }
                string returnString;

                // CharStart 0 compares the whole CharPart field with Character, so parts "1500"
                // and "D" with CharPart 2 and Character "D" mark debit. Otherwise a piece of the
                // marker's length at CharStart is compared, and it must fit inside the part.
                if (Bed.CharStart == 0)
                {
                    returnString = str[Bed.CharPart - 1];
                }
                else
                {
                    returnString = str[Bed.CharPart - 1].Substring(Bed.CharStart - 1, Bed.Character.Length);
                }

                if (returnString == Bed.Character)
                {
                    _tempView.strBed = "بدهكار";
                    bedOrBes = "0";
                }
                else
                {
                    _tempView.strBed = "بستانكار";
                    bedOrBes = "1";
                }
                // Start 0 or 1 takes the whole part; larger values cut from Start.
                if (Bed.Start > 1)
                {
                    returnString = str[Bed.Part - 1].Substring(Bed.Start - 1);
                }
                else
                {
                    returnString = str[Bed.Part - 1];
                }
                if (Bed.Length > 0)
                {
                    returnString = returnString.Substring(0, Math.Min(returnString.Length, Bed.Length));
                }


                try
                {
                    // Takes at most 15 characters, then removes commas, parses and drops the sign,
                    // so "-1,500" gives "000000000001500". On failure the raw slice stays as the
                    // amount.
                    returnString = Math.Abs(System.Convert.ToInt64((returnString.Length > 15 ? returnString.Substring(0, 15) : returnString).Replace(",", ""))).ToString().PadLeft(15, '0');
                }
                catch (Exception ex)
                {
                    retErr += Environment.NewLine + string.Format("مبلغ تراکنش شناسايي نشد.{0}{1}", Environment.NewLine, ex.Message);
                }
                _tempView.strAmount = returnString;
                amount = returnString;
            }
            else if (Bed.Part > 0 && Bes.Part > 0 && Bed.Part <= str.Length && Bes.Part <= str.Length)
            {
                string strBed, strBes;
                if (Bed.Start > 0)
                {
                    // Length 0 means up to 15 characters, and Start 0 reads from the part's start.
                    // PadLeft(1, '0') turns an empty part into "0"; the text is not trimmed here,
                    // but Convert.ToInt64 allows surrounding spaces.
                    strBed = str[Bed.Part - 1].Substring(Bed.Start - 1, Math.Min(str[Bed.Part - 1].Length - Bed.Start + 1, Bed.Length == 0 ? 15 : Bed.Length)).PadLeft(1, '0');
                }
                else
                {
                    strBed = str[Bed.Part - 1].Substring(0, Math.Min(str[Bed.Part - 1].Length, Bed.Length == 0 ? 15 : Bed.Length)).PadLeft(1, '0');
                }
                if (Bes.Start > 0)
                {
                    strBes = str[Bes.Part - 1].Substring(Bes.Start - 1, Math.Min(str[Bes.Part - 1].Length - Bes.Start + 1, Bes.Length == 0 ? 15 : Bes.Length)).PadLeft(1, '0');
                }
                else
                {
                    strBes = str[Bes.Part - 1].Substring(0, Math.Min(str[Bes.Part - 1].Length, Bes.Length == 0 ? 15 : Bes.Length)).PadLeft(1, '0');
                }
                long longBed = 0, longBes = 0;
                // Each side is parsed on its own, so a blank or non-numeric debit field leaves the
                // credit amount read.
                try
                {
                    longBed = System.Convert.ToInt64(strBed.Replace(",", ""));
                }
                catch (Exception ex)
                {
                    retErr += Environment.NewLine + string.Format("رديف: {0}{1}مبلغ تراكنش  يا تنظيمات آن نامعتبر است{1}{2}", _tempView.NO, Environment.NewLine, ex.Message);
                }
                try
                {
                    longBes = System.Convert.ToInt64(strBes.Replace(",", ""));
                }
                catch (Exception ex)
                {
                    retErr += Environment.NewLine + string.Format("رديف: {0}{1}مبلغ تراكنش  يا تنظيمات آن نامعتبر است{1}{2}", _tempView.NO, Environment.NewLine, ex.Message);
                }
                // Both positive or both zero is recorded as an error; the choice below still runs
                // as in GetFBedBesAndAmount, with the debit chosen when positive.
                if ((longBed > 0 && longBes > 0) || (longBed == 0 && longBes == 0))
                {
                    retErr += Environment.NewLine + string.Format("رديف: {0}{1}مبلغ تراكنش  يا تنظيمات آن نامعتبر است", _tempView.NO, Environment.NewLine);
                }
                if (longBed > 0)
                {
                    _tempView.strBed = "بدهكار";
                    _tempView.strAmount = longBed.ToString().PadLeft(15, '0');
                    bedOrBes = "0";
                }
                else
                {
                    _tempView.strBed = "بستانكار";
                    _tempView.strAmount = longBes.ToString().PadLeft(15, '0');
                    bedOrBes = "1";
                }
                amount = _tempView.strAmount;
            }
            else
            {
                // With neither a marker layout nor valid debit and credit parts, the line fails.
                throw new Exception("مشخصه بدهکار/بستانکار يا موقعيت انتخابي براي مبالغ بدهکار/بستانکار معتبر نيست");
            }
            return retErr;
        }

        /// <summary>
        /// اضافه کردن سطر خالي
        /// </summary>
        /// <param name="index">اندکس سطر انتخاب شده</param>
        /// <returns></returns>
        public List<BankCodingData> Append(int index)
        {
            // Adds one blank row to views and returns the list. The new row follows the mode of
            // the first existing row; on an empty list, index 2 picks Excel mode and any other
            // index picks text mode. ListIsChanged is set on every call.
            if (views == null)
            {
                views = new List<BankCodingData>();
            }
            // Each initializer sets isExcel first, so the later setters follow that mode: a text
            // row's NO is padded, "00005" for a fifth row, and its strBed holds the debit label
            // padded to 15 characters.
            if ((views.Count > 0 && views[0].isExcel == 1) || (views.Count == 0 && index == 2))
            {
                // An Excel row keeps NO unpadded, "5" for a fifth row, and gets the "شمسي" label
                // with no amounts.
                views.Add(new BankCodingData() { isExcel = 1, NO = (views.Count + 1).ToString(), strDateKind = "شمسي" });
            }
            else
            {
                //0 بدهكار و 1 بستانكار
                views.Add(new BankCodingData() { isExcel = 0, NO = (views.Count + 1).ToString("00000"), strDateKind = "شمسي", strBed = "بدهكار" });

            }
            ListIsChanged = true;
            return views;
        }
    }
}

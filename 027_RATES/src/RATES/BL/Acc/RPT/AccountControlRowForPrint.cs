/*
 * Turns a list of audited account rows into rows for a printed report, and supplies the report's
 * text columns. LoadFrom feeds every input row into one AccountControlRowForPrintCounterData and
 * keeps a printable copy of each row marked MustShowOnPrint. It hands that same counter to every
 * copy, so the totals and percentages on any printed row cover the whole input, not only the rows
 * seen before it. When some rows were left out, it appends up to two summary rows that carry the
 * unaudited debit and credit remainders. The properties read account, year and company data from
 * the parent row and turn the counter's figures into percentages and multi-line notes.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using TELVEVIO.DATA;
using System.Windows.Forms;
using RATES.BL.Cache;
using RATES.BL.Helper;



namespace RATES.BL.Acc.RPT
{
    /// <summary>
    /// Derives from AccountControlRows so Combine can fill it from a source row; every member added
    /// here is a read-only report column, apart from the internally settable detail text.
    /// </summary>
    [Serializable]
    public class AccountControlRowForPrint : AccountControlRows
    {
        /// <summary>
        /// Holds the report totals. LoadFrom points it at one instance shared by all rows of the
        /// same report, so a change to that instance changes what every row prints.
        /// </summary>
        private AccountControlRowForPrintCounterData acrfpd;
        /// <summary>
        /// Creates a counter on first use only when none was assigned. A row not built by LoadFrom
        /// therefore reports figures from its own counter, to which no rows were added, instead of
        /// failing on null.
        /// </summary>
        private AccountControlRowForPrintCounterData Acrfpd { get { if (acrfpd == null) acrfpd = new AccountControlRowForPrintCounterData(); return acrfpd; } }
        #region attribute
        public string Year
        {
            get
            {
                // Returns an empty string when there is no parent row, so the year column prints
                // blank.
                if (_Parent == null) return "";
                return  ActiceYears.GetYer_YYYY(_Parent.Year).ToString();
            }
        }
        /// <summary>
        /// T3Name and T3Code return empty when either the parent or its T3 is null. Both checks are
        /// needed because T3 is dereferenced.
        /// </summary>
        public string T3Name
        { get { if (_Parent == null || _Parent.T3 == null) return ""; return _Parent.T3.GetT3Title(); } }
        public string T3Code
        { get { if (_Parent == null || _Parent.T3 == null) return ""; return _Parent.T3.Code; } }
        
        /// <summary>
        /// These three AccCode columns follow the same pattern, returning empty when the parent or
        /// its AccCode is null.
        /// </summary>
        public String AccCodeName
        { get { if (_Parent == null || _Parent.AccCode == null) return ""; return _Parent.AccCode.Name; } }
        public String AccCodeCode
        { get { if (_Parent == null || _Parent.AccCode == null) return ""; return _Parent.AccCode.Code; } }
        public String AccCodeLevelName
        { get { if (_Parent == null || _Parent.AccCode == null) return ""; return _Parent.AccCode.GetLevelName(); } }
        
        /// <summary>
        /// Starts as an empty string. LoadFrom fills it from the source row's Detail, and summary
        /// rows get a generated description of the unaudited remainder instead.
        /// </summary>
        private string _ReportRowDetail = "";
        public string ReportRowDetail { get { return _ReportRowDetail; } internal set { _ReportRowDetail = value; } }
        #region ==================== جمع کل ستون های گزارش
        /// <summary>
        /// Taken from the parent row, or empty when there is none.
        /// </summary>
        public string CompanyName
        {get{ if (_Parent == null) return ""; return this._Parent.CompanyName;} }
        /// <summary>
        /// These totals are read from the shared counter at the moment the report asks for them;
        /// they are not captured when the row is created.
        /// </summary>
        public Int32 AllCount { get { return Acrfpd.AllCount; } }
        public double AllBedData { get { return Acrfpd.AllBedData; } }
        public double AllBesData { get { return Acrfpd.AllBesData; } }
        public Int32 AllControledCount { get { return Acrfpd.AllControledCount; } }
        public double AllControledBedData { get { return Acrfpd.AllControledBedData; } }
        public double AllControledBesData { get { return Acrfpd.AllControledBesData; } }
        /// <summary>
        /// Gives the audited share of the debit total in percent; for example, 750 audited out of
        /// 1000 gives 75. A zero total returns 0 instead of dividing by zero. The credit version
        /// below works the same way.
        /// </summary>
        public double AllControledBedPercent { get { if (AllBedData != 0) return AllControledBedData * 100 / AllBedData;   return 0; } }
        public double AllControledBesPercent { get { if (AllBesData != 0) return AllControledBesData * 100 / AllBesData; return 0; } }
        /// <summary>
        /// Gives the complement of the audited share, so 1000 with 750 audited gives 25. With a
        /// zero total the audited share is 0, so this returns 100.
        /// </summary>
        public double NotControledBedPercent { get { return 100 - AllControledBedPercent; } }
        public double NotControledBesPercent { get { return 100 - AllControledBesPercent; } }
        #endregion
        #region ==================== حسابرسي شده
        /// <summary>
        /// Passed through unchanged from the counter.
        /// </summary>
        public double ControledPercent { get { return Acrfpd.ControledPercent; } }
        public double NotControledPercent { get { return Acrfpd.NotControledPercent; } }
        #endregion
        /// <summary>
        /// Each of these reads the parent through Parent() and returns empty when the parent or the
        /// requested control type is null; otherwise the type's ToString is what prints.
        /// </summary>
        public string Result { get { if (Parent() == null) return ""; return Parent().Result; } }
        public string AccountControlType1Str { get { if (Parent() == null || Parent().AccountControlTypes1 == null) return ""; return Parent().AccountControlTypes1.ToString(); } }
        public string AccountControlType2Str { get { if (Parent() == null || Parent().AccountControlTypes2 == null) return ""; return Parent().AccountControlTypes2.ToString(); } }
        public string AccountControlType3Str { get { if (Parent() == null || Parent().AccountControlTypes3 == null) return ""; return Parent().AccountControlTypes3.ToString(); } }
        public string AccountControlType4Str { get { if (Parent() == null || Parent().AccountControlTypes4 == null) return ""; return Parent().AccountControlTypes4.ToString(); } }
        public string AccountControlType5Str { get { if (Parent() == null || Parent().AccountControlTypes5 == null) return ""; return Parent().AccountControlTypes5.ToString(); } }
        public string AccountControlType6Str { get { if (Parent() == null || Parent().AccountControlTypes6 == null) return ""; return Parent().AccountControlTypes6.ToString(); } }
        /// <summary>
        /// Returns the first control type's text, followed by up to five note lines only when at
        /// least one of its four fault and correct percentages is positive.
        /// </summary>
        public string AccountControlType1StrAndNote
        {
            get
            {
                // Each line appears only when its debit-plus-credit pair is positive, and each
                // side appears only when its own value is positive; the " - " separator is written
                // even when one side is empty. The lines, in order, give faults to total and
                // correct to total (both with rial amounts), faults to reviewed, correct to
                // reviewed, and finally how many rows were reviewed out of all rows. The "##.##"
                // format prints 12.346 as 12.35 and 0.5 as .5, because # drops a leading zero;
                // "###,###" prints 1234567 as 1,234,567.
                if (Acrfpd.F1percentBed + Acrfpd.F1percentBes + Acrfpd.T1percentBed + Acrfpd.T1percentBes > 0)
                { return AccountControlType1Str + (Acrfpd.F1percentBed + Acrfpd.F1percentBes > 0 ? "\n نسبت اشکال به کل " + (Acrfpd.F1percentBed > 0 ? " بدهکار: " + Acrfpd.F1percentBed.ToString("##.##") + " درصد (" + Acrfpd.F1BedData.ToString("###,###") + ")ريال " : "")
                                                + " - " + (Acrfpd.F1percentBes > 0 ? "بستانکار: " + Acrfpd.F1percentBes.ToString("##.##") + " درصد (" + Acrfpd.F1BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.T1percentBed + Acrfpd.T1percentBes > 0 ? "\n نسبت صحيح به کل " + (Acrfpd.T1percentBed > 0 ? " بدهکار: " + Acrfpd.T1percentBed.ToString("##.##") + " درصد (" + Acrfpd.T1BedData.ToString("###,###") + ")ريال " : "")
                                            + " - " + (Acrfpd.T1percentBes > 0 ? "بستانکار: " + Acrfpd.T1percentBes.ToString("##.##") + " درصد (" + Acrfpd.T1BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.F1ControledPercentBed + Acrfpd.F1ControledPercentBes > 0 ? "\n نسبت اشکال به بررسي شده " + (Acrfpd.F1ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.F1ControledPercentBed.ToString("##.##") + " درصد " : "")
                                                + " - " + (Acrfpd.F1ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.F1ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.T1ControledPercentBed + Acrfpd.T1ControledPercentBes > 0 ? "\n نسبت صحيح به بررسي شده " + (Acrfpd.T1ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.T1ControledPercentBed.ToString("##.##") + " درصد " : "")
                                            + " - " + (Acrfpd.T1ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.T1ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.AllControledCount > 0 ? "\n حاصل شده از بررسي " + Acrfpd.AllControledCount.ToString("###,###") + " رديف از " + Acrfpd.AllCount.ToString("###,###") + " مورد " : "");
                }
                // Reached when all four percentages are zero or below, so only the plain type text
                // is returned.
                return AccountControlType1Str;
            }
        }
        /// <summary>
        /// Same layout as the first type, reading the counter's figures numbered 2. Any change to
        /// the note format has to be repeated in all six of these getters.
        /// </summary>
        public string AccountControlType2StrAndNote
        {
            get
            {
                // The note is added only when one of the four type-2 fault or correct percentages
                // is positive.
                if (Acrfpd.F2percentBed + Acrfpd.F2percentBes + Acrfpd.T2percentBed + Acrfpd.T2percentBes > 0)
                {
                    return AccountControlType2Str + (Acrfpd.F2percentBed + Acrfpd.F2percentBes > 0 ? "\n نسبت اشکال به کل " + (Acrfpd.F2percentBed > 0 ? " بدهکار: " + Acrfpd.F2percentBed.ToString("##.##") + " درصد (" + Acrfpd.F2BedData.ToString("###,###") + ")ريال " : "")
                                                + " - " + (Acrfpd.F2percentBes > 0 ? "بستانکار: " + Acrfpd.F2percentBes.ToString("##.##") + " درصد (" + Acrfpd.F2BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.T2percentBed + Acrfpd.T2percentBes > 0 ? "\n نسبت صحيح به کل " + (Acrfpd.T2percentBed > 0 ? " بدهکار: " + Acrfpd.T2percentBed.ToString("##.##") + " درصد (" + Acrfpd.T2BedData.ToString("###,###") + ")ريال " : "")
                                            + " - " + (Acrfpd.T2percentBes > 0 ? "بستانکار: " + Acrfpd.T2percentBes.ToString("##.##") + " درصد (" + Acrfpd.T2BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.F2ControledPercentBed + Acrfpd.F2ControledPercentBes > 0 ? "\n نسبت اشکال به بررسي شده " + (Acrfpd.F2ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.F2ControledPercentBed.ToString("##.##") + " درصد " : "")
                                                + " - " + (Acrfpd.F2ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.F2ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.T2ControledPercentBed + Acrfpd.T2ControledPercentBes > 0 ? "\n نسبت صحيح به بررسي شده " + (Acrfpd.T2ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.T2ControledPercentBed.ToString("##.##") + " درصد " : "")
                                            + " - " + (Acrfpd.T2ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.T2ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.AllControledCount > 0 ? "\n حاصل شده از بررسي " + Acrfpd.AllControledCount.ToString("###,###") + " رديف از " + Acrfpd.AllCount.ToString("###,###") + " مورد " : "");
                }
                // With no positive type-2 percentage, only the plain type text is returned.
                return AccountControlType2Str;
            }
        }
        /// <summary>
        /// Same layout, reading the figures numbered 3 from the shared counter.
        /// </summary>
        public string AccountControlType3StrAndNote
        {
            get
            {
                if (Acrfpd.F3percentBed + Acrfpd.F3percentBes + Acrfpd.T3percentBed + Acrfpd.T3percentBes > 0)
                {
                    return AccountControlType3Str + (Acrfpd.F3percentBed + Acrfpd.F3percentBes > 0 ? "\n نسبت اشکال به کل " + (Acrfpd.F3percentBed > 0 ? " بدهکار: " + Acrfpd.F3percentBed.ToString("##.##") + " درصد (" + Acrfpd.F3BedData.ToString("###,###") + ")ريال " : "")
                                                + " - " + (Acrfpd.F3percentBes > 0 ? "بستانکار: " + Acrfpd.F3percentBes.ToString("##.##") + " درصد (" + Acrfpd.F3BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.T3percentBed + Acrfpd.T3percentBes > 0 ? "\n نسبت صحيح به کل " + (Acrfpd.T3percentBed > 0 ? " بدهکار: " + Acrfpd.T3percentBed.ToString("##.##") + " درصد (" + Acrfpd.T3BedData.ToString("###,###") + ")ريال " : "")
                                            + " - " + (Acrfpd.T3percentBes > 0 ? "بستانکار: " + Acrfpd.T3percentBes.ToString("##.##") + " درصد (" + Acrfpd.T3BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.F3ControledPercentBed + Acrfpd.F3ControledPercentBes > 0 ? "\n نسبت اشکال به بررسي شده " + (Acrfpd.F3ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.F3ControledPercentBed.ToString("##.##") + " درصد " : "")
                                                + " - " + (Acrfpd.F3ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.F3ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.T3ControledPercentBed + Acrfpd.T3ControledPercentBes > 0 ? "\n نسبت صحيح به بررسي شده " + (Acrfpd.T3ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.T3ControledPercentBed.ToString("##.##") + " درصد " : "")
                                            + " - " + (Acrfpd.T3ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.T3ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.AllControledCount > 0 ? "\n حاصل شده از بررسي " + Acrfpd.AllControledCount.ToString("###,###") + " رديف از " + Acrfpd.AllCount.ToString("###,###") + " مورد " : "");
                }
                // With no positive type-3 percentage, only the plain type text is returned.
                return AccountControlType3Str;
            }
        }
        /// <summary>
        /// Same layout, reading the figures numbered 4 from the shared counter.
        /// </summary>
        public string AccountControlType4StrAndNote
        {
            get
            {
                if (Acrfpd.F4percentBed + Acrfpd.F4percentBes + Acrfpd.T4percentBed + Acrfpd.T4percentBes > 0)
                {
                    return AccountControlType4Str + (Acrfpd.F4percentBed + Acrfpd.F4percentBes > 0 ? "\n نسبت اشکال به کل " + (Acrfpd.F4percentBed > 0 ? " بدهکار: " + Acrfpd.F4percentBed.ToString("##.##") + " درصد (" + Acrfpd.F4BedData.ToString("###,###") + ")ريال " : "")
                                                + " - " + (Acrfpd.F4percentBes > 0 ? "بستانکار: " + Acrfpd.F4percentBes.ToString("##.##") + " درصد (" + Acrfpd.F4BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.T4percentBed + Acrfpd.T4percentBes > 0 ? "\n نسبت صحيح به کل " + (Acrfpd.T4percentBed > 0 ? " بدهکار: " + Acrfpd.T4percentBed.ToString("##.##") + " درصد (" + Acrfpd.T4BedData.ToString("###,###") + ")ريال " : "")
                                            + " - " + (Acrfpd.T4percentBes > 0 ? "بستانکار: " + Acrfpd.T4percentBes.ToString("##.##") + " درصد (" + Acrfpd.T4BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.F4ControledPercentBed + Acrfpd.F4ControledPercentBes > 0 ? "\n نسبت اشکال به بررسي شده " + (Acrfpd.F4ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.F4ControledPercentBed.ToString("##.##") + " درصد " : "")
                                                + " - " + (Acrfpd.F4ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.F4ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.T4ControledPercentBed + Acrfpd.T4ControledPercentBes > 0 ? "\n نسبت صحيح به بررسي شده " + (Acrfpd.T4ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.T4ControledPercentBed.ToString("##.##") + " درصد " : "")
                                            + " - " + (Acrfpd.T4ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.T4ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.AllControledCount > 0 ? "\n حاصل شده از بررسي " + Acrfpd.AllControledCount.ToString("###,###") + " رديف از " + Acrfpd.AllCount.ToString("###,###") + " مورد " : "");
                }
                // With no positive type-4 percentage, only the plain type text is returned.
                return AccountControlType4Str;
            }
        }
        /// <summary>
        /// Same layout, reading the figures numbered 5 from the shared counter.
        /// </summary>
        public string AccountControlType5StrAndNote
        {
            get
            {
                if (Acrfpd.F5percentBed + Acrfpd.F5percentBes + Acrfpd.T5percentBed + Acrfpd.T5percentBes > 0)
                {
                    return AccountControlType5Str + (Acrfpd.F5percentBed + Acrfpd.F5percentBes > 0 ? "\n نسبت اشکال به کل " + (Acrfpd.F5percentBed > 0 ? " بدهکار: " + Acrfpd.F5percentBed.ToString("##.##") + " درصد (" + Acrfpd.F5BedData.ToString("###,###") + ")ريال " : "")
                                                + " - " + (Acrfpd.F5percentBes > 0 ? "بستانکار: " + Acrfpd.F5percentBes.ToString("##.##") + " درصد (" + Acrfpd.F5BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.T5percentBed + Acrfpd.T5percentBes > 0 ? "\n نسبت صحيح به کل " + (Acrfpd.T5percentBed > 0 ? " بدهکار: " + Acrfpd.T5percentBed.ToString("##.##") + " درصد (" + Acrfpd.T5BedData.ToString("###,###") + ")ريال " : "")
                                            + " - " + (Acrfpd.T5percentBes > 0 ? "بستانکار: " + Acrfpd.T5percentBes.ToString("##.##") + " درصد (" + Acrfpd.T5BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.F5ControledPercentBed + Acrfpd.F5ControledPercentBes > 0 ? "\n نسبت اشکال به بررسي شده " + (Acrfpd.F5ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.F5ControledPercentBed.ToString("##.##") + " درصد " : "")
                                                + " - " + (Acrfpd.F5ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.F5ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.T5ControledPercentBed + Acrfpd.T5ControledPercentBes > 0 ? "\n نسبت صحيح به بررسي شده " + (Acrfpd.T5ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.T5ControledPercentBed.ToString("##.##") + " درصد " : "")
                                            + " - " + (Acrfpd.T5ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.T5ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.AllControledCount > 0 ? "\n حاصل شده از بررسي " + Acrfpd.AllControledCount.ToString("###,###") + " رديف از " + Acrfpd.AllCount.ToString("###,###") + " مورد " : "");
                }
                // With no positive type-5 percentage, only the plain type text is returned.
                return AccountControlType5Str;
            }
        }
        /// <summary>
        /// Same layout, reading the figures numbered 6 from the shared counter.
        /// </summary>
        public string AccountControlType6StrAndNote
        {
            get
            {
                if (Acrfpd.F6percentBed + Acrfpd.F6percentBes + Acrfpd.T6percentBed + Acrfpd.T6percentBes > 0)
                {
                    return AccountControlType6Str + (Acrfpd.F6percentBed + Acrfpd.F6percentBes > 0 ? "\n نسبت اشکال به کل " + (Acrfpd.F6percentBed > 0 ? " بدهکار: " + Acrfpd.F6percentBed.ToString("##.##") + " درصد (" + Acrfpd.F6BedData.ToString("###,###") + ")ريال " : "")
                                                + " - " + (Acrfpd.F6percentBes > 0 ? "بستانکار: " + Acrfpd.F6percentBes.ToString("##.##") + " درصد (" + Acrfpd.F6BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.T6percentBed + Acrfpd.T6percentBes > 0 ? "\n نسبت صحيح به کل " + (Acrfpd.T6percentBed > 0 ? " بدهکار: " + Acrfpd.T6percentBed.ToString("##.##") + " درصد (" + Acrfpd.T6BedData.ToString("###,###") + ")ريال " : "")
                                            + " - " + (Acrfpd.T6percentBes > 0 ? "بستانکار: " + Acrfpd.T6percentBes.ToString("##.##") + " درصد (" + Acrfpd.T6BesData.ToString("###,###") + ")ريال " : "") : ""
                    ) + (Acrfpd.F6ControledPercentBed + Acrfpd.F6ControledPercentBes > 0 ? "\n نسبت اشکال به بررسي شده " + (Acrfpd.F6ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.F6ControledPercentBed.ToString("##.##") + " درصد " : "")
                                                + " - " + (Acrfpd.F6ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.F6ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.T6ControledPercentBed + Acrfpd.T6ControledPercentBes > 0 ? "\n نسبت صحيح به بررسي شده " + (Acrfpd.T6ControledPercentBed > 0 ? " بدهکار: " + Acrfpd.T6ControledPercentBed.ToString("##.##") + " درصد " : "")
                                            + " - " + (Acrfpd.T6ControledPercentBes > 0 ? "بستانکار: " + Acrfpd.T6ControledPercentBes.ToString("##.##") + " درصد " : "") : ""
                    ) + (Acrfpd.AllControledCount > 0 ? "\n حاصل شده از بررسي " + Acrfpd.AllControledCount.ToString("###,###") + " رديف از " +Acrfpd.AllCount.ToString("###,###") + " مورد " : "");
                }
                // With no positive type-6 percentage, only the plain type text is returned.
                return AccountControlType6Str;
            }
        }
        #endregion
        /// <summary>
        /// Protected, so outside this class and its subclasses rows come only from LoadFrom, which
        /// wires in the shared counter.
        /// </summary>
        protected AccountControlRowForPrint() { }
        /// <summary>
        /// Builds a summary row from a source row. It keeps the account and year data that Combine
        /// brings over and resets every entry-specific field, so that the caller only has to set
        /// bed or bes.
        /// </summary>
        private static AccountControlRowForPrint GetForLastRowOfPrintingReport(AccountControlRows baseFromRow)
        {
            AccountControlRowForPrint ac = new AccountControlRowForPrint();
            ac.Combine(baseFromRow);
            // All six result types are set to NotCheck, so the summary row carries none of the
            // source row's check results.
            ac.ResultType1 = ResultType.NotCheck;
            ac.ResultType2 = ResultType.NotCheck;
            ac.ResultType3 = ResultType.NotCheck;
            ac.ResultType4 = ResultType.NotCheck;
            ac.ResultType5 = ResultType.NotCheck;
            ac.ResultType6 = ResultType.NotCheck;
            // The date, document number, amounts and rate are cleared, so nothing of the template
            // row's own entry shows in the summary.
            ac.date = HSDate.DefaultDateTimeForAPP;
            ac.docNo = 0;
            ac.bed = 0;
            ac.bes = 0;
            ac.nBed = 0;
            ac.nBes = 0;
            // The currency label is fixed to rial, because the remainder amounts are totals rather
            // than amounts from one entry.
            ac.mName = "ريال";
            ac.mRate = 0;
            // A rowNum of -1 marks this row as not taken from the input.
            ac.rowNum = -1;
            return ac;
        }
        /// <summary>
        /// Returns the printable rows followed by any remainder rows. It throws on null or empty
        /// input, so callers must handle an empty result themselves.
        /// </summary>
        static public List<AccountControlRowForPrint> LoadFrom(List<AccountControlRows> data)
        {
            // Throws a plain Exception whose message says there is no result to show.
            if (data == null || data.Count < 1) { throw new Exception("نتيجه\u200Fاي براي نمايش وجود ندارد"); } 
            AccountControlRowForPrintCounterData ac = new AccountControlRowForPrintCounterData();
            List<AccountControlRowForPrint> acrfp = new List<AccountControlRowForPrint>();
            AccountControlRowForPrint acrfpTem;
            foreach (AccountControlRows acr in data)
            {
                // Every row is counted, whether it is shown or not, so the totals cover the full
                // input.
                ac.AddRow(acr);
                // Only rows flagged MustShowOnPrint become report rows; the others contribute only
                // to the totals.
                if (acr.MustShowOnPrint)
                {
                    acrfpTem = new AccountControlRowForPrint();
                    acrfpTem.Combine(acr);
                    // All printed rows share one counter. Because the getters read it later, a row
                    // added early still shows the final totals.
                    acrfpTem.acrfpd = ac;
                    // The source row's Detail becomes the printed description.
                    acrfpTem.ReportRowDetail = acr.Detail;
                    acrfp.Add(acrfpTem);
                }
            }
            //************************************************** آخرين رديف ساخته مي‏شود
            if (acrfp.Count != data.Count)
            {
                double dif;
                // For example, a debit total of 1000 with 750 audited gives 250, which prints as a
                // row with bed 250 at 25 percent. A dif of zero or less adds no row.
                dif = ac.AllBedData - ac.AllControledBedData;
                if (dif > 0)
                {
                    // data[0] only serves as the template for account fields; empty input was
                    // already rejected at the top.
                    AccountControlRowForPrint acrfp9 = GetForLastRowOfPrintingReport(data[0]);
                    // The summary row gets the shared counter too, so its NotControledBedPercent
                    // reflects the full totals.
                    acrfp9.acrfpd = ac;
                    acrfp9.bed = dif;
                    // The counts come from the debit-side counters; for example, 40 audited out of
                    // 100 debit rows prints as 60 items out of 100 rows.
                    acrfp9.ReportRowDetail = "ساير اقلام بدهکار حسابرسي نشده (" + acrfp9.NotControledBedPercent.ToString("###.##") + " درصد)ا" + Environment.NewLine + " معادل " + (ac.AllCountBed - ac.AllControldCountBed).ToString("###,###") + " مورد از " + ac.AllCountBed.ToString("###,###") + " رديف";
                    acrfp.Add(acrfp9);
                }
                // The same steps are applied to the credit side, independently of whether a debit
                // row was added.
                dif = ac.AllBesData - ac.AllControledBesData;
                if (dif > 0)
                {
                    AccountControlRowForPrint acrfp10 = GetForLastRowOfPrintingReport(data[0]);
                    acrfp10.acrfpd = ac;
                    acrfp10.bes = dif;
                    // The credit text uses the credit-side counts and NotControledBesPercent.
                    acrfp10.ReportRowDetail = "ساير اقلام بستانکار حسابرسي نشده (" + acrfp10.NotControledBesPercent.ToString("###.##") + " درصد)ا" + Environment.NewLine + " معادل " + (ac.AllCountBes - ac.AllControldCountBes).ToString("###,###") + " مورد از " + ac.AllCountBes.ToString("###,###") + " رديف";
                    acrfp.Add(acrfp10);
                }
            }
            // Shown rows come first in input order, then the debit remainder, then the credit
            // remainder.
            return acrfp;
        }
    }
}

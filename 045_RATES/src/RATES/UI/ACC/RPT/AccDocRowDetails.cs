/*
 * Wraps one accounting document row (dRow) for a printed report and exposes flat string and number
 * properties that read through to the row, its document and related lookups. The NOnly flag, set
 * at construction, switches amounts, codes, names, document numbers and titles between the N-side
 * values (NBed, NBes, Code2/Name2, the CodeNTrz lookup) and the combined or primary ones. Several
 * values are fetched lazily and kept in fields: the account hierarchy through SetAccCodes, the
 * CodeNTrz result, the row detail text and the signature blocks. CompareTo orders rows either by
 * row number alone or by a debit/credit group key plus account codes. SetReportRowNum then numbers
 * a list in its current order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TELVEVIO.DATA.Types;

using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.CRDT;
using RATES.BL.ORG;

namespace RATES.UI.ACC.RPT
{
    /// <summary>
    /// Serializable so report data sources can copy instances, and IComparable so a list of rows
    /// can be sorted with CompareTo before SetReportRowNum numbers it.
    /// </summary>
    [Serializable]
    public class AccDocRowDetails : IComparable
    {
        #region BedBesType
        /// <summary>
        /// Classifies a row by which amount columns are non-zero. BedORBesType picks the value and
        /// BedORBesTypeNum exposes it as a byte. GrupeData treats the first two values and
        /// IsBedAndNBed as the debit group and all others as the credit group.
        /// </summary>
        public enum BedBesType : byte
        {
            IsBed = 1,
            ISNBed = 2,
            ISBes = 3,
            ISNBes = 4,
            IsBedAndNBed = 5,
            IsBesAndNBes = 6,
        }
        #endregion

        /// <summary>
        /// Shared by every instance and read by T2NameSet, so assigning it changes the placeholder
        /// for all rows.
        /// </summary>
        public static string EmptyT2Text = " - ";
        /// <summary>
        /// Set from the constructor; when true, RowDetail appends the T1 line even if NOnly is
        /// false.
        /// </summary>
        private bool IsT = false;
        /// <summary>
        /// Passed as the last key of CodeConvert.LoadCodeConvert in AccTCode and AccTName.
        /// </summary>
        private int CodingMetadataId;

        /// <summary>
        /// Loaded once per instance in the constructor. When it is non-null, Sign02 to Sign07 take
        /// titles and names from it; when it is null, they fall back to fixed labels.
        /// </summary>
        private RATES.BL.Acc.SignCreator signs;

        private string DocT3NameForDocTitle = "";
        /// <summary>
        /// When true, CompareTo compares RowNum only and GrupeData returns an empty string.
        /// </summary>
        private bool sortByUserImportedRowNum;

        private RATES.BL.Acc.AccDocRow dRow;

        private string EXId;

        /// <summary>
        /// Mode switch read by most public properties. True selects the N-side amounts,
        /// Code2/Name2, the CodeNTrz lookup, NDocNoStr and the N-specific titles.
        /// </summary>
        private bool NOnly;

        /// <summary>
        /// Stays 0 until SetReportRowNum assigns it.
        /// </summary>
        private int reportRowNum;

        private RATES.BL.Acc.AccCode _AccMoein;
        private RATES.BL.Acc.AccCode _AccKoll;
        private RATES.BL.Acc.AccCode _AccGroup;
        private RATES.BL.Acc.T1 _T1;
        private RATES.BL.ORG.T3 _T3;
        private RATES.BL.Acc.Project _Proj;
        /// <summary>
        /// Parent chain returned by AccCode.GetParentLists: index 0 is the group, 1 the Koll and 2
        /// the Moein level.
        /// </summary>
        private List<AccCode> _data; 


        /// <summary>
        /// This default is always replaced by the constructor argument.
        /// </summary>
        private byte ActiveYear = 88;

        /// <summary>
        /// An empty string means "not built yet", so RowDetail rebuilds it on every read when the
        /// built text itself is empty.
        /// </summary>
        private string _RowDetail = "";

        /// <summary>
        /// Cached result of the CodeNTrz() method. It stays null if the lookup fails or returns
        /// nothing.
        /// </summary>
        private CodeNTrz _CodeNTrz;

        /// <summary>
        /// Holds "0" until SetReportRowNum sets it to the document id.
        /// </summary>
        private string bc1 = "0";

        /// <summary>
        /// DocT3NameForDocTitle is trimmed immediately, so passing null throws here. The signature
        /// set is looked up from the logged-in client's T3 id, once for each row object created.
        /// </summary>
        public AccDocRowDetails(RATES.BL.Acc.AccDocRow dRow, string EXId, string DocT3NameForDocTitle, bool NOnly, byte ActiveYear
            , bool sortByUserImportedRowNum, bool IsT, int MId)
        {
            this.dRow = dRow;
            this.EXId = EXId;
            this.DocT3NameForDocTitle = DocT3NameForDocTitle.Trim();
            this.NOnly = NOnly;
            this.ActiveYear = ActiveYear;
            this.sortByUserImportedRowNum = sortByUserImportedRowNum;
            this.CodingMetadataId = MId;
            this.IsT = IsT;


            // Sign02 to Sign07 test this field for null to choose between configured signatures
            // and fallback labels.
            this.signs = RATES.BL.Acc.SignCreator.LoadSignature(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
        }

        /// <summary>
        /// Looks up the equivalent code by row code, debit/credit flags, doc type, year kind and
        /// credit source. Zero matches gives the local code plus a "no equivalent code" note, one
        /// or more gives the first match's TCode.
        /// </summary>
        public string AccTCode
        {
            // The debit and credit flags come from the Bed and Bes properties, so in NOnly mode
            // they reflect only NBed and NBes.
            get
            {
                string s = "";
                int codeyear = 0;
                int credityear = 0;
                byte IsBed = 0;
                byte NIsBed = 0;
                if (this.Bed > 0)
                    IsBed = 1;
                if (this.Bes > 0)
                    NIsBed = 1;

                // T2_DCode is also empty when the row has no T2, so a row without T2 uses codeyear
                // 2 and credityear 0.
                if (T2_DCode == "")
                {
                    codeyear = 2;
                    credityear = 0;
                }
                else
                {
                    // CreditSourceCode must parse as an int and YearCode as a byte; otherwise
                    // Convert throws out of this getter. With ActiveYear 88, a YearCode of "88"
                    // gives codeyear 0 and "87" gives codeyear 1.
                    credityear = System.Convert.ToInt32(this.T2.CreditSourceCode);
                    if (this.ActiveYear == System.Convert.ToByte(this.T2_DCode))
                        codeyear = 0;
                    else
                        codeyear = 1;
                }

                // CodeCode must parse as an int. The doc type is cast to BaseEnum to obtain its
                // numeric Code for the lookup key.
                List<CodeConvert> CConvers = CodeConvert.LoadCodeConvert(System.Convert.ToInt32(this.dRow.CodeCode), 
                    IsBed, NIsBed, ((BaseEnum)this.dRow.Doc.DocType).Code, codeyear, credityear, this.CodingMetadataId);
                // The fallback message uses AccJCode, so in NOnly mode it shows the CodeNTrz code
                // instead of the row's local code.
                if (CConvers.Count() == 0)
                    s = AccJCode + ": کد معادل وجود ندارد";
                if (CConvers.Count() == 1)
                    s = CConvers[0].TCode.ToString();
                if (CConvers.Count() > 1)
                    s = CConvers[0].TCode.ToString();

                return s;
            }
        }
        /// <summary>
        /// Same lookup and the same match rule as AccTCode, returning TName; any
        /// change to the key or the match rule must be made in both getters.
        /// </summary>
        public string AccTName
        {
            // Builds the same key as AccTCode from Bed, Bes, T2_DCode and CreditSourceCode, so the
            // same parse failures apply. The no-match fallback prefixes AccJName instead of
            // AccJCode.
            get
            {
                string s = "";
                int codeyear = 0;
                int credityear = 0;
                byte IsBed = 0;
                byte NIsBed = 0;
                if (this.Bed > 0)
                    IsBed = 1;
                if (this.Bes > 0)
                    NIsBed = 1;

                if (T2_DCode == "")
                {
                    codeyear = 2;
                    credityear = 0;
                }
                else
                {
                    credityear = System.Convert.ToInt32(this.T2.CreditSourceCode);
                    if (this.ActiveYear == System.Convert.ToByte(this.T2_DCode))
                        codeyear = 0;
                    else
                        codeyear = 1;
                }

                List<CodeConvert> CConvers = CodeConvert.LoadCodeConvert(System.Convert.ToInt32(this.dRow.CodeCode), IsBed, 
                    NIsBed, ((BaseEnum)this.dRow.Doc.DocType).Code, codeyear, credityear, this.CodingMetadataId);
                if (CConvers.Count() == 0)
                    s = AccJName + ": کد معادل وجود ندارد";
                if (CConvers.Count() == 1)
                    s = CConvers[0].TName.ToString();
                if (CConvers.Count() > 1)
                    s = CConvers[0].TName.ToString();

                return s;
            }
        }

        /// <summary>
        /// Reports can read this as a document key. It holds "0" until SetReportRowNum copies DocId
        /// into it.
        /// </summary>
        public string Bc1
        {
            get
            {
                return bc1;
            }
            set
            {
                if (this.bc1 == value)
                    return;
                bc1 = value;
            }
        }     

        /// <summary>
        /// Fills the Moein, Koll and group fields together from one GetParentLists call. If the
        /// list has fewer than three entries, the missing levels stay null, and their getters call
        /// this method again on every read.
        /// </summary>
        private void SetAccCodes()
        {
            RATES.BL.Acc.AccCode NAC = null;
            if (this.AccCodeData != null)
                NAC = this.AccCodeData;
            else
                NAC = dRow.ACCCode;

            // از آنجائیکه این متد می بایست همه کدینگهای حساب را مطابق با کنترل قدیم و نو نمایش دهد از این متد استفاده شده است
            this._data = RATES.BL.Acc.AccCode.GetParentLists( NAC);
            // Each index is guarded, so a short or empty parent list leaves the later fields null
            // instead of throwing.
            if (this._data.Count > 0)
                this._AccGroup = this._data[0];
            if (this._data.Count > 1)
                this._AccKoll = this._data[1];
            if (this._data.Count > 2)
                this._AccMoein = this._data[2];
        }
        /// <summary>
        /// Maps an empty name to the shared EmptyT2Text placeholder and returns any other name
        /// unchanged.
        /// </summary>
        private string T2NameSet(string name)
        {
            if (name == "")
                return EmptyT2Text;
            else
                return name;
        }

        #region IComparable

        /// <summary>
        /// Any object that is not an AccDocRowDetails, including null, sorts as greater than this
        /// one, because the method returns -1.
        /// </summary>
        public int CompareTo(object obj)
        {

            AccDocRowDetails dObj = obj as AccDocRowDetails;
            if (dObj == null)
                return -1;

            int x = 0;
            if (this.sortByUserImportedRowNum)
            {
                return this.RowNum.CompareTo(dObj.RowNum);
            }
            // The key is the group prefix plus Koll code from GrupeData, followed by AccJCode,
            // compared as strings. For example, a debit row with Koll "12" and code "345" gives
            // "012345", and a credit row with the same codes gives "112345", so debit rows come
            // first. Equal keys fall back to RowNum.
            x = (this.GrupeData + this.AccJCode).CompareTo(dObj.GrupeData + dObj.AccJCode);
            if (x == 0)
            {
                return this.RowNum.CompareTo(dObj.RowNum);
            }
            else
            {
                return x;
            }
        }

        #endregion

        /// <summary>
        /// Numbers rows 1, 2, 3 and so on in the list's current order, so sorting the list first
        /// makes the numbers follow CompareTo. It also copies each row's DocId into Bc1.
        /// </summary>
        public static void SetReportRowNum(ref List<AccDocRowDetails> data)
        {
            int rn = 0;
            foreach (AccDocRowDetails dd in data)
            {
                rn++;
                dd.reportRowNum = rn;
                dd.Bc1 = dd.DocId.ToString();
            }
        }

        #region internal properties ************************************************************
        /// <summary>
        /// Reads dRow.T2 on every access without caching. The T2_* properties below return an empty
        /// string when it is null.
        /// </summary>
        private RATES.BL.CRDT.T2 T2
        {
            get { return dRow.T2; }
        }
        /// <summary>
        /// Always returns dRow.ACCCode directly, so both branches of SetAccCodes end up with the
        /// same object.
        /// </summary>
        private RATES.BL.Acc.AccCode AccCodeData
        {
            get { return dRow.ACCCode; }
        }        
        /// <summary>
        /// Lazy accessor. A null field triggers SetAccCodes, which also fills the Koll and group
        /// fields.
        /// </summary>
        private RATES.BL.Acc.AccCode AccMoein
        {
            get
            {
                if (this._AccMoein == null)
                    SetAccCodes();
                return this._AccMoein;
            }
        }
        private RATES.BL.Acc.AccCode AccKoll
        {
            get
            {
                if (this._AccKoll == null)
                    SetAccCodes();
                return this._AccKoll;
            }
        }
        private RATES.BL.Acc.AccCode AccGroup
        {
            get
            {
                if (this._AccGroup == null)
                    SetAccCodes();
                return this._AccGroup;
            }
        }
        /// <summary>
        /// Unlike T3 and Proj, this is re-read from dRow on every access, and the field is only
        /// overwritten.
        /// </summary>
        private RATES.BL.Acc.T1 T1
        {
            get
            {
                this._T1 = this.dRow.T1;
                return this._T1;
            }
        }
        /// <summary>
        /// Cached after the first non-null read; a null result is fetched again on the next access.
        /// </summary>
        private RATES.BL.ORG.T3 T3
        {
            get
            {
                if (this._T3 == null)
                    this._T3 = this.dRow.T3;
                return this._T3;
            }
        }
        private RATES.BL.Acc.Project Proj
        {
            get
            {
                if (this._Proj == null)
                    this._Proj = this.dRow.Project;
                return this._Proj;
            }
        }

        /// <summary>
        /// Checks are ordered so that debit columns win. A row with both Bed and Bes set counts as
        /// IsBed. A row with all four amounts zero falls through to ISNBes.
        /// </summary>
        private BedBesType BedORBesType
        {
            get
            {
                if (dRow.Bed > 0 && dRow.NBed > 0)
                    return BedBesType.IsBedAndNBed;
                if (dRow.Bed > 0)
                    return BedBesType.IsBed;
                if (dRow.NBed > 0)
                    return BedBesType.ISNBed;
                if (dRow.Bes > 0 && dRow.NBes > 0)
                    return BedBesType.IsBesAndNBes;
                if (dRow.Bes > 0)
                    return BedBesType.ISBes;
                return BedBesType.ISNBes;
            }
        }

        #endregion

        #region public properties ************************************************************
        public int ReportRowNum
        {
            get
            {
                return this.reportRowNum;
            }
        }
        public string T2_Code
        {
            get
            {
                if (this.T2 == null)
                    return "";
                return this.T2.Code;
            }
        }
        /// <summary>
        /// If ControlCode is 0, the T2 id is shown with an "S" prefix. For example, Id 42 and Code
        /// "A1" give "S42 -- A1"; ControlCode 7 gives "7 -- A1".
        /// </summary>
        public string T2_CodeWithControlCodeOrId
        {
            get
            {
                if (this.T2 == null)
                    return "";
                if (this.T2.ControlCode == 0)
                    return string.Format("S{0} -- {1}", this.T2.Id, this.T2.Code);
                return string.Format("{0} -- {1}", this.T2.ControlCode, this.T2.Code);
            }
        }
        public string T2_Name
        {
            get
            {
                if (this.T2 == null)
                    return "";
                return this.T2.Name;
            }
        }

        public string T2_MCode
        {
            get
            {
                if (this.T2 == null)
                    return "";
                return this.T2.CreditSourceCode;
            }
        }
        public string T2_MName
        {
            get
            {
                if (this.T2 == null)
                    return "";
                return this.T2.CreditSourceName;
            }
        }
        public string T2_DCode
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.YearCode;
                return "";
            }
        }
        public string T2_DName
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.YearName;
                return "";
            }
        }
        public string T2_RCode
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.CreditRowCode;
                return "";
            }
        }
        public string T2_RName
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.CreditRowName;
                return "";
            }
        }
        public string T2_BCode
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.CreditProgramCode;
                return "";
            }
        }
        public string T2_BName
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.CreditProgramName;
                return "";
            }
        }
        public string T2_RHCode
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.CreditRowHCode;
                return "";
            }
        }
        public string T2_RHName
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.CreditRowHName;
                return "";
            }
        }
        /// <summary>
        /// T2FCode is formatted with ToString, unlike the other T2 code properties, which are
        /// returned as stored.
        /// </summary>
        public string T2_FCode
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.T2FCode.ToString();
                return "";
            }
        }
        public string T2_FName
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.T2FName;
                return "";
            }
        }
        public string T2_AZCode
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.CreditAZCode;
                return "";
            }
        }
        public string T2_AZName
        {
            get
            {
                if (this.T2 != null)
                    return this.T2.CreditAZName;
                return "";
            }
        }
        public string T2ID
        {
            get
            {
                if (this.T2 == null)
                    return "";
                return this.T2.Id.ToString();
            }
        }
        /// <summary>
        /// Same choice as T2_CodeWithControlCodeOrId, but without the code part, and with a space
        /// after "S": Id 42 gives "S 42".
        /// </summary>
        public string T2ControlOrId
        {
            get
            {
                if (this.T2 == null)
                    return "";
                if (this.T2.ControlCode == 0)
                    return "S " + this.T2.Id.ToString();
                return this.T2.ControlCode.ToString();
            }
        }


        #region Code and Name Of CreditSource
        /// <summary>
        /// Computes the CodeNTrz lookup at most once while it succeeds. The two calls differ only
        /// in the boolean argument, which is true just for Initial_AllOther documents. Any
        /// exception is swallowed and leaves the field null, so callers must handle null, and the
        /// next call retries.
        /// </summary>
        private RATES.BL.Acc.CodeNTrz CodeNTrz()
        {
            try
            {
                if (this._CodeNTrz == null)
                {

                    if ((BaseEnum)this.dRow.Doc.DocType == (BaseEnum)RATES.BL.Acc.DocTypes.Initial_AllOther)
                        this._CodeNTrz = RATES.BL.Acc.CodeNTrz.FindandConvert(AccCodeData, this.ActiveYear, this.dRow.NBes, this.dRow.ISPrePay, this.dRow.ISTempPey, true, this.dRow.T2);
                    else
                        this._CodeNTrz = RATES.BL.Acc.CodeNTrz.FindandConvert(AccCodeData, this.ActiveYear, this.dRow.NBes, this.dRow.ISPrePay, this.dRow.ISTempPey, false, this.dRow.T2);
                }
            }
            catch
            {
            }

            return this._CodeNTrz;
        }
        /// <summary>
        /// In NOnly mode the code comes from the CodeNTrz lookup, or is empty if that failed.
        /// Otherwise it is the account's Code1, or the row's raw CodeCode when the row has no
        /// AccCode.
        /// </summary>
        public string AccJCode
        {
            get
            {
                string s = "";
                if (this.NOnly)
                {
                    if (CodeNTrz() == null)
                        s = "";
                    else
                        s = CodeNTrz().FullTRZCode;
                }
                else
                {
                    if (this.AccCodeData == null)
                        s = dRow.CodeCode;
                    else
                        s = this.AccCodeData.Code1;
                }
                return s;
            }
        }
        /// <summary>
        /// The Moein, Koll and group code and name properties share one rule: empty when that level
        /// is missing, Code2/Name2 in NOnly mode, Code1/Name1 otherwise.
        /// </summary>
        public string AccMCode
        {
            get
            {
                if (this.AccMoein == null)
                    return "";
                if (this.NOnly)
                    return this.AccMoein.Code2;
                else
                    return this.AccMoein.Code1;
            }
        }
        public string AccKCode
        {
            get
            {
                if (this.AccKoll == null)
                    return "";
                if (this.NOnly)
                    return this.AccKoll.Code2;
                else
                    return this.AccKoll.Code1;
            }
        }
        public string AccGCode
        {
            get
            {
                if (this.AccGroup == null)
                    return "";
                if (this.NOnly)
                    return this.AccGroup.Code2;
                else
                    return this.AccGroup.Code1;
            }
        }

        /// <summary>
        /// Mirrors AccJCode. The CodeNTrz name applies in NOnly mode; otherwise the account's Name1
        /// is used, or dRow.CodeName when the row has no AccCode.
        /// </summary>
        public string AccJName
        {
            get
            {
                if (this.NOnly)
                {
                    if (CodeNTrz() == null)
                        return "";
                    return CodeNTrz().Name;
                }
                else
                {
                    if (this.AccCodeData == null)
                        return this.dRow.CodeName;
                    else
                        return this.AccCodeData.Name1;
                }

            }
        }
        public string AccMName
        {
            get
            {
                if (this.AccMoein == null)
                    return "";
                if (this.NOnly)
                    return this.AccMoein.Name2;
                else
                    return this.AccMoein.Name1;
            }
        }
        public string AccKName
        {
            get
            {
                if (this.AccKoll == null)
                    return "";
                if (this.NOnly)
                    return this.AccKoll.Name2;
                else
                    return this.AccKoll.Name1;
            }
        }
        public string AccGName
        {
            get
            {
                if (this.AccGroup == null)
                    return "";
                if (this.NOnly)
                    return this.AccGroup.Name2;
                else
                    return this.AccGroup.Name1;
            }
        }

        #endregion
        /// <summary>
        /// In NOnly mode only the detailed name is shown. Otherwise the Moein name and the detailed
        /// name are joined with " &gt;&gt; ", matching the column heading from GroupTitle2.
        /// </summary>
        public string AccCodeMoPlusJMoName
        {
            get
            {
                if (this.NOnly)
                    return this.AccJName;
                else
                    return this.AccMName + "  >>  " + this.AccJName;
            }
        }
        /// <summary>
        /// Column headings that switch with NOnly so they match AccCodeMoPlusJMoName and the Koll
        /// column. GroupTitle0 is empty in NOnly mode.
        /// </summary>
        public string GroupTitle2
        {
            get
            {
                if (this.NOnly)
                    return "نام حساب";
                else
                    return "(نام حساب  (معين  >>  جزء معين";
            }
        }
        public string GroupTitle0
        {
            get
            {
                if (this.NOnly)
                    return "";
                else
                    return "كد كل";
            }
        }
        public string T1Code
        {
            get
            {
                if (this.T1 == null)
                    return "";
                return this.T1.Code;
            }
        }
        public string T1Name
        {
            get
            {
                if (this.T1 == null)
                    return "";
                return this.T1.Name;
            }
        }
        public string T3Code
        {
            get
            {
                if (this.T3 == null)
                    return "";
                return this.T3.Code;
            }
        }
        public string T3Name
        {
            get
            {
                if (this.T3 == null)
                    return "";
                return this.T3.Name;
            }
        }
        public string MHCode
        {
            get
            {
                return this.dRow.CCCode;
            }
        }
        public string MHName
        {
            get
            {
                return this.dRow.CCName;
            }
        }
        /// <summary>
        /// Prefers T1Code and falls back to the row's CCCode when T1Code is empty. MHORT1 tests the
        /// same condition to choose its label.
        /// </summary>
        public string MHOrT1Code
        {
            get
            {
                if (T1Code != "")
                    return T1Code;
                return MHCode;
            }
        }
        /// <summary>
        /// Tests T1Name independently of MHOrT1Code. A row with a T1 code but an empty T1 name
        /// therefore shows the T1 code next to the CCName.
        /// </summary>
        public string MHOrT1Name
        {
            get
            {
                if (this.T1Name != "")
                    return this.T1Name;
                return this.MHName;
            }
        }
        public string ProjCode
        {
            get
            {
                if (this.Proj == null)
                    return "";
                return this.Proj.Code;
            }
        }
        public string ProjName
        {
            get
            {
                if (this.Proj == null)
                    return "";
                return this.Proj.Name;
            }
        }
        /// <summary>
        /// NOnly returns just NBed; otherwise the two debit columns are summed, so Bed 100 and NBed
        /// 50 give 150. The same rule applies to Bes. AccTCode and AccTName use both values as
        /// flags.
        /// </summary>
        public double Bed
        {
            get
            {
                if (this.NOnly)
                    return this.dRow.NBed;
                else
                    return this.dRow.Bed + this.dRow.NBed;
            }
        }
        public double Bes
        {
            get
            {
                if (this.NOnly)
                    return this.dRow.NBes;
                else
                    return this.dRow.Bes + this.dRow.NBes;
            }
        }

        #region Doc properties ***********************************************************************

        public string DocT3Code
        {
            get
            {
                return this.dRow.Doc.DocT3Code;
            }
        }
        public string DocT3Name
        {
            get
            {
                return this.dRow.Doc.DocT3Name;
            }
        }
        /// <summary>
        /// Empty when the document's T3Id equals T3IdOrg. If that comparison throws, the exception
        /// is ignored and the name and code are shown.
        /// </summary>
        public string DocT3CodeName
        {
            get
            {
                try
                {
                    if (this.dRow.Doc.T3Id == this.dRow.Doc.T3IdOrg)
                        return "";
                }
                catch { }
                return this.DocT3Name + "    " + this.DocT3Code;
            }
        }
        public string DocDetail
        {
            get
            {
                return this.dRow.Doc.Detail;
            }
        }
        /// <summary>
        /// Built once and cached while the result is non-empty. The row detail is trimmed first.
        /// Cheque number and date, then document reference and row date, are each added on their
        /// own line only for accounts with HasCheck, and each group is skipped when all its parts
        /// are empty.
        /// </summary>
        public string RowDetail
        {
            get
            {

                lock (_RowDetail)
                {
                    if (this._RowDetail == "")
                    {
                        string s = dRow.Detail.Trim();
                        if (this.AccCodeData != null && this.AccCodeData.HasCheck)
                        {
                            string s1 = "";
                            if (!String.IsNullOrEmpty(this.dRow.ChekNo) && this.dRow.ChekNo.Trim() != "")
                                s1 = s1 + "  شماره چك: " + this.dRow.ChekNo;
                            String CheckDate = this.dRow.CheckDateHSStr;
                            if (CheckDate != "")
                                s1 = s1 + "    تاريخ چك: " + CheckDate;
                            if (s1 != "")
                            {
                                // The newline is added only when earlier text exists, so a blank
                                // row detail does not start with an empty line.
                                if (s != "")
                                    s = s + System.Environment.NewLine;
                                s = s + s1;
                            }
                            s1 = "";
                            if (this.dRow.Document != "")
                                s1 = s1 + "    مدرك: " + this.dRow.Document;
                            String RowDate = this.dRow.DateHSStr;
                            if (RowDate != "")
                                s1 = s1 + "  تاريخ: " + RowDate;
                            if (s1 != "")
                            {
                                if (s != "")
                                    s = s + System.Environment.NewLine;
                                s = s + s1;
                            }
                        }

                        // The T1 line is prefixed with a newline unconditionally, so a row whose
                        // other detail is empty starts with a blank line.
                        if (this.NOnly == true || this.IsT == true)
                        {
                            if (dRow.T1Code != "")
                                s = s + System.Environment.NewLine +
                                    "تفصيل 1: " + dRow.T1Code + " : " + dRow.T1Name;
                        }


                        this._RowDetail = s;
                    }
                }
                return this._RowDetail;
            }
        }
        public string DocDate
        {
            get
            {
                return this.dRow.Doc.Date;
            }
        }
        public string DocUserDate
        {
            get
            {
                return this.dRow.Doc.UserDate;
            }
        }
        /// <summary>
        /// NOnly mode uses the document's N-number string; otherwise its normal number string is
        /// used.
        /// </summary>
        public string DocNo
        {
            get
            {
                if (this.NOnly)
                    return this.Doc_N_NoReal;
                else
                    return this.Doc_NoReal;
            }
        }
        public string Doc_NoReal
        {
            get
            {
                return this.dRow.Doc.DocNoStr;
            }
        }
        public string Doc_N_NoReal
        {
            get
            {
                return this.dRow.Doc.NDocNoStr;
            }
        }

        public string DocNoSetad
        {
            get
            {
                return this.dRow.Doc.ControlCode;
            }
        }
        #endregion

        #region row properties ***********************************************************************

        public int RowNum
        {
            get
            {
                return dRow.RowNo;
            }
        }
        public string RowNumStr
        {
            get
            {
                // Zero-padded to at least four characters: row 7 gives "0007", and 12345 stays
                // unchanged.
                return dRow.RowNo.ToString().PadLeft(4, '0');
            }
        }
        #endregion

        public long DocId
        {
            get
            {
                return dRow.Doc.Id;
            }
        }

        public byte BedORBesTypeNum
        {
            get
            {
                return (byte)BedORBesType;
            }
        }

        /// <summary>
        /// Prefixes the Koll code with "0" for the debit group (IsBed, ISNBed, IsBedAndNBed) or "1"
        /// for the credit group, so a string sort in CompareTo puts debit rows first within each
        /// Koll code.
        /// </summary>
        public string GrupeData
        {
            get
            {
                if (this.sortByUserImportedRowNum)
                    return "";
                if (this.BedORBesType == BedBesType.IsBedAndNBed
                    || this.BedORBesType == BedBesType.IsBed
                    || this.BedORBesType == BedBesType.ISNBed)
                    return "0" + this.AccKCode;
                else
                    return "1" + this.AccKCode;
            }
        }
        /// <summary>
        /// Uses the trimmed constructor override when it is non-empty, and otherwise the document's
        /// T3 name. The national id and postal code are appended, each after a tab, only when they
        /// are neither null nor empty.
        /// </summary>
        public string DocTitle1
        {
            get
            {
                if (this.DocT3NameForDocTitle == "")
                    return dRow.Doc.DocT3Name +
                        (dRow.Doc.DocT3.NationalId == "" || dRow.Doc.DocT3.NationalId == null ? "" : ("\tشناسه‌ملي:" + dRow.Doc.DocT3.NationalId)) +
                        (dRow.Doc.DocT3.PostalCode == "" || dRow.Doc.DocT3.PostalCode == null ? "" : ("\tکدپستي:" + dRow.Doc.DocT3.PostalCode));
                else
                    return this.DocT3NameForDocTitle +
                        (dRow.Doc.DocT3.NationalId == "" || dRow.Doc.DocT3.NationalId == null ? "" : ("\tشناسه‌ملي:" + dRow.Doc.DocT3.NationalId)) +
                        (dRow.Doc.DocT3.PostalCode == "" || dRow.Doc.DocT3.PostalCode == null ? "" : ("\tکدپستي:" + dRow.Doc.DocT3.PostalCode));
            }
        }
        public string DocTitle2
        {
            get
            {
                if (this.NOnly)
                    return "سند حسابداري نقدي";
                else
                    return "سند حسابداري";
            }
        }
        /// <summary>
        /// The report id and the document number are separated by a run of 50 spaces.
        /// </summary>
        public string ExtraID
        {
            get
            {
                return "كد شناسايي گزارش: " + this.EXId + "".PadLeft(50,' ') + 
                    "سند شماره: " + dRow.Doc.DocNo.ToString();
            }
        }
        public string NOfAttached
        {
            get
            {
                return dRow.Doc.QuanOfAttached.ToString();
            }
        }
        public string MHORT1
        {
            get
            {
                if (this.T1Code == "")
                    return "م.ه";
                return "ت1";
            }
        }
        public string ExternalId
        {
            get
            {
                // Ids below 1 are treated as absent and give an empty string; otherwise the id is
                // prefixed with "EI:".
                if (this.dRow.Doc.ExternalId < 1)
                    return "";
                return "EI:" + this.dRow.Doc.ExternalId.ToString();
            }
        }
        /// <summary>
        /// A sort or grouping key: the document number string and DocId, each left-padded with
        /// zeros to 7 characters. For example, number "15" and id 302 give "00000150000302". Longer
        /// values are not truncated, so the key length can vary.
        /// </summary>
        public string DocSeparator
        {
            get
            {
                return this.Doc_NoReal.PadLeft(7, '0') + this.DocId.ToString().PadLeft(7, '0');
            }
        }

        public string T2_MPlusRName
        {
            get
            {
                if (this.T2 == null)
                    return "";
                return string.Format("{0} , {1}", this.T2_MName, this.T2.ShortName);
            }
        }
        /// <summary>
        /// Returns a single space, not an empty string, for documents whose T3Id differs from
        /// T3IdOrg or whose type is in the listed set. Otherwise it scans the loaded rows, and the
        /// first HasCheck row with NBes above zero yields the label block. Any exception gives an
        /// empty string.
        /// </summary>
        public string SignOfARecText
        {
            get
            {
                try
                {
                    if (this.dRow.Doc.T3Id != this.dRow.Doc.T3IdOrg ||
                        (BaseEnum)this.dRow.Doc.DocType == (BaseEnum)RATES.BL.Acc.DocTypes.Final ||
                        (BaseEnum)this.dRow.Doc.DocType == (BaseEnum)RATES.BL.Acc.DocTypes.Initial_AllOther ||
                        (BaseEnum)this.dRow.Doc.DocType == (BaseEnum)RATES.BL.Acc.DocTypes.Initial_Asset ||
                        (BaseEnum)this.dRow.Doc.DocType == (BaseEnum)RATES.BL.Acc.DocTypes.Initial_Goods ||
                        (BaseEnum)this.dRow.Doc.DocType == (BaseEnum)RATES.BL.Acc.DocTypes.Profit ||
                        (BaseEnum)this.dRow.Doc.DocType == (BaseEnum)RATES.BL.Acc.DocTypes.Asset ||
                        (BaseEnum)this.dRow.Doc.DocType == (BaseEnum)RATES.BL.Acc.DocTypes.CRDT ||
                        (BaseEnum)this.dRow.Doc.DocType == (BaseEnum)RATES.BL.Acc.DocTypes.STK)
                        return " ";

                    // Only the first matching row matters; the label text does not depend on which
                    // row matched.
                    foreach (RATES.BL.Acc.AccDocRow dr in this.dRow.Doc.RowsLoaded)
                    {
                        // اگر ردیفی نقدی باشد به نام کد نقدی در نظر گرفته می شود که دریافت کننده است
                        if (dr.ACCCode.HasCheck && dr.NBes > 0)
                            return "گيرنده وجه" + Environment.NewLine + "-----------------------------" +
                                Environment.NewLine;
                    }

                    return " ";
                }
                catch
                {
                    return "";
                }
            }
        }

        private string _Sign01;
        /// <summary>
        /// Cached only when non-empty. Documents whose T3Id differs from T3IdOrg get an empty
        /// string and recompute it on every read, and an exception returns an empty string without
        /// caching.
        /// </summary>
        public string Sign01
        {
            get
            {
                if (String.IsNullOrEmpty(this._Sign01))
                {
                    try
                    {
                        if (this.dRow.Doc.T3Id != this.dRow.Doc.T3IdOrg)
                            this._Sign01 = "";
                        else
                            this._Sign01 = "تنظيم‌کننده" + Environment.NewLine + "-----------------------------" + Environment.NewLine
                                + this.dRow.Doc.PrintorName;
                    }
                    catch
                    {
                        return "";
                    }
                }
                return this._Sign01;
            }
        }
        private string _Sign02;
        /// <summary>
        /// Sign02 to Sign07 map to signs.Sign1 to Sign6, shifted by one. Without a loaded signature
        /// set, the label depends on whether T3Id differs from T3IdOrg and on DocT3.ISSetad,
        /// checked in that order.
        /// </summary>
        public string Sign02
        {
            get
            {
                if (String.IsNullOrEmpty(this._Sign02))
                {
                    try
                    {
                        if (this.signs != null)
                            this._Sign02 = signs.Sign1Title + Environment.NewLine + "-----------------------------" + Environment.NewLine + signs.Sign1Name;
                        else if (this.dRow.Doc.T3Id != this.dRow.Doc.T3IdOrg)
                            this._Sign02 = "اداره نظارت و پايش عملکرد" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                        else if (this.dRow.Doc.DocT3.ISSetad)
                            this._Sign02 = "اداره حسابداری منابع و تامين اعتبار" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                        else
                            this._Sign02 = "اعتبارات" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                    }
                    catch
                    {
                        return "";
                    }
                }
                return this._Sign02;
            }
        }
        private string _Sign03;
        public string Sign03
        {
            get
            {
                if (String.IsNullOrEmpty(this._Sign03))
                {
                    try
                    {
                        if (this.signs != null)
                            this._Sign03 = signs.Sign2Title + Environment.NewLine + "-----------------------------" + Environment.NewLine + signs.Sign2Name;
                        else if (this.dRow.Doc.T3Id != this.dRow.Doc.T3IdOrg)
                            this._Sign03 = "اداره حسابداری منابع و تامين اعتبار" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                        else if (this.dRow.Doc.DocT3.ISSetad)
                            this._Sign03 = "اداره نظارت و پايش عملکرد" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                        else
                            this._Sign03 = "رسيدگي" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                    }
                    catch
                    {
                        return "";
                    }
                }
                return this._Sign03;
            }
        }
        private string _Sign04;
        public string Sign04
        {
            get
            {
                if (String.IsNullOrEmpty(this._Sign04))
                {
                    try
                    {
                        if (this.signs != null)
                            this._Sign04 = signs.Sign3Title + Environment.NewLine + "-----------------------------" + Environment.NewLine + signs.Sign3Name;
                        else if (this.dRow.Doc.T3Id != this.dRow.Doc.T3IdOrg || this.dRow.Doc.DocT3.ISSetad)
                            this._Sign04 = "معاون مالي" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                        else
                            this._Sign04 = "رييس امور مالي" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                    }
                    catch
                    {
                        return "";
                    }
                }
                return this._Sign04;
            }
        }
        private string _Sign05;
        public string Sign05
        {
            get
            {
                if (String.IsNullOrEmpty(this._Sign05))
                {
                    try
                    {
                        if (this.signs != null)
                            this._Sign05 = signs.Sign4Title + Environment.NewLine + "-----------------------------" + Environment.NewLine + signs.Sign4Name;
                        else if (this.dRow.Doc.T3Id != this.dRow.Doc.T3IdOrg || this.dRow.Doc.DocT3.ISSetad)
                            this._Sign05 = "مدير امور مالي" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                        else
                            this._Sign05 = "رييس / مدير مرکز" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                    }
                    catch
                    {
                        return "";
                    }
                }
                return this._Sign05;
            }
        }
        private string _Sign06;
        public string Sign06
        {
            get
            {
                if (String.IsNullOrEmpty(this._Sign06))
                {
                    try
                    {
                        if (this.signs != null)
                            this._Sign06 = signs.Sign5Title + Environment.NewLine + "-----------------------------" + Environment.NewLine + signs.Sign5Name;
                        else if (this.dRow.Doc.T3Id != this.dRow.Doc.T3IdOrg || this.dRow.Doc.DocT3.ISSetad)
                            this._Sign06 = "رييس دانشگاه" + Environment.NewLine + "-----------------------------" + Environment.NewLine;
                        else
                            this._Sign06 = SignOfARecText;
                    }
                    catch
                    {
                        return "";
                    }
                }
                return this._Sign06;
            }
        }
        private string _Sign07;
        public string Sign07
        {
            get
            {
                if (String.IsNullOrEmpty(this._Sign07))
                {
                    try
                    {
                        // The fallback is non-empty only for local ISSetad documents, which reuse
                        // SignOfARecText; every other case caches nothing and recomputes on each
                        // read.
                        if (this.signs != null)
                            this._Sign07 = signs.Sign6Title + Environment.NewLine + "-----------------------------" + Environment.NewLine + signs.Sign6Name;
                        else if (this.dRow.Doc.T3Id != this.dRow.Doc.T3IdOrg)
                            this._Sign07 = "";
                        else if (this.dRow.Doc.DocT3.ISSetad)
                            this._Sign07 = SignOfARecText;
                        else
                            this._Sign07 = "";
                    }
                    catch
                    {
                        return "";
                    }
                }
                return this._Sign07;
            }
        }
        #endregion
    }
}

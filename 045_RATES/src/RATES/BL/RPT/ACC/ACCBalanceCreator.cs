/*
 * Holds the filter, grouping and layout options of an accounting balance report. It turns them
 * into a readable conditions text and a report title, and it loads the report rows. Callers set
 * the properties and then call Load. On the server, Load passes every option through GetParams to
 * the stored procedure named by SP_LOAD. Otherwise it hands the call, by method name and with the
 * same arguments, to APSHelper.Execute. Rows loaded on the server are filtered for zero values,
 * grouped by their GroupData key, numbered and given running Bed/Bes totals within each group, and
 * each row keeps a reference back to this instance. Conditions and Title2 keep their text until
 * CleareDataForrefresh clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.DAL.Helper;

namespace RATES.BL.RPT.ACC
{
    /// <summary>
    /// Marked serializable. Load passes this instance itself as an argument to APSHelper.Execute
    /// when not running on the server, and every row loaded on the server stores a reference back
    /// to it in _BalanceCreator.
    /// </summary>
    [Serializable]
    public class ACCBalanceCreator : BASE
    {
        /// <summary>
        /// Prefix of the line that lists the active grouping flags. getStrConditionsDataDivisions
        /// searches the whole text for it to decide between starting that line and appending to the
        /// end of the text.
        /// </summary>
        const string DiviStr = "به تفكيك: ";
        /// <summary>
        /// Stored procedure that Load runs on the server. Its parameter list is built by GetParams,
        /// so the parameter names there must match this procedure.
        /// </summary>
        const string SP_LOAD = "USP_ACC_RPT_Balance";
        /// <summary>
        /// Assigned only by the constructor and may be null. It is exposed read-only through T3 and
        /// handed to the new instance by GetClone.
        /// </summary>
        T3 _T3;
        protected int uT3Id;       
        /// <summary>
        /// Defaults to 3 in the constructor. Title2 maps the values 0 to 4 to a level label and
        /// uses an empty label for any other value.
        /// </summary>
        protected byte clevel;
        protected DateTime fDate;
        protected DateTime tDate;
        protected bool dateIsUserDate;
        protected byte orderType;
        protected byte reportType;
        protected bool showZeroRemain;
        protected string code;
        protected string codeName;
        protected string t1Code;
        protected string t1Name;
        protected string t2M ;
        protected string t2MName;
        protected string t2D;

        protected string t2B ;
        protected string t2BName;

        protected string t2R;
        protected string t2RName;

        protected string t2RH;
        protected string t2RHName;

        protected string t2F;

        protected string t2AZ;
        protected string t2AZName;

        /// <summary>
        /// Uses a field initializer instead of the constructor, so it starts empty. Conditions
        /// lists it only when it is neither empty nor "0".
        /// </summary>
        protected string t2IdCode = "";

        protected string rowT3Code;
        protected string rowT3Name;
        protected string docOrgT3Code;
        protected string docOrgT3Name;
        protected string cCCode;
        protected string cCName;
        protected string unitCode;
        protected string unitName;
        protected string cCGCode;
        protected string cCGName;
        protected string cCMGCode;
        protected string cCMGName;
        protected string pRCode;
        protected string pRName;
        protected string rowDetail;
        protected string docDetail;
        /// <summary>
        /// Both strings start empty and are sent to the stored procedure. GetParams also reads the
        /// length of DocIds, and the DocIds setter never leaves it null.
        /// </summary>
        protected string docTypesStr = "";
        protected string docIds = "";

        protected int fDocNo;
        protected int tDocNo;
        protected string fDocSetadNo;
        protected string tDocSetadNo;
        protected bool nT1;
        protected bool nT2M;
        protected bool nT2D;
        protected bool nT2R;
        protected bool nUnit;
        protected bool nT2;
        protected bool nT2B;
        protected bool nT2RH;
        protected bool nT2AZ;
        protected bool nT2F;
        protected bool nT3;
        protected bool nDT3;
        protected bool nPR;
        protected bool nCCA;
        protected bool nCCF;
        protected bool nCC;
        protected bool nEachRow;
        protected bool nEachDoc;
        /// <summary>
        /// Always holds at least two characters once set through ActYear or the constructor,
        /// because both pad the value on the left with '0'.
        /// </summary>
        protected string actYear;
        /// <summary>
        /// Conditions shows this only when it is greater than 0, prefixed by bedBesInRowType; 0 or
        /// a negative value leaves the condition out of the text.
        /// </summary>
        protected long bedBesInRow;
        protected string bedBesInRowType;
        protected int rowIDForEachRowChild;
        protected bool tafrigh;
        protected bool dafater;
        protected bool nDayBook;
        protected bool nTRZName;
        /// <summary>
        /// Set to -1 by the constructor. Conditions adds its grouping label only when the value is
        /// greater than 0, so 0 and -1 show nothing.
        /// </summary>
        protected short monyId;

        protected bool _IsMonthDocReport;
        protected bool withFinalDocs;
        protected bool _IsMonthDocReportOnMorePages;
        protected bool withoutYear;


        protected bool _ISMErgedT1DetaildMode;
        protected bool _ISMErgedT2DetaildMode;
        protected bool _ISMErgedT3DetaildMode;
        protected bool _ISMErgedT3OnRowDetaildMode;
        

        protected bool _ISMErgedCCDetaildMode;
        protected bool _IsMergedUnitDetaildMode;
        protected bool _IsMergedUnitMode;
        protected bool _ISMErgedPrjDetaildMode;
        protected bool _ISMErgedT2dMode;
        protected bool _DocDocNoIsControlCode;
        protected bool _DocDocNoIsDocId;
        protected bool _ISMErgedT2MDetaildMode;
        protected bool _ISMErgedT2RDetaildMode;
        protected bool _ISMErgedT2BDetaildMode;
        protected byte showNErrorsType;
        protected bool nDocOnly;
        protected bool aNDPreDoc ;
        protected bool preDoc;
        /// <summary>
        /// These flags have inline defaults, and the constructor assigns bedOnly, besOnly and
        /// useUnion the same values again.
        /// </summary>
        protected bool bedOnly = false;
        protected bool besOnly = false;
        protected bool useUnion = true;
        protected bool docFromT3Child = false;
        protected bool noneNDocOnly = false;
        protected bool showWrongRemainOnly = false;
        /// <summary>
        /// Appends one labelled condition line to lstResult. For example, "" with data "101" gives
        /// "label: 101", and a following call with data "5" adds a line break and "label2: 5". When
        /// dataName is empty, only the data is appended, with no colon.
        /// </summary>
        private static string getStrConditionsData(string lstResult, string data, string dataName)
        {
            // Null, empty and the literal "0" all mean "no condition". This lets numeric or
            // default-valued filters drop out of the text without a separate check.
            if (string.IsNullOrEmpty(data) || data == "0")
                return lstResult;

            // A line break is added only when there is already text, so the first condition never
            // starts with an empty line.
            return string.Format("{0}{1}{2}{3}", string.IsNullOrEmpty(lstResult) ? "" : lstResult + Environment.NewLine, dataName
                           , string.IsNullOrEmpty(dataName) ? "" : ": ", data);
        }
        /// <summary>
        /// Adds dataName to the grouping line when IsDivi is true. The first active flag starts a
        /// new line with DiviStr. Every later one is appended with an Arabic comma to the very end
        /// of the whole text, which is the grouping line only when no ordinary condition was added
        /// after it.
        /// </summary>
        private static string getStrConditionsDataDivisions(string lstResult, bool IsDivi, string dataName)
        {
            // Turns a null input into an empty string so the Contains call below cannot fail. A
            // false flag then returns that empty string, not null.
            if (string.IsNullOrEmpty(lstResult))
                lstResult = string.Empty;
            if (!IsDivi)
                return lstResult;

            // Contains looks anywhere in the text, so once any grouping flag has been written, no
            // second DiviStr line is ever started.
            if (lstResult.Contains(DiviStr))
                return string.Format("{0}{1}{2}", lstResult, "، ", dataName);

            return string.Format("{0}{1}{2}", string.IsNullOrEmpty(lstResult) ? string.Empty : lstResult + Environment.NewLine
                            , DiviStr, dataName);
        }


        /// <summary>
        /// Set to the server's real date only in the server branch of Load. Before that it holds
        /// the default DateTime, which is what DtCreatedStr prints.
        /// </summary>
        DateTime dtCreated;
        /// <summary>
        /// A null value means "not built yet". The Title2 getter builds it on demand, and
        /// CleareDataForrefresh resets it to null.
        /// </summary>
        string _Title2;

        /// <summary>
        /// Listed in Conditions under the document-type label. It is not sent to the stored
        /// procedure, which receives DocTypesStr.
        /// </summary>
        internal string doctypeNames = "";

        /// <summary>
        /// Both default to true. Nothing in this class reads them, so their meaning is up to the
        /// code that displays the loaded rows.
        /// </summary>
        private bool _ShowBalance_M_Sum = true;
        private bool _ShowBalance_K_Sum = true;

        /// <summary>
        /// The setters here that compare before assigning behave like a plain assignment. None of
        /// them clears the cached Conditions or Title2 text, so call CleareDataForrefresh after
        /// changing options that those texts depend on.
        /// </summary>
        public int UT3Id
        {
            get { return uT3Id; }
            set { uT3Id = value; }
        }
        public byte Clevel
        {
            get { return clevel; }
            set { clevel = value; }
        }
        public DateTime FDate
        {
            get { return fDate; }
            set { fDate = value; }
        }
        public DateTime TDate
        {
            get { return tDate; }
            set { tDate = value; }
        }
        public bool DateIsUserDate
        {
            get { return dateIsUserDate; }
            set { dateIsUserDate = value; }
        }
        public byte OrderType
        {
            get { return orderType; }
            set
            {
                if (orderType != value)
                    orderType = value;
            }
        }
        public byte ReportType
        {
            get { return reportType; }
            set { if (reportType != value) reportType = value; }
        }
        public bool ShowZeroRemain
        {
            get { return showZeroRemain; }
            set { if (showZeroRemain != value) showZeroRemain = value; }
        }

        public string Code
        {
            get { return code; }
            set { if (code != value) code = value; }
        }
        public string CodeName
        {
            get { return codeName; }
            set { if (codeName != value) codeName = value; }
        }

        public string T1Code
        {
            get { return t1Code; }
            set { if (t1Code != value) t1Code = value; }
        }
        public string T1Name
        {
            get { return t1Name; }
            set { if (t1Name != value) t1Name = value; }
        }

        public string T2M
        {
            get { return t2M; }
            set { 
                if (t2M != value) 
                    t2M = value; 
            }
        }
        public string T2MName
        {
            get { return t2MName; }
            set { if (t2MName != value) t2MName = value; }
        }

        public string T2D
        {
            get { return t2D; }
            set { if (t2D != value) t2D = value; }
        }

        public string T2B
        {
            get { return t2B; }
            set { if (t2B != value) t2B = value; }
        }
        public string T2BName
        {
            get { return t2BName; }
            set { if (t2BName != value) t2BName = value; }
        }

        public string T2R
        {
            get { return t2R; }
            set { if (t2R != value) t2R = value; }
        }
        public string T2RName
        {
            get { return t2RName; }
            set { if (t2RName != value) t2RName = value; }
        }

        public string T2RH
        {
            get { return t2RH; }
            set { if (t2RH != value) t2RH = value; }
        }
        public string T2RHName
        {
            get { return t2RHName; }
            set { if (t2RHName != value) t2RHName = value; }
        }

        public string T2F
        {
            get { return t2F; }
            set { if (t2F != value) t2F = value; }
        }

        public string T2AZ
        {
            get { return t2AZ; }
            set { if (t2AZ != value) t2AZ = value; }
        }
        public string T2AZName
        {
            get { return t2AZName; }
            set { if (t2AZName != value) t2AZName = value; }
        }
        public string T2IdCode
        {
            get { return t2IdCode; }
            set { if (t2IdCode != value) t2IdCode = value; }
        }

        public string RowT3Code
        {
            get { return rowT3Code; }
            set { if (rowT3Code != value) rowT3Code = value; }
        }
        public string RowT3Name
        {
            get { return rowT3Name; }
            set { if (rowT3Name != value) rowT3Name = value; }
        }
        public string DocOrgT3Code
        {
            get { return docOrgT3Code; }
            set { if (docOrgT3Code != value) docOrgT3Code = value; }
        }
        public string DocOrgT3Name
        {
            get { return docOrgT3Name; }
            set { if (docOrgT3Name != value) docOrgT3Name = value; }
        }
        public string CCCode
        {
            get { return cCCode; }
            set { if (cCCode != value) cCCode = value; }
        }
        public string CCName
        {
            get { return cCName; }
            set { if (cCName != value) cCName = value; }
        }
        public string UnitCode
        {
            get { return unitCode; }
            set { if (unitCode != value) unitCode = value; }
        }
        public string UnitName
        {
            get { return unitName; }
            set { if (unitName != value) unitName = value; }
        }
        public string CCGCode
        {
            get { return cCGCode; }
            set { if (cCGCode != value) cCGCode = value; }
        }
        public string CCGName
        {
            get { return cCGName; }
            set { if (cCGName != value) cCGName = value; }
        }

        public string CCMGCode
        {
            get { return cCMGCode; }
            set { if (cCMGCode != value) cCMGCode = value; }
        }
        public string CCMGName
        {
            get { return cCMGName; }
            set { if (cCMGName != value) cCMGName = value; }
        }

        public string PRCode
        {
            get { return pRCode; }
            set { if (pRCode != value) pRCode = value; }
        }
        public string PRName
        {
            get { return pRName; }
            set { if (pRName != value) pRName = value; }
        }
        public string RowDetail
        {
            get { return rowDetail; }
            set { if (rowDetail != value) rowDetail = value; }
        }
        public string DocDetail
        {
            get { return docDetail; }
            set { if (docDetail != value) docDetail = value; }
        }
        public string DocTypesStr
        {
            get { return docTypesStr; }
            set { if (docTypesStr != value) docTypesStr = value; }
        }
        public byte ShowNErrorsType
        {
            get { return showNErrorsType; }
            set { if (showNErrorsType != value) showNErrorsType = value; }
        }
        /// <summary>
        /// Keeps only the characters '*', '_', '-', '%', ',' and the digits 0 to 9, and drops
        /// everything else, spaces included. For example, "12, 3a-4" is stored as "12,3-4".
        /// </summary>
        public string DocIds
        {
            set
            {
                // Null or empty input stores an empty string, never null, so GetParams can always
                // read DocIds.Length.
                if (string.IsNullOrEmpty(value))
                {
                    docIds = string.Empty;
                    return;
                }
                // The previous value is discarded before filtering, so each assignment replaces
                // the list instead of extending it.
                docIds = "";
                // Filters the input by appending each allowed character to docIds in turn.
                value.ToCharArray().ToList().ForEach(x =>
                {
                    if (x == '*' || x == '_' || x == '-' || x == '%' || x == ',' || (x >= '0' && x <= '9'))
                        docIds += x.ToString();
                });
            }
            get { return docIds; }
        }
        public bool DocFromT3Child
        {
            get { return docFromT3Child; }
            set { if (docFromT3Child != value) docFromT3Child = value; }
        }
        public bool NoneNDocOnly
        {
            get { return noneNDocOnly; }
            set
            {
                if (noneNDocOnly == value)
                    return;
                noneNDocOnly = value;
            }
        }
        public bool ShowWrongRemainOnly
        {
            get { return showWrongRemainOnly; }
            set
            {
                if (showWrongRemainOnly == value)
                    return;
                showWrongRemainOnly = value;
            }
        }
        public int FDocNo
        {
            get { return fDocNo; }
            set { if (fDocNo != value) fDocNo = value; }
        }
        public int TDocNo
        {
            get { return tDocNo; }
            set { if (tDocNo != value) tDocNo = value; }
        }
        public string FDocSetadNo
        {
            get { return fDocSetadNo; }
            set { if (fDocSetadNo != value) fDocSetadNo = value; }

        }
        public string TDocSetadNo
        {
            get { return tDocSetadNo; }
            set { if (tDocSetadNo != value) tDocSetadNo = value; }

        }

        public bool NT1
        {
            get { return nT1; }
            set { if (nT1 != value) nT1 = value; }
        }
        public bool NT2M
        {
            get { return nT2M; }
            set { if (nT2M != value) nT2M = value; }
        }
        public bool NT2D
        {
            get { return nT2D; }
            set { if (nT2D != value) nT2D = value; }
        }
        public bool NT2R
        {
            get { return nT2R; }
            set { if (nT2R == value) return; nT2R = value; }
        }
        public bool NUnit
        {
            get { return nUnit; }
            set { if (nUnit == value) return; nUnit = value; }
        }
        public bool NT2
        {
            get { return nT2; }
            set { if (nT2 == value) return; nT2 = value; }
        }

        public bool NT2B
        {
            get { return nT2B; }
            set { if (nT2B != value) nT2B = value; }
        }
        public bool NT2RH
        {
            get { return nT2RH; }
            set { if (nT2RH != value) nT2RH = value; }
        }
        public bool NT2AZ
        {
            get { return nT2AZ; }
            set { if (nT2AZ != value) nT2AZ = value; }

        }
        public bool NT2F
        {
            get { return nT2F; }
            set { if (nT2F != value) nT2F = value; }
        }
        public bool NT3
        {
            get { return nT3; }
            set { if (nT3 != value) nT3 = value; }
        }
        public bool NDT3
        {
            get { return nDT3; }
            set { if (nDT3 != value) nDT3 = value; }
        }
        public bool NPR
        {
            get { return nPR; }
            set { if (nPR != value) nPR = value; }
        }
        public bool NCCA
        {
            get { return nCCA; }
            set { if (nCCA != value) nCCA = value; }
        }
        public bool NCCF
        {
            get { return nCCF; }
            set { if (nCCF != value) nCCF = value; }
        }
        public bool NCC
        {
            get { return nCC; }
            set { if (nCC != value) nCC = value; }
        }

        public bool NEachRow
        {
            get { return nEachRow; }
            set { if (nEachRow != value) nEachRow = value; }
        }
        public bool NEachDoc
        {
            get { return nEachDoc; }
            set { nEachDoc = value; }
        }
        /// <summary>
        /// True only when grouping by T1 is on together with the per-row or per-document layout.
        /// Title2 then uses its shared-T1 heading, and Conditions leaves out the first nDT3
        /// grouping label.
        /// </summary>
        public bool ISSharedT1
        {
            get
            {
                return NT1 && (NEachRow || NEachDoc);
            }
        }

        /// <summary>
        /// The getter returns what the setter stored.
        /// </summary>
        public string ActYear
        {
            get { return actYear; }
            // Pads on the left to two characters, so "5" becomes "05" and "1402" stays unchanged.
            // The value must not be null, because PadLeft is called on it directly.
            set { actYear = value.PadLeft(2, '0'); }
        }
        public long BedBesInRow
        {
            get { return bedBesInRow; }
            set { bedBesInRow = value; }
        }
        public int RowIDForEachRowChild
        {
            get { return rowIDForEachRowChild; }
            set { rowIDForEachRowChild = value; }
        }
        public bool Tafrigh
        {
            get { return tafrigh; }
            set { if (tafrigh != value) tafrigh = value; }
        }
        public bool Dafater
        {
            get { return dafater; }
            set { if (dafater != value) dafater = value; }
        }
        public bool NDayBook
        {
            get { return nDayBook; }
            set { if (nDayBook != value) nDayBook = value; }
        }
        public bool NTRZName
        {
            get { return nTRZName; }
            set { if (nTRZName != value) nTRZName = value; }
        }
        public short MonyTypeId
        {
            get { return monyId; }
            set { if (monyId != value) monyId = value; }
        } 
        public string BedBesInRowType
        {
            get { return bedBesInRowType; }
            set { if (bedBesInRowType != value) bedBesInRowType = value; }
        }
        /// <summary>
        /// Read-only; the only way to supply a T3 is through the constructor.
        /// </summary>
        public T3 T3
        {
            get { return _T3; }
        }
        /// <summary>
        /// Formats with the current culture's default DateTime format. Before a server-side Load it
        /// shows the default DateTime.
        /// </summary>
        public string DtCreatedStr
        {
            get
            {
                return dtCreated.ToString();
            }
        }
        protected bool monthCodeDivi;
        /// <summary>
        /// True when any of the eight T2-level grouping flags, including the plain nT2 flag, is
        /// set.
        /// </summary>
        public bool needToT2DiviDesignTable
        {
            get
            {
                return nT2AZ || nT2B || nT2D || nT2F || nT2M || nT2R || nT2RH || nT2;
            }
        }
        /// <summary>
        /// True when any of the non-T2 grouping flags is set: project, T1, T3, the three
        /// cost-centre flags or unit. nDT3, nEachRow and nEachDoc do not count.
        /// </summary>
        public bool needToOtherDiviDesignTable
        {
            get
            {
                return nPR || nT1 || nT3 || nCC || nCCA || nCCF || nUnit;
            }
        }
        public bool NDocOnly
        {
            get { return nDocOnly; }
            set { if (nDocOnly != value) nDocOnly = value; }
        }
        public bool ANDPreDoc
        {
            get { return aNDPreDoc; }
            set { if (aNDPreDoc != value) aNDPreDoc = value; }
        }
        public bool PreDoc
        {
            get { return preDoc; }
            set { if (preDoc != value) preDoc = value; }
        }
        public bool BedOnly
        {
            get { return bedOnly; }
            set { if (bedOnly != value) bedOnly = value; }
        }
        public bool BesOnly
        {
            get { return besOnly; }
            set { if (besOnly != value) besOnly = value; }
        }
        public bool UseUnion
        {
            get { return useUnion; }
            set { if (useUnion != value) useUnion = value; }
        }
        /// <summary>
        /// A daily report counts as merged only when the per-document and per-row layouts are both
        /// off. Title2 uses the same test to choose between its two daily headings.
        /// </summary>
        public bool ISMergedDailyDocReport
        {
            get
            {
                return NDayBook && !NEachDoc && !NEachRow;
            }
        }
        public bool WithFinalDocs
        {
            get { return withFinalDocs; }
            set { withFinalDocs = value; }
        }
        public bool IsMergedT1DetaildMode
        {
            get { return _ISMErgedT1DetaildMode; }
            set { _ISMErgedT1DetaildMode = value; }
        }
        public bool IsMergedT2DetaildMode
        {
            get { return _ISMErgedT2DetaildMode; }
            set { _ISMErgedT2DetaildMode = value; }
        }
        public bool IsMergedT3DetaildMode
        {
            get { return _ISMErgedT3DetaildMode; }
            set { _ISMErgedT3DetaildMode = value; }
        }
        public bool ISMErgedT3OnRowDetaildMode
        {
            get { return _ISMErgedT3OnRowDetaildMode; }
            set { _ISMErgedT3OnRowDetaildMode = value; }
        }
        public bool IsMergedCCDetaildMode
        {
            get { return _ISMErgedCCDetaildMode; }
            set { _ISMErgedCCDetaildMode = value; }
        }
        public bool IsMergedUnitMode
        {
            get { return _IsMergedUnitMode; }
            set { _IsMergedUnitMode = value; }
        }
        public bool IsMergedPrjDetaildMode
        {
            get { return _ISMErgedPrjDetaildMode; }
            set { _ISMErgedPrjDetaildMode = value; }
        }
        public bool IsMergedT2Mode
        {
            get { return _ISMErgedT2dMode; }
            set { _ISMErgedT2dMode = value; }
        }
        public bool IsMergedUnitDetaildMode
        {
            get { return _IsMergedUnitDetaildMode; }
            set { _IsMergedUnitDetaildMode = value; }
        }
        /// <summary>
        /// Combines only the four T2-related detailed merge flags. IsMergedT2Mode is not part of
        /// it.
        /// </summary>
        public bool IsMergedT2
        {
            get
            {
                return IsMergedT2DetaildMode || IsMergedT2MDetaildMode || IsMergedT2RDetaildMode ||
                       IsMergedT2BDetaildMode;
            }
        }
        /// <summary>
        /// True only when all seven T2 layer flags are set. The separate nT2 flag is not checked.
        /// </summary>
        public bool NT2Id_AllT2Layer
        {
            get
            {
                return NT2M && NT2D && NT2R && NT2B && NT2RH && NT2F && NT2AZ;
            }
        }
        public bool DocDocNoIsControlCode
        {
            get { return _DocDocNoIsControlCode; }
            set { _DocDocNoIsControlCode = value; }
        }
        public bool DocDocNoIsDocId
        {
            get { return _DocDocNoIsDocId; }
            set { _DocDocNoIsDocId = value; }
        }
        public bool IsMergedT2MDetaildMode
        {
            get { return _ISMErgedT2MDetaildMode; }
            set { _ISMErgedT2MDetaildMode = value; }
        }
        public bool IsMergedT2RDetaildMode
        {
            get { return _ISMErgedT2RDetaildMode; }
            set { _ISMErgedT2RDetaildMode = value; }
        }
        public bool IsMergedT2BDetaildMode
        {
            get { return _ISMErgedT2BDetaildMode; }
            set { _ISMErgedT2BDetaildMode = value; }
        }
        /// <summary>
        /// True when any of the listed merge flags is set. It includes IsMergedUnitMode but not
        /// IsMergedUnitDetaildMode or IsMergedT2Mode.
        /// </summary>
        public bool ISMergedModeReport
        {
            get
            {
                return IsMergedT1DetaildMode || IsMergedT2DetaildMode || IsMergedT2MDetaildMode ||
                       IsMergedT2RDetaildMode || IsMergedT2BDetaildMode || IsMergedT3DetaildMode ||
                       ISMErgedT3OnRowDetaildMode || IsMergedCCDetaildMode || IsMergedUnitMode
                       || IsMergedPrjDetaildMode;
            }
        }
        public bool IsMonthDocReport
        {
            get { return _IsMonthDocReport; }
            set { _IsMonthDocReport = value; }
        }
        public bool IsMonthDocReportOnMorePages
        {
            get { return _IsMonthDocReportOnMorePages; }
            set { _IsMonthDocReportOnMorePages = value; }
        }
        public bool ShowBalance_M_Sum
        {
            get { return _ShowBalance_M_Sum; }
            set { if (_ShowBalance_M_Sum != value) _ShowBalance_M_Sum = value; }
        }
        public bool ShowBalance_K_Sum
        {
            get { return _ShowBalance_K_Sum; }
            set { if (_ShowBalance_K_Sum != value) _ShowBalance_K_Sum = value; }
        }
        public bool WithoutYear
        {
            get { return withoutYear; }
            set { if (withoutYear != value) withoutYear = value; }
        }
        /// <summary>
        /// Sets defaults for a report covering the fiscal year up to the end of the current day.
        /// All text filters are empty, no grouping is set, ShowZeroRemain is on and Clevel is 3. A
        /// null t3 is accepted and leaves uT3Id at 0.
        /// </summary>
        public ACCBalanceCreator(T3 t3)
        {
            if (t3 != null)
                uT3Id = t3.Id;
            _T3 = t3;
            clevel = 3;
            // Takes the date from BELDEVAN.DSRealDateOnActiveYear instead of the local clock, so
            // the default range follows that active-year date.
            DateTime now = BELDEVAN.DSRealDateOnActiveYear;
            // Moves to one minute before the next midnight. For example, a now value of 10:15 on
            // some day gives 23:59 on that same day, so rows from the whole day fall inside the
            // range.
            HSDate endDate = (HSDate)now.Date.AddDays(1).AddMinutes(-1);
            tDate = (DateTime)endDate;

            // The start date is the first day of the HSDate year containing the end date,
            // converted back through Miladi and with its time stripped.
            fDate = endDate.FirstDayOfYear.Miladi.Date;
            dateIsUserDate = false;
            orderType = 0;
            reportType = 8;
            showZeroRemain = true;

            code = "";
            codeName = "";

            t1Code = "";
            t1Name = "";

            t2M = "";
            t2MName = "";

            t2D = "";

            t2B = "";
            t2BName = "";

            t2R = "";
            t2RName = "";

            t2RH = "";
            t2RHName = "";

            t2F = "";

            t2AZ = "";
            t2AZName = "";

            rowT3Code = "";
            rowT3Name = "";
            docOrgT3Code = "";
            docOrgT3Name = "";
            cCCode = "";
            cCName = "";

            unitCode = "";
            unitName = "";

            cCGCode = "";
            cCGName = "";

            cCMGCode = "";
            cCMGName = "";

            pRCode = "";
            pRName = "";
            rowDetail = "";
            docDetail = "";

            fDocNo = 0;
            tDocNo = 0;
            fDocSetadNo = "";
            tDocSetadNo = "";

            nT1 = false;
            nT2M = false;
            nT2D = false;
            nT2R = false;
            nT2B = false;
            nT2RH = false;
            nT2AZ = false;
            nT2F = false;
            nT3 = false;
            nDT3 = false;
            nPR = false;
            nCCA = false;
            nCCF = false;
            nCC = false;
            nEachRow = false;
            nEachDoc = false;
            // The default year comes from the client's current year, padded to two characters like
            // the ActYear setter.
            actYear = BELDEVAN.Client.CurrenClientYear.ToString().PadLeft(2, '0');
            bedBesInRow = 0;
            rowIDForEachRowChild = -1;
            tafrigh = false;
            dafater = false;
            nDayBook = false;
            nTRZName = false;
            monyId = -1;
            // Only the comparison text; Conditions shows it in front of bedBesInRow, and nothing
            // is filtered while bedBesInRow stays 0.
            bedBesInRowType = "<=";
            nDocOnly = false;
            aNDPreDoc = false;
            preDoc = false;
            bedOnly = false;
            besOnly = false;
            useUnion = true;

            _ISMErgedT3DetaildMode = false;
            withFinalDocs = false;
            _ISMErgedT1DetaildMode = false;
            _DocDocNoIsControlCode = false;
            _DocDocNoIsDocId = false;
           
            withFinalDocs = false;
            _IsMonthDocReportOnMorePages = false;
            _ISMErgedT1DetaildMode = false;
            _ISMErgedT2DetaildMode = false;
            _ISMErgedT3DetaildMode = false;
            _ISMErgedCCDetaildMode = false;
            _IsMergedUnitMode = false;
            _ISMErgedPrjDetaildMode = false;
            _ISMErgedT2dMode = false;
            _DocDocNoIsControlCode = false;
            _DocDocNoIsDocId = false;
            _ISMErgedT2MDetaildMode = false;
            _ISMErgedT2RDetaildMode = false;
            _ISMErgedT2BDetaildMode = false;
        }

        /// <summary>
        /// Starts empty, and GetParams reads its Length, so MonthCodeCondition must not be set to
        /// null before Load runs.
        /// </summary>
        protected string monthCodeCondition = "";
        /// <summary>
        /// Cache for Conditions. An empty or null value means the text is rebuilt on the next call.
        /// </summary>
        string conditionText = string.Empty;
        /// <summary>
        /// Gives the heading of the code column. NDayBook is checked first, so a daily report keeps
        /// the first heading even when NEachDoc or NEachRow is set, and only the per-document or
        /// per-row layout without NDayBook gets the second.
        /// </summary>
        public string CodeCelHeder()
        {
            string result;
            if (NDayBook)
                result = "كد حساب";
            else if (NEachDoc || NEachRow)
                result = "سند حسابداري";
            else
                result = "كد حساب";

            return result;
        }
        /// <summary>
        /// Builds the readable list of active filters, grouping flags, date range and switches in a
        /// fixed order. The result is cached in conditionText, so later calls return the same text
        /// until CleareDataForrefresh runs.
        /// </summary>
        public string Conditions()
        {
            // Any non-empty cached text, including the single-space marker set below, is returned
            // as is.
            if (!string.IsNullOrEmpty(conditionText))
                return conditionText;
            // Text filters come first, each as its own labelled line. Empty filters and filters
            // equal to "0" are skipped by getStrConditionsData.
            string result = getStrConditionsData("", Code, "كد حساب");
            result = getStrConditionsData(result, CodeName, "نام حساب");
            result = getStrConditionsData(result, T1Code, "كد تفصيل 1");
            result = getStrConditionsData(result, T1Name, "نام تفصيل 1");
            result = getStrConditionsData(result, T2IdCode, "شناسه اعتباري");
            result = getStrConditionsData(result, T2M, "كد منبع");
            result = getStrConditionsData(result, T2MName, "نام منبع");
            result = getStrConditionsData(result, T2D, "دوره");
            result = getStrConditionsData(result, T2B, "كد برنامه / طرح");
            result = getStrConditionsData(result, T2BName, "نام برنامه / طرح");
            result = getStrConditionsData(result, T2R, "كد رديف");
            result = getStrConditionsData(result, T2RName, "نام رديف");
            result = getStrConditionsData(result, T2RH, "كد رديف متمركز");
            result = getStrConditionsData(result, T2RHName, "نام رديف متمركز");
            result = getStrConditionsData(result, T2F, "فصل");
            result = getStrConditionsData(result, T2AZ, "كد ازمحل");
            result = getStrConditionsData(result, T2AZName, "نام ازمحل");
            result = getStrConditionsData(result, RowT3Code, "كد مركز در رديف");
            result = getStrConditionsData(result, RowT3Name, "نام مركز در رديف");
            result = getStrConditionsData(result, DocOrgT3Code, "كد مركز در سند");
            result = getStrConditionsData(result, DocOrgT3Name, "نام مركز در سند");
            result = getStrConditionsData(result, CCCode, "كد مركز هزينه");
            result = getStrConditionsData(result, CCName, "نام مركز هزينه");
            result = getStrConditionsData(result, UnitCode, "واحد سازمانی");
            result = getStrConditionsData(result, UnitName, "نام واحد سازمانی");
            result = getStrConditionsData(result, CCGCode, "كد گروه فرعي مركز هزينه");
            result = getStrConditionsData(result, CCGName, "نام گروه فرعي مركز هزينه");
            result = getStrConditionsData(result, CCMGCode, "كد گروه اصلي مركز هزينه");
            result = getStrConditionsData(result, CCMGName, "نام گروه اصلي مركز هزينه");
            result = getStrConditionsData(result, PRCode, "كد پروژه");
            result = getStrConditionsData(result, PRName, "نام پروژه");
            result = getStrConditionsData(result, RowDetail, "شرح رديف شامل");
            result = getStrConditionsData(result, DocDetail, "شرح سند شامل");
            // The "###" format turns 0 into an empty string, so the default range 0 to 0 adds
            // nothing. For example, 125 gives "125".
            result = getStrConditionsData(result, fDocNo.ToString("###"), "از سند");
            result = getStrConditionsData(result, tDocNo.ToString("###"), "تا سند");
            result = getStrConditionsData(result, fDocSetadNo, "از كد كنترل");
            result = getStrConditionsData(result, tDocSetadNo, "تا كد كنترل");
            // The document-type names come from doctypeNames, not from DocTypesStr.
            result = getStrConditionsData(result, doctypeNames, "نوع سند");
            
            // From here, each true flag adds its label to the single grouping line started with
            // DiviStr.
            result = getStrConditionsDataDivisions(result, nCCF, "گروه فرعي مركز هزينه");
            result = getStrConditionsDataDivisions(result, nCCA, "گروه اصلي مركز هزينه");
            result = getStrConditionsDataDivisions(result, nCC, "مركز هزينه");
            result = getStrConditionsDataDivisions(result, MonthCodeDivi, "کد ماه");
            // This ordinary condition line lands between grouping calls. When it is present, the
            // grouping labels added after it are appended to the end of this month-code line.
            result = getStrConditionsData(result, MonthCodeCondition, "کد ماه");
            // When ISSharedT1 holds, only this first nDT3 grouping label is left out. The later
            // nDT3 call still adds its own label.
            if (!ISSharedT1)
                result = getStrConditionsDataDivisions(result, nDT3, "كد مركز در سند");
            result = getStrConditionsDataDivisions(result, nEachRow, "شماره رديف هر سند");
            result = getStrConditionsDataDivisions(result, nUnit, " واحد سازماني");
            result = getStrConditionsDataDivisions(result, nT2, " تفصيل 2");
            result = getStrConditionsDataDivisions(result, nPR, "پروژه");
            result = getStrConditionsDataDivisions(result, nT2M, "منبع");
            result = getStrConditionsDataDivisions(result, nT2R, "رديف");
            result = getStrConditionsDataDivisions(result, nT2B, "برنامه / طرح");
            result = getStrConditionsDataDivisions(result, nT2RH, "رديف متمركز");
            result = getStrConditionsDataDivisions(result, nT2F, "فصل");
            result = getStrConditionsDataDivisions(result, nT2AZ, "از محل");
            result = getStrConditionsDataDivisions(result, nT3, "كد مركز در رديف");
            result = getStrConditionsDataDivisions(result, nT1, "تفصيل 1");
            result = getStrConditionsDataDivisions(result, nT2D, "دوره");
            result = getStrConditionsDataDivisions(result, bedOnly, "فقط بدهکار");
            result = getStrConditionsDataDivisions(result, besOnly, "فقط بستانکار");
            result = getStrConditionsDataDivisions(result, nEachDoc, "سند دفاتر");
            result = getStrConditionsDataDivisions(result, nEachRow, "رديف دفاتر");
            result = getStrConditionsDataDivisions(result, monthCodeDivi, "کد ماه");
            result = getStrConditionsDataDivisions(result, nDayBook, "اسناد روزانه");
            result = getStrConditionsDataDivisions(result, nDT3, "ارسال کننده");
            result = getStrConditionsDataDivisions(result, nT2R, "شناسه در رديف");


            // Both dates are converted to HSDate, so the year checks and the printed dates use
            // that calendar.
            HSDate df = (HSDate)FDate;
            HSDate dt = (HSDate)TDate;
            string dfStr = df.ToString("YYYY/MM/DD");
            // The from-date is left out when it is the first day of a year and falls in the same
            // year as the to-date. For example, 1402/01/01 to 1402/06/31 prints only the to-date,
            // while 1402/02/01 prints both dates.
            if (dfStr.Contains("/01/01") && df.Year == dt.Year)
            {
            }
            else
                result = getStrConditionsData(result, dfStr, "از تاريخ");

            // The to-date is printed unless it is the last day of its year and the range stays
            // within one year. A full single year therefore produces no date lines at all.
            if (dt.LastDayOfYear.DayOfYear != dt.DayOfYear || df.Year != dt.Year)
                result = getStrConditionsData(result, dt.ToString("YYYY/MM/DD"), "تا تاريخ");

            // Written as the comparison text, a space and the amount, for example "<= 500000".
            if (bedBesInRow > 0)
                result = getStrConditionsData(result, bedBesInRowType + " " + bedBesInRow.ToString(), "مبلغ رديف سند ");

            // Adds only the grouping label when a MonyTypeId greater than 0 is selected. The
            // chosen id itself is not printed.
            result = getStrConditionsDataDivisions(result, monyId > 0, "وجوه ");
            // These switches add fixed sentences with an empty label, so no colon or label is put
            // in front of them.
            if (nDocOnly)
                result = getStrConditionsData(result, "فقط حساب\u200Fهاي نقدي", string.Empty);
            if (aNDPreDoc)
                result = getStrConditionsData(result, "شامل اسناد پيش نويس و تاييد نشده", string.Empty);
            if (preDoc)
                result = getStrConditionsData(result, "فقط اسناد پيش نويس و تاييد نشده", string.Empty);
            if (DocFromT3Child)
                result = getStrConditionsData(result, "شامل اسناد ارسال نشده واحدها", string.Empty);
            if (noneNDocOnly)
                result = getStrConditionsData(result, "فقط حساب\u200Fهاي غير نقدي", string.Empty);
            if (showWrongRemainOnly)
                result = getStrConditionsData(result, "فقط حساب\u200Fهاي داراي خلاف ماهيت", string.Empty);

            // An empty result is stored as a single space so the cache check above sees it as
            // built. HaveCondition trims it and treats it as having no conditions.
            conditionText = string.IsNullOrEmpty(result) ? " " : result;

            return conditionText;
        }
        /// <summary>
        /// Returns a heading and a line break only when HaveCondition is true. This runs
        /// Conditions, so calling it also fills the conditions cache.
        /// </summary>
        public string ConditionsTitle()
        {
            if (HaveCondition())
                return ":شرايط" + Environment.NewLine;
            return "";
        }
        /// <summary>
        /// Built once and cached in _Title2. The setter can replace it with any text, and
        /// CleareDataForrefresh sets it back to null so the next read rebuilds it.
        /// </summary>
        public string Title2
        {
            get
            {
                if (_Title2 == null)
                {
                    string clevelName = "";
                    // Maps Clevel 0 to 4 to a level label. Any other value leaves clevelName
                    // empty, and the title then ends with just its fixed text.
                    if (Clevel == 0)
                        clevelName = "گروه";
                    else if (Clevel == 1)
                        clevelName = "كل";
                    else if (Clevel == 2)
                        clevelName = "معين";
                    else if (Clevel == 3)
                        clevelName = "جزء معين";
                    else if (Clevel == 4)
                        clevelName = "به روش نقدي";

                    // The checks run in a fixed order, and the first match wins: monthly summary,
                    // daybook, shared T1, per-row, per-document, the merge modes in listed order,
                    // and otherwise the trial-balance heading. A report with several flags set
                    // therefore takes the earliest matching heading.
                    if (IsMonthDocReport)
                    {
                        HSDate d2 = (HSDate)FDate;
                        // With Clevel 1 the level label is left out of the monthly heading. The
                        // month and the year come from FDate only, so TDate plays no part here.
                        _Title2 = "خلاصه سند ماهيانه " + (Clevel != 1 ? " " + clevelName : "") + " - " + d2.ToString("MF") + " ماه " +
                                  " سال مالي " + d2.Year.ToString();
                    }
                    else if (NDayBook)
                    {
                        // The daybook heading omits the level label when Clevel is 1. The merged
                        // daily summary always includes it.
                        if (NEachDoc || NEachRow)
                            _Title2 = "دفتر روزنامه " + (Clevel != 1 ? clevelName : "");
                        else
                            _Title2 = "خلاصه سند روزانه " + clevelName;
                    }
                    else if (ISSharedT1)
                        _Title2 = "حساب تفصيل مشترك ";
                    else if (NEachRow)
                        _Title2 = "گردش دفتر " + clevelName;
                    else if (NEachDoc)
                        _Title2 = "دفتر " + clevelName + ACCBalanceRow.GetSpace(30) + "حساب" + (Clevel != 4 ? " " + clevelName : "");
                    else if (IsMergedT3DetaildMode)
                        _Title2 = "تراز جامع حساب\u200Cها - " + clevelName;
                    else if (ISMErgedT3OnRowDetaildMode)
                        _Title2 = "تراز جامع (واحد تابعه در رديف) حساب\u200Cها - " + clevelName;
                    else if (IsMergedT1DetaildMode)
                        _Title2 = "تراز جامع (تفصيل يک) حساب\u200Cها - " + clevelName;
                    else if (IsMergedT2DetaildMode)
                        _Title2 = "تراز جامع (تفصيل دو) حساب\u200Cها - " + clevelName;
                    else if (IsMergedT2MDetaildMode)
                        _Title2 = "تراز جامع (منابع اعتباري) حساب\u200Cها - " + clevelName;
                    else if (IsMergedT2BDetaildMode)
                        _Title2 = "تراز جامع (برنامه\u200Fهاي اعتباري) حساب\u200Cها - " + clevelName;
                    else if (IsMergedT2RDetaildMode)
                        _Title2 = "تراز جامع (رديف\u200Fهاي اعتباري) حساب\u200Cها - " + clevelName;
                    else if (IsMergedCCDetaildMode)
                        _Title2 = "تراز جامع (مراکز هزينه) حساب\u200Cها - " + clevelName;
                    else if (IsMergedUnitMode)
                        _Title2 = "تراز جامع (واحد سازمانی) حساب\u200Cها - " + clevelName;
                    else if (IsMergedPrjDetaildMode)
                        _Title2 = "تراز جامع (پروژه\u200Fها) حساب\u200Cها - " + clevelName;
                    else
                        _Title2 = "تراز آزمايشي حساب\u200Cها - " + clevelName;
                }
                // After the first build, later changes to the options leave the returned title
                // unchanged until _Title2 is cleared.
                return _Title2;
            }
            // Setting null clears the cache, just like CleareDataForrefresh does for the title.
            set
            {
                if (_Title2 == value)
                    return;
                _Title2 = value;
            }
        }
        /// <summary>
        /// Uses Title2, so converting the instance to a string also builds and caches the title.
        /// </summary>
        public override string ToString()
        {
            return Title2;
        }
        /// <summary>
        /// Counts as having conditions only when the trimmed text is longer than two characters.
        /// The single-space marker for "no conditions" trims to length 0.
        /// </summary>
        public bool HaveCondition()
        {
            return Conditions().Trim().Length > 2;
        }
        /// <summary>
        /// Creates a new instance from the same T3, which resets every option to the constructor
        /// defaults, and then calls Combine(this) on it. Anything Combine does not carry over keeps
        /// its default value in the clone.
        /// </summary>
        public ACCBalanceCreator GetClone()
        {
            ACCBalanceCreator result = new ACCBalanceCreator(_T3);
            result.Combine(this);
            return result;
        }
        /// <summary>
        /// Clears both cached texts so the next Conditions and Title2 calls rebuild them from the
        /// current options. Setting conditionText to null is enough, because Conditions checks
        /// IsNullOrEmpty.
        /// </summary>
        public void CleareDataForrefresh()
        {
            _Title2 = null;
            conditionText = null;
        }

        private bool displayIniDocsAsNormalDoc;
        public bool DisplayIniDocsAsNormalDoc
        {
            get { return displayIniDocsAsNormalDoc; }
            set { displayIniDocsAsNormalDoc = value; }
        }

        bool showByGrd;
        
        /// <summary>
        /// Another name for ShowByGrd; both read and write the same field.
        /// </summary>
        public bool ShowByForm { get { return ShowByGrd; } set { ShowByGrd = value; } }

        public bool ShowByGrd
        {
            get { return showByGrd; }
            set { showByGrd = value; }
        }
        public bool MonthCodeDivi
        {
            get { return monthCodeDivi; }
            set { monthCodeDivi = value; }
        }
        /// <summary>
        /// Sent with its length as the parameter size and shown as a condition line when it is
        /// neither empty nor "0".
        /// </summary>
        public string MonthCodeCondition
        {
            get { return monthCodeCondition; }
            set { monthCodeCondition = value; }
        }
        protected bool _IsVbReport;
        public bool IsVbReport
        {
            get { return _IsVbReport; }
            set { _IsVbReport = value; }
        }
        /// <summary>
        /// Filled by the non-server branch of Load or by SetLoadedData. The server branch returns
        /// its list without storing it here.
        /// </summary>
        internal List<ACCBalanceRow> _CurrentLoadedData;
        /// <summary>
        /// Never returns null; when nothing has been stored, it creates and keeps an empty list, so
        /// later calls return that same list.
        /// </summary>
        public List<ACCBalanceRow> CurrentLoadedData()
        {
            if (_CurrentLoadedData == null)
                _CurrentLoadedData = new List<ACCBalanceRow>();
            return _CurrentLoadedData;
        }
        /// <summary>
        /// Replaces the stored list as given, null included. A later CurrentLoadedData call turns a
        /// stored null into a new empty list.
        /// </summary>
        public void SetLoadedData(List<ACCBalanceRow> data)
        {
            _CurrentLoadedData = data;
        }
        /// <summary>
        /// On the server, runs the stored procedure and post-processes the rows. Otherwise it
        /// forwards the call through APSHelper.Execute and stores the result in _CurrentLoadedData.
        /// Errors are rethrown, and some are first wrapped in a clearer message.
        /// </summary>
        public static List<ACCBalanceRow> Load(ACCBalanceCreator cbc, int UserId)
        {
            try
            {
                // BELDEVAN.ExecutedIsServer chooses between running the query here and forwarding
                // the call by method name.
                if (BELDEVAN.ExecutedIsServer)
                {

                    // Every option of cbc is converted to stored-procedure parameters by
                    // GetParams. UserId is added as @UserId.
                    DataContainer dc = DALCaller.DoExecute(10301, SP_LOAD, GetParams(cbc,UserId));
                    // Records the creation time on the server-side instance; DtCreatedStr reads it
                    // later.
                    cbc.dtCreated = BELDEVAN.DSRealDate;
                    List<ACCBalanceRow> result = new List<ACCBalanceRow>();
                    // A null container or an empty data set gives an empty list, not null.
                    if (dc == null || dc.Data.Count == 0)
                        return result;

                    // Rows that BaseConverter cannot convert come back as null and are dropped in
                    // both branches. With ShowZeroRemain set, a row is kept unless all its values
                    // are zero. Without it, a row is also dropped when only its remain is zero.
                    if (cbc.ShowZeroRemain)
                    {
                        foreach (var dataRow in dc.AllRows())
                        {
                            ACCBalanceRow abr = ACCBalanceRow.BaseConverter(dataRow);
                            if (abr != null && abr.AllValueIsZero == false)
                            {
                                abr._BalanceCreator = cbc;
                                result.Add(abr);
                            }
                        }
                    }
                    else
                    {
                        foreach (var dataRow in dc.AllRows())
                        {
                            ACCBalanceRow abr = ACCBalanceRow.BaseConverter(dataRow);
                            if (abr != null && abr.RemainIsZero == false)
                            {
                                abr._BalanceCreator = cbc;
                                result.Add(abr);
                            }
                        }
                    }

                    //تجميع براي درآوردن اطلاعات تجميع شده از زيرلايه‌ها
                    Dictionary<string, List<ACCBalanceRow>> grp = new Dictionary<string, List<ACCBalanceRow>>();
                    // Groups rows by GroupData. Within each group the rows keep the order in which
                    // the stored procedure returned them.
                    foreach (ACCBalanceRow item in result)
                    {
                        List<ACCBalanceRow> tlst = null;
                        if (grp.TryGetValue(item.GroupData, out tlst) == false)
                        {
                            tlst = new List<ACCBalanceRow>();
                            grp.Add(item.GroupData, tlst);
                        }
                        tlst.Add(item);
                    }
                    // The flat list is emptied and rebuilt group by group below, so rows of the
                    // same GroupData end up next to each other.
                    result.Clear();


                    // Row numbers and running totals restart for each group. For example, a group
                    // whose rows have BedChangeToTheEnd 100, 50 and 25 gets BedRemainToThisRow
                    // 100, 150 and 175, and the Bes side is accumulated the same way.
                    foreach (List<ACCBalanceRow> item in grp.Values)
                    {
                        long startBed = 0;
                        long startBes = 0;
                        for (int i = 0; i < item.Count; i++)
                        {
                            ACCBalanceRow bc = item[i];
                            // Numbering is one-based within the group.
                            bc.SetRowNo(i + 1);
                            startBed += bc.BedChangeToTheEnd;
                            startBes += bc.BesChangeToTheEnd;
                            bc.BedRemainToThisRow = startBed;
                            bc.BesRemainToThisRow = startBes;
                            string monyNa = bc.MonyName;
                            string name = bc.Name;
                            string name2 = bc.Name2;
                            string name4 = bc.Name4;
                        }
                        // The group's rows are added back after their values have been set, so the
                        // returned rows carry their final numbers and totals.
                        result.AddRange(item);
                    }
                    return result;
                }
                else
                {
                    // The current method name, which is Load, is passed to APSHelper.Execute with
                    // the same cbc and UserId. The "as" cast gives null when the result is not a
                    // List of ACCBalanceRow, and that null is then stored and returned.
                    cbc._CurrentLoadedData = APSHelper.Execute<ACCBalanceCreator>(MethodBase.GetCurrentMethod().Name, new object[] { cbc, UserId }) as List<ACCBalanceRow>;
                    return cbc._CurrentLoadedData;
                }
            }
            catch (Exception ex)
            {
                // Only outside the server, and only when DocDocNoIsControlCode is on and the
                // message contains that conversion text, is the error replaced by a new exception.
                // Its message joins a fixed explanation with the original message.
                if (BELDEVAN.ExecutedIsServer == false && cbc._DocDocNoIsControlCode && ex.Message.Contains("Conversion failed when converting"))
                    ex = new Exception("استفاده از کد کنترل به جاي شماره سند، هنگامي که در کد کنترل از حروف اسفاده شده است، مجاز نيست."
                        + Environment.NewLine + ex.Message);
                // Rethrows either the original exception or the wrapped one built above.
                throw ex;
            }
        }

        /// <summary>
        /// Maps every option to a named stored-procedure parameter. The names must match the
        /// parameters of SP_LOAD, and each value is read from the instance at call time. DocIds and
        /// MonthCodeCondition also pass their length as the parameter size, so both must be
        /// non-null here.
        /// </summary>
        private static TELVEVIO.DATA.Types.SP_Parameter[] GetParams(ACCBalanceCreator itemForSave,int UserId)
        {

            // Each entry pairs a type, a name and an input value. Some flags are read from the
            // fields and others through their properties, which return the same field values.
            return new TELVEVIO.DATA.Types.SP_Parameter[]
                {
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                    new SP_Parameter(ParamType.Int, "@UT3Id", ParameterDirection.Input, itemForSave.UT3Id),
                    new SP_Parameter(ParamType.Tinyint, "@Clevel", ParameterDirection.Input, itemForSave.Clevel),
                    new SP_Parameter(ParamType.DateTime, "@FDate", ParameterDirection.Input, itemForSave.FDate),
                    new SP_Parameter(ParamType.DateTime, "@TDate", ParameterDirection.Input, itemForSave.TDate),
                    new SP_Parameter(ParamType.Bit, "@DateIsUserDate", ParameterDirection.Input, itemForSave.DateIsUserDate),
                    new SP_Parameter(ParamType.Tinyint, "@OrderType", ParameterDirection.Input, itemForSave.OrderType),
                    new SP_Parameter(ParamType.Tinyint, "@ReportType", ParameterDirection.Input, itemForSave.ReportType),
                    new SP_Parameter(ParamType.Bit, "@ShowZeroRemain", ParameterDirection.Input, itemForSave.ShowZeroRemain),
                    new SP_Parameter(ParamType.Varchar, "@Code", ParameterDirection.Input, itemForSave.Code),
                    new SP_Parameter(ParamType.Nvarchar, "@CodeName", ParameterDirection.Input, itemForSave.CodeName),
                    new SP_Parameter(ParamType.Varchar, "@T1Code", ParameterDirection.Input, itemForSave.T1Code),
                    new SP_Parameter(ParamType.Nvarchar, "@T1Name", ParameterDirection.Input, itemForSave.T1Name),
                    new SP_Parameter(ParamType.Varchar, "@NT2", ParameterDirection.Input, itemForSave.NT2),
                    new SP_Parameter(ParamType.Varchar, "@T2M", ParameterDirection.Input, itemForSave.T2M),
                    new SP_Parameter(ParamType.Nvarchar, "@T2MName", ParameterDirection.Input, itemForSave.T2MName),
                    new SP_Parameter(ParamType.Varchar, "@T2D", ParameterDirection.Input, itemForSave.T2D),
                    new SP_Parameter(ParamType.Varchar, "@T2B", ParameterDirection.Input, itemForSave.T2B),
                    new SP_Parameter(ParamType.Nvarchar, "@T2BName", ParameterDirection.Input, itemForSave.T2BName),
                    new SP_Parameter(ParamType.Varchar, "@T2R", ParameterDirection.Input, itemForSave.T2R),
                    new SP_Parameter(ParamType.Nvarchar, "@T2RName", ParameterDirection.Input, itemForSave.T2RName),
                    new SP_Parameter(ParamType.Varchar, "@T2RH", ParameterDirection.Input, itemForSave.T2RH),
                    new SP_Parameter(ParamType.Nvarchar, "@T2RHName", ParameterDirection.Input, itemForSave.T2RHName),
                    new SP_Parameter(ParamType.Varchar, "@T2F", ParameterDirection.Input, itemForSave.T2F),
                    new SP_Parameter(ParamType.Varchar, "@T2AZ", ParameterDirection.Input, itemForSave.T2AZ),
                    new SP_Parameter(ParamType.Nvarchar, "@T2AZName", ParameterDirection.Input, itemForSave.T2AZName),
                    new SP_Parameter(ParamType.Varchar, "@RowT3Code", ParameterDirection.Input, itemForSave.RowT3Code),
                    new SP_Parameter(ParamType.Nvarchar, "@RowT3Name", ParameterDirection.Input, itemForSave.RowT3Name),
                    new SP_Parameter(ParamType.Varchar, "@DocOrgT3Code", ParameterDirection.Input, itemForSave.DocOrgT3Code),
                    new SP_Parameter(ParamType.Nvarchar, "@DocOrgT3Name", ParameterDirection.Input, itemForSave.DocOrgT3Name),
                    new SP_Parameter(ParamType.Varchar, "@CCCode", ParameterDirection.Input, itemForSave.CCCode),
                    new SP_Parameter(ParamType.Nvarchar, "@CCName", ParameterDirection.Input, itemForSave.CCName),
                    new SP_Parameter(ParamType.Varchar, "@UnitCode", ParameterDirection.Input, itemForSave.UnitCode),
                    new SP_Parameter(ParamType.Nvarchar, "@UnitName", ParameterDirection.Input, itemForSave.UnitName),
                    new SP_Parameter(ParamType.Varchar, "@CCGCode", ParameterDirection.Input, itemForSave.CCGCode),
                    new SP_Parameter(ParamType.Nvarchar, "@CCGName", ParameterDirection.Input, itemForSave.CCGName),
                    new SP_Parameter(ParamType.Varchar, "@CCMGCode", ParameterDirection.Input, itemForSave.CCMGCode),
                    new SP_Parameter(ParamType.Nvarchar, "@CCMGName", ParameterDirection.Input, itemForSave.CCMGName),
                    new SP_Parameter(ParamType.Varchar, "@PRCode", ParameterDirection.Input, itemForSave.PRCode),
                    new SP_Parameter(ParamType.Nvarchar, "@PRName", ParameterDirection.Input, itemForSave.PRName),
                    new SP_Parameter(ParamType.NVarChar, "@RowDetail", ParameterDirection.Input, itemForSave.RowDetail),
                    new SP_Parameter(ParamType.NVarChar, "@DocDetail", ParameterDirection.Input, itemForSave.DocDetail),
                    new SP_Parameter(ParamType.Int, "@FDocNo", ParameterDirection.Input, itemForSave.FDocNo),
                    new SP_Parameter(ParamType.Int, "@TDocNo", ParameterDirection.Input, itemForSave.TDocNo),
                    new SP_Parameter(ParamType.NVarChar, "@FDocSetadNo", ParameterDirection.Input, itemForSave.FDocSetadNo),
                    new SP_Parameter(ParamType.NVarChar, "@TDocSetadNo", ParameterDirection.Input, itemForSave.TDocSetadNo),
                    new SP_Parameter(ParamType.Bit, "@NT1", ParameterDirection.Input, itemForSave.nT1),
                    new SP_Parameter(ParamType.Bit, "@NT2M", ParameterDirection.Input, itemForSave.nT2M),
                    new SP_Parameter(ParamType.Bit, "@NT2D", ParameterDirection.Input, itemForSave.nT2D),
                    new SP_Parameter(ParamType.Bit, "@NT2R", ParameterDirection.Input, itemForSave.nT2R),
                    new SP_Parameter(ParamType.Bit, "@NT2B", ParameterDirection.Input, itemForSave.nT2B),
                    new SP_Parameter(ParamType.Bit, "@NT2RH", ParameterDirection.Input, itemForSave.nT2RH),
                    new SP_Parameter(ParamType.Bit, "@NT2AZ", ParameterDirection.Input, itemForSave.nT2AZ),
                    new SP_Parameter(ParamType.Bit, "@NT2F", ParameterDirection.Input, itemForSave.nT2F),
                    new SP_Parameter(ParamType.Bit, "@NT3", ParameterDirection.Input, itemForSave.nT3),
                    new SP_Parameter(ParamType.Bit, "@NDT3", ParameterDirection.Input, itemForSave.nDT3),
                    new SP_Parameter(ParamType.Bit, "@NPR", ParameterDirection.Input, itemForSave.nPR),
                    new SP_Parameter(ParamType.Bit, "@NCCA", ParameterDirection.Input, itemForSave.nCCA),
                    new SP_Parameter(ParamType.Bit, "@NCCF", ParameterDirection.Input, itemForSave.nCCF),
                    new SP_Parameter(ParamType.Bit, "@NCC", ParameterDirection.Input, itemForSave.nCC),
                    new SP_Parameter(ParamType.Bit, "@NEachRow", ParameterDirection.Input, itemForSave.nEachRow),
                    new SP_Parameter(ParamType.Char, "@ActYear", ParameterDirection.Input, itemForSave.ActYear),
                    new SP_Parameter(ParamType.Float, "@BedBesInRow", ParameterDirection.Input, itemForSave.BedBesInRow),
                    new SP_Parameter(ParamType.Char, "@BedBesInRowType", ParameterDirection.Input, itemForSave.BedBesInRowType),
                    new SP_Parameter(ParamType.Int, "@RowIDForEachRowChild", ParameterDirection.Input, itemForSave.RowIDForEachRowChild),
                    new SP_Parameter(ParamType.Bit, "@Tafrigh", ParameterDirection.Input, itemForSave.Tafrigh),
                    new SP_Parameter(ParamType.Bit, "@Dafater", ParameterDirection.Input, itemForSave.Dafater),
                    new SP_Parameter(ParamType.Bit, "@NDayBook", ParameterDirection.Input, itemForSave.nDayBook),
                    new SP_Parameter(ParamType.Bit, "@NTRZName", ParameterDirection.Input, itemForSave.nTRZName),
                    new SP_Parameter(ParamType.Smallint, "@MonyTypeId", ParameterDirection.Input, itemForSave.MonyTypeId),
                    new SP_Parameter(ParamType.Bit, "@NEachDoc", ParameterDirection.Input, itemForSave.nEachDoc),
                    new SP_Parameter(ParamType.Bit, "@NDocOnly", ParameterDirection.Input, itemForSave.nDocOnly),
                    new SP_Parameter(ParamType.Bit, "@ANDPreDoc", ParameterDirection.Input, itemForSave.ANDPreDoc),
                    new SP_Parameter(ParamType.Bit, "@UseUnion", ParameterDirection.Input, itemForSave.UseUnion),
                    new SP_Parameter(ParamType.Bit, "@IsMergedT3DetaildMode", ParameterDirection.Input, itemForSave.IsMergedT3DetaildMode),
                    new SP_Parameter(ParamType.Bit, "@IsMonthDocReport", ParameterDirection.Input, itemForSave.IsMonthDocReport),
                    new SP_Parameter(ParamType.Bit, "@WithFinalDocs", ParameterDirection.Input, itemForSave.WithFinalDocs),
                    new SP_Parameter(ParamType.Bit, "@IsMergedT1DetaildMode", ParameterDirection.Input, itemForSave.IsMergedT1DetaildMode),
                    new SP_Parameter(ParamType.Bit, "@IsMergedT2DetaildMode", ParameterDirection.Input, itemForSave.IsMergedT2DetaildMode),
                    new SP_Parameter(ParamType.Bit, "@IsMergedCCDetaildMode", ParameterDirection.Input, itemForSave.IsMergedCCDetaildMode),
                    new SP_Parameter(ParamType.Bit, "@IsMergedUnitMode", ParameterDirection.Input, itemForSave.IsMergedUnitMode),
                    new SP_Parameter(ParamType.Bit, "@IsMergedPrjDetaildMode", ParameterDirection.Input, itemForSave.IsMergedPrjDetaildMode),
                    new SP_Parameter(ParamType.Bit, "@DocDocNoIsControlCode", ParameterDirection.Input, itemForSave.DocDocNoIsControlCode),
                    new SP_Parameter(ParamType.Bit, "@DocDocNoIsDocId", ParameterDirection.Input, itemForSave.DocDocNoIsDocId),
                    new SP_Parameter(ParamType.Bit, "@IsMergedT2MDetaildMode", ParameterDirection.Input, itemForSave.IsMergedT2MDetaildMode),
                    new SP_Parameter(ParamType.Bit, "@IsMergedT2RDetaildMode", ParameterDirection.Input, itemForSave.IsMergedT2RDetaildMode),
                    new SP_Parameter(ParamType.Bit, "@IsMergedT2BDetaildMode", ParameterDirection.Input, itemForSave.IsMergedT2BDetaildMode),
                    new SP_Parameter(ParamType.Bit, "@ISMErgedT3OnRowDetaildMode", ParameterDirection.Input, itemForSave.ISMErgedT3OnRowDetaildMode),
                    new SP_Parameter(ParamType.Varchar, "@T2IdCode", ParameterDirection.Input, itemForSave.T2IdCode),
                    new SP_Parameter(ParamType.Bit, "@WithoutYear", ParameterDirection.Input, itemForSave.WithoutYear),
                    new SP_Parameter(ParamType.Varchar, "@DocTypesStr", ParameterDirection.Input, itemForSave.DocTypesStr),
                    new SP_Parameter(ParamType.TinyInt, "@ShowNErrorsType", ParameterDirection.Input, itemForSave.ShowNErrorsType),
                    new SP_Parameter(ParamType.VarChar, "@DocIds", ParameterDirection.Input, itemForSave.DocIds, itemForSave.DocIds.Length),
                    new SP_Parameter(ParamType.Bit, "@DocFromT3Child", ParameterDirection.Input, itemForSave.DocFromT3Child),
                    new SP_Parameter(ParamType.Bit, "@NoneNDocOnly", ParameterDirection.Input, itemForSave.NoneNDocOnly),
                    new SP_Parameter(ParamType.Bit, "@ShowWrongRemainOnly", ParameterDirection.Input, itemForSave.ShowWrongRemainOnly),
                    new SP_Parameter(ParamType.Bit, "@MonthCodeDivi", ParameterDirection.Input, itemForSave.MonthCodeDivi),
                    new SP_Parameter(ParamType.Varchar, "@MonthCodeCondition", ParameterDirection.Input, itemForSave.MonthCodeCondition, itemForSave.MonthCodeCondition.Length),
                    new SP_Parameter(ParamType.Bit, "@PreDoc", ParameterDirection.Input, itemForSave.PreDoc),
                    new SP_Parameter(ParamType.Bit, "@BedOnly", ParameterDirection.Input, itemForSave.bedOnly),
                    new SP_Parameter(ParamType.Bit, "@BesOnly", ParameterDirection.Input, itemForSave.besOnly),
                    new SP_Parameter(ParamType.Bit, "@IsVbReport", ParameterDirection.Input, itemForSave.IsVbReport),
                    new SP_Parameter(ParamType.Bit, "@DisplayIniDocsAsNormalDoc", ParameterDirection.Input, itemForSave.DisplayIniDocsAsNormalDoc),
                    new SP_Parameter(ParamType.Bit, "@NUnit", ParameterDirection.Input, itemForSave.NUnit)
                };

        }
    }
}

/*
 * Represents one line of a credit book report, built from a data row and exposing display-ready
 * amounts, codes, dates and text. BaseConverter creates a row, fills it from a DataRow through the
 * inherited FillBy, and then splits each signed inherited amount into a non-negative Bed/Bes pair.
 * The public amount getters divide those pairs by MonyRatio. The Merged properties pick either the
 * plain or the Va variant of an inherited total, depending on whether the row's unit code has
 * exactly three characters. The report user's unit and the date range are read through the
 * attached _CreditBookCreator, and a row flagged with IsLSTData renders as a carried-forward
 * balance line with a blank number and date.
 */
using System;
using static TELVEVIO.DATA.Types.DataContainer;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.CRDT;
using RATES.BL.Enums;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA;
using RATES.BL.ORG;

namespace RATES.BL.RPT.CRDT
{
    /// <summary>
    /// CreditReportRow
    /// خط گزارش اعتبار
    /// </summary>
    [Serializable]
    public class CreditBookRow : T2Value
    {
        protected long docId = -1;
        /// <summary>
        /// DocDateST treats zero as having no document number and then shows t2FlgDate instead of
        /// docDate.
        /// </summary>
        protected int docNo = 0;
        protected DateTime docDate;

        protected string t2MCode = "";
        protected string t2MName = "";

        protected string t2DCode = "";

        protected string t2RCode = "";
        protected string t2RName = "";

        protected string t2BCode = "";
        protected string t2BName = "";

        protected string t2RHCode = "";
        protected string t2RHName = "";

        protected string t2FCode = "";

        protected string t2AZCode = "";
        protected string t2AZName = "";

        /// <summary>
        /// Each pair holds one signed inherited amount split by sign. For a row built by
        /// BaseConverter, a positive value goes to the Bed field and the absolute value of a
        /// negative one goes to the Bes field, so at most one of the two is non-zero.
        /// </summary>
        protected long usedCreditBed = 0; protected long usedCreditBeS = 0;
        protected long connectorBed = 0; protected long connectorBes = 0;
        protected long imprestBed = 0; protected long imprestBes = 0;
        protected long prePaidBed = 0; protected long prePaidBes = 0;
        protected long tempPaidBed = 0; protected long tempPaidBes = 0;
        protected long costFromCreditBed = 0; protected long costFromCreditBes = 0;
        protected long receivedAssignedCreditBed = 0; protected long receivedAssignedCreditBes = 0;
        protected long assignedCreditBed = 0; protected long assignedCreditBes = 0;
        protected long approvedCreditBed = 0; protected long approvedCreditBes = 0;
        protected long besConnectorBed = 0; protected long besConnectorBes = 0;

        protected long approvedCreditVaBed = 0; protected long approvedCreditVaBes = 0;

        protected string t3OrGCode = "";
        protected string t3OrGName = "";

        protected string detail = "";
        
        protected short monyTypeId = 0;
        protected string monyName = "";
        /// <summary>
        /// MonyRatio replaces a value of zero or below with 1, so the scaled amount getters never
        /// divide by zero.
        /// </summary>
        protected long monyRatio = 0;

        /// <summary>
        /// Supplies the user's unit and the report date range. When it is null, UserT3Code,
        /// UserT3Name, FromDate and ToDate fall back to empty strings.
        /// </summary>
        internal CreditBookCreator _CreditBookCreator;
        /// <summary>
        /// These running balances are exposed through the ForLastRow properties. Only
        /// RemainOfCreditForLastRow floors a negative value at zero on read; the other two return
        /// the raw value.
        /// </summary>
        internal long _RemainedCashForLastRow = 0;
        internal long _RemainCreditForLastRow = 0;
        internal long _RemainOfCreditForLastRow = 0;

        protected int rowNo = 0;

        /// <summary>
        /// Serves as the displayed date when the row has no document number.
        /// </summary>
        protected DateTime t2FlgDate;

        protected string dT3Code = "";
        protected string dT3Name = "";

        /// <summary>
        /// Cache for DocDetail2. Null means the text has not been built yet; once built, the same
        /// text is returned on every later read.
        /// </summary>
        private string _DocDetail2 = null;

        public long DocId { get { return this.docId; } }

        public int DocNo { get { return this.docNo; } }

        public DateTime DocDate
        {
            get { return this.docDate; }
        }
        public string DocDateST
        {
            get {
                // The carried-forward check runs first, so that row shows a blank date even when
                // its DocNo is zero.
                if (this.IsLSTData) return "";
                if (this.DocNo == 0) return this.T2FlgDateST;
                return new HSDate(this.DocDate).ToString();
            }
        }

        public string T2FlgDateST
        {
            get { return new HSDate(this.t2FlgDate).ToString(); }
        }

        /// <summary>
        /// Integer division truncates toward zero: a stored 12,345 with a ratio of 10 returns
        /// 1,234. The same scaling applies to every Bed/Bes getter below.
        /// </summary>
        public long UsedCreditBed { get { return this.usedCreditBed / this.MonyRatio; } }
        public long UsedCreditBeS { get { return this.usedCreditBeS / this.MonyRatio; } }
        public long ConnectorBed { get { return this.connectorBed / this.MonyRatio; } }
        public long ConnectorBes { get { return this.connectorBes / this.MonyRatio; } }
        public long ImprestBed { get { return this.imprestBed / this.MonyRatio; } }
        public long ImprestBes { get { return this.imprestBes / this.MonyRatio; } }
        public long PrePaidBed { get { return this.prePaidBed / this.MonyRatio; } }
        public long PrePaidBes { get { return this.prePaidBes / this.MonyRatio; } }
        public long TempPaidBed { get { return this.tempPaidBed / this.MonyRatio; } }
        public long TempPaidBes { get { return this.tempPaidBes / this.MonyRatio; } }
        public long CostFromCreditBed { get { return this.costFromCreditBed / this.MonyRatio; } }
        public long CostFromCreditBes { get { return this.costFromCreditBes / this.MonyRatio; } }
        public long ReceivedAssignedCreditBed { get { return this.receivedAssignedCreditBed / this.MonyRatio; } }
        public long ReceivedAssignedCreditBes { get { return this.receivedAssignedCreditBes / this.MonyRatio; } }
        public long AssignedCreditBed { get { return this.assignedCreditBed / this.MonyRatio; } }
        public long AssignedCreditBes { get { return this.assignedCreditBes / this.MonyRatio; } }
        public long ApprovedCreditBed { get { return this.approvedCreditBed / this.MonyRatio; } }
        public long ApprovedCreditBes { get { return this.approvedCreditBes / this.MonyRatio; } }

        public long ApprovedCreditVaBed { get { return this.approvedCreditVaBed / this.MonyRatio; } }
        public long ApprovedCreditVaBes { get { return this.approvedCreditVaBes / this.MonyRatio; } }

        public long BesConnectorBed { get { return this.besConnectorBed / this.MonyRatio; } }
        public long BesConnectorBes { get { return this.besConnectorBes / this.MonyRatio; } }

        public string T2MCode { get { return this.t2MCode; } }
        public string T2MName { get { return this.t2MName; } }

        public string T2DCode { get { return this.t2DCode; } }

        public string T2RCode { get { return this.t2RCode; } }
        public string T2RName { get { return this.t2RName; } }

        public string T2BCode { get { return this.t2BCode; } }
        public string T2BName { get { return this.t2BName; } }

        /// <summary>
        /// F
        /// </summary>
        public string T2FCode { get { return this.t2FCode; } }

        public string T2RHCode { get { return this.t2RHCode; } }
        public string T2RHName { get { return this.t2RHName; } }

        /// <summary>
        /// AZ
        /// </summary>
        public string T2AZCode { get { return this.t2AZCode; } }
        public string T2AZName { get { return this.t2AZName; } }

        public string T3OrGCode
        {
            get { 
                // The code is hidden when the row's unit equals the report user's unit, so only
                // other units print. Without a creator, UserT3Code is empty and only an empty code
                // would be hidden.
                return (this.t3OrGCode == this.UserT3Code ? "" : this.t3OrGCode); 
            }
        }
        public string T3OrGName { get {
            return (this.t3OrGCode == this.UserT3Code ? "" : this.t3OrGName); 
        } }

        public short MonyTypeId { get { return this.monyTypeId; } }
        /// <summary>
        /// A blank or whitespace-only name falls back to a fixed currency label.
        /// </summary>
        public string MonyName { get { return (this.monyName.Trim() == "" ? "ريال" : this.monyName); } }
        /// <summary>
        /// Every scaled getter uses this value as its divisor, so any non-positive stored ratio
        /// means amounts are shown unscaled.
        /// </summary>
        public long MonyRatio { get { return (this.monyRatio <= 0 ? 1 : this.monyRatio); } }

        public string RowNo
        {
            get {
                // RowNo is returned as text so the carried-forward row can show blank.
                if (this.IsLSTData) return "";
                return this.rowNo.ToString(); 
            }
            // int.Parse throws when the text is not an integer, so callers must pass a plain
            // number.
            internal set { this.rowNo = int.Parse(value); }
        }

        public string DocDetail
        {
            get
            {
                // A carried-forward row always shows a fixed label instead of its own detail text.
                if (this.IsLSTData) return "مانده منقول از قبل";
                // Text of 101 to 104 characters passes through whole. Longer text is cut to its
                // first 100 characters plus a marker, so a 150-character detail shows as 100
                // characters followed by the suffix.
                if (!string.IsNullOrEmpty(this.detail) && this.detail.Length > 104)
                {
                    return this.detail.Substring(0, 100) + "...ا";
                }
                return this.detail;
            }
        }

        public string DocDetail2
        {
            get
            {
                if (this._DocDetail2 == null)
                {
                    this._DocDetail2 = "";
                    // Only codes longer than three characters add the unit prefix. Three-character
                    // codes, the ones RowISSetad flags, and shorter codes get none.
                    if (this.dT3Code.Length > 3)
                    {
                        this._DocDetail2 = string.Format("واحد: {0} - {1} ", this.dT3Name, this.dT3Code);
                    }
                    // Each total is read into a local once, so it is computed a single time while
                    // the text is built.
                    long ApprovedCreditMerged = this.ApprovedCreditMerged,
                        AssignedCreditMerged = this.AssignedCreditMerged,
                        ReceivedAssignedCreditMerged = this.ReceivedAssignedCreditMerged,
                        Payed = this.Payed,
                        Commitments = this.Commitments;


                    // Zero totals are skipped. A positive value is written with group separators,
                    // e.g. 1234567 becomes 1,234,567, and a negative one is written as its
                    // absolute value in parentheses, e.g. -2500 becomes (2,500). Each following
                    // block repeats this pattern with its own label.
                    if (ApprovedCreditMerged != 0)
                    {
                        this._DocDetail2 += " اعتبار مصوب: ";
                        if (ApprovedCreditMerged > 0)
                        {
                            this._DocDetail2 += ApprovedCreditMerged.ToString("###,###") + " \r\n";
                        }
                        else
                        {
                            this._DocDetail2 += " (" + Math.Abs(ApprovedCreditMerged).ToString("###,###") + ")ا \r\n";
                        }
                    }
                    if (AssignedCreditMerged != 0)
                    {
                        this._DocDetail2 += " تخصيص اعتبار: ";
                        if (AssignedCreditMerged > 0)
                        {
                            this._DocDetail2 += AssignedCreditMerged.ToString("###,###") + " \r\n";
                        }
                        else
                        {
                            this._DocDetail2 += "(" + Math.Abs(AssignedCreditMerged).ToString("###,###") + ")ا \r\n";
                        }
                    }
                    if (ReceivedAssignedCreditMerged != 0)
                    {
                        this._DocDetail2 += " دريافتي: ";
                        if (ReceivedAssignedCreditMerged > 0)
                        {
                            this._DocDetail2 += ReceivedAssignedCreditMerged.ToString("###,###") + " \r\n";
                        }
                        else
                        {
                            this._DocDetail2 += "(" + Math.Abs(ReceivedAssignedCreditMerged).ToString("###,###") + ")ا   \r\n";
                        }
                    }
                    if (Payed != 0)
                    {
                        this._DocDetail2 += " پرداختي : ";
                        if (Payed > 0)
                        {
                            this._DocDetail2 += Payed.ToString("###,###") + " \r\n";
                        }
                        else
                        {
                            this._DocDetail2 += "(" + Math.Abs(Payed).ToString("###,###") + ")ا   \r\n";
                        }
                    }
                    if (Commitments != 0)
                    {
                        this._DocDetail2 += " تعهد : ";
                        if (Commitments > 0)
                        {
                            this._DocDetail2 += Commitments.ToString("###,###") + " \r\n";
                        }
                        else
                        {
                            this._DocDetail2 += "(" + Math.Abs(Commitments).ToString("###,###") + ")ا   \r\n";
                        }
                    }
                }
                return this._DocDetail2;
            }
        }
        public long PureAssignedCredit
        {
            get
            {
                long v = this.AssignedCredit;
                // Negative assigned credit is reported as zero.
                return (v < 0 ? 0 : v);
            }
        }
        public long RemainOfCredit
        {
            get
            {
                // This is approved minus assigned, floored at zero: approved 1,000 and assigned
                // 1,200 give 0 rather than -200. RemainOfCreditForRow returns the same difference
                // without the floor.
                long v = this.ApprovedCredit - this.AssignedCredit;
                return (v < 0 ? 0 : v);
            }
        }
        public long PureReceivedAssignedCredit
        {
            get
            {
                // The value is the ratio-scaled Bes minus Bed. For a row from BaseConverter, a
                // received amount of -500 becomes Bes 500 and Bed 0, giving 500; a positive
                // received amount gives a negative difference and therefore 0.
                long v = this.ReceivedAssignedCreditBes - this.ReceivedAssignedCreditBed;
                return (v < 0 ? 0 : v);
            }
        }
        public long PaidCredit
        {
            get
            {
                // RemainForPay comes from the base class. RemainedCash subtracts this result from
                // ReceivedAssignedCredit again, which reduces to RemainForPay floored at zero.
                return this.ReceivedAssignedCredit - this.RemainForPay;
            }
        }
        public long RemainedCash
        {
            get
            {
                long v = this.ReceivedAssignedCredit - this.PaidCredit;
                return (v < 0 ? 0 : v);
            }
        }
        public long RemainedAssignedCredit
        {
            get
            {
                // The difference of the merged assigned and received totals, floored at zero. Both
                // totals follow the same plain-or-Va choice, so the two operands always come from
                // the same variant.
                long v = this.AssignedCreditMerged - this.ReceivedAssignedCreditMerged;
                return (v < 0 ? 0 : v);
            }
        }
        public long UsedCredit
        {
            get
            {
                return this.PureUsedCredit;
            }
        }
        /// <summary>
        /// The raw field may hold a negative balance; the public RemainCredit floors it at zero on
        /// read.
        /// </summary>
        internal long _RemainCredit = 0;
        public long RemainCredit
        {
            get { return (this._RemainCredit < 0 ? 0 : this._RemainCredit); }
        }

        public long NetAssetCredit
        {
            get
            {
                // Always zero, so this term subtracts nothing in RemainCreditOfRow and
                // RemainCashForRow.
                return 0;
            }
        }
        public long Assurance
        {
            get
            {
                // Always zero, so this term subtracts nothing in RemainCreditOfRow.
                return 0;
            }
        }

        public long RemainedCashForLastRow { get { return this._RemainedCashForLastRow; } }
        public long RemainCreditForLastRow { get { return this._RemainCreditForLastRow; } }
        public long RemainOfCreditForLastRow { get { return (this._RemainOfCreditForLastRow < 0 ? 0 : this._RemainOfCreditForLastRow); } }

        public string T3Title
        {
            // The label prints only when T3OrGCode is non-blank after trimming, that is, when the
            // row belongs to a unit other than the report user's.
            get { return (this.T3OrGCode.Trim().Length > 0 ? ":مركز" : ""); }
        }

        public string UserT3Name
        {
            get { return (this._CreditBookCreator == null || this._CreditBookCreator.T3 == null ? "" : this._CreditBookCreator.T3.Name); }
        }
        public string UserT3Code
        {
            get { return (this._CreditBookCreator == null || this._CreditBookCreator.T3 == null ? "" : this._CreditBookCreator.T3.Code); }
        }

        public string FromDate
        {
            get
            {
                if (this._CreditBookCreator == null) return "";
                // The creator's FDate is cast to HSDate to produce its text form; ToDate does the
                // same with TDate.
                return ((HSDate)this._CreditBookCreator.FDate).ToString();
            }
        }

        public string ToDate
        {
            get
            {
                if (this._CreditBookCreator == null) return "";
                return ((HSDate)this._CreditBookCreator.TDate).ToString();
            }
        }

        /// <summary>
        /// Builds the report heading from the two creator dates. With no creator, both dates are
        /// empty strings inside the fixed text.
        /// </summary>
        public string Title2_Date { get { return "دفتر اعتبارات از تاريخ " + this.FromDate + " الي " + this.ToDate; } }

        public string Groupdata
        {
            get
            {
                // Key for grouping rows: the seven codes plus the money type, joined by
                // underscores. For example, codes 1 to 7 with money type 0 give 1_2_3_4_5_6_7_0.
                // Names are not part of the key, so rows that differ only in a name share a group.
                return string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}_{7}", this.T2MCode, this.T2DCode, this.T2RCode, this.T2BCode, this.T2FCode, this.T2RHCode, this.T2AZCode, this.MonyTypeId);
            }
        }
        bool _IsLSTData = false;
        public bool IsLSTData
        {
            // Marks the carried-forward balance row. RowNo and DocDateST return blank for it, and
            // DocDetail returns a fixed label.
            get { return this._IsLSTData; }
            internal set { this._IsLSTData = value; }
        }

        public string DT3Code { get { return this.dT3Code; } }

        public string DT3Name { get { return this.dT3Name; } }

        public bool RowISSetad
        {
            // True only for a code of exactly three characters. The empty default and any longer
            // code count as false, and then every Merged property reads the Va variant.
            get { return this.dT3Code.Length == 3; }
        }
        #region CalcMethod
        /// <summary>
        /// Sums the absolute values of every inherited component, so opposite signs don't cancel:
        /// 300 and -300 add up to 600. The result is zero only when each component is zero. It uses
        /// the raw fields, not the MonyRatio-scaled values.
        /// </summary>
        public long FullValueForRow()
        {
            return Math.Abs(this.approvedCredit) + Math.Abs(this.approvedCreditVa) +
                Math.Abs(this.assignedCredit) + Math.Abs(this.assignedCreditVa) +
                Math.Abs(this.receivedAssignedCredit) + Math.Abs(this.receivedAssignedCreditVA) +
                Math.Abs(this.bankCredit) + Math.Abs(this.payToVA) +
                Math.Abs(this.prePaid) + Math.Abs(this.tempPaid) +
                Math.Abs(this.orders) + Math.Abs(this.imprest) +
                Math.Abs(this.pureUsedCredit) + Math.Abs(this.besConnector) +
                Math.Abs(this.connector) + Math.Abs(this.costFromCredit) +
                Math.Abs(this.tAFValue);
        }
        //تخصيص
        public long RemainCreditOfRow
        {
            get 
            { 
                // Starts from the merged assigned total and subtracts connector, cost, used credit
                // and the two always-zero terms; unlike the floored properties, the result can go
                // negative. Example: assigned 1,000, connector 100, cost 50 and used 300 give 550.
                return (this.AssignedCreditMerged - this.Assurance - this.Connector - this.CostFromCredit - this.NetAssetCredit - this.UsedCredit);
            }
        }

        public long RemainCreditForRow()
        {
            // The same deductions taken from the merged approved total instead of the assigned
            // one, with no floor.
            return this.ApprovedCreditMerged - this.Connector - this.CostFromCredit - this.UsedCredit;
        }

        //نقدي باقیمانده      مبلغ واريز شده - تکنت دارائی -   پرداخت
        public long RemainCashForRow()
        {
            // PaidCredit equals received minus RemainForPay, so this reduces to RemainForPay minus
            // the always-zero NetAssetCredit, with no floor.
            return this.ReceivedAssignedCredit - this.NetAssetCredit - this.PaidCredit;
        }
        //تخصيص نيافته
        public long RemainOfCreditForRow()
        {
            // Uses the plain totals, not the merged ones, so the plain-or-Va choice does not
            // affect it.
            return (this.ApprovedCredit - this.AssignedCredit);
        }
        #endregion


        public long ApprovedCreditMerged
        {
            get
            {
                // Three-character unit rows read the plain base total; all others read the Va
                // total. The other Merged properties below make the same choice.
                if (this.RowISSetad)
                {
                    return base.ApprovedCredit;
                }
                return base.ApprovedCreditVa;
            }
        }
        public long AssignedCreditMerged
        {
            get
            {
                if (this.RowISSetad)
                {
                    return base.AssignedCredit;
                }
                return base.AssignedCreditVa;
            }
        }
        /// <summary>
        /// Declared virtual so a subclass can replace the plain-or-Va choice.
        /// </summary>
        public virtual long RemainOfApprovedCreditMerged
        {
            get
            {
                if (this.RowISSetad)
                {
                    return base.RemainOfApprovedCredit;
                }
                return base.RemainOfApprovedCreditVa;
            }
        }
        public long ReceivedAssignedCreditMerged
        {
            get
            {
                if (this.RowISSetad)
                {
                    return base.ReceivedAssignedCredit;
                }
                return base.ReceivedAssignedCreditVA;
            }
        }
        public long RemainOfAssignedMerged
        {
            get
            {
                if (this.RowISSetad)
                {
                    return base.RemainOfAssigned;
                }
                return base.RemainOfAssignedVa;
            }
        }
        public virtual long RemainsOfCreditMerged
        {
            get
            {
                if (this.RowISSetad)
                {
                    return base.RemainsOfCredit;
                }
                return base.RemainsOfCreditVA;
            }
        }

        public static CreditBookRow BaseConverter(DataRow dr)
        {
            try
            {
                // FillBy populates the inherited signed amounts and the fields this class reads
                // from the given DataRow.
                CreditBookRow t = new CreditBookRow();
                t.FillBy(dr);

                // Splits each signed amount by sign: an approvedCredit of -500 gives Bed 0 and Bes
                // 500, while 700 gives Bed 700 and Bes 0, and zero leaves both at zero.
                t.approvedCreditBed = (t.approvedCredit > 0 ? t.approvedCredit : 0);
                t.approvedCreditBes = (t.approvedCredit < 0 ? Math.Abs(t.approvedCredit) : 0);

                t.assignedCreditBed = (t.assignedCredit > 0 ? t.assignedCredit : 0);
                t.assignedCreditBes = (t.assignedCredit < 0 ? Math.Abs(t.assignedCredit) : 0);

                t.costFromCreditBed = (t.costFromCredit > 0 ? t.costFromCredit : 0);
                t.costFromCreditBes = (t.costFromCredit < 0 ? Math.Abs(t.costFromCredit) : 0);

                t.connectorBed = (t.connector > 0 ? t.connector : 0);
                t.connectorBes = (t.connector < 0 ? Math.Abs(t.connector) : 0);

                t.imprestBed = (t.imprest > 0 ? t.imprest : 0);
                t.imprestBes = (t.imprest < 0 ? Math.Abs(t.imprest) : 0);

                t.prePaidBed = (t.prePaid > 0 ? t.prePaid : 0);
                t.prePaidBes = (t.prePaid < 0 ? Math.Abs(t.prePaid) : 0);

                t.tempPaidBed = (t.tempPaid > 0 ? t.tempPaid : 0);
                t.tempPaidBes = (t.tempPaid < 0 ? Math.Abs(t.tempPaid) : 0);

                t.receivedAssignedCreditBed = (t.receivedAssignedCredit > 0 ? t.receivedAssignedCredit : 0);
                t.receivedAssignedCreditBes = (t.receivedAssignedCredit < 0 ? Math.Abs(t.receivedAssignedCredit) : 0);

                t.besConnectorBed = (t.besConnector > 0 ? t.besConnector : 0);
                t.besConnectorBes = (t.besConnector < 0 ? Math.Abs(t.besConnector) : 0);

                // The used-credit pair is taken from pureUsedCredit, the same source that
                // UsedCredit returns.
                t.usedCreditBed = (t.pureUsedCredit > 0 ? t.pureUsedCredit : 0);
                t.usedCreditBeS = (t.pureUsedCredit < 0 ? Math.Abs(t.pureUsedCredit) : 0);

                t.approvedCreditVaBed = (t.approvedCreditVa > 0 ? t.approvedCreditVa : 0);
                t.approvedCreditVaBes = (t.approvedCreditVa < 0 ? Math.Abs(t.approvedCreditVa) : 0);
                
                return t;
            }
            catch (Exception exp)
            {
                // Any failure during filling or splitting is logged through ErrorReporter, and the
                // method then returns null, so callers must handle a null row.
                ErrorReporter.SaveError(exp);
            }
            return null;
        }
    }
}

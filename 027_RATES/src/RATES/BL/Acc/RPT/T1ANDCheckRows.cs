/*
 * Holds one report row that pairs a document line with cheque fields, built from a DataRow by
 * BaseConverter through the inherited FillBy. Setters are internal, so values come from that fill
 * or from code in the same assembly. The derived properties compute totals from the Bed and Bes
 * amounts, format signed display strings, and pick either cheque or document values for display.
 * Date fields start at HSDate.DefaultDateTimeForAPP, and each has an HSDate view made by casting.
 */
using System;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Types.DataContainer;
using RATES.BL.Acc.Enums;

namespace RATES.BL.Acc.RPT
{
    [Serializable]
    public class T1ANDCheckRows : BaseObject
    {
        // properties
        private int row;
        public int Row
        {
            get { return this.row; }
            internal set { this.row = value; }
        }
        /// <summary>
        /// Starts at -1 and keeps that value until the fill or an internal setter assigns one.
        /// </summary>
        private long dId = -1;
        public long DId
        {
            get { return this.dId; }
            internal set { this.dId = value; }
        }

        private string docDetail = "";
        public string DocDetail
        {
            get { return this.docDetail; }
            internal set { this.docDetail = value; }
        }

        private DateTime docDate = HSDate.DefaultDateTimeForAPP;
        public DateTime DocDate
        {
            get { return this.docDate; }
            internal set { this.docDate = value; }
        }
        /// <summary>
        /// Nothing is stored here: each read converts DocDate again, so it always matches the
        /// current DocDate.
        /// </summary>
        public HSDate DocDateHS
        {
            get { return (HSDate)this.DocDate; }
        }

        private DateTime userDate = HSDate.DefaultDateTimeForAPP;
        public DateTime UserDate
        {
            get { return this.userDate; }
            internal set { this.userDate = value; }
        }
        public HSDate UserDateHS
        {
            get { return (HSDate)this.UserDate; }
        }

        private DateTime createDate = HSDate.DefaultDateTimeForAPP;
        public DateTime CreateDate
        {
            get { return this.createDate; }
            internal set { this.createDate = value; }
        }
        public HSDate CreateDateHS
        {
            get { return (HSDate)this.CreateDate; }
        }

        private int docNo = 0;
        public int DocNo
        {
            get { return this.docNo; }
            internal set { this.docNo = value; }
        }

        private int nDocNo = 0;
        public int NDocNo
        {
            get { return this.nDocNo; }
            internal set { this.nDocNo = value; }
        }

        private int creatorId = -1;
        public int CreatorId
        {
            get { return this.creatorId; }
            internal set { this.creatorId = value; }
        }

        private byte docState;
        public byte DocState
        {
            get { return this.docState; }
            internal set { this.docState = value; }
        }
        public DocStateTypes DocStateType
        {
            get { return (DocStateTypes)this.DocState; }
        }
        public DocStateTypes DocStateStr
        {
            get { return (DocStateTypes)this.DocStateType.NameFA; }
        }

        private string controlCode = "";
        public string ControlCode
        {
            get { return this.controlCode; }
            internal set { this.controlCode = value; }
        }

        private int rowNo = 0;
        public int RowNo
        {
            get { return this.rowNo; }
            internal set { this.rowNo = value; }
        }

        private string rowDetail = "";
        public string RowDetail
        {
            get { return this.rowDetail; }
            internal set { this.rowDetail = value; }
        }

        private string rowDocument = "";
        public string RowDocument
        {
            get { return this.rowDocument; }
            internal set { this.rowDocument = value; }
        }

        private DateTime rowDate = HSDate.DefaultDateTimeForAPP;
        public DateTime RowDate
        {
            get { return this.rowDate; }
            internal set { this.rowDate = value; }
        }
        public HSDate RowDateHS
        {
            get { return (HSDate)this.RowDate; }
        }

        private DateTime sortDate;

        private Int16 monyId = 1;
        public Int16 MonyId
        {
            get { return this.monyId; }
            internal set { this.monyId = value; }
        }

        private double bed = 0;
        public double Bed
        {
            get { return this.bed; }
            internal set { this.bed = value; }
        }

        private double bes = 0;
        public double Bes
        {
            get { return this.bes; }
            internal set { this.bes = value; }
        }

        private double nBed = 0;
        public double NBed
        {
            get { return this.nBed; }
            internal set { this.nBed = value; }
        }

        private double nBes = 0;
        public double NBes
        {
            get { return this.nBes; }
            internal set { this.nBes = value; }
        }

        /// <summary>
        /// Adds NBed to Bed, and TotalBes does the same for the Bes pair.
        /// </summary>
        public double TotalBed
        {
            get { return this.Bed + this.NBed; }
        }

        public double TotalBes
        {
            get { return this.Bes + this.NBes; }
        }

        /// <summary>
        /// For example, Bed 1000, NBed 500, Bes 200 and NBes 0 give 1500 - 200 = 1300.
        /// </summary>
        public double RowTotal
        {
            get
            {
                return this.TotalBed - this.TotalBes;
            }
        }
        public string RowTotalString
        {
            get
            {
                // A positive total prints grouped with a trailing sign, so 1300 shows as "1,300
                // +". Zero or negative prints a leading "- " and the absolute value, so -250 shows
                // as "- 250". With this all-# format, zero shows as just "- ", and fractions round
                // to whole units.
                if ((double)this.RowTotal > 0)
                    return ((double)this.RowTotal).ToString("###,###,###") + " +";
                else
                    return "- " + Math.Abs((double)this.RowTotal).ToString("###,###,###");
            }
        }

        /// <summary>
        /// Not derived in this class: the value is assigned through the internal setter.
        /// </summary>
        public double Remain
        {
            get;
            internal set;
        }
        public string RemainString
        {
            get
            {
                // Positive values print without a sign, so 1300 shows as "1,300". Zero or negative
                // values print wrapped as "- (x)", so -40 shows as "- (40)" and zero shows as "-
                // ()".
                if ((double)this.Remain > 0)
                    return ((double)this.Remain).ToString("###,###,###");
                else
                    return "- (" + Math.Abs((double)this.Remain).ToString("###,###,###") + ")";
            }
        }
        
        private string chekNo = "";
        public string ChekNo
        {
            get { return this.chekNo; }
            internal set { this.chekNo = value; }
        }
        private DateTime checkDate = HSDate.DefaultDateTimeForAPP;
        public DateTime CheckDate
        {
            get { return this.checkDate; }
            internal set { this.checkDate = value; }
        }
        public HSDate CheckDateHS
        {
            get { return (HSDate)this.CheckDate; }
        }

        private int checkId = -1;
        public int CheckId
        {
            get { return this.checkId; }
            internal set { this.checkId = value; }
        }

        public string CheckOrDoc
        {
            get
            {
                // IsNullOrEmpty runs first, so Trim is never called on null. A cheque number that
                // is blank or only whitespace counts as missing, and then the document is shown
                // padded with three spaces on each side.
                if (string.IsNullOrEmpty(this.ChekNo) || this.ChekNo.Trim().Length == 0)
                    return string.Format("   {0}   ", this.RowDocument);
                else
                    return this.ChekNo;
            }
        }

        public string CheckOrDocDate
        {
            get
            {
                // Uses the same missing-cheque test as CheckOrDoc, so the number and the date
                // shown always come from the same source: the row date for a document, the cheque
                // date otherwise.
                if (string.IsNullOrEmpty(this.ChekNo) || this.ChekNo.Trim().Length == 0)
                    return (string)this.RowDateHS;
                else
                    return (string)this.CheckDateHS;
            }
        }

        public static T1ANDCheckRows BaseConverter(DataRow dr)
        {
            // Any exception from construction or FillBy is swallowed, and the method returns null
            // instead of a partly filled row. Callers must check for null.
            try
            {
                T1ANDCheckRows obj = new T1ANDCheckRows();
                obj.FillBy(dr);
                return obj;
            }
            catch { }
            return null;
        }
    }
}

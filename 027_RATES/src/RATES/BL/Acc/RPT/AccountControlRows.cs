/*
 * Represents one line of an account control sheet and turns its raw document and row fields into
 * display values. Rows built with the public constructor register themselves in their parent's
 * Rows() list. They read the parent's DetailType and ForNDataOnly on every property access, so
 * changing those settings on the parent changes the text and amounts of all its rows at once. Rows
 * built by BaseConverter have no parent and behave as FullData with all amounts included. The six
 * ResultType bytes hold per-check marks that drive the marker strings and whether a line is
 * printed.
 */
using System;

using TELVEVIO.DATA.Types;

using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.Acc.RPT
{
    [Serializable]
    public class AccountControlRows:BaseObject
    {
        protected  const string SPLoad = "usp_ACC_Load_AccountControlData";

        protected int parentId;
        protected internal AccountControl _Parent;

        /// <summary>
        /// The defaults describe an empty line: ids -1, amounts 0, texts empty and rate 1. With
        /// rate 1 the Money values stay 0 until FillBy supplies another rate.
        /// </summary>
        protected long  dId =-1;
        protected byte  docType = (byte)DocTypes.Normal;
        protected int  rowNum = 0;
        protected string detail = "";
        protected int docNo = 0;
        protected int nDocNo = 0;
        protected DateTime date = HSDate.DefaultDateTimeForAPP;
        protected string mName = "";
        protected double mRate = 1;
        protected double bed = 0;
        protected double bes = 0;
        protected double nBed = 0;
        protected double nBes = 0;
        protected long rId =-1;
        protected int rowNo=0;
        protected string rDetail = "";
        protected string notes="";

        /// <summary>
        /// These are stored as bytes and exposed through the ResultType enum, where 0 means
        /// NotCheck.
        /// </summary>
        protected byte _ResultType1;
        protected byte _ResultType2;
        protected byte _ResultType3;
        protected byte _ResultType4;
        protected byte _ResultType5;
        protected byte _ResultType6;

        #region constructers

        /// <summary>
        /// Only BaseConverter uses this constructor, and it leaves _Parent null.
        /// </summary>
        protected AccountControlRows() { }

        /// <summary>
        /// Requires a non-null ac. Adding to ac.Rows() here is what fills the parent's list during
        /// LoadAndSetRows.
        /// </summary>
        public AccountControlRows(AccountControl ac)
        { 
            _Parent=ac;
            parentId = ac.Id;
            ac.Rows().Add(this);
        }

        #endregion

        public AccountControl Parent()
        {
            return _Parent;
        }

        #region properties

        /// <summary>
        /// Without a parent, FullData is used, which gives the fullest text.
        /// </summary>
        protected DetailType DetailDataType
        {
            get
            {
                if (_Parent == null)
                {
                    return DetailType.FullData;
                }

                return _Parent.DetailType;
            }
        }

        protected bool ForNDataOnly
        {
            get
            {
                if (_Parent == null)
                {
                    return false;
                }

                return _Parent.ForNDataOnly;
            }
        }

        #endregion properties

        public int ParentId {
            get { return parentId; } 
        }

        /// <summary>
        /// Shows "-" when rowNum is zero or negative, so 0 gives "-" and 7 gives "7".
        /// </summary>
        public string RowNum
        {
            get { return rowNum > 0 ? rowNum.ToString() : "-"; }
        }


        public long DId 
        {
            get { return dId; }
        }
      
         public DocTypes DocType
        {
            get { return (DocTypes)docType; } 
        }

        /// <summary>
        /// With ForNDataOnly set, the N number is shown; otherwise the normal one is.
        /// </summary>
        public string DocNumber
        {
            get { return this.ForNDataOnly ? this.DocNo_NStr : this.DocNoStr; }
        }

        public int DocNo
        {
            get { return docNo; }
        }

        public string DocNoStr
        {
            // Pads to five digits, so 42 gives "00042"; zero or a negative number gives an empty
            // string.
            get { return this.DocNo > 0 ? this.DocNo.ToString().PadLeft(5, '0') : ""; }
        }

        public int DocNo_N
        {
            get { return nDocNo; }
        }

        public string DocNo_NStr
        {
            // Unlike DocNoStr, this always pads, so 0 gives "00000".
            get { return this.DocNo_N.ToString().PadLeft(5, '0'); }
        }


        public string Detail
        {
            get
            {
                // The parent's setting picks the text. With docNo 12 and rowNo 3,
                // DocAndRowNumberOnly gives the two labels with 12 and 3, and DocAndRow joins
                // detail and rDetail with a line break. FullData falls to default and gives both
                // numbers plus both texts on separate lines.
                DetailType dt = this.DetailDataType;
                switch (dt)
                {
                    case DetailType.Doc:
                        return detail;

                    case DetailType.Row:
                        return rDetail;

                    case DetailType.DocAndRow:
                        return detail+" \n"+rDetail;

                    case DetailType.DocAndRowNumberOnly:
                        return "سند "+docNo.ToString()+"  رديف "+rowNo.ToString();

                    default:
                        return "سند " + docNo.ToString() + "  رديف " + rowNo.ToString()+"\nشرح سند: "+detail+"\nشرح رديف: "+rDetail;
                }
            }
        }


        public HSDate DocDate
        {
            get { return (HSDate)date; } 
        }

        public string DocDateStr
        {
            get { return (string)this.DocDate; } 
        }

        /// <summary>
        /// Bed and Bes always include the N amounts; BedData and BesData keep only the N part when
        /// ForNDataOnly is set.
        /// </summary>
        public double Bed
        {
            get { return bed+nBed; }
        }

        public double Bes
        {
            get { return bes+nBes; }
        }

        public double NBed
        {
            get { return nBed; }
        }

        public double NBes
        {
            get { return nBes; }
        }

        public double BedData
        {
            // For example, bed 800 and nBed 200 give 1000, or 200 with ForNDataOnly.
            get { return this.ForNDataOnly ? this.nBed : (bed + nBed); }
        }

        public double BesData
        {
            get { return this.ForNDataOnly ? this.nBes : (bes + nBes ); }
        }

        public string MoneyName
        {
            get { return mName; }
        }

        public string MoneyType
        {
            get { return mName; }
        }

        public double MoneyRate
        {
            get { return mRate; }
        }

        public double MoneyValueBed
        {
            // Divides by the rate only when it is neither 0 nor 1, which also avoids dividing by
            // zero. BedData 1000 at rate 50 gives 20, while rate 1 or 0 gives 0.
            get { return (this.MoneyRate != 0 && this.MoneyRate != 1) ? (this.BedData) / this.MoneyRate: 0; }
        }

        public double MoneyValueBes
        {
            get { return (this.MoneyRate != 0 && this.MoneyRate != 1) ? (this.BesData) / this.MoneyRate : 0; }
        }

        public double MoneyValue
        {
            // Adds both sides rather than netting them, so 20 on each side gives 40.
            get { return this.MoneyValueBed + this.MoneyValueBes; }
        }

        public long RId
        {
            get { return rId; }
        }

        public int DocRowNo
        {
            get { return rowNo; } 
        }

        /// <summary>
        /// Covers only the normal part, so bed 500 and bes 200 give 300; BedBesTotalRemain adds the
        /// N remainder to it.
        /// </summary>
        public double BedBesRemain
        {
            get { return bed-bes; }
        }

        public double NBedNBesRemain
        {
            get { return nBed - nBes; }
        }

        public double BedBesTotalRemain
        {
            get { return this.NBedNBesRemain+ this.BedBesRemain; }
        }

        public ResultType ResultType1
        {
            get { return (ResultType)_ResultType1; }
            set { _ResultType1 = (byte)value; }
        }

        public ResultType ResultType2
        {
            get { return (ResultType)_ResultType2; }
            set { _ResultType2 = (byte)value; }
        }

        public ResultType ResultType3
        {
            get { return (ResultType)_ResultType3; }
            set { _ResultType3 = (byte)value; }
        }

        public ResultType ResultType4
        {
            get { return (ResultType)_ResultType4; }
            set { _ResultType4 = (byte)value; }
        }

        public ResultType ResultType5
        {
            get { return (ResultType)_ResultType5; }
            set { _ResultType5 = (byte)value; }
        }

        public ResultType ResultType6
        {
            get { return (ResultType)_ResultType6; }
            set { _ResultType6 = (byte)value; }
        }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        public string ResultType1Str
        {
            // NotCheck, and any byte outside the enum, maps to an empty string; OK gives "V" and
            // NotOk gives "X". The five properties below follow the same mapping.
            get { return this.ResultType1 == ResultType.NC ? "م.ن" : (this.ResultType1 == ResultType.NotOk ? "X" : (this.ResultType1 == ResultType.OK ? "V" : "")); }
        }

        public string ResultType2Str
        {
            get { return this.ResultType2 == ResultType.NC ? "م.ن" : (this.ResultType2 == ResultType.NotOk ? "X" : (this.ResultType2 == ResultType.OK ? "V" : "")); }
        }

        public string ResultType3Str
        {
            get { return this.ResultType3 == ResultType.NC ? "م.ن" : (this.ResultType3 == ResultType.NotOk ? "X" : (this.ResultType3 == ResultType.OK ? "V" : "")); }
        }

        public string ResultType4Str
        {
            get { return this.ResultType4 == ResultType.NC ? "م.ن" : (this.ResultType4 == ResultType.NotOk ? "X" : (this.ResultType4 == ResultType.OK ? "V" : "")); }
        }

        public string ResultType5Str
        {
            get { return this.ResultType5 == ResultType.NC ? "م.ن" : (this.ResultType5 == ResultType.NotOk ? "X" : (this.ResultType5 == ResultType.OK ? "V" : "")); }
        }

        public string ResultType6Str
        {
            get { return this.ResultType6 == ResultType.NC ? "م.ن" : (this.ResultType6 == ResultType.NotOk ? "X" : (this.ResultType6 == ResultType.OK ? "V" : "")); }
        }

        public bool MustShowOnPrint
        {
            // A line is printed when any mark is not NotCheck or Notes holds non-blank text. Notes
            // must not be null here, because Trim is called on it.
            get { return this._ResultType1 > 0 || this._ResultType2 > 0 || this._ResultType3 > 0 || this._ResultType4 > 0 || this._ResultType5 > 0 || this._ResultType6 > 0 || this.Notes.Trim() != ""; }
        }

        public static AccountControlRows BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                AccountControlRows obj = new AccountControlRows();
                obj.FillBy(dr);
                return obj;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Member order fixes the stored byte values: NotCheck 0, OK 1, NotOk 2, NC 3. Reordering
        /// the members would change the meaning of stored marks.
        /// </summary>
        public enum ResultType:byte { NotCheck, OK, NotOk, NC }
        /// <summary>
        /// FullData is 0, which is the value a parent's DetailType has when it was never set.
        /// </summary>
        public enum DetailType:byte { FullData, DocAndRow ,Doc,Row, DocAndRowNumberOnly}
    }
}

/*
 * Holds a credit document whose header fields and child rows share one class, and writes it
 * through stored procedures chosen by form type. A header built with the three-argument
 * constructor collects rows from GetNewAddedRow, and each row is numbered by its position in the
 * list. Save(byte) sends the rows one at a time through the static Save, carrying the serial
 * returned for one row into the next, and ends with one more call for the last row. The static
 * Save runs the procedure itself when BELDEVAN.ExecutedIsServer is set and otherwise forwards the
 * same call through APSHelper. Property setters raise mustSave only when a value really changes,
 * and BaseConverter clears that flag for loaded rows.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using static TELVEVIO.DATA.Types.DataContainer;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.AccHelper;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Utils;

namespace RATES.BL.CRDT
{
    [Serializable]
    public class Credit : BASE
    {
        #region Data Members
        /// <summary>
        /// Database key, -1 until the static Save copies in a positive key returned by the server;
        /// Rows() uses it to tell a stored header from a new one.
        /// </summary>
        private long id;

        private Int32 t3Id;

        private Int32 t2Id;

        /// <summary>
        /// One-based position in the header's row list; GetNewFreeRow and ReCreateRowNoms both keep
        /// it equal to the list index plus one.
        /// </summary>
        private Int32 rowNo;

        private string detail;

        private double value;

        private bool isBed;

        private Int32 creatorId;

        /// <summary>
        /// Sequence value from the server that Save(byte) passes from row to row; its setter never
        /// raises mustSave.
        /// </summary>
        private Int64 serial;

        protected DateTime userDate;

        private DateTime createDate;

        private DateTime editDate;

        private Int16 moneyId;

        private double moneyRatio;

        private Int64 docId;

        private Int64 docRowId;

        private byte year;

        /// <summary>
        /// Dirty flag: the tracked setters raise it on a real change, and BaseConverter and a
        /// successful save with id -1 clear it.
        /// </summary>
        private bool mustSave;

        protected Int32 projectId;
        protected string projectCode;
        #endregion

        #region Constructors
        /// <summary>
        /// Used by BaseConverter before FillBy, and by Save(byte) as the starting value of its
        /// result.
        /// </summary>
        public Credit()
        { }
        /// <summary>
        /// فيش جديد براي درج يک فيش جديد ايجاد مي شود
        /// </summary>
        /// <param name="parentId">سرفصل بالاتر</param>
        /// <param name="rowNo">ترتيب اين فيش</param>
        public Credit(long parentId, int rowNo)
        {
            // Row defaults: -1 for id, T2Id and project means none chosen yet, with money id 1,
            // ratio 1 and value 0.
            id = -1;
            t2Id = -1;
            this.rowNo = rowNo;
            detail = "";
            moneyId = 1;//ريال
            moneyRatio = 1;
            value = 0;
            projectId = -1;
        }


        /// <summary>
        /// Constructor for a new document header. docId -1 and serial 0 mean nothing has been
        /// stored yet, and both dates start from BELDEVAN.DSRealDate.
        /// </summary>
        public Credit(Int32 T3Id, Int32 CreatorId, HSDate UserDate)
        {
            id = -1;
            t3Id = T3Id;
            detail = "";
            createDate = BELDEVAN.DSRealDate;
            editDate = BELDEVAN.DSRealDate;
            userDate = UserDate;
            creatorId = CreatorId;
            docId = -1;
            serial = 0;
        }
        #endregion

        #region  IRow Members


        /// <summary>
        /// Builds a Credit from a data row and clears mustSave, because freshly loaded values
        /// already match the database. Any exception goes to ErrorReporter.SaveError and yields
        /// null, and the static Save rejects that null when it saves a new row.
        /// </summary>
        public static Credit BaseConverter(DataRow dr)
        {
            try
            {
                Credit GC = new Credit();
                GC.FillBy(dr);
                GC.mustSave = false;
                return GC;
            }
            catch (Exception e)
            {
                ErrorReporter.SaveError(e);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// GetNewFreeRow calls Rows() first, so _Rows is already non-null when Add runs.
        /// </summary>
        public Credit GetNewAddedRow()
        {
            Credit Cr = GetNewFreeRow();
            _Rows.Add(Cr);
            return Cr;
        }

        /// <summary>
        /// Returns a row numbered one past the current count without adding it. For example, with
        /// three rows it gets RowNo 4, so two calls before any Add produce two rows both numbered
        /// 4.
        /// </summary>
        public Credit GetNewFreeRow()
        {
            return new Credit(Id, Rows().Count + 1);
        }

        /// <summary>
        /// Two nulls count as equal and a single null as unequal; otherwise only Id and RowNo are
        /// compared. Unsaved rows all carry Id -1, so among them RowNo alone tells them apart.
        /// </summary>
        public static bool ISEqualByCompare(Credit x, Credit y)
        {
            if (x == null && y == null) return true;
            if (x == null || y == null) return false;
            if (x.Id != y.Id) return false;
            if (x.RowNo != y.RowNo) return false;
            return true;
        }

        /// <summary>
        /// Renumbers rows 1..n in list order, for example turning 1,3,4 into 1,2,3 after a middle
        /// row is removed. The RowNo setter marks only the rows whose number actually changes.
        /// </summary>
        public void ReCreateRowNoms()
        {
            int i = 1;
            foreach (Credit Cr in Rows())
            {
                Cr.RowNo = i++;
            }
        }
        private List<Credit> _Rows;
        /// <summary>
        /// Creates the list lazily for an unsaved header (id below 1). A header with a stored id
        /// and no list yet gets MissingMethodException instead of an empty list.
        /// </summary>
        public List<Credit> Rows()
        {
            if (_Rows == null)
            {
                if (id >= 1)
                {
                    throw new MissingMethodException(
                        "RATES.BL.CRDT.allocation.List<allocation> Rows()"
                        );
                }
                _Rows = new List<Credit>();
            }
            return _Rows;
        }

        /// <summary>
        /// Maps formtype 1 to 5 onto a save procedure and returns false for any other value. Each
        /// known type throws when there are no rows. A null result from the single-row Save stops
        /// the loop with false.
        /// </summary>
        public bool Save(byte formtype)
        {
            Credit Gc = new Credit();
            List<Credit> MyRows = Rows();
            try
            {
                string spName;
                switch (formtype)
                {
                #region تامين اعتبار
                    case 1:
                        if(MyRows==null|| MyRows.Count<1)
                            throw new Exception("تامين اعتبار انجام شده، معتبر نيست");
                        spName = "usp_CRDT_Save_Allocation";
                        break;
                #endregion
                #region فرم مواقفت نامه
                    case 2:
                        if(MyRows==null|| MyRows.Count<1)
                            throw new Exception(" موافقت نامه انجام شده، معتبر نيست");
                        spName = "usp_CRDT_Save_Agreement";
                        break;
                #endregion
                #region مصرف اعتبار قطعی
                    case 3:
                        if(MyRows==null|| MyRows.Count<1)
                            throw new Exception(" مصرف اعتبار انجام شده، معتبر نيست");
                        spName = "usp_CRDT_Save_ConsumerCredit";
                        break;
                #endregion
                #region مصرف اعتبار غیر قطعی
                    case 4:
                        if (MyRows == null || MyRows.Count < 1)
                            throw new Exception(" مصرف اعتبار غيرقطعي انجام شده، معتبر نيست");
                        spName = "usp_CRDT_Save_IndecisiveConsumerCredit";
                        break;
                #endregion
                #region تامین اعتبار غیر قطعی
                    case 5:
                        if (MyRows == null || MyRows.Count < 1)
                            throw new Exception(" تامين اعتبار غيرقطعي انجام شده، معتبر نيست");
                        spName = "usp_CRDT_Save_IndecisiveUsingCredit";
                        break;
                #endregion default
                    default:
                        return false;
                }
                // On the server path the static Save returns this header with its serial replaced
                // by the server's value, so each row takes that serial and the next row is sent
                // with it. Example: row 1 goes out with Serial 0, the server answers 57, then rows
                // 1 and 2 hold 57 and row 2's call carries @Serial 57.
                for (int i = 0; i < MyRows.Count; i++)
                {
                    Gc = Save(this, MyRows[i], -1, spName);
                    if (Gc == null)
                        return false;
                    MyRows[i].serial = Gc.serial;
                    if (i + 1 < MyRows.Count)
                        MyRows[i + 1].Serial = Gc.Serial;
                }
                //اين براي ثبت نهايي است
                Save(this, MyRows[MyRows.Count - 1], -600, spName);
                // Gc is never null here, because a null result from the single-row Save returns
                // false above, so this returns true whenever no exception is raised.
                return Gc != null;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
		
		
        #region Save (for one row)
        public static Credit Save(Credit uc, Credit rows, long id, string sp)
        {
            if (uc == null)
                return null;
            try
            {
                // Off the server, the call is forwarded by this method's own name with the same
                // four arguments. The returned Credit is merged into uc with Combine, so the
                // caller keeps its own instance.
                if (!BELDEVAN.ExecutedIsServer)
                {
                    Credit rslt = APSHelper.Execute<Credit>(
                        MethodBase.GetCurrentMethod().Name,
                        new object[] { uc, rows, id,sp }) as Credit;
                    if (rslt == null) return null;
                    uc.Combine(rslt);
                    return uc;
                }
                //اگر روي سرور هستيم
                DataRow dr = DALCaller.DoExecute(10301, sp,
                new SP_Parameter(ParamType.BigInt, "@Id", System.Data.ParameterDirection.Input, id),
                new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, uc.T3Id),
                new SP_Parameter(ParamType.Int, "@T2Id", System.Data.ParameterDirection.Input, rows.T2Id),
                new SP_Parameter(ParamType.Int, "@ProjectId", System.Data.ParameterDirection.Input, rows.ProjectId),
                new SP_Parameter(ParamType.Int, "@RowNo", System.Data.ParameterDirection.Input, rows.RowNo),
                new SP_Parameter(ParamType.nvarchar, "@Detail", System.Data.ParameterDirection.Input, rows.Detail),
                new SP_Parameter(ParamType.Smallint, "@MoneyId", System.Data.ParameterDirection.Input, rows.MoneyId),
                new SP_Parameter(ParamType.Float, "@MoneyRatio", System.Data.ParameterDirection.Input, rows.MoneyRatio),
                new SP_Parameter(ParamType.Float, "@Value", System.Data.ParameterDirection.Input, rows.Value),
                new SP_Parameter(ParamType.Bit, "@IsBed", System.Data.ParameterDirection.Input, rows.IsBed),
                new SP_Parameter(ParamType.Int, "@CreatorId", System.Data.ParameterDirection.Input, uc.CreatorId),
                new SP_Parameter(ParamType.DateTime, "@UserDate", System.Data.ParameterDirection.Input, uc.UserDate.Miladi),
                new SP_Parameter(ParamType.DateTime, "@EditDate", System.Data.ParameterDirection.Input, uc.EditDate.Miladi),
                new SP_Parameter(ParamType.TinyInt, "@Year", System.Data.ParameterDirection.Input, rows.Year),
                new SP_Parameter(ParamType.BigInt, "@Serial", System.Data.ParameterDirection.Input, rows.Serial)
               ).AllRows()[0];
                // Only the first result row is read and converted.
                Credit uc2 = Credit.BaseConverter(dr);

                // Only calls made with id -1 require a positive key back; they then copy id,
                // serial and both dates onto the header and clear mustSave. Any other id, such as
                // -600, leaves uc unchanged.
                if (id == -1)
                {
                    if (uc2 == null || uc2.Id <= 0)
                        throw new Exception("CRDT_UC_Credit: مقدار برگشتي معتبر نيست");
                    uc.id = uc2.Id;
                    uc.serial = uc2.Serial;
                    uc.createDate = uc2.CreateDate;
                    uc.editDate = uc2.EditDate;
                    uc.mustSave = false;
                }


                return uc;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// The internal setter ignores zero and negative values, so it can move a record to a
        /// stored key but never back to -1.
        /// </summary>
        public Int64 Id
        {
            get { return id; }
            internal set
            {
                if (value > 0)
                {
                    id = value;
                }
            }
        }

        /// <summary>
        /// Like the tracked setters that follow, this raises mustSave only when the value differs,
        /// so assigning the same value again leaves the record clean.
        /// </summary>
        public Int32 T3Id
        {
            set
            {
                if (t3Id != value)
                {
                    t3Id = value;
                    mustSave = true;
                }
            }
            get { return t3Id; }
        }

        public Int32 T2Id
        {
            set
            {
                if (t2Id != value)
                {
                    t2Id = value;
                    mustSave = true;
                }
            }
            get { return t2Id; }
        }

        public Int32 RowNo
        {
            set
            {
                if (rowNo != value)
                {
                    rowNo = value;
                    mustSave = true;
                }
            }
            get { return rowNo; }
        }

        public string Detail
        {
            set
            {
                if (detail != value)
                {
                    detail = value;
                    mustSave = true;
                }
            }
            get { return detail; }
        }

        public double Value
        {
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    mustSave = true;
                }
            }
            get { return value; }
        }

        public bool IsBed
        {
            set
            {
                if (isBed != value)
                {
                    isBed = value;
                    mustSave = true;
                }
            }
            get { return isBed; }
        }

        public Int32 CreatorId
        {
            set
            {
                if (creatorId != value)
                {
                    creatorId = value;
                    mustSave = true;
                }
            }
            get { return creatorId; }
        }

        /// <summary>
        /// This setter writes unconditionally and never raises mustSave; Save(byte) uses it to seed
        /// the next row's serial.
        /// </summary>
        public Int64 Serial
        {
            set
            {
                serial = value;
            }
            get { return serial; }
        }

        /// <summary>
        /// Compares against the stored value in its Miladi form. A date whose Year is not above
        /// 1387 is ignored silently, leaving both the field and mustSave unchanged.
        /// </summary>
        public HSDate UserDate
        {
            set
            {
                if (userDate != value.Miladi &&
                    value.Year > 1387 /*minimum year for moving date*/)
                {
                    userDate = value;
                    mustSave = true;
                }
            }
            get { return userDate; }
        }

        /// <summary>
        /// Same rule as UserDate; the static Save writes createDate and editDate straight to the
        /// fields from the server's reply, which bypasses this check.
        /// </summary>
        public HSDate CreateDate
        {
            set
            {
                if (createDate != value.Miladi &&
                    value.Year > 1387 /*minimum year for moving date*/)
                {
                    createDate = value;
                    mustSave = true;
                }
            }
            get { return createDate; }
        }

        public HSDate EditDate
        {
            set
            {
                if (editDate != value.Miladi &&
                    value.Year > 1387 /*minimum year for moving date*/)
                {
                    editDate = value;
                    mustSave = true;
                }
            }
            get { return editDate; }
        }

        public Int16 MoneyId
        {
            set
            {
                if (moneyId != value)
                {
                    moneyId = value;
                    mustSave = true;
                }
            }
            get { return moneyId; }
        }

        public double MoneyRatio
        {
            set
            {
                if (moneyRatio != value)
                {
                    moneyRatio = value;
                    mustSave = true;
                }
            }
            get { return moneyRatio; }
        }

        /// <summary>
        /// No setter: the header constructor sets it to -1, and nothing else in this class assigns
        /// it.
        /// </summary>
        public Int64 DocId
        {
            get { return docId; }
        }

        public Int64 DocRowId
        {
            get { return docRowId; }
        }

        public byte Year
        {
            set
            {
                if (year != value)
                {
                    year = value;
                    mustSave = true;
                }
            }
            get { return year; }
        }

        /// <summary>
        /// Anyone can read it, but only code in the same assembly can set or clear it.
        /// </summary>
        public bool MustSave
        {
            get { return mustSave; }
            internal set { mustSave = value; }
        }

        #region PO Properties
        public Int32 ProjectId
        {
            set
            {
                if (projectId != value)
                {
                    projectId = value;
                    mustSave = true;
                }
            }
            get { return projectId; }
        }
        public string ProjectCode
        {
            set
            {
                if (projectCode != value)
                {
                    projectCode = value;
                    mustSave = true;
                }
            }
            get { return projectCode; }
        }
        #endregion
    }
}

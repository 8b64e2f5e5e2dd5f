/*
 * Holds one row of a credit-usage record and tracks whether it has unsaved changes. Each public
 * setter writes its field only when the new value differs, and then raises mustSave, so assigning
 * an unchanged value leaves the flag alone. The constructor and BaseConverter write fields
 * directly and set the flag themselves. BaseConverter builds an instance from a data row and
 * clears the flag. ISEqualByCompare matches rows by Id, ParentId and RowNo. GetParams turns a row,
 * or one of two fixed argument sets, into the stored-procedure parameter list.
 */
using TELVEVIO.DATA.Types;
using System;
using System.Data;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Utils;


namespace RATES.BL.CRDT
{
    [Serializable]
    public class UsingCreditRow : BASE
    {
        #region ProjectCode
        protected int projectId;
        protected string projectCode;
        public int ProjectId
        {
            get { return this.projectId; }
            set
            {
                // The inequality check keeps mustSave false when the same id is assigned again.
                if (this.projectId != value)
                {
                    this.projectId = value;
                    mustSave = true;
                }
            }
        }
        public string ProjectCode
        {
            get { return this.projectCode; }
            set
            {
                if (this.projectCode != value)
                {
                    this.projectCode = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// A null argument resets the project to id -1 and an empty code.
        /// </summary>
        public void SetProject(IBaseNameCode ibaseNameCode)
        {
            // This writes the field, not the property, so only a change in ProjectCode on the next
            // line can raise mustSave. For example, switching from id 4 code "A" to id 9 code "A"
            // changes the id but leaves mustSave as it was.
            this.projectId = (ibaseNameCode == null) ? -1 : ibaseNameCode.Id;
            this.ProjectCode = ibaseNameCode == null ? "" : ibaseNameCode.Code;
        }
        #endregion

        #region Constructors
        public const short TypeId = 76;
        public const string FATypeName = "رديف تامين اعتبار";
        public const string SaveSp = "usp_CRDT_Save_UsingCreditRow";

        #region UsingCreditRow
        /// <summary>
        /// The constructor sets fields directly, so a new row starts with mustSave false. Its
        /// defaults are Id -1, no T2 or project (-1), MonyId 1 with ratio 1.0, a zero value, and no
        /// linked document rows (-1).
        /// </summary>
        public UsingCreditRow(long parentId, int rowNo)
            : base()
        {
            id = -1;

            this.parentId = parentId;
            t2Id = -1;
            this.rowNo = rowNo;
            detail = "";
            monyId = 1;
            monyRatio = 1.0;
            value = 0;
            docBedRowId = -1;
            docBesRowId = -1;
            projectId = -1;
        }
        #endregion
        #endregion

        #region Properties & Feilds

        #region Id
        protected long id;
        public long Id
        {
            get { return this.id; }
            // Values of zero or below are ignored, so once a positive id is stored it cannot be
            // reset to -1 through this setter. A new row keeps the -1 set by the constructor until
            // a positive id arrives.
            internal set
            {
                if (value > 0)
                {
                    this.id = value;
                }
            }
        }
        #endregion

        #region MustSave
        protected bool mustSave;
        /// <summary>
        /// This is the flag raised by the change-checking setters; only code in this assembly can
        /// set or clear it directly.
        /// </summary>
        public bool MustSave
        {
            get { return this.mustSave; }
            internal set
            {
                this.mustSave = value;
            }
        }
        #endregion

        #region ParentId
        protected long parentId;
        /// <summary>
        /// There is no setter, so the parent is fixed at construction; BaseConverter starts from -1
        /// and relies on FillBy for the real value.
        /// </summary>
        public long ParentId { get { return this.parentId; } }
        #endregion

        #region T2Id
        protected int t2Id;
        public int T2Id
        {
            get { return this.t2Id; }
            set
            {
                if (this.t2Id != value)
                {
                    this.t2Id = value;
                    this.mustSave = true;
                }
            }
        }
        #endregion

        #region RowNo
        protected int rowNo;
        public int RowNo
        {
            get { return this.rowNo; }
            set
            {
                if (this.rowNo != value)
                {
                    this.rowNo = value;
                    this.mustSave = true;
                }
            }
        }
        #endregion

        #region Detail
        protected string detail;
        public string Detail
        {
            get { return this.detail; }
            set
            {
                if (this.detail != value)
                {
                    this.detail = value;
                    this.mustSave = true;
                }
            }
        }
        #endregion

        #region MonyId
        protected short monyId;
        public short MonyId
        {
            get { return this.monyId; }
            set
            {
                if (this.monyId != value)
                {
                    this.monyId = value;
                    this.mustSave = true;
                }
            }
        }
        #endregion

        #region MonyRatio
        protected double monyRatio;
        public double MonyRatio
        {
            get { return this.monyRatio; }
            set
            {
                if (this.monyRatio != value)
                {
                    this.monyRatio = value;
                    this.mustSave = true;
                }
            }
        }
        #endregion

        #region Value
        protected double value;
        public double Value
        {
            get { return this.value; }
            set
            {
                if (this.value != value)
                {
                    // "this.value" is the field and the bare "value" is the incoming argument; the
                    // exact double comparison treats any bit-level difference as a change.
                    this.value = value;
                    this.mustSave = true;
                }
            }
        }
        #endregion

        #region DocBedRowId
        protected long docBedRowId;
        public long DocBedRowId
        {
            get { return this.docBedRowId; }
            set
            {
                if (this.docBedRowId != value)
                {
                    this.docBedRowId = value;
                    this.mustSave = true;
                }
            }
        }
        #endregion

        #region DocBesRowId
        protected long docBesRowId;
        public long DocBesRowId
        {
            get { return this.docBesRowId; }
            set
            {
                if (this.docBesRowId != value)
                {
                    this.docBesRowId = value;
                    this.mustSave = true;
                }
            }
        }
        #endregion

        #region IsReverse
        protected bool isReverse;
        public bool IsReverse
        {
            get { return this.isReverse; }
            set
            {
                if (this.isReverse != value)
                {
                    this.isReverse = value;
                    this.mustSave = true;
                }
            }
        }
        #endregion
        #endregion

        #region BaseConverter
        /// <summary>
        /// Builds a placeholder row with parent -1 and row number 0, then lets FillBy overwrite it
        /// from the data row. If anything throws, the error is recorded and null is returned
        /// instead of propagating, so callers must check for null.
        /// </summary>
        public static UsingCreditRow BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                UsingCreditRow ret = new UsingCreditRow(-1, 0);
                ret.FillBy(dr);
                // Cleared after filling so a row just read from storage is not reported as needing
                // a save, whatever the fill changed.
                ret.mustSave = false;
                return ret;
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
            return null;
        }
        #endregion

        #region ISEqualByCompare
        /// <summary>
        /// Two nulls are equal, and one null against a non-null is not. Otherwise only Id, ParentId
        /// and RowNo are compared. For example, two new rows under parent 5 with Id -1 and RowNo 3
        /// compare equal even if their Value or Detail differ.
        /// </summary>
        public static bool ISEqualByCompare(UsingCreditRow x, UsingCreditRow y)
        {
            if (x == null && y == null)
                return true;
            if (x == null || y == null)
                return false;
            if (x.Id != y.Id || x.ParentId != y.ParentId)
                return false;
            if (x.RowNo != y.RowNo)
                return false;
            return true;
        }
        #endregion

        #region GetParams
        /// <summary>
        /// forFirstRow is checked first, so when both flags are true the -500 set is returned. In
        /// either flagged case itemForSave is never read and may be null. Only when both flags are
        /// false are the row's own values used.
        /// </summary>
        public static SP_Parameter[] GetParams(UsingCreditRow itemForSave, bool forFirstRow, bool forLastRow)
        {
            // A fixed set with Id -500 and ParentId -1; every other parameter is DBNull.
            if (forFirstRow)
                return new SP_Parameter[] {
                    new SP_Parameter(ParamType.BigInt,"@Id",ParameterDirection.Input,-500),
                    new SP_Parameter(ParamType.BigInt, "@ParentId", ParameterDirection.Input, -1),
                    new SP_Parameter(ParamType.Int,"@T2Id",ParameterDirection.Input,DBNull.Value),
                    new SP_Parameter(ParamType.Int, "@RowNo", ParameterDirection.Input, DBNull.Value),
                    new SP_Parameter(ParamType.nvarchar, "@Detail", ParameterDirection.Input,DBNull.Value),
                    new SP_Parameter(ParamType.Smallint,"@MonyId",ParameterDirection.Input,DBNull.Value),
                    new SP_Parameter(ParamType.Float, "@MonyRatio", ParameterDirection.Input, DBNull.Value),
                    new SP_Parameter(ParamType.Float, "@Value", ParameterDirection.Input, DBNull.Value),
                    new SP_Parameter(ParamType.Bit, "@IsReverse", ParameterDirection.Input, DBNull.Value),
                    new SP_Parameter(ParamType.Int,"@ProjectId",ParameterDirection.Input,DBNull.Value),
            };
            // Same shape as the first-row set but with Id -600.
            if (forLastRow)
                return new SP_Parameter[] {
                    new SP_Parameter(ParamType.BigInt,"@Id",ParameterDirection.Input,-600),
                    new SP_Parameter(ParamType.BigInt, "@ParentId", ParameterDirection.Input, -1),
                    new SP_Parameter(ParamType.Int, "@T2Id", ParameterDirection.Input, DBNull.Value),
                    new SP_Parameter(ParamType.Int, "@RowNo", ParameterDirection.Input, DBNull.Value),
                    new SP_Parameter(ParamType.nvarchar, "@Detail", ParameterDirection.Input,DBNull.Value),
                    new SP_Parameter(ParamType.Smallint,"@MonyId",ParameterDirection.Input,DBNull.Value),
                    new SP_Parameter(ParamType.Float, "@MonyRatio", ParameterDirection.Input, DBNull.Value),
                    new SP_Parameter(ParamType.Float, "@Value", ParameterDirection.Input, DBNull.Value),
                    new SP_Parameter(ParamType.Bit, "@IsReverse", ParameterDirection.Input, DBNull.Value),
                    new SP_Parameter(ParamType.Int,"@ProjectId",ParameterDirection.Input,DBNull.Value),
            };
            // The parameters appear in the same order and with the same types as the flagged sets.
            // DocBedRowId and DocBesRowId are not part of any of the three lists.
            return new SP_Parameter[] {
                new SP_Parameter(ParamType.BigInt,"@Id",ParameterDirection.Input,itemForSave.Id),
                new SP_Parameter(ParamType.BigInt, "@ParentId", ParameterDirection.Input, itemForSave.ParentId),
                new SP_Parameter(ParamType.Int, "@T2Id", ParameterDirection.Input, itemForSave.T2Id),
                new SP_Parameter(ParamType.Int, "@RowNo", ParameterDirection.Input, itemForSave.RowNo),
                new SP_Parameter(ParamType.nvarchar, "@Detail", ParameterDirection.Input, itemForSave.Detail),
                new SP_Parameter(ParamType.Smallint, "@MonyId", ParameterDirection.Input, itemForSave.MonyId),
                new SP_Parameter(ParamType.Float, "@MonyRatio", ParameterDirection.Input, itemForSave.MonyRatio),
                new SP_Parameter(ParamType.Float, "@Value", ParameterDirection.Input, itemForSave.Value),
                new SP_Parameter(ParamType.Bit, "@IsReverse", ParameterDirection.Input, itemForSave.IsReverse),
                new SP_Parameter(ParamType.Int, "@ProjectId", ParameterDirection.Input, itemForSave.ProjectId)
            };
        }
        #endregion
    }
}

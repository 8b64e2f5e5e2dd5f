// RATES.BL.STK.GoodsImportRow, one line of a goods receipt, which no part of the tree declares.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// One line of a goods receipt (GoodsImport): an article, its quantity and unit fee, and the tax, toll
    /// and other costs per unit that make its end value. A return row points at the issue row or the
    /// receipt row it takes back (ExportRowId, MainEditImportRowId). The stored columns are the
    /// parameters GoodsImport sends for a row; Row is the row's place in its receipt.
    /// </summary>
    [Serializable]
    public class GoodsImportRow : BASE
    {
        public const short TypeId = 25;

        public static class SPNames
        {
            public const string Load = "usp_STK_Load_GoodImportRows";
        }

        protected long id = -1;
        protected bool mustSave;
        protected int row;
        protected int goodsImportId = -1;
        protected int goodsId = -1;
        protected double quantity;
        protected double importedQuantity;
        protected double fee;
        protected string rowDescription = "";
        protected double tax;
        protected double toll;
        protected double etcValue;
        protected int t2MId = -1;
        protected bool isForModify;
        protected DateTime expDate = HSDate.DefaultDateTimeForAPP;
        protected long exportRowId = -1;
        protected long mainEditImportRowId = -1;

        GoodsImport _Parent;
        Articles _Good;
        CreditSource _T2M;
        ExportArticleRow _ExportRow;
        GoodsImportRow _MainEditImportRow;

        protected GoodsImportRow()
        {
        }

        /// <summary>
        /// A new row of the receipt, added at its end.
        /// </summary>
        public GoodsImportRow(GoodsImport parent)
        {
            _Parent = parent;
            goodsImportId = parent.Id;
            parent.Rows().Add(this);
            row = parent.Rows().Count;
            mustSave = true;
        }

        /// <summary>
        /// A new row of the receipt that takes back a row of another receipt: the same article and fee.
        /// </summary>
        public GoodsImportRow(GoodsImport parent, GoodsImportRow source)
            : this(parent)
        {
            goodsId = source.goodsId;
            quantity = source.quantity;
            fee = source.fee;
            tax = source.tax;
            toll = source.toll;
            etcValue = source.etcValue;
            t2MId = source.t2MId;
            mainEditImportRowId = source.Id;
            _MainEditImportRow = source;
        }

        /// <summary>
        /// A new row of the receipt that takes back a row of an issue: the same article, quantity and fee.
        /// </summary>
        public GoodsImportRow(GoodsImport parent, ExportArticleRow source)
            : this(parent)
        {
            goodsId = source.GoodsId;
            quantity = source.Quantity;
            fee = source.Fee;
            exportRowId = source.Id;
            _ExportRow = source;
        }

        #region Stored values

        public long Id
        {
            get { return id; }
        }

        public bool MustSave
        {
            get { return mustSave; }
        }

        /// <summary>
        /// The row's number in its receipt, from 1.
        /// </summary>
        public int Row
        {
            get { return row; }
            set { row = value; }
        }

        public int GoodsImportId
        {
            get { return goodsImportId; }
        }

        public int GoodsId
        {
            get { return goodsId; }
            set { if (goodsId != value) { goodsId = value; mustSave = true; } }
        }

        public double Quantity
        {
            get { return quantity; }
            set { if (quantity != value) { quantity = value; mustSave = true; } }
        }

        /// <summary>
        /// How much of the row has come in already (loaded).
        /// </summary>
        public double ImportedQuantity
        {
            get { return importedQuantity; }
        }

        /// <summary>
        /// The unit price.
        /// </summary>
        public double Fee
        {
            get { return fee; }
            set { if (fee != value) { fee = value; mustSave = true; } }
        }

        public string RowDescription
        {
            get { return rowDescription ?? ""; }
            set { if (rowDescription != value) { rowDescription = value; mustSave = true; } }
        }

        /// <summary>
        /// Tax per unit.
        /// </summary>
        public double TaxOnFee
        {
            get { return tax; }
            set { if (tax != value) { tax = value; mustSave = true; } }
        }

        /// <summary>
        /// Toll per unit.
        /// </summary>
        public double TollOnFee
        {
            get { return toll; }
            set { if (toll != value) { toll = value; mustSave = true; } }
        }

        /// <summary>
        /// Other costs per unit.
        /// </summary>
        public double EtcValueOnFee
        {
            get { return etcValue; }
            set { if (etcValue != value) { etcValue = value; mustSave = true; } }
        }

        public int T2MId
        {
            get { return t2MId; }
            set { if (t2MId != value) { t2MId = value; mustSave = true; } }
        }

        public bool IsForModify
        {
            get { return isForModify; }
            set { if (isForModify != value) { isForModify = value; mustSave = true; } }
        }

        public HSDate ExpDate
        {
            get { return expDate; }
            set
            {
                DateTime v = value == null ? HSDate.DefaultDateTimeForAPP : value.Miladi;
                if (expDate != v) { expDate = v; mustSave = true; }
            }
        }

        public long ExportRowId
        {
            get { return exportRowId; }
        }

        public long MainEditImportRowId
        {
            get { return mainEditImportRowId; }
        }

        #endregion

        #region Values

        public double FeeSum
        {
            get { return fee * quantity; }
        }

        public double Tax
        {
            get { return tax * quantity; }
        }

        public double Toll
        {
            get { return toll * quantity; }
        }

        public double EtcValue
        {
            get { return etcValue * quantity; }
        }

        /// <summary>
        /// The end value of one unit: fee, tax, toll and other costs. For a fee of 100, tax 9 and toll 3 it is 112.
        /// </summary>
        public double EndvalueFee
        {
            get { return fee + tax + toll + etcValue; }
        }

        /// <summary>
        /// The end value of the row: the end value of one unit times the quantity.
        /// </summary>
        public double TotalOfRow
        {
            get { return EndvalueFee * quantity; }
        }

        #endregion

        #region Linked objects

        public GoodsImport Parent()
        {
            if (_Parent == null && goodsImportId > 0)
                _Parent = GoodsImport.LoadById(goodsImportId);
            return _Parent;
        }

        public Articles Good()
        {
            if (_Good == null || _Good.Id != goodsId)
                _Good = goodsId > 0 ? Articles.FindById(goodsId) : null;
            return _Good;
        }

        public string Code
        {
            get { return Good() == null ? "" : Good().Code; }
        }

        /// <summary>
        /// The article's local code.
        /// </summary>
        public string OLDCode
        {
            get { return Good() == null ? "" : Good().LocalCode; }
        }

        public string Name
        {
            get { return Good() == null ? "" : Good().Name; }
        }

        public string MeasureName
        {
            get { return Good() == null ? "" : Good().MeasureName; }
        }

        public CreditSource T2M
        {
            get
            {
                if (t2MId < 1)
                    return null;
                if (_T2M == null || _T2M.Id != t2MId)
                {
                    int t3Id = Parent() == null ? BELDEVAN.Client.LogedUserT3Id : Parent().T3Id;
                    _T2M = CreditSource.GetById(t2MId, t3Id);
                }
                return _T2M;
            }
        }

        /// <summary>
        /// The issue row this row takes back; null when there is none.
        /// </summary>
        public ExportArticleRow LoadExproRow()
        {
            if (exportRowId < 1)
                return null;
            if (_ExportRow == null || _ExportRow.Id != exportRowId)
                _ExportRow = ExportArticleRow.LoadById(exportRowId);
            return _ExportRow;
        }

        /// <summary>
        /// The receipt row this row takes back or corrects; null when there is none.
        /// </summary>
        public GoodsImportRow LoadMainEditImportRow()
        {
            if (mainEditImportRowId < 1)
                return null;
            if (_MainEditImportRow == null || _MainEditImportRow.Id != mainEditImportRowId)
                _MainEditImportRow = LoadById(mainEditImportRowId);
            return _MainEditImportRow;
        }

        #endregion

        #region Static

        public static readonly Comparison<GoodsImportRow> ComparerByRowNumber = (a, b) => a.row.CompareTo(b.row);

        public static GoodsImportRow BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                GoodsImportRow r = new GoodsImportRow();
                r.FillBy(dr);
                return r;
            }
            catch
            {
            }
            return null;
        }

        static List<GoodsImportRow> ConvertFrom(DataContainer dc)
        {
            List<GoodsImportRow> result = new List<GoodsImportRow>();
            if (dc != null && dc.Data.Count > 0)
                foreach (DataContainer.DataRow dr in dc.AllRows())
                {
                    GoodsImportRow r = BaseConverter(dr);
                    if (r != null)
                        result.Add(r);
                }
            return result;
        }

        /// <summary>
        /// The stored rows of a receipt, numbered from 1 in the order they come.
        /// </summary>
        public static List<GoodsImportRow> LoadRowsFor(GoodsImport gi)
        {
            if (gi == null || gi.Id < 1)
                return new List<GoodsImportRow>();
            List<GoodsImportRow> rows;
            if (BELDEVAN.ExecutedIsServer)
                rows = ConvertFrom(DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Load,
                    new SP_Parameter(ParamType.Int, "@GoodsImportId", ParameterDirection.Input, gi.Id)));
            else
                rows = APSHelper.Execute<GoodsImportRow>(MethodBase.GetCurrentMethod().Name, gi) as List<GoodsImportRow>
                    ?? new List<GoodsImportRow>();
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i].row = i + 1;
                rows[i]._Parent = gi;
            }
            return rows;
        }

        /// <summary>
        /// A stored receipt row by its id; null when there is none.
        /// </summary>
        public static GoodsImportRow LoadById(long id)
        {
            if (id < 1)
                return null;
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<GoodsImportRow>(MethodBase.GetCurrentMethod().Name, id) as GoodsImportRow;
            List<GoodsImportRow> rows = ConvertFrom(DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Load,
                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, id)));
            return rows.Count > 0 ? rows[0] : null;
        }

        /// <summary>
        /// The save parameters of each row, as a receipt sends them.
        /// </summary>
        public static List<SP_Parameter[]> GetFullParams(List<GoodsImportRow> rows)
        {
            List<SP_Parameter[]> result = new List<SP_Parameter[]>();
            foreach (GoodsImportRow r in rows)
                result.Add(GoodsImport.GetParams(r));
            return result;
        }

        #endregion
    }
}

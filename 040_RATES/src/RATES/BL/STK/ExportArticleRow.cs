// RATES.BL.STK.ExportArticleRow, one line of a goods issue, which no part of the tree declares.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// One line of a goods issue: an article and the quantity issued. Its Fee (the unit value of what was
    /// issued, taken from the receipts the goods came in by) is loaded, not entered.
    /// </summary>
    [Serializable]
    public class ExportArticleRow : BASE
    {
        public const short TypeId = 70;

        public static class SPNames
        {
            public const string Load = "usp_STK_Load_GoodsExportRows";
        }

        protected long id = -1;
        protected bool mustSave;
        protected int rowNo;
        protected int goodsExportId = -1;
        protected int goodsId = -1;
        protected double quantity;
        protected double fee;
        protected string descript = "";
        protected long modifyImportRow_MainId = -1;
        protected double modifyImportRow_MainQuan;

        ExportArticle _ExportArticle;
        Articles _Good;

        protected ExportArticleRow()
        {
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
        /// The row's number in its issue, from 1.
        /// </summary>
        public int RowNo
        {
            get { return rowNo; }
            set { rowNo = value; }
        }

        public int GoodsExportId
        {
            get { return goodsExportId; }
        }

        public int GoodsId
        {
            get { return goodsId; }
        }

        public double Quantity
        {
            get { return quantity; }
            set { if (quantity != value) { quantity = value; mustSave = true; } }
        }

        /// <summary>
        /// The unit value of what the row issued.
        /// </summary>
        public double Fee
        {
            get { return fee; }
        }

        public string Descript
        {
            get { return descript ?? ""; }
            set { if (descript != value) { descript = value; mustSave = true; } }
        }

        public string RowDescription
        {
            get { return Descript; }
        }

        /// <summary>
        /// The quantity of the receipt row that this row corrects.
        /// </summary>
        public double ModifyImportRow_MainQuan
        {
            get { return modifyImportRow_MainQuan; }
        }

        #endregion

        #region Linked objects

        public ExportArticle GetExportArticle()
        {
            if (_ExportArticle == null && goodsExportId > 0)
                _ExportArticle = ExportArticle.Load(goodsExportId);
            return _ExportArticle;
        }

        public Articles GetArticle()
        {
            if (_Good == null || _Good.Id != goodsId)
                _Good = goodsId > 0 ? Articles.FindById(goodsId) : null;
            return _Good;
        }

        public Articles Good()
        {
            return GetArticle();
        }

        /// <summary>
        /// Sets the row's article.
        /// </summary>
        public void Good(Articles article)
        {
            int v = article == null ? -1 : article.Id;
            if (goodsId != v)
            {
                goodsId = v;
                mustSave = true;
            }
            _Good = article;
        }

        public string Code
        {
            get { return GetArticle() == null ? "" : GetArticle().Code; }
        }

        public string Name
        {
            get { return GetArticle() == null ? "" : GetArticle().Name; }
        }

        public string LocalCode
        {
            get { return GetArticle() == null ? "" : GetArticle().LocalCode; }
        }

        public string MeasureName
        {
            get { return GetArticle() == null ? "" : GetArticle().MeasureName; }
        }

        #endregion

        #region Static

        /// <summary>
        /// A new empty row of the issue, added at the end of the rows (the list is made when there is none).
        /// </summary>
        public static ExportArticleRow GetFreeGoodsExportRow(ExportArticle export, ref List<ExportArticleRow> rows)
        {
            if (rows == null)
                rows = new List<ExportArticleRow>();
            ExportArticleRow r = new ExportArticleRow();
            r._ExportArticle = export;
            r.goodsExportId = export == null ? -1 : export.Id;
            rows.Add(r);
            r.rowNo = rows.Count;
            r.mustSave = true;
            return r;
        }

        /// <summary>
        /// Rows of the issue read from an Excel file in the layout the Excel output writes (its header row, then
        /// per row the good's code, local code, quantity and description; the fee columns are not read). A row whose good
        /// is found by its code, or else by its local code, and whose quantity is above zero is added to the rows;
        /// the added rows are returned.
        /// </summary>
        public static List<ExportArticleRow> GetFromExcelFile(string fileName, ExportArticle export)
        {
            var added = new List<ExportArticleRow>();
            List<List<object>> data = TELVEVIO.DATA.Utils.Excel.GetFileData(fileName, true);
            if (data == null || export == null)
                return added;
            List<ExportArticleRow> rows = export.Rows();
            for (int i = 1; i < data.Count; i++)
            {
                List<object> cells = data[i];
                string code = cells.Count > 0 ? Convert.ToString(cells[0]).Trim() : "";
                string localCode = cells.Count > 1 ? Convert.ToString(cells[1]).Trim() : "";
                double quantity = cells.Count > 2 ? TELVEVIO.DATA.Utils.Convertors.GetDouble(cells[2], 0) : 0;
                Articles good = code != "" ? Articles.GetByCode(export.T3Id, code) : null;
                if (good == null && localCode != "")
                    good = Articles.FindBy(localCode, export.T3Id, false);
                if (good == null || quantity <= 0)
                    continue;
                ExportArticleRow row = GetFreeGoodsExportRow(export, ref rows);
                row.Good(good);
                row.Quantity = quantity;
                row.Descript = cells.Count > 3 ? Convert.ToString(cells[3]) : "";
                added.Add(row);
            }
            return added;
        }

        public static ExportArticleRow BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ExportArticleRow r = new ExportArticleRow();
                r.FillBy(dr);
                return r;
            }
            catch
            {
            }
            return null;
        }

        static List<ExportArticleRow> ConvertFrom(DataContainer dc)
        {
            List<ExportArticleRow> result = new List<ExportArticleRow>();
            if (dc != null && dc.Data.Count > 0)
                foreach (DataContainer.DataRow dr in dc.AllRows())
                {
                    ExportArticleRow r = BaseConverter(dr);
                    if (r != null)
                        result.Add(r);
                }
            return result;
        }

        /// <summary>
        /// The stored rows of an issue, numbered from 1 in the order they come.
        /// </summary>
        public static List<ExportArticleRow> LoadRowsFor(ExportArticle export)
        {
            if (export == null || export.Id < 1)
                return new List<ExportArticleRow>();
            List<ExportArticleRow> rows;
            if (BELDEVAN.ExecutedIsServer)
                rows = ConvertFrom(DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Load,
                    new SP_Parameter(ParamType.Int, "@GoodsExportId", ParameterDirection.Input, export.Id)));
            else
                rows = APSHelper.Execute<ExportArticleRow>(MethodBase.GetCurrentMethod().Name, export) as List<ExportArticleRow>
                    ?? new List<ExportArticleRow>();
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i].rowNo = i + 1;
                rows[i]._ExportArticle = export;
            }
            return rows;
        }

        /// <summary>
        /// A stored issue row by its id; null when there is none.
        /// </summary>
        public static ExportArticleRow LoadById(long id)
        {
            if (id < 1)
                return null;
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ExportArticleRow>(MethodBase.GetCurrentMethod().Name, id) as ExportArticleRow;
            List<ExportArticleRow> rows = ConvertFrom(DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Load,
                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, id)));
            return rows.Count > 0 ? rows[0] : null;
        }

        internal static SP_Parameter[] GetParams(ExportArticleRow r, int userId)
        {
            return new SP_Parameter[]
            {
                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, r.id),
                new SP_Parameter(ParamType.Int, "@GoodsExportId", ParameterDirection.Input, r.goodsExportId),
                new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input, r.goodsId),
                new SP_Parameter(ParamType.Float, "@Quantity", ParameterDirection.Input, r.quantity),
                new SP_Parameter(ParamType.NVarChar, "@Descript", ParameterDirection.Input, r.Descript),
                new SP_Parameter(ParamType.BigInt, "@ModifyImportRow_MainId", ParameterDirection.Input,
                    r.modifyImportRow_MainId > 0 ? (object)r.modifyImportRow_MainId : DBNull.Value),
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)
            };
        }

        /// <summary>
        /// Takes what the row procedure returned for this row: its id (and fee, when given).
        /// </summary>
        internal void Saved(int exportId, DataContainer dc)
        {
            goodsExportId = exportId;
            mustSave = false;
            if (dc == null || dc.Data.Count == 0)
                return;
            ExportArticleRow stored = BaseConverter(dc.AllRows()[0]);
            if (stored != null && stored.id > 0)
            {
                id = stored.id;
                fee = stored.fee;
            }
        }

        #endregion
    }
}

// RATES.BL.STK.ExportArticle, a goods issue, which no part of the tree declares.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// A goods issue (حواله) from a stock: its kind, date, receiver (a T1) or receiving T3, and its rows. It
    /// gets its serial once it is confirmed (SaveSetSerial); the values of its rows come from the receipts
    /// they are issued from, so the rows' fees are loaded, not entered.
    /// </summary>
    [Serializable]
    public class ExportArticle : BaseObject
    {
        public const short TypeId = 69;

        public static class SPNames
        {
            public const string Load = "usp_STK_Load_GoodsExport";
            public const string Save = "usp_STK_Save_GoodsExport";
            public const string SaveRows = "usp_STK_Save_GoodsExportRows";
            public const string Delete = "usp_STK_Del_GoodsExport";
            public const string SetSerial = "USP_STK_SAVE_SET_EXPSerial";
        }

        protected int stockId = -1;
        protected int t3Id = -1;
        protected byte goodsExportKindIndex = (byte)STK.ExportKind.Consume;
        protected string descript = "";
        protected DateTime exportDate = HSDate.DefaultDateTimeForAPP;
        protected DateTime createDate = HSDate.DefaultDateTimeForAPP;
        protected int serial;
        protected int creatorId = -1;
        protected int receiverId = -1;
        protected int toT3Id = -1;
        protected int projectId = -1;
        protected int orgUnitId = -1;
        protected int stkIdForMidType6 = -1;
        protected int stkIdForDisType6 = -1;
        protected long docId = -1;

        internal List<ExportArticleRow> _Rows;
        Stock _Stock;
        T1 _Receiver;

        protected ExportArticle()
        {
            id = -1;
        }

        /// <summary>
        /// A new issue from the stock, in the stock's T3.
        /// </summary>
        public ExportArticle(Stock stock)
            : this()
        {
            if (stock == null)
                throw new Exception("انبار حواله مشخص نيست");
            stockId = stock.Id;
            t3Id = stock.T3Id;
            _Stock = stock;
        }

        /// <summary>
        /// A new issue of the given kind from the stock of a receipt, in the receipt's T3.
        /// </summary>
        public ExportArticle(GoodsImport import, ExportKind kind)
            : this()
        {
            if (import == null)
                throw new Exception("رسيد مشخص نيست");
            stockId = import.StockId;
            t3Id = import.T3Id;
            ExportKind = kind;
        }

        #region Properties

        public int StockId
        {
            get { return stockId; }
        }

        public int T3Id
        {
            get { return t3Id; }
        }

        public byte GoodsExportKindIndex
        {
            get { return goodsExportKindIndex; }
        }

        public ExportKind ExportKind
        {
            get { return goodsExportKindIndex; }
            set
            {
                if (value != null && goodsExportKindIndex != (byte)value)
                {
                    goodsExportKindIndex = (byte)value;
                    mustSave = true;
                }
            }
        }

        public string Description
        {
            get { return descript ?? ""; }
            set { if (descript != value) { descript = value; mustSave = true; } }
        }

        public DateTime ExportDate
        {
            get { return exportDate; }
            set { if (exportDate != value) { exportDate = value; mustSave = true; } }
        }

        public HSDate ExportDateHs
        {
            get { return ExportDate; }
            set { ExportDate = value; }
        }

        public DateTime CreateDate
        {
            get { return createDate; }
        }

        /// <summary>
        /// Above 0 once the issue is confirmed.
        /// </summary>
        public int Serial
        {
            get { return serial; }
        }

        public int CreatorId
        {
            get { return creatorId; }
        }

        /// <summary>
        /// The T1 that receives the goods.
        /// </summary>
        public int ReceiverId
        {
            get { return receiverId; }
            set { if (receiverId != value) { receiverId = value; mustSave = true; } }
        }

        /// <summary>
        /// The T3 that receives the goods (kinds SentToT3 and SentToT3Owner).
        /// </summary>
        public int ToT3Id
        {
            get { return toT3Id; }
            set { if (toT3Id != value) { toT3Id = value; mustSave = true; } }
        }

        public int ProjectId
        {
            get { return projectId; }
            set { if (projectId != value) { projectId = value; mustSave = true; } }
        }

        public int OrgUnitId
        {
            get { return orgUnitId; }
            set { if (orgUnitId != value) { orgUnitId = value; mustSave = true; } }
        }

        /// <summary>
        /// The stock the goods pass through on a displace issue (kind 6).
        /// </summary>
        public int StkIdForMidType6
        {
            get { return stkIdForMidType6; }
            set { if (stkIdForMidType6 != value) { stkIdForMidType6 = value; mustSave = true; } }
        }

        /// <summary>
        /// The stock a displace issue (kind 6) takes the goods to.
        /// </summary>
        public int StkIdForDisType6
        {
            get { return stkIdForDisType6; }
        }

        public long DocId
        {
            get { return docId; }
        }

        #endregion

        #region Linked objects

        public Stock GetStock()
        {
            if (_Stock == null || _Stock.Id != stockId)
                _Stock = Stock.GetById(stockId, t3Id);
            return _Stock;
        }

        public void SetDestinationStkForType6(Stock stock)
        {
            int v = stock == null ? -1 : stock.Id;
            if (stkIdForDisType6 != v)
            {
                stkIdForDisType6 = v;
                mustSave = true;
            }
        }

        public T1 GetReceiver()
        {
            if (receiverId < 1)
                return null;
            if (_Receiver == null || _Receiver.Id != receiverId)
                try
                {
                    _Receiver = T1.Find(receiverId);
                }
                catch
                {
                    _Receiver = null;
                }
            return _Receiver;
        }

        public void SetReceiver(T1 value)
        {
            ReceiverId = value == null ? -1 : value.Id;
            _Receiver = value;
        }

        #endregion

        #region Rows

        public List<ExportArticleRow> Rows()
        {
            return Rows(false);
        }

        /// <summary>
        /// The rows; loaded once for a stored issue (again when reload is true), empty for a new one.
        /// </summary>
        public List<ExportArticleRow> Rows(bool reload)
        {
            if ((_Rows == null || reload) && id > 0)
                _Rows = ExportArticleRow.LoadRowsFor(this);
            if (_Rows == null)
                _Rows = new List<ExportArticleRow>();
            return _Rows;
        }

        /// <summary>
        /// Numbers the rows from 1 in list order.
        /// </summary>
        public void ResetRowNos()
        {
            for (int i = 0; i < Rows().Count; i++)
                _Rows[i].RowNo = i + 1;
        }

        #endregion

        #region Load

        public static ExportArticle BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ExportArticle e = new ExportArticle();
                e.FillBy(dr);
                return e;
            }
            catch
            {
            }
            return null;
        }

        static ExportArticle First(DataContainer dc)
        {
            if (dc == null || dc.Data.Count == 0)
                return null;
            return BaseConverter(dc.AllRows()[0]);
        }

        /// <summary>
        /// Loads the rows of an issue on the server, so that it reaches the client whole.
        /// </summary>
        static ExportArticle WithRows(ExportArticle e)
        {
            if (e != null)
                e.Rows(true);
            return e;
        }

        public static ExportArticle Load(int id)
        {
            if (id < 1)
                return null;
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ExportArticle>(MethodBase.GetCurrentMethod().Name, id) as ExportArticle;
            return WithRows(First(DALHelperForAPS.LoadByID(id, SPNames.Load)));
        }

        /// <summary>
        /// The issue of a stock with this kind and serial in an active year.
        /// </summary>
        public static ExportArticle Load(int stockId, byte kind, int serial, byte activeYear)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ExportArticle>(MethodBase.GetCurrentMethod().Name, stockId, kind, serial, activeYear) as ExportArticle;
            return WithRows(First(DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Load,
                new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                new SP_Parameter(ParamType.TinyInt, "@GoodsExportKindIndex", ParameterDirection.Input, kind),
                new SP_Parameter(ParamType.Int, "@Serial", ParameterDirection.Input, serial),
                new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, activeYear))));
        }

        /// <summary>
        /// The issue of a stock with this kind and id.
        /// </summary>
        public static ExportArticle Load(int stockId, byte kind, long id)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ExportArticle>(MethodBase.GetCurrentMethod().Name, stockId, kind, id) as ExportArticle;
            return WithRows(First(DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Load,
                new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                new SP_Parameter(ParamType.TinyInt, "@GoodsExportKindIndex", ParameterDirection.Input, kind),
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id))));
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the issue with the given rows (rows without an article are left out); on success the
        /// issue takes the stored ids and the saved rows. A row with no quantity stops the save.
        /// </summary>
        public bool Save(int UserId, bool isForQuanOnly, List<ExportArticleRow> rows)
        {
            List<ExportArticleRow> toSave = new List<ExportArticleRow>();
            foreach (ExportArticleRow r in rows ?? Rows())
                if (r.GoodsId > 0)
                {
                    if (r.Quantity <= 0)
                        throw new Exception("تعداد در رديف " + r.RowNo + " بايد بيشتر از صفر باشد");
                    toSave.Add(r);
                }
            if (toSave.Count == 0)
                throw new Exception("رديف معتبري براي ثبت حواله وجود ندارد");
            _Rows = toSave;
            ResetRowNos();
            ExportArticle saved = Save(this, UserId);
            if (saved == null)
                throw new Exception("عمليات ذخيره سازي متوقف شد");
            if (!ReferenceEquals(saved, this))
                Combine(saved);
            mustSave = false;
            return Id > 0;
        }

        static SP_Parameter[] GetParams(ExportArticle e, int userId)
        {
            return new SP_Parameter[]
            {
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, e.Id),
                new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, e.stockId),
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, e.t3Id),
                new SP_Parameter(ParamType.TinyInt, "@GoodsExportKindIndex", ParameterDirection.Input, e.goodsExportKindIndex),
                new SP_Parameter(ParamType.NVarChar, "@Descript", ParameterDirection.Input, e.Description),
                new SP_Parameter(ParamType.SmallDateTime, "@ExportDate", ParameterDirection.Input, e.exportDate.Date),
                new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, (byte)(e.ExportDateHs.Year % 100)),
                new SP_Parameter(ParamType.Int, "@ReceiverId", ParameterDirection.Input, e.receiverId),
                new SP_Parameter(ParamType.Int, "@ToT3Id", ParameterDirection.Input, e.toT3Id),
                new SP_Parameter(ParamType.Int, "@ProjectId", ParameterDirection.Input, e.projectId),
                new SP_Parameter(ParamType.Int, "@OrgUnitId", ParameterDirection.Input, e.orgUnitId),
                new SP_Parameter(ParamType.Int, "@StkIdForMidType6", ParameterDirection.Input, e.stkIdForMidType6),
                new SP_Parameter(ParamType.Int, "@StkIdForDisType6", ParameterDirection.Input, e.stkIdForDisType6),
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)
            };
        }

        /// <summary>
        /// Saves the header and its rows in one call on the server and returns the issue with the stored
        /// ids; a client asks the server.
        /// </summary>
        public static ExportArticle Save(ExportArticle e, int userId)
        {
            if (e == null)
                return null;
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.ExecuteGetObject<ExportArticle>(MethodBase.GetCurrentMethod().Name, e, userId);

            List<ExportArticleRow> rows = e.Rows();
            List<SP_Parameter[]> rowParams = new List<SP_Parameter[]>();
            foreach (ExportArticleRow r in rows)
                rowParams.Add(ExportArticleRow.GetParams(r, userId));
            List<DataContainer> res = DALHelperForAPS.MasterDetailSave(SPNames.Save, SPNames.SaveRows,
                GetParams(e, userId), rowParams, "@GoodsExportId");
            CacheControl.Refresh(e.t3Id);
            if (res == null || res.Count == 0 || res[0] == null || res[0].Data.Count == 0)
                return null;
            ExportArticle stored = BaseConverter(res[0].AllRows()[0]);
            if (stored == null || stored.Id < 1)
                return null;
            e.id = stored.Id;
            e.createDate = stored.createDate;
            e.mustSave = false;
            // The rows' results follow the header's, one a row, in the order they were sent.
            for (int i = 1; i < res.Count && i <= rows.Count; i++)
                rows[i - 1].Saved(e.id, res[i]);
            return e;
        }

        /// <summary>
        /// Confirms a saved issue: it takes the next serial of its stock, kind and year (a serial it has is
        /// kept). Returns the issue as stored.
        /// </summary>
        public static ExportArticle SaveSetSerial(int userId, int t3Id, int id)
        {
            if (id < 1)
                return null;
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ExportArticle>(MethodBase.GetCurrentMethod().Name, userId, t3Id, id) as ExportArticle;
            ExportArticle e = First(DALHelperForAPS.DoExecute(DALHash.STK, SPNames.SetSerial,
                new SP_Parameter(ParamType.Int, "@EXPId", ParameterDirection.Input, id),
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)));
            CacheControl.Refresh(t3Id);
            return e;
        }

        /// <summary>
        /// Deletes an issue; true once the procedure has run.
        /// </summary>
        public static bool Delete(int t3Id, int id, int userId)
        {
            if (id < 1)
                return false;
            if (!BELDEVAN.ExecutedIsServer)
                return (APSHelper.Execute<ExportArticle>(MethodBase.GetCurrentMethod().Name, t3Id, id, userId) as bool?) ?? false;
            DALHelperForAPS.Delete((long)id, SPNames.Delete, userId);
            CacheControl.Refresh(t3Id);
            return true;
        }

        #endregion
    }
}

// RATES.BL.AST.StoredHistory, one stored amortization snapshot of a card (written from its callers).
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.AST
{
    /// <summary>
    /// A card's values as calculated up to DateOfRecord (a row of AST_StoredHistory): book value, the
    /// amortization of the period, the costs added to the card, and the values that take it out of use.
    /// YYForDoc is the two-digit year whose document the row goes into.
    /// </summary>
    [Serializable]
    public class StoredHistory : BASE
    {
        private long id = -1;
        private long cardId = -1;
        private int t3Id = -1;
        private int cCId = -1;
        private DateTime dateOfRecord = HSDate.DefaultDateTimeForAPP;
        private double recordPrice;
        private double amortization;
        private double repair;
        private double transport;
        private double etc;
        private double install;
        private double dropValue;
        private double saleValue;
        private double deleteValue;
        private double evAmortization;
        private double evRecordPrice;
        private bool isStarterYear;
        private byte yYForDoc;

        public long Id { get { return id; } set { id = value; } }
        public long CardId { get { return cardId; } set { cardId = value; } }
        public int T3Id { get { return t3Id; } set { t3Id = value; } }
        public int CCId { get { return cCId; } set { cCId = value; } }
        public DateTime DateOfRecord { get { return dateOfRecord; } set { dateOfRecord = value; } }
        public double RecordPrice { get { return recordPrice; } set { recordPrice = value; } }
        public double Amortization { get { return amortization; } set { amortization = value; } }
        public double Repair { get { return repair; } set { repair = value; } }
        public double Transport { get { return transport; } set { transport = value; } }
        public double Etc { get { return etc; } set { etc = value; } }
        public double Install { get { return install; } set { install = value; } }
        public double DropValue { get { return dropValue; } set { dropValue = value; } }
        public double SaleValue { get { return saleValue; } set { saleValue = value; } }
        public double DeleteValue { get { return deleteValue; } set { deleteValue = value; } }
        /// <summary>
        /// Amortization of the revalued part of the card.
        /// </summary>
        public double EvAmortization { get { return evAmortization; } set { evAmortization = value; } }
        /// <summary>
        /// Book value of the revalued part of the card.
        /// </summary>
        public double EvRecordPrice { get { return evRecordPrice; } set { evRecordPrice = value; } }
        /// <summary>
        /// True for the row that sums up the years before the card came into the calculation.
        /// </summary>
        public bool IsStarterYear { get { return isStarterYear; } set { isStarterYear = value; } }
        public byte YYForDoc { get { return yYForDoc; } set { yYForDoc = value; } }

        const string SP_Save = "USP_AST_SAVE_StoredHistory";
        const string SP_Load = "USP_AST_LOADS_StoredHistory";

        /// <summary>
        /// The parameters of USP_AST_SAVE_StoredHistory for this row.
        /// </summary>
        public SP_Parameter[] GetSaveParams(int userId)
        {
            return new SP_Parameter[]
            {
                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, id),
                new SP_Parameter(ParamType.BigInt, "@CardId", ParameterDirection.Input, cardId),
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                new SP_Parameter(ParamType.Int, "@CCId", ParameterDirection.Input, cCId),
                new SP_Parameter(ParamType.DateTime, "@DateOfRecord", ParameterDirection.Input, dateOfRecord),
                new SP_Parameter(ParamType.Float, "@RecordPrice", ParameterDirection.Input, recordPrice),
                new SP_Parameter(ParamType.Float, "@Amortization", ParameterDirection.Input, amortization),
                new SP_Parameter(ParamType.Float, "@Repair", ParameterDirection.Input, repair),
                new SP_Parameter(ParamType.Float, "@Transport", ParameterDirection.Input, transport),
                new SP_Parameter(ParamType.Float, "@Etc", ParameterDirection.Input, etc),
                new SP_Parameter(ParamType.Float, "@Install", ParameterDirection.Input, install),
                new SP_Parameter(ParamType.Float, "@DropValue", ParameterDirection.Input, dropValue),
                new SP_Parameter(ParamType.Float, "@SaleValue", ParameterDirection.Input, saleValue),
                new SP_Parameter(ParamType.Float, "@DeleteValue", ParameterDirection.Input, deleteValue),
                new SP_Parameter(ParamType.Float, "@EvAmortization", ParameterDirection.Input, evAmortization),
                new SP_Parameter(ParamType.Float, "@EvRecordPrice", ParameterDirection.Input, evRecordPrice),
                new SP_Parameter(ParamType.Bit, "@IsStarterYear", ParameterDirection.Input, isStarterYear),
                new SP_Parameter(ParamType.TinyInt, "@YYForDoc", ParameterDirection.Input, yYForDoc),
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)
            };
        }

        public static StoredHistory BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                StoredHistory sh = new StoredHistory();
                sh.FillBy(dr);
                return sh;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// The card's stored rows, oldest first. isRevaluated asks for the rows of the revalued card too.
        /// </summary>
        public static List<StoredHistory> LoadCardStoredHistories(long cardId, int userId, bool isRevaluated)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return Load(new SP_Parameter[]
                {
                    new SP_Parameter(ParamType.BigInt, "@CardId", ParameterDirection.Input, cardId),
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
                    new SP_Parameter(ParamType.Bit, "@IsRevaluated", ParameterDirection.Input, isRevaluated)
                });
            }
            return APSHelper.Execute<StoredHistory>(MethodBase.GetCurrentMethod().Name, cardId, userId, isRevaluated) as List<StoredHistory>;
        }

        /// <summary>
        /// The card's first stored row, or null when it has none.
        /// </summary>
        public static StoredHistory FindFirstForCard(int t3Id, int goodsId, long cardId)
        {
            List<StoredHistory> rows = LoadForCard(t3Id, goodsId, cardId);
            return rows == null || rows.Count == 0 ? null : rows[0];
        }

        /// <summary>
        /// The card's last stored row, or null when it has none.
        /// </summary>
        public static StoredHistory FindLastForCard(int t3Id, int goodsId, long cardId)
        {
            List<StoredHistory> rows = LoadForCard(t3Id, goodsId, cardId);
            return rows == null || rows.Count == 0 ? null : rows[rows.Count - 1];
        }

        public static List<StoredHistory> LoadForCard(int t3Id, int goodsId, long cardId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return Load(new SP_Parameter[]
                {
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input, goodsId),
                    new SP_Parameter(ParamType.BigInt, "@CardId", ParameterDirection.Input, cardId)
                });
            }
            return APSHelper.Execute<StoredHistory>(MethodBase.GetCurrentMethod().Name, t3Id, goodsId, cardId) as List<StoredHistory>;
        }

        /// <summary>
        /// Rows in the order of their date, then of their id.
        /// </summary>
        static List<StoredHistory> Load(SP_Parameter[] ps)
        {
            DataContainer dc = DALCaller.DoExecute((short)10301, SP_Load, ps);
            List<StoredHistory> result = new List<StoredHistory>();
            if (dc == null || dc.Data.Count == 0)
                return result;
            foreach (DataContainer.DataRow dr in dc.AllRows())
            {
                StoredHistory sh = BaseConverter(dr);
                if (sh != null)
                    result.Add(sh);
            }
            result.Sort((a, b) => a.dateOfRecord != b.dateOfRecord ? a.dateOfRecord.CompareTo(b.dateOfRecord) : a.id.CompareTo(b.id));
            return result;
        }

        /// <summary>
        /// Makes the accounting documents of the amortization rows calculated for the year.
        /// </summary>
        public static bool CreateDocForCalcedSH(int t3Id, int userId, int year)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DALCaller.DoExecute((short)10301, "USP_AST_SAVE_CreateDocForCalcedSH",
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
                    new SP_Parameter(ParamType.Int, "@Year", ParameterDirection.Input, year));
                return true;
            }
            return APSHelper.Execute<StoredHistory>(MethodBase.GetCurrentMethod().Name, t3Id, userId, year) as bool? ?? false;
        }

        /// <summary>
        /// Makes the accounting documents of the revaluation amortization rows calculated up to userDate.
        /// </summary>
        public static bool CreateDocForEvCalcedSH(int t3Id, int userId, DateTime userDate)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DALCaller.DoExecute((short)10301, "USP_AST_SAVE_CreateDocForEvCalcedSH",
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
                    new SP_Parameter(ParamType.DateTime, "@UserDate", ParameterDirection.Input, userDate));
                return true;
            }
            return APSHelper.Execute<StoredHistory>(MethodBase.GetCurrentMethod().Name, t3Id, userId, userDate) as bool? ?? false;
        }
    }
}

// RATES.BL.STK.Stock, a warehouse, which no part of the tree declares.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.Search;
using RATES.DAL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// A warehouse of a T3: code, name and address, the T1 account that holds its goods, its storekeeper
    /// (WareHousingId) and manager, the valuation method and the caps on receipts and issues.
    /// </summary>
    [Serializable]
    public class Stock : BaseNameCode, IBaseSearchable
    {
        public const short TypeId = 30;

        public static class SPNames
        {
            public const string Load = "usp_STK_Load_Stock";
            public const string Save = "usp_STK_Save_Stock";
            public const string Delete = "usp_STK_Del_Stock";
            public const string SaveLimitation = "usp_STK_Save_StockLimitation";
            public const string Search = "Usp_STK_SearchStock";
        }

        protected int t1Id = -1;
        protected int t3Id = -1;
        protected int wareHousingId = -1;
        protected int stockManagerId = -1;
        protected string address = "";
        protected byte evaluationMethod = (byte)STK.EvaluationMethod.Fifo;
        protected int implimitation;
        protected int explimitation;

        public Stock()
        {
            id = -1;
            code = "";
            name = "";
        }

        #region Properties

        public int T1Id
        {
            get { return t1Id; }
            set { if (t1Id != value) { t1Id = value; mustSave = true; } }
        }

        public int T3Id
        {
            get { return t3Id; }
            set { if (t3Id != value) { t3Id = value; mustSave = true; } }
        }

        /// <summary>
        /// The storekeeper (a personnel id).
        /// </summary>
        public int WareHousingId
        {
            get { return wareHousingId; }
            set { if (wareHousingId != value) { wareHousingId = value; mustSave = true; } }
        }

        public int StockManagerId
        {
            get { return stockManagerId; }
            set { if (stockManagerId != value) { stockManagerId = value; mustSave = true; } }
        }

        public string Address
        {
            get { return address; }
            set { if (address != value) { address = value; mustSave = true; } }
        }

        public EvaluationMethod EvaluationMethod
        {
            get { return (EvaluationMethod)evaluationMethod; }
            set { if (evaluationMethod != (byte)value) { evaluationMethod = (byte)value; mustSave = true; } }
        }

        /// <summary>
        /// The cap on receipts (10 to 75 in the limitation form).
        /// </summary>
        public int Implimitation
        {
            get { return implimitation; }
            set { if (implimitation != value) { implimitation = value; mustSave = true; } }
        }

        /// <summary>
        /// The cap on issues (100 to 5000 in the limitation form).
        /// </summary>
        public int Explimitation
        {
            get { return explimitation; }
            set { if (explimitation != value) { explimitation = value; mustSave = true; } }
        }

        /// <summary>
        /// The storekeeper's full name; empty when there is none or it cannot be found.
        /// </summary>
        public string WareHouseName
        {
            get { return PersonnelName(wareHousingId); }
        }

        public string StockManagerName
        {
            get { return PersonnelName(stockManagerId); }
        }

        static string PersonnelName(int personnelId)
        {
            if (personnelId < 1)
                return "";
            try
            {
                Personnel p = Personnel.GetById(personnelId);
                return p == null ? "" : p.FullName();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// True when the user may work in this stock: it is among the stocks loaded for the user.
        /// </summary>
        public bool UserHasAccess(int userId)
        {
            List<Stock> stocks = LoadAllForUserId(T3Id, userId);
            return stocks != null && stocks.Exists(s => s.Id == Id);
        }

        #endregion

        #region Load

        public static Stock BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                Stock s = new Stock();
                s.FillBy(dr);
                return s;
            }
            catch
            {
            }
            return null;
        }

        static List<Stock> ConvertFrom(DataContainer dc)
        {
            List<Stock> result = new List<Stock>();
            if (dc != null && dc.Data.Count > 0)
                foreach (DataContainer.DataRow dr in dc.AllRows())
                {
                    Stock s = BaseConverter(dr);
                    if (s != null)
                        result.Add(s);
                }
            return result;
        }

        /// <summary>
        /// The stocks of a T3, from the cache.
        /// </summary>
        public static CachableList<Stock> LoadAll(int t3Id)
        {
            return CachableList<Stock>.GetLoadedAfterCheck(SPNames.Load, t3Id);
        }

        /// <summary>
        /// The stocks of a T3 as stored now (not from the cache), with their caps.
        /// </summary>
        public static List<Stock> LoadStocks(int t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
                return ConvertFrom(DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Load,
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)));
            return APSHelper.Execute<Stock>(MethodBase.GetCurrentMethod().Name, t3Id) as List<Stock>;
        }

        /// <summary>
        /// The stocks of a T3 that the user may work in.
        /// </summary>
        public static List<Stock> LoadAllForUserId(int t3Id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
                return ConvertFrom(DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Load,
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)));
            return APSHelper.Execute<Stock>(MethodBase.GetCurrentMethod().Name, t3Id, userId) as List<Stock>;
        }

        /// <summary>
        /// The stocks of a T3 that the user manages.
        /// </summary>
        public static List<Stock> LoadAllForStockManagerId(int t3Id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
                return ConvertFrom(DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Load,
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new SP_Parameter(ParamType.Int, "@StockManagerId", ParameterDirection.Input, userId)));
            return APSHelper.Execute<Stock>(MethodBase.GetCurrentMethod().Name, t3Id, userId) as List<Stock>;
        }

        /// <summary>
        /// A stock by its id alone; null for an id below 1 or one not stored.
        /// </summary>
        public static Stock GetById(int id)
        {
            if (id < 1)
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                List<Stock> found = ConvertFrom(DALHelperForAPS.LoadByID(id, SPNames.Load));
                return found.Count > 0 ? found[0] : null;
            }
            return APSHelper.Execute<Stock>(MethodBase.GetCurrentMethod().Name, id) as Stock;
        }

        /// <summary>
        /// A stock of a T3, from the T3's cached stocks; without a T3 (below 1) it is loaded by id alone.
        /// </summary>
        public static Stock GetById(int id, int t3Id)
        {
            if (id < 1)
                return null;
            if (t3Id < 1)
                return GetById(id);
            CachableList<Stock> stocks = LoadAll(t3Id);
            if (stocks != null)
                foreach (Stock s in stocks)
                    if (s.Id == id)
                        return s;
            return null;
        }

        /// <summary>
        /// The stock of a T3 with this code, from the T3's cached stocks; null when none has it.
        /// </summary>
        public static Stock GetByCode(int t3Id, string code)
        {
            CachableList<Stock> stocks = LoadAll(t3Id);
            if (stocks != null && code != null)
                foreach (Stock s in stocks)
                    if (s.Code == code.Trim())
                        return s;
            return null;
        }

        #endregion

        #region Save and delete

        /// <summary>
        /// Saves the stock; on success it takes the stored id and is no longer marked for saving.
        /// </summary>
        public bool Save(int userId)
        {
            Stock saved = Save(this, userId);
            if (saved == null)
                return false;
            if (!ReferenceEquals(saved, this))
                Combine(saved);
            mustSave = false;
            return Id > 0;
        }

        /// <summary>
        /// Runs the save procedure on the server and returns the stock with the id it stored; a client asks
        /// the server. A stock with no name or code is not saved.
        /// </summary>
        public static Stock Save(Stock s, int userId)
        {
            if (s == null)
                return null;
            if (string.IsNullOrEmpty(s.Name) || string.IsNullOrEmpty(s.Code))
                throw new Exception("نام و كد انبار بايد وارد شوند");
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.ExecuteGetObject<Stock>(MethodBase.GetCurrentMethod().Name, s, userId);

            DataContainer dc = DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Save,
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, s.Id),
                new SP_Parameter(ParamType.NVarChar, "@Code", ParameterDirection.Input, s.Code),
                new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, s.Name),
                new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, s.T1Id),
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, s.T3Id),
                new SP_Parameter(ParamType.Int, "@WareHousingId", ParameterDirection.Input, s.WareHousingId),
                new SP_Parameter(ParamType.Int, "@StockManagerId", ParameterDirection.Input, s.StockManagerId),
                new SP_Parameter(ParamType.NVarChar, "@Address", ParameterDirection.Input, s.Address ?? ""),
                new SP_Parameter(ParamType.TinyInt, "@EvaluationMethod", ParameterDirection.Input, s.evaluationMethod),
                new SP_Parameter(ParamType.Int, "@Implimitation", ParameterDirection.Input, s.Implimitation),
                new SP_Parameter(ParamType.Int, "@Explimitation", ParameterDirection.Input, s.Explimitation),
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId));
            CacheControl.Refresh();
            List<Stock> saved = ConvertFrom(dc);
            if (saved.Count == 0 || saved[0].Id < 1)
                return null;
            s.id = saved[0].Id;
            s.mustSave = false;
            return s;
        }

        /// <summary>
        /// Stores a stock's caps on receipts and issues.
        /// </summary>
        public static void SaveStockLimitation(int id, int t3Id, int implimitation, int explimitation)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                APSHelper.Execute<Stock>(MethodBase.GetCurrentMethod().Name, id, t3Id, implimitation, explimitation);
                return;
            }
            DALHelperForAPS.DoExecute(DALHash.STK, SPNames.SaveLimitation,
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id),
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                new SP_Parameter(ParamType.Int, "@Implimitation", ParameterDirection.Input, implimitation),
                new SP_Parameter(ParamType.Int, "@Explimitation", ParameterDirection.Input, explimitation));
            CacheControl.Refresh(t3Id);
        }

        /// <summary>
        /// Deletes a stock; true once the procedure has run.
        /// </summary>
        public static bool Delete(int t3Id, int id, int userId)
        {
            if (id < 1)
                return false;
            if (!BELDEVAN.ExecutedIsServer)
                return (APSHelper.Execute<Stock>(MethodBase.GetCurrentMethod().Name, t3Id, id, userId) as bool?) ?? false;
            DALHelperForAPS.Delete((long)id, SPNames.Delete, userId);
            CacheControl.Refresh(t3Id);
            return true;
        }

        #endregion

        #region IBaseSearchable Members

        public string SP_Name
        {
            get { return SPNames.Search; }
        }

        public List<SearchObject> FieldObjects()
        {
            List<SearchObject> result = new List<SearchObject>();
            result.Add(new SearchObject("Address", "آدرس", true, 100));
            result.Add(new SearchObject("Name", "نام", 100));
            result.Add(new SearchObject("Code", "كد", 30));
            return result;
        }

        public object DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
        {
            if (FieldObject == null)
                return new List<Stock>();
            return ConvertFrom(SearchHelper.DoSearch(FieldObject, SP_Name, T3Id));
        }

        public long SearchId
        {
            get { return Id; }
        }

        public int SearchCount { get; set; }

        public DateTime SearchSelectTime { get; set; }

        public object LoadBySearchId(int userId)
        {
            return GetById(Id);
        }

        #endregion
    }
}

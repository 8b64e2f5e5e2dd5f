/*
 * Stores tracking-code settings, each tying a T3Id, an ImportKindIndex and a StockId, with load,
 * save, delete and an existence check. Every static method first checks BELDEVAN.ExecutedIsServer.
 * Off the server it forwards its own name and arguments to APSHelper.Execute. On the server it
 * calls a stored procedure through DALCaller on DALHash.STK. Loaded rows are filled with FillBy
 * and then get ImportKindName looked up from ImportKind.AllTypes.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Data;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using System.Reflection;
using System.Collections.ObjectModel;
namespace RATES.BL.STK
{
    [Serializable]
    public class HIX : BaseNameCode
    {
        #region variable

        private long id;
        private int stockId;
        private string stockName;
        private int t3Id;
        private string t3Name;
        private string t3Code;
        private string importKindName;
        private byte importKindIndex;
        private int userId;
        #endregion

        #region property

        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        public string StockName
        {
            get { return stockName; }
            set { stockName = value; }
        }
        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }
        public string T3Name
        {
            get { return t3Name; }
            set { t3Name = value; }
        }
        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }
        public string ImportKindName
        {
            get { return importKindName; }
            set { importKindName = value; }
        }
        public byte ImportKindIndex
        {
            get { return importKindIndex; }
            set { importKindIndex = value; }
        }
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        #endregion

        public static List<HIX> Load(int t3Id)
        {
            List<HIX> retLst = new List<HIX>();
            // The kind list is read even when the call is forwarded, where it goes unused.
            ReadOnlyCollection<ImportKind> list = ImportKind.AllTypes;
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] para = { t3Id };
                     // Off the server the result is whatever the remote call returns, cast with
                     // as, so it may be null where the server path gives at least an empty list.
                     return APSHelper.Execute<HIX>(MethodBase.GetCurrentMethod().Name, para) as List<HIX>;
                }

                SP_Parameter[] pars = new SP_Parameter[] 
                { 
                    new SP_Parameter(ParamType.Int, "@T3Id"      , ParameterDirection.Input, t3Id) 
                };


                DataContainer container = DALCaller.DoExecute(DALHash.STK, "usp_STK_Load_HIXTrackingCodeSetting", pars);
                // A null container or one with no rows yields an empty list.
                if (container != null && container.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in container.AllRows())
                    {
                        HIX d = new HIX();
                        d.FillBy(dr);
                        // ImportKindIndex is used as a position in AllTypes, so a stored index of
                        // 3 reads the fourth entry's NameFA; an index beyond the list throws and
                        // the whole load fails with no partial result.
                        d.ImportKindName = list[d.ImportKindIndex].NameFA;
                        retLst.Add(d);
                    }
                }
                return retLst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Delete(HIX data)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                object[] para = { data };
                APSHelper.Execute<HIX>(MethodBase.GetCurrentMethod().Name, para);
                return;
            }
            // Deletion is keyed by data.Id and also sends data.UserId; the other fields are not
            // passed.
            SP_Parameter[] pars = new SP_Parameter[] 
            { 
                new SP_Parameter(ParamType.bigint    , "@Id"         , ParameterDirection.Input, data.Id),
                new SP_Parameter(ParamType.Int, "@UserId"      , ParameterDirection.Input, data.UserId) 
            };
            DALCaller.DoExecute(DALHash.STK, "usp_STK_Del_HIXTrackingCode", pars);
        }

        public static void Save(HIX data)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                object[] para = { data };
                APSHelper.Execute<HIX>(MethodBase.GetCurrentMethod().Name, para);
                return;
            }
            // Whatever data.Id holds, @Id is sent as -1; only UserId, T3Id, ImportKindIndex and
            // StockId come from the object.
            SP_Parameter[] pars = new SP_Parameter[] 
            { 
                new SP_Parameter(ParamType.bigint    , "@Id"         , ParameterDirection.Input, -1),
                new SP_Parameter(ParamType.Int, "@UserId"      , ParameterDirection.Input, data.UserId),
                new SP_Parameter(ParamType.Int, "@T3Id"        , ParameterDirection.Input, data.T3Id),
                new SP_Parameter(ParamType.TinyInt, "@ImportKindIndex", ParameterDirection.Input, data.ImportKindIndex),
                new SP_Parameter(ParamType.Int, "@StockId"     , ParameterDirection.Input, data.StockId)
            };
            DALCaller.DoExecute(DALHash.STK, "usp_STK_Save_HIXTrackingCodeSetting", pars);
        }
        public HIX() { }

        public static bool HasHIX(int t3Id, byte importKindIndex, int stockId)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] para = { t3Id, importKindIndex, stockId };
                    // A missing or non-bool reply becomes false.
                    bool? r = APSHelper.Execute<HIX>(MethodBase.GetCurrentMethod().Name, para) as bool?;
                    return r.HasValue ? r.Value : false;
                }

                SP_Parameter[] pars = new SP_Parameter[] 
                { 
                    new SP_Parameter(ParamType.Int, "@T3Id"           , ParameterDirection.Input, t3Id), 
                    new SP_Parameter(ParamType.TinyInt, "@ImportKindIndex" , ParameterDirection.Input, importKindIndex), 
                    new SP_Parameter(ParamType.Int, "@StockId"        , ParameterDirection.Input, stockId) 
                };


                DataContainer container = DALCaller.DoExecute(DALHash.STK, "USP_STK_Load_HasHIXTrackingCode", pars);
                if (container == null || container.Data.Count == 0) return false;
                else
                {
                    // Only the first column of the first row is read; a database null or a
                    // non-boolean value there gives false, as does an empty result.
                    bool? r = container.Data[0][0] as bool?;
                    return r.HasValue ? r.Value : false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

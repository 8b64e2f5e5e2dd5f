/*
 * Holds the stock module's row-backed data types, each built from a DataContainer row by a static
 * BaseConverter that calls FillBy and returns null when filling throws. GoodStocksIds lists are
 * loaded through CachableList by stored procedure name. GoodsValues runs its procedure directly
 * when BELDEVAN.ExecutedIsServer is true, and otherwise forwards the call by method name to
 * APSHelper. It exposes import and export totals per T3Id, goods and stock, with Activity as their
 * difference. GoodsWithLocalCodeListItem wraps Articles and adds the names of up to three parent
 * levels for list display.
 */
using System;
using System.Data;
using System.Collections.Generic;
using RATES.BL.Cache;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;


namespace RATES.BL.STK
{
    /// <summary>
    /// Read-only holder whose values are set only through FillBy in BaseConverter.
    /// </summary>
    internal class GoodsImportSavedReturnVals : TELVEVIO.DATA.Types.BASE
    {
        #region pro & var
        private int id;
        public int Id { get { return id; } }
        private int serial;
        public int Serial { get { return serial; } }
        private System.DateTime createDate;
        public System.DateTime CreateDate { get { return createDate; } }
        private System.DateTime userDate;
        public System.DateTime UserDate { get { return userDate; } }
        #endregion

        #region Constructors
        /// <summary>
        /// Marks the object as unloaded with Id -1 and Serial 0; UserDate keeps default(DateTime)
        /// until FillBy sets it.
        /// </summary>
        internal GoodsImportSavedReturnVals()
        {
            id = -1;
            serial = 0;
            createDate = TELVEVIO.DATA.Types.HSDate.DefaultDateTimeForAPP;
        }
        #endregion

        #region converter
        public static GoodsImportSavedReturnVals BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            // Any failure in FillBy is swallowed, so callers get null instead of an exception and
            // must check for it.
            try
            {
                GoodsImportSavedReturnVals obj = new GoodsImportSavedReturnVals();
                obj.FillBy(dr);
                return obj;
            }
            catch { }
            return null;
        }
        #endregion
    }


    [Serializable]
    public class GoodStocksIds : TELVEVIO.DATA.Types.BASE
    {
        #region Pro & Var
        private int stockId;
        private int goodsId;
        /// <summary>
        /// The two loaders differ only in the short key (53 or 52), the procedure and what the int
        /// means: a stock id here, a goods id below. The converter is named by the string
        /// "BaseConverter", so renaming that method is not caught by the compiler.
        /// </summary>
        public static CachableList<GoodStocksIds> LoadGoodsForStock(int stokIdId)
        {
            return CachableList<GoodStocksIds>.GetLoadedAfterCheck(true, (short)53, -100, -100L, stokIdId, CacheControl.NullEtc
                , "usp_STK_Load_StokesGoods", "BaseConverter", true);
        }
        public static CachableList<GoodStocksIds> LoadStockesForGood(int goodId)
        {
            return CachableList<GoodStocksIds>.GetLoadedAfterCheck(true, (short)52, -100, -100L, goodId, CacheControl.NullEtc
                , "usp_STK_Load_GoodsStokes", "BaseConverter", true);
        }
        public int StockId
        {
            get { return stockId; }
        }
        public int GoodsId
        {
            get { return goodsId; }
        }
        #endregion

        #region converter
        public static GoodStocksIds BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                GoodStocksIds obj = new GoodStocksIds();
                obj.FillBy(dr);
                return obj;
            }
            catch { }
            return null;
        }
        #endregion
    }

    [Serializable]
    public class GoodsValues : TELVEVIO.DATA.Types.BaseObject
    {
        #region variable
        #region database
        protected int id;
        protected int t3Id;
        protected int stockId;
        protected int goodsId;

        /// <summary>
        /// The four totals have no setters and are set only by FillBy or derived classes, so a
        /// GoodsValues built with the public constructor reports 0 for all of them.
        /// </summary>
        protected double imports;
        
        protected double preImports;

        protected double exports;

        protected double preExports;
        #endregion

        public const string sp_Load = "usp_STK_Load_ArticleValues";
        #endregion

        #region Ctor
        /// <summary>
        /// Private, so instances without explicit ids come only from BaseConverter; ids start at -1
        /// until FillBy fills them.
        /// </summary>
        GoodsValues()
        {
            id = -1;
            t3Id = -1;
            stockId = -1;
            goodsId = -1;
        }
        /// <summary>
        /// Parameter order is t3Id, goodsId, stockId; Id stays -1 and all totals stay 0.
        /// </summary>
        public GoodsValues(int t3Id, int goodsId, int stockId)
        {
            id = -1;
            this.t3Id = t3Id;
            this.goodsId = goodsId;
            this.stockId = stockId;
        }

        #endregion

        #region properties

        #region database
        public int Id
        {
            get { return id; }
            // Each setter flags the object for saving only when the value really changes;
            // assigning the same value leaves the flag untouched.
            set
            {
                if (id != value)
                {
                    id = value;
                    MustSave = true;
                }
            }
        }

        public int T3Id
        {
            get { return t3Id; }
            set
            {
                if (t3Id != value)
                {
                    t3Id = value;
                    mustSave = true;
                }
            }
        }

        public int StockId
        {
            get { return stockId; }
            set
            {
                if (stockId != value)
                {
                    stockId = value;
                    mustSave = true;
                }
            }
        }

        public int GoodsId
        {
            get { return goodsId; }
            set
            {
                if (goodsId != value)
                {
                    goodsId = value;
                    mustSave = true;
                }
            }
        }


        /// <summary>
        /// For imprted used
        /// </summary>
        public double Imports
        {
            get { return this.imports; }
        }

        public double PreImports
        {
            get { return this.preImports; }
        }

        /// <summary>
        /// For exported used
        /// </summary>
        public double Exports
        {
            get { return this.exports; }
        }

        public double PreExports
        {
            get { return this.preExports; }
        }

        

       
        /// <summary>
        /// This prop is synoonymous to Exports prop (get) .
        /// </summary>
        public double SumOfExports
        {
            get { return this.Exports; }
        }

        public double ExportSum { get { return this.SumOfExports; } }

        /// <summary>
        /// This prop is synoonymous to Imports prop (get) .
        /// </summary>
        public double SumOfImports
        {
            get { return this.Imports; }
        }
        /// <summary>
        /// ExportSum goes through SumOfExports while ImportSum reads Imports directly; both paths
        /// end at the same stored fields, so all four aliases always agree with Imports and
        /// Exports.
        /// </summary>
        public double ImportSum { get { return this.Imports; } }

        /// <summary>
        /// Net stock movement: with Imports 120 and Exports 45, Activity is 75, and it goes
        /// negative when exports exceed imports.
        /// </summary>
        public double Activity
        {
            get { return (Imports - Exports); }
        }
        #endregion

        #endregion

        #region methodes

        #region Load Methods

        public static List<GoodsValues> LoadByGoodsId(int T3Id, int GoodsId, int StockId)
        {
            try
            {
                // The guard on T3Id and GoodsId is repeated in both branches, so invalid ids
                // return an empty list without touching the database or the remote call; StockId
                // is not checked, so -1 passes through.
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                   
                    if (T3Id < 1 || GoodsId < 1) return new List<GoodsValues>();

                    TELVEVIO.DATA.Types.DataContainer container = 
                        BL.Helper.DALHelperForAPS
                        .DoExecute(DALHash.STK
                        , sp_Load, new TELVEVIO.DATA.Types.SP_Parameter[]
                        {
                            new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,  "@T3Id"     , System.Data.ParameterDirection.Input, T3Id),
                            new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,  "@GoodsId"   , System.Data.ParameterDirection.Input, GoodsId),
                            new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,  "@StockId"   , System.Data.ParameterDirection.Input, StockId)
                        }
                    );

                    List<GoodsValues> retLst = new List<GoodsValues>();
                    foreach (TELVEVIO.DATA.Types.DataContainer.DataRow dr in container.AllRows())
                    {
                        // Rows whose conversion fails come back as null and are dropped, so the
                        // list can be shorter than the result set.
                        GoodsValues obj = BaseConverter(dr);
                        if (obj != null) retLst.Add(obj);
                    }

                    return retLst;
                }
                else
                {
                    #region new codes
                    try
                    {
                        if (T3Id < 1 || GoodsId < 1) return new List<GoodsValues>();
                        // The remote side is picked by the current method's name, "LoadByGoodsId",
                        // with the three arguments; the as-cast gives null if the reply is not a
                        // List<GoodsValues>.
                        return BL.Helper.APSHelper.Execute<GoodsValues>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[] { T3Id, GoodsId, StockId }) as List<GoodsValues>;
                    }
                    catch { throw; }
                    #endregion
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Passes StockId -1 to the three-argument overload; how -1 is treated is up to the stored
        /// procedure.
        /// </summary>
        public static List<GoodsValues> LoadByGoodsId(int T3Id, int GoodsId) { return LoadByGoodsId(T3Id, GoodsId, -1); }

        /// <summary>
        /// Does not return null when the load succeeds: with no rows, or a null list, it builds a
        /// blank GoodsValues carrying the requested ids and zero totals.
        /// </summary>
        public static GoodsValues ValuesOfGoodsATStock(int T3Id, int GoodsId, int StockId)
        {
            List<GoodsValues> GList = LoadByGoodsId(T3Id, GoodsId, StockId);
            if (GList != null && GList.Count > 0)
                return GList[0];
            else
                return new GoodsValues(T3Id, GoodsId, StockId);
        }

        /// <summary>
        /// Takes GoodsId before T3Id, unlike LoadByGoodsId, and returns null when nothing matches,
        /// so callers must check.
        /// </summary>
        public static GoodsValues FindByGoodsIdAndStockId(int GoodsId, int T3Id, int StockId)
        {
            List<GoodsValues> GList = LoadByGoodsId(T3Id, GoodsId, StockId);

            if (GList == null || GList.Count < 1) return null;
            return GList[0];
        }

        #endregion Load Methodes

        #endregion

        #region converter
        public static GoodsValues BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                GoodsValues obj = new GoodsValues();
                obj.FillBy(dr);
                return obj;
            }
            catch { }
            return null;
        }
        #endregion


    }

    [Serializable]
    public class GoodsWithLocalCodeListItem : Articles
    {
        #region Ctor
        GoodsWithLocalCodeListItem()
        {
        }
        # endregion

        public int GParentId { get { return this.ParentId; } }
        public string GCode { get { return this.Code; } }
        public string GName { get { return this.Name; } }
        public string L3Name { 
            get {
                // GetParentToThis() is called again for each check; index 2 gives the third parent
                // entry, and a short or null chain or any exception yields "".
                try { if (this.GetParentToThis() != null && this.GetParentToThis().Count > 2 && this.GetParentToThis()[2] != null) return this.GetParentToThis()[2].Name; }
                catch {;}
                return "";
            } 
        }
        public string L2Name { 
            get {
                try { if (this.GetParentToThis() != null && this.GetParentToThis().Count > 1 && this.GetParentToThis()[1] != null) return this.GetParentToThis()[1].Name; }
                catch { ;}
                return "";
            } 
        }
        public string L1Name { 
            get {
                try { if (this.GetParentToThis() != null && this.GetParentToThis().Count > 0 && this.GetParentToThis()[0] != null) return this.GetParentToThis()[0].Name; }
                catch { ;}
                return "";
            } 
        }
        /// <summary>
        /// Joins the levels from index 2 down to 0; with a two-entry chain [A, B] the result is "
        /// &gt;&gt; B &gt;&gt; A".
        /// </summary>
        public string FullLayerName { get { return (L3Name + " >> " + L2Name + " >> " + L1Name); } }
        public int Id { get { return this.id; } }
        public int T3Id { get { return this.t3Id; } }
        /// <summary>
        /// Returns the same value as Id.
        /// </summary>
        public int GoodesId { get { return this.Id; } }

        #region converter
        public static Articles FindAtCache(int t3Id, string localCode)
        {
            return Articles.FindBy(localCode, t3Id, false);
        }

        public static Articles FindAtCache(int t3Id, int goodId)
        {
            return Articles.FindById(goodId, t3Id);
        }

        /// <summary>
        /// Builds an empty item and copies the given object's data in with Combine.
        /// </summary>
        public static GoodsWithLocalCodeListItem GetFrom(object obj)
        {
            GoodsWithLocalCodeListItem newObj = new GoodsWithLocalCodeListItem();
            newObj.Combine(obj);
            return newObj;
        }

        /// <summary>
        /// Passes 0 as the third argument to Articles.GetByParent.
        /// </summary>
        public static CachableList<Articles> Getlist(int t3Id, int parentId) { return Articles.GetByParent(t3Id, parentId, 0); }

        public static List<GoodsWithLocalCodeListItem> Getlist(List<Articles> data)
        {
            List<GoodsWithLocalCodeListItem> retLst = new List<GoodsWithLocalCodeListItem>();
            // A null data list throws NullReferenceException in the foreach.
            foreach (Articles tmp in data) retLst.Add(GetFrom(tmp));
            return retLst;
        }
        #endregion

    }//public class GoodsWithLocalCodeListItem : Articles
}//namespace RATES.BL.STK

/*
 * Reports, for each goods item in one stock, imported and exported quantities for a range given by
 * FirstYearDate and endDate, with their difference exposed as Remainder. On the server path,
 * GetGoodsQuantityByStockId runs its stored procedure and turns each row into an instance through
 * BaseConverter. It keeps only rows whose GoodsId is not null, then numbers them and stamps the
 * stock and dates onto them. On the client path, it forwards the call by name to
 * APSHelper.Execute. Stock and goods are resolved lazily and cached per instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using RATES.BL.Helper;
using RATES.BL.AccUse;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.DAL.Helper;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;


namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class GoodsQuantity : BaseObject
    {
        public const String spName = "USP_STK_RPT_GoodsQuantity";

        #region "Fileds"
        private int radif;
        private int stockId;
        private Stock _stock;
        private int goodsId;
        private Articles _goods;
        private double importGoodsQuantity;
        private double exportGoodsQuantity;
        private double preExportGoodsQuantity;
        /// <summary>
        /// Paired with endDate to describe the report range; both are filled by the retrieval loop
        /// from its arguments.
        /// </summary>
        private DateTime firstYearDate;
        private DateTime endDate;
        #endregion

        #region "Properties"
        public int Radif
        {
            get { return this.radif; }
            set { this.radif = value; }
        }
        public int StockId
        {
            get { return this.stockId; }
            set { this.stockId = value; }
        }
        /// <summary>
        /// A method here rather than a property. It looks up on the first call or after StockId
        /// changes, and reads any exception as null.
        /// </summary>
        public Stock stock()
        {
            try
            {
                if (_stock == null || _stock.Id != this.stockId)
                {
                    _stock = Stock.GetById(this.stockId);
                }
                return _stock;
            }
            catch
            {
                return null;
            }
        }
        public String StockName
        {
            get
            {
                // stock() runs twice; the second call hits the cache when the Id still matches
                // stockId.
                if (this.stock() != null)
                {
                    return this.stock().Name;
                }
                return "";
            }
        }
        public int GoodsId
        {
            get { return this.goodsId; }
            set { this.goodsId = value; }
        }
        public Articles goods()
        {
            try
            {
                // If FindById returns null, no object is cached, so each call to a name property
                // retries the lookup.
                if (_goods == null || _goods.Id != this.goodsId)
                {
                    _goods = Articles.FindById(this.goodsId);
                }
                return _goods;
            }
            catch
            {
                return null;
            }
        }
        public String GoodsName
        {
            get
            {
                if (this.goods() != null)
                {
                    return this.goods().Name;
                }
                return "";
            }
        }
        public String GoodsCode
        {
            get
            {
                if (this.goods() != null)
                {
                    return this.goods().Code;
                }
                return "";
            }
        }
        public String MeasureName
        {
            get
            {
                if (this.goods() != null)
                {
                    return this.goods().MeasureName;
                }
                return "";
            }
        }

        public double ImportGoodsQuantity
        {
            get { return this.importGoodsQuantity; }
            set { this.importGoodsQuantity = value; }
        }
        public double ExportGoodsQuantity
        {
            get { return this.exportGoodsQuantity; }
            set { this.exportGoodsQuantity = value; }
        }
        public double Remainder
        {
            get
            {
                // Computed on each read, not stored. For example, import 120 and export 45 give
                // 75. The result goes negative when exports exceed imports, and
                // PreExportGoodsQuantity plays no part.
                return this.ImportGoodsQuantity - this.ExportGoodsQuantity;
            }
        }
        public double PreExportGoodsQuantity
        {
            get { return preExportGoodsQuantity; }
            set { this.preExportGoodsQuantity = value; }
        }
        public HSDate FirstYearDate
        {
            get { return firstYearDate; }
            set { this.firstYearDate = value; }
        }
        public HSDate EndDate
        {
            get { return endDate; }
            set { this.endDate = value; }
        }

        public String T3FullName
        {
            get
            {
                // Read from BELDEVAN.Client.LogedUserT3 at read time, so all rows show the same
                // value.
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }
        public String FirstYearDateStr
        {
            get
            {
                return this.FirstYearDate.ToString();
            }
        }
        public String EndDateStr
        {
            get
            {
                return this.EndDate.ToString();
            }
        }
        public String RptDate
        {
            get
            {
                return HSDate.Now;
            }
        }
        #endregion
        #region "Public Static Method"
        /// <summary>
        /// The client path sends arguments in this signature order, with endDate before
        /// FirstYearDate, which differs from the order of the procedure parameters below.
        /// </summary>
        public static List<GoodsQuantity> GetGoodsQuantityByStockId(int stockId, int t3Id, DateTime endDate, DateTime FirstYearDate)
        {
            // Starts empty, so the server path returns an empty list, not null, when no rows come
            // back.
            List<GoodsQuantity> retVal = new List<GoodsQuantity>();
            if (BELDEVAN.ExecutedIsServer == true)
            {
                try
                {
                    // Passed with the procedure name to DALCaller.DoExecute.
                    const short WISE_APS_CODE = 10301;
                    SP_Parameter[] parameterArray = new SP_Parameter[] 
                    {
                         new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                         new SP_Parameter(ParamType.datetime, "@EndDate", ParameterDirection.Input, endDate),
                         new SP_Parameter(ParamType.datetime, "@FirstYearDate", ParameterDirection.Input, FirstYearDate),
                         new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                    };
                    DataContainer retValue = DALCaller.DoExecute(WISE_APS_CODE, GoodsQuantity.spName, parameterArray);
                    // Counts only kept rows, starting at 1.
                    int cnt = 1;
                    GoodsQuantity tmpGoodsQuantity = null;
                    if (retValue.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in retValue.AllRows())
                        {
                            // Conversion runs before the GoodsId check, so a row that is then
                            // skipped can still throw from FillBy and stop the whole call.
                            tmpGoodsQuantity = GoodsQuantity.BaseConverter(dr);
                            // Rows where the GoodsId indexer returns null are dropped and take no
                            // number, so numbering has no gaps. For example, rows A, B without
                            // GoodsId, and C become Radif 1 and 2.
                            if (dr["GoodsId"] != null)
                            {
                                tmpGoodsQuantity.radif = cnt;
                                // Set from the argument, replacing any value from the row, so
                                // stock() looks up the stock that was asked for.
                                tmpGoodsQuantity.StockId = stockId;
                                // The requested range is copied onto each kept row so
                                // FirstYearDateStr and EndDateStr print it.
                                tmpGoodsQuantity.FirstYearDate = FirstYearDate;
                                tmpGoodsQuantity.EndDate = endDate;
                                retVal.Add(tmpGoodsQuantity);
                                cnt = cnt + 1;
                            }
                        }
                    }
                }
                catch (Exception ex)
                { throw ex; }
            }
            else
            {
                try
                {
                    // The running method's name is sent, so a rename changes what
                    // APSHelper.Execute receives.
                    String methodName = MethodBase.GetCurrentMethod().Name;
                    object[] param = new object[] { stockId, t3Id, endDate, FirstYearDate };
                    // The as cast gives null instead of throwing if the result is not a
                    // List<GoodsQuantity>, so this path can return null.
                    retVal = APSHelper.Execute<GoodsQuantity>(methodName, param) as List<GoodsQuantity>;
                }
                catch (Exception ex)
                {
                    // Any exception from the forwarding call reaches the caller.
                    throw ex;
                }
            }
            return (retVal);
        }
        public static GoodsQuantity BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                GoodsQuantity retObject = new GoodsQuantity();
                // Every field apart from those the retrieval loop stamps afterwards comes from
                // FillBy.
                retObject.FillBy(dr);
                return (retObject);
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
    }
}

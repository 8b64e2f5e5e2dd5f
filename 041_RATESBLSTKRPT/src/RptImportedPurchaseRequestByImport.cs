/*
 * Supplies the rows of a report of imported purchase requests for one stock between two dates.
 * GetImportedPurchaseRequest_ImportByStock passes the stock, T3 id and date range to the stored
 * procedure on the server. It converts each row through BaseConverter, numbers it and stamps the
 * requested range onto it. Off the server it forwards the same four values through APSHelper.
 * Goods, stock and dealer names are looked up from their ids on demand and cached per instance.
 * TotalPrice is derived from quantity and fee rather than read from the data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using RATES.BL.CRDT;
using RATES.DAL.Helper;
using RATES.BL.ORG;
using RATES.BL.STK;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptImportedPurchaseRequestByImport : BaseObject
    {
        public const string spName = "USP_STK_RPT_ImportedPurchaseRequestByImport";

        protected int radif;
        public int Radif { get { return radif; } set { radif = value; } }
       
        protected DateTime firstDate;
        /// <summary>
        /// The setter stores the Miladi value of the incoming HSDate, while EndDate and Date
        /// convert the whole HSDate into the DateTime field.
        /// </summary>
        public HSDate FirstDate { get { return firstDate; } set { firstDate=value.Miladi; } }
        public string FirstDateStr { get { return FirstDate.ToString(); } }

        protected DateTime endDate;
        public HSDate EndDate { get { return endDate; } set { endDate = value; } }
        public string EndDateStr { get { return EndDate.ToString(); } }     

        protected DateTime date;
        public HSDate Date { get { return date; } set { date=value; } }
        public string DateStr { get { return Date.ToString(); } }

        /// <summary>
        /// Evaluated at each read, so it reflects when the report is produced.
        /// </summary>
        public HSDate RptDate { get { return HSDate.Now; } }						

        protected int stockId;
        public int StockId { get { return stockId; } set { stockId = value; } }
        protected Stock _stock;
        /// <summary>
        /// Cached stock lookup, reloaded only when nothing is cached or the cached Id differs from
        /// stockId. Any exception returns null, and StockName then returns empty text.
        /// </summary>
        public Stock stock
        {
            get
            {
                try
                {
                    if (_stock == null || _stock.Id != stockId)
                    {
                        _stock = Stock.GetById(stockId);
                    }
                    return _stock;
                }

                catch
                {
                    return null;
                }
            }
        }
        public string StockName
        {
            get
            {
                if (stock != null)
                    return stock.Name;
                return "";
            }
        }


        protected int goodsId;
        public int GoodsId { get { return goodsId; } set { goodsId = value; } }
        protected Articles _goods;
        /// <summary>
        /// Uses the same caching rule for goods, keyed on goodsId. All three goods text properties
        /// share it.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (_goods == null || _goods.Id != goodsId)
                {
                    _goods = Articles.FindById(goodsId);
                }
                return _goods;
            }

            catch
            {
                return null;
            }
        }
        public string GoodsCode
        {
            get
            {
                if (goods() != null)
                    return goods().Code;
                return "";
            }
        }
        public string GoodsName
        {
            get
            {
                if (goods() != null)
                    return goods().Name;
                return "";
            }
        }

        public string MeasureName
        {
            get
            {
                if (goods() != null)
                    return goods().MeasureName;
                return "";
            }
        }

        protected int importSerial;
        public int ImportSerial { get { return importSerial; } set { importSerial = value; } }

        protected int dealerId;
        public int DealerId { get { return dealerId; } set { dealerId = value; } }
        protected Providers _Dealer;
        /// <summary>
        /// The dealer is resolved as a provider record, not a personnel record. If the lookup
        /// returns null, reading Name throws, and the catch turns that, like any other lookup
        /// error, into empty text.
        /// </summary>
        public string DealerFullName
        {
            get
            {
                try
                {
                    if (_Dealer == null || _Dealer.Id != dealerId)
                    {
                        _Dealer = Providers.GetById(dealerId);
                    }
                    return _Dealer.Name;
                }

                catch
                {
                    return "";
                }
            }
        }

        protected double quantity;
        public double Quantity { get { return quantity; } set { quantity = value; } }

        protected double fee;
        public double Fee { get { return fee; } set { fee = value; } }

        /// <summary>
        /// Recomputed on each read; for example, quantity 3 and fee 1200 give 3600.
        /// </summary>
        public double TotalPrice { get { return quantity * fee; } }

        

        public string T3FullName { get { return BELDEVAN.Client.LogedUserT3.Name; } }


        
        public static List<RptImportedPurchaseRequestByImport> GetImportedPurchaseRequest_ImportByStock(int stockId, int t3Id, DateTime firstDate, DateTime endDate)
        {
            List<RptImportedPurchaseRequestByImport> result = new List<RptImportedPurchaseRequestByImport>();

            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dc;

                    // Dates go to the procedure as DateTime values, with parameters in the order
                    // stock, T3 id, first date, end date.
                    dc = DALCaller.DoExecute(10301, spName,
                        new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId)
                       , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                       , new SP_Parameter(ParamType.Datetime, "@FirstDate", ParameterDirection.Input, firstDate)
                                                , new SP_Parameter(ParamType.Datetime, "@EndDate", ParameterDirection.Input, endDate)
                        );

                    int radif = 1;
                    RptImportedPurchaseRequestByImport temp = null;
                    
                    if (dc.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            temp = BaseConverter(dr);
                            temp.radif = radif;
                            // Every row is stamped with the requested range, overriding whatever
                            // FillBy placed in these fields. Only the server branch does this
                            // stamping; the forwarded branch returns the rows as APSHelper
                            // supplies them.
                            temp.FirstDate = firstDate;
                            temp.EndDate = endDate;
                            result.Add(temp);
                            radif++;
                        }
                    }
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                try
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    object[] paramList = new object[4];
                    paramList[0] = stockId;
                    paramList[1] = t3Id;
                    paramList[2] = firstDate;
                    paramList[3] = endDate;
                    // The method name is taken at run time, and the four values follow the order
                    // the method declares them. The as cast yields null instead of throwing if the
                    // returned object is of another type.
                    result = APSHelper.Execute<RptImportedPurchaseRequestByImport>(methodName, paramList) as List<RptImportedPurchaseRequestByImport>;
                }
                catch
                {
                    throw;
                }
            }
            return result;
        }

        public static RptImportedPurchaseRequestByImport BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptImportedPurchaseRequestByImport t = new RptImportedPurchaseRequestByImport();
                // FillBy copies the row's columns into the new instance before the caller numbers
                // it and stamps the dates.
                t.FillBy(dr);
                return t;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

    }
    
}

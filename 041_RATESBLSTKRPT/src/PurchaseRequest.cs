/*
 * Holds one row of the stock purchase-request report and loads such rows for one warehouse and
 * T3Id. On the server, GetPurchaseRequestByStockId runs the stored procedure named by the constant
 * and turns each returned row into an instance through BaseConverter. Any other process hands the
 * same arguments to the remote helper instead. Item code, name and unit are not stored on the row;
 * they are read through goods(), which loads and caches the article for the current GoodsId. The
 * report date and the user name come from the current clock and the logged-in client at the moment
 * they are read.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Data;
using RATES.BL.Helper;
using RATES.DAL.Helper;
namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class PurchaseRequest : BaseObject
    {
        public const string usp_STK_RPT_PurchaseRequest = "usp_STK_RPT_PurchaseRequest";


        protected int goodsId;
        /// <summary>
        /// Cache for goods(). It is only used while its Id equals goodsId, so changing GoodsId
        /// makes the next goods() call fetch the article again.
        /// </summary>
        protected Articles _goods;
        protected double quantity;
        /// <summary>
        /// Stored as DateTime but exposed as HSDate by CreateDate, so every read and write goes
        /// through the implicit conversions between the two types.
        /// </summary>
        protected DateTime createDate;


        protected int serial;
        protected int stockId;
        protected string stockName;

        protected string costCenterName;

        protected int t3Id;

        protected string fullnameStockManager;
        protected string fullnameProvisionManager;
        protected string fullnamePurchaseAuthorized;
        protected string fullnameCreditProviderManage;
        protected double goodsPrice;

        protected HSDate startDate;
        protected HSDate endDate;
        protected double sumPrice;
        protected double totalSum;

        protected int radif;





        #region Property

        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }
        /// <summary>
        /// Not stored: each read converts HSDate.Now to a string, so the value reflects the moment
        /// of reading, not the moment the rows were fetched.
        /// </summary>
        public string RptDate
        {
            get { return HSDate.Now; }
        }

        public int Radif
        {
            get
            {
                return radif;
            }
            set
            {
                radif = value;
            }
        }
        public string GetaccountingManagerName
        {
            get { return ""; }
        }
        /// <summary>
        /// Gives an empty string, not null, when the article can't be loaded, because goods()
        /// returns null on any failure. The second goods() call is answered from the cache once the
        /// first one has loaded the article for this GoodsId.
        /// </summary>
        public string UnitName
        {
            get
            {
                if (goods() != null)
                {
                    return goods().MeasureName;
                }
                return "";
            }
        }

        public int GoodsId
        {
            get
            {
                return goodsId;
            }
            set
            {
                goodsId = value;
            }
        }
        /// <summary>
        /// Loads the article for goodsId through Articles.FindById and keeps it in _goods. Any
        /// exception is swallowed and null is returned, so UnitName, Code and GoodsName fall back
        /// to an empty string. A failed load leaves the cache as it was, and the next call tries
        /// again because the Ids still differ.
        /// </summary>
        public Articles goods()
        {
            try
            {
                // Reload only when nothing is cached or the cached article has another Id; for
                // example, after GoodsId goes from 5 to 7, the next call fetches article 7.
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
        public string Code
        {
            get
            {
                if (goods() != null)
                {
                    return goods().Code;
                }
                return "";
            }
        }

        public string GoodsName
        {
            get
            {
                if (goods() != null)
                {
                    return goods().Name;
                }
                return "";
            }
        }
        public double Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }

        public string CostCenterName
        {
            get
            {
                return costCenterName;
            }
            set
            {
                costCenterName = value;
            }
        }
        public HSDate CreateDate
        {
            get
            {
                return createDate;
            }
            set
            {
                createDate = value;
            }
        }
        public string CreateDateStr
        {
            get
            {
                return this.CreateDate.ToString();
            }
        }


        public int Serial
        {
            get
            {
                return serial;
            }
            set
            {
                serial = value;
            }
        }
        public int StockId
        {
            get
            {
                return stockId;
            }
            set
            {
                stockId = value;
            }
        }
        public string StockName
        {
            get
            {
                return stockName;
            }
            set
            {
                stockName = value;
            }
        }

        /// <summary>
        /// Name of the user logged in on the client, read at each access. It is the same for every
        /// row and does not come from the row data.
        /// </summary>
        public string T3FullName
        {
            get
            {
                return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name;
            }
        }

        public double GoodsPrice
        {
            get { return goodsPrice; }
            set { goodsPrice = value; }
        }

        public string FullnameStockManager
        {
            get { return fullnameStockManager; }
            set { fullnameStockManager = value; }
        }

        public string FullnameProvisionManager
        {
            get { return fullnameProvisionManager; }
            set { fullnameProvisionManager = value; }
        }
        public string FullnamePurchaseAuthorized
        {
            get { return fullnamePurchaseAuthorized; }
            set { fullnamePurchaseAuthorized = value; }
        }
        public string FullnameCreditProviderManage
        {
            get { return fullnameCreditProviderManage; }
            set { fullnameCreditProviderManage = value; }
        }


        public HSDate StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        public HSDate EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        public double SumPrice
        {
            get { return sumPrice; }
            set { sumPrice = value; }
        }
        public double TotalSum
        {
            get { return totalSum; }
            set { totalSum = value; }
        }

        #endregion

        #region static methods


        /// <summary>
        /// Fetches the purchase requests of one warehouse for the given T3Id, numbered from 1 in
        /// the order the server returns them. On clients the call is forwarded by this method's
        /// name with the arguments stockId and t3Id, in that order. Any failure is passed on to
        /// the caller. The list
        /// the remote helper returns is passed on as it is.
        /// </summary>
        public static List<PurchaseRequest> GetPurchaseRequestByStockId(int stockId, int t3Id)
        {
            List<PurchaseRequest> retVal = null;

            retVal = new List<PurchaseRequest>();


            try
            {
                // Only the server runs the procedure itself; every other process forwards the
                // call.
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    short appSn = DALHash.STK;
                    string usp = PurchaseRequest.usp_STK_RPT_PurchaseRequest;

                    // Names and types must match the procedure's declaration; both ids are sent as
                    // Int inputs.
                    SP_Parameter[] sps = new SP_Parameter[]{
                    new SP_Parameter(ParamType.Int,"@StockId",ParameterDirection.Input,stockId),
                    new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,t3Id)

                    };

                    DataContainer dc = DALCaller.DoExecute(appSn, usp, sps);

                    int rowIndex = 1;

                    PurchaseRequest s = null;

                    if (dc.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            // Whatever FillBy placed in Radif is replaced by the running row
                            // number on the next line.
                            s = BaseConverter(dr);
                            s.Radif = rowIndex;
                            retVal.Add(s);

                            rowIndex++;
                        }
                    }
                }
                else
                {
                    // The forwarded name is this method's own name, so renaming the method changes
                    // what the remote side is asked to run.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    object[] Parameters = new object[] { 
                    stockId, t3Id};

                    // The as cast yields null when the helper's result is not a
                    // List<PurchaseRequest>, so on this path the caller can receive null where the
                    // server path would give an empty list.
                    retVal = APSHelper.Execute<PurchaseRequest>(methodName, Parameters) as List<PurchaseRequest>;
                }
            }
            catch
            {
                throw;
            }
            return retVal;
        }


        #endregion

        #region Converter
        /// <summary>
        /// Creates an empty instance and fills it from the row through the inherited FillBy; any
        /// exception raised while filling goes back to the caller.
        /// </summary>
        public static PurchaseRequest BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                PurchaseRequest c = new PurchaseRequest();
                c.FillBy(dr);

                return c;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
	}
}

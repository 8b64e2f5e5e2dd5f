/*
 * Holds one line of a quantity-only goods kardex and builds it for one warehouse, item, T3Id and
 * date range from the same stored procedure as the priced kardex. On the server the builder
 * converts each returned row through BaseConverter. It skips export rows with a negative serial
 * and rows that move no quantity, and it keeps a running quantity balance that starts from the
 * PreSum column of the first row. Other processes forward the call by method name. Item and
 * warehouse details are looked up lazily through goods() and stock(), which cache what they load
 * and give null on failure.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using System.Data;

using RATES.BL.Helper;
namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptGoodsProcess : BaseObject
	{
        /// <summary>
        /// RptCardexWithFee calls the same procedure with the same six parameters, so a change here
        /// affects both reports.
        /// </summary>
        public const string spName = "USP_STK_RPT_GoodsProcess";
        /// <summary>
        /// Fields without a modifier are private, so only this class can set them; docNo and
        /// docDate are protected. The builder numbers Radif over kept rows only.
        /// </summary>
        int radif;
        
        int goodsId;
        /// <summary>
        /// Cache for goods(); it is reused only while its Id equals goodsId.
        /// </summary>
        Articles _goods;
        int stockId;
        Stock _stock;
        int kindIndex;
        string kind;
        int serial;
        protected int docNo;
        protected DateTime docDate;
        double quantity;
        /// <summary>
        /// Quantity balance after this row's movement, written by the builder.
        /// </summary>
        double sumQuantity;

        /// <summary>
        /// The builder reads the opening quantity from the first row's PreSum column directly, not
        /// from this field.
        /// </summary>
        double preSum;

        /// <summary>
        /// Used only by SumPrice; the quantity balance ignores it.
        /// </summary>
        double fee;
        DateTime date;
        DateTime firstDate;
        DateTime endDate;

        #region Property
        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        /// <summary>
        /// Reloads the article when nothing is cached or GoodsId has changed. Any exception is
        /// swallowed and null returned, so the item properties fall back to an empty string or
        /// zero.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (_goods == null ||
                    _goods.Id != this.goodsId)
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
        public string GoodsName
        {
            get
            {
                Articles goods = this.goods();
                if (goods != null)
                    return goods.Name;
                else
                    return "";
            }
        }
        public string GoodsCode
        {
            get
            {
                Articles goods = this.goods();
                if (goods != null)
                    return goods.Code;
                else
                    return "";
            }
        }

        public string MeasureName
        {
            get
            {
                Articles goods = this.goods();
                if (goods != null)
                    return goods.MeasureName;
                else
                    return "";
            }
        }
        public string MeasureName2
        {
            get
            {
                Articles goods = this.goods();
                if (goods != null)
                    return goods.MeasureName2;
                else
                    return "";
            }
        }

        public double Coefficien2
        {
            get
            {
                Articles goods = this.goods();
                if (goods != null)
                    return goods.Coefficien2;
                else
                    return 0;
            }
        }

        public double Coefficien3
        {
            get
            {
                Articles goods = this.goods();
                if (goods != null)
                    return goods.Coefficien3;
                else
                    return 0;
            }
        }

        public string MeasureName3
        {
            get
            {
                Articles goods = this.goods();
                if (goods != null)
                    return goods.MeasureName3;
                else
                    return "";
            }
        }

        public double MinExist
        {
            get
            {
                Articles goods = this.goods();
                if (goods != null)
                    return goods.MinExist;
                else
                    return 0;
            }
        }
        public double MaxExist
        {
            get
            {
                Articles goods = this.goods();
                if (goods != null)
                    return goods.MaxExist;
                else
                    return 0;
            }
        }

        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        /// <summary>
        /// Same caching as goods(), keyed on stockId and loaded through Stock.GetById. A failure
        /// gives null and an empty StockName.
        /// </summary>
        public Stock stock()
        {
            try
            {
                if (_stock == null ||
                    _stock.Id != this.stockId)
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
        public string StockName
        {
            get
            {
                Stock stock = this.stock();
                if (stock != null)
                    return stock.Name;
                else
                    return "";
            }
        }

        public int KindIndex
        {
            get { return kindIndex; }
            set { kindIndex = value; }
        }
        public string Kind
        {
            get { return kind; }
            set { kind = value; }
        }
        /// <summary>
        /// Only kind "E" is shown as an export; any other value, null included, is named through
        /// ImportKind. An index with no enum member prints as its number.
        /// </summary>
        public string KindStr
        {
            get
            {
                if (this.kind == "E")
                    return "حواله " + (ExportKind)this.KindIndex;
                else
                    return "رسيد " + (ImportKind)this.KindIndex;
            }
        }
        public int Serial
        {
            get { return serial; }
            set { serial = value; }
        }
        public int DocNo
        {
            get { return docNo; }
            set { docNo = value; }
        }
        public HSDate DocDate
        {
            get { return docDate; }
            set { docDate = value; }
        }
        public string DocDateStr
        {
            get { return this.DocDate.ToString(); }
        }
        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        /// <summary>
        /// The exact, case-sensitive match means a Kind other than "E" or "I" yields zero here and
        /// in ImportQuantity, and the builder then skips the row.
        /// </summary>
        public double ExportQuantity
        {
            get {
                if (this.kind == "E")
                    return this.quantity;
                else
                    return 0;
            }
        }
        public double ImportQuantity
        {
            get
            {
                if (this.kind == "I")
                    return this.quantity;
                else
                    return 0;
            }
        }

        public double SumQuantity
        {
            get { return sumQuantity; }
            set { sumQuantity = value; }
        }
        public double Fee
        {
            get { return fee; }
            set { fee = value; }
        }

        /// <summary>
        /// Ignores Kind: 3 units at Fee 4 give 12 for an import and for an export alike.
        /// </summary>
        public double SumPrice
        {
            get { return fee * quantity; }
        }
        public HSDate Date
        {
            get { return date; }
            set { date = value; }
        }
        public string DateStr
        {
            get { return this.Date.ToString(); }
        }
        public HSDate FirstDate
        {
            get { return firstDate; }
            set { firstDate = value; }
        }

        public string FirstDateStr
        {
            get { return this.FirstDate.ToString(); }
        }

        public HSDate EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        public string EndDateStr
        {
            get { return this.EndDate.ToString(); }
        }

        /// <summary>
        /// Read from the logged-in client on each access; the same for every row.
        /// </summary>
        public string T3FullName
        {
            get { return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name; }
        }

        /// <summary>
        /// Computed on each read, so it gives the time of reading, not of building.
        /// </summary>
        public HSDate RptDate
        {
            get { return HSDate.Now; }
        }

        /// <summary>
        /// Backed by the private headerTitle field declared after the builder, which is the only
        /// place it is set.
        /// </summary>
        public string HeaderTitle
        {
            get { return headerTitle; }
        }

        public double PreSum
        {
            get { return preSum; }
            set { preSum = value; }
        }


        #endregion
        #region static method
        /// <summary>
        /// Runs the stored procedure and builds the kardex rows in the order the server returns
        /// them. On the server the balance starts from the PreSum column of the first row. Other
        /// callers forward the same arguments by method name to the remote helper, so this name and
        /// the parameter order must stay in step with the server side. Any exception on either path
        /// is passed on to the caller.
        /// </summary>
        public static List<RptGoodsProcess>
            GetGoodsProcessByStockIdByGoodsIdByT3Id(int stockId, int goodsId, int t3Id, DateTime firstDate, DateTime endDate,
            DateTime FirstYearDate)
        {
            List<RptGoodsProcess> list = new List<RptGoodsProcess>();

                // Only the server runs the procedure; other processes forward the call.
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        short appSn = DALHash.STK;
                        string usp = RptGoodsProcess.spName;

                        // Same names, types and order as RptCardexWithFee sends to the same
                        // procedure.
                        SP_Parameter[] sps = new SP_Parameter[]{                
                    new SP_Parameter(ParamType.Int,"@StockId",ParameterDirection.Input,stockId),
                    new SP_Parameter(ParamType.Int,"@GoodsId",ParameterDirection.Input,goodsId),                
                    new SP_Parameter(ParamType.datetime,"@FirstDate",ParameterDirection.Input,firstDate),
                    new SP_Parameter(ParamType.datetime,"@EndDate",ParameterDirection.Input,endDate),
                    new SP_Parameter(ParamType.datetime,"@FirstYearDate",ParameterDirection.Input,FirstYearDate),
                    new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,t3Id)
                    };

                        DataContainer dc = DALCaller.DoExecute(appSn, usp, sps);
                        int rowIndex = 1;

                        // Replaced by the first row's PreSum when there are rows; stays zero with
                        // an empty result, which returns an empty list.
                        double sum = 0;
                        RptGoodsProcess rp = null;

                        // Guards the read of the first row below.
                        if (dc.AllRows().Count > 0)
                        {
                            // The opening quantity comes from the first row only; PreSum on later
                            // rows is not read.
                            sum = (double)dc.AllRows()[0]["PreSum"].Value;
                            foreach (DataContainer.DataRow dr in dc.AllRows())
                            {
                                rp = BaseConverter(dr);
                                rp.headerTitle = "كاردكس تعدادي كالا";
                                // Only a negative serial drops an export row here, so an export
                                // with serial 0 stays in this report even though RptCardexWithFee
                                // leaves it out.
                                if (rp.Kind == "E" && rp.serial < 0)
                                    continue;
                                // Rows that move nothing are skipped, including any row whose Kind
                                // is neither "E" nor "I".
                                if (rp.ExportQuantity == 0 && rp.ImportQuantity == 0)
                                    continue;
                                // Worked example: with PreSum 10, an import of 5 and then an
                                // export of 3 give SumQuantity 15 and then 12. Fee plays no part
                                // in the balance.
                                if (rp.Kind == "E")
                                {
                                    sum -= rp.ExportQuantity;
                                }
                                else
                                {
                                    sum += rp.ImportQuantity;
                                }

                                // Skipped rows take no number, so Radif runs without gaps, and
                                // each kept row carries the requested date range.
                                rp.radif = rowIndex;
                                rp.FirstDate = firstDate;
                                rp.EndDate = endDate;
                                rp.SumQuantity = sum;
                                list.Add(rp);
                                rowIndex++;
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
                        // The forwarded name is this method's own name, so renaming the method
                        // changes what the remote side is asked to run.
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        object[] Parameters = new object[] { 
                    stockId, goodsId, t3Id, firstDate, endDate,FirstYearDate};

                        // The as cast gives null when the helper's result is not a
                        // List<RptGoodsProcess>, so a client caller can receive null instead of an
                        // empty list.
                        list = APSHelper.Execute<RptGoodsProcess>(methodName, Parameters) as List<RptGoodsProcess>;
                    }
                    catch
                    {
                        throw;
                    }
                }
           

            return list;
        }
        #endregion

        /// <summary>
        /// Empty until the builder sets it; instances made only through BaseConverter keep an empty
        /// HeaderTitle.
        /// </summary>
        private string headerTitle = "";


        #region Converter
        /// <summary>
        /// Creates an empty instance and fills it through the inherited FillBy. Any exception
        /// raised while filling goes back to the caller.
        /// </summary>
        public static RptGoodsProcess BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptGoodsProcess c = new RptGoodsProcess();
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

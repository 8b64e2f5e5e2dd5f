/*
 * Holds one line of a priced goods kardex and builds the whole report for one warehouse, item,
 * T3Id and date range. On the server it runs USP_STK_RPT_GoodsProcess and converts each row
 * through BaseConverter. It drops rows that move no quantity and export rows whose serial is zero
 * or less, and it keeps a running quantity balance and a running value balance. The first kept row
 * with a zero Fee carries an attention message and ends the list. Item and warehouse details are
 * read lazily through goods() and stock(), which cache their lookups.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using System.Data;
namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptCardexWithFee : BaseObject
    {
        /// <summary>
        /// RptGoodsProcess uses the same procedure name with the same six parameters, so a change
        /// here affects both reports.
        /// </summary>
        public const string spName = "USP_STK_RPT_GoodsProcess";

        /// <summary>
        /// Set only by GetGoodsProcessByStockIdByGoodsIdByT3Id, to a fixed title; HeaderTitle has
        /// no setter.
        /// </summary>
        protected string headerTitle = "";
        /// <summary>
        /// Stays empty except on the row where the list is cut off because its Fee is zero.
        /// </summary>
        protected string attentionMessage = "";
        /// <summary>
        /// Position among kept rows only. Skipped rows take no number, so the numbering runs 1, 2,
        /// 3 without gaps.
        /// </summary>
        protected int radif;
        protected int goodsId;
        protected Articles _goods;
        protected int stockId;
        protected Stock _stock;
        protected int kindIndex;
        protected string kind;
        protected int serial;
        protected int docNo;
        protected DateTime docDate;
        protected double quantity;
        /// <summary>
        /// Quantity balance after this row's movement, written by the builder once the row is
        /// converted.
        /// </summary>
        protected double sumQuantity;

        /// <summary>
        /// Value balance after this row: import values minus export values of all kept rows up to
        /// and including this one.
        /// </summary>
        protected double sumRemainderPrice;


        /// <summary>
        /// The builder takes its opening quantity from the PreSum column of the first returned row,
        /// not from this field of each instance.
        /// </summary>
        protected double preSum;

        /// <summary>
        /// Unit price used by ImportSumPrice and ExportSumPrice. A zero here stops the report at
        /// this row.
        /// </summary>
        protected double fee;

        protected DateTime date;
        protected DateTime firstDate;
        protected DateTime endDate;

        #region Property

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
        /// Same lookup as in the other report rows: reloads when GoodsId differs from the cached
        /// article and returns null on any exception. The item properties below then give an empty
        /// string or zero.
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

        /// <summary>
        /// Zero when the article can't be loaded, like MinExist and MaxExist.
        /// </summary>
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
            get
            {
                return stockId;
            }
            set
            {
                stockId = value;
            }
        }
        /// <summary>
        /// Caches the warehouse keyed on stockId and loads it through Stock.GetById. Any exception
        /// gives null, so StockName falls back to an empty string.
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
            get
            {
                return kindIndex;
            }
            set
            {
                kindIndex = value;
            }
        }
        public string Kind
        {
            get
            {
                return kind;
            }
            set
            {
                kind = value;
            }
        }
        /// <summary>
        /// Only kind "E" gets the export prefix and an ExportKind name. Every other value, null
        /// included, is shown as an import. A KindIndex that matches no enum member prints as its
        /// number, as enum ToString does.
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
            get
            {
                return serial;
            }
            set
            {
                serial = value;
            }
        }
        public int DocNo
        {
            get
            {
                return docNo;
            }
            set
            {
                docNo = value;
            }
        }
        public HSDate DocDate
        {
            get
            {
                return docDate;
            }
            set
            {
                docDate = value;
            }
        }
        public string DocDateStr
        {
            get
            {
                return this.DocDate.ToString();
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
        /// <summary>
        /// The comparison is exact and case-sensitive. A Kind other than "E" or "I" gives zero in
        /// both ExportQuantity and ImportQuantity, and the builder then drops the row.
        /// </summary>
        public double ExportQuantity
        {
            get
            {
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
            get
            {
                return sumQuantity;
            }
            set
            {
                sumQuantity = value;
            }
        }
        public double Fee
        {
            get
            {
                return fee;
            }
            set
            {
                fee = value;
            }
        }

        /// <summary>
        /// Value of an import row; for example, 4 units at Fee 2.5 give 10. It is zero for export
        /// rows because ImportQuantity is zero for them.
        /// </summary>
        public double ImportSumPrice
        {
            get
            {
                return ImportQuantity * Fee;
            }
        }

        /// <summary>
        /// Value of an export row, zero for imports. The builder subtracts it from the value
        /// balance.
        /// </summary>
        public double ExportSumPrice
        {
            get
            {
                return ExportQuantity * Fee;
            }
        }

        public double SumRemainderPrice
        {
            get { return sumRemainderPrice; }
            set { sumRemainderPrice = value; }
        }
        public HSDate Date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }
        public string DateStr
        {
            get
            {
                return this.Date.ToString();
            }
        }

        public HSDate FirstDate
        {
            get
            {
                return firstDate;
            }
            set
            {
                firstDate = value;
            }
        }

        public string FirstDateStr
        {
            get
            {
                return this.FirstDate.ToString();
            }
        }

        public HSDate EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        public string EndDateStr
        {
            get
            {
                return this.EndDate.ToString();
            }
        }

        /// <summary>
        /// Taken from the logged-in client at each read, so it is the same on every row and is not
        /// part of the returned data.
        /// </summary>
        public string T3FullName
        {
            get { return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name; }
        }

        /// <summary>
        /// Computed at each read, so it shows the time of reading rather than the time the report
        /// was built.
        /// </summary>
        public HSDate RptDate
        {
            get { return HSDate.Now; }
        }

        public string HeaderTitle
        {
            get { return headerTitle; }
        }

        public double PreSum
        {
            get { return preSum; }
            set { preSum = value; }
        }

        public string AttentionMessage
        {
            get { return attentionMessage; }
            set { attentionMessage = value; }
        }


        #endregion
        #region static method
        /// <summary>
        /// Builds the value kardex on the server, or forwards the call by method name on clients,
        /// where the parameter order must match the server side. The quantity balance starts from
        /// PreSum, but the value balance starts from zero, so it covers only the movements listed.
        /// Exceptions are passed on to the caller.
        /// </summary>
        public static List<RptCardexWithFee> GetGoodsProcessByStockIdByGoodsIdByT3Id(int stockId, int goodsId, int t3Id, DateTime firstDate, DateTime endDate,
            DateTime FirstYearDate)
        {
            List<RptCardexWithFee> list = new List<RptCardexWithFee>();

            // Only the server runs the procedure; other processes forward the call with the same
            // arguments in the same order.
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    short appSn = DALHash.STK;
                    string usp = RptCardexWithFee.spName;

                    // Names and types must match the procedure: the ids go in as Int and the three
                    // dates as datetime.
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

                    // sum is the quantity balance and remainderPrice the value balance. Each kept
                    // row receives both after its own movement is applied, so a row's balances
                    // include that row.
                    double sum = 0;
                    double remainderPrice = 0;
                    RptCardexWithFee rp = null;

                    // Guards the read of the first row. With no rows, the empty list is returned
                    // and no PreSum is needed.
                    if (dc.AllRows().Count > 0)
                    {
                        // The opening quantity comes from the first row only; PreSum on later rows
                        // is never read.
                        sum = (double)dc.AllRows()[0]["PreSum"].Value;
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            rp = BaseConverter(dr);
                            rp.headerTitle = "كاردكس ريالي كالا";


                            // These export rows are left out before any balance changes, so they
                            // move neither total and take no Radif number.
                            if (rp.Kind == "E" && rp.serial <= 0)
                                continue;


                            // Drops rows that move nothing, which also removes any row whose Kind
                            // is neither "E" nor "I".
                            if (rp.ExportQuantity == 0 && rp.ImportQuantity == 0)
                                continue;
                            // Worked example: with PreSum 10, an import of 5 at Fee 2 brings the
                            // balances to 15 and 10; a following export of 3 at Fee 4 brings them
                            // to 12 and -2.
                            if (rp.Kind == "E")
                            {
                                sum -= rp.ExportQuantity;
                                remainderPrice -= rp.ExportSumPrice;
                            }
                            else
                            {
                                sum += rp.ImportQuantity;
                                remainderPrice += rp.ImportSumPrice;
                            }

                            // Row number and report bounds are set only on kept rows; FirstDate
                            // and EndDate repeat the requested range on every line.
                            rp.radif = rowIndex;
                            rp.FirstDate = firstDate;
                            rp.EndDate = endDate;
                            rp.SumQuantity = sum;
                            rp.SumRemainderPrice = remainderPrice;

                            //برای کالاهایی که نرخ گزاری نشده یک رکورد به کاربر نمایش داده شود و لیست بسته می شود
                            if (rp.Fee == 0)
                            {
                                // The message embeds this row's number. Rows after it are never
                                // converted, so their balances are never computed.
                                rp.attentionMessage = ".توجه: به دليل عدم نرخ گزاري رديف شماره " + rowIndex.ToString() + " ادامه گزارش كاردكس قابل رويت نمي باشد";
                                list.Add(rp);
                                break;
                            }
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
                    // The forwarded name is this method's own name, so renaming the method changes
                    // what the remote side is asked to run.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    object[] Parameters = new object[] { 
                    stockId, goodsId, t3Id, firstDate, endDate,FirstYearDate};

                    // The as cast gives null when the helper's result is not a
                    // List<RptCardexWithFee>, so a client caller can get null instead of an empty
                    // list.
                    list = APSHelper.Execute<RptCardexWithFee>(methodName, Parameters) as List<RptCardexWithFee>;
                }
                catch
                {
                    throw;
                }
            }
            return list;
        }
        #endregion
        #region Converter
        /// <summary>
        /// Creates an empty instance and fills it through the inherited FillBy. Headers, balances
        /// and Radif are left for the builder to set afterwards.
        /// </summary>
        public static RptCardexWithFee BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptCardexWithFee c = new RptCardexWithFee();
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

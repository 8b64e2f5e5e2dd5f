/*
 * Builds the rows of a comparative price-inquiry report for one inquiry serial, with one row per
 * record returned by the stored procedure named in spName. GetComprativeInquiryBySerial either
 * runs that procedure directly and turns each data row into an instance through BaseConverter, or,
 * off the server, forwards the same arguments through APSHelper.Execute under its own method name.
 * Offers of at least 1 are numbered in order and listed first, and the rest follow without
 * numbers. Goods and provider details are looked up from their ids when first read and kept on the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.AccUse;
using RATES.BL.Helper;
using TELVEVIO.DATA.Interfaces;
using RATES.DAL.Helper;

namespace RATES.BL.STK.RPT
{
    /// <summary>
    /// Each instance is one report row: FillBy sets its fields from a data row, and the static
    /// loader then sets the row number.
    /// </summary>
    [Serializable]
    public class RptComparativeInquiryPerGoods : BaseObject
    {   
        public const string spName = "USP_STK_RPT_ComparativeInquiryPerGoods";


        #region ---------------------Properties (Constructors and Field) -------------------

        //شماره ردیف جدول گزارش
        protected int radif;
        /// <summary>
        /// Shows the row number only when it is above zero, so rows the loader leaves at 0 (the
        /// held-back offers) print as an empty cell.
        /// </summary>
        public string Radif
        {
            get
            {
                if (radif > 0)
                    return radif.ToString();
                return "";
            }
            set
            {
                // Parses the text through Convertors.GetInt32 with -1 as the fallback argument, so
                // text that yields no positive number also displays as empty.
                radif = TELVEVIO.DATA.Utils.Convertors.GetInt32(value, -1);
            }
        }

        //شماره فرم استعلام بها
        protected int inquirySerial;
        public int InquirySerial
        {
            get { return inquirySerial; }
            set { inquirySerial = value; }
        }

        //تاریخ باز کردن پاکت ها
        protected DateTime openPacketDate = DateTime.MinValue;
        public HSDate OpenPacketDate 
        {
            get { return openPacketDate; }
            set { openPacketDate = value; }
        }
        public string OpenPacketDateStr
        {
            get { return OpenPacketDate.ToString(); }
        }

        //تاریخ استعلام بها
        protected DateTime date = DateTime.MinValue;
        public HSDate Date
        {
            get { return date; }
            set { date = value; }
        }
        public string DateStr
        {
            get { return Date.ToString(); }
        }

        //شماره مسلسل کالا
        protected int goodsId;
        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        //شیء کالا
        protected Articles _goods;
        /// <summary>
        /// Loads the goods record for goodsId and reuses it until goodsId changes. Any exception
        /// from the lookup is swallowed and returned as null, which the dependent text properties
        /// turn into an empty string.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (_goods == null || _goods.Id != this.goodsId)
                    _goods = Articles.FindById(this.goodsId);
                return _goods;
            }
            catch { return null; }
        }

        /// <summary>
        /// Each of these properties calls goods() twice, and the second call returns the cached
        /// object unless the lookup gave null.
        /// </summary>
        public string GoodsCode { get { if (goods() != null) return goods().Code; return ""; } }

        //نام کالا
        public string GoodsName{ get{ if (goods() != null) return goods().Name; return "";} }

        //نام واحد شمارش
        public string MeasureName { get { if (goods() != null) return goods().MeasureName; return "";} }

        //تعداد درخواست اولیه
        protected double  requestQty;
        public double RequestQty
        {
            get { return requestQty; }
            set { requestQty = value; }
        }

        //آخرین مبلغ خرید
        protected double lastPurchaseFee;
        public double LastPurchaseFee
        {
            get { return lastPurchaseFee; }
            set { lastPurchaseFee = value; }
        }

        //شماره مسلسل تولیدکننده
        protected int providerId;
        public int ProviderId
        {
            get { return providerId; }
            set { providerId = value; }
        }
        
        //شیء تولیدکننده
        protected Providers _provider;
        public Providers provider()
        {
            try
            {
                if (_provider == null || _provider.Id != this.providerId)
                    _provider = Providers.GetById(this.providerId);
                return _provider;
            }
            catch { return null; }
        }

        //کد تولیدکننده
        public string ProviderCode { get { if (provider() != null) return provider().Code; return ""; } }

        //نام تولیدکننده
        public string ProviderName { get { if (provider() != null) return provider().Name; return ""; } }

        //مبلغ پیشنهاد داده شده
        protected double offeredPrice;
        /// <summary>
        /// Text form of the offer: the number when it is above zero, otherwise a fixed message.
        /// Both a zero offer and the -1 fallback from unparsable input therefore show the message.
        /// </summary>
        public string OfferedPrice
        {
            get 
            {
                if (offeredPrice > 0)
                    return offeredPrice.ToString();
                return "غير قابل قبول";
            }
            set
            {
                // Unparsable text stores -1, which the loader treats as an offer below 1.
                offeredPrice = TELVEVIO.DATA.Utils.Convertors.GetDouble(value, -1);
            }
        }

        //نرخ پيشنهادي محاسبه شده
        public double Fee
        {
            // Offered price divided by the requested quantity, for example 1200 / 4 = 300. Because
            // this is double arithmetic, a zero quantity gives infinity or NaN rather than an
            // exception.
            get { return offeredPrice / RequestQty; }
        }

        //توضیحات
        protected string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        //عنوان جدول گزارش
        protected string title = "جدول مقايسه اي استعلام بها به تفكيك كالا";
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>
        /// Read from BELDEVAN.Client.LogedUserT3 on every access, so every row returns the same
        /// value.
        /// </summary>
        public string T3FullName { get { return BELDEVAN.Client.LogedUserT3.Name; } }//فهرست تحت مدیریت به نام کاربر جاری
        
        #endregion

        /// <summary>
        /// Returns the report rows for the given serial and t3Id, or an empty list when the
        /// procedure returns no rows. Exceptions on either path are rethrown to the caller.
        /// </summary>
        public static List<RptComparativeInquiryPerGoods> GetComprativeInquiryBySerial(int serial, int t3Id)
        {
            List<RptComparativeInquiryPerGoods> result = new List<RptComparativeInquiryPerGoods>();
            // On the server the procedure is called directly. Otherwise the call is forwarded with
            // the current method name and the same two arguments, and the result is cast to the
            // list type.
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    short dbIndex = 10301;
                    string SpNme = spName;

                    SP_Parameter[] sp = new SP_Parameter[2];
                    sp[0] = new SP_Parameter(ParamType.Int, "@InquirySerial", System.Data.ParameterDirection.Input, serial);
                    sp[1] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id);

                    DataContainer DC = RATES.DAL.Helper.DALCaller.DoExecute(dbIndex, SpNme, sp);

                    int Radif = 1;
                    RptComparativeInquiryPerGoods item = null;
                    List<RptComparativeInquiryPerGoods> items = new List<RptComparativeInquiryPerGoods>();
                    if (DC.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in DC.AllRows())
                        {
                            item = BaseConverter(dr);
                            // Offers below 1 are held back in items and keep radif 0, while the
                            // rest get consecutive numbers. For offers 500, 0 and 300, the result
                            // is 500 as row 1, 300 as row 2, then the 0 offer unnumbered.
                            if (item.offeredPrice < 1)
                            {
                                items.Add(item);
                            }
                            else
                            {
                                item.radif = Radif;
                                result.Add(item);
                                Radif++;
                            }
                        }
                        // Appends the held-back offers after all the numbered ones, keeping their
                        // original order.
                        foreach (RptComparativeInquiryPerGoods item1 in items)
                        {
                            result.Add(item1);
                        }
                    }
                }
                catch
                { throw; }
            }
            else
            {
                try
                {
                    string apsName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    result = (List<RptComparativeInquiryPerGoods>)APSHelper.Execute<RptComparativeInquiryPerGoods>(apsName, serial, t3Id);
                }
                catch
                {
                    throw;
                }
            }
            return result;
        }


        /// <summary>
        /// Creates an empty row and hands field population to FillBy; any exception is rethrown.
        /// </summary>
        private static RptComparativeInquiryPerGoods BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptComparativeInquiryPerGoods result = new RptComparativeInquiryPerGoods();
                result.FillBy(dr);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}

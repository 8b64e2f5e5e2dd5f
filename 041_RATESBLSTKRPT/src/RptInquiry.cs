/*
 * Produces the rows of a price-inquiry report for one inquiry serial, optionally narrowed by a
 * provider id, through the stored procedure named in spName. On the server, GetInquiryBySerial
 * runs the procedure and turns each returned row into an instance through BaseConverter. It
 * numbers the rows from 1 in returned order and sets each row's header text according to whether a
 * provider id above zero was given. Off the server it forwards the same three arguments through
 * APSHelper.Execute. Provider fields come straight from the row, while goods details are looked up
 * from goodsId and cached on the instance.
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
    /// One report row whose fields FillBy copies from the procedure's columns. The loader then sets
    /// radif and headerTitle, and headerTitle has no public setter, so only that assignment changes
    /// it from empty.
    /// </summary>
    [Serializable]
    public class RptInquiry : BaseObject
    {
        public const string spName = "USP_STK_RPT_Inquiry";


        #region ---------------------Properties (Constructors and Field) -------------------


        //شماره رديف جدول گزارش
        protected int radif;
        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        //شماره فرم استعلام بها
        protected int serial;
        /// <summary>
        /// Numeric form number, held separately from the text value in InquirySerial.
        /// </summary>
        public int Serial 
        {
            get { return serial; }
            set { serial = value; }
        }

        //سريال استعلام بها
        protected string inquirySerial;
        public string InquirySerial 
        {
            get { return inquirySerial; }
            set { inquirySerial = value; }
        }

        //تاريخ استعلام بها
        protected DateTime inqueryDate = DateTime.MinValue;
        /// <summary>
        /// Stored as a DateTime and exposed as an HSDate, which relies on conversions between the
        /// two types. Rows without a date hold DateTime.MinValue.
        /// </summary>
        public HSDate InqueryDate
        {
            get { return inqueryDate; }
            set { inqueryDate = value; }
        }
        public string InqueryDateStr
        {
            get { return InqueryDate.ToString(); }
        }

        //تاريخ جاري (بررسش)
        public HSDate CurrentDate
        {
            // Evaluated on every read, so it gives the time the report is rendered, not the time
            // it was loaded.
            get { return HSDate.Now; }
        }

        //شماره مسلسل توليد كننده
        protected int providerId;
        public int ProviderId
        {
            get { return providerId; }
            set { providerId = value; }
        }

        //نام توليد كننده/فروشنده
        protected string providerName;
        public string ProviderName
        {
            get { return providerName; }
            set { providerName = value; }
        }

        //آدرس توليد كننده /فروشنده
        protected string providerAddress;
        public string ProviderAddress
        {
            get { return providerAddress; }
            set { providerAddress = value; }
        }

        //شماره تلفن توليد كننده /فروشنده
        protected string providerTel;
        public string ProviderTel
        {
            get { return providerTel; }
            set { providerTel = value; }
        }

        //شماره اقتصادي توليد كننده /فروشنده
        protected string providerEconomicCode;
        public string ProviderEconomicCode
        {
            get { return providerEconomicCode; }
            set { providerEconomicCode = value; }
        }
        // سریال درخواست خرید
        protected int purchaseRequestSerial;
        public int PurchaseRequestSerial
        {
            get { return purchaseRequestSerial; }
            set { purchaseRequestSerial = value; }
        }

        //کد کالا
        public string GoodsCode 
        {
            // Empty when goods() returns null, which covers both a missing record and a lookup
            // that threw.
            get 
            {
                if (goods()!=null)
                {
                    return goods().Code;
                }
                return "";
            }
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
        /// Fetches again only when nothing is cached or the cached Id differs from goodsId, so
        /// changing GoodsId after a lookup forces a new one. Any exception becomes null.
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

        //نام کالا
        public string GoodsName
        {
            get
            {
                if (goods() != null)
                    return goods().Name;
                return "";
            }
        }

        //نام واحد شمارش
        public string MeasureName
        {
            get
            {
                if (goods() != null)
                    return goods().MeasureName;
                return "";
            }
        }

        //تعداد درخواست اولیه
        protected double  requestQuantity;
        public double RequestQuantity
        {
            get { return requestQuantity; }
            set { requestQuantity = value; }
        }

        //شماره مسلسل انبار
        protected int t3Id;
        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }

        //نام انبار
        protected string t3Name;
        /// <summary>
        /// Returns the name from BELDEVAN.Client.LogedUserT3 on every read rather than the t3Name
        /// field, so it is the same for every row and does not depend on the data row.
        /// </summary>
        public string T3Name
        {
            get
            {
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }

        //عنوان گزارش
        protected string headerTitle = "";
        public string HeaderTitle
        {
            get
            {
                return this.headerTitle;
            }
        }

        #endregion

        /// <summary>
        /// Returns an empty list when the procedure yields no rows. The fixed dbIndex, the
        /// procedure name and the three input parameters are passed to DALCaller.DoExecute as they
        /// are.
        /// </summary>
        public static List<RptInquiry> GetInquiryBySerial(int serial, int providerId, int t3Id)
        {
            List<RptInquiry> result = new List<RptInquiry>();           
            // Any failure on either path is passed on to the caller.
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    short dbIndex = 10301;
                    string SpNme = spName;

                    SP_Parameter[] sp = new SP_Parameter[3];
                    sp[0] = new SP_Parameter(ParamType.Int, "@Serial", System.Data.ParameterDirection.Input, serial);
                    sp[1] = new SP_Parameter(ParamType.Int, "@ProviderId", System.Data.ParameterDirection.Input, providerId);
                    sp[2] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id);

                    DataContainer DC = RATES.DAL.Helper.DALCaller.DoExecute(dbIndex, SpNme, sp);

                    int Radif = 1;
                    RptInquiry item = null;
                    if (DC.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in DC.AllRows())
                        {   
                            item = BaseConverter(dr);
                            // A providerId below 1 selects the general title and any positive id
                            // selects the single-provider title, so every row of one call carries
                            // the same title.
                            if (providerId < 1)
                            {
                                item.headerTitle = "استعلام بها";
                            }
                            else
                            {
                                item.headerTitle = "استعلام بها براي يك فروشنده خاص";
                            }
                            // Numbers follow the order in which DoExecute returns rows, starting
                            // at 1 with no gaps, because no row is skipped.
                            item.radif = Radif; 
                            result.Add(item);
                            Radif++;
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
                    // The current method's name is the value passed to APSHelper.Execute, so
                    // renaming this method changes that value.
                    string apsName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    result = (List<RptInquiry>)APSHelper.Execute<RptInquiry>(apsName, serial, providerId, t3Id);
                }
                catch
                {
                    throw;
                }
            }
            return result;
        
        
        
        }


        /// <summary>
        /// Builds a fresh instance and lets FillBy copy the row into it; any exception is rethrown.
        /// </summary>
        protected static RptInquiry BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptInquiry result = new RptInquiry();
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

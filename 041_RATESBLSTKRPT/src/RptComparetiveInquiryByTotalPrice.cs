/*
 * Builds the rows of a comparative inquiry report ordered by total offered price.
 * GetComprativeInquiryBySerial has two branches. On the server it runs the stored procedure in
 * spName directly. Elsewhere it forwards the same call by method name through APSHelper. Each data
 * row is filled through BaseConverter and then numbered; rows whose total offered price is below 1
 * are held back and appended after the numbered ones. Provider code and name are resolved lazily
 * through provider(), which caches the last lookup per instance.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using System.Data;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptComparetiveInquiryByTotalPrice : BaseObject
    {
        /// <summary>
        /// Stored procedure run by the server branch of GetComprativeInquiryBySerial with the
        /// inquiry serial and T3 id.
        /// </summary>
        public const string spName = "USP_STK_RPT_ComparetiveInquiryByTotalPrice";

        protected int radif;
        /// <summary>
        /// Only positive values are shown. Held-back rows keep the unset value 0, so they print an
        /// empty string, as does any non-positive value stored by the setter.
        /// </summary>
        public string Radif { get { if (radif > 0) { return radif.ToString(); } else return ""; } set { radif = Convertors.GetInt32(value, -1); } }

        protected string inquirySerial;
        public string InquirySerial { get { return inquirySerial; } set { inquirySerial = value; } }

        protected DateTime openPacketDate;
        public HSDate OpenPacketDate { get { return openPacketDate; } set { openPacketDate =value; } }
        public string OpenPacketDateStr { get { return OpenPacketDate.ToString(); } }

        protected DateTime date;
        public HSDate Date { get { return date; } set { date = value; } }
        public string DateStr { get { return Date.ToString(); } }
        
        protected int providerId;
        public int ProviderId { get { return providerId; } set { providerId = value; } }
        protected Providers _provider;
        /// <summary>
        /// The cached provider is reloaded whenever nothing is cached or its Id no longer matches
        /// providerId, so a changed ProviderId takes effect on the next read. Any exception during
        /// the lookup yields null, which ProviderCode and ProviderName turn into empty text.
        /// </summary>
        public Providers provider()
        {
            try
            {
                if (_provider == null || _provider.Id != providerId)
                { _provider = Providers.GetById(providerId); }
                return _provider;
            }
            catch 
            {
                return null;
            }
        }
        public string ProviderCode
        {
            get
            {
                Providers t = provider();
                if (t != null)
                    return t.Code;
                return "";
            }
        }
        public string ProviderName
        {
            get
            {
                Providers t = provider();

                if (t != null)
                    return t.Name;
                return "";
            }

        }

        protected double totalOfferedPrice;
        /// <summary>
        /// A positive price prints as a number. Zero or below, including a value the setter could
        /// not convert, prints the fixed text instead.
        /// </summary>
        public string TotalOfferedPrice { get { if (totalOfferedPrice > 0) { return totalOfferedPrice.ToString(); } else return "غير قابل قبول"; } set { totalOfferedPrice = Convertors.GetDouble(value, -1); } }

        public string Title { get { return title; } set { title = value; } }
        protected string title = @"جدول مقايسه اي استعلام بها به ترتيب قيمت پيشنهادي كل";


        
        /// <summary>
        /// Read from the logged-in user at the moment of access, not from the data row.
        /// </summary>
        public string T3FullName { get { return BELDEVAN.Client.LogedUserT3.Name; } }
      

        public static List<RptComparetiveInquiryByTotalPrice> GetComprativeInquiryBySerial(int serial, int t3Id)
        {
            List<RptComparetiveInquiryByTotalPrice> result = new List<RptComparetiveInquiryByTotalPrice>();
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dc;
                    dc = DALCaller.DoExecute(10301,
                        spName,
                        new SP_Parameter(ParamType.Int, "@InquirySerial", ParameterDirection.Input, serial),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id));
                    // Numbering starts at 1 and advances only for rows kept in the main list, so
                    // the numbers have no gaps.
                    int radif = 1;
                    RptComparetiveInquiryByTotalPrice temp = null;
                    List<RptComparetiveInquiryByTotalPrice> workResultList = new List<RptComparetiveInquiryByTotalPrice>();
                    if (dc.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            temp = BaseConverter(dr);
                            // Example: rows priced 500, 0 and 300 in procedure order come out as
                            // 500 numbered 1, then 300 numbered 2, then the 0 row last with an
                            // empty Radif. Held-back rows keep their relative order.
                            if (temp.totalOfferedPrice < 1)
                                workResultList.Add(temp);
                            else
                            {
                                temp.radif = radif;
                                result.Add(temp);
                                radif++;
                            }
                        }

                        foreach (RptComparetiveInquiryByTotalPrice item in workResultList)
                        {
                            result.Add(item);
                        }
                    }
                }
                catch { throw; }
            }
            else
            {
                try
                {
                    // The method name is read at run time, so renaming this method changes the
                    // name sent to APSHelper. paramList keeps the serial, T3 id order of the
                    // method's parameters.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    object[] paramList = new object[2];
                    paramList[0] = serial;
                    paramList[1] = t3Id;
                    result = (List<RptComparetiveInquiryByTotalPrice>)APSHelper.Execute<RptComparetiveInquiryByTotalPrice>(methodName, paramList);
                }
                catch { throw; }
            }
            return result;
        }

        private static RptComparetiveInquiryByTotalPrice BaseConverter(DataContainer.DataRow dr)
        {
            
            try
            {
                RptComparetiveInquiryByTotalPrice t = new RptComparetiveInquiryByTotalPrice();
                // FillBy copies the row's columns into the new instance before the caller numbers
                // it.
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

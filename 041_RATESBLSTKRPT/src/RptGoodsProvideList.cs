/*
 * Represents one row of a provider list report and builds the full list for a given T3 id. On the
 * server, GetGoodsproviderListByT3Id runs the stored procedure named in spName. It turns each
 * result row into an object through BaseConverter and FillBy, and numbers the rows from 1 in
 * Radif. On a client it forwards the same call by method name through APSHelper.Execute and
 * returns what comes back. The display properties add a joined telephone string, the logged-in
 * user's T3 name and the current date, all computed when read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.DAL.Helper;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptGoodsProvideList : BaseObject
    {
        #region property
        #region constants
        /// <summary>
        /// Name of the stored procedure that the get method runs when it executes on the server.
        /// </summary>
        public const string spName = "USP_STK_RPT_GoodsProviderList";
        #endregion

        /// <summary>
        /// Sequence number within the returned list; the get method assigns it after FillBy, so it
        /// replaces anything the data row may have set.
        /// </summary>
        private int radif;
        private int providerId;
        private string providerCode;
        private string providerName;
        private string economicCode;
        private string providerTel1;
        private string providerTel2;
        private string providerAddress;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        public int ProviderId
        {
            get { return providerId; }
            set { providerId = value; }
        }
        public string ProviderCode
        {
            get { return providerCode; }
            set { providerCode = value; }
        }
        public string ProviderName
        {
            get { return providerName; }
            set { providerName = value; }
        }
        public string EconomicCode
        {
            get { return economicCode; }
            set { economicCode = value; }
        }
        public string ProviderTel1
        {
            get { return providerTel1; }
            set { providerTel1 = value; }
        }
        public string ProviderTel2
        {
            get { return providerTel2; }
            set { providerTel2 = value; }
        }
        /// <summary>
        /// Joins both numbers with " - " even when one is missing; C# treats a null operand as an
        /// empty string, so Tel1 "123" and a null Tel2 give "123 - ".
        /// </summary>
        public string ProviderTel { get { return ProviderTel1 + " - " + ProviderTel2; } }
        public string ProviderAddress
        {
            get { return providerAddress; }
            set { providerAddress = value; }
        }
        /// <summary>
        /// Read from the logged-in client on every access and not stored with the object, so every
        /// row reports the same value.
        /// </summary>
        public string T3Name
        {
            get
            {
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }
        /// <summary>
        /// Evaluated on each read, so two reads of the same row can differ.
        /// </summary>
        public HSDate CurrentDate
        {
            get { return HSDate.Now; }
        }
        #endregion
        #region get method

        public static List<RptGoodsProvideList> GetGoodsproviderListByT3Id(int t3Id)
        {
            List<RptGoodsProvideList> ret = new List<RptGoodsProvideList>();
            // On the server the procedure is run here; otherwise the call is handed to the remote
            // side in the else branch.
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dt = RATES.DAL.Helper.DALCaller.DoExecute(10301, spName,
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id));

                    int i = 1;

                    RptGoodsProvideList f = null;

                    // With no rows the loop is skipped and the empty list created above is
                    // returned.
                    if (dt.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dt.AllRows())
                        {
                            f = BaseConverter(dr);
                            // Numbering is written after BaseConverter has filled the row, so the
                            // loop counter is what Radif shows.
                            f.radif = i;
                            ret.Add(f);
                            i++;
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
                    string nameMethod = MethodBase.GetCurrentMethod().Name;
                    // The method's own name and its argument are sent so the remote side can run
                    // this same method; the as cast turns a result of any other type into null.
                    ret = APSHelper.Execute<RptGoodsProvideList>(nameMethod, new object[] { t3Id }) as List<RptGoodsProvideList>;
                }
                catch
                {
                    throw;
                }
            }
            return ret;
        }
        #endregion

        #region converting Data Row To Businessing

        /// <summary>
        /// Creates an empty row and lets FillBy copy the values from the data row; any exception is
        /// thrown on to the caller.
        /// </summary>
        public static RptGoodsProvideList BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptGoodsProvideList rect = new RptGoodsProvideList();
                rect.FillBy(dr);
                return rect;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion
    }
}

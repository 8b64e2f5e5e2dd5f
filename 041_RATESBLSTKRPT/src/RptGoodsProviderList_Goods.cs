/*
 * Lists the providers recorded for one goods item. GetGoodsproviderList_GoodsByGoodsId runs the
 * stored procedure on the server and numbers each returned row from 1. Off the server it forwards
 * the same call through APSHelper by method name. The goods data are looked up by goodsId and
 * cached. All provider details, by contrast, arrive as plain columns that BaseConverter fills into
 * the fields.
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
    public class RptGoodsProviderList_Goods : BaseObject
    {
        public const string spName = "USP_STK_RPT_GoodsProviderList_Goods";

        protected int radif;
        public int Radif { get { return radif; } set { radif = value; } }

        protected int goodsId;
        public int GoodsId { get { return goodsId; } set { goodsId = value; } }
        protected Articles _goods;
        /// <summary>
        /// Loads the goods through Articles.FindById only when nothing is cached or the cached Id
        /// differs from goodsId. Any exception returns null, and the code, name and measure
        /// properties then return empty text.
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
        
        protected int providerId;
        public int ProviderId { get { return providerId; } set { providerId = value; } }

        protected string providerName;
        public string ProviderName { get { return providerName; } set { providerName = value; } }    

        protected string providerCode;
        public string ProviderCode { get { return providerCode; } set { providerCode = value; } }

        protected string providerEconomicCode;
        public string ProviderEconomicCode { get { return providerEconomicCode; } set { providerEconomicCode = value; } }

        protected string providerTel1;
        public string ProviderTel1 { get { return providerTel1; } set { providerTel1 = value; } }

        protected string providertel2;
        public string ProviderTel2 { get { return providertel2; } set { providertel2 = value; } }


        /// <summary>
        /// Always joins both numbers with the separator. With tel1 "1234" and no second number the
        /// result is "1234 - ", since a null string concatenates as empty.
        /// </summary>
        public string ProviderTel { get { return ProviderTel1 + " - " + ProviderTel2; } }

        protected string providerAddress;
        public string ProviderAddress { get { return providerAddress; } set { providerAddress = value; } }

        public string T3Name { get { return BELDEVAN.Client.LogedUserT3.Name; } }
                                             
        /// <summary>
        /// Reads the current date on each access and converts it to text through the explicit
        /// string cast on HSDate.
        /// </summary>
        public string CurrentDate { get { return (string)HSDate.Now; } }

        public static List<RptGoodsProviderList_Goods> GetGoodsproviderList_GoodsByGoodsId(int goodsId, int t3Id)
        {
            List<RptGoodsProviderList_Goods> result = new List<RptGoodsProviderList_Goods>();

            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dc;
                    dc = DALCaller.DoExecute(10301,
                        spName,
                        new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input, goodsId),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id));
                    // Rows are numbered in the order the procedure returns them, starting at 1 on
                    // every call.
                    int radif = 1;
                    RptGoodsProviderList_Goods temp = null;
                    if (dc.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            temp = BaseConverter(dr);
                            temp.radif = radif;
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
                    object[] paramList = new object[2];
                    paramList[0] = goodsId;
                    paramList[1] = t3Id;
                    // The as cast gives null rather than an exception when the returned object is
                    // not a list of this type. Callers may therefore get null from this branch,
                    // while the server branch returns at least an empty list.
                    result = APSHelper.Execute<RptGoodsProviderList_Goods>(methodName, paramList) as List<RptGoodsProviderList_Goods>;
                }
                catch
                {
                    throw;
                }
            }
            return result;
        }

        public static RptGoodsProviderList_Goods BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptGoodsProviderList_Goods t = new RptGoodsProviderList_Goods();
                // FillBy copies the row's columns, including all the provider fields, into the new
                // instance.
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

/*
 * Represents one line of a goods import report and loads those lines for a stock, serial and T3
 * id. GetGoodsImportByStockIdBySerialByT3Id runs the stored procedure on the server, turns every
 * row into an instance through BaseConverter and numbers the rows 1, 2, 3 in the order returned.
 * Off the server it forwards the call by method name through APSHelper. A row holds only ids for
 * stock, T2 entry, provider, dealer, warehouse keeper, confirmer and goods. Each display property
 * resolves its id through a lookup that caches the loaded object until the id changes. Lookup
 * failures become null objects and empty strings, so a missing record prints blank.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using RATES.BL.STK;
using System.Data;
using RATES.DAL.Helper;
using RATES.BL.ORG;
using RATES.BL.CRDT;


namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptGoodsImport : BaseObject
    {
        public const string spName = "USP_STK_RPT_GoodsImport";

        protected int radif;
        public int Radif { get { return radif; } set { radif = value; } }

        protected int serial;
        public int Serial { get { return serial; } set { serial = value; } }

        protected byte kindImport;//بهای نوع حواله
        public byte KindImport { get { return kindImport; } set { kindImport = value; } }
        /// <summary>
        /// Casts the stored byte to ImportKind and then to string for display.
        /// </summary>
        public String ImportKindStr { get { return (string)(ImportKind)kindImport; } }
						
        protected int stockId;
        public int StockId { get { return stockId; } set { stockId = value; } }
        protected Stock _stock;
        /// <summary>
        /// Lazily loads the stock for stockId and keeps it in _stock. A new load happens only when
        /// nothing is cached or the cached Id differs, and any exception makes the property return
        /// null.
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
                // StockName reads stock twice; the cache means the second read does not reload.
                if (stock != null)
                    return stock.Name;
                return "";
            }
        }

        protected int t2mId;//بهای توضیح سطح دو
        public int T2MId { get { return t2mId; } set { t2mId = value; } }
        protected T2 _t2;
        protected string t2mName;
        /// <summary>
        /// Uses the same cache-until-id-changes and null-on-error rule as stock, keyed on t2mId.
        /// </summary>
        public T2 t2()
        {
            try
            {
                if (_t2 == null || _t2.Id != t2mId)
                {
                    _t2 = T2.GetById(t2mId);
                }
                return _t2;
            }

            catch
            {
                return null;
            }
        }
        public string T2MName
        {
            get
            {
                if (t2() != null)
                    return t2().Name;
                return "";
            }
        }

        protected int providerId;//بهای تامین کننده
        public int ProviderId { get { return providerId; } set { providerId = value; } }
        protected Providers _provider;
        protected string providerName;
     
        /// <summary>
        /// Uses the same caching rule, keyed on providerId. ProviderName and ConnectorName both
        /// depend on it and fall back to empty text when it is null.
        /// </summary>
        public Providers provider
        {
            get
            {
                try
                {
                    if (_provider == null || _provider.Id != providerId)
                    {
                        _provider = Providers.GetById(providerId);
                    }
                    return _provider;
                }

                catch
                {
                    return null;
                }
            }
        }
        public string ProviderName { get { if (provider != null) { return provider.Name; } else return ""; } }
        public string ConnectorName { get { if (provider != null) { return provider.Connector; } else return ""; } }
        

        protected int dealerId;//بهای طرف معامله
        public int DealerId { get { return dealerId; } set { dealerId = value; } }
        protected Personnel _dealer;
        protected string dealerFullName;
        /// <summary>
        /// The dealer is looked up among Personnel by dealerId, with the same caching and
        /// null-on-error rule.
        /// </summary>
        public Personnel Dealer()
        {
            try
            {
                if (_dealer == null || _dealer.Id != dealerId)
                {
                    _dealer = Personnel.GetById(dealerId);
                }
                return _dealer;
            }

            catch
            {
                return null;
            }
        }
        public string DealerFullName
        {
            get
            {
                Personnel t = Dealer();
                // First and last names are joined with two spaces here, while the warehouse keeper
                // and confirmer names use one.
                if (t != null)
                    return t.FirstName + "  " + t.LastName;
                return "";
            }
        }

        protected int wareHousingId;//بهای انباردار
        public int WareHousingId { get { return wareHousingId; } set { wareHousingId = value; } }
        protected Personnel _wareHousing;
        /// <summary>
        /// Warehouse keeper lookup, cached on wareHousingId. The full-name property calls it three
        /// times, and only the first call can hit the database.
        /// </summary>
        public Personnel wareHousing()
        {
            try
            {
                if (_wareHousing == null || _wareHousing.Id != wareHousingId)
                {
                    _wareHousing = Personnel.GetById(wareHousingId);
                }
                return _wareHousing;
            }

            catch
            {
                return null;
            }
        }
        public string WareHousingFullName
        {
            get
            {
                if (wareHousing() != null)
                    return wareHousing().FirstName + " " + wareHousing().LastName;
                return "";
            }
        }

        protected int confirmManId;//تاييد كنند
        public int ConfirmManId { get { return confirmManId; } set { confirmManId = value; } }
        protected Personnel _confirmMan;
        /// <summary>
        /// Confirmer lookup, cached on confirmManId; it returns null on any error, so
        /// ConfirmManFullName gives empty text.
        /// </summary>
        public Personnel confirmMan()
        {
            try
            {
                if (_confirmMan == null || _confirmMan.Id != confirmManId)
                {
                    _confirmMan = Personnel.GetById(confirmManId);
                }
                return _confirmMan;
            }

            catch
            {
                return null;
            }
        }
        public string ConfirmManFullName
        {
            get
            {
                if (confirmMan() != null)
                    return confirmMan().FirstName + " " + confirmMan().LastName;
                return "";
            }
        }

        /// <summary>
        /// Taken from the logged-in user when read, not from the data row.
        /// </summary>
        public string T3Name { get { return BELDEVAN.Client.LogedUserT3.Name; } }

        protected DateTime date;
        public HSDate Date { get { return date; } set { date = value; } }
        public string DateStr
        {
            get { return Date.ToString(); }
        }

        protected int purchaseRequestSerial;
        public int PurchaseRequestSerial { get { return purchaseRequestSerial; } set { purchaseRequestSerial = value; } }

        public string GoodsCode
        {
            get
            {
                if (goods() != null)
                    return goods().Code;
                return "";
            }
        }

        protected int goodsId;
        public int GoodsId { get { return goodsId; } set { goodsId = value; } }
        protected Articles _goods;
        /// <summary>
        /// Goods are found through Articles.FindById with the same cache-until-id-changes rule.
        /// GoodsCode, GoodsName and MeasureName all go through it.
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

        protected double requestQuantity;
        public double RequestQuantity { get { return requestQuantity; } set { requestQuantity = value; } }

        protected double receiverQuantity;
        public double ReceiverQuantity { get { return receiverQuantity; } set { receiverQuantity = value; } }

        protected double fee;
        public double Fee { get { return fee; } set { fee = value; } }
        protected double totalGoodsPrice;
        /// <summary>
        /// Computed on every read from fee times received quantity, not requested quantity. For
        /// example, a fee of 2500 and 4 received gives 10000.
        /// </summary>
        public double TotalGoodsPrice { get { return fee * receiverQuantity; } }

        protected double totalSum;
        /// <summary>
        /// Stored exactly as filled from the row, unlike TotalGoodsPrice, which is recalculated.
        /// </summary>
        public double TotalSum { get { return totalSum; } set { totalSum = value; } }

        
        /// <summary>
        /// Evaluated at each read, so it shows the time the report is printed rather than a stored
        /// date.
        /// </summary>
        public HSDate CurrentDate { get { return HSDate.Now; } }
        
        public static List<RptGoodsImport> GetGoodsImportByStockIdBySerialByT3Id(int stockId, int serial, int t3Id)
        {
            List<RptGoodsImport> result = new List<RptGoodsImport>();
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dc;
                    dc = DALCaller.DoExecute(10301,
                        spName,
                        new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                        new SP_Parameter(ParamType.Int, "@Seial", ParameterDirection.Input, serial),
                          new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id));
                    // Numbering follows the procedure's row order and restarts at 1 on each call.
                    // An empty result leaves the list empty.
                    int radif = 1;
                    RptGoodsImport temp = null;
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
                catch { throw; }
            }
            else
            {
                try
                {
                    // The method name is read at run time and sent with the parameters in stockId,
                    // serial, t3Id order, so renaming the method or reordering paramList changes
                    // what APSHelper receives. The direct cast below throws if the returned object
                    // is not a list of this type.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    object[] paramList = new object[3];
                    paramList[0] = stockId;
                    paramList[1] = serial;
                    paramList[2] = t3Id;
                    result = (List<RptGoodsImport>)APSHelper.Execute<RptGoodsImport>(methodName, paramList);
                }
                catch { throw; }
            }
            return result;
        }

        public static RptGoodsImport BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptGoodsImport t = new RptGoodsImport();
                // FillBy fills the fields from the row's columns. BaseConverter is public, so
                // other code can convert rows of the same shape.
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

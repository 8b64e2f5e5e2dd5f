/*
 * Holds the order-point settings of one goods code in a stock (minimum quantity, order point,
 * minimum order quantity and buyability) with change tracking. Id carries the goods code and
 * SettingId the key of the settings record: PrepareParameterlist sends Id as @GoodsCode and
 * SettingId as @Id. Settings come from LoadOrderPointSetting or start from an asset code through
 * GetBasedOnAssetCode. Save then runs the save procedure and stores the returned key in settingId.
 * Both load and save use the data layer on the server and forward through APSHelper elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Types.DataContainer;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Utils;
using TORRITRA.BL.Interfaces.STM;

namespace TORRITRA.BL.STM
{
    [Serializable]
    public class OrderPointSetting : BaseObject
    {
        //id bigint
        private long id;
        /// <summary>
        /// Raised by every property setter on a real change; Save reads it together with settingId
        /// to decide whether to skip.
        /// </summary>
        private bool mustSave;
        private short codeLevel;
        private long parentId;
        private string stockCode;
        private string stockName;
        /// <summary>
        /// Key of the stored settings record; 0 means the settings have not been saved yet, which
        /// makes Save run.
        /// </summary>
        private int settingId;
        private bool buyability;
        private decimal orderPoint;
        private decimal minOrderQuantity;
        private decimal minQuantity;
        private string code;
        private string name;

        private const string SP_Load = "USP_STM_LOAD_OrderPointSettings";
        private const string SP_Save = "USP_STM_Save_OrderPointSettings";

        public long Id
        {
            get { return id; }
            set
            {
                if (id == value)
                    return;
                id = value;
                mustSave = true;
            }
        }

        public bool MustSave => mustSave;

        public int CodeLevel
        {
            get { return codeLevel; }
            set
            {
                if (codeLevel == value)
                    return;
                // The int is cast down to short; in the default unchecked context a value outside
                // the short range wraps, e.g. 40000 becomes -25536.
                codeLevel = (short)value;
                mustSave = true;
            }
        }

        public long ParentId
        {
            get { return parentId; }
            set
            {
                if (parentId == value)
                    return;
                parentId = value;
                mustSave = true;
            }
        }

        public int SettingId
        {
            get { return settingId; }
            set
            {
                if (settingId == value)
                    return;
                settingId = value;
                mustSave = true;
            }
        }

        public bool Buyability
        {
            get { return buyability; }
            set
            {
                if (buyability == value)
                    return;
                buyability = value;
                mustSave = true;
            }
        }

        public decimal OrderPoint
        {
            get { return orderPoint; }
            set
            {
                if (orderPoint == value)
                    return;
                orderPoint = value;
                mustSave = true;
            }
        }

        public decimal MinOrderQuantity
        {
            get { return minOrderQuantity; }
            set
            {
                if (minOrderQuantity == value)
                    return;
                minOrderQuantity = value;
                mustSave = true;
            }
        }

        public decimal MinQuantity
        {
            get { return minQuantity; }
            set
            {
                if (minQuantity == value)
                    return;
                minQuantity = value;
                mustSave = true;
            }
        }

        public string Code
        {
            get { return code; }
            set
            {
                if (code == value)
                    return;
                code = value;
                mustSave = true;
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                if (name == value)
                    return;
                name = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the row cannot be filled.
        /// </summary>
        public static OrderPointSetting BaseConverter(DataRow dr)
        {
            try
            {
                var result = new OrderPointSetting();
                result.FillBy(dr);
                return result;
            }
            catch
            {
                return null;
            }
        }

        public static OrderPointSetting LoadOrderPointSetting(int t3Id, int userId, int stockId,long goodsCode,
            bool withImportExport)
        {
            // On the server the load procedure runs with T3Id, user, stock, goods code and the
            // import/export flag. With no rows a new default object comes back, so its settingId
            // is 0 and a later Save will send it; a row that fails conversion yields null.
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer result = DALCaller.DoExecute(
                    RATES.BL.STK.DALHash.STK,
                    SP_Load, new List<SP_Parameter>
                {
                    new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@StockId", ParamType.Int, stockId),
                    new SP_Parameter("@GoodsCode", ParamType.BigInt, goodsCode),
                    new SP_Parameter("@WithImportExport", ParamType.Bit, withImportExport)

                });
                var datas = new OrderPointSetting();
                
                if (result != null && result.Data.Count > 0)
                    datas = BaseConverter(result.AllRows().First());
                return datas;
            }
            else
            {
                // Off the server the call is forwarded by this method's name, and a result of
                // another type becomes null.
                var a = RATES.BL.Helper.APSHelper.Execute<OrderPointSetting>(System.Reflection.MethodBase.GetCurrentMethod().Name, t3Id,
                    userId, stockId, goodsCode, withImportExport);
                return a as OrderPointSetting;
            }

        }

        /// <summary>
        /// The new setting is filled by Combine from the asset code; its settingId stays 0, so Save
        /// will not skip it even when mustSave is false.
        /// </summary>
        public static OrderPointSetting GetBasedOnAssetCode(AssetCode assetCode)
        {
            OrderPointSetting newOrderPointSetting = new OrderPointSetting();
            newOrderPointSetting.Combine(assetCode);
            return newOrderPointSetting;
        }

        private static SP_Parameter[] PrepareParameterlist(int userId, int t3Id, int stockId, OrderPointSetting item, bool forAllStocks)
        {
            return
                new SP_Parameter[]
                {
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                    new SP_Parameter("@Id", ParamType.Int, item.SettingId),
                    new SP_Parameter("@StockId", ParamType.Int, stockId),
                    new SP_Parameter("@GoodsCode", ParamType.BigInt, item.Id),
                    new SP_Parameter("@MinQuantity", ParamType.Decimal, item.MinQuantity),
                    new SP_Parameter("@OrderPoint", ParamType.Decimal, item.OrderPoint),
                    new SP_Parameter("@MinOrderQuantity", ParamType.Decimal, item.MinOrderQuantity),
                    new SP_Parameter("@Buyability", ParamType.Bit, item.Buyability),
                    new SP_Parameter("@ForAllStocks", ParamType.Bit, forAllStocks)
                };
        }

        public static OrderPointSetting Save(int userId, int t3Id, int stockId, OrderPointSetting item, bool forAllStocks)
        {
            // Skips only when nothing changed and a record already exists, so a fresh setting is
            // always sent: mustSave false with settingId 0 still saves, while mustSave false with
            // settingId 12 returns at once.
            if (!item.mustSave && item.settingId > 0)
                return item;

            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(RATES.BL.STK.DALHash.STK,
                SP_Save,
                PrepareParameterlist(userId, t3Id, stockId, item, forAllStocks));

                // A missing or empty result returns null; otherwise the first cell of the first
                // row becomes settingId, with the old value passed as the second argument to
                // Convertors.GetInt32.
                if (dc == null || dc.Data.Count < 1)
                    return null;
                item.settingId = Convertors.GetInt32(dc.Data[0][0], item.settingId);
                return item;
            }
            else
            {
                var a = RATES.BL.Helper.APSHelper.Execute<OrderPointSetting>
                    (System.Reflection.MethodBase.GetCurrentMethod().Name, userId, t3Id,
                    stockId, item, forAllStocks);

                // The remote copy only supplies settingId and clears mustSave; any other result
                // leaves the item as it was.
                var temp = a as OrderPointSetting;
                if (temp != null)
                {
                    item.settingId = temp.settingId;
                    item.mustSave = false;
                }
                return item;
            }

        }
    }
}

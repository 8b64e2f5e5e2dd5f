/*
 * Reports, for each stock, how much of one asset code has been imported and exported, and the
 * inventory left as import minus export. The result is given both as decimal and as double.
 * LoadInventoryOfAssetCodeInStocks runs the stored procedure on the server side, or forwards the
 * call through APSHelper otherwise. Returned rows become objects through PrepairList and
 * BaseConverter. The two quantities come only from FillBy; the inventory figures are worked out
 * again on each read.
 */
using System;
using System.Collections.Generic;

using RATES.BL;
using RATES.BL.CRDT;
using RATES.DAL.Helper;
using RATES.BL.Acc;
using RATES.BL.STK;
using RATES.BL.STM;
using RATES.BL.Helper;

using TELVEVIO.DATA;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STM
{
    [Serializable]
    public class Inventory : BASE
    {
        private const string SP_LOAD_InventoryOfAssetCodeInStocks = "USP_STM_Load_InventoryOfAssetCodeInStocks";
        #region Fields
        private int rowNumber;
        private int stockId;
        private string stockName;
        private string stockCode;
        private string assetCode;
        private string assetCodeName;
        private decimal importQuantity;
        private decimal exportQuantity;
        #endregion
        
        #region Properties
        public int RowNumber
        {
            get { return rowNumber; }
        }

        public int StockId
        {
            get { return stockId; }
        }

        public string StockName
        {
            get { return stockName; }
        }

        public string StockCode
        {
            get { return stockCode; }
        }

        public string AssetCode
        {
            get { return assetCode; }
        }

        public string AssetCodeName
        {
            get { return assetCodeName; }
        }

        public decimal ImportQuantity
        {
            get
            {
                return importQuantity;
            }
        }

        /// <summary>
        /// Converts the decimal through Convertors.GetDouble, so the value can pick up double
        /// rounding.
        /// </summary>
        public double ImportQuantityInDouble
        {
            get
            {
                return Convertors.GetDouble(importQuantity);
            }
        }

        public decimal ExportQuantity
        {
            get
            {
                return exportQuantity;
            }
        }

        public double ExportQuantityInDouble
        {
            get
            {
                return Convertors.GetDouble(exportQuantity);
            }
        }

        /// <summary>
        /// Worked out on each read, not stored. For example, import 10.5 and export 4 give 6.5;
        /// when more is exported than imported the result is negative.
        /// </summary>
        public decimal InventoryQuantity
        {
            get
            {
                return ImportQuantity - ExportQuantity;
            }
        }


        /// <summary>
        /// Subtracts the two converted doubles rather than converting the decimal difference, so it
        /// can differ from InventoryQuantity in the last digits.
        /// </summary>
        public double InventoryQuantityInDouble
        {
            get
            {
                return ImportQuantityInDouble - ExportQuantityInDouble;
            }
        }
        #endregion

        #region Converters
        /// <summary>
        /// Returns null when FillBy fails on a row, and PrepairList then leaves that row out.
        /// </summary>
        public static Inventory BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                Inventory inv = new Inventory();
                inv.FillBy(dr);
                return inv;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A null container gives an empty list, never null.
        /// </summary>
        public static List<Inventory> PrepairList(DataContainer dc)
        {
            List<Inventory> invs = new List<Inventory>();
            if (dc != null)
            {
                dc.AllRows().ForEach(delegate(DataContainer.DataRow dr)
                {
                    Inventory k = BaseConverter(dr);
                    if (k != null)
                    {
                        invs.Add(k);
                    }
                });
            }
            return invs;
        }
        #endregion

        /// <summary>
        /// The server side binds parameters by name. The client array must keep the signature order
        /// userId, assetCode, t3Id, stockId, because it is matched by position under this method's
        /// name.
        /// </summary>
        public static List<Inventory> LoadInventoryOfAssetCodeInStocks(int userId, string assetCode, int t3Id, int stockId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return PrepairList(DALCaller.DoExecute((short)10301, SP_LOAD_InventoryOfAssetCodeInStocks,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@AssetCode", ParamType.Nvarchar, assetCode),
                    new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                    new SP_Parameter("@StockId", ParamType.Int, stockId)
                    ));
            }
            else
            {
                return (APSHelper.Execute<Inventory>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]{
                    userId , assetCode , t3Id , stockId
                    })) as List<Inventory>;
            }
        }
        
    }
}

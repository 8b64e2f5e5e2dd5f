/*
 * Describes one read-only report row: how much of an asset code a stock consumed over 1, 3 and 6
 * months and 1 year, with the matching prices. Load either runs the report's stored procedure
 * itself, when ExecutedIsServer is true, or forwards the call by method name through APSHelper.
 * PrepairList turns each returned row into an object through BaseConverter, which fills every
 * field with FillBy. Fields have getters only, so FillBy is the only place they get values.
 */
using System;
using System.Collections.Generic;

using RATES.BL;
using RATES.BL.CRDT;
using RATES.DAL.Helper;
using RATES.BL.Acc;
using RATES.BL.STK;
using RATES.BL.Helper;

using TELVEVIO.DATA;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK
{
    [Serializable]
    public class AssetConsumingReport : BaseObject
    {
        /// <summary>
        /// The stored procedure that Load runs on the server side.
        /// </summary>
        private const string SP_LOAD = "USP_STM_LOAD_AssetConsumingReport";
        #region Fields
        private int rowNum;
        private int stockId;
        private long assetCodeId;
        private string assetCodeName;
        private string unitName;
        private decimal quantity1month;
        private decimal quantity3month;
        private decimal quantity6month;
        private decimal quantity1year;
        private decimal price1month;
        private decimal price3month;
        private decimal price6month;
        private decimal price1year;
        /// <summary>
        /// The final prices are held as long while the plain prices are decimal; both are read
        /// straight from the row, and nothing in this class derives one from quantity and price.
        /// </summary>
        private long finalPrice1month;
        private long finalPrice3month;
        private long finalPrice6month;
        private long finalPrice1year;
        #endregion

        #region Properties
        public int RowNum
        {
            get { return rowNum; }
        }

        public int StockId
        {
            get { return stockId; }
        }

        public long AssetCodeId
        {
            get { return assetCodeId; }
        }

        public string AssetCodeName
        {
            get { return assetCodeName; }
        }

        public string UnitName
        {
            get { return unitName; }
        }

        public decimal Quantity1month
        {
            get { return quantity1month; }
        }

        public decimal Quantity3month
        {
            get { return quantity3month; }
        }

        public decimal Quantity6month
        {
            get { return quantity6month; }
        }

        public decimal Quantity1year
        {
            get { return quantity1year; }
        }

        public decimal Price1month
        {
            get { return price1month; }
        }

        public decimal Price3month
        {
            get { return price3month; }
        }

        public decimal Price6month
        {
            get { return price6month; }
        }

        public decimal Price1year
        {
            get { return price1year; }
        }

        public long FinalPrice1month
        {
            get { return finalPrice1month; }
        }

        public long FinalPrice3month
        {
            get { return finalPrice3month; }
        }

        public long FinalPrice6month
        {
            get { return finalPrice6month; }
        }

        public long FinalPrice1year
        {
            get { return finalPrice1year; }
        }
        #endregion

        #region Converters
        /// <summary>
        /// Returns null instead of throwing when FillBy fails on a row, so every caller has to
        /// check for null.
        /// </summary>
        public static AssetConsumingReport BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                AssetConsumingReport sr = new AssetConsumingReport();
                sr.FillBy(dr);
                return sr;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A null container gives an empty list, never null. Rows that fail conversion are left
        /// out, so the list can hold fewer items than the container has rows.
        /// </summary>
        public static List<AssetConsumingReport> PrepairList(DataContainer dc)
        {
            List<AssetConsumingReport> storeds = new List<AssetConsumingReport>();
            if (dc != null)
            {
                dc.AllRows().ForEach(delegate(DataContainer.DataRow dr)
                {
                    AssetConsumingReport sor = BaseConverter(dr);
                    if (sor != null)
                    {
                        storeds.Add(sor);
                    }
                });
            }
            return storeds;
        }
        #endregion

        /// <summary>
        /// The server branch binds the stored procedure's parameters by name. The client branch
        /// sends the arguments in the order of this method's signature, under the method name read
        /// by reflection, so renaming or reordering parameters changes what the remote side
        /// receives.
        /// </summary>
        public static List<AssetConsumingReport> Load(int t3Id, int userId, int stockId, DateTime currentDate)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return PrepairList(DALCaller.DoExecute((short)10301, SP_LOAD,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@StockId", ParamType.Int, stockId),
                    new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                    new SP_Parameter("@CurrentDate", ParamType.Datetime, currentDate)
                    ));
            }
            else
            {
                // The `as` cast gives null, not an exception, when the remote result is not a
                // List<AssetConsumingReport>.
                return (APSHelper.Execute<AssetConsumingReport>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]{
                    t3Id , userId, stockId , currentDate
                    })) as List<AssetConsumingReport>;
            }
        }
    }
}

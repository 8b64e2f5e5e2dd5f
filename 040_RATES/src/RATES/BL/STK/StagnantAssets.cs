/*
 * Describes one read-only report row of a stagnant asset code in a stock: its unit, the date and
 * id of its last import and last export, and the quantity that remains. Load follows the same
 * split as the other reports in this namespace. On the server side it runs the stored procedure
 * and turns the rows into objects through PrepairList and BaseConverter; otherwise it forwards the
 * call through APSHelper. Fields are set only by FillBy.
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
    public class StagnantAssets : BaseObject
    {
        private const string SP_LOAD = "USP_STM_LOAD_StagnantAssets";
        #region Fields
        private int rowNum;
        private long assetCode;
        private string assetCodeName;
        private string unitName;
        private DateTime lastImportDate;
        private int lastImportId;
        private DateTime lastExportDate;
        private int lastExportId;
        private int remain;
        #endregion
        #region Properties
        public int RowNum
        {
            get { return rowNum; }
        }

        public long AssetCode
        {
            get { return assetCode; }
        }

        public string AssetCodeName
        {
            get { return assetCodeName; }
        }

        public string UnitName
        {
            get { return unitName; }
        }

        public DateTime LastImportDate
        {
            get { return lastImportDate; }
        }

        /// <summary>
        /// Formats through HSDate.ConvertMtoS; the raw value stays available in LastImportDate.
        /// </summary>
        public string LastImportDateStr
        {
            get { return HSDate.ConvertMtoS(lastImportDate).ToString(); }
        }

        public int LastImportId
        {
            get { return lastImportId; }
        }

        public DateTime LastExportDate
        {
            get { return lastExportDate; }
        }

        /// <summary>
        /// Formats the same way as LastImportDateStr, applied to the last export date.
        /// </summary>
        public string LastExportDateStr
        {
            get { return HSDate.ConvertMtoS(lastExportDate).ToString(); }
        }

        public int LastExportId
        {
            get { return lastExportId; }
        }

        public int Remain
        {
            get { return remain; }
        }
        #endregion

        #region Converters
        /// <summary>
        /// Returns null when FillBy fails on a row, so PrepairList can skip that row.
        /// </summary>
        public static StagnantAssets BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                StagnantAssets sa = new StagnantAssets();
                sa.FillBy(dr);
                return sa;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A null container gives an empty list; rows that fail conversion are dropped, not
        /// reported.
        /// </summary>
        public static List<StagnantAssets> PrepairList(DataContainer dc)
        {
            List<StagnantAssets> storeds = new List<StagnantAssets>();
            if (dc != null)
            {
                dc.AllRows().ForEach(delegate(DataContainer.DataRow dr)
                {
                    StagnantAssets sor = BaseConverter(dr);
                    if (sor != null)
                    {
                        storeds.Add(sor);
                    }
                });
            }
            return storeds;
        }
        #endregion

        #region Get List

        public static List<StagnantAssets> Load(int t3Id, int userId, int stockId, DateTime tillDate)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return PrepairList(DALCaller.DoExecute((short)10301, SP_LOAD,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@FromDate", ParamType.Datetime, tillDate),
                    new SP_Parameter("@StockId", ParamType.Int, stockId),
                    new SP_Parameter("@T3Id", ParamType.Int, t3Id)
                    ));
            }
            else
            {
                return (APSHelper.Execute<StagnantAssets>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]{
                    t3Id , userId, stockId , tillDate
                    })) as List<StagnantAssets>;
            }
        }
        #endregion
    }
}

/*
 * Keeps a configuration record per T3Id holding a manager id, read and written through stored
 * procedures on the server and forwarded through APSHelper otherwise. Load returns the first row
 * or a fresh default object. Save writes only when mustSave is set, which the ManagerId setter
 * raises on a change, and then stores the id the procedure returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Types.DataContainer;
using TELVEVIO.DATA.Utils;

namespace TORRITRA.BL.STM
{
    [Serializable]
    public class BaseConfig : TELVEVIO.DATA.Types.BaseObject
    {
        private const string SP_Load = "USP_STM_LOAD_BaseConfig";
        private const string SP_Save = "USP_STM_Save_BaseConfig";
        protected int managerId;

       

        public int ManagerId
        {
            get { return managerId; }
            set
            {
                // Assigning the current value leaves mustSave as it is.
                if (managerId == value)
                    return;

                mustSave = true;
                managerId = value;
            }
        }

        public static BaseConfig BaseConverter(DataRow dr)
        {
            try
            {
                var result = new BaseConfig();
                result.FillBy(dr);
                return result;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// With no rows the caller gets a new default BaseConfig, not null; a row that fails
        /// conversion gives null because BaseConverter swallows the exception.
        /// </summary>
        public static BaseConfig Load(int t3Id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer result = DALCaller.DoExecute(RATES.BL.STK.DALHash.STK,
                SP_Load, new List<SP_Parameter>
            
                {
                    new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                    new SP_Parameter("@UserId", ParamType.Int, userId)
                });
                if (result != null && result.Data.Count > 0)
                    return BaseConverter(result.AllRows()[0]);


                return new BaseConfig();

            }
            else
            {
                var a = RATES.BL.Helper.APSHelper.Execute<BaseConfig>(System.Reflection.MethodBase.GetCurrentMethod().Name, t3Id, userId);
                return a as BaseConfig;
            }

        }

        private static SP_Parameter[] PrepareParameterlist(int userId, int t3Id, int managerId)
        {
            return new SP_Parameter[]
           {
                new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                new SP_Parameter("@ManagerId", ParamType.Nvarchar, managerId),
                new SP_Parameter("@UserId", ParamType.Int, userId)

           };
        }
        /// <summary>
        /// Returns the item untouched when nothing needs saving. On the server, a missing or empty
        /// result returns null; otherwise the id becomes the first cell of the first row, with the
        /// current id passed as the second argument to Convertors.GetInt32.
        /// </summary>
        public static BaseConfig Save(BaseConfig item, int userId, int t3Id)
        {
            if (!item.mustSave)
                return item;

            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(RATES.BL.STK.DALHash.STK,
                SP_Save,
                PrepareParameterlist(userId, t3Id, item.managerId));

                if (dc == null || dc.Data.Count < 1)
                    return null;
                item.id = Convertors.GetInt32(dc.Data[0][0], item.id);
                return item;
            }
            else
            {
                // The remote result only contributes its id; when it is not a BaseConfig, the item
                // comes back unchanged with mustSave still set.
                var a = RATES.BL.Helper.APSHelper.Execute<BaseConfig>(System.Reflection.MethodBase.GetCurrentMethod().Name, item, userId, t3Id);
                var temp = a as BaseConfig;
                if (temp != null)
                {
                    item.id = temp.Id;
                    item.mustSave = false;
                }
                return item;
            }

        }
    }
}

/*
 * Holds one cost-limit record (begin date, license date, financial year, license number, letter id
 * and cost) and loads, saves and deletes such records through stored procedures. Each static
 * method checks BELDEVAN.ExecutedIsServer. On the server it calls DALCaller.DoExecute with the
 * matching procedure and parameters; elsewhere it passes the current method's name and arguments
 * to APSHelper.Execute. Setters raise MustSave only when a value changes, and Save does nothing
 * for an unflagged item. Load numbers records from 1 in row order, and drops any row that
 * BaseConverter cannot fill.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace TORRITRA.BL.FAP
{
    [Serializable]
    public class AssetIdentificationLimit : BaseObject
    {
        #region " Constant Declration "

        public const string  FATypeName = "نصاب ریالی شناسایی اموال";
        public const string SP_Save = "USP_FAP_Save_AssetIdentificationLimit";
        /// <summary>
        /// Starts at 1 and is reassigned only by Load, which gives each kept record its 1-based
        /// position; RowNumber exposes it read-only.
        /// </summary>
        private int rowNumber = 1;
        public const string SP_Delete = "USP_FAP_Delete_AssetIdentificationLimit";
        public const string SP_Load = "USP_FAP_LOAD_AssetIdentificationLimit";

        #endregion

        #region " Member Fields "

    
        protected long cost;
        protected DateTime beginDate;
        protected DateTime licenseDate; 
        protected string financialYear;
        protected string licenseNum;
        protected string letterId;

        #endregion

        #region " Propirty Methods "

        /// <summary>
        /// Casts BeginDate to HSDate and then to string, recomputing the text on every read;
        /// nothing is stored.
        /// </summary>
        public string BeginDateinHS => (string)(HSDate)BeginDate; 
            
        public DateTime BeginDate
        {
            get { return beginDate; }
            set { 
            // The equality check means assigning an equal value leaves MustSave untouched, so only
            // real changes mark the record for saving.
            if (beginDate == value)
                return; 
            MustSave = true;
                beginDate = value; 
            }
        }

        public string  FinancialYear
        {
            get { return financialYear; }
            set { 
            if (financialYear == value)
                return; 
            MustSave = true;
                financialYear = value; 
            }
        }

        public string LicenseNum
        {
            get { return licenseNum; }
            set { 
            if (licenseNum == value)
                return; 
            MustSave = true;
                licenseNum = value; 
            }
        }

        public string LicenseDateInHS => (string)(HSDate)LicenseDate; 

        public DateTime LicenseDate
        {
            get { return licenseDate; }
            set { 
            if (licenseDate == value)
                return;
            MustSave = true;
                licenseDate = value; 
            }
        }

        public long Cost
        {
            get { return cost; }
            set { 
            if (cost == value)
                return; 
            MustSave = true;
                cost = value; 
            }
        }

        public int RowNumber { 
        get { return rowNumber; }
        }

        public string LetterId
        {
            get { return letterId; }
            set { 
            if (letterId == value)
                return; 
            MustSave = true;
                letterId = value; 
            }
        }

        #endregion

        #region " Method "
        
        /// <summary>
        /// Any exception from FillBy is swallowed and yields null, so every caller must check for
        /// null, as Load does.
        /// </summary>
        public static AssetIdentificationLimit BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                var obj = new AssetIdentificationLimit();
                obj.FillBy(dr);
                return obj;
            }
            catch
            {
                return null;
            }
        }

        public static List<AssetIdentificationLimit> Load(string financialYear)
        {
            // The current method's name is passed to APSHelper.Execute, so renaming this method
            // changes what the relay receives.
            if (!BELDEVAN.ExecutedIsServer)
            {
                return APSHelper.Execute<AssetIdentificationLimit>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[] { financialYear }) as List<AssetIdentificationLimit>;
            }
            var dc = DALCaller.DoExecute((short)10301, SP_Load, new List<SP_Parameter>
            {
                new SP_Parameter("@FinancialYear", ParamType.Nvarchar, financialYear)
            });

            AssetIdentificationLimit baseObj;
            var lst = new List<AssetIdentificationLimit>();
            // A null container or one with no data gives an empty list, never null.
            if (dc != null && dc.Data.Count > 0)
            {
                // rn advances only for rows that convert. If the second of three rows fails, the
                // two kept records are numbered 1 and 2, with no gap.
                var rn = 1;
                dc.AllRows().ForEach(dr =>
                {
                    baseObj = BaseConverter(dr);
                    if (baseObj != null)
                    {
                        baseObj.rowNumber = rn++;
                        lst.Add(baseObj);
                    }
                });
            }
            return lst;
        }
        
        public static AssetIdentificationLimit Save(AssetIdentificationLimit item , int userId)
        {
            // An unchanged item is returned as is, with no procedure call or relay.
            if (!item.mustSave)
                return item;

            DataContainer dc;
            if (BELDEVAN.ExecutedIsServer)
            {
                dc = DALCaller.DoExecute((short)10301, SP_Save, new List<SP_Parameter>
                        {
                        new SP_Parameter("@Id", ParamType.Int, item.Id),
                        new SP_Parameter("@BeginDate", ParamType.DateTime, item.BeginDate),
                        new SP_Parameter("@FinancialYear", ParamType.Nvarchar, item.FinancialYear),
                        new SP_Parameter("@LicenseNum", ParamType.NVarChar, item.LicenseNum),
                        new SP_Parameter("@LicenseDate", ParamType.Datetime, item.LicenseDate),
                        new SP_Parameter("@LetterId", ParamType.NVarChar, item.LetterId),
                        new SP_Parameter("@Cost", ParamType.BigInt, item.Cost),
                        new SP_Parameter("@UserId", ParamType.Int, userId)
                        });
                // A null container makes Save return null. Otherwise the first returned row is
                // filled back into item, so values produced by the procedure overwrite its fields.
                if (dc == null)
                    return null;
                if (dc != null && dc.Data.Count > 0)
                {
                    item.FillBy(dc.AllRows()[0]);
                }
                return item;
            }

            // On the client, the returned copy is filled into item and mustSave is cleared. If
            // nothing comes back, item keeps its flag set, so a later Save will try again.
            var recivedItem = APSHelper.Execute<AssetIdentificationLimit>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[] { item, userId }) as AssetIdentificationLimit;
            if (recivedItem != null)
            {
                item.FillBy(recivedItem, false);
                item.mustSave = false;
            }
            return item;
        }

        public static bool Delete(int id)
        {
            // The procedure's result is not inspected here, and true is returned once the call
            // completes.
            if (BELDEVAN.ExecutedIsServer)
            {
                DALCaller.DoExecute((short)10301, SP_Delete,
                    new SP_Parameter("@Id", ParamType.Int, id)
                    );

                return true;
            }

            // On the client, a missing or non-bool result becomes false through GetValueOrDefault.
            return (APSHelper.Execute<AssetIdentificationLimit>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[] { id }) as bool?).GetValueOrDefault();
        }
        #endregion
    }
}

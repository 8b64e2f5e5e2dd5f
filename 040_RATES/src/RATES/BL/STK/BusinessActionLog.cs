/*
 * Stores log entries made of a description, a date and a user, keyed by Id. Each setter marks
 * MustSave only when the value really changes. FindById, Save and Delete each either run a stored
 * procedure directly, when ExecutedIsServer is true, or forward the call by method name and
 * arguments through APSHelper. Save and Delete refresh CacheControl after their server-side call.
 * GetParams builds the parameter arrays that the save procedure takes.
 */
using System;
using RATES.BL;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.Acc;
using RATES.BL.STK;
using RATES.BL.Cache;
using System.ComponentModel;
using System.Reflection;
using System.Data;

using TELVEVIO.DATA;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK
{
    [Serializable]
    public class BusinessActionLog : BaseObject
    {
        /// <summary>
        /// These three procedure names are public, so code outside this class can use them too.
        /// </summary>
        public const string SP_Load_BusinessActionLog = "usp_STK_Load_BusinessActionLogById";
        public const string SP_Save_BusinessActionLog = "usp_STK_Save_BusinessActionLog";
        public const string SP_Delete_BusinessActionLog = "usp_STK_Del_BusinessActionLog";

        /// <summary>
        /// This hides the base Id so that changing it sets MustSave. Assigning the value it already
        /// has leaves MustSave as it was.
        /// </summary>
        public new int Id
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    id = value;
                    MustSave = true;
                }
            }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set
            {
                if (description != value)
                {
                    description = value;
                    MustSave = true;
                }
            }
        }

        private DateTime date;
        public DateTime Date
        {
            get { return date; }
            set
            {
                if (date != value)
                {
                    date = value;
                    MustSave = true;
                }
            }
        }

        private long userId;
        public long UserId
        {
            get { return userId; }
            set
            {
                if (userId != value)
                {
                    userId = value;
                    MustSave = true;
                }
            }
        }

        /// <summary>
        /// Ids below 1 return null without calling the server or the client path. On the server,
        /// the first row returned is converted and an empty result gives null. The client path
        /// gives whatever APSHelper returns, or null when that is not a BusinessActionLog.
        /// </summary>
        public static BusinessActionLog FindById(long id)
        {
            if (id < 1) //Yeni
            {
                return null;
            }
            else
            {
                BusinessActionLog result = null;
                try
                {
                    if (BELDEVAN.ExecutedIsServer)
                    {
                        DataContainer dc = DALCaller.DoExecute((short)10301, SP_Load_BusinessActionLog,
                            new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, id)
                            );
                        if (dc.AllRows().Count > 0)
                        {
                            return BaseConverter(dc.AllRows()[0]);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    // This is reached only on the client side, because the server branch above
                    // always returns.
                    result = APSHelper.Execute<BusinessActionLog>(MethodBase.GetCurrentMethod().Name, new object []{id}
                        ) as BusinessActionLog;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return result;
            }

        }

        /// <summary>
        /// Unlike the report classes' converters, this one lets a FillBy failure propagate as an
        /// exception instead of returning null.
        /// </summary>
        public static BusinessActionLog BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                BusinessActionLog oci = new BusinessActionLog();
                oci.FillBy(dr);
                return oci;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A null entry returns -1 without any call. On the server, the result is the first column
        /// of the first row when that value is a boxed int, and -1 otherwise. For example, a boxed
        /// long 5 fails `as int?` and gives -1. An empty result also gives -1.
        /// </summary>
        public static int Save(BusinessActionLog bal, long UserId)
        {
            if (bal == null)
            {
                return -1;
            }
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, SP_Save_BusinessActionLog, GetParams(bal));
                    // The cache is refreshed before the result is checked, so even a save that
                    // returns no rows refreshes it.
                    CacheControl.Refresh();
                    if (dc.AllRows().Count > 0)
                    {
                        return dc.AllRows()[0][0].Value as int? ?? -1;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    // The unboxing cast throws if the remote call returns null or anything other
                    // than a boxed int.
                    return (int)APSHelper.Execute<BusinessActionLog>(MethodBase.GetCurrentMethod().Name, new object[] { bal, UserId });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Reads all four properties of bal, so bal must not be null; Id is sent as it is,
        /// including 0 for an entry that was never set.
        /// </summary>
        public static SP_Parameter[] GetParams(BusinessActionLog bal)
        {
            return new SP_Parameter[]{
                   new SP_Parameter(ParamType.DateTime, "@Date",ParameterDirection.Input, bal.Date),
                   new SP_Parameter(ParamType.Nvarchar, "@Description",ParameterDirection.Input, bal.Description),
                   new SP_Parameter(ParamType.BigInt, "@Id",ParameterDirection.Input, bal.Id),
                   new SP_Parameter(ParamType.BigInt, "@UserId",ParameterDirection.Input, bal.UserId)
               };
        }

        /// <summary>
        /// Builds the parameters for a new entry without an object: Date is this machine's current
        /// local time and Id is sent as DBNull.
        /// </summary>
        public static SP_Parameter[] GetParams(string Description, int UserId)
        {
            return new SP_Parameter[]{
                   new SP_Parameter(ParamType.DateTime, "@Date",ParameterDirection.Input, DateTime.Now),
                   new SP_Parameter(ParamType.Nvarchar, "@Description",ParameterDirection.Input, Description),
                   new SP_Parameter(ParamType.BigInt, "@Id",ParameterDirection.Input, DBNull.Value),
                   new SP_Parameter(ParamType.BigInt, "@UserId",ParameterDirection.Input, UserId)
               };
        }

        /// <summary>
        /// The server branch narrows UserId to int for DALHelperForAPS.Delete and reports success
        /// when the procedure returns any row. The cache is refreshed whatever the outcome.
        /// </summary>
        public static bool Delete(long Id, long UserId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer r = DALHelperForAPS.Delete(Id, SP_Delete_BusinessActionLog, (int)UserId);
                    CacheControl.Refresh();
                    if (r.AllRows().Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        // The unboxing cast throws if the remote call returns null or anything
                        // other than a boxed bool.
                        return (bool)APSHelper.Execute<BusinessActionLog>(MethodBase.GetCurrentMethod().Name, new object[] { Id, UserId });
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            catch
            {
                throw;
            }


        }
    }
}

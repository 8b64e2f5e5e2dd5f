/*
 * Reads and writes the allowed-login, management and session settings and answers the failed-login
 * and session checks. Each call runs a stored procedure when BELDEVAN.ExecutedIsServer is true and
 * otherwise forwards itself by its own method name through APSHelper. The load methods fill a
 * single object from every returned row, so the last row's values win. The save methods send Id,
 * WholeCount, TypeIndex and Duration, then ask LogSetting whether the add or update should be
 * logged and record the outcome through EntityLog; errors are rethrown after that. SetSession and
 * SetSessionDone swallow every error.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.Enums;

namespace RATES.BL
{
    [Serializable]
    public class ManagementSetting : BaseNameCode
    {
        #region Fields
        /// <summary>
        /// The private field is named T3Id and the public property t3Id; code inside the class,
        /// such as the logging calls, reads the field directly.
        /// </summary>
        private Int32 T3Id;                
        private Int64 id;
        private Int32 wholeCount;
        private Byte typeIndex;        
        private Int32 duration;
        private Boolean result;
        #endregion Fields

        #region Properties
        public Int32 t3Id { get { return T3Id; } set { T3Id = value; } }

        public Int64 Id
        {
            get { return id; }
            set { id = value; }
        }
        public Int32 WholeCount
        {
            get { return wholeCount; }
            set { wholeCount = value; }
        }
        public Byte TypeIndex
        {
            get { return typeIndex; }
            set { typeIndex = value; }
        }
        public Int32 Duration
        {
            get { return duration; }
            set { duration = value; }
        }
        public Boolean Result
        {
            get { return result; }
            set { result = value; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Asks for the allowed-login settings of this machine name and of the DAL machine's Id.
        /// With no rows the returned object keeps its defaults; with several rows each FillBy
        /// overwrites the one before.
        /// </summary>
        public static ManagementSetting LoadAllowedLogIn()
        {
            ManagementSetting result = new ManagementSetting();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301,
                        "usp_Utils_Load_AllowedLogIn",
                        new SP_Parameter(ParamType.VarChar, "@MachinName", ParameterDirection.Input, Environment.MachineName),
                        new SP_Parameter(ParamType.Int, "@APSId", ParameterDirection.Input, DALMachineData.Instance().Id));
                        
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            result.FillBy(dr);
                        }
                    }
                    return result;
                }
                // The reply is cast with as, so a reply of any other type yields null.
                return APSHelper.Execute<ManagementSetting>(System.Reflection.MethodBase.GetCurrentMethod().Name) as ManagementSetting;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// An Id below 1 counts as an add and anything else as an update, and this sets the logged
        /// operation. TypeIndex 0 is logged as LockConfigure and any other value as
        /// InstanceConfigure; e.g. TypeIndex 2 with Id 5 is an InstanceConfigure update.
        /// </summary>
        public static void Save(ManagementSetting data, int year, int userId)
        {
            bool AddOrEdit;
            if (data.Id < 1) AddOrEdit = true; else AddOrEdit = false;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // The procedure's result is not read, so success here only means that no
                    // exception was thrown.
                    DALCaller.DoExecute((short)10301, "usp_Utils_Save_ManagementSettings",
                        new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, data.id),
                        new SP_Parameter(ParamType.Int, "@WholeCount", ParameterDirection.Input, data.wholeCount),
                        new SP_Parameter(ParamType.TinyInt, "@TypeIndex", ParameterDirection.Input, data.typeIndex),
                        new SP_Parameter(ParamType.Int, "@Duration", ParameterDirection.Input, data.duration));
                    // Logging happens after the save, and only when LogSetting reports the entity
                    // and operation as loggable for this T3Id and year.
                    if (LogSetting.IsLoggable(data.T3Id, year, data.TypeIndex == 0 ? "LockConfigure" : "InstanceConfigure",
                    (AddOrEdit ? (byte)LogOperationType.Add : (byte)LogOperationType.Update)))
                    {
                        String xmlData = LogSetting.GetXMLFromObject(data);
                        string t = (data.TypeIndex == 0 ? "LockConfigure" : "InstanceConfigure");
                        EntityLog.Save(year, t, data.Id, true,
                            (AddOrEdit ? (byte)LogOperationType.Add : (byte)LogOperationType.Update),
                            null, userId, data.T3Id, 0, null);
                    }
                }
                else
                    APSHelper.Execute<ManagementSetting>(System.Reflection.MethodBase.GetCurrentMethod().Name, data, year, userId);
            }
            catch (Exception ex)
            {
                // On failure the same loggability check runs and a failed entry is saved before
                // the original exception is rethrown. When the forwarded client call fails, this
                // logging runs in the calling process.
                if (LogSetting.IsLoggable(data.T3Id, year, data.TypeIndex == 0 ? "LockConfigure" : "InstanceConfigure",
                    (AddOrEdit ? (byte)LogOperationType.Add : (byte)LogOperationType.Update)))
                {
                    String xmlData = LogSetting.GetXMLFromObject(data);
                    string t = (data.TypeIndex == 0 ? "LockConfigure" : "InstanceConfigure");
                    EntityLog.Save(year, t, data.Id, false,
                    (AddOrEdit ? (byte)LogOperationType.Add : (byte)LogOperationType.Update),
                    null, userId, data.T3Id, 0, null);
                }
                
                throw ex;
            }
        }

        /// <summary>
        /// Loads the settings for one TypeIndex; as in LoadAllowedLogIn, the last row wins and an
        /// empty result returns a default object.
        /// </summary>
        public static ManagementSetting Load(Byte typeIndex)
        {
            ManagementSetting result = new ManagementSetting();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301,
                        "usp_Utils_Load_ManagementSettings",
                        new SP_Parameter(ParamType.TinyInt, "@TypeIndex", ParameterDirection.Input, typeIndex));
                        
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            result.FillBy(dr);
                        }
                    }
                    return result;
                }
                return APSHelper.Execute<ManagementSetting>(System.Reflection.MethodBase.GetCurrentMethod().Name, typeIndex) as ManagementSetting;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion Methods

        /// <summary>
        /// Same flow as Save but with the session procedure; on success TypeIndex 0 is logged as
        /// SessionConfigure and any other value as UserConfigure.
        /// </summary>
        public static void SaveSession(ManagementSetting data, int year, int userId)
        {
            bool AddOrEdit;
            if (data.Id < 1) AddOrEdit = true; else AddOrEdit = false;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DALCaller.DoExecute((short)10301, "usp_Utils_Save_Utils_SessionSettings",
                        new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, data.Id),
                        new SP_Parameter(ParamType.Int, "@WholeCount", ParameterDirection.Input, data.WholeCount),                        
                        new SP_Parameter(ParamType.TinyInt, "@TypeIndex", ParameterDirection.Input, data.TypeIndex),
                        new SP_Parameter(ParamType.Int, "@Duration", ParameterDirection.Input, data.Duration));


                    if (LogSetting.IsLoggable(data.T3Id, year, data.TypeIndex == 0 ? "SessionConfigure" : "UserConfigure",
                    (AddOrEdit ? (byte)LogOperationType.Add : (byte)LogOperationType.Update)))
                    {
                        String xmlData = LogSetting.GetXMLFromObject(data);
                        string t = (data.TypeIndex == 0 ? "SessionConfigure" : "UserConfigure");
                        EntityLog.Save(year, t, data.Id, true,
                            (AddOrEdit ? (byte)LogOperationType.Add : (byte)LogOperationType.Update),
                            null, userId, data.T3Id, 0, null);
                    }

                }
                else
                    APSHelper.Execute<ManagementSetting>(System.Reflection.MethodBase.GetCurrentMethod().Name, data, year, userId);
            }
            catch (Exception ex)
            {

                if (LogSetting.IsLoggable(data.T3Id, year, data.TypeIndex == 0 ? "LockConfigure" : "InstanceConfigure",
                    (AddOrEdit ? (byte)LogOperationType.Add : (byte)LogOperationType.Update)))
                {
                    String xmlData = LogSetting.GetXMLFromObject(data);
                    string t = (data.TypeIndex == 0 ? "SessionConfigure" : "UserConfigure");
                    EntityLog.Save(year, t, data.Id, false,
                    (AddOrEdit ? (byte)LogOperationType.Add : (byte)LogOperationType.Update),
                    null, userId, data.T3Id, 0, null);
                }

                throw ex;
            }
        }

        /// <summary>
        /// Session counterpart of Load, with the same rule that the last row wins and no rows give
        /// defaults.
        /// </summary>
        public static ManagementSetting LoadSession(Byte typeIndex)
        {
            ManagementSetting result = new ManagementSetting();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301,
                        "usp_Utils_Load_SessionSettings",
                        new SP_Parameter(ParamType.TinyInt, "@TypeIndex", ParameterDirection.Input, typeIndex));

                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            result.FillBy(dr);
                        }
                    }
                    return result;
                }
                return APSHelper.Execute<ManagementSetting>(System.Reflection.MethodBase.GetCurrentMethod().Name, typeIndex) as ManagementSetting;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Returns the first cell of the first row the procedure gives for this T3Id and user name,
        /// or 0 when there are no rows or the value is not an Int32; exceptions propagate.
        /// </summary>
        public static Int32 FailedLogIn(int t3Id, string userName)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301,
                        "USP_Utils_LOAD_FailedLogInAttempts",
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.NVarChar, "@UName", ParameterDirection.Input, userName));

                    if (dc != null && dc.Data.Count > 0)
                        return dc.AllRows()[0][0].Value as Int32? ?? 0;
                    return 0;
                }
                return APSHelper.Execute<ManagementSetting>(System.Reflection.MethodBase.GetCurrentMethod().Name, t3Id, userName) as Int32? ?? 0;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Errors are swallowed on both paths: the inner catch covers the database call and the
        /// outer one the forwarding, so callers get no sign that the update failed.
        /// </summary>
        public static void SetSession(Int64 Id, Boolean isDone)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        DALCaller.DoExecute((short)10301, "USP_ORG_SAVE_SetSession",
                            new SP_Parameter(ParamType.BigInt, "@LogId", ParameterDirection.Input, Id),
                            new SP_Parameter(ParamType.Bit, "@IsDone", ParameterDirection.Input, isDone));
                    }
                    catch
                    {
                    }
                }
                else
                    APSHelper.Execute<ManagementSetting>(System.Reflection.MethodBase.GetCurrentMethod().Name, Id, isDone);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as SetSession, but keyed by machine name instead of a log id.
        /// </summary>
        public static void SetSessionDone(String machinName, Boolean isDone)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        DALCaller.DoExecute((short)10301, "USP_ORG_SAVE_SetSessionDone",
                        new SP_Parameter(ParamType.VarChar, "@MachinName", ParameterDirection.Input, machinName),
                        new SP_Parameter(ParamType.Bit, "@IsDone", ParameterDirection.Input, isDone));
                    }
                    catch
                    {
                    }
                }
                else
                    APSHelper.Execute<ManagementSetting>(System.Reflection.MethodBase.GetCurrentMethod().Name, machinName, isDone);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the procedure's first cell for this T3Id and user name as an Int32, or 0 when
        /// nothing usable comes back; exceptions propagate.
        /// </summary>
        public static Int32 CheckSession(int t3Id, string userName)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, 
                        "usp_Utils_Load_CheckSession",
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.NVarChar, "@UName", ParameterDirection.Input, userName));

                    if (dc != null && dc.Data.Count > 0)
                        return dc.AllRows()[0][0].Value as Int32? ?? 0;
                    return 0;
                }
                return APSHelper.Execute<ManagementSetting>(System.Reflection.MethodBase.GetCurrentMethod().Name,t3Id, userName) as Int32? ?? 0;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}

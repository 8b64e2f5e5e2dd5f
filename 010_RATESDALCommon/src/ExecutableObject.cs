/*
 * Describes a stored-procedure call, or a batch of calls, as a serializable object that can be
 * compressed for transport and then run against SQL Server through a ConnectionItem's command. A
 * single run goes through these steps in order: the pass check, SetConnectionForExec, SetSpAction,
 * DoConnectionAction, reading into a DataContainer, and AfterExecAction, which commits or rolls
 * back and closes the connection. ExecuteList uses the same connection and transaction for either
 * a master procedure followed by detail rows, or a list of actions. Deadlocks on master codes are
 * retried recursively. ExecutedObject holds the outcome, either data or an exception.
 */
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.DAL.Common;
using StorageConnection.SQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;

namespace RATES.DAL.Common
{

    /// <summary>
    /// The instance changes during execution: Code is overwritten with the code of the connection
    /// actually used, and deadlockTry counts retries across recursive calls.
    /// </summary>
    [Serializable, DebuggerNonUserCode]
    public class ExecutableObject
    {
        public const string SpecSPName = "USP_PUB_LOAD_GETPUBSPEC";
        public const string SpecCACHEDATA = "USP_PUB_LOAD_CACHEDATA";

        /// <summary>
        /// Passed to Thread.Sleep, which takes milliseconds, so each deadlock retry waits 1.5
        /// seconds.
        /// </summary>
        public const int DeadlockWaitTimeMinSec = 1500;
        /// <summary>
        /// Execute stops retrying once deadlockTry reaches this value; ExecuteList uses its own
        /// limit of 100.
        /// </summary>
        public const byte DeadlockMaxRetry = 5;
        /// <summary>
        /// Counts deadlock retries on this instance; nothing in this class resets it, so the count
        /// carries over across calls on the same object.
        /// </summary>
        byte deadlockTry = 0;
        /// <summary>
        /// Execute saves the caller's value, SetConnectionForExec replaces it with the connection's
        /// code, and a deadlock retry restores the saved value first.
        /// </summary>
        short code;
        string spName;
        int timeOutSecs;
        List<SP_Parameter> spParams;
        SharedObject.ConnectinAction act;
        MasterDetailSaveOject mdso;
        /// <summary>
        /// Checked by SharedObject.CheckPass before any execution; it starts as an empty string.
        /// </summary>
        string cnAlKey = "";
        List<ListActicnOject> lao;

        #region SERIALIZABLE

        public static byte[] GetData(ExecutableObject obj)
        {
            return Serializer.Serialize(obj);
        }

        /// <summary>
        /// Zip-compressed form of GetData; GetFromCompressedObject reverses it by extracting and
        /// then deserializing.
        /// </summary>
        public static byte[] GetCopressedData(ExecutableObject obj)
        {
            return TELVEVIO.IO.Helper.Compressors.Zip.Compress(GetData(obj));
        }

        /// convert bytes to object
        public static ExecutableObject GetObject(byte[] serializedObject)
        {
            // The as cast yields null when the bytes deserialize to some other type.
            return Serializer.DeSeriallize(serializedObject) as ExecutableObject;
        }

        public static ExecutableObject GetFromCompressedObject(byte[] compressedObject)
        {
            return GetObject(TELVEVIO.IO.Helper.Compressors.Zip.Extract(compressedObject));
        }
        #endregion

        #region Data
        /// <summary>
        /// Sets the params to SQL command and return them with one string 
        /// </summary> 
        private static string SetParamsToCmd(ref SqlCommand cmd, SP_Parameter[] paramArray)
        {
            // Clears any existing parameters first, so the same command can be reused for each
            // procedure in ExecuteList; the returned text has each parameter on its own line and
            // feeds CreatedCommand for error messages.
            StringBuilder result = new StringBuilder();
            cmd.Parameters.Clear();
            foreach (var p in paramArray)
            {
                result.Append(Environment.NewLine);
                result.Append(p.ToString());
                AddParamToCmd(ref cmd, p);
            }
            return result.ToString();
        }
        /// <summary>
        /// List overload with the same behaviour as the array version.
        /// </summary>
        private static string SetParamsToCmd(ref SqlCommand cmd, List<SP_Parameter> paramList)
        {
            StringBuilder result = new StringBuilder();
            cmd.Parameters.Clear();
            foreach (var p in paramList)
            {
                result.Append(Environment.NewLine);
                result.Append(p.ToString());
                AddParamToCmd(ref cmd, p);
            }
            return result.ToString();
        }

        /// <summary>
        /// Maps one SP_Parameter onto a SqlParameter; the ParamType value is cast directly to
        /// SqlDbType, so its numeric value picks the SQL type.
        /// </summary>
        private static void AddParamToCmd(ref SqlCommand cmd, SP_Parameter data)
        {
            SqlParameter para = new SqlParameter();
            para.ParameterName = data.Name;
            para.SqlDbType = (SqlDbType)data.Type;
            para.Direction = data.Direction;
            // Size is set only when it is positive; otherwise the provider's default is kept.
            if (data.Size > 0) para.Size = data.Size;
            if (data.Type == ParamType.DateTime || data.Type == ParamType.Date || data.Type == ParamType.DateTime2)
            {
                // For date types, a null value, a non-DateTime value, or one equal to
                // HSDate.DefaultDateTimeForAPP all fall to the default through the ?? and are then
                // cleared to null, so they are sent as SQL NULL.
                if (((data.Value as DateTime?) ?? HSDate.DefaultDateTimeForAPP) == HSDate.DefaultDateTimeForAPP)
                {
                    data.Value = null;
                }
            }
            // A parameter whose Value is null is not sent by SqlClient, so null is turned into
            // DBNull.Value to pass SQL NULL.
            if (data.Value == null) para.Value = DBNull.Value;
            else para.Value = data.Value;
            cmd.Parameters.Add(para);
        }

        /// <summary>
        /// Begins a named transaction only when this call opened the connection and the procedure
        /// name contains none of _LOAD_, _RPT_ or _SEARCH. For example, USP_PUB_LOAD_GETPUBSPEC
        /// runs without a transaction. Otherwise myTran stays null, which AfterExecAction reads as
        /// nothing to commit or roll back. Callers pass an upper-cased name, so the tests ignore
        /// case.
        /// </summary>
        public static void SetTran(bool opend, string spName, string tranName, ref SqlTransaction myTran, SqlCommand cmd)
        {
            if ((!opend) || spName.Contains("_LOAD_") ||
                spName.Contains("_RPT_") || spName.Contains("_SEARCH"))
                return;

            myTran = cmd.Connection.BeginTransaction(tranName);
            cmd.Transaction = myTran;
        }

        #region Exec
        /// <summary>
        /// execut sp on db return the result with type DataContainer
        /// </summary> 
        public static DataContainer Execute(ExecutableObject obj)
        {
            // Passes no ConnectionItem, so SetConnectionForExec finds one by Code.
            return Execute(obj, null);
        }

        /// <summary>
        /// execut sp on db return the result with type DataContainer
        /// </summary>
        public static List<DataContainer> ExecuteList(ExecutableObject obj)
        {

            return ExecuteList(obj, null);
        }

        /// <summary>
        /// When no connection is given and the code is a master code, GetAvailableConnection is
        /// called once. Otherwise GetCreatedConnectionItem is called up to 50 times until it
        /// returns an item. It is called at least once because the loop also runs while icounter is
        /// 0, so a connection passed in is replaced by the lookup result. Afterwards cmd is the
        /// item's own command and obj.Code takes the item's code.
        /// </summary>
        private static void SetConnectionForExec(ref ConnectionItem ci, ExecutableObject obj, ref int icounter, ref SqlCommand cmd)
        {
            if (obj == null) throw new Exception($"EO_112Ln120:{Environment.NewLine}{Environment.NewLine}OBJ IS NULL");
            // Records which branch ran, so the error message reports 1 for the master path and 2
            // for the lookup path.
            bool frist = true;
            if (ci == null && ConnectionItem.CodeIsMaster(obj.Code))
            {
                ci = ConnectionItem.GetAvailableConnection();
                ci.StateOfUse = ConnectionItem.State.Busy_For_GetCashData;
            }
            else
            {
                frist = false;
                while ((ci == null || icounter == 0) && icounter < 50)
                {
                    icounter++;
                    ci = ConnectionItem.GetCreatedConnectionItem(obj.Code);
                    if (ci != null) ci.StateOfUse = ConnectionItem.State.Busy_For_GetCashData;
                }
            }
            // A missing item and an item without a command are both reported as a connection data
            // error.
            if (ci == null || ci.Cmd == null)
            {
                throw new Exception("EO_254Ln562: {0}Connection Data Error:{1}{0}{2}".
                     F(Environment.NewLine, frist ? "1" : "2", obj?.Code));
            }
            cmd = ci.Cmd;
            obj.Code = ci.Code;
        }

        /// <summary>
        /// Finishes the connection after a run. If an error came after the connection was opened,
        /// it rolls back any transaction, closes the connection and marks the item Disposed,
        /// swallowing cleanup errors. With no such error and a connection opened by this call, a
        /// non-null result commits and a null result rolls back, then the connection is closed the
        /// same way. Only a commit failure is rethrown.
        /// </summary>
        private static void AfterExecAction(Exception forThrowAfterConnectionOppend, ConnectionItem ci, object result, SqlCommand cmd, SqlTransaction myTran, string tranName, bool opend)
        {
            Exception commitError = null;
            if (ci != null)
            {
                // Locking the item keeps these state changes from interleaving with other code
                // that locks the same ConnectionItem.
                lock (ci)
                {
                    // Only a failure to start the transaction or to execute sets this. Earlier
                    // failures leave it null with opend false, so no cleanup runs here at all.
                    if (forThrowAfterConnectionOppend != null)
                    {
                        if (myTran != null)
                        {
                            try
                            {
                                myTran.Rollback(tranName);
                                // IsFree is overwritten by the Disposed assignments below, so
                                // Disposed is the final state on this path.
                                ci.StateOfUse = ConnectionItem.State.IsFree;
                            }
                            catch { }
                        }
                        if (cmd != null)
                        {
                            try
                            {
                                if (DB.CloseCon(cmd))
                                    ci.StateOfUse = ConnectionItem.State.Disposed;
                            }
                            catch { }
                        }
                        try
                        {
                            if (ci != null)
                                ci.StateOfUse = ConnectionItem.State.Disposed;
                        }
                        catch { }
                    }
                    else if (opend)
                    {
                        if (myTran != null)
                        {
                            // Execute passes null only when no container was produced; ExecuteList
                            // always passes a list, even one that is empty, so it reaches the
                            // commit branch.
                            if (result == null)
                            {
                                try
                                {
                                    myTran.Rollback(tranName);
                                    ci.StateOfUse = ConnectionItem.State.IsFree;
                                }
                                catch { }
                            }
                            else
                            {
                                try
                                {
                                    myTran.Commit();
                                    // Committed is likewise replaced by Disposed once the
                                    // connection is closed.
                                    ci.StateOfUse = ConnectionItem.State.Committed;
                                }
                                catch (Exception ecommit)
                                {
                                    // Kept instead of thrown, so the connection is still closed
                                    // and marked Disposed first.
                                    commitError = ecommit;
                                }
                            }
                        }
                        if (cmd != null)
                        {
                            try
                            {
                                if (DB.CloseCon(cmd))
                                    ci.StateOfUse = ConnectionItem.State.Disposed;
                            }
                            catch { }
                        }
                        try
                        {
                            if (ci != null)
                                ci.StateOfUse = ConnectionItem.State.Disposed;
                        }
                        catch { }
                    }
                }
            }
            // Thrown after the lock is released; the callers report it only when the run itself
            // did not fail.
            if (commitError != null)
                throw commitError;
        }

        /// <summary>
        /// Sets the procedure name and parameters on the command and records both in
        /// CreatedCommand, the text later appended to error messages. The parameters come from
        /// SpParams when neither batch form is set, from the master array when only Mdso is set,
        /// and from the first list action when Lao is set, so Lao takes precedence over Mdso.
        /// </summary>
        private static void SetSpAction(SqlCommand cmd, ConnectionItem ci, ref string CreatedCommand, ExecutableObject obj, int icounter, string spName)
        {
            try
            {
                cmd.CommandText = spName;
                CreatedCommand = $"{CreatedCommand}{Environment.NewLine}{icounter}: {cmd.CommandText}";
                if (obj.Mdso == null && obj.Lao == null)
                {
                    CreatedCommand = $"{CreatedCommand}{Environment.NewLine}{SetParamsToCmd(ref cmd, obj.SpParams)}";
                }
                else if (obj.Lao == null)
                {
                    CreatedCommand = $"{CreatedCommand}{Environment.NewLine}{SetParamsToCmd(ref cmd, obj.Mdso.MasterSpParamArry)}";
                }
                else
                {
                    CreatedCommand = $"{CreatedCommand}{Environment.NewLine}{SetParamsToCmd(ref cmd, obj.Lao[0].SpParamArry)}";
                }
            }
            catch (Exception ex)
            {
                // Any failure here is wrapped with the DS_EO_CC575 prefix and leaves the item's
                // state unchanged.
                throw new Exception($"DS_EO_CC575:{Environment.NewLine}{ex}");
            }
            // Reached only after the command was fully prepared.
            ci.StateOfUse = ConnectionItem.State.Busy_For_DoAction;
        }

        /// <summary>
        /// Opens the connection, then starts the transaction. An open failure marks the item
        /// Otherwise and throws without setting forThrowAfterConnectionOppend, so AfterExecAction
        /// does nothing. A transaction failure does set it, so AfterExecAction closes the
        /// connection that was already opened.
        /// </summary>
        private static void DoConnectionAction(ref bool opend, ref bool connectionIstru, SqlCommand cmd, string spName, string tranName, ref SqlTransaction myTran, ConnectionItem ci, ref Exception forThrowAfterConnectionOppend)
        {
            try
            {
                // opend holds DB.OpenCon's result; SetTran and AfterExecAction act only when it is
                // true.
                opend = DB.OpenCon(cmd);
                connectionIstru = true;
            }
            catch (Exception eopencon)
            {
                ci.StateOfUse = ConnectionItem.State.Otherwise;
                throw new Exception("EO_OC586: " + Environment.NewLine + eopencon);
            }
            try
            {
                SetTran(opend, spName, tranName, ref myTran, cmd);
            }
            catch (Exception eopencon)
            {
                ci.StateOfUse = ConnectionItem.State.Otherwise;
                forThrowAfterConnectionOppend = new Exception("EO_ST595: " + Environment.NewLine + eopencon);
                throw forThrowAfterConnectionOppend;
            }
        }

        /// <summary>
        /// Runs a single procedure and returns its reader as a DataContainer. An error from any
        /// stage is held in ex until AfterExecAction has run, then rethrown and wrapped by the
        /// outer catch with CreatedCommand appended, so the message shows the procedure and its
        /// parameters.
        /// </summary>
        public static DataContainer Execute(ExecutableObject obj, ConnectionItem ci)
        {
            if (obj == null)
            {
                throw new Exception($"DS_CMN_EO_8704:{Environment.NewLine}خطاي اطلاعات، ممکن است ارتباط شما قطع شده باشد.");
            }
            // Checked before any connection is taken; a failure here escapes without the
            // CreatedCommand wrapping below.
            SharedObject.CheckPass(obj.cnAlKey);
            string CreatedCommand = "";
            // Saved because SetConnectionForExec overwrites obj.Code; the deadlock test and the
            // retry use this value.
            short objCode = obj.Code;
            Exception ex = null;
            try
            {
                DataContainer result = null;
                SqlCommand cmd = null;
                Exception forThrowAfterConnectionOppend = null;
                // The name is built from the object's hash code, and the same string is used to
                // begin and to roll back the transaction.
                string tranName = "RA_" + obj.GetHashCode().ToString();
                var opend = false;
                var connectionIstru = false;
                SqlTransaction myTran = null;
                int icounter = 0;
                // Upper-cased so the substring tests in SetTran ignore case; the command text also
                // gets this upper-cased name.
                var spName = obj.SpName.ToUpper();

                try
                {
                    #region Open Connection
                    SetConnectionForExec(ref ci, obj, ref icounter, ref cmd);
                    #endregion

                    // The command belongs to the connection item and is reused, so its default
                    // timeout is saved and put back after a successful read.
                    var defT = cmd.CommandTimeout;
                    if (obj.TimeOutSecs > 0)
                    {
                        cmd.CommandTimeout = obj.TimeOutSecs;
                    }

                    #region Do Connection Action
                    SetSpAction(cmd, ci, ref CreatedCommand, obj, icounter, spName);
                    DoConnectionAction(ref opend, ref connectionIstru, cmd, spName, tranName, ref myTran, ci, ref forThrowAfterConnectionOppend);
                    #endregion


                    #region EXECUTE
                    try
                    {
                        result = DataContainer.GetFrom(cmd.ExecuteReader());
                        cmd.CommandTimeout = defT;
                    }
                    catch (Exception eexecute)
                    {
                        // Setting this makes AfterExecAction roll back and close rather than
                        // commit.
                        forThrowAfterConnectionOppend = eexecute;
                        throw forThrowAfterConnectionOppend;
                    }
                    #endregion
                }
                catch (Exception exc)
                {
                    CreatedCommand = $"{CreatedCommand}{Environment.NewLine}{exc}";
                    ex = exc;
                }
                finally
                {
                    try
                    {
                        AfterExecAction(forThrowAfterConnectionOppend, ci, result, cmd, myTran, tranName, opend);
                    }
                    catch (Exception eafter)
                    {
                        // A cleanup or commit error is reported only when the run itself
                        // succeeded, so the first failure is the one thrown.
                        if (ex == null) ex = eafter;
                    }
                }
                if (ex != null)
                {
                    throw ex;
                }
                return result;
            }
            catch (Exception ex_)
            {

                // A deadlock is recognised by the word deadlocked in the exception message, and
                // only for master codes.
                if (ConnectionItem.CodeIsMaster(objCode) && ex_.Message.Contains("deadlocked"))
                {
                    // A call that keeps deadlocking runs six times in all: deadlockTry goes 0 to 5
                    // across five retries, each after a 1500 ms sleep, and the sixth failure
                    // throws.
                    if (obj.deadlockTry < DeadlockMaxRetry)
                    {
                        Thread.Sleep(ExecutableObject.DeadlockWaitTimeMinSec);
                        obj.Code = objCode;
                        obj.deadlockTry++;
                        // The retry passes no ConnectionItem, so a new one is resolved even if the
                        // caller supplied one.
                        return ExecutableObject.Execute(obj);
                    }
                    else
                    {
                        // Carries the full exception text followed by the recorded command and
                        // parameters.
                        throw new Exception($"{ex_}{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}{CreatedCommand}{Environment.NewLine}");
                    }
                }
                throw new Exception($"{ex_}{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}{CreatedCommand}{Environment.NewLine}");
            }
        }

        /// <summary>
        /// Runs several procedures on one connection and, when SetTran began one, one transaction.
        /// It returns one DataContainer per procedure in call order. With Mdso and no Lao, the
        /// master procedure runs first, then RowsSPName once per parameter array; with Lao, each
        /// action runs in list order. Any failure rolls back the whole batch.
        /// </summary>
        public static List<DataContainer> ExecuteList(ExecutableObject obj, ConnectionItem ci)
        {
            if (obj == null)
            {
                throw new Exception($"DS_CMN_EO_874601:{Environment.NewLine}خطاي اطلاعات، ممکن است ارتباط شما قطع شده باشد.");
            }
            SharedObject.CheckPass(obj.cnAlKey);

            // Requires either Mdso or a non-empty Lao; otherwise the call fails before a
            // connection is taken.
            if (obj.Mdso == null)
            {
                if (obj.Lao == null || obj.Lao.Count == 0)
                {
                    throw new Exception($"DS_CMN_EO_874602:{Environment.NewLine}خطاي اطلاعات، ممکن است ارتباط شما قطع شده باشد.");
                }
            }
            short objCode = obj.Code;
            string spName;
            // Lao wins when both are set, matching SetSpAction; the first name decides the
            // transaction rule in SetTran.
            if (obj.Lao == null) spName = obj.Mdso.MasterSPName.ToUpper();
            else spName = obj.Lao[0].SpName.ToUpper();
            Exception ex = null;
            string CreatedCommand = "";
            try
            {
                SqlCommand cmd = null;
                Exception forThrowAfterConnectionOppend = null;
                var tranName = $"RA_{obj.GetHashCode()}";
                var opend = false;
                var connectionIstru = false;
                SqlTransaction myTran = null;
                int icounter = 0;
                // Shown as ROW in error text. It is 0 when the first procedure failed; otherwise
                // it is the 1-based detail row for Mdso, or the 1-based position in Lao.
                int irow = 0;
                var resultList = new List<DataContainer>();

                try
                {
                    #region Open Connection
                    SetConnectionForExec(ref ci, obj, ref icounter, ref cmd);
                    #endregion

                    var defT = cmd.CommandTimeout;
                    if (obj.TimeOutSecs > 0)
                    {
                        cmd.CommandTimeout = obj.TimeOutSecs;
                    }

                    #region Do Connection Action
                    SetSpAction(cmd, ci, ref CreatedCommand, obj, icounter, spName);
                    DoConnectionAction(ref opend, ref connectionIstru, cmd, spName, tranName, ref myTran, ci, ref forThrowAfterConnectionOppend);
                    #endregion

                    #region EXECUTE
                    try
                    {
                        resultList.Add(DataContainer.GetFrom(cmd.ExecuteReader()));
                        if (obj.Lao == null)
                        {
                            // Takes the Id column of the master result's current row; if the
                            // indexer returns null, masterId stays null. Example: a master
                            // returning Id 42 gives every detail row's matching parameter the
                            // value 42.
                            var masterId = resultList[0].GetCurrent()["Id"]?.Value;
                            cmd.CommandText = obj.Mdso.RowsSPName;
                            foreach (SP_Parameter[] p in obj.Mdso.RowsSpParamArry)
                            {
                                irow += 1;
                                foreach (var parameter in p)
                                {
                                    // Only the first parameter whose name matches exactly, with
                                    // case, receives the Id; the value is written into the
                                    // parameter objects held by Mdso.
                                    if (parameter.Name == obj.Mdso.RowsParamNameForMasterId)
                                    {
                                        parameter.Value = masterId; break;
                                    }
                                }
                                // Parameters are cleared and rebuilt for each row on the same
                                // command and transaction.
                                SetParamsToCmd(ref cmd, p);
                                resultList.Add(DataContainer.GetFrom(cmd.ExecuteReader()));
                            }
                        }
                        else
                        {
                            foreach (var p in obj.Lao)
                            {
                                irow += 1;
                                // The first action was already prepared by SetSpAction and
                                // executed above, so it is skipped here.
                                if (irow != 1)
                                {
                                    cmd.CommandText = p.SpName;
                                    SetParamsToCmd(ref cmd, p.SpParamArry);
                                    resultList.Add(DataContainer.GetFrom(cmd.ExecuteReader()));
                                }
                            }
                        }
                        cmd.CommandTimeout = defT;
                    }
                    catch (Exception eexecute)
                    {
                        forThrowAfterConnectionOppend = eexecute;
                        throw forThrowAfterConnectionOppend;
                    }
                    #endregion
                }
                catch (Exception exc)
                {
                    // ROW identifies which step failed, using irow as described above.
                    CreatedCommand = $"{CreatedCommand}{Environment.NewLine}{"ROW:"}{irow.ToString()}"
                         +  $"{Environment.NewLine}{exc}";
                    ex = exc;
                }
                finally
                {
                    try
                    {
                        // The list is never null, so without an error an open transaction is
                        // committed, even when the list holds only the master result.
                        AfterExecAction(forThrowAfterConnectionOppend, ci, resultList, cmd, myTran, tranName, opend);
                    }
                    catch (Exception eafter)
                    {
                        if (ex == null) ex = eafter;
                    }
                }
                if (ex != null)
                    throw ex;
                return resultList;
            }
            catch (Exception ex_)
            {
                if (ConnectionItem.CodeIsMaster(objCode) && ex_.Message.Contains("deadlocked"))
                {
                    // This path allows up to 100 retries, each after sleeping
                    // DeadlockWaitTimeMinSec.
                    if (obj.deadlockTry < 100)
                    {
                        Thread.Sleep(ExecutableObject.DeadlockWaitTimeMinSec);
                        obj.Code = objCode;
                        obj.deadlockTry++;
                        return ExecutableObject.ExecuteList(obj);
                    }
                    else
                    {
                        throw new Exception($"{ex_}{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}{CreatedCommand}{Environment.NewLine}");
                    }
                }
                throw new Exception($"{ex_}{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}{CreatedCommand}{Environment.NewLine}");
            }
        }
        #endregion
        #endregion

        #region TypeStructuur
        /// <summary>
        /// After execution this holds the connection's code, which ExecutedObject copies.
        /// </summary>
        public short Code
        {
            get => code;
            set
            {
                if (code != value)
                {
                    code = value;
                }
            }
        }

        public string SpName
        {
            get => spName;
            set
            {
                if (spName != value)
                {
                    spName = value;
                }
            }
        }

        /// <summary>
        /// Lazily creates an empty list, so SetSpAction can enumerate it even when no parameters
        /// were added; assigning null brings back that behaviour.
        /// </summary>
        public List<SP_Parameter> SpParams
        {
            get
            {
                if (spParams == null)
                {
                    spParams = new List<SP_Parameter>();
                }
                return spParams;
            }
            set
            {
                spParams = value;
            }
        }

        public SharedObject.ConnectinAction Act
        {
            get => act;
            set => act = value;
        }

        /// <summary>
        /// Instance shortcuts for the static Execute and ExecuteList.
        /// </summary>
        public DataContainer Execute(ConnectionItem ci)
        {
            return Execute(this, ci);
        }

        public DataContainer Execute()
        {
            return Execute(this);
        }

        public List<DataContainer> ExecuteList(ConnectionItem ci)
        {
            return ExecuteList(this, ci);
        }
        public List<DataContainer> ExecuteList()
        {
            return ExecuteList(this);
        }

        /// <summary>
        /// Returns the name execution would use first: the first Lao name, else the master name,
        /// else SpName. An empty Lao throws inside the try and falls through to SpName.
        /// </summary>
        public string GetSpName()
        {
            try
            {
                if (Lao != null) return Lao[0].SpName;
                else if (Mdso != null) return Mdso.MasterSPName;
            }
            catch { }
            return SpName;
        }

        /// <summary>
        /// MASTDAR DETAIL object for save
        /// </summary>
        public MasterDetailSaveOject Mdso
        {
            get => mdso;
            set => mdso = value;
        }

        public string CnAlKey
        {
            get => cnAlKey;
            set
            {
                if (cnAlKey == value) return;
                cnAlKey = value;
            }
        }

        public List<ListActicnOject> Lao
        {
            get => lao;
            set
            {
                if (lao == value) return;
                lao = value;
            }
        }
        /// <summary>
        /// Zero or negative keeps the command's current timeout; a positive value applies only
        /// until the run succeeds.
        /// </summary>
        public int TimeOutSecs
        {
            get => timeOutSecs;
            set
            {
                if (timeOutSecs == value) return;
                timeOutSecs = value;
            }
        }
        #endregion

    }

    /// <summary>
    /// Outcome of running an ExecutableObject: Data for a single call or DataList for a batch, plus
    /// any exception and the code used, serialized the same way.
    /// </summary>
    [Serializable, DebuggerNonUserCode]
    public class ExecutedObject
    {
        DataContainer data;
        List<DataContainer> dataList;
        Exception ex;
        short code;

        #region SERIALIZABLE

        public static byte[] GetData(ExecutedObject obj)
        {
            return Serializer.Serialize(obj);
        }

        public static byte[] GetCopressedData(ExecutedObject obj)
        {
            byte[] data = GetData(obj);
            return TELVEVIO.IO.Helper.Compressors.Zip.Compress(data);
        }

        /// convert bytes to object
        public static ExecutedObject GetObject(byte[] serializedObject)
        {
            return Serializer.DeSeriallize(serializedObject) as ExecutedObject;
        }

        public static ExecutedObject GetFromCompressedObject(byte[] compressedObject)
        {
            return GetObject(TELVEVIO.IO.Helper.Compressors.Zip.Extract(compressedObject));
        }
        #endregion

        /// <summary>
        /// Picks Execute or ExecuteList with the same test as SetSpAction's first branch and stores
        /// any exception in Ex instead of throwing. Code is copied after the run, so it is the
        /// connection code when one was resolved.
        /// </summary>
        public static ExecutedObject GetFromExecutableObject(ExecutableObject obj)
        {
            // A null input gives null rather than an error result.
            if (obj == null) return null;
            var result = new ExecutedObject();
            try
            {
                if (obj.Mdso == null && obj.Lao == null)
                {
                    result.data = obj.Execute();
                }
                else
                {
                    result.dataList = obj.ExecuteList();
                }
            }
            catch (Exception ex)
            {
                result.ex = ex;
            }
            result.Code = obj.Code;
            return result;
        }

        public DataContainer Data => data;

        public List<DataContainer> DataList => dataList;

        /// <summary>
        /// True whenever an exception was captured, whether by GetFromExecutableObject or by
        /// SetException.
        /// </summary>
        public bool HasError => ex != null;

        public Exception Ex
        {
            get => ex;
            internal set => ex = value;
        }

        public short Code
        {
            get => code;
            internal set => code = value;
        }

        public void SetException(Exception ex)
        {
            this.ex = ex;
        }
    }

    [Serializable, DebuggerNonUserCode]
    public class ListActicnOject
    {
        /// <summary>
        /// One step of a batch run; the name and parameters can be set only through this
        /// constructor.
        /// </summary>
        public ListActicnOject(string spName, SP_Parameter[] spParamArry)
        {
            SpName = spName;
            SpParamArry = spParamArry;
        }

        public string SpName { get; private set; }
        public SP_Parameter[] SpParamArry { get; private set; }


    }

    /// <summary>
    /// MASTDAR DETAIL OBJECT FOR SAVE
    /// </summary>	
    [Serializable, DebuggerNonUserCode]
    public class MasterDetailSaveOject
    {
        /// <summary>
        /// Master procedure and its parameters, run first by ExecuteList.
        /// </summary>
        string masterSPName;
        /// <summary>
        /// Detail procedure, run once for each array in rowsSpParamArry.
        /// </summary>
        string rowsSPName;
        SP_Parameter[] masterSpParamArry;
        List<SP_Parameter[]> rowsSpParamArry;
        /// <summary>
        /// Name of the detail parameter that receives the Id column of the master's result.
        /// </summary>
        string rowsParamNameForMasterId;
        public MasterDetailSaveOject(string masterSPName, string rowsSPName, SP_Parameter[] masterSpParamArry, List<SP_Parameter[]> rowsSpParamArry, string rowsParamNameForMasterId)
        {
            this.masterSPName = masterSPName;
            this.rowsSPName = rowsSPName;
            this.masterSpParamArry = masterSpParamArry;
            this.rowsSpParamArry = rowsSpParamArry;
            this.rowsParamNameForMasterId = rowsParamNameForMasterId;
        }
        public string MasterSPName
        {
            get => masterSPName;
            set => masterSPName = value;
        }
        public string RowsSPName
        {
            get => rowsSPName;
            set => rowsSPName = value;
        }
        public SP_Parameter[] MasterSpParamArry
        {
            get => masterSpParamArry;
            set => masterSpParamArry = value;
        }
        public List<SP_Parameter[]> RowsSpParamArry
        {
            get => rowsSpParamArry;
            set => rowsSpParamArry = value;
        }
        public string RowsParamNameForMasterId
        {
            get => rowsParamNameForMasterId;
            set => rowsParamNameForMasterId = value;
        }
    }
}

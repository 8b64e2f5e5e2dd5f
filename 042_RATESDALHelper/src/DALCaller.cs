/*
 * Sends stored-procedure calls and action codes to a remote SharedObject over .NET Remoting and
 * turns the compressed replies into ExecutedObject or DataContainer results. The Execute and
 * CodeAct overloads pack their arguments into an ExecutableObject and pass it to DoAction.
 * DoAction stamps the connection key from ChannelData.LastInstance, compresses the request, calls
 * the remote object and decompresses the reply, folding any exception into the returned
 * ExecutedObject. DoExecute, DoCodeAct, LoadByID, Delete, MasterDetailSave and ListAction sit on
 * top and rethrow that stored exception instead. The shared proxy is built lazily and probed by
 * the ConnectedObject getter, the server version is cached until SetConnection clears it, and
 * three static counters add up byte totals across calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using TELVEVIO.DATA.Types;
using System.Runtime.Remoting;
using TELVEVIO.DATA;
using System.Data;
using RATES.DAL.Common;
using System.Threading;
using System.Diagnostics;

namespace RATES.DAL.Helper
{
    [Serializable]
    [DebuggerNonUserCode]
    public static class DALCaller
    {
        /// <summary>
        /// Milliseconds slept after each failed probe in the ConnectedObject getter; with
        /// NumberOfRetryForAPS at 10 the getter can wait about 10 x 50 = 500 ms before giving up.
        /// </summary>
        public const int SleepBetweenRetryDS = 50;
        public const int NumberOfRetryForAPS = 10;
        /// <summary>
        /// Attempt counter shared by every caller of the ConnectedObject getter; it is static, not
        /// per call, and the getter sets it back to 0 on every exit path.
        /// </summary>
        private static int numberOfRetries = 0;
        public const bool LogDataOfDAL = false;
        // نام فایل لاگ
        public const string LogFileName = @"C:\DALCallerLog.txt";
        // آیا وقتی برنامه شروع به کار می کند فایل فعلی پاک شود
        public const bool delLogFileOnStart = true;
        private static bool logFileDeletedAfterStart = false;

        private static SharedObject connectedObject = null;
        /// <summary>
        /// Returns the shared proxy after checking that the remote side answers, rebuilding it when
        /// it is null or a probe fails. Callers in this class dereference the result directly, so a
        /// null return surfaces as an exception inside DoAction's try block and becomes an error
        /// result.
        /// </summary>
        private static SharedObject ConnectedObject
        {
            get
            {
                // Each pass counts an attempt, builds a proxy if none exists, then probes it. On
                // the 11th pass the counter exceeds NumberOfRetryForAPS and the loop exits without
                // probing, so the value returned then has not been checked.
                while (true)
                {
                    numberOfRetries++;
                    if (connectedObject == null)
                    {
                        // Passing false means a failure to build the proxy leaves connectedObject
                        // null instead of throwing, so the probe below falls into the catch and
                        // the loop retries.
                        SetConnection(false);
                    }
                    if (numberOfRetries > NumberOfRetryForAPS)
                    {
                        break;
                    }

                    try
                    {
                        if (connectedObject == null)
                        {
                            // The empty exception only serves to reach the catch block, which
                            // sleeps and retries.
                            throw new Exception("");
                        }

                        string dsVersion = "";
                        // Activator.GetObject does not contact the server, so this call is the
                        // first real round trip. A failure here is treated like an empty version
                        // rather than as a dead connection.
                        try
                        {
                            dsVersion = connectedObject.GetDSVersion();
                        }
                        catch
                        {
                            dsVersion = "";
                        }

                        // An empty version alone is not fatal: the connection is accepted when
                        // TestIsTrue("") still returns true. It is rejected only when both checks
                        // fail.
                        if (dsVersion == "" && !connectedObject.TestIsTrue(""))
                        {
                            throw new Exception("DALCallerLn60 APSDCALLER:\nخطا در بررسي اعتبار نسخه سرور DS .ممکن است سرور مذکور هنوز روز رساني نشده\u200Fباشد.");
                        }
                        break;
                    }
                    catch
                    {
                        Thread.Sleep(SleepBetweenRetryDS);
                        // Dropping the proxy forces the next pass to rebuild it through
                        // SetConnection.
                        connectedObject = null;
                        continue;
                    }
                }
                // Resetting here keeps the next caller's count starting from zero.
                numberOfRetries = 0;
                return connectedObject;
            }
        }

        /// <summary>
        /// Builds a fresh proxy from ChannelData.GetConnectionURL. On failure connectedObject is
        /// left null and the exception is rethrown only when throwEx is true.
        /// </summary>
        private static void SetConnection(bool throwEx)
        {
            try
            {
                // Clearing the cached version makes the next GetDsVersion call ask the new
                // connection instead of reusing a value from the old one.
                dsVersion = null;
                string url = ChannelData.GetConnectionURL();
                connectedObject = Activator.GetObject(typeof(SharedObject), url) as SharedObject;
            }
            catch
            {
                connectedObject = null;
                if (throwEx == true)
                    throw;
            }

        }

        /// <summary>
        /// Public entry point for forcing a reconnect. With throwEx true the caller sees why
        /// building the proxy failed; with false the failure is silent and the next ConnectedObject
        /// access retries.
        /// </summary>
        public static void ResetConnection(bool throwEx)
        {
            SetConnection(throwEx);
        }

        #region Execute

        /// <summary>
        /// کارهایی که DataContainer باز پس می دهند
        /// </summary>
        public static ExecutedObject Execute(ExecutableObject data)
        {

            // DoAction does not let exceptions from its try block escape, so result is an
            // ExecutedObject even when the remote call failed.
            ExecutedObject result = DoAction(data) as ExecutedObject;
            // A refused-connection message is replaced by a new exception whose message starts
            // with a local text and keeps the original message after a newline. The original
            // exception object itself is not kept as an inner exception.
            if (result.HasError && result.Ex.Message.Contains("No connection could be made because the target machine actively refused it"))
            {
                result.SetException(new Exception("سرور APS نمي\u200Fتواند به سرور DS متصل شود." + Environment.NewLine + result.Ex.Message));
            }

            return result;
        }

        public static ExecutedObject Execute(short code, string spName, List<SP_Parameter> spParams)
        {
            return Execute(code, spName, spParams, 0);
        }

        public static ExecutedObject Execute(short code, string spName, SP_Parameter spParam)
        {
            return Execute(code, spName, spParam, 0);
        }

        public static ExecutedObject Execute(short code, string spName, SP_Parameter[] spParamArry)
        {
            return Execute(code, spName, spParamArry, 0);
        }

        public static ExecutedObject Execute(short code, string spName, List<SP_Parameter> spParams, int TimeOut)
        {
            // All typed overloads end here with Act set to Execute, so DoAction always takes its
            // compress-and-Execute branch for them. A TimeOut of 0 is what the shorter overloads
            // pass.
            return Execute(new ExecutableObject() { Code = code, SpName = spName, SpParams = spParams, Act = SharedObject.ConnectinAction.Execute, TimeOutSecs = TimeOut });
        }

        public static ExecutedObject Execute(short code, string spName, SP_Parameter spParam, int TimeOut)
        {
            // A single parameter is wrapped in a one-element list because ExecutableObject carries
            // parameters only as a List.
            List<SP_Parameter> lis = new List<SP_Parameter>();
            lis.Add(spParam);

            return Execute(new ExecutableObject() { Code = code, SpName = spName, SpParams = lis, Act = SharedObject.ConnectinAction.Execute, TimeOutSecs = TimeOut });
        }

        public static ExecutedObject Execute(short code, string spName, SP_Parameter[] spParamArry, int TimeOut)
        {
            List<SP_Parameter> lis = new List<SP_Parameter>();
            // The array is copied into a new list; a null array throws here before any remote call
            // is made.
            foreach (SP_Parameter sp in spParamArry)
            {
                lis.Add(sp);
            }
            return Execute(new ExecutableObject() { Code = code, SpName = spName, SpParams = lis, Act = SharedObject.ConnectinAction.Execute, TimeOutSecs = TimeOut });
        }
        #endregion

        #region CodeAct

        /// <summary>
        /// کارهایی که DataContainer باز پس نمی دهند
        /// </summary>
        public static ExecutedObject CodeAct(short code, SharedObject.ConnectinAction act)
        {
            // SpName is empty and SpParams null because action codes carry no procedure. Unless
            // act is Execute, DoAction sends only the code, the action and the connection key.
            return Execute(new ExecutableObject() { Act = act, Code = code, SpName = "", SpParams = null });
        }

        #endregion

        #region DoExecute


        /// <summary>
        /// همانند Execute ولی در صورت بروز خطا خود خطا را به بالا پاس مي دهد
        /// </summary>
        public static DataContainer DoExecute(ExecutableObject data)
        {
            // Same pipeline as Execute, but an error stored in the result is rethrown, so callers
            // get either data or an exception, never an error-marked result.
            ExecutedObject result = Execute(data);
            if (result.HasError)
            {
                throw result.Ex;
            }

            return result.Data;
        }

        public static DataContainer DoExecute(short code, string spName, List<SP_Parameter> spParams)
        {
            return DoExecute(code, spName, spParams, 0);
        }

        public static DataContainer DoExecute(short code, string spName, SP_Parameter spParam)
        {
            return DoExecute(code, spName, spParam, 0);
        }

        /// <summary>
        /// With params, a call giving no parameters sends an empty array, which becomes an empty
        /// parameter list.
        /// </summary>
        public static DataContainer DoExecute(short code, string spName, params SP_Parameter[] spParamArry)
        {
            return DoExecute(code, spName, spParamArry, 0);
        }

        public static DataContainer DoExecute(long id, string SPName, short ObjectTypeId, int UserId)
        {
            return DoExecute(id, SPName, ObjectTypeId, UserId, 0);
        }

        public static DataContainer DoExecute(short code, string spName, List<SP_Parameter> spParams, int TimeOut)
        {
            ExecutedObject result = Execute(code, spName, spParams, TimeOut);
            if (result.HasError)
            {
                throw result.Ex;
            }

            return result.Data;
        }

        public static DataContainer DoExecute(short code, string spName, SP_Parameter spParam, int TimeOut)
        {
            ExecutedObject result = Execute(code, spName, spParam, TimeOut);
            if (result.HasError)
            {
                throw result.Ex;
            }

            return result.Data;
        }

        /// <summary>
        /// همانند فراخوانی دیتابیس 
        /// </summary>
        public static DataContainer DoExecute(short code, string spName, SP_Parameter[] spParamArry, int TimeOut)
        {
            ExecutedObject result = Execute(code, spName, spParamArry, TimeOut);
            if (result.HasError)
            {
                throw result.Ex;
            }

            return result.Data;
        }

        /// <summary>
        /// مانند اجرای دیتابیس
        /// </summary>
        public static DataContainer DoExecute(long id, string SPName, short ObjectTypeId, int UserId, int TimeOut)
        {
            // Uses the same request code 10301 as LoadByID and Delete. The procedure receives
            // @Type as SmallInt, @UserId as Int and @Id as BigInt, in that order.
            return DoExecute(10301, SPName,
                    new SP_Parameter[]{
                    new SP_Parameter(ParamType.SmallInt,"@Type",ParameterDirection.Input,ObjectTypeId),
                    new SP_Parameter(ParamType.Int,"@UserId",ParameterDirection.Input,UserId),
                    new SP_Parameter(ParamType.BigInt,"@Id",ParameterDirection.Input,id)},
                    TimeOut);
        }

        /// <summary>
        /// کارهایی که DataContainer باز پس نمی دهند
        /// </summary>
        public static short DoCodeAct(short code, SharedObject.ConnectinAction act)
        {
            // Unlike DoExecute this returns the Code field of the reply, not a DataContainer.
            ExecutedObject result = CodeAct(code, act);
            if (result.HasError)
            {
                throw result.Ex;
            }

            return result.Code;
        }

        #endregion

        #region Other Message

        public static DataContainer LoadByID(int id, string SPName)
        {
            // The int overload sends @Id as Int; the long overload further down sends it as
            // BigInt, so the overload chosen decides the SQL type.
            return DoExecute(10301, SPName, new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id));
        }

        public static DataContainer Delete(long id, string SPName, int UserId)
        {
            // This variant sends only @UserId and @Id (BigInt), with no @Type parameter.
            return DoExecute(10301, SPName,
                    new SP_Parameter[]{
                    new SP_Parameter(ParamType.Int,"@UserId",ParameterDirection.Input,UserId),
                    new SP_Parameter(ParamType.BigInt,"@Id",ParameterDirection.Input,id)}
                    );
        }

        public static DataContainer Delete(int id, string SPName, int UserId, short ObjectTypeId)
        {
            // Same three parameters as the long-id DoExecute, except that @Id goes out as Int
            // rather than BigInt.
            return DoExecute(10301, SPName,
                    new SP_Parameter[]{
                    new SP_Parameter(ParamType.SmallInt,"@Type",ParameterDirection.Input,ObjectTypeId),
                    new SP_Parameter(ParamType.Int,"@UserId",ParameterDirection.Input,UserId),
                    new SP_Parameter(ParamType.Int,"@Id",ParameterDirection.Input,id)}
                    );
        }

        /// <summary>
        /// مانند اجرای دیتابیس
        /// </summary>
        public static DataContainer Delete(long id, string SPName, short ObjectTypeId, int UserId)
        {
            // Forwards to the long-id DoExecute, so @Type, @UserId and a BigInt @Id are sent.
            return DoExecute(id, SPName, ObjectTypeId, UserId);
        }

        public static DataContainer LoadByID(long id, string SPName)
        {
            return DoExecute(10301, SPName, new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, id));
        }

        /// <summary>
        /// Checks a server given by name, port and password, independent of the shared proxy. It
        /// returns true only when TestData returns 1, throws when it returns -100, and returns
        /// false for any other value.
        /// </summary>
        public static bool TestDALConnectionForAPS(int port, string serverName, string pass)
        {
            bool result = false;

            IChannel channel = ChannelData.GetChannel();

            bool chanelRegistred = false;
            // Channels are matched by name so an already registered channel is reused. Registering
            // a second channel with the same name would throw.
            foreach (IChannel chdOld in ChannelServices.RegisteredChannels)
            {
                if (chdOld.ChannelName == channel.ChannelName)
                {
                    chanelRegistred = true;
                    break;
                }
            }
            if (chanelRegistred == false)
            {
                ChannelServices.RegisterChannel(channel, false);
            }
            // The URL is built for the fixed service name "RATES_DAL_M_Service" on the given
            // server and port.
            string url = ChannelData.GetConnectionURL(
                    channel,
                    serverName,
                    port,
                    "RATES_DAL_M_Service");

            try
            {
                // A well-known client type can be registered only once per AppDomain, so it is
                // registered only when no registration exists yet.
                if (RemotingConfiguration.IsWellKnownClientType(typeof(SharedObject)) == null)
                {
                    RemotingConfiguration.RegisterWellKnownClientType(typeof(SharedObject), url);
                }
                // Each test builds its own proxy for the given URL and leaves connectedObject
                // untouched.
                SharedObject dataServer = (SharedObject)Activator.GetObject(typeof(SharedObject), url);

                string dsVersion = "";
                try
                {
                    dsVersion = dataServer.GetDSVersion();
                }
                catch
                {
                    dsVersion = "";
                }

                int tesSt;
                // An empty version, whether returned or caused by a failed call, selects the
                // TestData overload without a password. Otherwise the password is passed so the
                // server can reject it.
                if (dsVersion == "") // old version
                {
                    tesSt = dataServer.TestData();
                }
                else
                {
                    tesSt = dataServer.TestData(pass);
                }

                if (tesSt == 1)
                {
                    result = true;
                }
                // A -100 reply is turned into an exception instead of a false return, so callers
                // can tell a rejected password from a server that is not ready.
                if (tesSt == -100)
                {
                    throw new Exception("رمز عبور جهت اتصال به سرور صحيح نيست");
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // The channel is removed only when this method registered it, so a channel that
                // already existed stays registered for other code.
                if (chanelRegistred == false)
                {
                    ChannelServices.UnregisterChannel(channel);
                }
            }


            return result;

        }

        /// <summary>
        /// Sends master and detail rows as one request with code 10302, with the remote side told
        /// which row parameter should receive the master id. It returns one DataContainer per
        /// result in DataList and throws the stored error on failure.
        /// </summary>
        public static List<DataContainer> MasterDetailSave(string MasterSPName, string RowsSPName, SP_Parameter[] MasterSpParamArry, List<SP_Parameter[]> RowsSpParamArry, string RowsParamNameForMasterId)
        {
            ExecutedObject result = Execute(new ExecutableObject()
            {
                Act = SharedObject.ConnectinAction.Execute,
                Mdso = new MasterDetailSaveOject(MasterSPName, RowsSPName, MasterSpParamArry, RowsSpParamArry, RowsParamNameForMasterId),
                Code = 10302
            });
            if (result.HasError)
            {
                throw result.Ex;
            }
            return result.DataList;
        }

        /// <summary>
        /// اجرای تعدادی از کالبک ها در یک تراکنش
        /// </summary>
        /// <param name="Lao">تعریف متدهای اجرا</param>
        public static List<DataContainer> ListAction(List<ListActicnOject> Lao)
        {
            // All entries go out in one request with code 10302, so they run together on the
            // remote side rather than one round trip each.
            ExecutedObject result =
                    Execute(new ExecutableObject()
                    {
                        Act = SharedObject.ConnectinAction.Execute,
                        Lao = Lao,
                        Code = 10302
                    });

            if (result.HasError)
            {
                throw result.Ex;
            }

            return result.DataList;
        }

        /// <summary>
        /// </summary>
        /// <param name="SPNames">تعدادی رویه ذخیره شده دیتابیس</param>
        /// <param name="SpParams">تعدادی کالبک</param>    
        public static List<DataContainer> ListAction(List<string> SPNames, List<SP_Parameter[]> SpParams)
        {
            List<ListActicnOject> Lao = new List<ListActicnOject>();
            // The loop is driven by SpParams.Count: SPNames must have at least as many entries or
            // indexing throws, and extra names are ignored. An empty SpParams sends an empty
            // action list.
            for (int i = 0; i < SpParams.Count; i++)
            {
                Lao.Add(new ListActicnOject(SPNames[i], SpParams[i]));
            }
            return ListAction(Lao);
        }

        /// <summary>
        /// </summary>
        /// <param name="SPNameForAll">فقط یک رویه ذخیره شده دیتابیس که با تعدادی کالبک فراخوانی می شود</param>
        /// <param name="SpParams">تعدادی کالبک</param>  
        public static List<DataContainer> ListAction(string SPNameForAll, List<SP_Parameter[]> SpParams)
        {
            List<ListActicnOject> Lao = new List<ListActicnOject>();
            // Every parameter set is paired with the same procedure name; for example three
            // parameter arrays yield three actions all calling SPNameForAll.
            for (int i = 0; i < SpParams.Count; i++)
            {
                Lao.Add(new ListActicnOject(SPNameForAll, SpParams[i]));
            }
            return ListAction(Lao);
        }

        #endregion

        private static void Tempfilelog(object _TreadData)
        {
        }

        /// <summary>
        /// این متد برای ارتباط با دیتا اکسس استفاده می شود
        /// </summary>        
        private static object DoAction(ExecutableObject eobj)
        {
            // result stays null until the reply is decompressed, which lets the catch block tell
            // whether a server-built result exists to carry the exception.
            ExecutedObject result = null;
            try
            {
                if (eobj == null)
                {
                    throw new Exception("APS_DSCaller 84336: eo is NULL");
                }

                // The connection key is read from ChannelData.LastInstance on every call, so a
                // changed password takes effect without rebuilding the request object.
                eobj.CnAlKey = ChannelData.LastInstance.DSConnectionPass;
                byte[] requestData = null;
                if (eobj.Act == SharedObject.ConnectinAction.Execute)
                {
                    // Only the Execute action sends the whole request object, compressed; the size
                    // is added to SendRequestToDS before the remote call and to SendToDalData only
                    // after it returns.
                    byte[] compObj = ExecutableObject.GetCopressedData(eobj);
                    double szSend = compObj.Length;
                    SendRequestToDS = szSend;
                    requestData = ConnectedObject.Execute(compObj, eobj.CnAlKey);
                    SendToDalData = szSend;
                }
                else
                {
                    // Every other action first needs a non-empty DS version; a failed version
                    // lookup is not cached, so the next call asks again.
                    if (GetDsVersion() == "")
                    {
                        throw new Exception("APSDCALLER:\nخطا در بررسي اعتبار نسخه سرور DS .ممکن است سرور مذکور هنوز روز رساني نشده\u200Fباشد.");
                    }
                    requestData = ConnectedObject.CodeAction(eobj.Code, eobj.Act, ChannelData.LastInstance.DSConnectionPass);
                    // Action codes are counted as a fixed 48 plus the key length. The key is
                    // assumed to be non-null here, and a null key would throw inside the try
                    // block.
                    SendToDalData = 48 + ChannelData.LastInstance.DSConnectionPass.Length;
                }

                if (requestData == null)
                {
                    throw new Exception("APS_DSCaller 84786: result is NULL");
                }

                // Received bytes are counted before decompressing, so even a reply that fails to
                // decode is included in ReturnedToAPSData.
                ReturnedToAPSData = requestData.Length;
                result = ExecutedObject.GetFromCompressedObject(requestData);
                if (result == null)
                {
                    throw new Exception("APS_DSCaller 86776: result is NULL");
                }

                // A server-side error is rethrown so that the catch block below sets the exception
                // on the same result object.
                if (result.HasError)
                {
                    throw result.Ex;
                }
            }
            catch (Exception ex)
            {
                // When the failure happened before a reply was decoded, a fresh ExecutedObject
                // carries the exception; otherwise the server's result object is reused.
                if (result == null)
                {
                    result = new ExecutedObject();
                }
                result.SetException(ex);
            }
            return result;
        }



        #region APS stuff

        /// <summary>
        /// Cached server version: null means not fetched yet, and SetConnection sets it back to
        /// null. An empty string returned by the server is cached as is.
        /// </summary>
        private static string dsVersion = null;
        /// <summary>
        /// -100 marks the patch version as not fetched yet; SetConnection does not reset it, so it
        /// survives reconnections.
        /// </summary>
        private static int dsPatchVersion = -100;
        /// <summary>
        /// A failed lookup returns "" without caching, so callers such as DoAction and ExecFile
        /// treat it as an unusable server and later calls retry.
        /// </summary>
        public static string GetDsVersion()
        {
            if (dsVersion == null)
            {
                try
                {
                    dsVersion = ConnectedObject.GetDSVersion();
                }
                catch
                {
                    return "";
                }
            }
            return dsVersion;
        }

        public static int GetDsPatchVersion()
        {
            // A failed lookup returns -1 without caching, keeping -100 so the next call asks the
            // server again.
            if (dsPatchVersion == -100)
            {
                try
                {
                    dsPatchVersion = ConnectedObject.GetSharedObjectPatchVersion();
                }
                catch
                {
                    return -1;
                }
            }
            return dsPatchVersion;
        }

        /// <summary>
        /// Running total of bytes sent as Execute requests. The setter adds to the total instead of
        /// replacing it.
        /// </summary>
        public static double _SendRequestToDS = 0;
        public static double SendRequestToDS
        {
            get
            {
                return _SendRequestToDS;
            }
            // Assigning adds value to the total; for example 0, then 1200, then 800 gives 2000.
            // When adding would come within value + 100 of Double.MaxValue, the total restarts at
            // value.
            private set
            {
                if (_SendRequestToDS > Double.MaxValue - (value + 100))
                {
                    _SendRequestToDS = value;
                    return;
                }
                _SendRequestToDS = _SendRequestToDS + value;
            }
        }

        /// <summary>
        /// اطلاعاتی که برای نرم افزار واسط ارسال می شود
        /// </summary>
        public static double _SendToDalData = 0;
        public static double SendToDalData  //اطلاعاتی که برای نرم افزار واسط ارسال می شود
        {
            get
            {
                return _SendToDalData;
            }
            // Same add-or-restart rule as SendRequestToDS; for action codes the added value is 48
            // plus the key length, not the payload size.
            private set
            {
                if (_SendToDalData > Double.MaxValue - (value + 100))
                {
                    _SendToDalData = value;
                    return;
                }
                _SendToDalData = _SendToDalData + value;
            }
        }

        /// <summary>
        /// اطلاعاتی که برای دریافت کننده ارسال می شود
        /// </summary>
        public static double _ReturnedToAPSData = 0;
        public static double ReturnedToAPSData  //اطلاعاتی که برای دریافت کننده ارسال می شود
        {
            get
            {
                return _ReturnedToAPSData;
            }
            // Same add-or-restart rule, fed with the length of each compressed reply before it is
            // decoded.
            private set
            {
                if (_ReturnedToAPSData > Double.MaxValue - (value + 100))
                {
                    _ReturnedToAPSData = value;
                    return;
                }
                _ReturnedToAPSData = _ReturnedToAPSData + value;
            }
        }

        /// <summary>
        /// این متد برای ارتباط با دیتا اکسس استفاده می شود
        /// </summary>        
        private static object DoAction(ExecutableObject eobj, SharedObject co)
        {
            ExecutedObject result = null;
            try
            {
                if (eobj == null)
                {
                    throw new Exception("APS_DSCaller 843361: eo is NULL");
                }

                eobj.CnAlKey = ChannelData.LastInstance.DSConnectionPass;
                byte[] requestData = null;
                if (eobj.Act == SharedObject.ConnectinAction.Execute)
                {
                    byte[] compObj = ExecutableObject.GetCopressedData(eobj);
                    double szSend = compObj.Length;
                    SendRequestToDS = szSend;
                    // The caller's proxy is used as given; a null co throws here and is folded
                    // into the returned result.
                    requestData = co.Execute(compObj, eobj.CnAlKey);
                    SendToDalData = szSend;
                }
                else
                {
                    if (GetDsVersion() == "")
                    {
                        throw new Exception("APSDCALLER1:\nخطا در بررسي اعتبار نسخه سرور DS .ممکن است سرور مذکور هنوز روز رساني نشده\u200Fباشد.");
                    }

                    requestData = co.CodeAction(eobj.Code, eobj.Act, ChannelData.LastInstance.DSConnectionPass);
                    SendToDalData = 48 + ChannelData.LastInstance.DSConnectionPass.Length;
                }

                if (requestData == null)
                {
                    throw new Exception("APS_DSCaller 847861: result is NULL");
                }

                ReturnedToAPSData = requestData.Length;
                result = ExecutedObject.GetFromCompressedObject(requestData);

                if (result == null)
                {
                    throw new Exception("APS_DSCaller 867761: result is NULL");
                }

                if (result.HasError)
                {
                    throw result.Ex;
                }
            }
            catch (Exception ex)
            {
                if (result == null)
                {
                    result = new ExecutedObject();
                }
                result.SetException(ex);
            }
            return result;
        }

        /// <summary>
        /// کارهایی که DataContainer باز پس می دهند
        /// </summary>
        private static ExecutedObject Execute(ExecutableObject data, SharedObject co)
        {
            ExecutedObject result = DoAction(data, co) as ExecutedObject;
            if (result.HasError && result.Ex.Message.Contains("No connection could be made because the target machine actively refused it"))
            {
                result.SetException(new Exception("سرور APS نمي\u200Fتواند به سرور DS متصل شود." + Environment.NewLine + result.Ex.Message));
            }
            return result;
        }
        private static ExecutedObject Execute(short code, string spName, List<SP_Parameter> spParams, int TimeOut, SharedObject co)
        {
            // These private overloads mirror the public ones but carry co through to DoAction; a
            // null spParamArry throws in the loop before any call.
            return Execute(new ExecutableObject() { Code = code, SpName = spName, SpParams = spParams, Act = SharedObject.ConnectinAction.Execute, TimeOutSecs = TimeOut }, co);
        }
        private static ExecutedObject Execute(short code, string spName, SP_Parameter spParam, int TimeOut, SharedObject co)
        {
            List<SP_Parameter> lis = new List<SP_Parameter>();
            lis.Add(spParam);

            return Execute(new ExecutableObject() { Code = code, SpName = spName, SpParams = lis, Act = SharedObject.ConnectinAction.Execute, TimeOutSecs = TimeOut }, co);
        }
        private static ExecutedObject Execute(short code, string spName, SP_Parameter[] spParamArry, int TimeOut, SharedObject co)
        {
            List<SP_Parameter> lis = new List<SP_Parameter>();
            foreach (SP_Parameter sp in spParamArry)
            {
                lis.Add(sp);
            }
            return Execute(new ExecutableObject() { Code = code, SpName = spName, SpParams = lis, Act = SharedObject.ConnectinAction.Execute, TimeOutSecs = TimeOut }, co);
        }

        /// <summary>
        /// همانند Execute ولی در صورت بروز خطا خود خطا را به بالا پاس مي دهد
        /// </summary>
        public static DataContainer DoExecute(short code, string spName, List<SP_Parameter> spParams, int TimeOut, SharedObject co)
        {
            ExecutedObject result = Execute(code, spName, spParams, TimeOut, co);
            if (result.HasError)
            {
                throw result.Ex;
            }

            return result.Data;
        }
        /// <summary>
        /// همانند Execute ولی در صورت بروز خطا خود خطا را به بالا پاس مي دهد
        /// </summary>
        public static DataContainer DoExecute(short code, string spName, SP_Parameter spParam, int TimeOut, SharedObject co)
        {
            ExecutedObject result = Execute(code, spName, spParam, TimeOut, co);
            if (result.HasError)
            {
                throw result.Ex;
            }

            return result.Data;
        }


        /// <summary>
        /// همانند Execute ولی در صورت بروز خطا خود خطا را به بالا پاس مي دهد
        /// </summary>
        public static DataContainer DoExecute(short code, string spName, SP_Parameter[] spParamArry, int connectionTimeout, SharedObject remotSharedObj)
        {
            // connectionTimeout is stored as TimeOutSecs, exactly like TimeOut in the sibling
            // overloads.
            ExecutedObject result = Execute(code, spName, spParamArry, connectionTimeout, remotSharedObj);
            if (result.HasError)
            {
                throw result.Ex;
            }

            return result.Data;
        }

        /// <summary>
        /// Sends compressed file bytes to the server, choosing the remote method by cached DS
        /// version. Exceptions are returned inside the ExecutedObject rather than thrown, and only
        /// received bytes are added to the counters.
        /// </summary>
        public static ExecutedObject ExecFile(byte[] CompExecutableFileData, string Filename, string extraFolder, bool EXECAfter)
        {
            ExecutedObject result = null;
            try
            {
                if (CompExecutableFileData == null)
                {
                    throw new Exception("APS_DSCaller 84811: F is NULL");
                }
                byte[] requestData = null;
                string dsVersion = GetDsVersion();

                if (dsVersion == "" || dsVersion == "2.0.5.6")
                {
                    throw new Exception("APS_DSCaller 84816: DS Version = 0");
                }

                if (dsVersion == "2.0.6.0")
                {
                    if (EXECAfter)
                    {
                        requestData = ConnectedObject.ExecFile(CompExecutableFileData, Filename, ChannelData.LastInstance.DSConnectionPass);
                    }
                    else
                    {
                        throw new Exception("APS_DSCaller 84823: DS Version = 2.0.6.0");
                    }
                }
                else
                {
                    requestData = ConnectedObject.CopyFile(CompExecutableFileData, Filename, extraFolder, ChannelData.LastInstance.DSConnectionPass, EXECAfter);
                }

                if (requestData == null)
                {
                    throw new Exception("APS_DSCaller 84831: result is NULL");
                }

                // As in DoAction, the reply is counted before it is decoded and a server-side
                // error is rethrown so the catch stores it on the same result.
                ReturnedToAPSData = requestData.Length;
                result = ExecutedObject.GetFromCompressedObject(requestData);
                if (result == null)
                {
                    throw new Exception("APS_DSCaller 86837: result is NULL");
                }

                if (result.HasError)
                {
                    throw result.Ex;
                }
            }
            catch (Exception ex)
            {
                // A failure before a reply was decoded gets a new ExecutedObject to carry the
                // exception.
                if (result == null)
                {
                    result = new ExecutedObject();
                }

                result.SetException(ex);
            }
            return result;
        }

        #endregion
    }
}

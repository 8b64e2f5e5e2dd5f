/*
 * Sends method calls to a remote service object over .NET Remoting and manages the update of that
 * service. Execute packs a call into a ThreadsDataMover and runs it through RunThread.
 * DoActionForOtherThread gets the connected object, invokes it, and returns any failure as an
 * APSException value, which Execute unwraps and throws again. TestAPSConnectionForClient registers
 * a client channel for the duration of the probe and calls testerMetode remotely.
 * UpdateAPSIfNeedTo compares versions, sets the shared update flag and calls DownLoadAndUpdate
 * under UpdaterLocker. DownLoadAndUpdate fetches files through stored procedures, writes them to
 * disk and starts a replacer executable.
 */
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.BL.Helper.Interfaces;
using RATES.BL.Helper.Properties;
using RATES.DAL.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace RATES.BL.Helper
{
    /// <summary>
    /// A static class whose only mutable state is the update flag, the update version string and
    /// the lock that serializes downloads.
    /// </summary>
    [DebuggerNonUserCode]
    public static class APSHelper
    {
        #region Properties

        public const bool     LogDataOfAPS = false;

        public const string   LogFileName = "C:\\APSHelperLog.txt";

        public const bool     delLogFileOnStart = true;

        public const string   APSUpdaterFileName = "APSUpdater.exe";

        /// <summary>
        /// Passed as the first argument of every DALCaller.DoExecute call the updater makes.
        /// </summary>
        private const short   RT_UTILITY = 10301;

        /// <summary>
        /// Makes sure only one download, copy and launch sequence runs at a time in this process.
        /// </summary>
        private static readonly object UpdaterLocker = new object();

        #region UpdateServer

        /// <summary>
        /// اين متريال نشان ميدهند زيا به روز رساني سرور آغاز شده است يا خير؟!
        /// </summary>
        private static volatile object _UpdateModeChecker = null;
        /// <summary>
        /// Holds the version given to the last UpdateAPSIfNeedTo call that started an update; it is
        /// not cleared when that update fails.
        /// </summary>
        private static string _UpdateResultVertion = "";

        #endregion

        #endregion

        #region   Classes

        /// <summary>
        /// Carries either a cached-list request or a method call, plus client info captured when it
        /// is built. DoActionForOtherThread forwards only the Execute fields (TY, Obj, MethodName,
        /// ParamsOfMethod).
        /// </summary>
        [Serializable]
        public class ThreadsDataMover : TreadsDataMoverBase
        {
           public enum DataType
           {
               GetCashableData = 0,
               Execute         = 1
           }

           internal DataType                TypOfData { get; private set; }
           internal ICashableList           InstanceOfCashableList { get; private set; }
           internal string                  ConverterMethodName { get; private set; }
           internal string                  SpName { get; private set; }
           internal bool                    ByRefresh { get; private set; }

           internal Type                    TY { get; set; }
           internal object                  Obj { get; private set; }
           internal string                  MethodName { get; private set; }
           internal object[]                ParamsOfMethod { get; private set; }

           internal ClientInformation       ClientInfo { get; private set; }

           internal ThreadsDataMover(ICashableList instanceOfCashableList, string converterMethodName, string spName, bool byRefresh)
           {
              TypOfData              = DataType.GetCashableData;
              InstanceOfCashableList = instanceOfCashableList;
              ConverterMethodName    = converterMethodName;
              SpName                 = spName;
              ByRefresh              = byRefresh;
              // Client info is read when the mover is created, before RunThread, so it reflects
              // the caller at construction time.
              ClientInfo = ClientInformation.GetClientInformationByCurrentClientValue();
           }
           internal ThreadsDataMover(Type T, object obj, string methodName, object[] paramsOfMethod)
           {
              TypOfData     = DataType.Execute;
              TY            = T;
              Obj           = obj;
              MethodName    = methodName;
              ParamsOfMethod= paramsOfMethod;
              ClientInfo = ClientInformation.GetClientInformationByCurrentClientValue();
           }
           /// <summary>
           /// Passes an exception and an index to the base class together with the given client
           /// info; TypOfData keeps its default value, GetCashableData.
           /// </summary>
           internal ThreadsDataMover(Exception ex, int index, ClientInformation cinfo)
               : base(ex,index)
           {
              ClientInfo = cinfo;
           }
           /// <summary>
           /// Never throws. A connection failure, a null connection or a failed remote call each
           /// come back as an APSException result, and Execute converts that back into a thrown
           /// exception.
           /// </summary>
           public override object DoActionForOtherThread()
           {
               AP_SharedObject connectedObject = null;
               try
               {
                   connectedObject = APSCaller.ConnectedObject();
               }
               catch (Exception ex)
               {
                   return new APSException(ex);
               }
               // A null connection with no exception is reported as an APSException that has a
               // fixed coded message.
               if (connectedObject == null)
               {
                   return new APSException("APS_TDM_DO 103498:\n" +
                                           "ارتباط با سرور اي پي اس برقرار نمي\u200Fشود");
               }
               try
               {
                   // The remote side receives the type, the target (null for static calls), the
                   // method name, the arguments and the captured client info.
                   return connectedObject.Execute(TY, Obj, MethodName, ParamsOfMethod, ClientInfo);
               }
               catch (Exception ex)
               {
                   return new APSException(ex);
               }
           }
        }

        /// <summary>
        /// A serializable wrapper that lets an exception travel as an ordinary result value instead
        /// of being thrown across the handoff.
        /// </summary>
        [Serializable]
        public class APSException
        {
           private Exception    ex;
           public APSException(Exception ex)
           {
              this.ex = ex;
           }
           public APSException(string ex)
           {
              this.ex = new Exception(ex);
           }
           /// <summary>
           /// If the wrapper was built with a null exception, this creates one with an empty
           /// message on first access, so code that throws Ex never throws null.
           /// </summary>
           public Exception Ex { get { if (ex == null) ex = new Exception(string.Empty); return ex; } }
        }

        #endregion

        /// <summary>
        /// اجرايي يک متد - که به وسيله سرويس ويندوزي انجام مي شود
        /// </summary>
        /// <param name="T"></param>
        /// <param name="obj"></param>
        /// <param name="methodName"></param>
        /// <param name="paramsOfMethod"></param>
        /// <returns></returns>
        public static object Execute(Type T, object obj, string methodName, params object[] paramsOfMethod)
        {
            // The outcome is checked in this order: a null mover, an exception set on the base
            // class, a wrapped APSException, a raw Exception, and finally the plain result value.
            ThreadsDataMover threadsDataMover = new ThreadsDataMover(T, obj, methodName, paramsOfMethod);
            TreadsDataMoverBase td = threadsDataMover.RunThread();
            // A null mover from RunThread gives a null result rather than an error.
            if (td == null)
                return null;
            if (td.Ex != null)
                throw td.Ex;

            // Connection and remote failures arrive as APSException results; unwrapping them here
            // gives the caller normal exception flow.
            if (td.Result is APSException)
                throw (td.Result as APSException).Ex;
            else if (td.Result is Exception)
                throw (td.Result as Exception);
            else
                return td.Result;
        }


        /// <summary>
        /// T only supplies the type; obj is passed as the instance the method runs on.
        /// </summary>
        public static object Execute<T>(T obj, string methodName, object[] paramsOfMethod)
        {
            return Execute(typeof(T), obj, methodName, paramsOfMethod);
        }

        /// <summary>
        /// The target instance is null, so only static-style calls on T make sense here.
        /// </summary>
        public static object Execute<T>(string methodName, params object[] paramsOfMethod)
        {
            return Execute(typeof(T), null, methodName, paramsOfMethod);
        }

        /// <summary>
        /// T is both the type whose method is called and the expected return type. Null becomes
        /// default(T), for example 0 for int, and any other type fails the cast with
        /// InvalidCastException.
        /// </summary>
        public static T ExecuteGetObject<T>(string methodName, params object[] paramsOfMethod)
        {
            object rs = Execute(typeof(T), null, methodName, paramsOfMethod);
            if (rs == null)
                return default(T);
            return (T) rs;
        }


        #region TestConnection

        /// <summary>
        ///   تست اين که سرور وجود دارد و يا ټکه ارتباط با آن برقرار است
        /// </summary>
        /// <param name="port"></param>
        /// <param name="serverName"></param>
        /// <returns></returns>
        public static bool TestAPSConnectionForClient(int port,string serverName)
        {
            bool ret = false;
            try
            {
                // GetChannel returns a cached TcpChannel with no port entry, and it is used here
                // as the client channel.
                IChannel sinkProvider = AP_ChannelData.GetChannel();
                bool toUnReg = false;
                // toUnReg becomes true when a channel with the same name is already registered. In
                // that case this method neither registers nor unregisters it.
                foreach (IChannel item in ChannelServices.RegisteredChannels)
                {
                    if (item.ChannelName == sinkProvider.ChannelName)
                    {
                        toUnReg = true;
                        break;
                    }
                }
                if (!toUnReg)
                    ChannelServices.RegisterChannel(sinkProvider, false);
                string connectionURL = AP_ChannelData.GetConnectionURL(sinkProvider, serverName, port, AP_ChannelData.APServiceName);
                try
                {
                    // The well-known client type is registered only once per process.
                    // Activator.GetObject below still uses the URL built for this call's server
                    // and port.
                    if (RemotingConfiguration.IsWellKnownClientType(typeof(AP_SharedObject)) == null)
                        RemotingConfiguration.RegisterWellKnownClientType(typeof(AP_SharedObject), connectionURL);
                    AP_SharedObject sharedObject = (AP_SharedObject)Activator.GetObject(typeof(AP_SharedObject), connectionURL);
                    // Calls testerMetode on the server through the same remote Execute path. Only
                    // a result of exactly 1 counts as connected, and transport errors go to the
                    // caller.
                    int? rs = sharedObject.Execute(typeof(APSHelper), null, "testerMetode", new object[] { }, new ClientInformation()) as int?;
                    if (rs == 1)
                    {
                        ret = true;
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Unregisters only a channel that this call registered itself, so channels
                    // registered earlier stay in place.
                    if (!toUnReg)
                        ChannelServices.UnregisterChannel(sinkProvider);
                }
            }
            catch
            {
                throw;
            }
            return ret;
        }

        #endregion
        /// <summary>
        /// The target of the remote probe in TestAPSConnectionForClient; the probe checks for its
        /// fixed return value of 1.
        /// </summary>
        public static int testerMetode()
        {
            return 1;
        }
    
        #region Updater

        /// <summary>
        /// True once UpdateAPSIfNeedTo has started an update. It becomes false again only if
        /// DownLoadAndUpdate returns false or throws, so it stays true after a successful launch.
        /// </summary>
        public static bool UpdateMode
        {
            get
            {
                return _UpdateModeChecker != null;
            }
        }
        public static string UpdateResultVertion
        {
            get
            {
                return _UpdateResultVertion;
            }
        }
        /// <summary>
        /// Acts only when BELDEVAN.ExecutedIsServer is true. It returns unchanged when both version
        /// and patch match the server's, and throws if an update is already marked. Example: loaded
        /// "1.2.3" with patch 4 against server "1.2.3" with patch 5 starts an update.
        /// </summary>
        public static void UpdateAPSIfNeedTo(string loadedVersion, Byte patchVer)
        {
            if (!BELDEVAN.ExecutedIsServer) return;
            if (loadedVersion == BELDEVAN.APSServerExeFileVersion && patchVer == BELDEVAN.APSServerExeFilePATCHVersion)
            {
                return;
            }
            if (UpdateMode)
            {
                throw new Exception("سرور APS در حال به روز رساني است" + Environment.NewLine + Environment.NewLine + "Divide by zero error");
            }
            // The flag is set before the download so that later callers see UpdateMode and get the
            // exception above.
            _UpdateModeChecker = new object();
            _UpdateResultVertion = loadedVersion;
            try
            {
                if (!DownLoadAndUpdate())
                    _UpdateModeChecker = null;
            }
            catch
            {
                _UpdateModeChecker = null;
                throw;
            }
        }
        public static bool UpdateStartetd
        {
            get
            {
                return UpdateMode;
            }
        }
        #region DownLoadAndUpdate

        /// <summary>
        /// Returns false if the version query fails, the file list fails five times by exception,
        /// one id repeats too often, or the replacer cannot be rewritten; returns true once the
        /// replacer has started. Files already present in the newest-version folder are not fetched
        /// again.
        /// </summary>
        private static bool DownLoadAndUpdate()
        {
            lock (UpdaterLocker)
            {
                #region Values And Parameters
                // Used as the maximum number of attempts at the version query, not as a delay.
                int SleepBetweenCallDB = 150;

                string version = BELDEVAN.APSServerExeFileVersion.Replace(".", "");
                Byte PatchVer = BELDEVAN.APSServerExeFilePATCHVersion;
                // Example: server version "1.2.3" with patch 7 gives version "123" and
                // replacedVersion "123.07".
                string replacedVersion = version + "." + PatchVer.ToString().PadLeft(2, '0');
                string SysName = Environment.MachineName;
                string SysData = Environment.OSVersion.ToString();

                string MaxVer = "";
                string MaxPATCHVer = "";
                string exeRunPath = Application.AppRunPath;
                string FolderSaveExtractedFiles = "";
                string ToUpdatePath = "";

                #endregion

                #region Fill Version

                bool RetryOnOldID = true;
                while (RetryOnOldID)
                {
                    DataContainer ds = null;
                    int callCount = 0;
                    // Calls the stored procedure again while it returns null, up to 150 times,
                    // with no pause between calls.
                    while (ds == null && callCount < SleepBetweenCallDB)
                    {
                        callCount++;
                        List<SP_Parameter> p = new List<SP_Parameter>();
                        p.Add(new SP_Parameter("@Data", ParamType.NVarChar, ""));
                        p.Add(new SP_Parameter("@CrVersion", ParamType.VarChar, replacedVersion));
                        p.Add(new SP_Parameter("@SYSName", ParamType.VarChar, SysName));
                        p.Add(new SP_Parameter("@SysData", ParamType.NVarChar, SysData));
                        ds = DALCaller.DoExecute(RT_UTILITY, "USP_PUB_LOAD_MAXVEROfUpdateFiles", p);
                    }
                    // در صورت عدم اجرای اس پي با مشکل مواجه ميشود
                    if (ds == null || ds.Data.Count == 0)
                    {
                        return false;
                    }
                    List<DataContainer.DataRow> ALLRows = ds.AllRows();
                    MaxVer = ALLRows[0]["MAXVER"] == null ? "" : ALLRows[0]["MAXVER"].Value.ToString();
                    MaxPATCHVer = ALLRows[0]["PATCHVER"] == null ? "" : ALLRows[0]["PATCHVER"].Value.ToString();
                    // Example: exeRunPath "R\" with MAXVER "130" and PATCHVER "2" gives
                    // "R\Downloaded_130_2\". The concatenation assumes exeRunPath ends with a
                    // directory separator.
                    FolderSaveExtractedFiles = exeRunPath + "Downloaded" + "_" + MaxVer + "_" + MaxPATCHVer+"\\";
                    // ToUpdatePath is keyed by the current server version. Its files are deleted
                    // on every pass, so only this run's copies end up there; subfolders are kept.
                    ToUpdatePath = exeRunPath + "Downloaded" + "_" + version + "\\";
                    if (!Directory.Exists(FolderSaveExtractedFiles))
                    {
                        Directory.CreateDirectory(FolderSaveExtractedFiles);
                    }
                    if (Directory.Exists(ToUpdatePath))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(ToUpdatePath);
                        FileInfo[] FileList = dirInfo.GetFiles();
                        foreach (FileInfo fileInfo in FileList)
                        {
                            File.Delete(fileInfo.FullName);
                        }
                    }
                    else
                    {
                        Directory.CreateDirectory(ToUpdatePath);
                    }

                #endregion

                    #region Fill IDSs

                    List<int> IDS = new List<int>();
                    List<string> FNS = new List<string>();
                    {
                        // Upper-cased names of files already downloaded to the newest-version
                        // folder are collected here so those files are not requested again.
                        DirectoryInfo di = new DirectoryInfo(FolderSaveExtractedFiles);
                        FileInfo[] fi = di.GetFiles();

                        for (int i = 0; i < fi.Length; i++)
                        {
                            FNS.Add(fi[i].Name.ToUpper());
                        }
                    }
                    int retried = 0;
                    // Makes up to five attempts to read the file list. A null or empty result
                    // tries again, a successful read sets retried to 5 to leave the loop, and an
                    // exception on the fifth attempt returns false. If all five attempts come back
                    // empty, IDS stays empty and nothing is downloaded.
                    while (retried < 5)
                    {
                        retried++;
                        try
                        {
                            List<SP_Parameter> p = new List<SP_Parameter>();
                            p.Add(new SP_Parameter("@ForVersion", ParamType.Int, version));
                            p.Add(new SP_Parameter("@PatchVer", ParamType.TinyInt, PatchVer));
                            p.Add(new SP_Parameter("@CrVersion", ParamType.VarChar, replacedVersion));
                            p.Add(new SP_Parameter("@SYSName", ParamType.VarChar, SysName));
                            p.Add(new SP_Parameter("@SysData", ParamType.NVarChar, SysData));
                            DataContainer ids = DALCaller.DoExecute(RT_UTILITY, "USP_PUB_LOAD_UpdateFilesList", p);
                            if (ids == null || ids.Data.Count == 0)
                            {
                                continue;
                            }
                            List<DataContainer.DataRow> IDR = ids.AllRows();

                            for (int i = 0; i < IDR.Count; i++)
                            {
                                if (!FNS.Contains(IDR[i]["FileName"].Value.ToString()))
                                {
                                    // Only ids of files not already on disk are queued; an Id that
                                    // does not parse as int makes the attempt fail.
                                    IDS.Add(int.Parse(IDR[i]["Id"].Value.ToString()));
                                }
                            }
                            retried = 5;
                        }
                        catch
                        {
                            if (retried >= 5)
                                return false;
                        }
                    }
                    #endregion

                    #region Save Data " DownLoad " To File

                    int oldBackId = 0;
                    int howMuchSame = 0;
                    bool restartFromVersion = false;
                    // Keeps fetching IDS[0] until its file is written, then removes it. A null
                    // result, empty file data or any exception retries the same id.
                    while (IDS.Count > 0)
                    {
                        try
                        {
                            // howMuchSame counts consecutive attempts at the same id. A new id
                            // sets it to 0 and each retry adds 1, so the twelfth attempt on one id
                            // goes past 10 and returns false.
                            if (oldBackId == IDS[0])
                                howMuchSame++;
                            else
                            {
                                oldBackId = IDS[0];
                                howMuchSame = 0;
                            }

                            // تكرار به اندازه تكرار نام فايل
                            if (howMuchSame > 10)
                            {
                                return false;
                            }

                            List<SP_Parameter> p = new List<SP_Parameter>();
                            p.Add(new SP_Parameter("@Id", ParamType.Int, IDS[0]));
                            p.Add(new SP_Parameter("@CrVersion", ParamType.VarChar, replacedVersion));
                            p.Add(new SP_Parameter("@SYSName", ParamType.VarChar, SysName));
                            p.Add(new SP_Parameter("@SysData", ParamType.NVarChar, SysData));
                            ds = DALCaller.DoExecute(RT_UTILITY, "USP_PUB_LOAD_FileForUpdate", p);
                            if (ds == null) continue;
                            // An empty result for an id restarts the whole pass from the version
                            // query, which re-reads the newest version and the file list.
                            if (ds.Data.Count == 0)
                            {
                                restartFromVersion = true;
                                break;
                            }

                            DataContainer.DataRow dr = ds.AllRows()[0];
                            Byte[] bfn = dr["FileData"].Value as Byte[];
                            // A missing or non-date DateOfFile falls back to the current time; the
                            // value becomes the file's last write time.
                            DateTime bdt = dr["DateOfFile"].Value as DateTime? ?? DateTime.Now;
                            string fn = dr["FileName"].Value.ToString();
                            if (bfn == null || bfn.Length == 0)
                                continue;

                            File.WriteAllBytes(FolderSaveExtractedFiles + fn, bfn);
                            FileInfo fx = new FileInfo(FolderSaveExtractedFiles + fn);
                            fx.LastWriteTime = bdt;
                            // The id is removed from the queue only if the file exists after
                            // writing.
                            if (fx.Exists)
                            {
                                IDS.Remove(IDS[0]);
                            }
                        }
                        catch
                        { }
                    }

                    #endregion

                    // Only a restart request loops back; otherwise the outer loop runs just once.
                    if (restartFromVersion)
                        continue;
                    break;
                }
                // The replacer executable is rewritten from the embedded resource on every update.
                // If an existing copy cannot be deleted or rewritten, the method returns false.
                string destFileName = exeRunPath + "RATES.APS.DownloadedReplacerForService.exe";
                if (File.Exists(destFileName))
                {
                    try
                    {
                        File.Delete(destFileName);
                        File.WriteAllBytes(destFileName, Resources.RATES_APS_DownloadedReplacerForService);
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    File.WriteAllBytes(destFileName, Resources.RATES_APS_DownloadedReplacerForService);
                }

                DirectoryInfo dirInfo1 = new DirectoryInfo(FolderSaveExtractedFiles);
                FileInfo[] FileList1 = dirInfo1.GetFiles();
                // Copies every file in the newest-version folder into the current-version folder,
                // overwriting files with the same name.
                foreach (FileInfo fileInfo1 in FileList1)
                {
                    File.Copy(fileInfo1.FullName, ToUpdatePath + fileInfo1.Name, true);
                }
                // Starts the replacer and does not wait for it to exit, so true means only that
                // the process was started.
                Process app = new Process();
                app.StartInfo.FileName = destFileName;
                app.StartInfo.UseShellExecute = false;
                app.StartInfo.RedirectStandardOutput = true;
                app.StartInfo.RedirectStandardError = true;
                app.Start();
                return true;
            }
        }

        #endregion

        #endregion
    }
}

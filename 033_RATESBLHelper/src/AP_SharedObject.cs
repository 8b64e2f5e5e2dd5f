/*
 * Exposes a remoting object (MarshalByRefObject) that runs a business-layer method by reflection
 * and hands back its result. Failures come back as Exception objects in the return value rather
 * than being thrown. Execute refuses work in APSHelper.UpdateMode and passes type, instance,
 * method name and arguments to a ThreadsDataMover. RunThread from TreadsDataMoverBase runs the
 * mover, and Execute unpacks its Ex and Result. Every five-argument call then goes through
 * WriteMessages. WriteMessages uses LogMode, read once from an ini file and cached, to decide what
 * it sends to EventWriterMethodCaller and to timestamped files. Callers must test whether the
 * returned object is an Exception.
 */
using System;
using System.Diagnostics;

namespace RATES.BL.Helper
{
    [DebuggerNonUserCode]

    [Serializable]
    public class AP_SharedObject : MarshalByRefObject
    {
        public AP_SharedObject()
            : base()
        { }
        /// <summary>
        /// The four-argument overload answers update mode, and any request for type
        /// RATES.BL.ORG.Personnel, with an APSHelper.APSException wrapper. The five-argument
        /// overload returns a plain Exception instead. All other requests go on with a fresh
        /// ClientInformation.
        /// </summary>
        public object Execute(Type T, object obj, string methodeName, object[] paramsOfMethode)
        {
            if (APSHelper.UpdateMode)
            {
                return new APSHelper.APSException(new Exception("سرور اي پي اس در حال به روز رساني به نسخه  \"" + APSHelper.UpdateResultVertion + "\" است. لطفا کمي صبر کرده و مجددا سعي کنيد"));
            }
            else if (T != null && T.FullName == "RATES.BL.ORG.Personnel")
            {
                return new APSHelper.APSException(new Exception("Client Vertion is not True\nDivide by zero error"));
            }
            else
            {
                return Execute(T, obj, methodeName, paramsOfMethode, new ClientInformation());
            }
        }
        public object Execute(Type T, object obj, string methodeName, object[] paramsOfMethode, ClientInformation ClientData)
        {
            // The call's outcome is held in ret and err until the end, so that logging always runs
            // once before the method returns.
            object ret = null;
            Exception err = null;
            if (APSHelper.UpdateMode)
            {
                err = new Exception("سرور اي پي اس در حال به روز رساني به نسخه  \"" + APSHelper.UpdateResultVertion + "\" است. لطفا کمي صبر کرده و مجددا سعي کنيد");
            }
            else if (string.IsNullOrEmpty(methodeName))
            {
                err = new Exception("AP_Inner_4111 MName IS EM");
            }
            else
            {
                try
                {
                    var dmb = new ThreadsDataMover(T, obj, methodeName, paramsOfMethode);
                    var RFromT = dmb.RunThread();
                    // A null mover result means RunThread produced nothing at all. This is
                    // reported with its own marker text so it can be told apart from a method that
                    // failed.
                    if (RFromT == null)
                    {
                        err = new Exception("AP_Inner_4122 RFromT IS NULL");
                    }
                    else
                    {
                        // Both values are taken; if Ex is set, err wins below and Result is
                        // dropped.
                        err = RFromT.Ex;
                        ret = RFromT.Result;
                    }
                }
                catch (Exception ex)
                {
                    // The wrapped message carries both ex.Message and the full ex.ToString(),
                    // stack included, because only the message text reaches the client.
                    err = new Exception("AP_Inner_4133\n" + ex.Message + Environment.NewLine + ex.ToString());
                }
            }
            // Logging failures are swallowed so they can never replace the call's own result or
            // error.
            try
            {
                WriteMessages(this, methodeName, ClientData, err);
            }
            catch
            {
            }
            // The error is returned as a value in both branches, never thrown, so a remoting
            // client receives it as an ordinary object.
            if (err != null)
            {
                if (err.Message.Contains("Divide by zero error") && !APSHelper.UpdateStartetd)
                {
                    var m = BELDEVAN.DSRealDate.Month;
                    return err;
                }
                else
                    return err;
            }
            else
            {
                return ret;
            }
        }

        public bool TestIsTrue()
        {
            return true;
        }
        public string GetVersionOfAPS()
        {
            return APSCaller.VerOfRuningApplication;
        }
        /// <summary>
        /// Carries one reflective call into the worker thread. Every failure it meets becomes a
        /// returned Exception, so nothing is thrown across the thread boundary.
        /// </summary>
        [Serializable]
        public class ThreadsDataMover : TELVEVIO.DATA.Types.TreadsDataMoverBase
        {
            internal ThreadsDataMover(Type T, object obj, string metodeName, object[] paramsOfMetode)
            {
                this.T = T;
                Obj = obj;
                MetodeName = metodeName;
                ParamsOfMetode = paramsOfMetode;
            }

            internal System.Type T
            {
                get;
                set;
            }

            internal object Obj
            {
                get;
                private set;
            }

            internal string MetodeName
            {
                get;
                private set;
            }

            internal object[] ParamsOfMetode
            {
                get;
                private set;
            }

            public override object DoActionForOtherThread()
            {
                // With only Obj set, its runtime type is used. With only T set, the call targets a
                // static method, because Invoke then gets a null instance.
                if (T == null && Obj == null)
                    return new Exception("T or obj should have data");
                if (T == null) T = Obj.GetType();
                // The trailing "." makes the prefix test match whole namespace segments. A
                // namespace of exactly "RATES.BL" becomes "RATES.BL." and passes, while
                // "RATES.BLX" becomes "RATES.BLX." and fails. A type with no namespace becomes "."
                // and is always rejected.
                string ns = (T.Namespace ?? "") + ".";   // only the business layer's own types (RATES.BL, TORRITRA.BL, BalanceReport) run here
                if (!ns.StartsWith("RATES.BL.") && !ns.StartsWith("TORRITRA.BL.") && !ns.StartsWith("BalanceReport."))
                    return new Exception("T is not of the business layer: " + T.FullName);
                // A null argument has no runtime type, so it is recorded as typeof(object). The
                // exact-type GetMethod lookup then misses any parameter that is not declared as
                // object.
                Type[] types = null;
                if (ParamsOfMetode == null)
                {
                    types = new Type[0];
                }
                else
                {
                    types = new Type[ParamsOfMetode.Length];
                    for (int i = 0; i < ParamsOfMetode.Length; i++)
                    {
                        types[i] = ParamsOfMetode[i] == null ? typeof(object) : ParamsOfMetode[i].GetType();
                    }
                }

                var method = T.GetMethod(MetodeName, types);
                // Example: arguments ("x", null) give the types {string, object}. A method
                // Foo(string, int?) is then not found by GetMethod, but FindMethodForNullArgs
                // accepts it, since null fits the nullable int.
                if (method == null && ParamsOfMetode != null)
                    method = FindMethodForNullArgs(T, MetodeName, ParamsOfMetode);
                if (method == null)
                {
                    // No match by either lookup is reported with the type's full name and the
                    // method name, so the missing member can be found on the client or server
                    // side.
                    return new Exception("وجود اختلاف نسخه در برنامه کاربر و سرور برنامه\u200F\u200Cها (APS) مانع از ادامه کار شده است." + Environment.NewLine + T.FullName + Environment.NewLine + MetodeName);
                }
                object ret = null;
                try
                {
                    ret = method.Invoke(Obj, ParamsOfMetode);
                }
                catch (Exception ex)
                {
                    // An instance method with a null Obj makes Invoke throw a TargetException. The
                    // catch turns it into a returned error, like any other failure.
                    return ex.InnerException ?? ex;   // the method's own exception, not the reflection wrapper
                }
                // Void methods report true instead of the null that Invoke gives them.
                if (method != null && method.ReturnType == typeof(void))
                {
                    return true;
                }
                return ret;
            }

            /// <summary>
            /// Returns the first public method with the same name and the same number of parameters
            /// where each null argument goes to a reference or Nullable parameter and each other
            /// argument is assignable. GetMethods gives no fixed order, so with several such
            /// overloads the chosen one is not guaranteed.
            /// </summary>
            private static System.Reflection.MethodInfo FindMethodForNullArgs(Type t, string name, object[] args)
            {
                foreach (var m in t.GetMethods())
                {
                    if (m.Name != name) continue;
                    var ps = m.GetParameters();
                    if (ps.Length != args.Length) continue;
                    bool ok = true;
                    for (int i = 0; i < ps.Length && ok; i++)
                    {
                        var pt = ps[i].ParameterType;
                        ok = args[i] == null
                            ? (!pt.IsValueType || Nullable.GetUnderlyingType(pt) != null)
                            : pt.IsAssignableFrom(args[i].GetType());
                    }
                    if (ok) return m;
                }
                return null;
            }
        }
        /// <summary>
        /// Cached after the first read for the life of the AppDomain, so a later edit of the ini
        /// file has no effect until restart.
        /// </summary>
        private static SharedObjectLogMode? _loaded = null;
        public static SharedObjectLogMode LogMode
        {
            get
            {
                if (_loaded == null)
                    _loaded = GetLogModeFromConfigFile();

                if (_loaded == null)
                    return SharedObjectLogMode.None;
                else
                    return _loaded.Value;
            }
        }
        /// <summary>
        /// The numbers are what the ini file holds. A value such as 1 casts to no named member,
        /// which reaches the default case of WriteMessages and logs nothing.
        /// </summary>
        public enum SharedObjectLogMode
        {
            None = 0,
            FullErrorsOnly = 3,
            FullErrorsWithClientData = 4,
            FullErrANDDataTransfer = 255
        }
        /// <summary>
        /// A missing file is created holding "0". An unreadable, empty or non-integer file also
        /// gives 0, which is None. Only the file's numeric content matters.
        /// </summary>
        public static SharedObjectLogMode GetLogModeFromConfigFile()
        {
            string Conf_APSLogModeFileName = TELVEVIO.IO.Helper.Application.ApplicationConfigFolder + "APSLOGModeV2.ini";
            string LogModeString = null;
            try
            {
                if (System.IO.File.Exists(Conf_APSLogModeFileName))
                {
                    LogModeString = System.IO.File.ReadAllText(Conf_APSLogModeFileName);
                }
                else
                {
                    System.IO.File.AppendAllText(Conf_APSLogModeFileName, "0");
                }
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(LogModeString))
                LogModeString = "0";
            int err;
            try
            {
                err = Convert.ToInt32(LogModeString);
            }
            catch
            {
                err = 0;
            }
            return (SharedObjectLogMode)err;
        }
        public static string GetNewErrfileName(int hashCode, bool forDataRecord)
        {
            // Builds an error-path name from an HSDate timestamp, with the hash code placed inside
            // the format string passed to HSDate.ToString. Method-name records end in ".DtT" and
            // the rest end in ".Err".
            return TELVEVIO.IO.Helper.Application.ErrorPathOnAppRunPath + TELVEVIO.DATA.Types.HSDate.Now.ToString("YYYYMMDD_HHmmss_ffff_" + hashCode.ToString()) + (forDataRecord ? ".DtT" : ".Err");
        }
        /// <summary>
        /// An optional sink; when it is null, messages go to files only.
        /// </summary>
        public static EventWriterMethod EventWriterMethodCaller
        {
            get;
            set;
        }

        /// <summary>
        /// Each mode sets three flags. Only FullErrANDDataTransfer records method names. Example:
        /// in FullErrorsWithClientData with ex null and ClientData set, only the client-data part
        /// writes.
        /// </summary>
        public static void WriteMessages(AP_SharedObject obj, string MethodeName, ClientInformation ClientData, Exception ex)
        {
            bool isDo_err;
            bool isDo_mname;
            bool isDo_clientData;
            var lm = LogMode;
            switch (lm)
            {
                case SharedObjectLogMode.None:
                    return;
                case SharedObjectLogMode.FullErrorsOnly:
                    isDo_err = ex != null;
                    isDo_mname = false;
                    isDo_clientData = false;
                    break;
                case SharedObjectLogMode.FullErrorsWithClientData:
                    isDo_err = ex != null;
                    isDo_mname = false;
                    isDo_clientData = ClientData != null;
                    break;
                case SharedObjectLogMode.FullErrANDDataTransfer:
                    isDo_err = ex != null;
                    isDo_mname = MethodeName != null;
                    isDo_clientData = ClientData != null;
                    break;
                default:
                    return;
            }
            // Each part has its own try, so a failing event writer or file write does not stop the
            // parts after it.
            if (isDo_err)
            {

                try
                {
                    if (EventWriterMethodCaller != null)
                    {
                        EventWriterMethodCaller(ex, System.Diagnostics.EventLogEntryType.Error);
                    }
                    System.IO.File.AppendAllText(GetNewErrfileName(obj.GetHashCode(), false), ex.Message + ":" + Environment.NewLine + ex.ToString() + Environment.NewLine);
                }
                catch
                {
                }
            }

            if (isDo_clientData)
            {
                try
                {
                    if (EventWriterMethodCaller != null)
                    {
                        EventWriterMethodCaller(new Exception(ClientData.ToString()), System.Diagnostics.EventLogEntryType.Information);
                    }
                    // Client data is written to a ".Err"-suffixed file as well, not to a ".DtT"
                    // one.
                    System.IO.File.AppendAllText(GetNewErrfileName(obj.GetHashCode(), false), ClientData.ToString());
                }
                catch
                {
                }

            }
            if (isDo_mname)
            {
                try
                {
                    var nn = MethodeName;
                    if (EventWriterMethodCaller != null)
                    {
                        EventWriterMethodCaller(new Exception(nn), System.Diagnostics.EventLogEntryType.Information);
                    }
                    System.IO.File.AppendAllText(GetNewErrfileName(obj.GetHashCode(), true), nn + Environment.NewLine);
                }
                catch
                {
                }

            }
        }
        /// <summary>
        /// Unwraps the APSException to its inner Ex, mapping a null wrapper to null, so both
        /// overloads share the same logging path.
        /// </summary>
        public static void WriteMessages(AP_SharedObject obj, string MethodeName, ClientInformation ClientData, APSHelper.APSException ex)
        {
            WriteMessages(obj, MethodeName, ClientData, ex == null ? null : ex.Ex);
        }
    }

}

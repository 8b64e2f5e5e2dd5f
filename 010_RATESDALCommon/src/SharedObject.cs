// The data server's remoting object, whose source is not in the tree: it runs the requests DALCaller sends.
using System;
using System.Diagnostics;
using System.IO;
using StorageConnection.SQL;
using TELVEVIO.IO.Helper;

namespace RATES.DAL.Common
{
    /// <summary>
    /// The data server's remoting object, published by the DS (022) at tcp://host:port/RATES_DAL_M_Service.
    /// Requests and answers are compressed serialized ExecutableObject / ExecutedObject; an error goes back inside
    /// the answer. Every request carries a password, checked against the DS's own ChannelData.
    /// </summary>
    public class SharedObject : MarshalByRefObject
    {
        /// <summary>The version of this interface: DALCaller knows 2.0.5.6 and 2.0.6.0 as older ones, the APS wants 2.0.6.0 or later.</summary>
        public const string DSVersion = "2.0.6.2";
        public const int PatchVersion = 0;

        public enum ConnectinAction { Execute }

        /// <summary>Where the DS writes the errors of requests (its event log).</summary>
        public static Action<Exception, EventLogEntryType> EventWriterMethodCaller { get; set; }

        /// <summary>Throws unless key is the DS password or the DS lets requests run without it.</summary>
        public static void CheckPass(string key)
        {
            if (!PassIsRight(key))
            {
                throw new Exception("DS_SO_CP: رمز عبور جهت اتصال به سرور صحيح نيست");
            }
        }

        static bool PassIsRight(string key)
        {
            ChannelData cd = ChannelData.LastInstance;
            return cd.CanExecWithoutPass || (key ?? "") == cd.DSConnectionPass;
        }

        static byte[] Answer(ExecutedObject result)
        {
            if (result.HasError)
            {
                EventWriterMethodCaller?.Invoke(result.Ex, EventLogEntryType.Error);
            }
            return ExecutedObject.GetCopressedData(result);
        }

        /// <summary>Runs the ExecutableObject the request carries and answers with its result.</summary>
        public byte[] Execute(byte[] compressedExecutableObject, string pass)
        {
            ExecutedObject result;
            try
            {
                CheckPass(pass);
                ExecutableObject obj = ExecutableObject.GetFromCompressedObject(compressedExecutableObject);
                if (obj == null)
                {
                    throw new Exception("DS_SO_EX: the request could not be read.");
                }
                result = ExecutedObject.GetFromExecutableObject(obj);
            }
            catch (Exception ex)
            {
                result = new ExecutedObject();
                result.SetException(ex);
            }
            return Answer(result);
        }

        /// <summary>An action other than Execute on the connection with this code: this data server serves none.</summary>
        public byte[] CodeAction(short code, ConnectinAction act, string pass)
        {
            var result = new ExecutedObject { Code = code };
            result.SetException(PassIsRight(pass)
                ? new NotSupportedException("DS_SO_CA: action " + act + " is not served; procedures run through Execute.")
                : new Exception("DS_SO_CP: رمز عبور جهت اتصال به سرور صحيح نيست"));
            return Answer(result);
        }

        public string GetDSVersion()
        {
            return DSVersion;
        }

        public int GetSharedObjectPatchVersion()
        {
            return PatchVersion;
        }

        public bool TestIsTrue(string pass)
        {
            return PassIsRight(pass);
        }

        public int TestData()
        {
            return TestData("");
        }

        /// <summary>1 when the DS reaches its database, 0 when it does not, -100 for a wrong password.</summary>
        public int TestData(string pass)
        {
            if (!PassIsRight(pass)) return -100;
            ConnectionItem ci = ConnectionItem.GetAvailableConnection();
            if (ci == null) return 0;
            try
            {
                ci.Connection.Open();
                ci.Connection.Close();
                ci.StateOfUse = ConnectionItem.State.IsFree;
                return 1;
            }
            catch (Exception ex)
            {
                ci.StateOfUse = ConnectionItem.State.Otherwise;
                EventWriterMethodCaller?.Invoke(ex, EventLogEntryType.Warning);
                return 0;
            }
        }

        /// <summary>Writes the file into the DS's folder and runs it.</summary>
        public byte[] ExecFile(byte[] compressedFile, string fileName, string pass)
        {
            return CopyFile(compressedFile, fileName, "", pass, true);
        }

        /// <summary>Writes the (compressed) file into extraFolder under the DS's folder, and runs it when execAfter.</summary>
        public byte[] CopyFile(byte[] compressedFile, string fileName, string extraFolder, string pass, bool execAfter)
        {
            var result = new ExecutedObject();
            try
            {
                CheckPass(pass);
                string folder = Files.AddBackSlash(Folders.AppRunPath + extraFolder);
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(folder + fileName, Compressors.Zip.Extract(compressedFile));
                if (execAfter)
                {
                    Process.Start(folder + fileName);
                }
            }
            catch (Exception ex)
            {
                result.SetException(ex);
            }
            return Answer(result);
        }
    }
}

using System;
using System.ServiceProcess;
using System.IO;
using System.Threading;
using System.Diagnostics;
using Microsoft.Win32;
namespace RATES.APSUpdater
{
    /// <summary>
    /// Runs as a one-shot updater: it finds the service folder, stops the service, backs up the
    /// folder's top-level files, writes four embedded assemblies over them and restarts the
    /// service, restoring the backup if any later step fails.
    /// </summary>
    static class Program
    {

        /// <summary>
        /// Set only when an installed service's upper-cased name equals ServiceName, so the match
        /// ignores case.
        /// </summary>
        private static ServiceController apsService = null;

        private static string apsPath = "";
        private static string BKPath = "";
        private static string DownLoadPath = "";
        private static string oldVer = "";

        private const string ServiceExecFileName = "RATES AP Server Service.exe";
        private const string ServiceName = "RATES_APS_SERVICE";
        private const int MinvertionForLoadAPSUpdater = 2051;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // An empty path or a missing service executable ends the run with exit code 0, before
            // anything is stopped.
            apsPath = GetAPSPath();
            if ( string.IsNullOrEmpty(apsPath) )
                return ;

            FileInfo fi = new FileInfo(apsPath + ServiceExecFileName);
            if (fi.Exists == false)
                return ;

            FileVersionInfo fv = FileVersionInfo.GetVersionInfo(apsPath + ServiceExecFileName);
            oldVer = fv.ProductVersion.Replace(".", "");

            try
            { // Find the service!
                foreach (ServiceController sc in ServiceController.GetServices())
                    if (sc.ServiceName.ToUpper() == ServiceName)
                    {
                        apsService = sc;
                        break;
                    }

                // No service? Nothing to update.
                if (apsService == null)
                    return ;

                // We have a service, so stop it!
                if (apsService.Status != ServiceControllerStatus.Stopped && apsService.Status != ServiceControllerStatus.StopPending)
                    apsService.Stop();
            }
            catch
            { // Unable to get the service, error out!
                // A failed lookup or first Stop ends the run before any file is touched, so no
                // restore is needed here.
                return ;
            }

            string BKPath = apsPath + "BKAPS_Service_For_" + oldVer+"\\";
            try
            {
                // Picks the first unused name: if BKAPS_Service_For_2051\ exists, it tries
                // ..._2051_1\, then _2, and so on.
                int i = 1;
                while (Directory.Exists(BKPath))
                {
                    BKPath = apsPath + "BKAPS_Service_For_" + oldVer + "_" + i.ToString() + "\\";
                    i++;
                }
                Directory.CreateDirectory(BKPath);

                DirectoryInfo srcDir = new DirectoryInfo(apsPath );
                // Only top-level files are copied; subfolders are not backed up. File.Copy without
                // overwrite throws if a name clashes, which the outer catch handles.
                foreach (FileInfo file in srcDir.GetFiles())
                    File.Copy(file.FullName, BKPath + file.Name);

                try
                {
                    // A second Stop, which throws when the service is already stopping or stopped,
                    // so its errors are swallowed and the wait below decides.
                    apsService.Stop();
                    System.Threading.Thread.Sleep(1000);
                    apsService.Refresh();
                }
                catch
                {
                }
                // Throws if the service is not Stopped within two minutes, which sends control to
                // the restore path before any assembly is overwritten.
                apsService.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMinutes(2));
                    // If any write fails, the outer catch copies the backup back and restarts the
                    // service.
                    WriteFileBytes(Properties.Resources.RA_DATA, apsPath + "RA.DATA.dll");
                    WriteFileBytes(Properties.Resources.RA_IO_Helper, apsPath + "RA.IO.Helper.dll");
                    WriteFileBytes(Properties.Resources.RATES_BL_Helper, apsPath + "RATES.BL.Helper.dll");
                    WriteFileBytes(Properties.Resources.RATES_BL_Interfaces, apsPath + "RATES.BL.Interfaces.dll");

                    // Reached only when all four writes succeed; the backup folder is left in
                    // place.
                    apsService.Start();
            }
            catch 
            {
                try
                {
                    // Copies every backed-up file back with overwrite; errors are swallowed, so a
                    // partial restore goes unreported.
                    foreach (string file in Directory.GetFiles(BKPath))
                        File.Copy(file, apsPath + Path.GetFileName(file), true);
                }
                catch
                {
                }
                try
                {
                    apsService.Refresh();
                    // Starts the service only if it is stopped, so a failure after Start was
                    // already issued does not start it twice.
                    if (apsService.Status == ServiceControllerStatus.Stopped)
                        apsService.Start();
                }
                catch
                {
                }
                // Exit code 1 is the only failure signal; the earlier returns exit with 0.
                Environment.ExitCode = 1;
                return;
            }
        }

        private static void WriteFileBytes (byte[] data, string pathandName)
        {
            // Creates the file or fully replaces an existing one.
            File.WriteAllBytes(pathandName, data);
        }


        /// <summary>
        /// Reads the service's ImagePath, its possibly quoted command line. Any missing key makes
        /// OpenSubKey return null and the next call throw, which yields an empty string.
        /// </summary>
        internal static string GetApplicatinRegisterdPath()
        {
            string result = string.Empty;
            try
            {
                RegistryKey key = Registry.LocalMachine;
                RegistryKey Sys = key.OpenSubKey("SYSTEM");
                RegistryKey subKey = Sys.OpenSubKey("CurrentControlSet");
                RegistryKey Services = subKey.OpenSubKey("Services");
                RegistryKey RATES_APS_Service = Services.OpenSubKey("RATES_APS_Service");
                object ImagePath = RATES_APS_Service.GetValue("ImagePath");

                if (ImagePath != null)
                {
                    result = ImagePath.ToString();
                }
                else
                {
                    try
                    {
                        // Second attempt through Registry.GetValue, which returns the empty-string
                        // default when the value is absent.
                        ImagePath = Registry.GetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\RATES_APS_Service", "ImagePath", string.Empty);

                        if (ImagePath != null)
                            result = ImagePath.ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }
            return result;
        }

        /// <summary>
        /// add back slash to give path
        /// </summary>
        /// <param name="path">path to reprsent</param>
        public static string AddBackSlash(string path)
        {
            // A blank path becomes the drive root, so "" gives "C:\". A path already ending in a
            // backslash is returned unchanged, and "D:\App" gives "D:\App\".
            if (path.Trim().Length == 0)
            {
                path = "C:";
            }

            if (path.Substring(path.Length - 1, 1) == "\\")
            {
                return path;
            }
            else
            {
                return path + "\\";
            }
        }

        /// <summary>
        /// GetAPSPath
        /// </summary>
        public static string GetAPSPath()
        {
            try
            {
                // Without a registry entry, falls back to the parent of the working directory, so
                // C:\RATES\Updater gives C:\RATES\.
                string dir = GetApplicatinRegisterdPath();
                if( dir == string.Empty  )
                    dir =  AddBackSlash(Directory.GetParent(Directory.GetCurrentDirectory()).FullName);


                bool find = false;


                if (dir != string.Empty)
                {
                    // Strips surrounding quotes, then GetDirectoryName removes the executable
                    // name, so "C:\RATES\svc.exe" gives C:\RATES. For the fallback value it cuts
                    // only the trailing backslash, also leaving C:\RATES.
                    if (dir[0] == '"')
                        dir = dir.Substring(1);
                    if (dir[dir.Length - 1] == '"')
                        dir = dir.Substring(0, dir.Length - 1);

                    dir = Path.GetDirectoryName(dir);

                    DirectoryInfo D = new DirectoryInfo(dir);
                    // The folder counts as the service folder only if it holds configs.aps.exe,
                    // compared case-insensitively; otherwise the empty result stops the update.
                    foreach (FileInfo F in D.GetFiles())
                        if (F.Name.ToLower() == "configs.aps.exe")
                        {
                            find = true;
                            break;
                        }
                }
                if (find == false)
                    return string.Empty;

                return AddBackSlash(dir);

            }
            catch
            {
            }
            // Any exception, such as a missing or unreadable folder, also yields an empty string.
            return string.Empty;
        }
    }
}

/*
 * Replaces the files of an installed Windows service with a downloaded set that matches the
 * service's current product version, then restarts the service. Main finds the install folder
 * through GetAPSPath, which tries the registry ImagePath first and then the parent of the working
 * directory. It builds the download and backup folder names from the service exe's version, stops
 * the service with ControlService, and backs up the current files. It then copies in the
 * downloaded files with the service exe last, restores the backup if copying throws, and starts
 * the service again.
 */
using System;
using System.IO;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Threading;
using System.Diagnostics;


namespace RATES.APS.DownloadedReplacerForService
{
    static class Program
    {
        #region Constants

        private const String ServiceExecFileName = "RATES AP Server Service.exe";
        
        #endregion

        #region Private Data

        /// <summary>
        /// Set once in Main and always ending in a backslash (from AddBackSlash), so file names are
        /// appended to it directly.
        /// </summary>
        private static string apsPath = "";
        private static string BKPath = "";
        private static string DownLoadPath = "";
        #endregion

        #region Private Methods

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            apsPath = GetAPSPath();

            if (string.IsNullOrEmpty(apsPath))
                return;

            FileInfo sf = new FileInfo(apsPath + ServiceExecFileName);

            if (!sf.Exists)
                return;

            FileVersionInfo sfi = FileVersionInfo.GetVersionInfo(apsPath + ServiceExecFileName);
            String serviceVersion = sfi.ProductVersion.Replace(".", "");

            DownLoadPath = apsPath + "Downloaded_" + serviceVersion + "\\";

            if (!Directory.Exists(DownLoadPath))
                return;

            try
            {
                // An exception while listing or stopping the service ends the run before any file
                // is backed up or replaced.
                ControlService(false);
            }
            catch
            {
                return;
            }

            BKPath = apsPath + "BKAPS_Service_For_" + serviceVersion + "\\";

            try
            {
                // Files already in the backup folder are not overwritten, so a repeated run for
                // the same version keeps the first backup. Any backup error is swallowed and
                // replacement still goes ahead.
                Directory.CreateDirectory(BKPath);

                FileInfo[] apsFiles = new DirectoryInfo(apsPath).GetFiles();

                foreach (FileInfo apsFile in apsFiles)
                    if (!File.Exists(BKPath + apsFile.Name))
                        File.Copy(apsFile.FullName, BKPath + apsFile.Name);
            }
            catch (Exception)
            {
            }


            try
            {
                // Service exe file must be last copied
                FileInfo[] downLoadFiles = new DirectoryInfo(DownLoadPath).GetFiles();

                // First pass: overwrite every downloaded file except the service exe, matched by
                // exact, case-sensitive name.
                foreach (FileInfo fromFile in downLoadFiles)
                {
                    if (fromFile.Name == ServiceExecFileName)
                        continue;

                    File.Copy(fromFile.FullName, apsPath + fromFile.Name, true);
                }

                // The folder is listed again and only the exe is copied. The loop stops at the
                // first match.
                downLoadFiles = new DirectoryInfo(DownLoadPath).GetFiles();

                foreach (FileInfo fromFile in downLoadFiles)
                {
                    if (fromFile.Name == ServiceExecFileName)
                    {
                        File.Copy(fromFile.FullName, apsPath + fromFile.Name, true);
                        break;
                    }
                }
            }
            catch
            {
                // A copy that fails midway puts the backed-up files back, so the service starts again on the set it
                // had; a file that cannot be written (such as the one that failed) is passed over
                try
                {
                    // Copies every backed-up file over the install folder. A missing backup folder
                    // throws into the outer catch, which leaves the files as they are.
                    foreach (FileInfo bkFile in new DirectoryInfo(BKPath).GetFiles())
                        try
                        {
                            File.Copy(bkFile.FullName, apsPath + bkFile.Name, true);
                        }
                        catch
                        {
                        }
                }
                catch
                {
                }
            }

            // Runs both after a successful copy and after a restore. An exception here is not
            // caught.
            ControlService(true);
        }

        /// <summary>
        /// Picks the first service whose name matches "RATES_APS_SERVICE" ignoring case. If none
        /// matches, it returns without doing anything. Starting calls Start once and does not wait.
        /// Stopping sends Stop and then polls the status.
        /// </summary>
        static void ControlService(bool start)
        {
            ServiceController serviceController = null;

            ServiceController[] scs = ServiceController.GetServices();

            foreach (ServiceController sc in scs)
          	{
                if (sc.ServiceName.ToUpper() == "RATES_APS_SERVICE")
              	{
                    serviceController = sc;
                    break;
                }
            }

            if (serviceController == null)
                return;

            if (start)
                serviceController.Start();
            else
            {
                // Skipped entirely if the service is already stopped. Stop is sent only when i is
                // 0, and its errors (for example, a service already stopping) are ignored.
                for (int i = 0; serviceController.Status != ServiceControllerStatus.Stopped; i++)
                {
                    if (i == 0)
                    {
                        try
                        {
                            serviceController.Stop();
                        }
                        catch
                        {
                        }
                    }

                    // Trace: sleeps happen for i = 0 through 98, then i = 99 returns. So the wait
                    // lasts about 99 seconds, and a timeout returns normally without disposing.
                    if (i == 99)
                        return;

                    Thread.Sleep(1000);
                    serviceController.Refresh();
                }

                serviceController.Dispose();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the install folder with a trailing backslash only if it holds a file named
        /// configs.aps.exe (case-insensitive). Otherwise, or on any exception, it returns an empty
        /// string.
        /// </summary>
        public static string GetAPSPath()
        {
        	try
			{
                string applicationFullPath = GetApplicatinRegisterdPath();

				if (applicationFullPath == string.Empty)
					applicationFullPath = AddBackSlash(Directory.GetParent(Directory.GetCurrentDirectory()).FullName);

                bool found = false;

				if (applicationFullPath != string.Empty)
				{
					//Ignor all " at first and last position
					if (applicationFullPath[0] == '"')
						applicationFullPath = applicationFullPath.Substring(1);

					if (applicationFullPath[applicationFullPath.Length - 1] == '"')
						applicationFullPath = applicationFullPath.Substring(0, applicationFullPath.Length - 1);

					// Example: an ImagePath of "C:\APS\RATES AP Server Service.exe" in quotes has
					// its quotes stripped, then reduces to "C:\APS".
					applicationFullPath = Path.GetDirectoryName(applicationFullPath);

					DirectoryInfo directoryInfo = new DirectoryInfo(applicationFullPath);
					FileInfo[] thisFileInfo = directoryInfo.GetFiles();
					

				    foreach (FileInfo file in thisFileInfo)
				    {
						if (file.Name.ToLower() == "configs.aps.exe")
						{
							found = true;
							break;
						}
				    }
				}

                if (!found)
                    return string.Empty;

                return AddBackSlash(applicationFullPath);
			}
			catch
			{
				return string.Empty;
            }

        }

        /// <summary>
        /// Walks HKLM\SYSTEM\CurrentControlSet\Services\RATES_APS_Service to read ImagePath. Any
        /// missing key makes a later call throw, and that is swallowed, so the result is an empty
        /// string.
        /// </summary>
        private static string GetApplicatinRegisterdPath()
        {
            string applicationRegisteredPath = string.Empty;


            try
            {
                RegistryKey root = Registry.LocalMachine;
                RegistryKey system = root.OpenSubKey("SYSTEM");
                RegistryKey currentControlSet = system.OpenSubKey("CurrentControlSet");
                RegistryKey services = currentControlSet.OpenSubKey("Services");
                RegistryKey ratesBSService = services.OpenSubKey("RATES_APS_Service");
                object installDir = ratesBSService.GetValue("ImagePath");

                if (installDir != null)
                    applicationRegisteredPath = installDir.ToString();
                else
                {
                    try
                    {
                        // A second lookup of the same value through Registry.GetValue, which
                        // returns string.Empty if the value is absent.
                        installDir = Registry.GetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\RATES_APS_Service", "ImagePath", string.Empty);
                        if (installDir != null)
                            applicationRegisteredPath = installDir.ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            return applicationRegisteredPath;
        }


        private static string AddBackSlash(string path)
        {
            // A blank or whitespace-only path becomes "C:", which then returns as "C:\". The Trim
            // is used only for this test and does not change the path.
            if (path.Trim().Length == 0)
                path = "C:";
            if (path.Substring(path.Length - 1, 1) == @"\")
                return path;

            return path + @"\";
        }
        #endregion
    }
}

/*
 * Stops a Windows service, overwrites the DLLs it uses with copies embedded in this executable,
 * and then starts the service again. The stop is tried in two ways: first a batch file beside the
 * executable runs a net stop command, then the service is looked up through ServiceController and
 * polled until it reports Stopped. Each embedded file from Files.AllFiles is written into the
 * executable's folder under its original file name, with retries on failure. The service is
 * restarted only if it was found earlier.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.ServiceProcess;
using RATES.Updates.DSResource.Properties;
/*
 * RATES_DDL_Resource, Used for deploying dlls on the machine service when it does not exist on the target pc.
*/

namespace RATES.Updates.DSResource
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // AddBackSlash makes appPath end in a backslash, so file names can be appended
            // directly.
            string appPath = AddBackSlash(Path.GetDirectoryName(Application.ExecutablePath));
            string stopCMD = string.Format("{0}{1}_Stop.Bat", appPath, "RATES_DAL_M_Service");
            // Stop the service that is running before deploying anything.
            try { if (!System.IO.File.Exists(stopCMD)) System.IO.File.AppendAllText(stopCMD, "net stop RATES_DAL_M_Service"); }
            catch { }
            // The batch file is created on the first run and reused after that. Process.Start does
            // not wait for it to finish, which is why the polling below follows.
            System.Diagnostics.Process.Start(stopCMD);
            // Make sure it stopped properly
            Thread.Sleep(200);
            string serviceName = "RATES_DAL_M_Service".ToUpper();
            ServiceController sc = null;
            // Service names are compared without regard to case by upper-casing both sides. sc
            // stays null when the service is not installed, which skips both the stop polling and
            // the final restart.
            foreach (ServiceController test in ServiceController.GetServices())
            {
                if (test.ServiceName.ToUpper() == serviceName)
                {
                    sc = test;
                    break;
                }
            }
            try
            {
                if (sc != null)
                {
                    // The loop polls at most 20 times at 200 ms, about four seconds in all, and
                    // asks for a stop only when the service is neither stopping nor stopped.
                    for (int l = 0; l < 20 && sc.Status != ServiceControllerStatus.Stopped; l++)
                    {
                        sc.Refresh();
                        if (sc.Status != ServiceControllerStatus.StopPending && sc.Status != ServiceControllerStatus.Stopped) sc.Stop();
                        sc.Refresh();
                        Thread.Sleep(200);
                    }
                }
            }
            catch
            {
                // If the first loop throws, the same bounded loop runs once more. A second failure
                // is ignored and deployment goes ahead anyway.
                try
                {
                    if (sc != null)
                    {
                        for (int l = 0; l < 20 && sc.Status != ServiceControllerStatus.Stopped; l++)
                        {
                            sc.Refresh();
                            if (sc.Status != ServiceControllerStatus.StopPending && sc.Status != ServiceControllerStatus.Stopped) sc.Stop();
                            sc.Refresh();
                            Thread.Sleep(200);
                        }
                    }
                }
                catch
                {

                }
            }

            // Deploy our files
            Thread.Sleep(200);
            string outName = "";
            foreach (Files.FileData data in Files.AllFiles())
            {
                Application.DoEvents();
                // A file with no original file name in its version resource leaves outName as the
                // folder path itself, so its writes fail and it is skipped.
                outName = appPath + data.OriginalFilename;
                // Each file gets up to four write attempts, 200 ms apart; if all of them fail, the
                // file on disk is left as it was.
                try
                {
                    File.WriteAllBytes(outName, data.Data);
                }
                catch
                {
                    // keep trying on access denied errors                    
                    try
                    {
                        Thread.Sleep(200);
                        File.WriteAllBytes(outName, data.Data);
                    }
                    catch
                    {
                        try
                        {
                            Thread.Sleep(200);
                            File.WriteAllBytes(outName, data.Data);
                        }
                        catch
                        {
                            try
                            {
                                Thread.Sleep(200);
                                File.WriteAllBytes(outName, data.Data);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }

            // Start the service again.

            try
            {
                // Start is requested without waiting for the service to reach Running.
                if (sc != null)
                {
                    sc.Start();
                    sc.Refresh();
                }
            }
            catch { }
        }              
        
        /// <summary>
        /// Empty or whitespace input becomes "C:\", and "C:\App" becomes "C:\App\"; a path that
        /// already ends in a backslash is returned unchanged.
        /// </summary>
        internal static string AddBackSlash(string path)
        {
            if (path.Trim().Length == 0) path = "C:";
            if (path.Substring(path.Length - 1, 1) == @"\") return path;
            return path + @"\";
        }
    }
}

/*
 * Starts the Windows Forms application and finds the install folder of the RATES_APS_Service
 * Windows service. GetApplicatinRegisterdPath reads the service's ImagePath from the local machine
 * registry. GetAPSPath strips quotes from that path, takes its folder and checks that
 * configs.aps.exe is there. AddBackSlash ends the folder with a backslash. Errors are shown in a
 * message box and become an empty string rather than being thrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ServiceProcess;
using Microsoft.Win32;
using System.IO;

namespace Rates.UpdaterCore
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, so it comes before Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TO4038());
        }

        public static string GetApplicatinRegisterdPath()
        {
            string res = string.Empty;
            try
            {
                // If any key in this chain is missing, OpenSubKey returns null and the next call
                // throws; the outer catch shows the error and an empty string is returned. The
                // fallback below runs only when the key exists but has no ImagePath value.
                object path = Registry.LocalMachine.OpenSubKey("SYSTEM").OpenSubKey("CurrentControlSet").OpenSubKey("Services").OpenSubKey("RATES_APS_Service").GetValue("ImagePath");
                if (path != null)
                {
                    res = path.ToString();
                }
                else
                {
                    try
                    {
                        // When the value is missing, GetValue returns the default string.Empty, so
                        // res stays empty.
                        path = Registry.GetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\RATES_APS_Service", "ImagePath", string.Empty);
                        if (path != null)
                        {
                            res = path.ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + Environment.NewLine + ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.ToString());
            }
            return res;
        }

        public static string GetAPSPath()
        {
            try
            {
                string path = GetApplicatinRegisterdPath();
                // An empty registry result makes path[0] throw, so a missing service ends in the
                // catch with an empty return. Example: "\"C:\\Apps\\svc.exe\"" becomes
                // C:\Apps\svc.exe, and its directory is C:\Apps.
                if (path[0] == '"')
                {
                    path = path.Substring(1);
                }
                if (path[path.Length - 1] == '"')
                {
                    path = path.Substring(0, path.Length - 1);
                }
                path = Path.GetDirectoryName(path);
                DirectoryInfo d = new DirectoryInfo(path);
                bool find = false;
                foreach (FileInfo f in d.GetFiles())
                {
                    // ToLower makes the file name match case-insensitive.
                    if (f.Name.ToLower() == "configs.aps.exe")
                    {
                        find = true;
                        break;
                    }
                }
                if (!find)
                {
                    throw new Exception("مسير سرويس برنامه\u200Cها معتبر نيست");
                }
                return AddBackSlash(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.ToString());
            }
            return string.Empty;
        }

        public static string AddBackSlash(string path)
        {
            // Empty or whitespace-only input becomes "C:", so the result is "C:\".
            if (path.Trim().Length == 0)
            {
                path = "C:";
            }
            // For example, "C:\Apps" gets a backslash and becomes "C:\Apps\", while "D:\" is
            // returned unchanged.
            if (path.Substring(path.Length - 1, 1) == "\\")
            {
                return path;
            }
            else
            {
                return path + "\\";
            }
        }
    }
}

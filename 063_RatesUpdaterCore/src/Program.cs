/*
 * Starts the Windows Forms application and finds the folder of the RATES_APS_Service Windows
 * service. GetAPSPath reads the service's ImagePath through GetApplicatinRegisterdPath, strips
 * surrounding quotes, takes the folder, checks that Configs.APS.exe is there, and ends the path
 * with AddBackSlash. Errors are shown in message boxes instead of being thrown.
 */
using System;
using System.Windows.Forms;
using Rates.UpdaterCore.Properties;
using Microsoft.Win32;
using System.IO;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using Rates.DAL.Helper;
using RA.Updates;
using Frame;

namespace Rates.UpdaterCore
{
      static class Program
      {
            /// <summary>
            /// The main entry point for the application.
            /// </summary>
            [STAThread]
            static void Main()
            {
                  // Visual styles and the text rendering default must be set before the first form
                  // is created.
                  Application.EnableVisualStyles();
                  Application.SetCompatibleTextRenderingDefault(false);
                  Application.Run(new TO4026());
            }
            public static string GetApplicatinRegisterdPath()
            {
                  string imagePath = string.Empty;
                  try
                  {
                        RegistryKey OurKey = Registry.LocalMachine;
                        // Walks HKLM\SYSTEM\CurrentControlSet\Services one subkey at a time to the
                        // service's key, whose ImagePath holds the executable the service starts
                        // from.
                        RegistryKey folder = OurKey.OpenSubKey(@"SYSTEM").OpenSubKey(@"CurrentControlSet").OpenSubKey(@"Services").OpenSubKey("RATES_APS_Service");
                        object o = folder.GetValue("ImagePath");
                        if (o != null)
                        {
                              imagePath = o.ToString();
                        }
                        else
                        {
                              try
                              {
                                    // A second attempt through Registry.GetValue, which returns
                                    // the empty-string default when the value is absent and null
                                    // when the key is absent.
                                    o = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\RATES_APS_Service", "ImagePath", string.Empty);
                                    if (o != null)
                                    {
                                          imagePath = o.ToString();
                                    }

                              }
                              catch (Exception ex)
                              {
                                    MessageBox.Show(ex.Message);
                              }
                        }


                  }
                  catch (Exception ex)
                  {
                        MessageBox.Show(ex.Message);
                  }


                  return imagePath;

            }
            public static string GetAPSPath()
            {
                  try
                  {
                        string apsPath = GetApplicatinRegisterdPath();
                        // One leading and one trailing quote are removed, so
                        // "C:\Rates\Configs.APS.exe" becomes C:\Rates\Configs.APS.exe.
                        if (apsPath[0] == '"')
                              apsPath = apsPath.Substring(1);

                        if (apsPath[apsPath.Length - 1] == '"')
                              apsPath = apsPath.Substring(0, apsPath.Length - 1);

                        // Keeps only the folder, here C:\Rates.
                        apsPath = Path.GetDirectoryName(apsPath);
                        DirectoryInfo di = new DirectoryInfo(apsPath);

                        bool IsAPS = false;
                        // Names are compared after lowercasing, so CONFIGS.APS.EXE also matches.
                        foreach (FileInfo fi in di.GetFiles())
                              if (fi.Name.ToLower() == "configs.aps.exe")
                              {
                                    IsAPS = true;
                                    break;
                              }

                        if (!IsAPS)
                              throw new Exception("مسير سرويس برنامه\u200Cها معتبر نيست");

                        return AddBackSlash(apsPath);


                  }
                  catch (Exception ex)
                  {
                        MessageBox.Show(ex.Message);

                  }
                  // Reached only after an error has been shown, so callers should treat an empty
                  // string as not found.
                  return string.Empty;

            }
            public static string AddBackSlash(string path)
            {
                  // A blank or whitespace-only path falls back to the drive root, giving C:\.
                  if (path.Trim().Length == 0)
                        path = "C:";
                  // A backslash is added only when missing, so C:\Rates and C:\Rates\ both give
                  // C:\Rates\.
                  if (path.Substring(path.Length - 1, 1) == @"\")
                        return path;
                  else
                        return path + @"\";
            }
            
      }
}

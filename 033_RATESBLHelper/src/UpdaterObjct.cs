/*
 * Supplies the update file set that clients download. When running as the server, it reads
 * qualifying files from the application run folder into static caches on first use and hands them
 * out as UpdateFiles or as DataRows with FileName, FileData and DateOfFile columns. When running
 * as a client, each public method forwards the call to the server through APSHelper.Execute and
 * turns a null reply into an empty list. The versioned LoadForVer overload first rejects clients
 * that are newer than the server, or on the same version with a different patch. Nothing shown
 * clears a cache once it is filled.
 */
using static TELVEVIO.DATA.Types.DataContainer;
using System.Collections.Generic;

namespace RATES.BL.Helper
{
    [System.Serializable()]
    public class UpdaterObjct
    {
        #region Fields (2)

        /// <summary>
        /// Server-side row cache built by Load. Callers receive this same list instance, so they
        /// all share it.
        /// </summary>
        private static List<DataRow> LoadedInSes = null;
        /// <summary>
        /// Server-side file cache that also feeds LoadedInSes, so both reflect the files present at
        /// the first load.
        /// </summary>
        private static List<UpdateFiles> _LoadForVer = null;

        #endregion Fields

        #region Methods (7)

        /// <summary>
        /// Scans only the top level of the run folder, and only once: later calls return the cached
        /// list even if files have changed. Each kept file is read whole into memory and stamped
        /// with the running application version.
        /// </summary>
        private static System.Collections.Generic.List<UpdateFiles> setApsLocalFileCache()
        {
            if (_LoadForVer == null)
            {
                var currentVersion = TELVEVIO.IO.Helper.Application.Version;
                var loaded = new List<UpdateFiles>();
                var localFiles = new System.IO.DirectoryInfo(TELVEVIO.IO.Helper.Application.AppRunPath);

                foreach (var item in localFiles.GetFiles())
                    if (item != null)
                    {
                        UpdateFiles temp = null;
                        // Files with no extension are skipped before any name check.
                        var fileExt = item.Extension.ToLower();
                        if (!string.IsNullOrEmpty(fileExt))
                        {
                            var fileName = item.Name.ToLower();
                            if (!string.IsNullOrEmpty(fileName))
                            {
                                // Exclusions take priority over the inclusions below. For example,
                                // "ratesservice.exe" contains "service.exe", so it is skipped even
                                // though it contains "rates".
                                if (fileName.Contains("apsupdater") ||
                                    fileName.Contains("mscomctl2.dll") ||
                                    fileName.Contains(".v7.2.") ||
                                    fileName.Contains("updatercore") ||
                                    fileName.Contains("service.exe") ||
                                    fileName.Contains("rates client updater"))
                                    continue;
                                // Extension tests include the leading dot, so Contains still
                                // matches. For example, "config.ini" is kept, "rates.log" is kept
                                // by its name, and "readme.txt" is dropped.
                                if (fileExt.Contains("dll") ||
                                    fileExt.Contains("ini") ||
                                    fileName.Contains("rates") ||
                                    fileExt.Contains("torritra") ||
                                    fileExt.Contains("bfs")
                                )
                                {
                                    // A failure on the first read is swallowed and the read is
                                    // retried once below.
                                    try
                                    {
                                        temp = new UpdateFiles(item.Name, System.IO.File.ReadAllBytes(item.FullName), item.CreationTime, currentVersion);
                                    }
                                    catch
                                    {
                                        temp = null;
                                    }
                                    if (temp == null)
                                    {
                                        try
                                        {
                                            temp = new UpdateFiles(item.Name, System.IO.File.ReadAllBytes(item.FullName), item.CreationTime, currentVersion);

                                        }
                                        catch (System.Exception ex)
                                        {
                                            // The cache stays null, so the next call rescans the
                                            // folder. The partly built list is discarded.
                                            _LoadForVer = null;
                                            throw new System.Exception(string.Format("BL.Helper.UpdaterObjct_5426Ln71:{0}{1}{0}{2}", System.Environment.NewLine, ex.Message, ex.ToString()));
                                        }
                                    }
                                    loaded.Add(temp);
                                }
                            }
                        }
                    }
                // The cache is set only after every qualifying file has been read.
                _LoadForVer = loaded;
            }
            return _LoadForVer;
        }
        /// <summary>
        /// Throws if the client is newer than the server, or on the same version with a different
        /// patch. An older client passes, and a version starting with "5" skips the check entirely.
        /// </summary>
        private static void validateVesions(string client, byte patch)
        {
            if (client.StartsWith("5"))
                return;
            System.Version clientVer, serverVer;
            var compareResult = (System.Version.TryParse(client, out clientVer) && System.Version.TryParse(BELDEVAN.APSServerExeFileVersion, out serverVer))
                ? clientVer.CompareTo(serverVer)
                : string.Compare(client, BELDEVAN.APSServerExeFileVersion);
            if ((compareResult > 0) || ((compareResult == 0) && (BELDEVAN.APSServerExeFilePATCHVersion != patch)))
            {
                // User-facing message that reports both server and client versions with their
                // patches.
                throw new System.Exception(string.Format("سرويس APS  هنوز به روز رساني نشده است.منتظر بمانيد تا عمليات به روز رساني خودکار به اتمام برسد، يا سرور را با دريافت فايل به روز رسان و اجراي آن، به روز کنيد.{0}براي اطلاعات بيشتر به سايت support-site.example مراجعه کنيد{0}APS: {1}-{2}{0}Client: {3}-{4}", System.Environment.NewLine, BELDEVAN.APSServerExeFileVersion, BELDEVAN.APSServerExeFilePATCHVersion, client, patch.ToString()));
            }
        }
        /// <summary>
        /// lstDate is ignored on the server and only forwarded by the client.
        /// </summary>
        public static List<DataRow> Load(System.DateTime lstDate)
        {
            List<DataRow> res = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    if (LoadedInSes == null)
                    {
                        LoadedInSes = new List<DataRow>();
                        var coll = new List<string>();
                        coll.Add("FileName");
                        coll.Add("FileData");
                        coll.Add("DateOfFile");
                        foreach (var item in setApsLocalFileCache())
                        {
                            var freeData = new List<object>();
                            freeData.Add(item.FileName);
                            freeData.Add(item.FileData);
                            freeData.Add(item.DateOfFile);
                            // Values pair with column names by position, so the order here must
                            // match coll.
                            LoadedInSes.Add(DataRow.GetFreeDataRow(coll, freeData));
                        }
                    }

                    return LoadedInSes;
                }
                else
                {
                    // Remote call to "Load" with the date as its single argument.
                    res = APSHelper.Execute(typeof(UpdaterObjct), null, "Load", new object[] { lstDate }) as List<DataRow>;
                }
            }
            catch
            {
                // A bare rethrow keeps the original stack trace.
                throw;
            }
            if (res == null)
            {
                res = new List<DataRow>();
            }
            return res;
        }

        /// <summary>
        /// Uses the application's default date, which the server ignores anyway.
        /// </summary>
        public static List<DataRow> Load()
        {
            return Load(TELVEVIO.DATA.Types.HSDate.DefaultDateTimeForAPP);
        }

        /// <summary>
        /// ver is unused. The server returns the same shared rows as Load(), and the client
        /// requests "Load" with no arguments.
        /// </summary>
        public static List<DataRow> LoadCachedFile(string ver)
        {
            List<DataRow> res = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    return Load();
                }
                else
                {
                    res = APSHelper.Execute(typeof(UpdaterObjct), null, "Load", new object[0]) as List<DataRow>;
                }
            }
            catch
            {
                throw;
            }
            if (res == null)
            {
                res = new List<DataRow>();
            }
            return res;
        }
        /// <summary>
        /// This overload performs no version validation on the server.
        /// </summary>
        [System.Obsolete("CALL LoadForVer(String currentVer,Byte patchVer)")]
        public static List<UpdateFiles> LoadForVer(string currentVer)
        {
            List<UpdateFiles> res = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    res = setApsLocalFileCache();
                }
                else
                {
                    // The remote method name comes from reflection, so renaming this method
                    // changes which server method is called.
                    res = APSHelper.Execute<UpdaterObjct>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { currentVer }) as List<UpdateFiles>;
                    if (res == null)
                    {
                        res = new List<UpdateFiles>();
                    }
                }
            }
            catch
            {
                throw;
            }
            return res;
        }
        public static List<UpdateFiles> LoadForVer(string currentVer, byte patchVer)
        {
            List<UpdateFiles> res = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Validation runs before the cache is touched, so a mismatched client gets an
                    // exception and no files.
                    validateVesions(currentVer, patchVer);
                    res = setApsLocalFileCache();
                }
                else
                {
                    // The patch is forwarded so the server can run the same validation.
                    res = APSHelper.Execute<UpdaterObjct>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { currentVer, patchVer }) as List<UpdateFiles>;
                    if (res == null)
                    {
                        res = new List<UpdateFiles>();
                    }
                }
            }
            catch
            {
                throw;
            }
            return res;
        }
        #endregion Methods
    }
}

/*
 * Writes exception reports to files, with the level of detail set by a log mode that is stored as
 * a number in an .ini file and cached after the first read. SaveError checks the mode, and Save
 * asks GetErrData for the report text and writes it under a new name built from the current time
 * and the exception's hash code. SaveAlErrs packs the error folder into one archive and can delete
 * the folder afterwards.
 */
using System;
using System.IO;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using static TELVEVIO.IO.Helper.Compressors;

namespace TELVEVIO.DATA.Utils
{
    public class ErrorReporter
    {
        /// <summary>
        /// The values look like bit flags, and GetErrData tests the Random bit. Apart from the
        /// random pick, only the exact values ErrMessage, ErrAndDetaiL, ErrAndDetaiLAndMachine and
        /// FullErr produce text, and any other value, including a mix of bits, yields no report.
        /// </summary>
        public enum ErrrLogMode
        {
            /// <summary>
            /// هیچ خطایی ذخیره نمی‌شود
            /// </summary>
            None = 0,

            /// <summary>
            /// به صورت تصادفی مشخص می شود که چه نوع خطایی ذخیره شود
            /// </summary>
            Random = 1,

            /// <summary>
            /// فقط پیغام خطا ذخیره می‌شود
            /// </summary>
            ErrMessage = 2,

            /// <summary>
            /// عمومی. پیغام خطا به همراه جزئیات خطا ذخیره می‌شوند
            /// </summary>
            ErrAndDetaiL = 4,

            /// <summary>
            /// پیغام خطا و جزئیات و مشخصات ماشین که برنامه در آن خطا داده  ذخیره  می‌شوند
            /// </summary>
            ErrAndDetaiLAndMachine = 8,

            /// <summary>
            /// همه به همراه اینرها
            /// </summary>
            FullErr = 255
        }
        /// <summary>
        /// Null until the mode is first read or written; after that it holds the mode for the rest
        /// of the process, so later edits to the file are not noticed.
        /// </summary>
        static ErrrLogMode? _loaded;
        public static ErrrLogMode LogMode
        {
            get
            {
                if (!_loaded.HasValue) _loaded = GetLogModeFromConfigFile();
                return _loaded ?? ErrrLogMode.None;
            }
            set
            {
                SaveLogMode(value);
            }
        }
        /// <summary>
        /// Updates the cache before writing, so if the write throws, the process still uses the new
        /// mode while the file keeps the old one.
        /// </summary>
        public static void SaveLogMode(ErrrLogMode value)
        {
            _loaded = value;
            File.WriteAllText(ConfigFileFullName(), Convert.ToInt32(value).ToString());
        }
        /// <summary>
        /// Built by plain concatenation, so any path separator must already be at the end of
        /// ApplicationConfigFolder.
        /// </summary>
        public static string ConfigFileFullName()
        {
            return Application.ApplicationConfigFolder + Application.ApplicationName +
                "InternalErrLOGMode.ini";
        }
        /// <summary>
        /// Read and parse errors do not escape. A missing file is created holding None, unreadable
        /// or unparsable text gives None, and any number is cast to the enum unchecked, so 3 comes
        /// back as an undefined value.
        /// </summary>
        public static ErrrLogMode GetLogModeFromConfigFile()
        {
            string fileName = ConfigFileFullName();
            string value = null;
            try
            {
                if (File.Exists(fileName))
                {
                    value = File.ReadAllText(fileName);
                }
                else
                {
                    SaveLogMode(ErrrLogMode.None);
                }
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(value)) value = Convert.ToInt32(ErrrLogMode.None).ToString();

            int num;
            try
            {
                num = Convert.ToInt32(value);
            }
            catch
            {
                num = 0;
            }

            var ret = ErrrLogMode.None;
            try
            {
                ret = (ErrrLogMode)num;
            }
            catch { return ErrrLogMode.None; }

            return ret;
        }

        public const string ErrorExtention = ".Err";
        /// <summary>
        /// hashCode is placed inside the format pattern passed to HSDate.Now.ToString rather than
        /// appended after the formatted time.
        /// </summary>
        public static string GetNewErrfileName(int hashCode)
        {
            return Application.ErrorPathOnAppRunPath + // عمدتا خطاها در فاصل اجرای برنامه مورد نظر است
                HSDate.Now.ToString("YYYYMMDD_HHmmss_ffff_" + hashCode.ToString()) +
                ErrorExtention;
        }
        private static string GetErrData(Exception ex)
        {
            string ret = "";
            ErrrLogMode mode = LogMode;
            if (mode != ErrrLogMode.FullErr)
            {
                if ((mode & ErrrLogMode.Random) == ErrrLogMode.Random)
                {
                    // When the Random bit is set and the mode is not FullErr, the tick count
                    // modulo 6 picks the detail level. Remainder 1 has no case, so the configured
                    // mode stays, and plain Random then matches nothing below, so no report is
                    // written.
                    long random = DateTime.Now.Ticks % 6;
                    switch (random)
                    {
                        case 0:
                            mode = ErrrLogMode.None;
                            break;

                        case 2:
                            mode = ErrrLogMode.ErrMessage;
                            break;

                        case 3:
                            mode = ErrrLogMode.ErrAndDetaiL;
                            break;

                        case 4:
                            mode = ErrrLogMode.ErrAndDetaiLAndMachine;
                            break;

                        case 5:
                            mode = ErrrLogMode.FullErr;
                            break;
                    }
                }
            }
            switch (mode)
            {
                case ErrrLogMode.ErrMessage:
                    ret = ex.Message;
                    break;

                case ErrrLogMode.ErrAndDetaiL:
                    ret = String.Format("{0}{1}{2}",
                        ex.Message, Environment.NewLine, ex.ToString());
                    break;

                case ErrrLogMode.ErrAndDetaiLAndMachine:
                    ret = String.Format("{0}{1}{2}{1}{3}{4}{1}{5}{6}{1}{7}{8}",
                        ex.Message, Environment.NewLine, ex.ToString(),
                        "APPNAME_", Application.ApplicationName,
                        "VER_", TELVEVIO.IO.Helper.Application.Version,
                        "USER_", Environment.UserName);
                    break;

                case ErrrLogMode.FullErr:
                    ret = String.Format("{0}{1}{2}{1}{3}{4}{1}{5}{6}{1}{7}{8}",
                        ex.Message, Environment.NewLine, ex.ToString(),
                        "APPNAME_", Application.ApplicationName,
                        "VER_", TELVEVIO.IO.Helper.Application.Version,
                        "USER_", Environment.UserName);
                    // Only FullErr walks the InnerException chain, appending each inner message
                    // and full text; ex is reassigned to step down one level on each pass.
                    while (ex.InnerException != null)
                    {
                        ret += String.Format("{0}InnerExceptions:{1}{0}{2}",
                        Environment.NewLine, ex.InnerException.Message, ex.InnerException);
                        ex = ex.InnerException;
                    }
                    break;
            }
            // The separator line is added only to non-empty text, so callers can treat an empty
            // string as nothing to save.
            if (ret != "")
                return String.Format("{0}\n=====================================================\n", ret);
            return ret;
        }
        /// <summary>
        /// Returns an empty string for None without touching the file system.
        /// </summary>
        public static string SaveError(Exception ex)
        {
            if (LogMode == ErrrLogMode.None)
                return "";

            return Save(ex);
        }
        /// <summary>
        /// Returns the written file's path, an empty string when the mode produces no text, or the
        /// literal Err when anything throws.
        /// </summary>
        public static string Save(Exception ex)
        {
            try
            {
                string errData = GetErrData(ex);
                if (errData == "")
                    return "";
                string fName = GetNewErrfileName(ex.GetHashCode());
                File.WriteAllText(fName, errData);
                return fName;
            }
            catch
            {
                return "Err";
            }
        }
        /// <summary>
        /// Compresses Folders.ErrorPath into DesFile and returns the count that
        /// FolderCompressor.Compress reports. Failures are rethrown as new exceptions whose message
        /// starts with 00 for the compress step or 01 for the delete step, without the original
        /// exception attached. With delFiles set, the whole folder is removed recursively, and only
        /// after compression has succeeded.
        /// </summary>
        public static int SaveAlErrs(string DesFile, bool delFiles)
        {
            string src = Folders.ErrorPath;
            int cnt = 0;
            try
            {
                cnt = FolderCompressor.Compress(src, DesFile);
            }
            catch (Exception ex)
            {
                throw new Exception("00\n" + ex.Message);
            }
            if (delFiles)
            {
                try
                {
                    Directory.Delete(src, true);
                }
                catch (Exception ex)
                {
                    throw new Exception("01\n" + ex.Message);
                }
            }
            return cnt;
        }
    }
}

/*
 * Prepares and launches an update for an installed service program. On its third tick the form's
 * timer calls Start. Start finds the install folder from the service's registry ImagePath or a
 * folder dialog, then copies that folder's files and its Config files into a staging folder named
 * after the version. It writes embedded executables there, runs the resource expander and then the
 * versioned core updater, waiting on each while pumping messages, and closes the form. MyZip holds
 * GZip helpers for files, streams and byte arrays, and Program runs the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;


using System.IO;
using System.IO.Compression;

namespace RATES.Updater
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The version appears in three places: the window title, the staging folder name and the
        /// core executable's file name, so all three change together when this value changes.
        /// </summary>
        public const String VersionCode = "4038";

        /// <summary>
        /// Returns the embedded core updater bytes that Start writes to disk under CoreFileName;
        /// the resource named here has to match VersionCode.
        /// </summary>
        byte[] getResources()
        {
            return Properties.Resources.Rates_UpdaterCoreTO4038;
        }

        /// <summary>
        /// Shared by timer1_Tick and getTickStr: it selects the label animation frame and decides
        /// when Start runs. Values 3 to 19 trigger Start, and after that the counter cycles between
        /// 21 and 99.
        /// </summary>
        int tick = 0;
        String baseWail = "لطفا صبر كنيد";
        /// <summary>
        /// With VersionCode "4038" this evaluates to "Rates.UpdaterCoreTO4038.exe".
        /// </summary>
        public static readonly String CoreFileName = String.Format("Rates.UpdaterCoreTO{0}.exe", VersionCode);

        public Form1()
        {
            this.InitializeComponent();
            // Appends the version to the designer-set title, so the window shows which update it
            // applies.
            this.Text += String.Format(" نسخه {0}", VersionCode);
        }
        void Start()
        {

            try
            {
                // GetAPSPath has already shown its own message on failure and returns an empty
                // string; the throw below sends that case to the outer catch (error 900), which
                // closes the form.
                String tempPath = this.GetAPSPath();
                if (tempPath == string.Empty)
                    throw new Exception("امكان اجراي نرم‌افزار به روز رسان وجود ندارد");

                String configPath = tempPath + @"\Config";
                // GetAPSPath ends the path with a backslash, so for "D:\Svc\" this gives
                // "D:\Svc\Update Files To 4038\".
                String inputPath = String.Format(@"{0}Update Files To {1}\", tempPath, VersionCode);
                String inputConfigPath = inputPath + @"\Config";
                String upPath = inputPath + @"\UP\";
                try
                {
                    if (!Directory.Exists(inputPath))
                    {
                        Directory.Delete(inputPath, true);
                    }
                }
                catch
                { }
                try
                {
                    // Each folder is created separately, so a staging folder left over from an
                    // earlier run is reused and only the missing parts are added.
                    if (!Directory.Exists(inputPath))
                    {
                        Directory.CreateDirectory(inputPath);
                    }
                    if (!Directory.Exists(inputConfigPath))
                    {
                        Directory.CreateDirectory(inputConfigPath);
                    }
                    if (!Directory.Exists(upPath))
                    {
                        Directory.CreateDirectory(upPath);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, String.Format("آيا دسترسي  كافي به پوشه سرويس برنامه‌ها داريد؟.{0}پس از رفع مشكل به وجود آمده مجددا سعي كنيد.{0}{1}", Environment.NewLine, ex.ToString()), "خطا در به‌روز رساني 000", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }

                // Copies only the top-level files of the install folder and overwrites earlier
                // copies. Config files are copied separately below, and subfolders are not copied.
                foreach (String str in Directory.GetFiles(tempPath))
                {
                    FileInfo ffff = new FileInfo(str);
                    ffff.CopyTo(String.Format(@"{0}\{1}", inputPath, ffff.Name), true);
                    Application.DoEvents();
                }
                try
                {
                    // If the install folder has no Config folder, GetFiles throws and the catch
                    // for error 101 ends the run.
                    foreach (string str in Directory.GetFiles(configPath))
                    {
                        FileInfo ffff = new FileInfo(str);
                        ffff.CopyTo(String.Format(@"{0}\{1}", inputConfigPath, ffff.Name), true);
                        Application.DoEvents();
                    }

                    try
                    {
                        // A failed write here is only reported, not fatal. The expander launch
                        // below then fails, or runs a stale copy, and the ready-token check
                        // decides whether to continue.
                        WriteFileBytes(inputPath + "RATES.Updates.Resource.exe", Properties.Resources.RATES_Updates_Resource);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.ToString(), "خطا در به‌روز رساني 001", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    try
                    {
                        WriteFileBytes(inputPath + "RATES.UpdaterCore.Data01.dll", Properties.Resources.RATES_UpdaterCore_Data01);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.ToString(), "خطا در به‌روز رساني 0011", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    {
                        int tryCount = 0;
                        string readyTokenFilename = inputPath + "ResourcesAreReady.txt"; // Program : RATES.Updates.Resource
                        // The token file has to be removed before the expander runs, because its
                        // presence afterwards is the only success signal. Deletion is retried up
                        // to 100 times in case the file is briefly locked.
                        while (tryCount++ < 100 && File.Exists(readyTokenFilename))
                        {
                            try
                            {
                                File.Delete(readyTokenFilename);
                            }
                            catch
                            {

                            }
                        }
                        // If the file still exists after 100 attempts, the result of this run
                        // could not be told apart from a stale token, so the user is asked to
                        // delete it and the form closes.
                        if (File.Exists(readyTokenFilename))
                        {
                            MessageBox.Show(this, String.Format("آيا دسترسي  كافي به پوشه سرويس برنامه‌ها داريد؟.{0}لطفا فايل ذیل را از سيستم پاک کنيد.{0}{1}", Environment.NewLine, readyTokenFilename), "بروز اشکال در به‌روز رساني F01", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Close();
                            return;
                        }
                        try
                        {
                            // The form cannot return until the expander exits. Polling with a 100
                            // ms sleep and DoEvents keeps the label animating and the window
                            // responsive while it waits.
                            // Process.Start takes the path in the system's own form (MONO_IOMAP maps file access only).
                            Process expandResourceProcess = Process.Start((inputPath + "RATES.Updates.Resource.exe").Replace('\\', Path.DirectorySeparatorChar));
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(100);
                            while (!expandResourceProcess.HasExited)
                            {
                                System.Threading.Thread.Sleep(100);
                                Application.DoEvents();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.ToString(), "خطا در به‌روز رساني 002", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // The expander creates this file once the resources are ready. If it is
                        // missing after the expander exits, the form closes without any message.
                        if (!File.Exists(inputPath + "ResourcesAreReady.txt"))
                        {
                            this.Close();
                            return;
                        }

                        try
                        {
                            // The core updater is written only after the expander has succeeded.
                            // It is then started and waited on like the expander, so the form
                            // stays open until the update itself finishes.
                            WriteFileBytes(inputPath + Form1.CoreFileName, this.getResources());
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.ToString(), "خطا در به‌روز رساني 003", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        {
                            Process updateProcess = Process.Start(new ProcessStartInfo((inputPath + Form1.CoreFileName).Replace('\\', Path.DirectorySeparatorChar)));
                            Application.DoEvents();
                            while (!updateProcess.HasExited)
                            {
                                System.Threading.Thread.Sleep(100);
                                Application.DoEvents();
                            }
                        }

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.ToString(), "101 خطا در به‌روز رساني", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.ToString(), "خطا در به‌روز رساني 900", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            {
                // A pause of about 800 ms, pumping messages, before the form closes; once a refusal above has closed
                // it, Mono's DoEvents would keep Application.Run from ending (as in timer1_Tick).
                int i = 0;
                while (i++ < 8)
                {
                    System.Threading.Thread.Sleep(100);
                    if (!this.IsDisposed)
                        Application.DoEvents();
                }
            }
            this.Close();
        }

        /// <summary>
        /// The data goes to a temp file first and is then moved into place. File.Move throws when
        /// the destination already exists, so in that case the catch overwrites the destination
        /// with File.Copy instead. The sleep and DoEvents calls keep the window repainting during
        /// the write.
        /// </summary>
        static void WriteFileBytes(String nampathandNamee, Byte[] data)
        {
            var tmpFile = Path.GetTempFileName();
            File.WriteAllBytes(tmpFile, data);
            Application.DoEvents();
            Application.DoEvents();
            System.Threading.Thread.Sleep(200);
            try
            {
                Application.DoEvents();
                File.Move(tmpFile, nampathandNamee);
                Application.DoEvents();
            }
            catch
            {
                File.Copy(tmpFile, nampathandNamee, true);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Brackets are added in frames 1 to 4 and removed in frames 5 to 8; frames 0 and 9 show
        /// the plain text. For example, tick 22 gives frame 2, which is " &lt;&lt; text &gt;&gt; ".
        /// </summary>
        String getTickStr()
        {
            switch (this.tick % 10)
            {
                case 1:
                    return String.Format(" < {0} > ", baseWail);

                case 2:
                    return String.Format(" << {0} >> ", baseWail);

                case 3:
                    return String.Format(" <<< {0} >>> ", baseWail);

                case 4:
                    return String.Format(" <<<< {0} >>>> ", baseWail);

                case 5:
                    return String.Format(" <<<< {0} >>>> ", baseWail);

                case 6:
                    return String.Format(" <<< {0} >>> ", baseWail);

                case 7:
                    return String.Format(" << {0} >> ", baseWail);

                case 8:
                    return String.Format(" < {0} > ", baseWail);

                default:
                    return this.baseWail;

            }
        }

        /// <summary>
        /// The designer already enables the timer, so this call only makes sure it is running once
        /// the form has loaded.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            this.timer1.Start();
        }
        /// <summary>
        /// Ticks 1 and 2 only animate the label. On the third tick the counter reaches 3 and is set
        /// to 22 before Start runs. The DoEvents calls inside Start re-enter this handler, and
        /// because the counter is then past 19, Start is never called twice.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.label1.Text = this.getTickStr();
            this.tick++;
            if (this.tick > 2 && this.tick < 20)
            {
                this.tick = 22;
                this.Start();
            }
            // Wrapping back to 21 instead of 0 keeps the counter out of the 3 to 19 range, so a
            // long update never triggers a second Start.
            if (this.tick > 99)
            {
                this.tick = 21;
            }

            // Once Start has closed the form, Mono's DoEvents would keep Application.Run from ending.
            if (!this.IsDisposed)
                Application.DoEvents();
        }

        /// <summary>
        /// Stops further ticks, so the handler no longer updates a form that is closing.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timer1.Stop();
        }

        /// <summary>
        /// Reads the service's ImagePath value and returns an empty string when it is not found. If
        /// any key in the chain is missing, OpenSubKey returns null and the chained call throws.
        /// The catch shows the message and the empty result is returned.
        /// </summary>
        internal static String GetApplicatinRegisterdPath()
        {
            String path = String.Empty;
            try
            {
                Object obj = Microsoft.Win32.Registry
                   .LocalMachine.OpenSubKey("SYSTEM")
                   .OpenSubKey("CurrentControlSet")
                   .OpenSubKey("Services")
                   .OpenSubKey("RATES_APS_Service")
                   .GetValue("ImagePath");
                if (obj != null)
                {
                    path = obj.ToString();
                }
                else
                {
                    try
                    {
                        // Registry.GetValue returns null when the key is absent and the supplied
                        // empty-string default when only the value is absent. In both cases the
                        // path stays empty.
                        obj = Microsoft.Win32.
                            Registry.GetValue("HKEY_LOCAL_MACHINE\\" +
                            "SYSTEM\\CurrentControlSet\\Services\\RATES_APS_Service", "ImagePath", string.Empty);
                        if (obj != null)
                            path = obj.ToString();
                    }
                    catch (Exception ec)
                    {
                        MessageBox.Show(ec.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return path;
        }

        /// <summary>
        /// Guarantees a trailing backslash. A blank input becomes "C:\", "D:\Svc" becomes
        /// "D:\Svc\", and "D:\Svc\" is returned unchanged.
        /// </summary>
        public static String AddBackSlash(String path)
        {
            if (path.Trim().Length == 0)
            {
                path = @"C:";
            }
            if (path.Substring(path.Length - 1, 1) == @"\")
            {
                return path;
            }
            else
            {
                return path + @"\";
            }
        }

        /// <summary>
        /// Returns the service folder with a trailing backslash, or an empty string after showing a
        /// message. The folder counts as valid only if it contains configs.aps.exe.
        /// </summary>
        private String GetAPSPath()
        {
            try
            {
                {
                    #region Registry Method
                    String path = GetApplicatinRegisterdPath();
                    if (path == string.Empty)
                    {
                        // The dialog result is joined with the expected executable name, so the
                        // same quote stripping and directory extraction below apply to both
                        // sources.
                        if (this.folderBrowserDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            path = Path.Combine(this.folderBrowserDialog1.SelectedPath, "configs.aps.exe");
                    }
                    bool correctPath = false;
                    if (path != String.Empty)
                    {
                        // ImagePath values are often quoted. For example,
                        // "\"D:\Svc\configs.aps.exe\"" is stripped to D:\Svc\configs.aps.exe, and
                        // GetDirectoryName then yields D:\Svc.
                        if (path[0] == '"')
                            path = path.Substring(1);
                        if (path[path.Length - 1] == '"')
                            path = path.Substring(0, path.Length - 1);
                        path = Path.GetDirectoryName(path);
                        System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(path);
                        foreach (System.IO.FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            // The file name is lowercased before the comparison, so any
                            // capitalization of the executable name is accepted.
                            if (fileInfo.Name.ToLower() == "configs.aps.exe")
                            {
                                correctPath = true;
                                break;
                            }
                        }

                    }
                    if (!correctPath)
                        throw new Exception("مسير سرويس برنامه‌ها معتبر نيست");
                    return AddBackSlash(path);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return String.Empty;
        }
    }

    /// <summary>
    /// GZip helpers that work on files, streams and byte arrays. Every overload copies data in
    /// bufferSize chunks until Read returns zero.
    /// </summary>
    public static class MyZip
    {
        public static class Streams
        {

            /// <summary>
            /// Reads the whole stream from its start and then restores the caller's position, so
            /// the stream can keep being used where it was.
            /// </summary>
            public static byte[] GetBytes(System.IO.Stream strm)
            {
                long position = strm.Position;
                Byte[] data = new Byte[strm.Length];
                strm.Position = 0;
                strm.Read(data, 0, data.Length);
                strm.Position = position;
                return data;
            }

            /// <summary>
            /// The stream is rewound after writing, so callers can read the data from its start
            /// right away.
            /// </summary>
            public static System.IO.Stream GetStream(Byte[] data)
            {
                System.IO.MemoryStream strm = new System.IO.MemoryStream();
                strm.Write(data, 0, data.Length);
                strm.Position = 0;
                return strm;
            }
        }

        private static int bufferSize = 4096;

        public static void Compress(String srcFile, String desFile)
        {
            try
            {
                using (System.IO.FileStream inStrm = new FileStream(srcFile, FileMode.Open))
                {
                    using (System.IO.FileStream outStrm = new FileStream(desFile, FileMode.Create))
                    {
                        // With leaveOpen set to true, disposing the GZipStream does not close
                        // outStrm. Closing the GZipStream is what writes the final compressed
                        // block and footer.
                        using (GZipStream strDesComp = new GZipStream(outStrm, CompressionMode.Compress, true))
                        {
                            byte[] Buffer = new byte[bufferSize];
                            while (true)
                            {
                                int Reading = inStrm.Read(Buffer, 0, Buffer.Length);
                                if (Reading == 0)
                                    break;
                                strDesComp.Write(Buffer, 0, Reading);
                            }
                            strDesComp.Close();
                            inStrm.Close();
                            outStrm.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Compresses from the start of the source, whatever its current position. The result is a
        /// MemoryStream rewound to position 0, and the caller owns it.
        /// </summary>
        public static System.IO.Stream Compress(System.IO.Stream source)
        {
            try
            {
                source.Position = 0;
                System.IO.Stream outStrm = new MemoryStream();
                // leaveOpen keeps the MemoryStream usable after the GZipStream is closed, so it
                // can be rewound and returned.
                using (GZipStream strDesComp = new GZipStream(outStrm, CompressionMode.Compress, true))
                {
                    byte[] Buffer = new byte[bufferSize];
                    while (true)
                    {
                        int Reading = source.Read(Buffer, 0, Buffer.Length);
                        if (Reading == 0)
                            break;
                        strDesComp.Write(Buffer, 0, Reading);
                    }
                    strDesComp.Close();
                }
                outStrm.Position = 0;
                return outStrm;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Wraps the bytes in a stream, compresses it and copies the result out, then closes the
        /// intermediate stream.
        /// </summary>
        public static Byte[] Compress(Byte[] data)
        {
            System.IO.Stream outStrm = Compress(Streams.GetStream(data));
            Byte[] result = Streams.GetBytes(outStrm);
            outStrm.Close();
            return result;
        }

        /// <summary>
        /// Decompresses a GZip file into desFile, creating the file or truncating an existing one.
        /// </summary>
        public static void Extract(String srcFile, String desFile)
        {
            try
            {
                using (System.IO.FileStream inStrm = new FileStream(srcFile, FileMode.Open))
                {
                    using (System.IO.FileStream outStrm = new FileStream(desFile, FileMode.Create))
                    {
                        using (GZipStream strDesComp = new GZipStream(inStrm, CompressionMode.Decompress, true))
                        {
                            byte[] Buffer = new byte[bufferSize];
                            while (true)
                            {
                                int Reading = strDesComp.Read(Buffer, 0, Buffer.Length);
                                if (Reading == 0)
                                    break;
                                outStrm.Write(Buffer, 0, Reading);
                            }
                            strDesComp.Close();
                            inStrm.Close();
                            outStrm.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Decompresses from the start of the source into a new MemoryStream. leaveOpen leaves the
        /// source open for the caller, and the result is rewound to position 0.
        /// </summary>
        public static System.IO.Stream Extract(System.IO.Stream source)
        {
            try
            {
                source.Position = 0;
                System.IO.Stream outStrm = new MemoryStream();
                using (GZipStream strDesComp = new GZipStream(source, CompressionMode.Decompress, true))
                {
                    byte[] Buffer = new byte[bufferSize];
                    while (true)
                    {
                        int Reading = strDesComp.Read(Buffer, 0, Buffer.Length);
                        if (Reading == 0)
                            break;
                        outStrm.Write(Buffer, 0, Reading);
                    }
                    strDesComp.Close();
                }
                outStrm.Position = 0;
                return outStrm;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Byte-array form of Extract: it wraps the input, decompresses it, copies the output out
        /// and closes both intermediate streams.
        /// </summary>
        public static Byte[] Extract(Byte[] compressed)
        {
            System.IO.Stream inStrm = Streams.GetStream(compressed);
            System.IO.Stream outStrm = Extract(inStrm);
            inStrm.Close();
            inStrm.Dispose();
            Byte[] result = Streams.GetBytes(outStrm);
            outStrm.Close();
            outStrm.Dispose();
            return result;
        }
    }

    public static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form's Load and timer events drive the whole update, and the message loop ends
            // when Start closes the form.
            Application.Run(new Form1());
        }
    }
}

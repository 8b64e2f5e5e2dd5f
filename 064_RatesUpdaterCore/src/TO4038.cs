using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    /// <summary>
    /// The updater core's window: it reads the database's version and patch, runs every step after that version in
    /// order (each sends its SQL to the database through the data server) and records the version each step reaches,
    /// then 4038. Its log shows each step; it is also written to TO4038.Log beside the program.
    /// </summary>
    public partial class TO4038 : Form
    {
        /// <summary>The version this updater brings the database to.</summary>
        public const int ToVersion = 4038;

        /// <summary>The data server's connection code for the database, as the other modules send it.</summary>
        const short DSCode = 10301;
        const string VersionLoadSP = "USP_PUB_LOAD_GETPUBSPECV2";
        const string VersionSaveSP = "usp_PUB_Save_GETPUBSPECV2";

        delegate void StepCodes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref short sCode);

        /// <summary>The steps in order, each with the version it brings the database to.</summary>
        static readonly KeyValuePair<int, StepCodes>[] Steps =
        {
            Step(2052, (ref int p, Native.StrEntryDeligate m, ref DataContainer dc, Native.ExecDeligate e, ref short c) => SQLTO2052.CodesPatch(m, ref dc, e, ref c)),
            Step(2055, (ref int p, Native.StrEntryDeligate m, ref DataContainer dc, Native.ExecDeligate e, ref short c) => SQLTO2055.Codes(m, ref dc, e, ref c)),
            Step(2057, (ref int p, Native.StrEntryDeligate m, ref DataContainer dc, Native.ExecDeligate e, ref short c) =>
            {
                SQLTO2057.CodesPatch(m, ref dc, e, ref c);
                SQLTO2057.CodesPatch_02(m, ref dc, e, ref c);
            }),
            Step(2060, SQLTO2060.Codes),
            Step(2062, SQLTO2062.Codes),
            Step(4000, SQLTO4000.Codes),
            Step(4003, SQLTO4003.Codes),
            Step(4004, SQLTO4004.Codes),
            Step(4006, SQLTO4006.Codes),
            Step(4007, SQLTO4007.Codes),
            Step(4008, SQLTO4008.Codes),
            Step(4009, SQLTO4009.Codes),
            Step(4010, SQLTO4010.Codes),
            Step(4016, SQLTO4016.Codes),
            Step(4018, SQLTO4018.Codes),
            Step(4019, SQLTO4019.Codes),
            Step(4020, SQLTO4020.Codes),
            Step(4025, SQLTO4025.Codes),
            Step(4026, SQLTO4026.Codes),
            Step(4029, SQLTO4029.Codes),
            Step(4031, SQLTO4031.Codes),
            Step(4037, SQLTO4037.Codes),
        };

        static KeyValuePair<int, StepCodes> Step(int version, StepCodes codes)
        {
            return new KeyValuePair<int, StepCodes>(version, codes);
        }

        public TO4038()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the steps after the database's version, in order, logging a line before each, and records the version
        /// and patch each step reaches; at the end the database is at 4038. A database at 4038 or later runs no step.
        /// A step that fails stops the run with the version of the last finished step recorded. Returns the version reached.
        /// </summary>
        public static int RunSteps(Native.StrEntryDeligate AddMessage)
        {
            DataContainer.DataRow row = DALCaller.DoExecute(DSCode, VersionLoadSP,
                new SP_Parameter(ParamType.VarChar, "@APData", ParameterDirection.Input, null),
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, null),
                new SP_Parameter(ParamType.VarChar, "@EXName", ParameterDirection.Input, "")).AllRows()[0];
            // "1.0.0.0" is version 1000, as the APS reads the data server's version.
            int version = int.Parse(row["DVersion"].Value.ToString().Replace(".", ""));
            int Currentpatch = Convert.ToInt32(row["VERPATCH"].Value);
            AddMessage(String.Format("{0}     نسخه پايگاه داده: {1} وصله {2}", HSDate.Now.ToString(Native.S_F), version, Currentpatch));
            if (version >= ToVersion)
            {
                AddMessage(String.Format("{0}     پايگاه داده به روز است؛ مرحله‌اي اجرا نشد", HSDate.Now.ToString(Native.S_F)));
                return version;
            }

            DataContainer dc = null;
            short sCode = DSCode;
            foreach (KeyValuePair<int, StepCodes> step in Steps)
            {
                if (step.Key <= version)
                    continue;
                AddMessage(String.Format("{0}     >>> SQLTO{1}", HSDate.Now.ToString(Native.S_F), step.Key));
                step.Value(ref Currentpatch, AddMessage, ref dc, Exec, ref sCode);
                SaveVersion(row, step.Key, Currentpatch);
            }
            SaveVersion(row, ToVersion, 0);
            AddMessage(String.Format("{0}     پايگاه داده به نسخه {1} رسيد", HSDate.Now.ToString(Native.S_F), ToVersion));
            return ToVersion;
        }

        /// <summary>Sends a step's SQL text to the database through the data server, as a text batch runs there.</summary>
        static DataContainer Exec(short execCode, string forExec)
        {
            return DALCaller.DoExecute(execCode, SPNames.PUB.Load.Pub_Load_StrRunner,
                new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, forExec, forExec.Length));
        }

        /// <summary>Writes the version ("4.0.3.8" for 4038) and patch into the database's version row.</summary>
        static void SaveVersion(DataContainer.DataRow row, int version, int patch)
        {
            DALCaller.DoExecute(DSCode, VersionSaveSP,
                new SP_Parameter("@Id", ParamType.Int, row["Id"].Value),
                new SP_Parameter("@DVersion", ParamType.VarChar, String.Join(".", version.ToString().ToCharArray())),
                new SP_Parameter("@VERPATCH", ParamType.TinyInt, (byte)patch));
        }

        void AddMessage(string txt)
        {
            this.lstLog.Items.Add(txt);
            this.lstLog.TopIndex = this.lstLog.Items.Count - 1;
            try
            {
                File.AppendAllText(TELVEVIO.IO.Helper.Application.AppRunPath + "TO4038.Log", txt + Environment.NewLine);
            }
            catch
            {
            }
            Application.DoEvents();
        }

        /// <summary>The run starts once the window shows; when it ends well, the window closes after a short pause.</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Stop();
            try
            {
                RunSteps(this.AddMessage);
            }
            catch (Exception ex)
            {
                this.AddMessage(ex.Message);
                MessageBox.Show(this, ex.Message + Environment.NewLine + ex.ToString(), "خطا در به‌روز رساني", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            for (int i = 0; i < 8; i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            this.Close();
        }
    }
}

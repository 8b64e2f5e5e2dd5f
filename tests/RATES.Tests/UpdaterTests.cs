using System.Collections.Generic;
using System.Linq;
using Rates.UpdaterCore;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The updater core's step runner (TO4038) against the stand-in, through the data server as the core reaches it: it
    /// reads the version row, sends each later step's SQL as text (which the stand-in answers empty) and records the versions.
    /// </summary>
    [Collection("Data server")]
    public class UpdaterTests
    {
        static DataContainer.DataRow VersionRow() =>
            DALCaller.DoExecute(10301, "USP_PUB_LOAD_GETPUBSPECV2", new SP_Parameter("@EXName", ParamType.VarChar, "")).AllRows()[0];

        static void SetVersion(string version) =>
            DALCaller.DoExecute(10301, "usp_PUB_Save_GETPUBSPECV2", new SP_Parameter("@Id", ParamType.Int, 1),
                new SP_Parameter("@DVersion", ParamType.VarChar, version), new SP_Parameter("@VERPATCH", ParamType.TinyInt, (byte)0));

        /// <summary>The steps the log names, in the order it names them.</summary>
        static string[] StepsRun(List<string> log) =>
            log.Where(l => l.Contains(">>> SQLTO")).Select(l => l.Substring(l.IndexOf("SQLTO") + 5)).ToArray();

        [Fact]
        public void FromTheInstallsVersion_EveryStepRunsInOrder_AndTheVersionRowEndsAt4038()
        {
            Assert.Equal("1.0.0.0", VersionRow()["DVersion"].Value);
            var log = new List<string>();
            try
            {
                Assert.Equal(4038, TO4038.RunSteps(log.Add));

                Assert.Equal(new[] { "2052", "2055", "2057", "2060", "2062", "4000", "4003", "4004", "4006", "4007", "4008",
                    "4009", "4010", "4016", "4018", "4019", "4020", "4025", "4026", "4029", "4031", "4037" }, StepsRun(log));
                // each step logs its own codes after its line (4010 from RATES.UpdaterCore.Data01, 2063's patch inside 2062)
                Assert.Contains(log.SkipWhile(l => !l.EndsWith("SQLTO4010")), l => l.Contains("4010P00:Code 001"));
                Assert.Contains(log.SkipWhile(l => !l.EndsWith("SQLTO2062")), l => l.Contains("2.0.6.3 P01:Code 001"));
                var row = VersionRow();
                Assert.Equal("4.0.3.8", row["DVersion"].Value);
                Assert.Equal((byte)0, row["VERPATCH"].Value);
            }
            finally
            {
                SetVersion("1.0.0.0");
            }
        }

        [Theory]
        [InlineData("4.0.3.8", new string[0])]
        [InlineData("4.0.2.9", new[] { "4031", "4037" })]
        public void ADatabaseAtOrPastAStep_RunsOnlyTheLaterSteps(string version, string[] expected)
        {
            SetVersion(version);
            var log = new List<string>();
            try
            {
                Assert.Equal(4038, TO4038.RunSteps(log.Add));

                Assert.Equal(expected, StepsRun(log));
                Assert.Equal("4.0.3.8", VersionRow()["DVersion"].Value);
            }
            finally
            {
                SetVersion("1.0.0.0");
            }
        }
    }
}

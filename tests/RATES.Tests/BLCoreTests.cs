using System;
using RATES.BL;
using RATES.BL.Helper;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The BL core in client mode (this AppDomain) through the APS (ServerFixture's second AppDomain) and the DS to the
    /// stand-in: BELDEVAN's client/server switch, the APS's version gate, and the C# rules of 033.
    /// </summary>
    [Collection("Data server")]
    public class BLCoreTests
    {
        [Fact]
        public void ClientSave_IsLoadedBack_ThroughApsAndDataServer()
        {
            Assert.False(BELDEVAN.ExecutedIsServer);

            RatesPlusSettings.SaveRatesPlusSettings(new RatesPlusSettings { UserId = 7, ServerAddress = "tcp://server-7" });

            Assert.Equal("tcp://server-7", RatesPlusSettings.Load(7).ServerAddress);
        }

        /// <summary>The install's version row comes to the client from the APS, which reads it from the DS.</summary>
        [Fact]
        public void VersionRow_ReachesTheClient_ThroughTheAps()
        {
            DALMachineData row = DALMachineData.Instance();

            Assert.Equal(BELDEVAN.Client.GetApsExecFileVersion(), row.APVersion);
            Assert.False(APSHelper.UpdateMode);
        }

        /// <summary>
        /// BELDEVAN keeps the logged-in users on the APS: a client's log-in lands in the APS's list, which holds the last
        /// 200 (a full run of the tests logs in more often than that).
        /// </summary>
        [Fact]
        public void ClientLogIn_IsRecorded_OnTheAps()
        {
            int before = BELDEVAN.LogedUsers().Count;

            BELDEVAN.SetUserLogedIn(new LogedUserData(null));

            Assert.Equal(Math.Min(before + 1, 200), BELDEVAN.LogedUsers().Count);
        }

        /// <summary>
        /// The APS hands its files only to a client that is not newer than itself (versions compare as text) and, on its
        /// version, has its patch (0 here); an older client is let through, for the updater to bring up to date.
        /// </summary>
        [Theory]
        [InlineData("same", 0, true)]
        [InlineData("older", 7, true)]
        [InlineData("same", 1, false)]
        [InlineData("newer", 0, false)]
        public void UpdateFiles_AreRefused_ToANewerClientOrAnotherPatch(string clientIs, byte patch, bool served)
        {
            string aps = BELDEVAN.Client.GetApsExecFileVersion();
            string client = clientIs == "older" ? aps.Substring(0, 1) : clientIs == "newer" ? aps + ".1" : aps;

            if (served)
            {
                Assert.NotNull(UpdaterObjct.LoadForVer(client, patch));
            }
            else
            {
                Exception e = Assert.ThrowsAny<Exception>(() => UpdaterObjct.LoadForVer(client, patch));
                Assert.Contains("APS: " + aps + "-0", e.Message);
            }
        }

        /// <summary>A client that sends no ClientInformation (an old one) may not reach Personnel, the log-in.</summary>
        [Fact]
        public void OldClientCall_ToPersonnel_IsRefused()
        {
            object answer = new AP_SharedObject().Execute(typeof(RATES.BL.ORG.Personnel), null, "Load", new object[0]);

            Assert.Contains("Divide by zero error", Assert.IsType<APSHelper.APSException>(answer).Ex.Message);
        }

        /// <summary>The APS runs the business layer's own methods only: a call to a type outside it is refused.</summary>
        [Fact]
        public void ClientCall_ToATypeOutsideTheBusinessLayer_IsRefused()
        {
            Assert.ThrowsAny<Exception>(() => APSHelper.Execute(typeof(Math), null, "Abs", -1));
        }

        /// <summary>A client call with a null argument (a person with no national code) reaches its method on the APS.</summary>
        [Fact]
        public void ClientCall_WithANullArgument_ReachesItsMethodOnTheAps()
        {
            Assert.Null(RATES.BL.ORG.Personnel.T1FinderForPersonnel(-1, 1, null, "Nobody"));
        }

        /// <summary>The @Etc of a list load by id: the id itself below 1, 1 below 200, else id / 100.</summary>
        [Theory]
        [InlineData(-100, -100)]
        [InlineData(0, 0)]
        [InlineData(1, 1)]
        [InlineData(199, 1)]
        [InlineData(200, 2)]
        [InlineData(12345, 123)]
        public void IdBucket_OfAListLoad(int id, int etc)
        {
            Assert.Equal(etc, DBUtils.UF_Pub_IdETCCreatorForList(id));
        }
    }
}

/*
 * Builds a snapshot of the machine that runs the APS server. The snapshot holds a timestamp, the
 * send and receive counters from BELDEVAN, a DALMachineData instance, the machine name and the
 * application version. GetRefreshedData builds it in-process when this process is the server or
 * its product name contains "AP". Otherwise it asks the APS side, through APSHelper.Execute, to
 * run the same method by name, and returns that remote result. The constructor is private and the
 * fields have no setters, so only that factory fills them.
 */
using System;
using RATES.DAL.Common;
using TELVEVIO.DATA.Types;
using System.Runtime.Remoting;
using TELVEVIO.IO.Helper;

namespace RATES.BL.Helper
{
    [Serializable]
    public class APSMachineData : BASE
    {
        string name;
        public string Name
        {
            get
            {
                return name;
            }
        }
        DateTime apsDate;
        public DateTime APSDate
        {
            get
            {
                return apsDate;
            }
        }
        string version;
        public string Version
        {
            get
            {
                return version;
            }
        }
        double aPSSend;
        public double APSSend
        {
            get
            {
                return aPSSend;
            }
        }
        double aPSReceive;
        public double APSReceive
        {
            get
            {
                return aPSReceive;
            }
        }
        /// <summary>
        /// Formats APSSend through Files.GetSizeString. Any exception from formatting becomes the
        /// text "Err!", so a display bound to this property never sees an exception.
        /// </summary>
        public string ApsSendDataLen
        {
            get
            {
                try
                {
                    return Files.GetSizeString(APSSend);
                }
                catch
                {
                    return "Err!";
                }
            }
        }
        public string APSReceiveDataLen
        {
            get
            {
                try
                {
                    return Files.GetSizeString(APSReceive);
                }
                catch
                {
                    return "Err!";
                }
            }
        }
        /// <summary>
        /// Converted from APSDate with HSDate.ConvertMtoS on every read, so it always matches the
        /// stored timestamp.
        /// </summary>
        public TELVEVIO.DATA.Types.HSDate APSHSDate
        {
            get
            {
                return TELVEVIO.DATA.Types.HSDate.ConvertMtoS(APSDate);
            }
        }
        DALMachineData dsData;
        public DALMachineData DsData
        {
            get
            {
                return dsData;
            }
        }
        /// <summary>
        /// Private, so outside code can only get an instance from GetRefreshedData.
        /// </summary>
        private APSMachineData() { }
        public static APSMachineData GetRefreshedData()
        {
            try
            {
                // Local branch: a server process, or an application whose product name contains
                // "AP", reads its own counters instead of going through the remote call.
                if (BELDEVAN.ExecutedIsServer || System.Windows.Forms.Application.ProductName.Contains("AP"))
                {
                    APSMachineData machineData = new APSMachineData { apsDate = DateTime.Now, aPSReceive = BELDEVAN.APSReceive(), aPSSend = BELDEVAN.APSSend() };
                    // A failure in the DAL still yields a snapshot with counters and name, but
                    // DsData is then null, so readers of DsData must allow for null.
                    try
                    {
                        machineData.dsData = DALMachineData.Instance();
                    }
                    catch
                    {
                        machineData.dsData = null;
                    }
                    machineData.name = System.Environment.MachineName;
                    machineData.version = TELVEVIO.IO.Helper.Application.Version;
                    return machineData;
                }
                else
                {
                    // The method name comes from GetCurrentMethod, so the remote side runs
                    // GetRefreshedData itself. If the returned object is not an APSMachineData,
                    // for example an exception object, the "as" cast turns it into null.
                    return APSHelper.Execute(typeof(APSMachineData), null, System.Reflection.MethodBase.GetCurrentMethod().Name) as APSMachineData;
                }
            }
            catch
            {
                throw;
            }
        }
    }

}

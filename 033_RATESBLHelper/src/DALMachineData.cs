/*
 * Keeps one process-wide record describing the data server and its database (versions, database
 * name and id, repair and backup ids) and refreshes it from USP_PUB_LOAD_GETPUBSPECV2. On the
 * server, Instance first restores the record from a file, then at most every five minutes sends
 * this machine's name and addresses with the current Id. The first returned row replaces the
 * record, is saved back to the file and is passed to APSHelper.UpdateAPSIfNeedTo. A client asks
 * the server for the record instead. When the database identity returned differs from the cached
 * one, MustClearCachedData becomes true.
 */
using System;
using RATES.DAL.Common;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using System.Data;
using TELVEVIO.IO.Helper;
using System.Runtime.Remoting;
using System.Net;
using System.Text;

namespace RATES.BL.Helper
{
    [Serializable]

    public class DALMachineData : BASE
    {

        /// <summary>
        /// Compared with the time since LastTimeChecked in Instance; the two constants below
        /// express the same five minutes in other units.
        /// </summary>
        public static readonly TimeSpan tsToRefreshDALMachineData = new TimeSpan(0, 5, 0);
        private const int minsToRefreshData = 5;
        private const int miliSecToRefreshData = 300000;
        const string ServerDataSP = "USP_PUB_LOAD_GETPUBSPECV2";
        private static readonly string DMDFileName = TELVEVIO.IO.Helper.Folders.ApplicationSaveDataFolder + "DMDV63.DTA";

        #region Serializing
        #region static Instance
        [NonSerialized]
        static DALMachineData _MyInstance = null;
        static bool mustClearCachedData = false;
        public static bool MustClearCachedData
        {
            get
            {
                return mustClearCachedData;
            }
            set
            {
                if (mustClearCachedData == value) return;
                mustClearCachedData = value;
            }
        }
        static string _ApsMachineDataForDs = null;
        public static string ApsMachineDataForDS
        {
            get
            {
                // Built once and cached: "MN: " and the machine name, then one line per address of
                // the host, numbered "IP00: ", "IP01: " and so on. A lookup failure leaves the
                // cache null so the next read tries again, and the property then returns an empty
                // string.
                if (_ApsMachineDataForDs == null)
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("MN: ");
                        sb.Append(System.Environment.MachineName);
                        sb.Append(System.Environment.NewLine);

                        IPAddress[] IPS = Dns.GetHostByName(Dns.GetHostName()).AddressList;
                        for (int i = 0; i < IPS.Length; i++)
                        {
                            sb.Append("IP");
                            sb.Append(i.ToString().PadLeft(2, '0'));
                            sb.Append(": ");
                            sb.Append(IPS[i].ToString());
                            sb.Append(System.Environment.NewLine);
                        }
                        _ApsMachineDataForDs = sb.ToString();
                    }
                    catch
                    {
                        _ApsMachineDataForDs = null;
                    }
                }

                return _ApsMachineDataForDs ?? string.Empty;
            }
        }
        /// <summary>
        /// Starts six minutes in the past, so on the first server call more than five minutes have
        /// already passed and a refresh happens at once, even when a record was restored from the
        /// file.
        /// </summary>
        static DateTime LastTimeChecked = DateTime.Now.AddMinutes(-6);
        public static DALMachineData Instance()
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    var CurDateTime = DateTime.Now;
                    #region Deserialize 

                    if (_MyInstance == null)
                    {
                        _MyInstance = DeSerialize();
                        // A record restored from the file gets the current time as its date; it is
                        // still refreshed below because of LastTimeChecked's starting value.
                        if (_MyInstance != null) _MyInstance.date = CurDateTime;
                    }

                    // بررسي مي کنيم آيا بايد فايل سريال اپليکيشن جديدا مازگردي شود؟
                    if (
                        _MyInstance == null
                           || CurDateTime < LastTimeChecked
                           || CurDateTime - LastTimeChecked > tsToRefreshDALMachineData

                        )
                    #endregion
                    {
                        // A refresh runs when there is no record, when the clock went back before
                        // the last check, or when more than five minutes have passed; for example,
                        // with the last check at 10:00 a call at 10:04 skips and one at 10:06
                        // refreshes. The current Id is sent, or DBNull when there is no record.
                        SetInstanceData(DALHelperForAPS.DoExecute(10301, ServerDataSP
                            , new SP_Parameter[] {
                      new SP_Parameter(ParamType.VarChar, "@APData", System.Data.ParameterDirection.Input, ApsMachineDataForDS),
                      new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, _MyInstance == null ? DBNull.Value : (object)_MyInstance.Id),
                          new SP_Parameter(ParamType.VarChar, "@EXName", System.Data.ParameterDirection.Input, "") }));
                        // Updated only after DoExecute returns; if it throws, the catch keeps the
                        // old check time, so the next call tries again.
                        LastTimeChecked = CurDateTime;
                    }
                }
                catch
                {
                }
            }
            else
            {
                // A client replaces its copy with whatever the server returns, including null.
                _MyInstance = APSHelper.Execute<DALMachineData>(System.Reflection.MethodBase.GetCurrentMethod().Name) as DALMachineData;
            }
            // A null record makes Instance call itself again up to four times, counted in the
            // static Instance_LoopControler, after which null is returned and the counter reset;
            // five null results in a row end in null, while a record on any retry is returned at
            // once.
            if (DALMachineData._MyInstance == null)
            {
                if (Instance_LoopControler++ < 4)
                {
                    return Instance();
                }
            }
            Instance_LoopControler = 0;
            return _MyInstance;
        }
        static int Instance_LoopControler = 0;
        public static void DisposeTimer()
        {

        }
        #endregion
        #region Serialize & Deserialize
        /// <summary>
        /// Failures writing the file are ignored; the record in memory is still used.
        /// </summary>
        static void Serialize(DALMachineData dmd)
        {
            try
            {
                TELVEVIO.IO.Helper.Serializer.Serialize(DMDFileName, dmd);
            }
            catch
            {
            }
        }
        /// <summary>
        /// A file that is missing, unreadable or of another type ends as null, which makes Instance
        /// load from the server.
        /// </summary>
        static DALMachineData DeSerialize()
        {
            try
            {
                return TELVEVIO.IO.Helper.Serializer.DeSeriallize(DMDFileName) as DALMachineData;
            }
            catch
            {
                return null;
            }
        }

        #endregion
        #endregion

        #region Implementation
        /// <summary>
        /// FillBy fills the new record from the row; any exception gives null, which
        /// SetInstanceData ignores.
        /// </summary>
        public static DALMachineData BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                DALMachineData ret = new DALMachineData();
                ret.FillBy(dr);
                return ret;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// جهت تغيير نمونه ايجاد شده عمل مي کند
        /// </summary>
        /// <param name="dc">ديتا تنيرن، که از روال يوس پي دي اس ثبت کنيدِسرور مبينا برگردانده مي شود</param>
        public static void SetInstanceData(DataContainer dc)
        {
            // Only the first row is used. A null or empty container, or a row that fails to
            // convert, leaves the current record untouched. A change in BKRESID, DataRepairId,
            // DBId or DBName compared with the previous record sets mustClearCachedData; when
            // there is no previous record, nothing is flagged.
            try
            {
                if (dc == null || dc.Data.Count == 0)
                    return;
                var changedDALMachineData = BaseConverter(dc.AllRows()[0]);
                if (changedDALMachineData != null && _MyInstance != null)
                {
                    if (changedDALMachineData.BKRESID != _MyInstance.BKRESID
                        || changedDALMachineData.DataRepairId != _MyInstance.DataRepairId
                        || changedDALMachineData.DBId != _MyInstance.DBId
                        || changedDALMachineData.DBName != _MyInstance.DBName)
                    {
                        mustClearCachedData = true;
                    }
                }
                if (changedDALMachineData != null)
                {
                    _MyInstance = changedDALMachineData;
                    // The field is assigned before the lock, so the lock is taken on the new
                    // record while it is written to the file and its APVersion and VERPATCH are
                    // passed on.
                    lock (_MyInstance)
                    {
                        Serialize(_MyInstance);
                        APSHelper.UpdateAPSIfNeedTo(_MyInstance.APVersion, _MyInstance.VERPATCH);
                    }
                }

            }
            catch
            {
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// نام ماشين کارگزل
        /// </summary>
        string name;
        public string Name
        {
            get
            {
                return name;
            }
        }
        DateTime date;
        public DateTime Date
        {
            get
            {
                return date;
            }
        }
        string dVersion;
        /// <summary>
        /// Version and DVersion both return dVersion.
        /// </summary>
        public string Version
        {
            get
            {
                return dVersion;
            }
        }
        public string DVersion
        {
            get
            {
                return dVersion;
            }
        }
        string sTVersion;
        public string STVersion
        {
            get
            {
                return sTVersion;
            }
        }
        string dSVersion;
        public string DSVersion
        {
            get
            {
                return dSVersion;
            }
        }
        string aPVersion;
        public string APVersion
        {
            get
            {
                return aPVersion;
            }
        }
        string cLVersion;
        public string CLVersion
        {
            get
            {
                return cLVersion;
            }
        }
        DateTime lstWritedData;
        public DateTime LstWritedData
        {
            get
            {
                return lstWritedData;
            }
        }
        string dBName;
        public string DBName
        {
            get
            {
                return dBName;
            }
        }
        int dBId;
        public int DBId
        {
            get
            {
                return dBId;
            }
        }
        int bKRESID;
        public int BKRESID
        {
            get
            {
                return bKRESID;
            }
        }
        long dataRepairId;
        public long DataRepairId
        {
            get
            {
                return dataRepairId;
            }
        }
        int id = -1;
        public int Id
        {
            get
            {
                return id;
            }
        }
        byte vERPATCH;
        public byte VERPATCH
        {
            get
            {
                return vERPATCH;
            }
        }
        /// <summary>
        /// Private: records come only from BaseConverter or from the file. Defaults are empty
        /// strings, the application's default date, zero for the patch, DBId and DataRepairId, and
        /// -1 for Id and BKRESID.
        /// </summary>
        private DALMachineData()
        {
            this.id = -1;
            this.name = "";
            this.date = HSDate.DefaultDateTimeForAPP;
            this.dVersion = "";
            this.sTVersion = "";
            this.dSVersion = "";
            this.aPVersion = "";
            this.cLVersion = "";
            this.dBName = "";
            this.vERPATCH = 0;
            this.dBId = 0;
            this.bKRESID = -1;
            this.dataRepairId = 0;
            this.lstWritedData = HSDate.DefaultDateTimeForAPP;
        }

        #endregion
    }
}

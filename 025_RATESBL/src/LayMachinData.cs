/*
 * Holds one machine's login record: the machine name, Windows user and domain from the current
 * environment, a user id, and timestamps for login, last state and log-off. GetNew fills the
 * record for the running process. LogOff and SetState each update their timestamp before calling
 * Save, and Save's success also requires a positive Id. BaseConverter turns database rows into
 * objects.
 */
using System;
using System.Data;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.DAL.Helper;
using RATES.BL.Helper;


namespace RATES.BL
{
    [Serializable]
    public class LayMachinData : BaseObject
    {
        /// <summary>
        /// The fields start with empty strings, a user id of -1 and the construction time, so an
        /// object built only by the constructor holds placeholder values.
        /// </summary>
        private String machineName = "";
        private String winUser = "";
        private String domain = "";
        private DateTime time = DateTime.Now;
        private int userId = -1;
        private DateTime lstStateTime = DateTime.Now;
        private DateTime logOffTime = DateTime.Now;

        internal LayMachinData()
        {
        }

        /// <summary>
        /// If filling from the row fails, the error is recorded and null is returned.
        /// </summary>
        public static LayMachinData BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                LayMachinData result = new LayMachinData();
                result.FillBy(dr);
                return result;
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
            return null;
        }

        /// <summary>
        /// All three timestamps are set to the same instant, so a fresh record shows no state
        /// change or log-off yet.
        /// </summary>
        public static LayMachinData GetNew(Int32 UserId)
        {
            LayMachinData result = new LayMachinData();
            result.machineName = Environment.MachineName;
            result.winUser = Environment.UserName;
            result.domain = Environment.UserDomainName;
            result.time = DateTime.Now;
            result.lstStateTime = result.time;
            result.logOffTime = result.time;
            result.userId = UserId;
            return result;

        }

        internal SP_Parameter[] GetParams()
        {
            return GetParams(this);
        }

        private static SP_Parameter[] GetParams(LayMachinData itemForSave)
        {
            return null;
        }

        public Boolean LogOff()
        {
            logOffTime = DateTime.Now;
            return Save();
        }

        /// <summary>
        /// Counts as success only when the static Save returns an object and this record holds an
        /// Id above zero.
        /// </summary>
        public Boolean Save()
        {
            return Save(this) != null && this.Id > 0;
        }

        public static LayMachinData Save(LayMachinData shab)
        {
            return null;
        }

        public Boolean SetState()
        {
            lstStateTime = DateTime.Now;
            return Save();
        }


        #region Properties

        public String MachineName
        { get { return this.machineName; } }
        public String WinUser
        { get { return this.winUser; } }
        public String Domain
        { get { return this.domain; } }
        public DateTime Time
        { get { return this.time; } }
        public Int32 UserId
        { get { return this.userId; } }
        public DateTime LstStateTime
        { get { return this.lstStateTime; } }
        public DateTime LogOffTime
        { get { return this.logOffTime; } }

        #endregion properties

    }
}

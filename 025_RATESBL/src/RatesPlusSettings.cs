/*
 * Per-user settings holding a server address are loaded and saved here. On the server this goes
 * through stored procedures; elsewhere the call is forwarded through APSHelper.Execute under the
 * calling method's name.
 */
using System;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Types;
using System.Data;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using RATES.BL.ORG;
using System.Reflection;

namespace RATES.BL
{
    [Serializable]
    public class RatesPlusSettings : BASE
    {
        private int userId;
        private string serverAddress;
        private int id;

        /// <summary>
        /// Returns the settings for userId. When no row comes back the result is a fresh instance
        /// with default fields, so the server path never returns null.
        /// </summary>
        public static RatesPlusSettings Load(int userId)
        {
            RatesPlusSettings result = new RatesPlusSettings();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    SP_Parameter[] arg = new SP_Parameter[1];
                    arg[0] = new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId);

                    DataContainer dc = DALCaller.DoExecute(10301, "usp_Utils_Load_RatesPlusSettings", arg);

                    if (dc != null && dc.Data.Count > 0)
                        foreach (DataContainer.DataRow item in dc.AllRows())
                        {
                            // Each row replaces the result, so when several rows come back the
                            // last one wins.
                            result = new RatesPlusSettings();
                            result.FillBy(item);
                        }

                    return result;
                }
                else
                {
                    object[] iArgs = new object[1];
                    iArgs[0] = userId;

                    // The as cast yields null when the forwarded call does not return a
                    // RatesPlusSettings.
                    return APSHelper.Execute<RatesPlusSettings>(MethodBase.GetCurrentMethod().Name, iArgs) as RatesPlusSettings;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends Id, UserId and ServerAddress. Off the server the whole object is forwarded as one
        /// argument.
        /// </summary>
        public static void SaveRatesPlusSettings(RatesPlusSettings data)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                //-------------------------------------------------- 2

                SP_Parameter[] arg = new SP_Parameter[3];
                // Id is typed bigint here although the property is an int.
                arg[0] = new SP_Parameter(ParamType.bigint, "@Id", ParameterDirection.Input, data.Id);
                arg[1] = new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, data.UserId);
                arg[2] = new SP_Parameter(ParamType.nvarchar, "@ServerAddress", ParameterDirection.Input, data.ServerAddress);

                // The DoExecute result is discarded, so this call leaves data unchanged.
                DALCaller.DoExecute(10301, "usp_Utils_Save_RatesPlusSettings", arg);
            }
            else
            {
                object[] iArgs = new object[1];
                iArgs[0] = data;

                APSHelper.Execute<RatesPlusSettings>(MethodBase.GetCurrentMethod().Name, iArgs);
            }
        }

        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        public string ServerAddress
        {
            get { return serverAddress; }
            set { serverAddress = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
    }

}

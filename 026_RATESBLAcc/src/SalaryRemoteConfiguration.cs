/*
 * Holds link settings (server, user, password and table name) with change tracking, and saves or
 * loads them through two fixed stored procedures. Most setters set mustSave only on a real change,
 * and SaveConfig uses that flag to skip writes. Loading turns each returned row into an object
 * with BaseConverter. On the client, both calls are forwarded through APSHelper by method name.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.Cache;
using System.Reflection;
using RATES.DAL.Helper;

namespace RATES.BL.Acc
{
    [Serializable]
    public class SalaryRemoteConfiguration : BaseObject
    {
        #region core methods
		private const string SP_Save = "USP_LINK_PRL_SAVE_LinkConfiguration";
		private const string SP_LOAD = "USP_LINK_PRL_LOAD_LinkConfiguration";
		
		string remoteserver;
		string remoteuser;
		string remotepassword;
		int userid;
		string tBLName;

		#region getters / setters
        public string RemoteServer
        {
        	get { return remoteserver; }
        	set {
				if (remoteserver != value) {
					remoteserver = value;
					mustSave = true;
				}
        	}
        }

        public string RemoteUser
        {
        	get { return remoteuser; }
        	set {
				if (remoteuser != value) {
					remoteuser = value;
					mustSave = true;
				}
        	}
        }

        public string RemotePassword
        {
        	get { return remotepassword; }
        	set {
				if (remotepassword != value) {
					remotepassword = value;
					mustSave = true;
				}
        	}
        }

        /// <summary>
        /// Unlike the other setters, this one never sets mustSave. Changing only UserID on a saved
        /// configuration therefore makes SaveConfig return the existing id without writing.
        /// </summary>
        public int UserID
        {
        	get { return userid; }
        	set {
				userid = value;
        	}
        }

		public string TBLName
        {
        	get { return tBLName; }
        	set {
				if (tBLName != value) {
					tBLName = value;
					mustSave = true;
				}
        	}
        }
		#endregion getters / setters

        /// <summary>
        /// DO save job.
        /// </summary>
        /// <param name="OBJ"></param>
        /// <returns>returns new save id. Returns -1 if Fails</returns>
        public static int SaveConfig(SalaryRemoteConfiguration OBJ) {
            #region for not existing items
            if (OBJ == null)
                return -1;
            // A saved object with no changes returns its current id without a call. An unsaved one
            // (Id 0 or below) is sent even if nothing changed.
            int newIdToReturn = OBJ.Id;
            if ((OBJ.mustSave == false) && (newIdToReturn > 0))
                return newIdToReturn;
            #endregion for not existing items

            DataContainer DC = null;
            if (BELDEVAN.ExecutedIsServer) {
                DC = DALCaller.DoExecute(10301, SP_Save, new SP_Parameter[] {
                    new SP_Parameter("@Id",ParamType.Int, OBJ.Id),
					new SP_Parameter("@RemoteServer",ParamType.Nvarchar, OBJ.RemoteServer),
					new SP_Parameter("@RemoteUser",ParamType.Nvarchar, OBJ.RemoteUser),
					new SP_Parameter("@RemotePassword",ParamType.Nvarchar, OBJ.RemotePassword),
					new SP_Parameter("@TBLName",ParamType.Nvarchar, OBJ.TBLName),
					new SP_Parameter("@UserId",ParamType.Int, OBJ.UserID)});
                // A null or empty result counts as failure. mustSave stays set, so a later
                // SaveConfig tries again.
                if (DC == null || DC.Data.Count == 0)
                    return -1;
                // A non-int first cell becomes -1.
                newIdToReturn = (DC.Data[0][0] as int?)??-1;
            }//if (BELDEVAN.ExecutedIsServer)
            else {
               newIdToReturn = (APSHelper.Execute<SalaryRemoteConfiguration>(MethodBase.GetCurrentMethod().Name, new object[] { OBJ }) as int?)??-1;
            }
            // Only a positive id counts as success. The object then takes that id and is marked
            // clean, so a second SaveConfig right away returns the same id without calling the
            // procedure.
            if (newIdToReturn > 0) {
                OBJ.mustSave = false;
                OBJ.id = newIdToReturn;
                return newIdToReturn;
            }
            return -1;
        }

        /// <summary>
        /// Loads configurations for id.
        /// </summary>
        /// <param name="id">id</param>
       	/// <returns>Returns list of configurations on expected id</returns>
        public static List<SalaryRemoteConfiguration> LoadConfig(int id = 0) {
			// Negative ids give an empty list without a query. The default 0 is passed to the load
			// procedure unchanged.
			if (id < 0) {
				return new List<SalaryRemoteConfiguration>();
			}
			try {
                if (BELDEVAN.ExecutedIsServer) {
                    DataContainer loadq = DALCaller.DoExecute(10301, SP_LOAD, new SP_Parameter("@Id", ParamType.Int, id));

					// fill returnable list
                    List<SalaryRemoteConfiguration> result = new List<SalaryRemoteConfiguration>();
                    SalaryRemoteConfiguration ToAdd;
                    // A null container yields an empty list. Rows for which BaseConverter returns
                    // null are left out.
                    if (loadq != null)
                        loadq.AllRows().ForEach(
                            dr =>
                            {
                                ToAdd = BaseConverter(dr);
                                if (ToAdd != null)
                                    result.Add(ToAdd);
                            });

					// return returnable list
					return result;
                }//if (BELDEVAN.ExecutedIsServer)
                else
                    return APSHelper.Execute<SalaryRemoteConfiguration>(MethodBase.GetCurrentMethod().Name, new object[] { id }) as List<SalaryRemoteConfiguration>;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Call For DataContainer.DataRow user only.
        /// returns a not saved SalaryRemoteConfiguration Object
        /// Call Save function to save it.
        /// </summary>
        /// <param name="dr">object must be loaded from load SP</param>
        /// <returns>returns new SalaryRemoteConfiguration</returns>
        public static SalaryRemoteConfiguration BaseConverter(DataContainer.DataRow dr) {
            // Any failure while filling is swallowed and returns null, and LoadConfig then skips
            // that row.
            try {
                SalaryRemoteConfiguration OBJ = new SalaryRemoteConfiguration();
                OBJ.FillBy(dr);
                return OBJ;
            }
            catch {}
            return null;
        }
        #endregion core methods
	}
}

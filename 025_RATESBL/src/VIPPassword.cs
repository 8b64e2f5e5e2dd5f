/*
 * Holds a password and its validity date for a T3 record, and saves, loads and deletes these
 * through stored procedures. Setters for T3Id, Password and ValidityDate mark the object as
 * needing a save. Save does nothing until that flag is set. Each static operation checks
 * BELDEVAN.ExecutedIsServer: when it is true, the operation calls DALCaller directly, and
 * otherwise it forwards the method name and arguments through APSHelper.Execute.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using Convertors = TELVEVIO.DATA.Utils.Convertors;

namespace RATES.BL
{
    [Serializable]
    public class VIPPassword : BaseObject
    {
        #region Private Members

        const string SP_Load = "USP_ORG_LOAD_VIPPassword";
        const string SP_Save = "USP_ORG_Save_VIPPassword";
        const string SP_Delete = "USP_ORG_Delete_VIPPassword";
        /// <summary>
        /// Passed as the first argument to every DALCaller call in this class.
        /// </summary>
        const short TypeId = 10301;

        /// <summary>
        /// RowNum exposes this value read-only, and no code in this class assigns it.
        /// </summary>
        private int rowNum;
        private int t3Id;
        private string t3Code;
        private string t3Name;
        private string password;
        private DateTime validityDate;

        #endregion [Private Members]

        #region Public Properties

        public int RowNum
        {
            get { return rowNum; }
        }

        public int T3Id
        {
            get { return t3Id; }
            set
            {
                // Changing T3Id sets mustSave. Changing T3Code or T3Name does not, so editing only
                // those two fields leaves Save returning early.
                if (t3Id == value)
                    return;
                t3Id = value;
                mustSave = true;
            }
        }

        public string T3Code
        {
            get { return t3Code; }
            set
            {
                if (t3Code == value)
                    return;
                t3Code = value;
            }
        }

        public string T3Name
        {
            get { return t3Name; }
            set
            {
                if (t3Name == value)
                    return;
                t3Name = value;
            }
        }

        public string Password
        {
            get { return password; }
            set
            {
                if (password == value)
                    return;
                password = value;
                mustSave = true;
            }
        }

        public DateTime ValidityDate
        {
            get { return validityDate; }
            set
            {
                if (validityDate == value)
                    return;
                validityDate = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Both string forms are recomputed from ValidityDate through HSDate.ConvertMtoS on every
        /// read. The hour form formats with "HH".
        /// </summary>
        public string ValidityDateStr
        {
            get { return HSDate.ConvertMtoS(ValidityDate).ToString(); }
        }

        public string ValidityHourStr
        {
            get { return HSDate.ConvertMtoS(ValidityDate).ToString("HH"); }
        }

        #endregion [Public Properties]

        #region Override Functions

        /// <summary>
        /// Any exception from construction or FillBy is swallowed and gives null, and Load skips
        /// rows that come back as null.
        /// </summary>
        public static VIPPassword BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                VIPPassword vipp = new VIPPassword();
                vipp.FillBy(dr);
                return vipp;
            }
            catch { return null; }
        }

        #endregion [Override Functions]

        #region Static Functions
        /// <summary>
        /// The T3Id and UserId sent here come from the method arguments, not from data.T3Id. The
        /// object's own T3Id field is therefore not what the procedure receives.
        /// </summary>
        static SP_Parameter[] PrepairParameterlist(VIPPassword data, int t3Id, int userId)
        {
            SP_Parameter[] paramList = new SP_Parameter[] 
            {
				new SP_Parameter("@Id", ParamType.Int, data.Id),
                new SP_Parameter("@UserId", ParamType.Int, userId),
                new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                new SP_Parameter("@Password", ParamType.NVarChar, data.Password),
                new SP_Parameter("@ValidityDate", ParamType.DateTime, data.ValidityDate)
			};

            return paramList;
        }

        public static VIPPassword Save(VIPPassword item, int t3Id, int userId)
        {
            // An item with nothing marked for saving is returned as-is, without a server or remote
            // call.
            if (!item.mustSave)
                return item;

            if (BELDEVAN.ExecutedIsServer)
            {
                var DC = RATES.DAL.Helper.DALCaller.DoExecute(
                                                TypeId,
                                                SP_Save,
                                                PrepairParameterlist(item, t3Id, userId));
                // A null or empty result makes Save return null. Otherwise the first cell of the
                // first row becomes the item's Id, with the current Id passed as the fallback
                // argument. This branch leaves mustSave unchanged.
                if (DC == null || DC.Data.Count < 1)
                    return null;
                else
                {
                    item.Id = Convertors.GetInt32(DC.Data[0][0], item.Id);
                    return item;
                }
            }
            else
            {
                // The current method's name ("Save") is sent so the remote side runs the same
                // operation. mustSave is cleared only when a VIPPassword comes back.
                var objRes = APSHelper.Execute<VIPPassword>(System.Reflection.MethodBase.GetCurrentMethod().Name, item, t3Id, userId) as VIPPassword;
                if (objRes != null)
                    item.mustSave = false;

                return objRes; ;
            }
        }

        public static List<VIPPassword> Load(int userId)
        {
            // Passes -1 as the T3Id parameter of the two-argument overload.
            return Load(userId, -1);
        }

        public static List<VIPPassword> Load(int userId, int t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                VIPPassword xResult;
                DataContainer DC = RATES.DAL.Helper.DALCaller.DoExecute(
                                      TypeId, SP_Load,
                                      new List<SP_Parameter>(new SP_Parameter[]{
                                                    new SP_Parameter("@UserId", ParamType.Int, userId),
                                                    new SP_Parameter("@T3Id", ParamType.Int, t3Id) }));
                List<VIPPassword> xR = new List<VIPPassword>();
                // A null or empty result gives an empty list rather than null. The client branch
                // can still return null when the remote result is not a List<VIPPassword>.
                if (DC != null && DC.Data.Count > 0)
                    DC.AllRows().ForEach(dr =>
                    {
                        xResult = BaseConverter(dr);
                        if (xResult != null)
                            xR.Add(xResult);
                    });
                return xR;
            }
            else
                return APSHelper.Execute<VIPPassword>(System.Reflection.MethodBase.GetCurrentMethod().Name, userId, t3Id) as List<VIPPassword>;
        }

        public static bool Delete(int id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // Both ids are sent as BigInt. The DALCaller result is not examined, and this
                // branch returns true once the call returns.
                RATES.DAL.Helper.DALCaller.DoExecute(
                                TypeId, SP_Delete,
                                new SP_Parameter("@Id", ParamType.BigInt, id),
                                new SP_Parameter("@UserId", ParamType.BigInt, userId));
                return true;
            }
            else
                return (APSHelper.Execute<VIPPassword>(System.Reflection.MethodBase.GetCurrentMethod().Name, id, userId) as System.Nullable<bool>).GetValueOrDefault();
        }

        #endregion [Static Functions]
    }
}

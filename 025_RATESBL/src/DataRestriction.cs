/*
 * Loads and saves two kinds of per-unit accounting restriction rows: AccDocRestriction for
 * account-code access under a restriction type, and AccSalaryRestriction for the personnel-cost
 * setting. Each static method first checks BELDEVAN.ExecutedIsServer. On the server it calls a
 * stored procedure through DALCaller.DoExecute with 10301 as the first argument and maps each
 * returned row onto a new object with FillBy. Elsewhere it packs its parameters into an object
 * array and hands them, with its own method name, to APSHelper.Execute. The setters of Available
 * and Restriction raise a mustSave flag, and each Save sends only flagged rows, then records the
 * outcome through EntityLog.Save when LogSetting.IsLoggable allows it.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using System.Data;
using System.Reflection;
using RATES.BL.Enums;

namespace RATES.BL
{
    /// <summary>
    /// Account-code access row for one unit under one restriction type; of its properties, only
    /// Available marks the row for saving.
    /// </summary>
    [Serializable]
    public class AccDocRestriction : BaseNameCode
    {
        #region Fields
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string t3Name;

        public string T3Name
        {
            get { return t3Name; }
            set { t3Name = value; }
        }
        private string t3Code;

        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string accName;

        public string AccName
        {
            get { return accName; }
            set { accName = value; }
        }
        private string accCode;

        public string AccCode
        {
            get { return accCode; }
            set { accCode = value; }
        }
        private int t3Id;

        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }
        /// <summary>
        /// Raised by the Available setter even when the same value is assigned again. Save reads it
        /// to pick the rows to send and does not clear it afterwards.
        /// </summary>
        protected bool mustSave = false;
        private bool available;

        public bool Available
        {
            get { return available; }
            set
            {
                available = value;
                mustSave = true;
            }
        }        
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns one object per row of usp_ACC_Load_CodesRestriction for the given type, which is
        /// sent as a TinyInt parameter. On the server an empty result gives an empty list, not
        /// null.
        /// </summary>
        public static List<AccDocRestriction> LoadAccCodesRestriction(int restrictionType)
        {
            List<AccDocRestriction> data = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)//در سروریس باید انجام گیرد
                {
                    data = new List<AccDocRestriction>();

                    DataContainer dr = DALCaller.DoExecute(10301,
                    "usp_ACC_Load_CodesRestriction", new SP_Parameter(ParamType.TinyInt, "@RestrictionType",
                    System.Data.ParameterDirection.Input, restrictionType));

                    if (dr != null && dr.Data.Count > 0)
                    {
                        foreach (var row in dr.AllRows())
                        {
                            AccDocRestriction ado = new AccDocRestriction();
                            ado.FillBy(row);
                            data.Add(ado);
                        }
                    }

                    return data;
                }
                else
                {
                    // The args array holds the parameters in declaration order and is sent with
                    // this method's name. The as cast gives null if the returned object is not a
                    // List<AccDocRestriction>.
                    object[] args={restrictionType};
                    return APSHelper.Execute<AccDocRestriction>(MethodBase.GetCurrentMethod().Name, args) as List<AccDocRestriction>;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public static List<AccDocRestriction> LoadAccCodesAccess(int restrictionType, int T3Id)
        {
            List<AccDocRestriction> data = new List<AccDocRestriction>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)//در سروریس باید انجام گیرد
                {
                    data = new List<AccDocRestriction>();

                    DataContainer dr = DALCaller.DoExecute(10301,
                    "usp_ACC_Load_CodesAccess", new SP_Parameter(ParamType.TinyInt, "@RestrictionType",
                    System.Data.ParameterDirection.Input, restrictionType),
                    new SP_Parameter(ParamType.Int, "@T3Id",
                    System.Data.ParameterDirection.Input, T3Id));

                    if (dr != null && dr.Data.Count > 0)
                    {
                        foreach (var row in dr.AllRows())
                        {
                            AccDocRestriction ado = new AccDocRestriction();
                            ado.FillBy(row);
                            data.Add(ado);
                        }
                    }

                    return data;
                }
                else
                {
                    object[] args = { restrictionType, T3Id };
                    return APSHelper.Execute<AccDocRestriction>(MethodBase.GetCurrentMethod().Name, args) as List<AccDocRestriction>;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// restrictionType applies to every saved row, while t3Id, year and userId are used only
        /// for the log entry. Each flagged row is saved under its own T3Id.
        /// </summary>
        public static void Save(int restrictionType, List<AccDocRestriction> data, int year, int userId, int t3Id)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)//در سروریس باید انجام گیرد
                {
                    string t3ids = "";
                    // For example, if only the rows with T3Id 5 and 8 are flagged,
                    // usp_ACC_Save_CodesAccess is called twice and t3ids ends as "5,8". Unflagged
                    // rows are neither saved nor listed.
                    data.ForEach(ac =>
                    {
                        if (ac.mustSave)
                        {
                            t3ids = t3ids.Length == 0 ? ac.T3Id.ToString() : t3ids + "," + ac.T3Id.ToString();
                            DataContainer dr = DALCaller.DoExecute(10301
                                , "usp_ACC_Save_CodesAccess", new SP_Parameter(ParamType.TinyInt, "@RestrictionType", System.Data.ParameterDirection.Input,
                            restrictionType), new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input,
                            ac.T3Id), new SP_Parameter(ParamType.bit, "@Available", System.Data.ParameterDirection.Input,
                            ac.Available));
                        }
                    });
                    // The success entry is written after the whole loop, with result true, object
                    // id -1, and the collected id list as its XML state.
                    if (LogSetting.IsLoggable(t3Id, year, "AccDocSetting", (byte)LogOperationType.Add))
                    {
                        string objectState = LogSetting.GetXMLFromObject(t3ids);
                        EntityLog.Save(year, "AccDocSetting", -1, true, (byte)LogOperationType.Add, objectState, userId, t3Id);
                    };
                }
                else
                {
                    object[] args = { restrictionType, data, year, userId, t3Id };
                    APSHelper.Execute<AccDocRestriction>(MethodBase.GetCurrentMethod().Name, args);
                }
            }
            catch (Exception ex)
            {

                // If any step throws, including a row save partway through the list, a failure
                // entry with an empty state is logged when allowed, and then the exception is
                // rethrown.
                if (LogSetting.IsLoggable(t3Id, year, "AccDocSetting", (byte)LogOperationType.Add))
                {
                    string objectState = LogSetting.GetXMLFromObject(string.Empty);
                    EntityLog.Save(year, "AccDocSetting", -1, false, (byte)LogOperationType.Add, objectState, userId, t3Id);
                };
                throw ex;

            }
        }

        /// <summary>
        /// Asks usp_ACC_Load_ChkCodesAccess about the unit and account code, and returns the first
        /// column of the first row as a bool. A null container or no rows gives false.
        /// </summary>
        public static bool checkCodeAccess(int T3Id,int AcccodeId) 
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)//در سروریس باید انجام گیرد
                {                   

                    DataContainer dr = DALCaller.DoExecute(10301,
                    "usp_ACC_Load_ChkCodesAccess", new SP_Parameter(ParamType.Int, "@T3Id",
                    System.Data.ParameterDirection.Input, T3Id), new SP_Parameter(ParamType.Int, "@AccCodeId",
                    System.Data.ParameterDirection.Input, AcccodeId));

                    if (dr != null && dr.Data.Count > 0)
                    {                       
                            return Convert.ToBoolean(dr.Data[0][0]);
                    }
                    return false;
                }
                else
                {
                    object[] args = { T3Id, AcccodeId };
                    // The forwarded result goes through Convert.ToBoolean, so a null reply becomes
                    // false.
                    return Convert.ToBoolean( APSHelper.Execute<AccDocRestriction>(MethodBase.GetCurrentMethod().Name, args));
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

         #endregion
    }

    /// <summary>
    /// Personnel-cost restriction flag of one unit; assigning Restriction marks the row for saving.
    /// </summary>
    [Serializable]
    public class AccSalaryRestriction : BaseNameCode
    {
        #region Fields

        private long id;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        private bool restriction;

        public bool Restriction
        {
            get { return restriction; }
            set { restriction = value;
                mustSave = true;
            }
        }
        private string t3Code;

        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }
        private int t3Id;

        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }
        private string t3Name;

        public string T3Name
        {
            get { return t3Name; }
            set { t3Name = value; }
        }
        /// <summary>
        /// Follows the same rule as in AccDocRestriction: any assignment to Restriction raises it,
        /// and Save reads it to choose rows.
        /// </summary>
        protected bool mustSave = false;
        #endregion

        /// <summary>
        /// بررسی اینکه آیا حسابداری هزینه پرسنل در واحد جاری (که کارپرداز هزینه است) فعال است یا خیر
        /// یعنی آیا حسابداری هزینه خود فرد انجام می شود یا خیر
        /// </summary>
        public static bool checkSalaryRestriction(int T3Id)
        {
            try
            {
                // The branches are written in the reverse order from AccDocRestriction, but the
                // split is the same: calls made off the server go through APSHelper.Execute.
                if (!BELDEVAN.ExecutedIsServer)
                {
                   object[] args = { T3Id };
                   return Convert.ToBoolean(APSHelper.Execute<AccSalaryRestriction>(MethodBase.GetCurrentMethod().Name, args));
                }
                else
                {
                    // On the server, the first column of the first row from
                    // usp_ACC_Load_ChkSalaryRestriction decides the result; no rows gives false.
                    DataContainer dr = DALCaller.DoExecute(10301,
                    "usp_ACC_Load_ChkSalaryRestriction", new SP_Parameter(ParamType.Int, "@T3Id",
                    System.Data.ParameterDirection.Input, T3Id));

                    if (dr != null && dr.Data.Count > 0)
                    {
                        return Convert.ToBoolean(dr.Data[0][0]);
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// بازیابی محدودیت های حسابداری هزینه پرسنل
        /// </summary>
        public static List<AccSalaryRestriction> LoadSalaryRestriction(int T3Id)
        {
            List<AccSalaryRestriction> data = new List<AccSalaryRestriction>();
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] args = { T3Id };
                    return APSHelper.Execute<AccSalaryRestriction>(MethodBase.GetCurrentMethod().Name, args) as List<AccSalaryRestriction>;
                }
                else
                {
                    data = new List<AccSalaryRestriction>();

                    // Returns one AccSalaryRestriction per row for the unit, or an empty list when
                    // the procedure returns nothing.
                    DataContainer dr = DALCaller.DoExecute(10301,
                    "usp_ACC_Load_SalaryRestriction", new SP_Parameter(ParamType.Int, "@T3Id",
                    System.Data.ParameterDirection.Input, T3Id));

                    if (dr != null && dr.Data.Count > 0)
                    {
                        foreach (var row in dr.AllRows())
                        {
                            AccSalaryRestriction ado = new AccSalaryRestriction();
                            ado.FillBy(row);
                            data.Add(ado);
                        }
                    }

                    return data;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }        
        }

        /// <summary>
        /// Unlike AccDocRestriction.Save, there is no restriction type here. Each flagged row sends
        /// its T3Id and Restriction to usp_ACC_Save_SalaryRestriction, and the log entity name is
        /// AccSalarySetting.
        /// </summary>
        public static void Save(List<AccSalaryRestriction> data, int year,int userId,int t3Id)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] args = { data, year, userId, t3Id };
                    APSHelper.Execute<AccSalaryRestriction>(MethodBase.GetCurrentMethod().Name, args);
                }
                else
                {
                    string t3ids = "";
                    data.ForEach(ac =>
                    {
                        if (ac.mustSave)
                        {
                            t3ids = t3ids.Length == 0 ? ac.T3Id.ToString() : t3ids + "," + ac.T3Id.ToString();
                            DataContainer dr = DALCaller.DoExecute(10301
                                , "usp_ACC_Save_SalaryRestriction",
                            new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input,
                            ac.T3Id), new SP_Parameter(ParamType.bit, "@Restriction", System.Data.ParameterDirection.Input,
                            ac.Restriction));
                        }
                    });
                    // Success and failure logging follow the AccDocRestriction.Save pattern: the
                    // comma-joined ids of saved rows on success, an empty state before rethrowing
                    // on failure.
                    if (LogSetting.IsLoggable(t3Id, year, "AccSalarySetting", (byte)LogOperationType.Add))
                    {
                        string objectState = LogSetting.GetXMLFromObject(t3ids);
                        EntityLog.Save(year, "AccSalarySetting", -1, true, (byte)LogOperationType.Add, objectState, userId, t3Id);
                    };
                }
            }
            catch (Exception ex)
            {

                if (LogSetting.IsLoggable(t3Id, year, "AccSalarySetting", (byte)LogOperationType.Add))
                {
                    string objectState = LogSetting.GetXMLFromObject(string.Empty);
                    EntityLog.Save(year, "AccSalarySetting", -1, false, (byte)LogOperationType.Add, objectState, userId, t3Id);
                };
                throw ex;
            }
        }

       
    }
}

/*
 * Reads and writes salary group recruitment records through stored procedures. Each record holds a
 * name, a code, an int date, a T3Code and an Id. Each static method checks
 * BELDEVAN.ExecutedIsServer. When it is false, the call is forwarded through APSHelper under the
 * method's own name. When it is true, SP_Parameter arrays are built and the procedure runs through
 * DALCaller. UpdateGroupRecruitments saves a whole list by calling SaveGroupRecruitments once per
 * item.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Interfaces;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using RATES.BL.Helper;

namespace RATES.BL.Acc
{
    #region SalaryGroupRecruitment
    [Serializable]
    public class SalaryGroupRecruitment : BASE
    {
        private string code;
        /// <summary>
        /// Returns the group recruitments for a date and a T3Code. On the server, a null or empty
        /// container gives an empty list, never null. On the client, the result is cast with as, so
        /// a result of any other type gives null.
        /// </summary>
        public static List<SalaryGroupRecruitment> LoadGroupRecruitments(int date, string t3Code)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] Params = new object[] { date, t3Code };
                    // The forwarded name comes from reflection, so renaming this method changes
                    // what the server is asked to run. The Params order matches the signature.
                    return APSHelper.Execute<SalaryGroupRecruitment>(MethodBase.GetCurrentMethod().Name, Params) as List<SalaryGroupRecruitment>;
                }
                else
                {
                    List<SalaryGroupRecruitment> arrayList = new List<SalaryGroupRecruitment>();
                    SP_Parameter[] _params = new SP_Parameter[] { new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Date", ParameterDirection.Input, date)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input, t3Code)};

                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Load_SalaryGroupRecruitments", _params);
                    List<SalaryGroupRecruitment> _grpRecs = new List<SalaryGroupRecruitment>();
                    if (cont != null && cont.Data.Count > 0)
                    {
                        // Each row is turned into a fresh instance through FillBy, and only
                        // arrayList is returned, not _grpRecs.
                        foreach (DataContainer.DataRow row in cont.AllRows())
                        {
                            SalaryGroupRecruitment current = new SalaryGroupRecruitment();
                            current.FillBy(row);
                            arrayList.Add(current);
                        }
                    }
                    return arrayList;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the five properties to the save procedure and returns the object built from the
        /// first returned row, not the argument itself. The client branch uses ExecuteGetObject to
        /// receive one object instead of a list.
        /// </summary>
        public static SalaryGroupRecruitment SaveGroupRecruitments(SalaryGroupRecruitment grp)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] Params = new object[] { grp };
                    return APSHelper.ExecuteGetObject<SalaryGroupRecruitment>(MethodBase.GetCurrentMethod().Name, Params);
                }
                else
                {
                    List<SalaryGroupRecruitment> arrayList = new List<SalaryGroupRecruitment>();
                    SP_Parameter[] _params = new SP_Parameter[] { 
                                             new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@Name", ParameterDirection.Input, grp.Name)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@Code", ParameterDirection.Input, grp.Code)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Date", ParameterDirection.Input, grp.Date)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input, grp.T3Code)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Id", ParameterDirection.Input, grp.Id)};
                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Save_SalaryGroupRecruitments", _params);
                    // This path has no null or row-count check before AllRows.
                    foreach (DataContainer.DataRow row in cont.AllRows())
                    {
                        SalaryGroupRecruitment current = new SalaryGroupRecruitment();
                        current.FillBy(row);
                        arrayList.Add(current);
                    }
                    // If the procedure returns no rows, this index throws
                    // ArgumentOutOfRangeException, and rows after the first are ignored.
                    return arrayList[0];
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Saves each item in list order, one procedure call per item, and discards what each save
        /// returns, so the list is not refreshed. A failing save stops the loop: earlier items have
        /// already been executed and later ones are skipped.
        /// </summary>
        public static void UpdateGroupRecruitments(List<SalaryGroupRecruitment> grpRecs)
        {
            try
            {
                for (int i = 0; i < grpRecs.Count; i++)
                    SaveGroupRecruitments(grpRecs[i]);
            }
            catch
            {
                throw;
            }
        }
        private string t3Code;
        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }
        private int date;
        public int Date
        {
            get { return date; }
            set { date = value; }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// Sent as an Int parameter with every save, next to the name, code, date and T3Code.
        /// </summary>
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
    #endregion
}

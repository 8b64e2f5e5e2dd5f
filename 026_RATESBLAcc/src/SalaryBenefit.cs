/*
 * Reads and writes salary benefit records through stored procedures. Each record holds a name, a
 * code, a boolean type, an int date, a T3Code and an Id. Every static method first checks
 * BELDEVAN.ExecutedIsServer. When it is false, the call is forwarded through APSHelper under the
 * method's own name. When it is true, the method builds SP_Parameter arrays and runs the procedure
 * through DALCaller. UpdateBenefits saves a whole list by calling SaveBenefits once per item.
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
    #region SalaryBenefit
    [Serializable]
    public class SalaryBenefit : BASE
    {
        private string code;
        /// <summary>
        /// Returns the benefits that match a date and a T3Code. On the client, the APSHelper result
        /// is cast with as, so a result of any other type gives null rather than an exception. On
        /// the server, a null or empty container gives an empty list, not null.
        /// </summary>
        public static List<SalaryBenefit> LoadBenefits(int date, string t3Code)
        {
            if (BELDEVAN.ExecutedIsServer == false)
            {
                object[] Params = new object[] { date, t3Code };
                // The name sent is read by reflection, so renaming this method changes what is
                // forwarded. The values in Params follow the signature order (date, t3Code).
                return APSHelper.Execute<SalaryBenefit>(MethodBase.GetCurrentMethod().Name, Params) as List<SalaryBenefit>;
            }
            List<SalaryBenefit> arrayList = new List<SalaryBenefit>();
            SP_Parameter[] _params = new SP_Parameter[] { new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Date", ParameterDirection.Input, date)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input, t3Code)};
            DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Load_SalaryBenefits", _params);
            List<SalaryBenefit> benefits = new List<SalaryBenefit>();
            // Each returned row becomes a fresh SalaryBenefit through FillBy. With no rows the
            // loop is skipped and the empty list is returned.
            if (cont != null && cont.Data.Count > 0)
            {
                foreach (DataContainer.DataRow row in cont.AllRows())
                {
                    SalaryBenefit current = new SalaryBenefit();
                    current.FillBy(row);
                    arrayList.Add(current);
                }
            }
            return arrayList;
        }
        /// <summary>
        /// Sends all six properties to the save procedure. It returns the object built from the
        /// first row the procedure gives back, not the instance that was passed in. The client
        /// branch uses ExecuteGetObject instead of Execute to get a single object back.
        /// </summary>
        public static SalaryBenefit SaveBenefits(SalaryBenefit benefit)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] Params = new object[] { benefit };
                    return APSHelper.ExecuteGetObject<SalaryBenefit>(MethodBase.GetCurrentMethod().Name, Params);
                }
                else
                {
                    List<SalaryBenefit> arrayList = new List<SalaryBenefit>();
                    SP_Parameter[] _params = new SP_Parameter[] { 
                                             new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@Name", ParameterDirection.Input, benefit.Name)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@Code", ParameterDirection.Input, benefit.Code)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Bit, "@Type", ParameterDirection.Input, benefit.Type)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Date", ParameterDirection.Input, benefit.Date)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input, benefit.T3Code)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Id", ParameterDirection.Input, benefit.Id)};
                    // This branch has no null or row-count check before AllRows, unlike the load
                    // path.
                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Save_SalaryBenefits", _params);
                    foreach (DataContainer.DataRow row in cont.AllRows())
                    {
                        SalaryBenefit current = new SalaryBenefit();
                        current.FillBy(row);
                        arrayList.Add(current);
                    }
                    // Only the first returned row is the result. If the procedure returns no rows,
                    // this index throws ArgumentOutOfRangeException.
                    return arrayList[0];
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Saves the items in list order, one procedure call each, and discards the returned
        /// objects, so the items in the list are not refreshed. If a save throws, the loop stops:
        /// earlier items have already been executed and later ones are never sent.
        /// </summary>
        public static void UpdateBenefits(List<SalaryBenefit> benefits)
        {
            try
            {
                for (int i = 0; i < benefits.Count; i++)
                    SaveBenefits(benefits[i]);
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
        private bool type;
        public bool Type
        {
            get { return type; }
            set { type = value; }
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
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
    #endregion
}

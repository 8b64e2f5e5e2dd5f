/*
 * Maps a salary-side code and name to a T1 entry for a given Date and T3Code, and loads or saves
 * such mappings. LoadT1Map and SaveT1Map check BELDEVAN.ExecutedIsServer. When it is true, they
 * run their stored procedures on the Acc database through DALCaller and build objects with the
 * inherited FillBy. Otherwise they pass their method name and arguments to APSHelper. The T1 link
 * is kept both as a cached T1 object and as T1Code, and the setters keep the two consistent.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using RATES.BL.Interfaces;


namespace RATES.BL.Acc
{
    [Serializable]
    public class SalaryT1 : BASE
    {
        private int id;
        private string code;
        private string name;
        private string t1Code;
        private string t1Name;
        private int t1Id;
        private int date;
        private string t3Code;

        /// <summary>
        /// This flag is kept on the object only, because SaveT1Map does not send it.
        /// </summary>
        public bool UI_GRD_UnMatched { get; set; }

        public int T1Id
        {
            get { return t1Id; }
            set { t1Id = value; }
        }
        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }
        public int Date
        {
            get { return date; }
            set { date = value; }
        }

        public string T1Name
        {
            get { return t1Name; }
            set { t1Name = value; }
        }
        private T1 _T1;
        public T1 GetT1()
        {
            return _T1;
        }
        public void SetT1(T1 value)
        {
            // Once a T1 is cached, passing null is ignored, so the link can only be cleared by
            // assigning T1Code. With nothing cached, null sets T1Code to string.Empty. T1Id and
            // T1Name are left as they are.
            if (_T1 != null && value == null) return;
            _T1 = value;
            t1Code = _T1 == null ? string.Empty : _T1.Code;
        }
        public string T1Code
        {
            get { return t1Code; }
            set
            {
                // A changed code drops the cached T1, so GetT1 never returns an object with a
                // different Code. Assigning the same code keeps the cache.
                if (t1Code == value) return;
                t1Code = value;
                _T1 = null;
            }
        }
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
        public int Id
        {
            get { return id; }
            set { id = value; }
        }


        /// <summary>
        /// Returns the T1 mappings for a date and T3Code. On the server path, a null or empty
        /// result gives an empty list. On the other path, the as cast gives null for any result
        /// that is not a List&lt;SalaryT1&gt;.
        /// </summary>
        public static List<SalaryT1> LoadT1Map(int date, string t3Code)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SalaryT1> Sups = new List<SalaryT1>();

                SP_Parameter[] param = new SP_Parameter[2];
                param[0] = new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, date);
                param[1] = new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, t3Code);

                DataContainer Results = DALCaller.DoExecute((short)DBEDP.Acc, "usp_ACC_Load_SalaryT1Map", param);
                if (Results != null && Results.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow row in Results.AllRows())
                    {
                        SalaryT1 supT1 = new SalaryT1();
                        supT1.FillBy(row);
                        Sups.Add(supT1);
                    }
                }
                return Sups;
            }
            else
            {
                object[] args = { date, t3Code };
                return APSHelper.Execute<SalaryT1>(System.Reflection.MethodBase.GetCurrentMethod().Name, args) as List<SalaryT1>;

            }
        }

        /// <summary>
        /// Saves one mapping through usp_ACC_Save_SalaryT1Map and returns a new object built from
        /// the first returned row. It reads t1Code and t1Name straight from the fields, which hold
        /// the same values the properties return.
        /// </summary>
        public static SalaryT1 SaveT1Map(SalaryT1 org)
        {
            try
            {
                SalaryT1 Org;
                List<SalaryT1> Orgs = new List<SalaryT1>();

                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] args = { org };
                    Org = APSHelper.ExecuteGetObject<SalaryT1>(System.Reflection.MethodBase.GetCurrentMethod().Name, args);
                }
                else
                {
                    SP_Parameter[] param = new SP_Parameter[8];
                    param[0] = new SP_Parameter(ParamType.Nvarchar, "@Name", System.Data.ParameterDirection.Input, org.Name);
                    param[1] = new SP_Parameter(ParamType.Nvarchar, "@Code", System.Data.ParameterDirection.Input, org.Code);
                    param[2] = new SP_Parameter(ParamType.Nvarchar, "@T1Code", System.Data.ParameterDirection.Input, org.t1Code);
                    param[3] = new SP_Parameter(ParamType.Nvarchar, "@T1Name", System.Data.ParameterDirection.Input, org.t1Name);
                    param[4] = new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, org.Date);
                    param[5] = new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, org.T3Code);
                    param[6] = new SP_Parameter(ParamType.Int, "@T1Id", System.Data.ParameterDirection.Input, org.T1Id);
                    param[7] = new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, org.Id);


                    DataContainer Results = DALCaller.DoExecute((short)DBEDP.Acc, "usp_ACC_Save_SalaryT1Map", param);

                    foreach (DataContainer.DataRow row in Results.AllRows())
                    {
                        SalaryT1 supT1 = new SalaryT1();
                        supT1.FillBy(row);
                        Orgs.Add(supT1);
                    }
                    // This step needs at least one returned row. With none, Orgs[0] throws
                    // ArgumentOutOfRangeException, which the catch passes on.
                    Org = Orgs[0];
                }
                return Org;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Saves each mapping in list order and discards the returned objects. The first exception
        /// ends the loop, and earlier mappings have already been sent.
        /// </summary>
        public static void UpdateT1Map(List<SalaryT1> orgs)
        {
            try
            {
                for (int i = 0; i < orgs.Count; i++)
                    SaveT1Map(orgs[i]);
            }
            catch
            {
                throw;
            }

        }
    }
}

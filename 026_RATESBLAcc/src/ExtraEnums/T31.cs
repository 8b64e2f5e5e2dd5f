/*
 * Loads records from the usp_ACC_Load_DemandSubject stored procedures as T31 objects holding Id,
 * Code and Name. Each loader checks BELDEVAN.ExecutedIsServer first. When it is false, the call is
 * forwarded through APSHelper.Execute with the running method's name and the same argument. When
 * it is true, one SP_Parameter is built and run through DALCaller.DoExecute. Each returned row is
 * then handed to FillBy on a new T31.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Data;
using RATES.BL.Helper;

namespace RATES.BL.Acc.ExtraEnums
{
    [Serializable]
    public class T31 : BASE
    {
        private int id;
        private string code;
        private string name;

        public static List<T31> Load(int id)
        {
            try
            {
                // Off the server, the name passed is "Load" together with the id. The as cast
                // turns a result that is not a List<T31> into null.
                if (!BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        return APSHelper.Execute<T31>(System.Reflection.MethodBase.GetCurrentMethod().Name
                            , id) as List<T31>;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }

                // The list starts empty, so a null container or zero rows returns an empty list,
                // never null.
                List<T31> res = new List<T31>();
                SP_Parameter[] spa = new SP_Parameter[1];

                spa[0] = new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id);


                DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_DemandSubject", spa);
                if (dc != null && dc.Data.Count > 0)
                {
                    // Rows are appended in the order AllRows yields them, each through FillBy on a
                    // fresh instance.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        T31 dt = new T31();
                        dt.FillBy(dr);
                        res.Add(dt);
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static T31 LoadByCode(string code)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        // Forwards "LoadByCode" with the code. Any result that is not a T31
                        // becomes null through the as cast.
                        return APSHelper.Execute<T31>(System.Reflection.MethodBase.GetCurrentMethod().Name
                            , code) as T31;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }


                // A blank T31 is returned when nothing matches, so callers get an object with Id 0
                // and null Code and Name rather than null.
                T31 res = new T31();
                SP_Parameter[] spa = new SP_Parameter[1];

                spa[0] = new SP_Parameter(ParamType.Varchar, "@Code", ParameterDirection.Input, code);


                DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_DemandSubjectByCode", spa);
                if (dc != null && dc.Data.Count > 0)
                {
                    // Each row overwrites res, so when several rows match only the last one is
                    // kept.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        T31 dt = new T31();
                        dt.FillBy(dr);
                        res = dt;
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

    }
}

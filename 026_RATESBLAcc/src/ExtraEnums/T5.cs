/*
 * Loads records from the usp_ACC_Load_IncomeType stored procedures as T5 objects carrying Id,
 * Code, Name, ParentId and CodeLevel. Each loader first tests BL.Helper.BELDEVAN.ExecutedIsServer.
 * When it is false, the call is forwarded through APSHelper.Execute with the running method's name
 * and argument. When it is true, a single parameter is run through DALCaller.DoExecute and each
 * row is handed to FillBy on a fresh T5.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Data;

namespace RATES.BL.Acc.ExtraEnums
{
    [Serializable]
    public class T5 : BASE
    {
        private int id;
        private string code;
        private string name;
        private int parentId;
        private byte codeLevel;
        public static List<T5> Load(int id)
        {
            try
            {
                // Off the server this branch returns early, so the database code below only runs
                // when ExecutedIsServer is true.
                if (!BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        // The name sent is "Load". The as cast makes the result null if it is not
                        // a List<T5>.
                        return BL.Helper.APSHelper.Execute<T5>(System.Reflection.MethodBase.GetCurrentMethod().Name
                            , id) as List<T5>;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }

                // Beginning with an empty list means a null container or zero rows returns an
                // empty list rather than null.
                List<T5> res = new List<T5>();
                SP_Parameter[] spa = new SP_Parameter[1];

                spa[0] = new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id);


                DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_IncomeType", spa);
                if (dc != null && dc.Data.Count > 0)
                {
                    // One T5 is created per row and added in the order AllRows yields the rows.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        T5 dt = new T5();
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

        public static T5 LoadByCode(string code)
        {
            try
            {
                if (!BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        return BL.Helper.APSHelper.Execute<T5>(System.Reflection.MethodBase.GetCurrentMethod().Name
                            , code) as T5;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }


                // A blank T5 stands as the result when no row matches, so the caller receives an
                // object with Id 0, not null.
                T5 res = new T5();
                SP_Parameter[] spa = new SP_Parameter[1];

                spa[0] = new SP_Parameter(ParamType.Varchar, "@Code", ParameterDirection.Input, code);


                DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_IncomeTypeByCode", spa);
                if (dc != null && dc.Data.Count > 0)
                {
                    // Later rows overwrite earlier ones, so with several matches only the last row
                    // is returned.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        T5 dt = new T5();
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


        public byte CodeLevel
        {
            get { return codeLevel; }
            set { codeLevel = value; }
        }
        public int ParentId
        {
            get { return parentId; }
            set { parentId = value; }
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

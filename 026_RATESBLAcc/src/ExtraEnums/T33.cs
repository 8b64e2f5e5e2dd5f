/*
 * Loads records from the usp_ACC_Load_RankNumber stored procedures as T33 objects with Id, Code,
 * Name, ParentId and CodeLevel. When BELDEVAN.ExecutedIsServer is true, each loader queries
 * through DALCaller.DoExecute with a single input parameter. Otherwise it forwards the call
 * through APSHelper.Execute, passing the running method's name and the same argument.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Data;
using RATES.BL.Helper;

namespace RATES.BL.Acc.ExtraEnums
{
    [Serializable]
    public class T33 : BASE
    {
        private int id;
        private string code;
        private string name;
        private int parentId;
        private byte codeLevel;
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


        public static List<T33> Load(int id)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Starts empty, so a null container or zero rows gives an empty list rather
                    // than null.
                    List<T33> res = new List<T33>();
                    SP_Parameter[] spa = new SP_Parameter[1];

                    spa[0] = new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id);


                    DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_RankNumber", spa);
                    if (dc != null && dc.Data.Count > 0)
                    {
                        // Each row is passed to FillBy on a fresh T33 and appended in the order
                        // AllRows yields it.
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            T33 dt = new T33();
                            dt.FillBy(dr);
                            res.Add(dt);
                        }
                    }
                    return res;
                }
                else
                {
                    try
                    {
                        // Sends "Load" with the id. A result of any other type than List<T33>
                        // becomes null through the as cast.
                        return APSHelper.Execute<T33>(System.Reflection.MethodBase.GetCurrentMethod().Name
                            , id) as List<T33>;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static T33 LoadByCode(string code)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // A blank T33 is returned when no row comes back, so callers get an object
                    // with Id 0 and null Code rather than null.
                    T33 res = new T33();
                    SP_Parameter[] spa = new SP_Parameter[1];

                    // The code is sent as a varchar input named @Code.
                    spa[0] = new SP_Parameter(ParamType.VarChar, "@Code", ParameterDirection.Input, code);


                    DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_RankNumberByCode", spa);
                    if (dc != null && dc.Data.Count > 0)
                    {
                        // Each row replaces res, so if the procedure returns several matches only
                        // the last one survives.
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            T33 dt = new T33();
                            dt.FillBy(dr);
                            res = dt;
                        }
                    }
                    return res;
                }
                else
                {
                    try
                    {
                        // Sends "LoadByCode" with the code. The as cast turns any result that is
                        // not a T33 into null.
                        return APSHelper.Execute<T33>(System.Reflection.MethodBase.GetCurrentMethod().Name
                            , code) as T33;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }

}

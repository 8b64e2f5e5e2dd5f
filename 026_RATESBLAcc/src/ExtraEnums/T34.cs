/*
 * Loads records from the usp_ACC_Load_DebentourReceverRank stored procedures as T34 objects with
 * Id, Code, Name, ParentId and CodeLevel. On the server, meaning BELDEVAN.ExecutedIsServer is
 * true, each loader builds one SP_Parameter and runs it through DALCaller.DoExecute. Elsewhere it
 * forwards the call through APSHelper.Execute, using the running method's name and the caller's
 * argument.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Data;
using RATES.BL.Helper;

namespace RATES.BL.Acc.ExtraEnums
{
    [Serializable]
    public class T34 : BASE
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

        public static List<T34> Load(int id)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // An empty list is the starting point, so a null container or no rows returns
                    // an empty list, never null.
                    List<T34> res = new List<T34>();
                    SP_Parameter[] spa = new SP_Parameter[1];

                    spa[0] = new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id);


                    DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_DebentourReceverRank", spa);
                    if (dc != null && dc.Data.Count > 0)
                    {
                        // Rows become new T34 objects through FillBy and are added in the order
                        // AllRows returns them.
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            T34 dt = new T34();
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
                        // Forwards "Load" and the id. The as cast yields null whenever the
                        // returned object is not a List<T34>.
                        return APSHelper.Execute<T34>(System.Reflection.MethodBase.GetCurrentMethod().Name
                            , id) as List<T34>;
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

        public static T34 LoadByCode(string code)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {

                    // When the code matches no row, this blank T34 (Id 0, null Code and Name) is
                    // returned instead of null.
                    T34 res = new T34();
                    SP_Parameter[] spa = new SP_Parameter[1];

                    spa[0] = new SP_Parameter(ParamType.VarChar, "@Code", ParameterDirection.Input, code);


                    DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_DebentourReceverRankByCode", spa);
                    if (dc != null && dc.Data.Count > 0)
                    {
                        // res is overwritten on every row, so with duplicate codes the last row
                        // returned is the one kept.
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            T34 dt = new T34();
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
                        // Forwards "LoadByCode" and the code. The as cast yields null if the
                        // result is not a T34.
                        return APSHelper.Execute<T34>(System.Reflection.MethodBase.GetCurrentMethod().Name
                            , code) as T34;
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

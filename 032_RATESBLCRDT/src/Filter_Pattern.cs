/*
 * Reads, saves and deletes filter pattern records through named stored procedures, and each row
 * read back becomes one Filter_Pattern. Every static method first checks
 * BELDEVAN.ExecutedIsServer. When it is false, the method passes its own name and its arguments to
 * APSHelper.Execute and returns what that call gives back. When it is true, the method builds
 * SP_Parameter arrays and calls DALCaller.DoExecute against the DataDb source. The instance
 * properties are the values that Save sends and that FillBy fills from each row.
 */
using System;
using System.Collections.Generic;
using System.Data;

using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.CRDT
{
    /// <summary>
    /// Marked Serializable so that instances, such as the data argument of Save, can be put into
    /// the object arrays handed to APSHelper.Execute.
    /// </summary>
    [Serializable]
    public class Filter_Pattern : TELVEVIO.DATA.Types.BaseNameCode
    {
        /// <summary>
        /// Passed as the first argument of every DALCaller.DoExecute call in this class.
        /// </summary>
        private const short DataDb = 10301;

        private long id;
        private int code;
        private string pattern;
        private bool cc;
        private int t3Id;
        private string detail;


        public static void Delete(long id)
        {
            // The forwarded call uses GetCurrentMethod().Name, so renaming this method changes the
            // name sent, and the order of items in p follows the parameter order.
            if (!BELDEVAN.ExecutedIsServer)
            {
                object[] p = new object[] { id };
                APSHelper.Execute<Filter_Pattern>(System.Reflection.MethodInfo.GetCurrentMethod().Name, p);
                return;
            }

            SP_Parameter[] values = new SP_Parameter[1]
                        {
                            new SP_Parameter(ParamType.BigInt	 , "@Id" , ParameterDirection.Input			,id ) 
                            };
            DALCaller.DoExecute(DataDb, "usp_PUB_Del_FilterPattern", values);

        }

        /// <summary>
        /// Returns one object per row for the given T3Id, or an empty list when the call gives back
        /// null or no rows.
        /// </summary>
        public static List<Filter_Pattern> Load(int T3Id)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { T3Id };
                    return APSHelper.Execute<Filter_Pattern>(System.Reflection.MethodInfo.GetCurrentMethod().Name, p) as List<Filter_Pattern>;
                }

                List<Filter_Pattern> list = new List<Filter_Pattern>();

                SP_Parameter[] values = new SP_Parameter[1]
                            {
                            new SP_Parameter(ParamType.Int , "@T3Id" , ParameterDirection.Input,T3Id)
                            };
                DataContainer dc = DALCaller.DoExecute(DataDb, "usp_PUB_Load_FilterPattern", values);


                // The null check and the row count check keep a missing result from throwing;
                // either case gives an empty list rather than null.
                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        // A new instance is made for each row, so the objects in the list never
                        // share state.
                        Filter_Pattern email = new Filter_Pattern();
                        email.FillBy(dr);
                        list.Add(email);
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Only CC and Pattern are read from data, together with the separate id. Data must be
        /// non-null on the server path, because its properties are read while the parameters are
        /// built.
        /// </summary>
        public static List<Filter_Pattern> Load_DocRowByPattern(long id, Filter_Pattern data)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        // Both id and the whole data object are forwarded in that order, so data
                        // travels as one argument.
                        object[] p = new object[] { id, data };
                        return APSHelper.Execute<Filter_Pattern>(System.Reflection.MethodInfo.GetCurrentMethod().Name, p) as List<Filter_Pattern>;
                    }
                    catch
                    {
                        throw;
                    }
                }

                List<Filter_Pattern> list = new List<Filter_Pattern>();

                SP_Parameter[] values = new SP_Parameter[3]
                            {
                            new SP_Parameter(ParamType.BigInt , "@Id" , ParameterDirection.Input,id),
                            new SP_Parameter(ParamType.Bit , "@CC" , ParameterDirection.Input,data.CC),
                            new SP_Parameter(ParamType.Nvarchar, "@Pattern" , ParameterDirection.Input,data.Pattern),
                            };
                DataContainer dc = DALCaller.DoExecute(DataDb, "usp_ACC_Load_DocRowByPattern", values);


                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        Filter_Pattern email = new Filter_Pattern();
                        email.FillBy(dr);
                        list.Add(email);
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }

        }


        public static List<Filter_Pattern> Load_Unit(int year, string t3Id)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                object[] p = new object[] { year, t3Id };
                return APSHelper.Execute<Filter_Pattern>(System.Reflection.MethodInfo.GetCurrentMethod().Name, p) as List<Filter_Pattern>;
            }

            List<Filter_Pattern> list = new List<Filter_Pattern>();

            SP_Parameter[] values = new SP_Parameter[2]
                        {
                            new SP_Parameter(ParamType.Int , "@Years" , ParameterDirection.Input,year),
                            new SP_Parameter(ParamType.nvarchar , "@T3Id" , ParameterDirection.Input,t3Id)
                            };
            DataContainer dc = DALCaller.DoExecute(DataDb, "usp_Utils_LoadUnit_Message", values);


            if (dc != null && dc.Data.Count > 0)
            {
                foreach (DataContainer.DataRow dr in dc.AllRows())
                {
                    Filter_Pattern email = new Filter_Pattern();
                    email.FillBy(dr);
                    list.Add(email);
                }
            }
            return list;
        }

        /// <summary>
        /// Sends every property of data, including Id, to one save procedure. The Id sent is simply
        /// the property's current value.
        /// </summary>
        public static void Save(Filter_Pattern data)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                object[] p = new object[] { data };
                APSHelper.Execute<Filter_Pattern>(System.Reflection.MethodInfo.GetCurrentMethod().Name, p);
                return;
            }

            // Each value comes straight from a property. For example, CC = true is sent as the Bit
            // parameter @CC and T3Id = 5 as the Int @T3Id.
            SP_Parameter[] values = new SP_Parameter[6]
                        {
                            new SP_Parameter(ParamType.Int , "@Code" , ParameterDirection.Input,data.Code),
                            new SP_Parameter(ParamType.Nvarchar , "@Pattern" , ParameterDirection.Input,data.Pattern),
                            new SP_Parameter(ParamType.Bit , "@CC" , ParameterDirection.Input,data.CC),
                            new SP_Parameter(ParamType.Int	 , "@T3Id" , ParameterDirection.Input,data.T3Id) ,
                            new SP_Parameter(ParamType.Nvarchar 	 , "@Detail" , ParameterDirection.Input,data.Detail) ,
                            new SP_Parameter(ParamType.BigInt	 , "@Id" , ParameterDirection.Input,data.Id) ,
                            };
            DALCaller.DoExecute(DataDb, "usp_PUB_Save_FilterPattern", values);


        }


        /// <summary>
        /// Plain get/set wrappers over the private fields, with no checks. Save reads all six and
        /// FillBy is expected to set them from each row.
        /// </summary>
        public long Id { get { return id; } set { id = value; } }
        public int Code { get { return code; } set { code = value; } }
        public string Pattern { get { return pattern; } set { pattern = value; } }
        public bool CC { get { return cc; } set { cc = value; } }
        public int T3Id { get { return t3Id; } set { t3Id = value; } }
        public string Detail { get { return detail; } set { detail = value; } }


    }
}

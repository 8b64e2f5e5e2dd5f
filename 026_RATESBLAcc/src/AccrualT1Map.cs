/*
 * Models the link between a T1 id and an accrual T1 item within a category, with its full code,
 * and reads, looks up and saves these links. LoadAccrualT1Map reads all links of a category
 * through usp_ACC_Load_M_ACC_T1, LoadByT1Id scans that list, LoadT1ByAccrualId returns the T1
 * objects tied to one accrual item for a T3 id, and SaveAccrualT1Map writes one link or loops over
 * a list of them. Each data method checks BELDEVAN.ExecutedIsServer first: off the server it
 * forwards its own method name and arguments to APSHelper, and on the server it calls the data
 * layer directly.
 */
using System;
using System.Data;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc
{
    /// <summary>
    /// It is corresponded to ACC.M_ACC_T1Map Table.
    /// </summary>
    [Serializable]
    public class AccrualT1Map : BASE
    {
        /// <summary>
        /// Id is filled from the database and is not among the values SaveAccrualT1Map sends.
        /// </summary>
        private long id;
        private int categoryId;
        private int accrualT1Id;
        private int t1Id;
        private string fullCode;
        
        // 發八 加加加加 Getters/Setters 加加加加
        public string FullCode { get { return fullCode; } set { fullCode = value; }
        }
        
        public int T1Id { get { return t1Id; } set { t1Id = value; }
        }
        
        public int AccrualT1Id { get { return accrualT1Id; } set { accrualT1Id = value; }
        }
        
        public int CategoryId { get { return categoryId; } set { categoryId = value; }
        }
        
        public long Id { get { return id; } set { id = value; }
        }


        // 發八 加加加加 Methods 加加加加

        public static List<AccrualT1Map> LoadAccrualT1Map(int categoryId)
        {
            try
            {
                // Off the server the category id is the only forwarded argument.
                if (!RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    object[] param = { categoryId};
                    return RATES.BL.Helper.APSHelper.Execute<AccrualT1Map>(System.Reflection.MethodBase.GetCurrentMethod().Name, param) as List<AccrualT1Map>;
                }
                else
                {
                    List<AccrualT1Map> all = new List<AccrualT1Map>();
                    SP_Parameter[] p = new SP_Parameter[] { 
                                new SP_Parameter(ParamType.Int, "@CategoryId", ParameterDirection.Input, categoryId) };
                    DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)RATES.BL.Helper.DALHelperForAPS.DbTypes.ACC, "usp_ACC_Load_M_ACC_T1", p);
                    // Null or empty results give an empty list, not null.
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in dc.AllRows())
                        {
                            AccrualT1Map obj = new AccrualT1Map();
                            obj.FillBy(row);
                            all.Add(obj);
                        }
                    }
                    return all;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public static AccrualT1Map LoadByT1Id(int t1Id, int categoryId)
        {
            // Reloads the category's links on each call and returns the first whose T1Id matches,
            // or null when none does.
            foreach (AccrualT1Map item in LoadAccrualT1Map(categoryId))
            {
                if (item.T1Id == t1Id)
                {
                    return item;
                }
            }
            return null;
        }


        public static List<T1> LoadT1ByAccrualId(int categoryId, int accrualId , int t3Id)
        {
            try
            {
                if (!RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    object[] param = { categoryId, accrualId , t3Id };
                    // The method name and the argument order categoryId, accrualId, t3Id are what
                    // the forwarded call carries.
                    return RATES.BL.Helper.APSHelper.Execute<AccrualT1Map>(System.Reflection.MethodBase.GetCurrentMethod().Name, param) as List<T1>;
                }
                else
                {
                    List<T1> all = new List<T1>();
                    // All three values filter the procedure's rows; the result is a list of T1,
                    // not of links.
                    SP_Parameter[] p = new SP_Parameter[] { 
                        new SP_Parameter(ParamType.Int, "@CategoryId", ParameterDirection.Input, categoryId),
                        new SP_Parameter(ParamType.Int, "@AccrualT1Id", ParameterDirection.Input, accrualId),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                    };
                    DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)RATES.BL.Helper.DALHelperForAPS.DbTypes.ACC, "usp_ACC_Load_T1ByAccrualId", p);
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in dc.AllRows())
                        {
                            T1 obj = new T1();
                            ((BASE)obj).FillBy(row);
                            all.Add(obj);
                        }
                    }
                    return all;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves one link and returns the row the procedure sends back, so the caller gets values
        /// such as Id filled in by the database.
        /// </summary>
        public static AccrualT1Map SaveAccrualT1Map(AccrualT1Map map)
        {
            try
            {
                // Only the server branch uses this list, to collect returned rows.
                List<AccrualT1Map> mapList = new List<AccrualT1Map>();
                if (!RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    object[] param = { map  };
                    // A single object is expected back, so the object-returning APSHelper call is
                    // used instead of the list one.
                    return RATES.BL.Helper.APSHelper.ExecuteGetObject<AccrualT1Map>(System.Reflection.MethodBase.GetCurrentMethod().Name, param);
                }
                else
                {
                    // CategoryId, AccrualT1Id, FullCode and T1Id are sent; the map's Id is not.
                    SP_Parameter[] p = new SP_Parameter[] { 
                        new SP_Parameter(ParamType.Int, "@CategoryId", ParameterDirection.Input, map.CategoryId),
                        new SP_Parameter(ParamType.Int, "@AccrualT1Id", ParameterDirection.Input, map.AccrualT1Id),
                        new SP_Parameter(ParamType.Nvarchar, "@FullCode", ParameterDirection.Input, map.FullCode),
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, map.T1Id)
                    };

                    DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)RATES.BL.Helper.DALHelperForAPS.DbTypes.ACC, "usp_ACC_Save_AccrualT1Map", p);
                    foreach (DataContainer.DataRow row in dc.AllRows())
                    {
                        AccrualT1Map obj = new AccrualT1Map();
                        obj.FillBy(row);
                        mapList.Add(obj);
                    }
                    // With no returned row, a new AccrualT1Map with default field values is
                    // returned, so the server path gives a non-null object.
                    return mapList.Count > 0 ? mapList[0] : new AccrualT1Map();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves items one at a time in list order and ignores what each save returns; if one save
        /// throws, the loop stops and earlier items stay saved. A null list throws before any save.
        /// </summary>
        public static void SaveAccrualT1Map(List<AccrualT1Map> mapList)
        {
            foreach (AccrualT1Map item in mapList)
            {
                SaveAccrualT1Map(item);
            }            
        }
        // 加加加加 Methods 加加加加
    }
}

/*
 * Models one item of a category's accrual T1 list and loads that list. LoadAccrualT1 either
 * forwards the call to APSHelper when not running on the server, or runs usp_ACC_Load_AccrualT1
 * and fills one object per returned row with FillBy. GetByAccrualId and GetByCode both call
 * LoadAccrualT1 on every lookup and scan the result in order, returning the first match or null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc
{
    /// <summary>
    /// It is corresponded to ACC.M_ACC_T1 Table.
    /// </summary>
    [Serializable]
    public class AccrualT1 : BASE
    {
        private long id;
        private int categoryId;
        private int accrualT1Id;
        private int parentId;
        private byte level;
        private string code;
        private string name;
        
        private long codeInt;
        /// <summary>
        /// List of T1 objects held with this item; nothing in this class fills it, and IsT1Loaded
        /// is only a flag that callers set and read.
        /// </summary>
        private List<T1> t1List;

        private bool isT1Loaded;

        //發八 加加加加 Getters/Setters 加加加加
        public bool IsT1Loaded { get { return isT1Loaded; } set { isT1Loaded = value; } }

        public List<T1> T1List { get { return t1List; } set { t1List = value; } }


        public long CodeInt { get { return codeInt; } set { codeInt = value; } }

        public string Name { get { return name; } set { name = value; } }
        public string Code { get { return code; } set { code = value; } }
        public byte Level { get { return level; } set { level = value; } }
        public int ParentId { get { return parentId; } set { parentId = value; } }
        public int AccrualT1Id { get { return accrualT1Id; } set { accrualT1Id = value; } }
        public int CategoryId { get { return categoryId; } set { categoryId = value; } }
        public long Id { get { return id; } set { id = value; } }
        //発八 加加加加 Methods 加加加加
        public static AccrualT1 GetByAccrualId(int accrualId, int categoryId)
        {
            // Loads the whole category again on each call, so repeated lookups repeat the load; a
            // later item with the same AccrualT1Id is never reached.
            foreach (AccrualT1 item in LoadAccrualT1(categoryId))
            {
                if (item.AccrualT1Id == accrualId)
                {
                    return item;
                }
            }
            return null ;
        }

        public static AccrualT1 GetByCode(string code , int categoryId)
        {
            foreach (AccrualT1 item in LoadAccrualT1(categoryId))
            {
                // String == compares ordinally and case-sensitively, so "A1" does not match "a1";
                // a null code matches only items whose Code is null.
                if (item.Code == code)
                {
                    return item;
                }
            }
            return null;
        }

        public static List<AccrualT1> LoadAccrualT1(int categoryId)
        {
            try
            {
                // Off the server, passes this method's own name, read by reflection, and the
                // category id to APSHelper instead of touching the database.
                if (!RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    object[] param = { categoryId };
                    return RATES.BL.Helper.APSHelper.Execute<AccrualT1>(System.Reflection.MethodBase.GetCurrentMethod().Name, param) as List<AccrualT1>;
                }
                else
                {
                    List<AccrualT1> all = new List<AccrualT1>();
                    SP_Parameter[] p = new SP_Parameter[] { new SP_Parameter(ParamType.Int, "@CategoryId", ParameterDirection.Input, categoryId) };
                    DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)RATES.BL.Helper.DALHelperForAPS.DbTypes.ACC, "usp_ACC_Load_AccrualT1", p);
                    // When the call returns nothing or no rows, the empty list is returned, never
                    // null.
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in dc.AllRows())
                        {
                            AccrualT1 obj = new AccrualT1();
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

        // 加加加加 Methods 加加加加
    }
}

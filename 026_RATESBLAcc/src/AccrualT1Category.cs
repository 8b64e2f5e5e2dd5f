/*
 * Models a category of the accrual T1 list and loads every category. LoadAccrualT1Category takes
 * no arguments: off the server it forwards its own name with an empty argument array, and on the
 * server it runs usp_ACC_Load_AccrualT1Category and fills one object per row, returning an empty
 * list when nothing comes back.
 */
using System;
using System.Data;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc
{
    /// <summary>
    /// It is corresponded to ACC.M_ACC_T1Category Table.
    /// </summary>
    [Serializable]
    public class AccrualT1Category : BASE
    {
        private int id;
        private int categoryNumber;
        private string externalNote;
        
        // 發八 加加加加 Getters/Setters 加加加加
        public string ExternalNote { get { return externalNote; } set { externalNote = value; }
        }
        
        public int CategoryNumber { get { return categoryNumber; } set { categoryNumber = value; }
        }
        
        public int Id { get { return id; } set { id = value; }
        }
        

        // 發八 加加加加 Methods 加加加加
        public static List<AccrualT1Category> LoadAccrualT1Category()
        {
            if (!RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                return RATES.BL.Helper.APSHelper.Execute<AccrualT1Category>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[0]) as List<AccrualT1Category>;
            }
            else
            {
                List<AccrualT1Category> all = new List<AccrualT1Category>();
                // @Id is always sent as 0, so callers cannot choose it.
                SP_Parameter[] p = new SP_Parameter[] { 
                    new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, 0)
                };
                DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)RATES.BL.Helper.DALHelperForAPS.DbTypes.ACC, "usp_ACC_Load_AccrualT1Category", p);
                // A null result or no rows leaves the list empty rather than null.
                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow row in dc.AllRows())
                    {
                        AccrualT1Category obj = new AccrualT1Category();
                        obj.FillBy(row);
                        all.Add(obj);                            
                    }
                }
                return all;
            }
        }
        
        // 加加加加 Methods 加加加加
    }
}

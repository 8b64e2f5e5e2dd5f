// The missing RATES.BL.Acc.ExtraEnums.T29 (ریزفصل دارایی, the finance detail article a row's T29 code names), written like T31 from its callers.
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// ریزفصل دارایی: a lookup row found by its code. The sanama export names the T29 column
    /// FinanceDetailArticle, and the procedure is named after it like those of T31 and T5.
    /// </summary>
    [Serializable]
    public class T29 : BASE
    {
        private int id;
        private string code;
        private string name;

        public int Id { get { return id; } set { id = value; } }
        public string Code { get { return code; } set { code = value; } }
        public string Name { get { return name; } set { name = value; } }

        /// <summary>
        /// The items with this id, -1 for all of them (the supplementary-data screen's list).
        /// </summary>
        public static List<T29> Load(int id)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<T29>(System.Reflection.MethodBase.GetCurrentMethod().Name, id) as List<T29>;

            List<T29> res = new List<T29>();
            DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_FinanceDetailArticle",
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id));
            if (dc != null)
                foreach (DataContainer.DataRow dr in dc.AllRows())
                {
                    T29 item = new T29();
                    item.FillBy(dr);
                    res.Add(item);
                }
            return res;
        }

        /// <summary>
        /// A code that matches no row gives a blank item (Id 0), never null.
        /// </summary>
        public static T29 LoadByCode(string code)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<T29>(System.Reflection.MethodBase.GetCurrentMethod().Name, code) as T29;

            T29 res = new T29();
            DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_FinanceDetailArticleByCode",
                new SP_Parameter(ParamType.Varchar, "@Code", ParameterDirection.Input, code));
            if (dc != null && dc.Data.Count > 0)
                res.FillBy(dc.AllRows()[0]);
            return res;
        }
    }
}

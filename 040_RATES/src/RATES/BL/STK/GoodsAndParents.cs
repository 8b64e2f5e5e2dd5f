// RATES.BL.STK.GoodsAndParents, where a good sits in the goods tree, which no part of the tree declares.
using System;
using System.Data;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// A good's parent and level in the goods tree (the accrual goods have a tree of their own), so that the
    /// good can be found in the cached level lists. The server reads it.
    /// </summary>
    [Serializable]
    public class GoodsAndParents : BASE
    {
        private int id;
        private int parentId = -1;
        private int levelCode = -1;

        public int Id
        {
            get { return id; }
        }

        public int ParentId
        {
            get { return parentId; }
        }

        public int LevelCode
        {
            get { return levelCode; }
        }

        public static GoodsAndParents BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                GoodsAndParents obj = new GoodsAndParents();
                obj.FillBy(dr);
                return obj;
            }
            catch { }
            return null;
        }

        public static GoodsAndParents FindParent(int id)
        {
            return Find(id, -100);
        }

        public static GoodsAndParents FindAccrualParent(int id)
        {
            return Find(id, -200);
        }

        /// <summary>
        /// The stored place of a good; the root (-100 for goods, -200 for accrual goods) picks the tree.
        /// Null when the good is not found.
        /// </summary>
        static GoodsAndParents Find(int id, int root)
        {
            if (id < 1)
                return null;
            DataContainer dc = DALHelperForAPS.DoExecute(DALHash.STK, "usp_STK_Load_GoodsParentIds",
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id),
                new SP_Parameter(ParamType.Int, "@Root", ParameterDirection.Input, root));
            if (dc == null || dc.Data.Count == 0)
                return null;
            GoodsAndParents gp = BaseConverter(dc.AllRows()[0]);
            return gp != null && gp.parentId >= 1 ? gp : null;
        }
    }
}

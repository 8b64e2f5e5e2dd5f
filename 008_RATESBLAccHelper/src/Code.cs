/*
 * Forwards an id and parent id to AccCode.GetById and returns its IAccCode unchanged.
 */
using RATES.BL.Acc;
using RATES.BL.Interfaces.ACC;
namespace RATES.BL.AccHelper
{

    public abstract class Code
    {
        #region Get
        public static IAccCode GetById(int id, int parentId)
        {

            return AccCode.GetById(id, parentId);
        }

        #endregion
    }
}

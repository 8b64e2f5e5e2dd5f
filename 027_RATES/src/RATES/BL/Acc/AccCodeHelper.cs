/*
 * Looks up an account code by id and parent id through AccCode.LoadFullById.
 */
using RATES.BL.Interfaces.ACC;

namespace RATES.BL.Acc
{
    public static class AccCodeHelper
    {
        public static IAccCode GetById(int id, int parentId)
        {
            return AccCode.LoadFullById(id, parentId);
        }
    }
}

// The missing RATES.BL.Acc.T1Replacer, written from its caller (UC_ACC_T1_ReplaceMerge, the merge of detailed
// accounts).
using System;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc
{
    /// <summary>
    /// ادغام تفصيل يک: puts one detailed account (T1) in the place of others in every voucher row.
    /// </summary>
    public static class T1Replacer
    {
        /// <summary>
        /// Replaces the T1s of the comma list oldT1Ids ("12,40") by newT1Id; with deleteAfterMerge the replaced
        /// ones that are not public are deleted. True when the database took it.
        /// </summary>
        public static bool Merge(int userId, int newT1Id, string oldT1Ids, bool deleteAfterMerge)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return (bool)APSHelper.Execute(typeof(T1Replacer), null, MethodInfo.GetCurrentMethod().Name, userId, newT1Id, oldT1Ids, deleteAfterMerge);

            DAL.Helper.DALCaller.DoExecute(10301, "usp_ACC_Merge_T1",
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
                new SP_Parameter(ParamType.Int, "@NewT1Id", ParameterDirection.Input, newT1Id),
                new SP_Parameter(ParamType.NVarChar, "@OldT1Ids", ParameterDirection.Input, oldT1Ids),
                new SP_Parameter(ParamType.Bit, "@DeleteAfterMerge", ParameterDirection.Input, deleteAfterMerge));
            return true;
        }
    }
}

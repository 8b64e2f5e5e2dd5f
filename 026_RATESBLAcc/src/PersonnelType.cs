using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;

namespace RATES.BL.Acc
{
    /// <summary>
    /// The personnel types of detailed accounts (T1.PersonnelTypeCode): their names are kept in the database.
    /// </summary>
    public static class PersonnelType
    {
        /// <summary>The name of the personnel type with this code, or "" when the database has none.</summary>
        public static string LoadName(int code)
        {
            DataContainer dc = DALCaller.DoExecute(10301, "usp_ACC_Load_PersonnelType", new SP_Parameter("@Code", ParamType.Int, code));
            return dc == null || dc.Data.Count == 0 ? "" : dc.GetCurrent()["Name"].Value as string ?? "";
        }
    }
}

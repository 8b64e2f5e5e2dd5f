namespace RATES.BL.Helper
{
    /// <summary>
    /// The request code that 026 sends with DALHelperForAPS and DALCaller for its own procedures: the data server
    /// runs every code on its one database (10301, as the other modules send).
    /// </summary>
    public enum BL_MethodsApsEnum : short { BL_DAL_Method = 10301 }
}

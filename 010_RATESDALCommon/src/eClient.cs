// The data layer's client codes that 034 names (RATES.DAL.Common.eClient).
namespace RATES.DAL.Common
{
    /// <summary>
    /// Codes a caller sends with a request (cast to DALCaller.DoExecute's short code). eMasterData is the code 037
    /// sends with the same procedure (USP_LINK_BANK_Save_ObnerexBankHelper): the data server's one database.
    /// </summary>
    public enum eClient : short
    {
        eMasterData = 10301
    }
}

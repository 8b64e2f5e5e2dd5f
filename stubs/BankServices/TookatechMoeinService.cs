// Stands in for the generated proxy of the Tookatech account statement (Moein) web service (the bank server cannot be had): written from the project's callers.
namespace RATES.BL.BANK.TookatechMoeinService
{
    public class Service : BankService
    {
        public Service()
            : base(Properties.Settings.Default.RATES_BL_BANK_TookatechMoeinService_Service)
        {
        }

        public string GetMoeinToken(string username, string password)
        {
            Call("GetMoeinToken");
            return null;
        }

        public string GetMoeinPartialDataAsResponse(string token, int centerId, long accountNumber, int yyyymmdd, int pageSize, int pageNumber)
        {
            Call("GetMoeinPartialDataAsResponse");
            return null;
        }
    }
}

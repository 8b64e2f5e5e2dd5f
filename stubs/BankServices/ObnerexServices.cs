// Stands in for the generated proxy of the Obnerex bank's account enquiry web service (the bank server cannot be had): written from the project's callers.
namespace RATES.BL.BANK.ObnerexServices
{
    public class Service : BankService
    {
        public Service()
            : base(Properties.Settings.Default.TORRITRA_BL_BANK_ObnerexServices_Service)
        {
        }

        public AuthenticationHeader AuthenticationHeaderValue { get; set; }

        public ShabaEstelamResponse ExternalEstelamShabaInformation(string sheba, string token)
        {
            Call("ExternalEstelamShabaInformation");
            return null;
        }

        public ExternalCustomerInfoResponse ExternalGetLeagalCustomerInfo(double accountNo, long nationalNo, string token)
        {
            Call("ExternalGetLeagalCustomerInfo");
            return null;
        }

        public ExternalCustomerInfoResponse ExternalGetRealCustomerInfo(double accountNo, long nationalNo, string token)
        {
            Call("ExternalGetRealCustomerInfo");
            return null;
        }
    }

    public class AuthenticationHeader
    {
        public string TicketID { get; set; }
    }

    public class ShabaEstelamResponse
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public AccountOwner[] AccountOwners { get; set; }
    }

    public class AccountOwner
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    public class ExternalCustomerInfoResponse
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string CustomerName { get; set; }
        public string CustomerFamily { get; set; }
    }
}

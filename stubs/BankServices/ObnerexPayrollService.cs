// Stands in for the generated proxy of the Obnerex bank's payroll and cheque order web service (the bank server cannot be had): written from the project's callers.
namespace RATES.BL.BANK.ObnerexPayrollService
{
    public class Service : BankService
    {
        public Service()
            : base(Properties.Settings.Default.TORRITRA_BL_BANK_ObnerexPayrollService_Service)
        {
        }

        public AuthenticationHeader AuthenticationHeaderValue { get; set; }

        /// <summary>
        /// In this stub the arguments and AuthenticationHeaderValue are ignored, unlike a generated
        /// SOAP proxy, which sends them to the service; Call always throws, so null is never
        /// returned.
        /// </summary>
        public ExternalPayRollRequest2Response PayRollRequest2(int centerId, long accountNo, int date)
        {
            Call("PayRollRequest2");
            return null;
        }

        public ExternalChequeOrderResponse ExternalCheckOrder(ExternalChequeOrderRequest request)
        {
            Call("ExternalCheckOrder");
            return null;
        }
    }

    public class AuthenticationHeader
    {
        public string TicketID { get; set; }
    }

    public class ExternalPayRollRequest2Response
    {
    }

    public class ExternalChequeOrderRequest
    {
        public int UserId { get; set; }
        public int Account { get; set; }
        public int DueDate { get; set; }
        public long Amount { get; set; }
        public string ZiNaf { get; set; }
        public string Darvajh { get; set; }
        public string ChequeDescription { get; set; }
        public string Signature { get; set; }
        public string Token { get; set; }
    }

    public class ExternalChequeOrderResponse
    {
    }
}

// Stands in for the generated proxy of the Obnerex bank's authentication web service (the bank server cannot be had): written from the project's callers.
namespace RATES.BL.BANK.ObnerexAthentication
{
    public class Authentication : BankService
    {
        public Authentication()
            : base(Properties.Settings.Default.TORRITRA_BL_BANK_ObnerexAthentication_Authentication)
        {
        }

        public bool IsTicketValid(string ticketID)
        {
            Call("IsTicketValid");
            return false;
        }

        public void Login(string userName, string password, ref string ticketID)
        {
            Call("Login");
        }
    }
}

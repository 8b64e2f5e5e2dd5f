// RATES.BL.Interfaces.CRDT.IT2 of the RATES.BL.Interfaces library (not in the tree); RATES.BL.CRDT.T2 implements it.
namespace RATES.BL.Interfaces.CRDT
{
    /// <summary>
    /// A credit account (T2): its parts, its state and its amounts.
    /// </summary>
    public interface IT2 : TELVEVIO.DATA.Interfaces.IBaseObject
    {
        string Code { get; }
        bool Active { get; }

        IT2Base CreditAZ { get; set; }
        IT2Base CreditProgram { get; set; }
        IT2Base CreditRow { get; set; }
        IT2Base CreditRowH { get; set; }
        ICreditSource CreditSource { get; set; }

        int T2AZId { get; }
        int T2BId { get; }
        int T2MId { get; }
        int T2RId { get; }
        int T2RHId { get; }
        string T2DCode { get; }
        char T2FCode { get; }

        long ApprovedCredit { get; }
        long ApprovedCreditVa { get; }
        long AssignedCredit { get; }
        long AssignedCreditVa { get; }
        long ReceivedAssignedCredit { get; }
        long ReceivedAssignedCreditVA { get; }
        long BankCredit { get; }
        long PayToVA { get; }
        long PrePaid { get; }
        long TempPaid { get; }
        long Orders { get; }
        long Imprest { get; }
        long PureUsedCredit { get; }
        long BesConnector { get; }
        long Connector { get; }
        long CostFromCredit { get; }
        long TAFValue { get; }
        long RemainsOfCreditMerged { get; }
    }
}

// The missing RATES.BL.Acc.Enums.Nature (the side an account code normally stands on), written from its callers.
namespace RATES.BL.Acc.Enums
{
    /// <summary>
    /// ماهيت حساب, the byte AccCode.Nature holds: 0 debit, 1 credit, 2 either (the account
    /// screen's nature combo and the debit/credit conflict check).
    /// </summary>
    public enum Nature : byte
    {
        Bed = 0,
        Bes = 1,
        Both = 2
    }
}

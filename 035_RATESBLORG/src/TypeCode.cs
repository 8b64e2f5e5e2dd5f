// The request codes of the ORG module (RATES.BL.ORG.TypeCode), which no file of the tree holds.
namespace RATES.BL.ORG
{
    /// <summary>
    /// Request codes the ORG classes send as DALCaller.DoExecute's code. The data server runs any code that is not
    /// one of its own connections' on a free connection; 10301 is the code the other calls of the module send.
    /// </summary>
    public enum TypeCode : short
    {
        CostCenter = 10301
    }
}

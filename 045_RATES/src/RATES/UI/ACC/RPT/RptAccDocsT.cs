namespace RATES.UI.ACC.RPT
{
    /// <summary>
    /// The T voucher print (PrintAccDocs.ShowPreView with isT): the voucher layout over rows made in T mode.
    /// </summary>
    public class RptAccDocsT : RptAccDocs2
    {
        public RptAccDocsT(DocCollection docsData)
            : base(docsData)
        {
        }
    }
}

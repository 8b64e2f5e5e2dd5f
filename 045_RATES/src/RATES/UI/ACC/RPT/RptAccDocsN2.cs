namespace RATES.UI.ACC.RPT
{
    /// <summary>
    /// The cash (N) voucher print (PrintAccDocs.ShowPreView with NOnly): the voucher layout over rows made in
    /// NOnly mode, which carry the cash amounts, codes and titles.
    /// </summary>
    public class RptAccDocsN2 : RptAccDocs2
    {
        public RptAccDocsN2(DocCollection docsData)
            : base(docsData)
        {
        }
    }
}

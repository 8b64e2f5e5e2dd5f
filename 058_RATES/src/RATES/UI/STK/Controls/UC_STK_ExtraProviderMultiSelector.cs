using System.ComponentModel;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.BL.Search;

namespace RATES.UI.STK.Controls
{
    /// <summary>Picks several goods suppliers (the suppliers' search; of all stocks when AllStock).</summary>
    public class UC_STK_ExtraProviderMultiSelector : STK_MultiSelectorBase<Providers>
    {
        [DefaultValue(false)]
        public bool AllStock { get; set; }

        protected override IBaseSearchable Sample()
        {
            return new Providers(BELDEVAN.Client.LogedUserT3Id, AllStock);
        }
    }
}

using System.ComponentModel;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.BL.Search;

namespace RATES.UI.STK.Controls
{
    /// <summary>Picks several goods (the goods search; the accrual goods when IsAccrual).</summary>
    public class UC_STK_ArticlesMultiSelector : STK_MultiSelectorBase<Articles>
    {
        /// <summary>برای استفاده از فیش های حسابداری میباشد</summary>
        [DefaultValue(false)]
        public bool IsAccrual { get; set; }

        protected override IBaseSearchable Sample()
        {
            return Articles.GetEmptyIBaseSearchableInstance(BELDEVAN.Client.LogedUserT3Id, true);
        }
    }
}

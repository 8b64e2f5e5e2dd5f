namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// The goods picker for assets: only goods whose code starts with 2 (ForAssetOnly).
    /// </summary>
    public class STK_GoodsStartWith2Selector : UC_STK_ArticlesSelector
    {
        public STK_GoodsStartWith2Selector()
        {
            ForAssetOnly = true;
            LableText = "انتخاب اموال";
        }
    }
}

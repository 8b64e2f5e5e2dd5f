using RATES.BL.Search;

namespace RATES.UI.Search.UC
{
    /// <summary>
    /// The search control of frmSearch_One: UC_Search with that form's filter type and a SetControl for plain
    /// (not accrual) searches.
    /// </summary>
    public class UC_Search_One : UC_Search
    {
        internal new frmSearch_One.DataFilterMethodCaller _MethodeForFilter
        {
            set { base._MethodeForFilter = value == null ? null : new frmSearch.DataFilterMethodCaller(value); }
        }

        public void SetControl(IBaseSearchable sample)
        {
            SetControl(sample, false);
        }
    }
}

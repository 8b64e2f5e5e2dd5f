// The missing RATES.UI.ACC.Controls.FinanceDetailArticle, written from its caller (UC_ACC_Extra, a voucher row's supplementary data).
using System.Collections.Generic;
using RATES.BL.Acc.ExtraEnums;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// ريزفصل دارايي (T29): a drop-down of the T29 items (BL ExtraEnums).
    /// </summary>
    public class FinanceDetailArticle : UC_ACC_ExtraItemSelector<T29>
    {
        public FinanceDetailArticle()
            : base("ريزفصل دارايي", () => T29.Load(-1), item => item.Code, item => item.Name)
        {
        }
    }
}

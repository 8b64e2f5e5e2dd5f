// The missing RATES.UI.ACC.Controls.RankNumber, written from its caller (UC_ACC_Extra, a voucher row's supplementary data).
using System.Collections.Generic;
using RATES.BL.Acc.ExtraEnums;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// شماره رتبه (T33): a drop-down of the T33 items (BL ExtraEnums).
    /// </summary>
    public class RankNumber : UC_ACC_ExtraItemSelector<T33>
    {
        public RankNumber()
            : base("شماره رتبه", () => T33.Load(-1), item => item.Code, item => item.Name)
        {
        }
    }
}

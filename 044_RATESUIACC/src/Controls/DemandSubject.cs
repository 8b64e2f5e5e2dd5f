// The missing RATES.UI.ACC.Controls.DemandSubject, written from its caller (UC_ACC_Extra, a voucher row's supplementary data).
using System.Collections.Generic;
using RATES.BL.Acc.ExtraEnums;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// موضوع مطالبات (T31): a drop-down of the T31 items (BL ExtraEnums).
    /// </summary>
    public class DemandSubject : UC_ACC_ExtraItemSelector<T31>
    {
        public DemandSubject()
            : base("موضوع مطالبات", () => T31.Load(-1), item => item.Code, item => item.Name)
        {
        }
    }
}

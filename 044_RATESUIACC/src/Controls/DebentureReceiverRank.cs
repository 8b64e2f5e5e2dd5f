// The missing RATES.UI.ACC.Controls.DebentureReceiverRank, written from its caller (UC_ACC_Extra, a voucher row's supplementary data).
using System.Collections.Generic;
using RATES.BL.Acc.ExtraEnums;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// رتبه دريافت کننده اوراق (T34): a drop-down of the T34 items (BL ExtraEnums).
    /// </summary>
    public class DebentureReceiverRank : UC_ACC_ExtraItemSelector<T34>
    {
        public DebentureReceiverRank()
            : base("رتبه دريافت کننده اوراق", () => T34.Load(-1), item => item.Code, item => item.Name)
        {
        }
    }
}

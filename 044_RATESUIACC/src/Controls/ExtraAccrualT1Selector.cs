// The missing RATES.UI.ACC.Controls.ExtraAccrualT1Selector, written from its caller (UC_ACC_Extra: the name of the
// one who paid in or drew out, a row's T24).
namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// نام واريز/برداشت کننده: the detailed-account (T1) picker of ExtraT1Selector for a row's depositor or drawer.
    /// </summary>
    public class ExtraAccrualT1Selector : ExtraT1Selector
    {
    }
}

using TELVEVIO.UI.Controls;

namespace RATES.UI.RP.Controls
{
    /// <summary>
    /// Asks the host to open a voucher: docId is the voucher's id, rowId the id of the row the caller points at.
    /// </summary>
    public delegate void OpenDocCalledHandeler(BaseControl control, long docId, long rowId);
}

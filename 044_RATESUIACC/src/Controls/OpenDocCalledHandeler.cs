/*
 * Handler type receiving the raising control and a ref cancel flag it may set.
 */
using TELVEVIO.UI.Controls;

namespace RATES.UI.ACC.Controls
{
    public delegate void OpenDocCalledHandeler(BaseControl control, ref bool cancel);
}

/*
 * Declares a delegate type, nested in the partial UC_ACC_Extra control, for callbacks that receive
 * a control and a cancel flag.
 */
using RATES.BL.RP;
using RATES.UI.RP;

using RATES.BL.ORG;

using RATES.UI.ORG;

using RATES.BL.Acc;
using RATES.UI.Helper;
using RATES.BL;
using RATES.BL.CRDT;
using TELVEVIO.UI.Controls;


using AccUSE = RATES.BL.AccUse;
using RATES.UI.ACC.RPT;
using RATES.UI.ACC;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Extra : TELVEVIO.UI.Controls.BaseControl
    {
        #region Events
        /// <summary>
        /// Because cancel is passed by ref, any handler can change it and the invoker sees the new
        /// value.
        /// </summary>
        public delegate void OpenDocCalledHandeler(BaseControl control, ref bool cancel);
        #endregion
    }
}

using RATES.BL.DataSets;
using RATES.BL.RP;
using RATES.UI.RP;

using RATES.BL.ORG;

using RATES.UI.ORG;

using RATES.BL.Acc;
using RATES.UI.Helper;
using RA.Common.Messages.MSG_001;
using RA.Common.Messages.MSG_002;
using RA.Common.Messages.MSG_003;
using RA.Common.Messages.MSG_004;
using RATES.BL;
using RATES.BL.CRDT;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid.FLIB;

using TELVEVIO.UI.Controls.XtraGrid.LMGRD.Actions;
using TELVEVIO.UI.Controls.XtraLayout.FLIB;
using TELVEVIO.UI.Util.ToolTips;

using RATES.BL.RptUTL;
using TELVEVIO.UI.Controls.XtraBars.AGRP;
using RATES.UI.Utils.DOCUMENTS;
using RATES.UI.Utils.PRINTING;
using AccUSE = RATES.BL.AccUse;
using PrintConfigDialogResult = RATES.UI.Utils.PRINTING.PrintConfigDialog.DialogResult;
using TELVEVIO.UI.Controls.MessageDialog;
using RATES.UI.ACC.RPT;
using RATES.UI.ACC;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Extra : TELVEVIO.UI.Controls.BaseControl
    {
        #region Events
        /// <summary>
        /// Handlers may set cancel to true to stop the document from opening; it is passed by ref
        /// so every subscriber sees and can change the shared value, and the last handler's
        /// assignment is what the raiser reads.
        /// </summary>
        public delegate void OpenDocCalledHandeler(BaseControl control, ref bool cancel);
        #endregion
    }
}

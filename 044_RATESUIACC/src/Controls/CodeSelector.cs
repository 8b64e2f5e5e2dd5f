// The missing RATES.UI.ACC.Controls.CodeSelector, written from its callers (049's credit-code screen).
using System.ComponentModel;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// انتخاب سرفصل حساب: the account-code picker of ExtraCodeSelector (typed code, search F3, tree F4),
    /// under the name the credit screens use; EditValue is the selected AccCode.
    /// </summary>
    public class CodeSelector : ExtraCodeSelector
    {
        byte codeLenPercentOfNameLen = 30;

        /// <summary>
        /// The code box's share of the name's width, in percent, as the designer sets it.
        /// </summary>
        [DefaultValue(typeof(byte), "30")]
        public byte CodeLenPercentOfNameLen
        {
            get { return codeLenPercentOfNameLen; }
            set { codeLenPercentOfNameLen = value; }
        }
    }
}

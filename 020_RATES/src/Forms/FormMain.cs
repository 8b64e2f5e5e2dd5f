namespace RATES.Forms
{
    public partial class frmMain : TELVEVIO.UI.Forms.BaseForm
    {
        #region Layout
        /// <summary>
        /// Layout modes of the main form; stored as a byte.
        /// </summary>
        private enum layoutType : byte
        {
            /// <summary>
            ///  اسکرول عمودی
            /// </summary>
            VerticalScrol,
            /// <summary>
            ///  بار منیجر
            /// </summary>
            BarManager,
            /// <summary>
            ///  داکینگ منیجر
            /// </summary>
            DocManager,
            /// <summary>
            ///  تطبیق سایز فرم با منو
            /// </summary>
            FormSize,
            /// <summary>
            /// باک گراند
            /// </summary>
            BackGround
        }
        #endregion
    }
}

namespace RATES
{
    /// <summary>
    /// Kinds of control the main form can host; AST_Initial is the only value.
    /// </summary>
    public enum MainFormControlTypes
    {
        AST_Initial
    }
}

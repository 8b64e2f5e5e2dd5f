/*
 * Adds a nested value type to the partial control class.
 */
namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_DocCreator : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Mutable struct, so assignment copies it and unset fields are zero.
        /// </summary>
        public struct T2C { public int Id; public double bed; public double bes; }
    }
}

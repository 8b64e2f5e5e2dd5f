using System.Windows.Forms;
using TELVEVIO.DATA.Interfaces;
using DevExpress.XtraTreeList.Nodes;
using TELVEVIO.UI.Controls;
using RATES.BL.BGT;
using RATES.BL.BGT.BGTV4;

namespace RATES.UI.BGT.BGTV4.Controls
{
    /// <summary>
    /// COntrol for Treelist standard lookups
    /// </summary>
	public class UC_BGTV4_CF_CapitalFinancialTrvBase : TELVEVIO.UI.Controls.TreeViewObject<BGTV4_CF_CapitalFinancial>
	{
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public UC_BGTV4_CF_CapitalFinancialTrvBase() 
        { 
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="forSelect">Element for select</param>
        public UC_BGTV4_CF_CapitalFinancialTrvBase(ITrvBrowsabale<BGTV4_CF_CapitalFinancial> forSelect)
            : base(forSelect)
        {

        }

        #endregion        
	}
}

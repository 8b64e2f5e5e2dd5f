/*
 * Subclasses UC_BGTV4_CF_CapitalFinancialTrvBase, adding only designer setup that makes the
 * colName and colCode columns read-only and right-to-left.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.BGT.BGTV4;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.UI.ACC.Controls;
using RATES.UI.BGT;
using RATES.UI.CRDT;
using RATES.UI.Controls;
using RATES.UI.ORG;
using RATES.UI.RP;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace RATES.UI.BGT.BGTV4.Controls
{
    public partial class UC_BGTV4_CF_CapitalFinancialTrv : UC_BGTV4_CF_CapitalFinancialTrvBase
    {
        public UC_BGTV4_CF_CapitalFinancialTrv()
        {
            InitializeComponent();
            // Set again after InitializeComponent; the designer already gives colCode the same
            // minimum width of 100.
            this.colCode.MinWidth = 100;
        }
    }
}

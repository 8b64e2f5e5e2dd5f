/*
 * Hosts a check preview control that fills the area beside a right-hand panel and above a bottom
 * panel, and passes check data straight through to it.
 */
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid;
using RATES.BL.RP.RPT;
using RATES.BL.Helper;

namespace RATES.UI.RP.Controls
{
    public partial class UC_CheckPrintingControlByBtns : BaseControl
    {
        private void grvDocs_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary
                && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                if (e.Item is GridSummaryItem)
                    e.TotalValue = 5;
            }
        }

        public UC_CheckPrintingControlByBtns():base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forwards the data and alignment unchanged; the layout and error reporting happen in the
        /// inner control's SetBy.
        /// </summary>
        public void SetBy(RATES.BL.RP.RPT.CheckPrint cp,ContentAlignment alignCurrentParentToNewParent)
        {
            this.uC_CheckPrintingControl1.SetBy(cp,alignCurrentParentToNewParent);
        }

        
    }
}

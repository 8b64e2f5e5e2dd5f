/*
 * Sets the inherited report's current-date label and the CC9_F0 cells of tbl_RD, tbl_S2 and tbl_S4
 * to right-to-left text, with the cells right-aligned.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace RATES.UI.ACC.RPT.Design
{
    public class RptAcc_4Cell_Balance : UnUsables.RptAcc_4Cell_BalanceBase
    {
        public RptAcc_4Cell_Balance()
        {
            // Runs after the base constructor, so these settings override any values the base
            // report gave the same cells.
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            ((System.ComponentModel.ISupportInitialize)(this.tTitleT3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleMonyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleT2Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleRowDiviData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tFooterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RowTitles_C0T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RowTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RowTitles_C1T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_S2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_S4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // CurrentDateStr
            // 
            this.CurrentDateStr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CurrentDateStr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tbl_RD_CC9_F0
            // 
            this.tbl_RD_CC9_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_RD_CC9_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tbl_S2CC9_F0
            // 
            this.tbl_S2CC9_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_S2CC9_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tbl_S4CC9_F0
            // 
            this.tbl_S4CC9_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_S4CC9_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            ((System.ComponentModel.ISupportInitialize)(this.tTitleT3Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleMonyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleT2Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleRowDiviData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tFooterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RowTitles_C0T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RowTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RowTitles_C1T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_S2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_S4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

    }
}

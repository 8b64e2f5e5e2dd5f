using DevExpress.XtraPrinting;
namespace RATES.UI.ACC.RPT.Design.UnUsables
{
    public class RptAcc_4Cell_BalanceBase : RptAccBalance
    {
        public RptAcc_4Cell_BalanceBase()
        {
            ChangeDesign(DesignTypes.T4Cell);
        }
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
            // grpHeader01Titels
            // 
            this.grpHeader01Titels.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.None; 
            // 
            // tbl_RD_CC9_F0
            // 
            this.tbl_RD_CC9_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_RD_CC9_F0.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tbl_S2CC9_F0
            // 
            this.tbl_S2CC9_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_S2CC9_F0.TextAlignment = TextAlignment.MiddleRight;
            // 
            // grpHeder02Code2
            // 
            this.grpHeder02Code2.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.None; 
            // 
            // tbl_S4CC9_F0
            // 
            this.tbl_S4CC9_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_S4CC9_F0.TextAlignment = TextAlignment.MiddleRight;
            // 
            // RptAcc_4Cell_BalanceBase
            // 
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
    }
}

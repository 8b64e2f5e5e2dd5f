using DevExpress.XtraPrinting;
namespace RATES.UI.ACC.RPT.Design.UnUsables
{
    public class RptAcc_6Cell_BalanceBase : RptAccBalance
    {
        public RptAcc_6Cell_BalanceBase()
        {
            ChangeDesign(DesignTypes.T6Cell);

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
            // xrTitleOwnerNameCel
            // 
            this.xrTitleOwnerNameCel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // xrTT3Code
            // 
            this.xrTT3Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // xrTT3FieldName
            // 
            this.xrTT3FieldName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTT3FieldName.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTT3Name
            // 
            this.xrTT3Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTT3Name.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell30.TextAlignment = TextAlignment.MiddleLeft; 
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleLeft; 
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell42.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell18.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell50.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell89.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell95.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell98.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell101.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell104
            // 
            this.xrTableCell104.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell104.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell107.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell110.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // tbl_RD_CC8_F0
            // 
            this.tbl_RD_CC8_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_RD_CC8_F0.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // tbl_S2CC8_F0
            // 
            this.tbl_S2CC8_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_S2CC8_F0.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // tbl_S4CC8_F0
            // 
            this.tbl_S4CC8_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_S4CC8_F0.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // RptAcc_6Cell_BalanceBase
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

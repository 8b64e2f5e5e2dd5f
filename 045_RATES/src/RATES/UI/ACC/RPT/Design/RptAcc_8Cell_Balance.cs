/*
 * Applies the same right-to-left text and left or right alignment to the inherited cells of the
 * RptAccBalance report that the 6-cell layout applies to its base.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace RATES.UI.ACC.RPT.Design
{
    public class RptAcc_8Cell_Balance : UnUsables.RptAccBalance
    {
        public RptAcc_8Cell_Balance()
        {
            // Each BeginInit in InitializeComponent has a matching EndInit for the same object,
            // and the report itself is opened last and closed last.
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
            // lFooterDataLeft
            // 
            this.lFooterDataLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lFooterDataLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrTT3FieldName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTT3Name
            // 
            this.xrTT3Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTT3Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell104
            // 
            this.xrTableCell104.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tbl_RD_CC8_F0
            // 
            this.tbl_RD_CC8_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_RD_CC8_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tbl_RD_CC9_F0
            // 
            this.tbl_RD_CC9_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_RD_CC9_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tbl_S2CC8_F0
            // 
            this.tbl_S2CC8_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_S2CC8_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tbl_S2CC9_F0
            // 
            this.tbl_S2CC9_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_S2CC9_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tbl_S4CC8_F0
            // 
            this.tbl_S4CC8_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_S4CC8_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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

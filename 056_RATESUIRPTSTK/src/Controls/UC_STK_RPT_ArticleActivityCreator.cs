/*
 * Reuses the fee-bearing article activity control as a plain variant. Its constructor hides the
 * value and account-code columns and removes the rial marker from its caption and message code.
 * WithFee is overridden to return false.
 */
namespace RATES.UI.RPT.STK.Controls
{
    using System;
    using System.Windows.Forms;

    public class UC_STK_RPT_ArticleActivityCreator : UC_STK_RPT_ArticleActivityCreatorWithFee
    {
        public UC_STK_RPT_ArticleActivityCreator()
        {
            // Setting Visible to false alone would still let a user show these columns again from
            // the customization form. The six lines after the visibility changes close that route.
            this.colAllSumTOALVAL.Visible = false;
            this.colExportTOTALVAL.Visible = false;
            this.colImportSumTOALVAL.Visible = false;
            this.colImportTOTALVAL.Visible = false;
            this.colPreTOTALVAL.Visible = false;
            this.colAccCode1.Visible = false;
            this.colAllSumTOALVAL.OptionsColumn.ShowInCustomizationForm = false;
            this.colExportTOTALVAL.OptionsColumn.ShowInCustomizationForm = false;
            this.colImportSumTOALVAL.OptionsColumn.ShowInCustomizationForm = false;
            this.colImportTOTALVAL.OptionsColumn.ShowInCustomizationForm = false;
            this.colPreTOTALVAL.OptionsColumn.ShowInCustomizationForm = false;
            this.colAccCode1.OptionsColumn.ShowInCustomizationForm = false;
            // Replace strips the marker wherever it appears, and Trim removes the space left
            // behind. For example, "X (ريالي)" becomes "X".
            this.LableText = this.LableText.Replace("(ريالي)", "").Trim();
            this.MessageCode = this.MessageCode.Replace("(ريالي)", "").Trim();
        }

        protected override bool WithFee()
        {
            return false;
        }
    }
}

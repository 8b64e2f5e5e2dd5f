/*
 * Modal dialog in which the user enters a quantity of one asset in any of its up to three units,
 * and which returns the unit last edited together with its quantity. GetForm fills the selected
 * fields and shows the form. Load labels the rows and puts the given quantity in the box of the
 * given unit. Each TextChanged handler records finalUnit and finalQuantity and, for units 2 and 3,
 * rewrites the boxes of the lower units through Factor2 and Factor3. The typeMode flag stops the
 * handlers from reacting to each other's writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TORRITRA.BL.STM;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;

namespace TORRITRA.UI.STM.Forms
{
    public partial class frmQuantityUnits : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Inputs set by GetForm before ShowDialog; Load reads them, so they must be set before the
        /// form is shown.
        /// </summary>
        AssetCode selectedAssetCode;
        Units selectedUnit;
        double selectedQuantity;

        /// <summary>
        /// Result that GetForm returns on OK; only the TextChanged handlers write it, so it holds
        /// the unit of the box that changed last.
        /// </summary>
        Units finalUnit;
        double finalQuantity;

        /// <summary>
        /// True while a handler writes into other boxes, so the TextChanged events this raises
        /// return at once and leave finalUnit unchanged.
        /// </summary>
        bool typeMode;


        private frmQuantityUnits()
        {
            InitializeComponent();
        }

        /// <summary>
        /// يك كالا، يك واحد، يك تعداد و ... باز مي گرداند
        /// </summary>
        public static KeyValuePair<Units, double> GetForm(AssetCode selectedAssetCode, Units selectedUnit, double quantity)
        {
            //اگر واحد نوع كالا مشخص نشده باشد، اشكال ايجاد خواهد شد
            if (selectedAssetCode == null)
                throw new Exception("نوع كالاي انتخابي معتبر نيست");

            frmQuantityUnits frm = new frmQuantityUnits();
            frm.selectedAssetCode = selectedAssetCode;
            frm.selectedUnit = selectedUnit;
            frm.selectedQuantity = quantity;

            // Result when the dialog is not confirmed: a null unit and a quantity of -1.
            KeyValuePair<Units, double> result = new KeyValuePair<Units, double>(null, -1);
            if (frm.ShowDialog() == DialogResult.OK)
                result = new KeyValuePair<Units, double>(frm.finalUnit, frm.finalQuantity);
            return result;
        }

        private void frmUnitCount_Load(object sender, EventArgs e)
        {
            //اگر در حالت طراحي باشيم، نبايد عمليات زير انجام شود
            if (!BELDEVAN.RUNTIME) return;

            SetUnitNames();
            // Writing the text here raises that box's TextChanged, which sets finalUnit and fills
            // the other boxes as if the user had typed the value.
            if (selectedUnit.Id == selectedAssetCode.UnitId)
            {
                txtQuantity1.Text = selectedQuantity.ToString("###,##0.#####");
                txtQuantity1.Focus();
                txtQuantity1.Select();
            }
            // With no second unit, rows 2 and 3 are hidden together.
            if (selectedAssetCode.UnitId2 > 0)
            {
                if (selectedUnit.Id == selectedAssetCode.UnitId2)
                {
                    txtQuantity2.Text = selectedQuantity.ToString("###,##0.#####");
                    txtQuantity2.Focus();
                    txtQuantity2.Select();
                }
            }
            else
                lblUnit2.Visible = lblUnit3.Visible = txtQuantity2.Visible = txtQuantity3.Visible = false;
            if (selectedAssetCode.UnitId3 > 0)
            {
                if (selectedUnit.Id == selectedAssetCode.UnitId3)
                {
                    txtQuantity3.Text = selectedQuantity.ToString("###,##0.#####");
                    txtQuantity3.Focus();
                    txtQuantity3.Select();
                }
            }
            else
                lblUnit3.Visible = txtQuantity3.Visible = false;
        }

        /// <summary>
        /// نامهاي واحد هاي كالاي انتخابي را در تكست باكس ها قرار مي دهد
        /// </summary>
        private void SetUnitNames()
        {
            if (selectedAssetCode == null) return;
            TORRITRA.BL.STM.Units u1 = selectedAssetCode.Unit1(BELDEVAN.Client.IDofLogedUser);
            TORRITRA.BL.STM.Units u2 = selectedAssetCode.Unit2(BELDEVAN.Client.IDofLogedUser);
            TORRITRA.BL.STM.Units u3 = selectedAssetCode.Unit3(BELDEVAN.Client.IDofLogedUser);

            if (u1 != null)
                lblUnit1.Text = u1.Name + ":";
            // A missing unit disables its box, so the user cannot type a quantity in that unit.
            if (u2 == null)
                txtQuantity2.Enabled = false;
            else
                lblUnit2.Text = u2.Name + ":";
            if (u3 == null)
                txtQuantity3.Enabled = false;
            else
                lblUnit3.Text = u3.Name + ":";
        }

        private void txtQuantity1_TextChanged(object sender, EventArgs e)
        {
            if (typeMode) return;
            typeMode = true;
            finalUnit = selectedAssetCode.Unit1(BELDEVAN.Client.IDofLogedUser);
            finalQuantity = Convertors.GetDouble(txtQuantity1.Text);
            typeMode = false;
            // Only the label of the box being edited shows a conversion; the other label is
            // cleared.
            lblConvert2.Text = "";
            lblConvert3.Text = "";
        }
        private void txtQuantity2_TextChanged(object sender, EventArgs e)
        {
            if (typeMode) return;
            typeMode = true;
            TORRITRA.BL.STM.Units u1 = selectedAssetCode.Unit1(BELDEVAN.Client.IDofLogedUser);
            TORRITRA.BL.STM.Units u2 = selectedAssetCode.Unit2(BELDEVAN.Client.IDofLogedUser);
            finalUnit = u2;
            finalQuantity = Convertors.GetDouble(txtQuantity2.Text);
            // Converts to the main unit: with Factor2 = 12, typing 3 here writes 36 into box 1,
            // and the typeMode guard keeps txtQuantity1_TextChanged from overwriting finalUnit.
            txtQuantity1.Text = (finalQuantity * selectedAssetCode.Factor2).ToString();
            typeMode = false;

            // Built after typeMode is cleared, from the texts just written to both boxes.
            lblConvert2.Text = string.Format(" هر {0} {1}، معادل {2} {3} است",
                txtQuantity2.Text, (u2 == null ? "" : u2.Name),
                txtQuantity1.Text, (u1 == null ? "" : u1.Name));
            lblConvert3.Text = "";
        }
        private void txtQuantity3_TextChanged(object sender, EventArgs e)
        {
            if (typeMode) return;
            TORRITRA.BL.STM.Units u1 = selectedAssetCode.Unit1(BELDEVAN.Client.IDofLogedUser);
            TORRITRA.BL.STM.Units u2 = selectedAssetCode.Unit2(BELDEVAN.Client.IDofLogedUser);
            TORRITRA.BL.STM.Units u3 = selectedAssetCode.Unit3(BELDEVAN.Client.IDofLogedUser);
            typeMode = true;
            finalUnit = u3;
            finalQuantity = Convertors.GetDouble(txtQuantity3.Text);
            // Factor3 converts unit 3 to unit 2 and Factor2 converts unit 2 to unit 1: with
            // Factor2 = 12, Factor3 = 10 and 2 typed, box 2 gets 20 and box 1 gets 240.
            txtQuantity1.Text = (finalQuantity * selectedAssetCode.Factor2 * selectedAssetCode.Factor3).ToString();
            txtQuantity2.Text = (finalQuantity * selectedAssetCode.Factor3).ToString();
            typeMode = false;

            lblConvert3.Text = string.Format(" هر {0} {1}، معادل {2} {3} يا {4} {5} است",
                txtQuantity3.Text, (u3 == null ? "" : u3.Name),
                txtQuantity2.Text, (u2 == null ? "" : u2.Name),
                txtQuantity1.Text, (u1 == null ? "" : u1.Name));
            lblConvert2.Text = "";
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is OK, so after this close GetForm reads finalUnit and
            // finalQuantity.
            this.Close();
        }

        private void txtQuantityAll_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry makes typing replace the old value, including the initial 0.
            if (sender is TELVEVIO.UI.Controls.XtraEditors.TextEdit_)
                (sender as TELVEVIO.UI.Controls.XtraEditors.TextEdit_).SelectAll();
        }
    }
}

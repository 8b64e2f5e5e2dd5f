/*
 * Keeps one good (assetCode) and the unit its quantity is counted in (unit), and turns the typed
 * quantity into the good's first measure. SetDate sets the good and resets the unit to the first
 * measure, or to the second or third measure when the caller's unit id matches one of them. The
 * unit button lets the user pick another unit and quantity together in frmQuantityUnits.
 * GetQuantity reads the text each time it is called and converts it only when the unit is the
 * second or third measure, so before any SetDate it returns the number as typed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using RATES.BL.Helper;
using RATES.BL.STK;
using TORRITRA.BL.STM;

namespace TORRITRA.UI.STM.Controls
{
    /// <summary>
    /// The quantity of a requested good and the unit it is counted in: the quantity is typed, the unit (one of the good's
    /// measures) is picked with its quantity in frmQuantityUnits. GetQuantity gives the quantity in the good's first
    /// measure, the unit the request rows keep.
    /// </summary>
    public class UC_STM_QuantityAndUnitEditor : TELVEVIO.UI.Controls.BaseControl
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit txtQuantity;
        private DevExpress.XtraEditors.ButtonEdit btnUnit;
        private AssetCode assetCode;
        private Units unit;

        public UC_STM_QuantityAndUnitEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overridden so that the caption also shows on groupBox1; setting it replaces the text
        /// InitializeComponent gave the box.
        /// </summary>
        public override string LableText
        {
            get { return base.LableText; }
            set
            {
                base.LableText = value;
                groupBox1.Text = value;
            }
        }

        /// <summary>The caption over the quantity and unit.</summary>
        public void SetText(string text)
        {
            LableText = text;
        }

        /// <summary>Another good: its first measure becomes the unit; the quantity stays.</summary>
        public void SetDate(AssetCode code)
        {
            assetCode = code;
            // unit is null when there is no good or the good has no Measure; the button then shows
            // nothing and GetQuantity returns the typed number unchanged.
            unit = code == null || code.Measure == null ? null : code.Unit1(BELDEVAN.Client.IDofLogedUser);
            ShowUnit();
        }

        /// <summary>A good, the id of the unit its quantity is counted in (its first measure when null) and the quantity.</summary>
        public void SetDate(AssetCode code, int? unitId, double quantity)
        {
            // This starts from the first measure. unitId switches the unit only when it equals
            // UnitId2 or UnitId3 and that id is above zero, so any other id, the first measure's
            // included, keeps the first measure.
            SetDate(code);
            if (code != null && unitId != null)
            {
                if (unitId == code.UnitId2 && code.UnitId2 > 0) unit = code.Unit2(BELDEVAN.Client.IDofLogedUser);
                else if (unitId == code.UnitId3 && code.UnitId3 > 0) unit = code.Unit3(BELDEVAN.Client.IDofLogedUser);
            }
            // Zero is shown as an empty box, which GetQuantity reads back as 0.
            txtQuantity.Text = quantity == 0 ? "" : quantity.ToString();
            ShowUnit();
        }

        /// <summary>The typed quantity in the good's first measure; 0 when none is typed.</summary>
        public double GetQuantity()
        {
            double quantity;
            if (!double.TryParse(txtQuantity.Text, out quantity)) return 0;
            if (assetCode == null || unit == null) return quantity;
            // UnitId2 is tried before UnitId3, so when both hold the same id Factor2 is used. A
            // unit whose id equals the first measure's is never converted, even when it is also
            // the second or third measure.
            if (assetCode.UnitId2 > 0 && unit.Id == assetCode.UnitId2 && unit.Id != assetCode.UnitId) return Measure.GetM1ByM2(assetCode.Factor2, quantity);
            if (assetCode.UnitId3 > 0 && unit.Id == assetCode.UnitId3 && unit.Id != assetCode.UnitId) return Measure.GetM1ByM3(assetCode.Factor3, quantity);
            return quantity;
        }

        private void ShowUnit()
        {
            btnUnit.Text = unit == null ? "" : unit.Name;
        }

        /// <summary>Picks the unit and its quantity among the good's measures.</summary>
        private void btnUnit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                double quantity;
                // A failed parse leaves 0, and that is the quantity the form is given.
                double.TryParse(txtQuantity.Text, out quantity);
                KeyValuePair<Units, double> picked = TORRITRA.UI.STM.Forms.frmQuantityUnits.GetForm(assetCode, unit, quantity);
                // A null key leaves both unit and text as they were.
                if (picked.Key == null) return;
                unit = picked.Key;
                // The text now holds the quantity in the picked unit; GetQuantity converts it when
                // it is read.
                txtQuantity.Text = picked.Value.ToString();
                ShowUnit();
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        public override void DoDefaultSelection()
        {
            txtQuantity.Select();
            txtQuantity.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtQuantity = new DevExpress.XtraEditors.TextEdit();
            this.btnUnit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(227, 98);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnUnit);
            this.groupBox1.Controls.Add(this.txtQuantity);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(227, 98);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب تعداد و واحد سنجش";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtQuantity.EnterMoveNextControl = true;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(221, 22);
            this.txtQuantity.TabIndex = 0;
            // 
            // btnUnit
            // 
            this.btnUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnUnit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnUnit_ButtonClick);
            this.btnUnit.Size = new System.Drawing.Size(221, 22);
            this.btnUnit.TabIndex = 1;
            // 
            // UC_STM_QuantityAndUnitEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MessageCode = "کنترل انتخاب تعداد و واحد سنجش";
            this.Name = "UC_STM_QuantityAndUnitEditor";
            this.Size = new System.Drawing.Size(227, 98);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

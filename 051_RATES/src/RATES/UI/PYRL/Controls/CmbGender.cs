/*
 * Combo box that lists every entry of Gender.AllTypes at runtime and starts on the first one. When
 * nothing is selected, the SelectedItem and EditValue getters return NullIndex instead of null.
 * Their setters ignore null and copy a new value to each other.
 */
using System;
using System.ComponentModel;

namespace RATES.UI.PYRL.Controls
{
    public class CmbGender : TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructors
        /// <summary>
        /// When BELDEVAN.RUNTIME is false the list is left empty and nothing is selected.
        /// </summary>
        public CmbGender()
        {
            if (!BL.Helper.BELDEVAN.RUNTIME)
                return;
            // Layout is suspended while the item list is cleared and refilled.
            this.SuspendLayout();
            this.Properties.Items.Clear();
            this.Properties.Items.AddRange(BL.ORG.Enums.Gender.AllTypes);

            // Starts on the first gender in AllTypes rather than with no selection.
            this.SelectedIndex = 0;
            this.ResumeLayout();
        }
        #endregion

        #region nullvalue
        /// <summary>
        /// Index returned by the getters in place of a null selection; it is 0 unless set.
        /// </summary>
        private int _NullIndex = 0;
        [DefaultValue(0)]
        public int NullIndex
        {
            set
            {
                if (this._NullIndex != value)
                {
                    // Negative values are rejected. The upper bound is only checked when
                    // BELDEVAN.RUNTIME is true, and a value equal to Count passes that check.
                    if (value < 0 || (BL.Helper.BELDEVAN.RUNTIME) && (value > BL.ORG.Enums.Gender.AllTypes.Count))
                        return;
                    this._NullIndex = value;
                }
            }
            get { return _NullIndex; }
        }
        #endregion

        #region EditValue & SelectedItem Hadling
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.ORG.Enums.Gender SelectedActiveStatus
        {
            get {
                return (this.SelectedItem == null) ? (BL.ORG.Enums.Gender)NullIndex : SelectedItem as BL.ORG.Enums.Gender; 
            }
            set 
            {
                // Null assignments are ignored, so the current gender stays selected.
                if (value != null)
                    base.SelectedItem = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object EditValue
        {
            get
            {
                // With no value, the NullIndex number is returned (0 by default) rather than null.
                if (base.EditValue == null)
                    return NullIndex;
                return base.EditValue;

            }
            set
            {
                // Null is ignored, so EditValue cannot be cleared through this setter. A non-null
                // value is copied to SelectedItem, whose setter copies it back only when the
                // references differ, so the exchange stops once both hold the same object.
                if (value != null)
                    base.EditValue = value;
                if (value != null && this.SelectedItem != value)
                    this.SelectedItem = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object SelectedItem
        {
            get 
            {
                return (base.SelectedItem == null) ? NullIndex : base.SelectedItem;
            }
            set
            {
                // Null is not passed down. A non-null value is then synced to EditValue when it differs by reference.
                if (value != null)
                    base.SelectedItem = value;
                if (value != null && this.EditValue != value)
                    this.EditValue = value;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}

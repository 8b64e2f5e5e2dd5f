/*
 * Keeps a currency type, an exchange rate, a foreign amount and a local amount in step for one
 * monetary row. Picking a currency copies its rate into the rate editor. A rate of 1 hides the
 * foreign-amount editor and lets the user type the local amount. Any other rate shows the
 * foreign-amount editor, locks the local amount, and fills it with rate times foreign amount.
 * Every change to the local amount writes back the foreign amount and raises ValueChanged, which
 * carries the local amount.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using TELVEVIO.UI.Controls;
using TELVEVIO.DATA.Utils;
using System.ComponentModel;
using RATES.BL.Acc;
using TELVEVIO.DATA;
using RATES.BL.Helper;
using RATES.UI.Helper;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_RowValue : BaseControl
    {
        /// <summary>
        /// The value passed is the local amount, the same number Value returns.
        /// </summary>
        public delegate void ValueChangeHandeler(UC_ACC_RowValue sender, double value);
        public event ValueChangeHandeler ValueChanged;
        /// <summary>
        /// Filled lazily by MonyTypes(). It stays null after a failed load, so the next call tries
        /// again.
        /// </summary>
        private List<MoneyType> _MonyTypes= null;

        public UC_ACC_RowValue()
        {
            InitializeComponent();
            try
            {
                // When BELDEVAN.RUNTIME is false the combo is left empty and no list is loaded.
                if (!BELDEVAN.RUNTIME) return;
                drcmbArzType.Properties.Items.Clear();
                if (MonyTypes() != null)
                    drcmbArzType.Properties.Items.AddRange(MonyTypes());
            }
            catch (Exception x)
            {
                CallSendError(x.Message);
            }
        }

        /// <summary>
        /// Loads the currency list once per control and returns the cached list afterwards. It
        /// returns null when BELDEVAN.RUNTIME is false or the load failed, so callers must check
        /// for null.
        /// </summary>
        public List<MoneyType> MonyTypes()
        {
            if (_MonyTypes == null)
            {
                try
                {
                    if (!BELDEVAN.RUNTIME) return null;
                    _MonyTypes = MoneyType.GetFullList(BELDEVAN.Client.LogedUserT3Id);
                }
                catch (Exception x)
                {
                    CallSendError(x.Message);
                }
            }
            return _MonyTypes;
        }

        private void CallValueChanged()
        {
            if (ValueChanged != null) ValueChanged(this, this.Value);
        }

        #region  - Properties -
        [Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Value
        {
            // Value, EditValue and SelectedValue all read and write the same local amount.
            get { return this.MonyVal; }
            set { this.MonyVal = value; }
        }
        [Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double EditValue
        {
            get { return this.Value; }
            set { this.Value = value; }
        }
        [Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SelectedValue
        {
            get { return this.Value; }
            set { this.Value = value; }
        }
        [Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MoneyType SelectedMoneyType
        {
            get { return drcmbArzType.SelectedItem as MoneyType; }
            set { drcmbArzType.SelectedItem = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SelectedMonyRate
        {
            get { return this.MonyRate; }
            set { this.MonyRate = value; }
        }
        [Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public short MoneyId
        {
            // Gives -1 when no currency is selected.
            get { return this.SelectedMoneyType == null ? (short)-1 : this.SelectedMoneyType.Id; }
            set
            {
                // Looks for an entry whose Id matches. If none matches, the current selection
                // stays as it is.
                if (MonyTypes() == null) return;
                foreach (MoneyType mt in MonyTypes())
                    if (mt.Id == value)
                    {
                        drcmbArzType.SelectedItem = mt;
                        break;
                    }
            }
        }
        #endregion
        public void SetValues(MoneyType mtype, double rate, double value)
        {
            try
            {
                // The currency is selected first because that raises SelectedIndexChanged, which
                // overwrites the rate with the currency's own rate. Setting rate and value
                // afterwards makes the passed numbers win. Any selection failure is ignored so
                // they are still applied.
                if (mtype == null)
                    drcmbArzType.SelectedIndex = 0;
                else
                    drcmbArzType.SelectedItem = mtype;
            }
            catch
            { }
            this.MonyRate = rate;
            this.MonyVal = value;
        }

        public void SelectValueControl()
        {
            this.drMoneyValue.Focus(); 
            this.drMoneyValue.Select(); 
            this.drMoneyValue.SelectAll();
        }

        #region - private Properties -
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private double MonyRate
        {
            get
            {
                // An empty or unparsable rate reads as 1, and so does zero or a negative rate, so
                // the rate used in any division is never 0.
                double rate=Convertors.GetDouble(this.drCmbArzRatio.EditValue,1);
                return rate <= 0 ? 1 : rate;
            }
            set { this.drCmbArzRatio.EditValue = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private double ArzVal
        {
            // An empty foreign amount reads as 1, unlike the local amount, which reads as 0.
            get { return Convertors.GetDouble(this.drArzValue.EditValue,1); }
            set { this.drArzValue.EditValue = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private double MonyVal
        {
            // An empty or unparsable amount reads as 0, matching the "0" the editor shows
            // when empty.
            get { return Convertors.GetDouble(this.drMoneyValue.EditValue,0); }
            set { this.drMoneyValue.EditValue = value; }
        }
        #endregion
        private void drCmbArzRatio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (e == null) e.Cancel = true;
                // A rate other than 1 is rejected for the rial entry. The rate is reset to 1 and
                // validation is cancelled. The two compared strings are spellings of that name
                // that differ in one character, and one of them is the combo's NullText.
                if (this.drCmbArzRatio.ValueDouble != 1)
                {
                    if (this.MonyRate == 0 || this.drcmbArzType.Text == "ريال" || this.drcmbArzType.Text == "ریال")
                    {
                        this.drCmbArzRatio.EditValue = 1;
                        e.Cancel = true;
                    }
                }
            }
            catch { e.Cancel = true; }
        }

        private void drcmbArzType_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Same visibility rule as drCmbArzRatio_ValueChanged, rerun when the combo's
                // visibility changes.
                if (this.MonyRate == 1)
                {
                    this.drArzValue.Visible = this.drArzValue.Enabled = false;
                    this.drMoneyValue.Enabled = true;
                }
                else
                {
                    this.drArzValue.Visible = this.drArzValue.Enabled = true;
                    this.drMoneyValue.Enabled = false;
                }
                drArzValue_EditValueChanged(sender, e);
            }
            catch
            { }
        }

        private void drArzValue_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the foreign-amount label shown or hidden together with its editor.
            this.label1.Visible = this.drArzValue.Visible;
        }

        private void drArzValue_EditValueChanged(object sender, EventArgs e)
        {
            double rate = this.MonyRate;
            double val = this.ArzVal;
            // Example: rate 3 and foreign amount 100 give a local amount of 300. Writing it raises
            // drMoneyValue_EditValueChanged, which divides back to 100.
            this.MonyVal = rate * val;
        }

        private void drMoneyValue_EditValueChanged(object sender, EventArgs e)
        {
            // The local amount is the source of truth here. The foreign amount is derived by
            // dividing by the rate, which is at least 1 or a positive value as read through
            // MonyRate.
            this.ArzVal = this.MonyVal / this.MonyRate;
            this.CallValueChanged();
        }

        private void drcmbArzType_SelectedIndexChanged(object sender, EventArgs e)
        {
            MoneyType mt = drcmbArzType.SelectedItem as MoneyType;
            // A currency change only changes the rate. The amounts are updated through the rate
            // editor's ValueChanged handler.
            if (mt != null) this.drCmbArzRatio.EditValue = (double)mt.Rate;
        }

        private void drCmbArzRatio_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // At rate 1 there is nothing to convert, so the foreign amount is hidden and the
                // local amount becomes editable. Otherwise the local amount is computed from rate
                // times foreign amount and locked.
                if (this.MonyRate == 1)
                {
                    this.drArzValue.Visible = this.drArzValue.Enabled = false;
                    this.drMoneyValue.Enabled = true;
                }
                else
                {
                    this.drArzValue.Visible = this.drArzValue.Enabled = true;
                    this.drMoneyValue.Enabled = false;
                }
                drArzValue_EditValueChanged(sender, e);
            }
            catch
            { }
        }

        private void drCmbArzRatio_TextChanged(object sender, EventArgs e)
        {
            if (this.drCmbArzRatio.Text == "1") return;
            // While text is typed, a zero rate, or any rate other than 1 for the rial entry, is
            // forced back to 1.
            if (this.drCmbArzRatio.ValueDouble == 0 || this.drcmbArzType.Text == "ريال" || this.drcmbArzType.Text == "ریال")
                this.drCmbArzRatio.ValueDouble = 1;
        }
    }
}

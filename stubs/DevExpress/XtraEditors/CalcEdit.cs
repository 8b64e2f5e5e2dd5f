// Stands in for DevExpress DevExpress.XtraEditors.CalcEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // An edit of a number (EditValue a decimal): typed, or worked out in the drop-down calculator.
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() { }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }

        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        public decimal Value
        {
            get { return ToDecimal(StoredValue); }
            set { EditValue = value; }
        }

        public event EventHandler ValueChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        internal static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0;
            try { return Convert.ToDecimal(value); }
            catch (FormatException) { return 0; }
            catch (InvalidCastException) { return 0; }
            catch (OverflowException) { return 0; }
        }

        internal override Control CreatePopupControl()
        {
            return new PopupCalculator(Value, Properties.Precision, v => AcceptPopupValue(v), ClosePopup);
        }
    }
}

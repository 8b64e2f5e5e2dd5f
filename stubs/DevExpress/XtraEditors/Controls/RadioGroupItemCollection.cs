// Stands in for DevExpress DevExpress.XtraEditors.Controls.RadioGroupItemCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;

namespace DevExpress.XtraEditors.Controls
{
    // The choices of a RadioGroup, in order.
    public class RadioGroupItemCollection : CollectionBase
    {
        internal event EventHandler Changed;

        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }

        public int Add(RadioGroupItem item) { return List.Add(item); }

        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem item in items) List.Add(item); }

        // The index of the first item whose Value equals value, or -1.
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++)
                if (Equals(this[i].Value, value)) return i;
            return -1;
        }

        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }
}

// Stands in for DevExpress DevExpress.XtraEditors.Controls.EditorButtonCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;

namespace DevExpress.XtraEditors.Controls
{
    // The buttons of a ButtonEdit, in order; a change redraws the edits that show them.
    public class EditorButtonCollection : CollectionBase
    {
        internal event EventHandler Changed;

        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }

        public int Add(EditorButton button) { return List.Add(button); }

        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) List.Add(b); }

        public int IndexOf(EditorButton button) { return List.IndexOf(button); }

        // foreach over the buttons gives EditorButton items (020's MainControler reads their Kind).
        public new System.Collections.Generic.IEnumerator<EditorButton> GetEnumerator() { foreach (EditorButton b in List) yield return b; }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        protected override void OnInsertComplete(int index, object value)
        {
            ((EditorButton)value).Collection = this;
            OnChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((EditorButton)value).Collection = null;
            OnChanged();
        }

        protected override void OnClear()
        {
            foreach (EditorButton b in List) b.Collection = null;
        }

        protected override void OnClearComplete() { OnChanged(); }
    }
}

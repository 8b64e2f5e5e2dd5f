// Stands in for DevExpress DevExpress.XtraReports.UI.XRControlCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraReports.UI
{
    /// <summary>The controls placed in a control; adding one takes it out of its previous parent.</summary>
    public class XRControlCollection : CollectionBase
    {
        private readonly XRControl owner;

        internal XRControlCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public XRControl this[int index]
        {
            get { return (XRControl)List[index]; }
        }

        public int Add(XRControl control)
        {
            return List.Add(control);
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl control in controls)
                Add(control);
        }

        public void Remove(XRControl control)
        {
            if (List.Contains(control))
                List.Remove(control);
        }

        public int IndexOf(XRControl control)
        {
            return List.IndexOf(control);
        }

        public bool Contains(XRControl control)
        {
            return List.Contains(control);
        }

        protected override void OnInsert(int index, object value)
        {
            var control = (XRControl)value;
            if (control.Parent != null && control.Parent != owner)
                control.Parent.Controls.Remove(control);
            base.OnInsert(index, value);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((XRControl)value).Parent = owner;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            var control = (XRControl)value;
            if (control.Parent == owner)
                control.Parent = null;
        }

        protected override void OnClear()
        {
            foreach (XRControl control in List)
                control.Parent = null;
        }
    }
}

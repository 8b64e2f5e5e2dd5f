// Stands in for DevExpress DevExpress.XtraReports.UI.XRBindingCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraReports.UI
{
    public class XRBindingCollection : CollectionBase
    {
        public XRBinding this[int index]
        {
            get { return (XRBinding)List[index]; }
        }

        /// <summary>The binding of the given property, or null.</summary>
        public XRBinding this[string propertyName]
        {
            get
            {
                foreach (XRBinding binding in List)
                    if (binding.PropertyName == propertyName)
                        return binding;
                return null;
            }
        }

        public int Add(XRBinding binding)
        {
            return List.Add(binding);
        }

        public void AddRange(XRBinding[] bindings)
        {
            foreach (XRBinding binding in bindings)
                Add(binding);
        }
    }
}

// Stands in for DevExpress DevExpress.Utils.Design.DefaultBindingPropertyExAttribute (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.Utils.Design
{
    // Names the property a control binds to by default.
    [AttributeUsage(AttributeTargets.Class)]
    public class DefaultBindingPropertyExAttribute : Attribute
    {
        public DefaultBindingPropertyExAttribute(string name) { Name = name; }

        public string Name { get; }
    }
}

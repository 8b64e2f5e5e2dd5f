// Stands in for DevExpress DevExpress.Utils.Serializing.XtraSerializablePropertyId (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.Utils.Serializing
{
    // The id of a property saved with a layout.
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyId : Attribute
    {
        public XtraSerializablePropertyId(int id) { Id = id; }

        public int Id { get; }
    }
}

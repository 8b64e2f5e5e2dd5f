// Stands in for DevExpress DevExpress.Utils.Serializing.XtraSerializationVisibility (no registry serves DevExpress): written from the project's callers.

namespace DevExpress.Utils.Serializing
{
    public enum XtraSerializationVisibility
    {
        Collection
    }
}

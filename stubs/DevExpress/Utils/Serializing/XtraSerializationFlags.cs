// Stands in for DevExpress DevExpress.Utils.Serializing.XtraSerializationFlags (no registry serves DevExpress): written from the project's callers.

namespace DevExpress.Utils.Serializing
{
    public enum XtraSerializationFlags
    {
        DefaultValue
    }
}

// Stands in for DevExpress DevExpress.Utils.Serializing.XtraSerializablePropertyAttribute (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.Utils.Serializing
{
    // Marks a property saved with a layout.
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute
    {
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreateItem, bool useFindItem,
            bool clearCollection, int order, XtraSerializationFlags flags)
        {
            Visibility = visibility;
            UseCreateItem = useCreateItem;
            UseFindItem = useFindItem;
            ClearCollection = clearCollection;
            Order = order;
            Flags = flags;
        }

        public XtraSerializationVisibility Visibility { get; }
        public bool UseCreateItem { get; }
        public bool UseFindItem { get; }
        public bool ClearCollection { get; }
        public int Order { get; }
        public XtraSerializationFlags Flags { get; }
    }
}

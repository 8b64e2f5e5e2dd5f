// Stands in for DevExpress DevExpress.Utils.SerializableAppearanceObject (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : DevExpress.Utils.AppearanceObject
    {
        public SerializableAppearanceObject() { }
    }
}

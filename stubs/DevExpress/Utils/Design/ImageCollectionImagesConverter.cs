// Stands in for DevExpress DevExpress.Utils.Design.ImageCollectionImagesConverter (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.Utils.Design
{
    // Property-grid converter for an image list property.
    public class ImageCollectionImagesConverter : TypeConverter
    {
    }
}

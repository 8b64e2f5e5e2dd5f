// Stands in for DevExpress DevExpress.Utils.Design.ImageIndexesEditor (no registry serves DevExpress): written from the project's callers.
using System.Drawing.Design;

namespace DevExpress.Utils.Design
{
    // Property-grid editor for an image index property.
    public class ImageIndexesEditor : UITypeEditor
    {
    }
}

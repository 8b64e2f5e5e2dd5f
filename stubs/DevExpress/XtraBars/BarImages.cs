// Helper of the DevExpress XtraBars stand-in: reads an image by index from an ImageList or a DevExpress ImageCollection.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    internal static class BarImages
    {
        // The image at index in images (an ImageList or ImageCollection), or null.
        internal static Image Get(object images, int index)
        {
            if (index < 0) return null;
            if (images is ImageList list) return index < list.Images.Count ? list.Images[index] : null;
            if (images is ImageCollection collection) return index < collection.Images.Count ? collection.Images[index] : null;
            return null;
        }
    }
}

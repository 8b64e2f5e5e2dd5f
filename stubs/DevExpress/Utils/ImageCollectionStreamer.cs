// Stands in for DevExpress DevExpress.Utils.ImageCollectionStreamer (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    // The images an ImageCollection is loaded from (the designer's ImageStream resource).
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(IEnumerable<Image> images) { Images.AddRange(images); }

        internal List<Image> Images { get; } = new List<Image>();
    }
}

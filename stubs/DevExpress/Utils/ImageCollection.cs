// Stands in for DevExpress DevExpress.Utils.ImageCollection (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    // A component holding a list of images of one size, used by index by image combo boxes and bars.
    public class ImageCollection : Component, ISupportInitialize
    {
        ImageCollectionStreamer imageStream;

        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);

        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream ?? new ImageCollectionStreamer(Images); }
            set
            {
                imageStream = value;
                Images.Clear();
                if (value != null) Images.AddRange(value.Images);
            }
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

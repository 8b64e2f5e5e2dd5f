// Stands in for DevExpress DevExpress.Utils.ImageListAttribute (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.Utils
{
    // Names the property that holds the image list an image index property indexes.
    [AttributeUsage(AttributeTargets.Property)]
    public class ImageListAttribute : Attribute
    {
        public ImageListAttribute(string imageList)
        {
            ImageList = imageList;
        }

        public string ImageList { get; }
    }
}

// Stands in for DevExpress DevExpress.Utils.ImageCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils
{
    public class ImageCollection : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public ImageCollection(System.ComponentModel.IContainer p0) { }
        public List<Image> Images { get; protected set; }
        public Size ImageSize { get; set; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

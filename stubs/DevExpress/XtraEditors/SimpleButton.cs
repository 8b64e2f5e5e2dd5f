// Stands in for DevExpress DevExpress.XtraEditors.SimpleButton (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    // A push button with text and an image (Image, or ImageList[ImageIndex]) placed by ImageLocation.
    public class SimpleButton : BaseButton
    {
        private Image image;
        private object imageList;
        private int imageIndex = -1;
        private ImageLocation imageLocation;
        private HorzAlignment imageAlignment;

        public SimpleButton() { }

        public Image Image { get { return image; } set { image = value; ShowImage(); } }
        public object ImageList { get { return imageList; } set { imageList = value; ShowImage(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; ShowImage(); } }
        public ImageLocation ImageLocation { get { return imageLocation; } set { imageLocation = value; ShowImage(); } }
        public HorzAlignment ImageAlignment { get { return imageAlignment; } set { imageAlignment = value; ShowImage(); } }

        private void ShowImage()
        {
            Inner.Image = image ?? ImageFrom(imageList, imageIndex);
            bool hasText = !string.IsNullOrEmpty(Text);
            switch (imageLocation)
            {
                case ImageLocation.TopCenter:
                case ImageLocation.TextBottom:
                    Inner.ImageAlign = ContentAlignment.TopCenter;
                    Inner.TextImageRelation = TextImageRelation.ImageAboveText;
                    break;
                case ImageLocation.MiddleRight:
                    Inner.ImageAlign = ContentAlignment.MiddleRight;
                    Inner.TextImageRelation = TextImageRelation.TextBeforeImage;
                    break;
                case ImageLocation.MiddleLeft:
                    Inner.ImageAlign = ContentAlignment.MiddleLeft;
                    Inner.TextImageRelation = TextImageRelation.ImageBeforeText;
                    break;
                default:
                    Inner.ImageAlign = imageAlignment == HorzAlignment.Near ? ContentAlignment.MiddleLeft
                        : imageAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                    Inner.TextImageRelation = hasText ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
                    break;
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            ShowImage();
        }
    }
}

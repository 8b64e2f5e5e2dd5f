// Stands in for DevExpress DevExpress.XtraEditors.PictureEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // A picture on an inner PictureBox; EditValue is the Image or, for PictureStoreMode ByteArray, its bytes.
    // Its menu loads a picture from a file or clears it.
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox picture = new PictureBox();
        private Image shownImage;

        public PictureEdit()
        {
            picture.Dock = DockStyle.Fill;
            Padding = new Padding(1);
            Controls.Add(picture);
            ForwardEvents(picture);
            // The menu offers only Load and Clear. The DevExpress PictureEdit menu also has Cut,
            // Copy, Paste and Save.
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Load...", null, (s, e) => LoadFromFile());
            menu.Items.Add("Clear", null, (s, e) => { if (!Properties.ReadOnly) EditValue = null; });
            menu.Opening += (s, e) => e.Cancel = !Properties.ShowMenu || Properties.ReadOnly;
            picture.ContextMenuStrip = menu;
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get { return ToImage(StoredValue); }
            set { EditValue = Properties.PictureStoreMode == PictureStoreMode.ByteArray ? ToBytes(value) : (object)value; }
        }

        public event EventHandler ImageChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ImageChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom:
                // Squeeze is shown as WinForms Zoom, which also enlarges a small picture to fill
                // the box. In DevExpress, Squeeze only shrinks a picture that is too large and
                // shows a smaller one at its own size.
                case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: picture.SizeMode = PictureBoxSizeMode.CenterImage; break;
            }
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            Image image = ToImage(StoredValue);
            if (shownImage != null && shownImage != image && !(StoredValue is Image)) shownImage.Dispose();
            shownImage = image;
            picture.Image = image;
        }

        private static Image ToImage(object value)
        {
            Image image = value as Image;
            if (image != null) return image;
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            try { return Image.FromStream(new MemoryStream(bytes)); }
            catch (ArgumentException) { return null; }
        }

        private static byte[] ToBytes(Image image)
        {
            if (image == null) return null;
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        private void LoadFromFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All files|*.*";
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                if (Properties.PictureStoreMode == PictureStoreMode.ByteArray) EditValue = File.ReadAllBytes(dialog.FileName);
                else EditValue = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
            }
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace TELVEVIO.UI.Controls
{
    /// <summary>
    /// Holds the shared button images (cancel, choose, delete, save, in that order) that forms take by index; the
    /// images are blank placeholders.
    /// </summary>
    public class frmForResources : Form
    {
        public ImageList imageList1;

        public frmForResources()
        {
            this.imageList1 = new ImageList();
            for (int i = 0; i < 4; i++)
                this.imageList1.Images.Add(new Bitmap(16, 16));
        }
    }
}

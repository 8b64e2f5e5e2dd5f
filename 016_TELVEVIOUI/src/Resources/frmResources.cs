// The resource form of TELVEVIO.UI (016): holds the folder images of the code trees (blank placeholders).
using System.Drawing;
using System.Windows.Forms;

namespace TELVEVIO.UI.Resources
{
    public class frmResources : Form
    {
        /// <summary>Index 0 is the image of a folder, index 1 the image of the selected folder.</summary>
        public ImageList imgListFolders;

        public frmResources()
        {
            imgListFolders = new ImageList();
            imgListFolders.Images.Add(new Bitmap(16, 16));
            imgListFolders.Images.Add(new Bitmap(16, 16));
        }
    }
}

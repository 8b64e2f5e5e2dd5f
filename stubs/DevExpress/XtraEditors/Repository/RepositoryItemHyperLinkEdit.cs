// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a hyperlink cell: text shown underlined in the link colour.
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemHyperLinkEdit()
        {
            Appearance.ForeColor = Color.Blue;
            Appearance.Font = new Font(System.Windows.Forms.Control.DefaultFont, FontStyle.Underline);
        }
    }
}

// The picker that UC_BGT_SelectAppropriationBase opens: the list of appropriation bases to choose one from.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL.BGT;

namespace RATES.UI.BGT.Forms
{
    /// <summary>
    /// مبناي تخصيص: the bases of appropriations by name, Select/Cancel.
    /// </summary>
    public class frmBGTAppropriationBase : Form
    {
        /// <summary>
        /// Lets the user pick one appropriation base, shown by Name, from the list that
        /// BgtAppropriationBase.LoadAppropriationBases returns. SelectByForm opens the modal dialog
        /// with the base whose Id is selectedId set as the selected item, and returns the selected
        /// item on OK. The Select button, Enter and a double-click on an item all end with OK. The
        /// protected constructor takes the caption, the list and the first selection from its
        /// caller.
        /// </summary>
        protected ListBox lstItems;
        private SimpleButton btnSelect;
        private SimpleButton btnCancel;

        protected frmBGTAppropriationBase(string caption, IList items, object selected)
        {
            InitializeComponent();
            Text = caption;
            lstItems.DataSource = items;
            lstItems.DisplayMember = "Name";
            lstItems.SelectedItem = selected;
        }

        /// <summary>
        /// The base the user picks, the one of Id selectedId focused at first; on cancel a new base with Id 0, which
        /// the callers read as "no pick".
        /// </summary>
        public static BgtAppropriationBase SelectByForm(IWin32Window owner, int selectedId)
        {
            var items = BgtAppropriationBase.LoadAppropriationBases();
            // Find gives null when no loaded base has selectedId, as with 0.
            using (var frm = new frmBGTAppropriationBase("مبناي تخصيص", items, items.Find(b => b.Id == selectedId)))
            {
                // OK with nothing selected falls through to the new empty base, the same result as
                // a cancel.
                if (frm.ShowDialog(owner) == DialogResult.OK && frm.lstItems.SelectedItem != null)
                    return (BgtAppropriationBase)frm.lstItems.SelectedItem;
            }
            return new BgtAppropriationBase();
        }

        private void lstItems_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click with nothing selected leaves the dialog open.
            if (lstItems.SelectedItem != null) DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lstItems = new ListBox();
            this.btnSelect = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lstItems.Location = new Point(12, 12);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new Size(300, 200);
            this.lstItems.TabIndex = 0;
            this.lstItems.DoubleClick += new System.EventHandler(this.lstItems_DoubleClick);
            this.btnSelect.DialogResult = DialogResult.OK;
            this.btnSelect.Location = new Point(156, 220);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(75, 25);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "انتخاب";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(237, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.AcceptButton = this.btnSelect;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 256);
            this.Controls.AddRange(new Control[] { this.lstItems, this.btnSelect, this.btnCancel });
            this.Font = new Font("RAFont3TAH", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBGTAppropriationBase";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}

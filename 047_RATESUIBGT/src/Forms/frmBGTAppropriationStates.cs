// The picker that UC_BGT_SelectAppropriationState opens: the list of appropriation states to choose one from.
using System.Windows.Forms;
using RATES.BL.BGT;

namespace RATES.UI.BGT.Forms
{
    /// <summary>
    /// وضعيت تخصيص: the states of appropriations by name, Select/Cancel.
    /// </summary>
    public class frmBGTAppropriationStates : frmBGTAppropriationBase
    {
        private frmBGTAppropriationStates(System.Collections.IList items, object selected)
            : base("وضعيت تخصيص", items, selected)
        {
            Name = "frmBGTAppropriationStates";
        }

        /// <summary>
        /// The state the user picks, the one of Id selectedId focused at first; on cancel a new state with Id 0, which
        /// the callers read as "no pick".
        /// </summary>
        public static new BgtAppropriationStates SelectByForm(IWin32Window owner, int selectedId)
        {
            var items = BgtAppropriationStates.LoadAppropriationStates();
            using (var frm = new frmBGTAppropriationStates(items, items.Find(s => s.Id == selectedId)))
            {
                if (frm.ShowDialog(owner) == DialogResult.OK && frm.lstItems.SelectedItem != null)
                    return (BgtAppropriationStates)frm.lstItems.SelectedItem;
            }
            return new BgtAppropriationStates();
        }
    }
}

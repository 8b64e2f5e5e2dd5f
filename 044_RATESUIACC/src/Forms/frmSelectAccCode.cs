// The missing RATES.UI.ACC.Forms.frmSelectAccCode, written from its callers (the account pickers' "select from the
// tree" button F4, the voucher template editor).
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;

namespace RATES.UI.ACC.Forms
{
    /// <summary>
    /// درخت حساب‌ها: the chart of accounts as a tree, group, total, subsidiary and sub-subsidiary levels.
    /// </summary>
    public class frmSelectAccCode : frmTrvSelector<AccCode>
    {
        public frmSelectAccCode(AccCode mustSelect, TELVEVIO.UI.Controls.TreeViewObject<AccCode>.FirstLevelDataRefresher firstLevel, byte selectableLevel)
            : base(mustSelect, firstLevel, code => code.Codelevel == selectableLevel, "انتخاب سرفصل حساب")
        {
        }

        /// <summary>
        /// A code of the last level, with its parents: the list runs from its group down to it.
        /// </summary>
        public static List<AccCode> SelectAccCodeFromRoot(IWin32Window owner, AccCode selected)
        {
            return SelectAccCodeFromRoot(owner, selected, AccCode.LastLevel);
        }

        public static List<AccCode> SelectAccCodeFromRoot(IWin32Window owner, AccCode selected, byte selectableLevel)
        {
            return SelectAccCodeFromRoot(owner, selected, selectableLevel, false, null);
        }

        /// <summary>
        /// With underFilterOnly, the tree starts at the account filterCode names (when there is one).
        /// </summary>
        public static List<AccCode> SelectAccCodeFromRoot(IWin32Window owner, AccCode selected, byte selectableLevel, bool underFilterOnly, string filterCode)
        {
            AccCode root = underFilterOnly && !string.IsNullOrEmpty(filterCode) ? AccCode.LoadByCode(filterCode) : null;
            using (frmSelectAccCode frm = new frmSelectAccCode(selected, delegate (ref List<AccCode> data)
            {
                data = root == null ? AccCode.GetFirstLevelData() : new List<AccCode>() { root };
            }, selectableLevel))
                return frm.SelectFromRoot(owner);
        }
    }
}

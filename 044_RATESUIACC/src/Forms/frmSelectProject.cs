// The missing RATES.UI.ACC.Forms.frmSelectProject, written from its caller (ExtraProjectSelector's "select from the
// tree" button).
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Forms
{
    /// <summary>
    /// پروژه‌ها: the user's unit's projects as a tree; a project that may be used is chosen.
    /// </summary>
    public class frmSelectProject : frmTrvSelector<Project>
    {
        public frmSelectProject(Project mustSelect)
            : base(mustSelect, delegate (ref List<Project> data) { data = Project.GetFirstLevelData(BELDEVAN.Client.LogedUserT3Id); },
                  project => project.ISSelectableForUse, "انتخاب پروژه")
        {
        }

        /// <summary>
        /// The chosen project, or null when the dialog is cancelled.
        /// </summary>
        public static Project SelectProject(IWin32Window owner, Project selected)
        {
            using (frmSelectProject frm = new frmSelectProject(selected))
            {
                List<Project> path = frm.SelectFromRoot(owner);
                return path == null || path.Count == 0 ? null : path[path.Count - 1];
            }
        }
    }
}

/*
 * Static wrappers that forward the owner window and arguments to the frmSelectT3 and frmChangePass
 * dialogs and return their results unchanged, so callers need only this class.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using RATES.BL.ORG;
using RATES.UI.ORG.Forms;

namespace RATES.UI.Helper
{
    public static class ORG
    {
        /// <summary>
        /// lastOneForShow is handed on to the dialog as given.
        /// </summary>
        public static T3 SelectT3(IWin32Window owner, T3 lastOneForShow)
        {
            return frmSelectT3.SelectT3(owner, lastOneForShow);
        }
        public static List<T3> SelectT3FromRoot(IWin32Window owner, T3 lastOneForShow)
        {
            return frmSelectT3.SelectT3FromRoot(owner, lastOneForShow);
        }
        public static bool ChangeLogedPersonnelPass(IWin32Window owner)
        {
            return frmChangePass.ChangeLogetPersonnelPass(owner);
        }
    }
}

/*
 * Shows a modal personnel picker and returns the chosen personnel. copyPersonelAccess blocks on
 * ShowDialog and then reads the personnel field, which the OK button overwrites with the
 * selector's SelectedItem. If the user cancels, the caller gets the initially constructed
 * Personnel; it gets null only if showing the form throws.
 */
using System;
using System.Windows.Forms;


namespace RATES.UI.ORG.Forms
{
    public partial class frmCopyPersonelAccess : TELVEVIO.UI.Forms.BaseForm
    {
        private BL.ORG.Personnel personnel = new BL.ORG.Personnel();
        public frmCopyPersonelAccess()
        {
            InitializeComponent();
        }

        //نمایش فرم
        public static BL.ORG.Personnel copyPersonelAccess(IWin32Window owner)
        {
            try
            {
                frmCopyPersonelAccess frm = new frmCopyPersonelAccess();
                frm.ShowDialog(owner);
                return frm.personnel;

            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
                return null;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOkAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // If reading the selection throws, the exception is swallowed, personnel keeps its
                // previous value and the dialog stays open.
                personnel = pUserAdd.SelectedItem;
                this.Close();
            }
            catch
            {
            }
        }
    }
}

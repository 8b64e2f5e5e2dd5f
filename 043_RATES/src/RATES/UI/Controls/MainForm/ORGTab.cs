using System.Windows.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.RA_UI;
using RATES.BL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using RATES.UI.Forms.Accounting;
using RATES.UI.Forms;
using RATES.UI.Controls.Accounting;
using TELVEVIO.UI.Controls;
using System.Windows;
using TELVEVIO.UI.RA_MessageBox;
using RATES.UI.Controls.Levies;
using RATES.UI.Controls.OLAP;
using RATES.UI.Controls.Approve;
using TELVEVIO.UI.Controls.RA_LookUpEditor;
using RATES.UI.Controls.Pardakht;
using TELVEVIO.UI.Controls.RA_TextBox;
using DevExpress.XtraBars;
namespace RATES.UI.Controls.MainForm
{
    public partial class ORGTab : TELVEVIO.UI.Controls.BaseControl
    {
        #region RaiseSelectedWorkPanelChaneged
        public event WorkPanel.WorkPanelShoudChanegHandeler SelectedWorkPanelChaneged;
        /// <summary>
        /// Raises SelectedWorkPanelChaneged with this control as sender, passing newOne and runner
        /// unchanged; with no subscribers nothing happens.
        /// </summary>
        private void SendSelectedWorkPanelChaneged(WorkPanel newOne, object runner)
        {
            if (SelectedWorkPanelChaneged !=null)
            {
                // If a handler throws, the exception is swallowed here, so handlers after it on
                // the invocation list are not run and the caller never sees it.
                try { SelectedWorkPanelChaneged(this, newOne, runner); }
                catch { }
            }
        }
        #endregion
        public ORGTab()
        {
            InitializeComponent();
        }
    }
}

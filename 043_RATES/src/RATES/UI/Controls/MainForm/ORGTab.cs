/*
 * A navigation-pane user control that builds its nested nav bars in InitializeComponent and can
 * raise an event asking listeners to switch the work panel, with itself as sender.
 */
using System.Windows.Forms;
using TELVEVIO.UI;
using RATES.BL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using RATES.UI.Forms;
using TELVEVIO.UI.Controls;
using System.Windows;
using DevExpress.XtraBars;
namespace RATES.UI.Controls.MainForm
{
    public partial class ORGTab : TELVEVIO.UI.Controls.BaseControl
    {
        #region RaiseSelectedWorkPanelChaneged
        public event WorkPanel.WorkPanelShoudChanegHandeler SelectedWorkPanelChaneged;
        private void SendSelectedWorkPanelChaneged(WorkPanel newOne, object runner)
        {
            if (SelectedWorkPanelChaneged !=null)
            {
                // Any exception from a handler is swallowed here, so handlers later in the
                // invocation list are skipped.
                try { SelectedWorkPanelChaneged(this, newOne, runner); }
                catch { }
            }
        }
        #endregion
        public ORGTab()
        {
            // Creates the nested nav bars; fields are null until this runs.
            InitializeComponent();
        }
    }
}

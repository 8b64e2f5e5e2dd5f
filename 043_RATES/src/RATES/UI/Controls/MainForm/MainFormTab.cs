/*
 * Builds a right-to-left vertical strip of six tabs, and the first time the rTab_ORG tab is
 * selected it creates an ORGTab and docks it to fill that tab. It also exposes a list of WorkPanel
 * that is created on first read.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RATES.UI.Controls.MainForm
{
    public partial class MainFormTab : TELVEVIO.UI.Controls.BaseControl
    {
        private List<WorkPanel> _CalledPanels;
        ORGTab orgTab1;
        public List<WorkPanel> CalledPanels
        {
            get
            {
                // The list is created on first read, so callers never get null.
                if (_CalledPanels == null)
                {
                    _CalledPanels = new List<WorkPanel>();
                }
                return _CalledPanels;
            }
        }

        public MainFormTab()
        {
            InitializeComponent();
           
        }

        private void vTAB_AllSystems_TABChanged(TELVEVIO.UI.Controls.VerScroolTab.RAVerScrollTab control, TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab NewSelectedTab)
        {
            #region org
            if (NewSelectedTab == rTab_ORG)
            {
                // The ORGTab is created only once, so selecting the tab again reuses the same
                // instance.
                if (orgTab1 == null)
                {
                    orgTab1 = new ORGTab();
                    orgTab1.Dock = DockStyle.Fill;
                    rTab_ORG.Controls.Add(orgTab1);
                }
            }
            #endregion
        }
    }
}

using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using TELVEVIO.UI.Controls.VerScroolTab;

namespace TELVEVIO.UI.Controls.VerScroolTab
{
    /// <summary>
    /// Represents the collection of the RAXtraTabs.
    /// </summary>
    public class TabCollection : TELVEVIO.DATA.Types.EventList.List<RAXtraTab>
    {
        /// <summary>
        /// Initializes a new instance of the TabCollection class.
        /// </summary>
        public TabCollection()
        {
        }
    }
}

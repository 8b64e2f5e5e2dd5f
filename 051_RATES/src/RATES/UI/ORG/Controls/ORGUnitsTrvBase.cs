/*
 * Shows organization units in a tree control built on a generic base tree view. Both constructors
 * configure columns and register RefreshTrvData to fill a caller-supplied list with first-level
 * units. ORGUnitsTrv only forwards its constructors.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.ORG;

namespace RATES.UI.ORG.Controls
{
    public class ORGUnitsTrvBase : TreeViewObject<OrganizationUnit>
    {
        #region .ctor
        public ORGUnitsTrvBase()
        {
            InitialLocal();
        }

        public ORGUnitsTrvBase(ITrvBrowsabale<OrganizationUnit> forSelect) : base(forSelect)
        {
            InitialLocal();
        }
        #endregion

        #region Declaration

        /// <summary>
        /// Data is passed by reference so a null list can be replaced by a new one the caller then
        /// sees; clearing first drops old rows, and a null result from GetFirstLevelData leaves the
        /// list empty.
        /// </summary>
        public void RefreshTrvData(ref List<OrganizationUnit> data)
        {
            if (data == null)
            {
                data = new List<OrganizationUnit>();
            }

            data.Clear();

            List<OrganizationUnit> tmp = OrganizationUnit.GetFirstLevelData();
            if (tmp != null)
            {
                data.AddRange(tmp);
            }
        }
        #endregion

        #region Private & protected methods

        private new void InitialLocal()
        {
            // Sort Trv
            colName.SortOrder = SortOrder.Ascending;

            colCode.Visible = false;

            // Hands RefreshTrvData to the base class through RefresherMetode.
            RefresherMetode = RefreshTrvData;
            Name = "ORGUnitsTrv";
            MessageCode = "درختواه سازماني";
            trvAllCodes.FocusedColumn = colName;
            // Column headers are hidden, so only the name column shows, sorted ascending.
            trvAllCodes.OptionsView.ShowColumns = false;
        }
        #endregion
    }

    public class ORGUnitsTrv : ORGUnitsTrvBase
    {
        public ORGUnitsTrv()
        {
        }
        public ORGUnitsTrv(ITrvBrowsabale<OrganizationUnit> forSelect) : base(forSelect)
        {
        }
    }
}

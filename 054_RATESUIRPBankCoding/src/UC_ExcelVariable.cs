/*
 * Hosts a tab control of Excel field editors and keeps a BankCodingData object in step with them.
 * Assigning Current pushes its values into each editor through CurrentChange while isFirstLoad is
 * held true, so editor change events raised during that push are ignored. After Load, every
 * editor's ValueChanged goes to stateBranchCode_ValueChanged, which copies that editor's value
 * into Current and then raises this control's ValueChanged with Current. DockChange moves the tab
 * headers to suit the side the control is docked on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RATES.BL.RP.BankCoding;
using RATES.BL.RP;
using RATES.UI.RP;

namespace RATES.UI.RP.BankCoding
{
    [ToolboxItem(false)]
    internal partial class UC_ExcelVariable : UserControl
    {
        #region Event

        public delegate void _ValueChange(object sender, BankCodingData e);

        /// <summary>
        /// Raised after an editor change has been copied into Current; the argument is the Current
        /// object itself, so handlers see and can alter the live instance.
        /// </summary>
        public event _ValueChange ValueChanged;

        #endregion Event

        #region    " Constructor "

        public UC_ExcelVariable()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Reading Current here creates the lazy BankCodingData, so the separator is set on
            // that first instance; a later assignment to Current replaces the object and its
            // separator with it.
            Current.Spliter = ",";
        }

        #endregion    " Constructor "

        /// <summary>
        /// Guard that stops editor values from being copied into Current; true until Load, and set
        /// true again while CurrentChange fills the editors.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// The getter never returns null, because it creates an empty BankCodingData on first read.
        /// The setter stores the object and refreshes every editor from it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BankCodingData Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new BankCodingData();
                }
                return _Current;
            }
            set
            {
                _Current = value;
                CurrentChange();
            }
        }

        private BankCodingData _Current;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectEdTabIndex
        {
            get { return xtraTabControl1.SelectedTabPageIndex; }
            set
            {
                // An index the tab control rejects is swallowed, so the current tab stays
                // selected.
                try
                {
                    this.xtraTabControl1.SelectedTabPageIndex = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Ends the startup guard, resets BedKind on Current, and marks every field editor except
        /// the Excel-setting one as a variable editor, overriding the false values the designer
        /// sets.
        /// </summary>
        private void UC_ExcelVariable_Load(object sender, EventArgs e)
        {
            isFirstLoad = false;
            Current.BedKind = false;
            stateExcelSetting.ForVariable = false;
            stateBranchCode.ForVariable = true;
            stateCheckNumber.ForVariable = true;
            stateCheckNumber2.ForVariable = true;
            stateDetail.ForVariable = true;
            stateDate.ForVariable = true;
            stateOperationCode.ForVariable = true;
            stateTransactionType.ForVariable = true;
        }

        private void cmbTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared handler for all nine editors. The amount editor is recognised by its type and
        /// writes both ExcelBed and ExcelBes. The others are matched by their Name string, so
        /// renaming one in the designer stops its value from reaching Current. A sender that
        /// matches no case still raises ValueChanged.
        /// </summary>
        private void stateBranchCode_ValueChanged(object sender)
        {
            if (!isFirstLoad)
            {
                if (sender is UC_BedExcelState)
                {
                    Current.ExcelBed = stateBed.ExcelBed;
                    Current.ExcelBes = stateBed.ExcelBes;
                }
                else
                {
                    UC_ExcelState excel = sender as UC_ExcelState;
                    string name = excel == null ? "" : excel.Name;

                    switch (name)
                    {
                        case "stateBranchCode":
                            Current.ExcelBranchCode = stateBranchCode.State;
                            break;

                        case "stateOperationCode":
                            Current.ExcelOperationCode = stateOperationCode.State;
                            break;

                        case "stateDate":
                            Current.ExcelDate = stateDate.State;
                            // Index 1 of the date-kind selector maps to DateKind false and any
                            // other index maps to true; CurrentChange applies the reverse mapping,
                            // true to 0 and false to 1.
                            if (stateDate.rdbDateKind.SelectedIndex == 1)
                            {
                                Current.DateKind = false;
                            }
                            else
                            {
                                Current.DateKind = true;
                            }
                            break;

                        case "stateCheckNumber":
                            Current.ExcelCheckNumber = stateCheckNumber.State;
                            break;

                        case "stateCheckNumber2":
                            Current.ExcelCheckNumber2 = stateCheckNumber2.State;
                            break;

                        case "stateExcelSetting":
                            Current.ExcelSetting = stateExcelSetting.SettingState;
                            break;

                        case "stateDetail":
                            Current.ExcelDetail = stateDetail.State;
                            break;

                        case "stateTransactionType":
                            Current.ExcelTransactionType = stateTransactionType.State;
                            break;
                    }
                }

                if (ValueChanged != null)
                {
                    ValueChanged(this, Current);
                }
            }
        }

        private void CurrentChange()
        {
            // Raising the guard first keeps the editors' own change events from writing
            // half-loaded values back into Current while the fields are assigned one by one; it is
            // lowered again at the end.
            isFirstLoad = true;
            stateBed.ExcelBed = Current.ExcelBed;
            stateBed.ExcelBes = Current.ExcelBes;
            // When Bed and Bes have the same start and length, for example both start 5 with
            // length 10, the amount editor is told that one range serves both; any difference
            // clears that flag.
            if (Current.ExcelBed.Start == Current.ExcelBes.Start && Current.ExcelBed.Length == Current.ExcelBes.Length)
            {
                stateBed.IsTheSameBedBes = true;
            }
            else
            {
                stateBed.IsTheSameBedBes = false;
            }

            stateBranchCode.State = Current.ExcelBranchCode;
            stateOperationCode.State = Current.ExcelOperationCode;
            stateDate.State = Current.ExcelDate;
            if (Current.DateKind)
            {
                stateDate.rdbDateKind.SelectedIndex = 0;
            }
            else
            {
                stateDate.rdbDateKind.SelectedIndex = 1;
            }
            stateCheckNumber.State = Current.ExcelCheckNumber;
            stateCheckNumber2.State = Current.ExcelCheckNumber2;
            stateDetail.State = Current.ExcelDetail;
            stateTransactionType.State = Current.ExcelTransactionType;
            stateExcelSetting.SettingState = Current.ExcelSetting;
            isFirstLoad = false;
        }

        private DevExpress.XtraBars.Docking.DockingStyle _DockChange = DevExpress.XtraBars.Docking.DockingStyle.Right;

        public DevExpress.XtraBars.Docking.DockingStyle DockChange
        {
            get { return _DockChange; }
            // Stores the side, passes it to the amount editor, and moves the tab headers. Float,
            // Right and Fill put them on top, Bottom puts them on the left, Left puts them at the
            // bottom, and Top puts them on the right. Other values leave the headers where they
            // are, and the orientation stays horizontal in every case.
            set
            {
                _DockChange = value;
                stateBed.DockChange = value;
                switch (value)
                {
                    case DevExpress.XtraBars.Docking.DockingStyle.Float:
                    case DevExpress.XtraBars.Docking.DockingStyle.Right:
                    case DevExpress.XtraBars.Docking.DockingStyle.Fill:
                        xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
                        xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
                        break;

                    case DevExpress.XtraBars.Docking.DockingStyle.Bottom:
                        xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
                        xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
                        break;

                    case DevExpress.XtraBars.Docking.DockingStyle.Left:
                        xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
                        xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
                        break;

                    case DevExpress.XtraBars.Docking.DockingStyle.Top:
                        xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
                        xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
                        break;
                }
            }
        }
    }
}

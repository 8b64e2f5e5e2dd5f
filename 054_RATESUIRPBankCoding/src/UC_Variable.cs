/*
 * Edits one BankCodingData record through a tab control: each UC_State editor, plus the
 * UC_BedState amount editor, maps to one field of Current, and every editor change is copied into
 * Current and then announced through ValueChanged. Assigning Current runs the other direction:
 * CurrentChange fills every editor from the record while isFirstLoad is raised, so the editors'
 * own change events do not write back or notify. A radio group chooses the separator, either from
 * a button's Tag or from the free text box. DockChange moves the tab headers to suit where the
 * host panel is docked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL.RP.BankCoding;

namespace RATES.UI.RP.BankCoding
{
    [ToolboxItem(false)]
    internal partial class UC_Variable : UserControl
    {
        /// <summary>
        /// Raised with this control and the same Current instance, not a copy, after a field edit
        /// or a separator choice.
        /// </summary>
        public event _ValueChange ValueChanged;
        public delegate void _ValueChange(object sender, BankCodingData e);
        /// <summary>
        /// Read only through Current, whose getter creates an empty record on demand, so callers
        /// never see null.
        /// </summary>
        BankCodingData _Current;
        public UC_Variable()
        {
            InitializeComponent();
            // The designer checks chbComma before it subscribes its handler, so that handler never
            // runs for the default and the comma must be stored here.
            Current.Spliter = ",";
        }

        [System.ComponentModel.DesignerSerializationVisibility
            (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public RATES.BL.RP.BankCoding.BankCodingData Current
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
                // Assigning null is allowed: CurrentChange reads through the getter, which creates
                // a fresh empty record.
                CurrentChange();
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility
            (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int SelectEdTabIndex
        {
            get
            {
                return xtraTabControl1.SelectedTabPageIndex;
            }
            set
            {
                // Any exception from setting the index is discarded, so callers get no error.
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = value;
                }
                catch { }
            }
        }



        /// <summary>
        /// While true, stateBranchCode_ValueChanged ignores editor events. It starts true until
        /// Load and is raised again inside CurrentChange.
        /// </summary>
        bool isFirstLoad = true;
        private void UC_Variable_Load(object sender, EventArgs e)
        {
            isFirstLoad = false;
            // Copies the amount editor's initial kind so the record matches what the user first
            // sees.
            Current.BedKind = stateBed.HasBedChar;
        }

        private void cmbTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Updates Spliter without raising ValueChanged, so listeners only see the new text with
        /// the next notified change.
        /// </summary>
        private void txtSpliter_TextChanged(object sender, EventArgs e)
        {
            Current.Spliter = txtSpliter.Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Shared by all seven editors. It dispatches on the sender's type and then on its control
        /// Name, so renaming an editor in the designer silently stops its field from updating.
        /// </summary>
        private void stateBranchCode_ValueChanged(object sender)
        {
            if (!isFirstLoad)
            {
                if (sender is UC_BedState)
                {
                    Current.Bed = stateBed.Bed;
                    Current.Bes = stateBed.Bes;
                    Current.BedKind = stateBed.HasBedChar;
                }
                else
                {
                    switch ((sender as UC_State) == null ? "" : (sender as UC_State).Name)
                    {
                        case "stateBranchCode":
                            Current.BranchCode = stateBranchCode.State;
                            break;
                        case "stateOperationCode":
                            Current.OperationCode = stateOperationCode.State;
                            break;
                        case "stateDate":
                            Current.Date = stateDate.State;
                            // Radio index 1 stores DateKind false and any other index stores true.
                            // CurrentChange applies the reverse mapping.
                            if (stateDate.rdbDateKind.SelectedIndex == 1)
                                Current.DateKind = false;
                            else
                                Current.DateKind = true;
                            break;
                        case "stateCheckNumber":
                            Current.CheckNumber = stateCheckNumber.State;
                            break;
                        case "stateCheckNumber2":
                            Current.CheckNumber2 = stateCheckNumber2.State;
                            break;
                        case "stateDetail":
                            Current.Detail = stateDetail.State;
                            break;
                    }
                }
                // Raised even when the sender's name matched no case and no field changed.
                if (ValueChanged != null)
                    ValueChanged(this, Current);
            }
        }

        private void CurrentChange()
        {
            isFirstLoad = true;
            stateBed.HasBedChar = Current.BedKind;
            stateBed.Bed = Current.Bed;
            stateBed.Bes = Current.Bes;
            // Ranges count as the same only when start and length both match: Bed (5,10) with Bes
            // (5,10) gives true, while (5,10) with (15,10) gives false.
            stateBed.IsTheSameBedBes = (Current.Bed.Start == Current.Bes.Start && Current.Bed.Length == Current.Bes.Length);
            stateBranchCode.State = Current.BranchCode;
            stateOperationCode.State = Current.OperationCode;
            stateDate.State = Current.Date;
            if (Current.DateKind == true)
                stateDate.rdbDateKind.SelectedIndex = 0;
            else
                stateDate.rdbDateKind.SelectedIndex = 1;
            stateCheckNumber.State = Current.CheckNumber;
            stateCheckNumber2.State = Current.CheckNumber2;
            stateDetail.State = Current.Detail;
            // Cleared before the separator is applied, so checking a radio button below can raise
            // ValueChanged through its handler.
            isFirstLoad = false;

            // Each preset separator selects its radio button. Any other value, such as "|", is
            // copied into the text box and selects chbOther.
            switch (Current.Spliter)
            {
                case ",":
                    chbComma.Checked = true;
                    break;
                case ";":
                    chbSemiColon.Checked = true;
                    break;
                case "/":
                    chbSlash.Checked = true;
                    break;
                case @"\":
                    chbBackSlash.Checked = true;
                    break;
                case "\t":
                    chbTab.Checked = true;
                    break;
                default:
                    txtSpliter.Text = Current.Spliter;
                    chbOther.Checked = true;
                    break;

            }
        }

        DevExpress.XtraBars.Docking.DockingStyle _DockChange = DevExpress.XtraBars.Docking.DockingStyle.Right;

        public DevExpress.XtraBars.Docking.DockingStyle DockChange
        {
            get { return _DockChange; }
            set
            {
                _DockChange = value;
                stateBed.DockChange = value;
                // Bottom docking puts the headers on the left, Left puts them at the bottom, Top
                // puts them on the right, and Float, Right and Fill keep them on top. Any other
                // style leaves the headers unchanged.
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


        /// <summary>
        /// Shared by the five preset buttons. Only the button being turned on acts, because the one
        /// turning off also fires this event. The tab button's Tag holds a backslash and a "t",
        /// which is turned into a real tab character to match the "\t" case in CurrentChange.
        /// </summary>
        private void chbComma_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckEdit).Checked)
            {
                Current.Spliter = (sender as Control).Tag.ToString().Replace("\\t", "\t");
                txtSpliter.Enabled = false;
                if (ValueChanged != null)
                    ValueChanged(this, Current);
            }
        }

        /// <summary>
        /// Takes the text box content as it stands, even if empty, and enables the box so later
        /// edits flow through txtSpliter_TextChanged.
        /// </summary>
        private void chbOther_CheckedChanged(object sender, EventArgs e)
        {
            if (chbOther.Checked)
            {
                Current.Spliter = txtSpliter.Text;
                txtSpliter.Enabled = true;
                if (ValueChanged != null)
                    ValueChanged(this, Current);
            }
        }
    }
}

/*
 * Provides the inputs for locating a value in an Excel sheet: either a column letter with a start
 * and length, or a start and end row range. The designer puts the column and start-row fields, and
 * the start and end-row fields, at the same positions, so ForVariable decides which group is
 * shown. State and SettingState convert between the text boxes and the typed values. Every
 * editor's change is passed on through ValueChanged so a parent can react.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using RATES.BL.RP.BankCoding;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using TELVEVIO.UI;

namespace RATES.UI.RP.BankCoding
{
    [ToolboxItem(false)]
    internal partial class UC_ExcelState : UserControl
    {
        /// <summary>
        /// Backing fields for ForVariable and ForDate; both stay false until a caller sets them.
        /// </summary>
        bool _forVariable, _forDate;
        public UC_ExcelState()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Handlers receive only this control, not the EventArgs of the editor that changed.
        /// </summary>
        public delegate void _ValueChange(object sender);
        public event _ValueChange ValueChanged;
        internal BankCodingData.ExcelState State
        {
            get
            {
                try
                {
                    // A blank or whitespace-only column means no state, and an empty Start or
                    // Length falls back to 0. Text such as 99999999999 passes the digit mask but
                    // overflows Convert.ToInt32, and the empty catch then returns the type's
                    // default value as well.
                    if (!string.IsNullOrEmpty(this.txtColumn.Text.Trim()))
                        return new BankCodingData.ExcelState()
                        {
                            Column = this.txtColumn.Text,
                            Start = this.txtStart.Text != string.Empty ? Convert.ToInt32(this.txtStart.Text) : 0,
                            Length = this.txtLength.Text != string.Empty ? Convert.ToInt32(this.txtLength.Text) : 0

                        };
                }
                catch
                {
                }
                return default(BankCodingData.ExcelState);
            }
            set
            {
                // Start and Length are written as text, so a stored 0 shows as "0" rather than an
                // empty box.
                this.txtColumn.Text = value.Column != null ? value.Column.ToString() : "";
                this.txtStart.Text = value.Start.ToString();
                this.txtLength.Text = value.Length.ToString();
            }
        }

        internal BankCodingData.ExcelSettingState SettingState
        {
            get
            {
                try
                {
                    // Only the start row is checked: when it is blank, the end row is ignored and
                    // the default value is returned.
                    if (!string.IsNullOrEmpty(this.txtStartRow.Text.Trim()))
                        return new BankCodingData.ExcelSettingState()
                        {
                            StartRow = this.txtStartRow.Text != string.Empty ? Convert.ToInt32(this.txtStartRow.Text) : 0,
                            EndRow = this.txtEndRow.Text != string.Empty ? Convert.ToInt32(this.txtEndRow.Text) : 0

                        };
                }
                catch
                {
                }
                return default(BankCodingData.ExcelSettingState);
            }
            set
            {
                this.txtStartRow.Text = value.StartRow.ToString();
                this.txtEndRow.Text = value.EndRow.ToString();
            }
        }

        public bool ForVariable
        {
            get { return _forVariable; }
            set
            {
                _forVariable = value;
                // Shows one field group and hides the other, because the two groups occupy the
                // same positions.
                if (value)
                {
                    this.txtEndRow.Hide();
                    this.txtStartRow.Hide();
                    this.labelEndRow.Hide();
                    this.labelStartRow.Hide();

                    this.txtStart.Show();
                    this.txtColumn.Show();
                    this.txtLength.Show();
                    this.labelStart.Show();
                    this.labelColumn.Show();
                    this.labelLength.Show();
                }
                else
                {
                    this.txtStart.Hide();
                    this.txtColumn.Hide();
                    this.txtLength.Hide();
                    this.labelStart.Hide();
                    this.labelColumn.Hide();
                    this.labelLength.Hide();

                    this.txtEndRow.Show();
                    this.txtStartRow.Show();
                    this.labelEndRow.Show();
                    this.labelStartRow.Show();
                }
            }
        }

        public string Name2 { get { return this.Name; } }

        public bool ForDate
        {
            get { return _forDate; }
            set
            {
                _forDate = value;
                // Only the date-kind radio group follows this flag; its value is not read into
                // State or SettingState.
                if (value)
                    this.rdbDateKind.Show();
                else
                    this.rdbDateKind.Hide();
            }
        }

        /// <summary>
        /// The designer wires this to the EditValueChanged event of every editor in the control.
        /// </summary>
        private void ValueChange(object sender, EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this);
        }

    }
}

/*
 * Sets up a WinForms user control for an accrual report. It keeps the chosen year, month and
 * output path in fields, and fills the year and month combo boxes when it is built. It also binds
 * a grid to an in-memory list of report rows. Twelve Persian sheet labels are paired with numeric
 * codes in two parallel lists. MonthConvert turns a month number into its Persian name, and both
 * the month combo and the MonthName property use it, so the two always show the same text for a
 * given month.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using RATES.BL.Interfaces;
using RATES.BL.Search;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO;
using RATES.BL.Helper;
using RATES.BL.Acc.RPT;
using RATES.BL.Acc;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Drawing;
using TORRITRA.UI.Search;

namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_AccrualT1Report : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Backing field is a byte, so the year held here can only be 0 to 255. The constructor
        /// never assigns it, so it stays 0 until a caller sets it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte Year
        {
            get { return year; }
            set { year = value; }
        }
        /// <summary>
        /// Not taken from cmbMonths by the constructor, so it stays 0 until a caller assigns it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Month
        {
            get { return month; }
            set { month = value; }
        }
        /// <summary>
        /// Computed from Month on every read through MonthConvert. A Month outside 1 to 12,
        /// including the initial 0, yields an empty string.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string MonthName
        {
            get { return MonthConvert(this.Month); }
            set { monthName = value; }
        }
        /// <summary>
        /// Zero-pads Month to two characters for use in text, for example 7 gives "07", 11 gives
        /// "11", and the unset 0 gives "00".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string _Month
        {
            get { return Month < 10 ? "0" + Month.ToString() : Month.ToString(); }
            set { _month = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedPath
        {
            get
            {
                return _selectedPath;
            }

            // Changes nothing unless BELDEVAN.RUNTIME is true. In that case the getter keeps
            // returning the previous path.
            set
            {
                if (RATES.BL.Helper.BELDEVAN.RUNTIME)
                {
                    // Assigning the same path again skips the editor update entirely.
                    if (_selectedPath != value)
                    {
                        _selectedPath = value;
                        ((DevExpress.XtraEditors.BaseEdit)browseButton).EditValue = _selectedPath;
                        // A null path blanks the browse button's text and turns off its tooltips.
                        // It does not reset the foreground colour set by an earlier non-null path.
                        if (value == null)
                        {
                            this.browseButton.Text = "";
                            this.browseButton.ShowToolTips = false;
                            this.browseButton.Text = "";
                        }
                        else
                        {
                            // A non-null path, even an empty one, is shown in MidnightBlue as the
                            // button text.
                            this.browseButton.ForeColor = System.Drawing.Color.MidnightBlue;
                            this.browseButton.Text = _selectedPath;
                        }
                    }
                }
            }
        }
        private byte year;
        private int month;
        private string _month;
        private string monthName;

        private string _selectedPath;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colSubRemain;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colTenDigitCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT1FullCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTName;
        private DevExpress.XtraGrid.Columns.GridColumn colTCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtBgtSysTier;
        private System.Windows.Forms.GroupBox groupBox3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtBgtNo;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtExecSysTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.GroupBox groupBox7;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtDate;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ browseButton;
        private System.Windows.Forms.GroupBox groupBox6;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbMonths;
        private System.Windows.Forms.GroupBox groupBox5;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbYears;
        private System.Windows.Forms.GroupBox groupBox11;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtOrganDirector;
        private System.Windows.Forms.GroupBox groupBox8;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtFinanceDirector;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdAccrualT1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.CheckBox chkZeroRemain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCreateExcel;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnReportPre;
        private System.Windows.Forms.GroupBox groupBox12;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbDebit;
        private System.Windows.Forms.GroupBox groupBox9;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtExecSysDirector;
        private System.Windows.Forms.GroupBox groupBox10;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtEditor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAccrualT1Name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAccrualT1Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAccrualT1GrpName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAccrualT1GrpCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnReportFi;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private System.Windows.Forms.GroupBox groupBox13;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btn_final;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btn_pre;
        private System.Windows.Forms.Label lblStatus;

        /// <summary>
        /// Parallel to sheetCodes. The label at index i belongs to the code at index i, so entries
        /// must be added, removed or reordered in both lists together.
        /// </summary>
        List<string> sheetNames = new List<string>();
        /// <summary>
        /// Twelve numeric codes filled in the constructor, in the same order as sheetNames.
        /// </summary>
        List<int> sheetCodes = new List<int>();
        /// <summary>
        /// The same list instance is the grid's DataSource. Changing its contents keeps the
        /// binding, but assigning a new list here leaves the grid pointing at the old one.
        /// </summary>
        List<ACCRPTAccrualT1> report = new List<ACCRPTAccrualT1>();
        List<CodeDetails> coding = new List<CodeDetails>();
        List<CodeDetails> codeList = new List<CodeDetails>();
        /// <summary>
        /// Created eagerly, so this field is non-null from construction onward.
        /// </summary>
        AccrualT1Balance accrualData = new AccrualT1Balance();
        /// <summary>
        /// Starts true for every new instance of the control.
        /// </summary>
        bool canContinue = true;

        public UC_ACC_AccrualT1Report()
        {
            // Must run first, because every control touched below, including cmbYears, cmbMonths,
            // txtDate, cmbDebit and grdAccrualT1, is created inside it.
            InitializeComponent();
            sheetNames.Add("پیمانکاران و مشاوران خصوصی");
            sheetCodes.Add(311);
            sheetNames.Add("بانک ها و موسسات مالی و اعتباری خصوصی");
            sheetCodes.Add(312);
            sheetNames.Add("سایر اشخاص حقوقی خصوصی");
            sheetCodes.Add(313);
            sheetNames.Add("کارکنان");
            sheetCodes.Add(314);
            sheetNames.Add("سایر اشخاص حقیقی خصوصی");
            sheetCodes.Add(315);
            sheetNames.Add("پیمانکاران و مشاوران دولتی ");
            sheetCodes.Add(321);
            sheetNames.Add("بانک ها و موسسات مالی و اعتباری دولتی");
            sheetCodes.Add(322);
            sheetNames.Add("سایر اشخاص حقوقی دولتی");
            sheetCodes.Add(323);
            sheetNames.Add("موسسات و نهادهای عمومی غیردولتی");
            sheetCodes.Add(331);
            sheetNames.Add("اشخاص حقوقی تعاونی");
            sheetCodes.Add(341);
            sheetNames.Add("اشخاص حقوقی خارجی");
            sheetCodes.Add(351);
            sheetNames.Add("اشخاص حقیقی خارجی");
            sheetCodes.Add(352);

            // Adds one item per year from 1388 up to the client's current four-digit year,
            // inclusive. For example, a current year of 1395 gives 8 items.
            for (int i = 1388; i <= BELDEVAN.Client.CurrenClientYear4Char; i++)
            {
                this.cmbYears.Properties.Items.Add(i);
            }
            // Selects the last item, which is the client's current year. If that year were below
            // 1388 no items exist and the index becomes -1.
            this.cmbYears.SelectedIndex = this.cmbYears.Properties.Items.Count - 1;

            // Fills twelve items, index 0 to 11, holding the names of months 1 to 12. The
            // preselection below depends on that offset.
            for (int i = 1; i < 13; i++)
            {
                this.cmbMonths.Properties.Items.Add(MonthConvert(i));
            }
            // Preselects the previous month. Month 1 wraps to index 11 (the twelfth month); any
            // other month m selects index m-2, which is the name of month m-1 because index 0
            // holds month 1.
            this.cmbMonths.SelectedIndex = HSDate.Now.Month == 1 ? 11 : HSDate.Now.Month - 2;
            // Shows the current date at construction time. It is not refreshed afterwards.
            this.txtDate.Text = HSDate.Now.ToString();
            // Index 0 must already exist among cmbDebit's items when this runs.
            cmbDebit.SelectedIndex = 0;

            // Binds the grid to the report list, which is still empty at this point.
            this.grdAccrualT1.DataSource = report;
            // Sets the caption text shown on the second banded view.
            bandedGridView2.ViewCaption = "پيوست";
        }

        /// <summary>
        /// Maps 1 to 12 to the Persian month names in order. Both the month combo items and
        /// MonthName depend on this order.
        /// </summary>
        private string MonthConvert(int month)
        {
            if (month == 1)
                return "فروردین";

            if (month == 2)
                return "اردیبهشت";

            if (month == 3)
                return "خرداد";

            if (month == 4)
                return "تیر";

            if (month == 5)
                return "مرداد";

            if (month == 6)
                return "شهریور";

            if (month == 7)
                return "مهر";

            if (month == 8)
                return "آبان";

            if (month == 9)
                return "آذر";

            if (month == 10)
                return "دی";

            if (month == 11)
                return "بهمن";

            if (month == 12)
                return "اسفند";

            // Reached for any value outside 1 to 12, such as 0 or 13. Callers get an empty string
            // rather than an exception.
            return "";
        }
    }
}

/*
 * Lists the document rows booked against one chosen account code within one month of the current
 * client year, and adds grid columns for the extra attributes that account has enabled. Choosing
 * an account in accrualAccCode1 strips the added columns and rebuilds them from the account's
 * EnableT flags. The show and refresh buttons both run ShowData, which checks the selection, turns
 * the month combo and client year into a date range, and binds the loaded SegmentedDocRow list to
 * the grid. Focusing a row stores it in selectedRow. The document-id cell button then hands that
 * row to the host through OpenCalled and SelectedDatdForEdit.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Acc;
using RATES.BL.Acc.ExtraEnums;
using RATES.BL.Cache;
using RATES.BL.ORG;
using RATES.BL.Search;
using TELVEVIO.DATA.Types;

namespace RATES.UI.ACC.Controls
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using TELVEVIO.UI.Controls;
    using static RATES.BL.Helper.BELDEVAN;

    public partial class UC_ACC_AccrualDocRow : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Written by MetaIndex only for client years 94 to 98; other years return 0 without
        /// changing it.
        /// </summary>
        private int metaIndex;                            //محل تعیین سال مالی          

        public UC_ACC_AccrualDocRow()
        {
            InitializeComponent();
            this.EV_ClosingReporter += new TELVEVIO.UI.ControlClosingHandler(UC_ACC_AccrualDocRow_EV_ClosingReporter);

            // The account selector gets the same year index that the EnableT and row loads later
            // receive.
            accrualAccCode1.Mid = MetaIndex();
        }

        /// <summary>
        /// Replaced on each accepted account selection; its bool properties decide which extra
        /// columns exist.
        /// </summary>
        EnableT enableT = new EnableT();

        RATES.BL.Acc.CodeDetails _SelectedCode;

        List<SegmentedDocRow> source = new List<SegmentedDocRow>();
        /// <summary>
        /// Set by grv_FocusedRowChanged; stays null until a grid row gets focus, and the cell
        /// buttons do nothing while it is null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        SegmentedDocRow selectedRow;

        /// <summary>
        /// Raised by ReplaceSelected after DialogResult has been set to Abort.
        /// </summary>
        public event OpenDocCalledHandeler OpenCalled;

        public System.Windows.Forms.DialogResult DialogResult;

        /// <summary>
        /// Filled by the document-id button and read by the host through SelectedDatdForEdit.
        /// </summary>
        SegmentedDocRow _SelectedDatdForEdit;

        /// <summary>
        /// Two-digit client year, read once when the control is built; ShowData expands it to a
        /// four-digit year.
        /// </summary>
        private byte Year = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear;
        TELVEVIO.DATA.Types.HSDate date;
        TELVEVIO.DATA.Types.HSDate fDate;
        TELVEVIO.DATA.Types.HSDate tDate;
        string Month;
        /// <summary>
        /// _Month is the 1-based month from the combo, and Month is the same value as a two-digit
        /// string.
        /// </summary>
        int _Month;

        private void UC_ACC_AccrualDocRow_EV_ClosingReporter(Control control, ref bool cancel)
        {
        }

        private AccrualAccCode accrualAccCode1;
        private GridColumn colDocNo;
        private GridColumn colDId;
        private RepositoryItemButtonEdit btndocId;

        private void UC_ACC_AccrualDocRow_Load(object sender, EventArgs e)
        {
            // Needs Parent to be set by the time Load fires.
            Parent.ControlRemoved += new ControlEventHandler(UC_ACC_Extra_ParentClosed);
        }

        private void UC_ACC_Extra_ParentClosed(object sender, ControlEventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        private void btndocId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (selectedRow != null)
            {
                StartWaitForm();
                // The blank row is replaced at once, so the stored edit row is the focused grid
                // row itself.
                _SelectedDatdForEdit = new SegmentedDocRow(); ;
                _SelectedDatdForEdit = selectedRow;
                ReplaceSelected();
                StopWaitForm();
            }
        }

        /// <summary>
        /// Raises OpenCalled without updating _SelectedDatdForEdit and without the wait form.
        /// </summary>
        private void btnDId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (selectedRow != null)
            {
                ReplaceSelected();
            }
        }

        private void ReplaceSelected()
        {
            // Set before the event so the host's handler already sees Abort; the local cancel flag
            // is not read afterwards.
            DialogResult = DialogResult.Abort;
            bool cancel = false;
            OpenCalled(this, ref cancel);
        }

        private void ShowData()
        {
            // Clearing first means a failed check or an empty result leaves the grid empty rather
            // than showing the previous load.
            source = new List<SegmentedDocRow>();
            ((GridControl)grd).DataSource = null;
            ((GridControl)grd).RefreshDataSource();
            if (accrualAccCode1.SelectedItem == null)
            {
                StopWaitForm();
                CallSendError(" کد حساب انتخاب نشده است");
                return;
            }
            // Only codes at level 2 are accepted.
            if (accrualAccCode1.SelectedItem.CodeLevel != 2)
            {
                CallSendError("کد حساب بايد در پايين تر سطح انتخاب شود");
                StopWaitForm();
                return;
            }
            
             StartWaitForm();

            try
            {
                // SelectedIndex runs from 0 to 11; the designer's initial value is the first item,
                // so index 0 gives _Month 1 and Month "01", and index 9 gives "10".
                _Month = cmbMonths.SelectedIndex + 1;
                if (_Month >= 10)
                {
                    Month = _Month.ToString();
                }
                else
                {
                    Month = "0" + _Month.ToString();
                }


                // Two-digit years from 89 to 99 fall in the 1300s and all others in the 1400s: 95
                // gives 1395, 3 gives 1403.
                var year = Year <= 88 || Year > 99 ? 1400 + Year : 1300 + Year;
                // Builds a string such as "1395/03/01"; the first and last day of that month
                // become the inclusive query range.
                date = (TELVEVIO.DATA.Types.HSDate)(year.ToString() + "/" + Month + "/01");
                fDate = date.FirstDayOfMonth;
                tDate = date.LastDayOfMonth;

                // The range is cast to DateTime, and the user id and client year are also passed
                // to the query.
                source = SegmentedDocRow.LoadByTCode(accrualAccCode1.SelectedItem.Code, MetaIndex(),
                  RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear, (DateTime)fDate, (DateTime)tDate);
                // An empty result is reported as an error, and the grid stays cleared.
                if (source.Count <= 0)
                {
                    CallSendError("اطلاعاتي جهت نمايش وجود ندارد");
                    StopWaitForm();
                    return;
                }

                ((GridControl)grd).DataSource = source;
                ((GridControl)grd).RefreshDataSource();

                StopWaitForm();
            }
            catch (Exception exp)
            {
                CallSendError(exp);
                StopWaitForm();
            }
        }

        /// <summary>
        /// Never returns null: with no chosen row it creates and keeps a blank SegmentedDocRow.
        /// </summary>
        public SegmentedDocRow SelectedDatdForEdit()
        {
            if (_SelectedDatdForEdit == null)
            {
                _SelectedDatdForEdit = new SegmentedDocRow();
            }
            return _SelectedDatdForEdit;
        }

        private void accrualAccCode1_SelectedItemChanged(AccrualAccCode control, RATES.BL.Acc.CodeDetails item)
        {
            // The three designer columns occupy indexes 0 to 2, so this strips every column added
            // for the previous account.
            while (grv.Columns.Count >= 4)
            {
                grv.Columns.RemoveAt(3);
            }
            ((GridControl)grd).DataSource = null;
            ((GridControl)grd).RefreshDataSource();
            if (accrualAccCode1.SelectedItem != null && accrualAccCode1.SelectedItem.CodeLevel != 2)
            {
                CallSendError("کد حساب بايد در پايين تر سطح انتخاب شود");
                return;
            }

            if (accrualAccCode1.SelectedItem != null)
            {
                // Flags are loaded for the selected code and the current year index.
                enableT = RATES.BL.Acc.ExtraEnums.EnableT.Load(accrualAccCode1.SelectedItem.Code, MetaIndex());

                foreach (var propertyInfo in enableT.GetType().GetProperties())
                {

                    propertyInfo.GetValue(enableT, null);
                    // Assumes every public property of EnableT is a bool; any other type would
                    // make this cast throw.
                    var propertyValue = (bool)propertyInfo.GetValue(enableT, null);

                    if (propertyValue == true)
                    {
                        GridColumn col = new GridColumn();
                        // NameFa gives an empty caption for names it does not list.
                        col.Caption = NameFa(propertyInfo.Name);
                        // Drops the first character and appends "Value": "HT4" becomes "T4Value",
                        // which the grid binds against the loaded rows.
                        col.FieldName = propertyInfo.Name.Substring(1, propertyInfo.Name.Length - 1) + "Value";
                        col.Name = "col" + propertyInfo.Name;
                        col.Visible = true;
                        // Each new column is pinned left at index 0, so later flags land before
                        // earlier ones.
                        col.VisibleIndex = 0;
                        col.Width = 112;
                        col.Fixed = FixedStyle.Left;
                        this.grv.Columns.Add(col);


                    }

                }
            }
        }

        /// <summary>
        /// Cancels the change when the new item's Id is not among the codes returned by
        /// HasCheckCodes.
        /// </summary>
        private void extraCodeSelector1_SelectedItemChanging(ExtraCodeSelector control, ExtraCodeSelector.ItemChangingEventArgs e)
        {
            try
            {
                if (e.NewItem != null)
                {
                    bool found = false;
                    foreach (RATES.BL.Acc.AccCode code in RATES.BL.Acc.AccCode.HasCheckCodes())
                    {
                        if (((BaseObject)code).Id == ((BaseObject)e.NewItem).Id)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        e.Cancel = true;
                        CallSendError("حساب انتخاب شده جهت بررسي چک يا مدارک ثبت شده، معتبر نيست");
                    }
                }
            }
            catch (Exception exp)
            {
                // The message starts with a fixed tag, then a newline, then the exception text.
                CallSendError("UC_ATAC3420_Ln256:" + Environment.NewLine + exp.Message);
            }
        }

        /// <summary>
        /// Maps the client year to an index: 94 gives 1, 95 gives 2, 96 gives 3, 97 and 98 give 4,
        /// and any other year gives 0.
        /// </summary>
        int MetaIndex()
        {
            switch (RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear)
            {
                case 94:
                    return metaIndex = 1;
                case 95:
                    return metaIndex = 2;
                case 96:
                    return metaIndex = 3;
                case 97: case 98: return metaIndex = 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maps an EnableT property name to its Persian column caption.
        /// </summary>
        private string NameFa(string name)
        {
            switch (name)
            {
                case "HT4": { return "ماهيت منابع"; }
                case "HT5": { return "مشخصات درآمد"; }
                case "HT6": { return "دولتي/غيردولتي"; }
                case "HT7": { return "دوره مالياتي"; }
                case "HT8": { return "نوع اوراق بهادار"; }
                case "HT10": { return "موضوع کسري ابوابجمعي"; }
                case "HT9": { return "انواع پرداخت غيرقطعي"; }
                case "HT11": { return "نوع تضمين"; }
                case "HT12": { return "نوع بيمه"; }
                case "HT13": { return "موضوع بدهي"; }
                case "HT14": { return "تعداد اوراق"; }
                case "HT15": { return "تاريخ سررسيد"; }
                case "HT16": { return "مشخصات قرارداد تسهيلات"; }
                case "HT17": { return "خارج شمول/داخل شمول"; }
                case "HT18": { return "مجوزهاي خاص"; }
                case "HT19": { return "عنوان قرارداد"; }
                case "HT20": { return "نوع دريافت"; }
                case "HT21": { return "نوع تراکنش"; }
                case "HT22": { return "نوع طرح"; }
                case "HT23": { return "موضوع درآمد"; }
                case "HT24": { return "نام واريز/برداشت کننده"; }
                case "HT25": { return "طبقه بندي هدايا و کمک هاي درياقتي"; }
                case "HT26": { return "طبقه بندي دارايي هاي ثابت"; }
                case "HT27": { return "طبقه بندي موجودي ها"; }
                case "HT28": { return "طبقه بندي فصول دارايي"; }
                case "HT29": { return "ریزفصل دارایی"; }
                case "HT30": { return "ريزفصل موجودي"; }

                case "HT31": { return "موضوع مطالبات"; }
                case "HT32": { return "اقلام انتقال یافته"; }
                case "HT33": { return "شماره ردیف متفرقه"; }
                case "HT34": { return "ردیف دستگاه"; }
                default: { return ""; }
            }
        }

        private void grv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Reads the focused item of grv as a SegmentedDocRow.
            selectedRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<SegmentedDocRow>((DevExpress.XtraGrid.Views.Grid.GridView)grv);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// Derives the same month, year and range fields as ShowData, which recomputes them on
        /// every load.
        /// </summary>
        private void cmbMonths_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Month = cmbMonths.SelectedIndex + 1;
            if (_Month >= 10)
            {
                Month = _Month.ToString();
            }
            else
            {
                Month = "0" + _Month.ToString();
            }


            var year = Year <= 88 || Year > 99 ? 1400 + Year : 1300 + Year;
            date = (TELVEVIO.DATA.Types.HSDate)(year.ToString() + "/" + Month + "/01");
            fDate = date.FirstDayOfMonth;
            tDate = date.LastDayOfMonth;
        }
    }
}

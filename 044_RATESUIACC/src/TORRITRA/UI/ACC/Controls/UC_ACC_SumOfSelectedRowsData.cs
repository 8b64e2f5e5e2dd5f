/*
 * Shows the debit total, credit total and their difference for a set of selected rows, and offers
 * print, Excel and voucher-style Excel exports of those rows. It works in one of two modes:
 * balance report rows (ACCBalanceRow, kept in rowsOnControl) or voucher rows (AccDocRow, kept in
 * selectedRows). The GridView overloads of SetRows record the source grid, read its selected items
 * and pass them to the list overloads, which compute the sums and fill the three read-only editors
 * through setRemain. When there are too few rows, the control raises CloseRequest and hides
 * itself. The export and print handlers branch on whichever row list is non-null, checking
 * rowsOnControl first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using static TELVEVIO.UI.Utils;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.ORG;
using RATES.BL.RPT.ACC;
using static RATES.UI.ACC.Helper;
using RATES.UI.ACC.RPT;
using RATES.UI.ACC.RPT.Design;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using RATES.UI.Utils;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI.Controls;
using static RATES.BL.Helper.BELDEVAN;
using TELVEVIO.DATA.Interfaces.UI.Forms;
using RATES.BL.RP;
using TELVEVIO.UI;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;

namespace TORRITRA.UI.ACC.Controls
{
    public partial class UC_ACC_SumOfSelectedRowsData : BaseControl
    {
        //====================================
        public delegate void CloseRequestHandler();
        /// <summary>
        /// Raised by btnClose_Click before the control hides, including when a SetRows overload
        /// finds too few rows.
        /// </summary>
        public event CloseRequestHandler CloseRequest;

        //====================================
        ACCBalanceCreator reportCreator;
        /// <summary>
        /// Form passed to the balance report preview in PrintData; set together with reportCreator
        /// by SetCreatorOwner.
        /// </summary>
        BaseForm baseFormOwner;
        /// <summary>
        /// Source grid; only the GridView overloads of SetRows set it, and both Excel branches of
        /// DoExcelOutPut read it.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView grvList;
        /// <summary>
        /// Chooses both which row values SetRows sums and which embedded Excel template
        /// DoExcelOutPut uses.
        /// </summary>
        RPT_ExcelSourceFileTypes xlsxFileType;

        /// <summary>
        /// Balance report rows; when non-null, print and export use this list rather than
        /// selectedRows.
        /// </summary>
        List<RATES.BL.RPT.ACC.ACCBalanceRow> rowsOnControl;
        float fBed, fBes, fRemain;
        bool chkEditVisible = false;
        //====================================
        public UC_ACC_SumOfSelectedRowsData()
        {
            InitializeComponent();
            // Records the font sizes the three totals editors have after InitializeComponent.
            fBed = lblSUMBed.Font.Size;
            fBes = lblSUMBes.Font.Size;
            fRemain = lblRemind.Font.Size;

            // Clears the designer placeholder text so no figures show before SetRows runs.
            lblRemind.Text = "";
            lblSUMBed.Text = "";
            lblSUMBes.Text = "";
        }
        /// <summary>
        /// Must be called before printing balance rows, because PrintData reads
        /// reportCreator.ShowByGrd without a null check.
        /// </summary>
        public void SetCreatorOwner(ACCBalanceCreator _reportCreator, BaseForm _baseFormOwner)
        {
            reportCreator = _reportCreator;
            baseFormOwner = _baseFormOwner;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ACCBalanceRow> Rows { get { return rowsOnControl; } }
        public void SetRows(List<ACCBalanceRow> rows, RPT_ExcelSourceFileTypes xlsxFileType)
        {
            this.xlsxFileType = xlsxFileType;
            rowsOnControl = rows;

            // An empty or null list closes the control; a single balance row is enough to show
            // totals.
            if (rowsOnControl == null || rowsOnControl.Count < 1)
            {
                btnClose_Click(null, null);
                return;
            }

            double sumBed = 0, sumBes = 0;
            // For the account book and day book types the per-row change values are summed; all
            // other types sum the per-row remaining balances.
            if (xlsxFileType == RPT_ExcelSourceFileTypes._3_UC_ACC_RPT_DaysBook_Month ||
                xlsxFileType == RPT_ExcelSourceFileTypes._2_UC_ACC_RPT_DaysBook ||
                xlsxFileType == RPT_ExcelSourceFileTypes._1_UC_ACC_RPT_ACCBook)
            {
                rowsOnControl.ForEach(row =>
                {
                    sumBed += row.BedChangeToTheEnd;
                    sumBes += row.BesChangeToTheEnd;
                });
            }
            else
            {
                rowsOnControl.ForEach(row =>
                {
                    sumBed += row.BedRemain;
                    sumBes += row.BesRemain;
                });
            }
            setRemain(sumBed, sumBes, true);
        }

        /// <summary>
        /// Debit minus credit gives the difference; a negative difference is shown as its absolute
        /// value in parentheses. Example: bed 1500, bes 2000 gives remain -500 and the text
        /// "(500)", while bed 2000, bes 1500 gives "500". N0 formatting rounds to whole numbers and
        /// adds the current culture's group separators.
        /// </summary>
        private void setRemain(double bed, double bes, bool isReport)
        {

            double remain = bed - bes;
            lblSUMBed.Text = string.Format("{0:N0}", bed);
            lblSUMBes.Text = string.Format("{0:N0}", bes);
            lblRemind.Text = (
              remain == 0 ? "0" :
               (remain > 0 ? string.Format("{0:N0}", remain) : string.Format("({0:N0})", Math.Abs(remain))));
        }

        public void SetRows(GridView grv, RPT_ExcelSourceFileTypes xlsxFileType)
        {
            grvList = grv;
            SetRows(grv as ColumnView, xlsxFileType);
        }
        /// <summary>
        /// Reads the grid's selected items as balance rows; the control is made visible before
        /// SetRows fills the totals.
        /// </summary>
        private void SetRows(ColumnView grv, RPT_ExcelSourceFileTypes xlsxFileType)
        {
            List<ACCBalanceRow> rows = null;
            if (grv != null)
                rows = grv.GetSelectedItems<ACCBalanceRow>();
            if (rows == null || rows.Count < 1)
            {
                btnClose_Click(null, null);
                return;
            }
            this.Visible = true;
            SetRows(rows, xlsxFileType);
        }

        /// <summary>
        /// Also called with null arguments by the SetRows overloads, so it must not depend on
        /// sender or e.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CloseRequest != null)
                CloseRequest();
            this.Visible = false;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnPrint, PrintData);
        }
        /// <summary>
        /// Runs the branch for each row list that is set; nothing in this class clears one list
        /// when the other is assigned.
        /// </summary>
        private void PrintData()
        {
            bool oldBGr = false;
            if (rowsOnControl != null)
            {
                // Grid display is turned off only for this preview; the saved value is put back
                // after both branches have run.
                oldBGr = reportCreator.ShowByGrd;
                reportCreator.ShowByGrd = false;
                RptBalanceHelper.ShowCreatedReport(reportCreator, baseFormOwner, rowsOnControl, this.LookAndFeel);
            }
            if (selectedRows != null)
            {
                // Copies each selected voucher row into a new document so the preview works on
                // copies.
                AccDoc doc = new AccDoc();
                selectedRows.ForEach(row =>
                {
                    doc.GetNewAddedRowWithDataCopy(row);
                });
                PrintAccDocs.ShowPreView(doc, false, true);
            }
            if (rowsOnControl != null)
            {
                reportCreator.ShowByGrd = oldBGr;
            }
        }
        private void lblSUMBes_MouseEnter(object sender, EventArgs e)
        {
        }
        private void lblSUMBes_MouseLeave(object sender, EventArgs e)
        {
        }
        private void lblSUMBed_MouseEnter(object sender, EventArgs e)
        {
        }
        private void lblSUMBed_MouseLeave(object sender, EventArgs e)
        {
        }
        private void lblRemind_MouseEnter(object sender, EventArgs e)
        {
        }
        private void lblRemind_MouseLeave(object sender, EventArgs e)
        {
        }

        private void DoExcelOutPut()
        {
            if (rowsOnControl != null)
            {
                byte[] baseReport = null;
                int startData = 1;
                try
                {
                    // The three balance types with 4, 6 and 8 columns share the 4-column template,
                    // with data starting at row 2. Types without a case, such as the day book
                    // type, leave baseReport null and startData at 1.
                    switch (xlsxFileType)
                    {
                        case RPT_ExcelSourceFileTypes._1_UC_ACC_RPT_ACCBook:
                            baseReport = RATES.UI.ACC.RPT.Properties.Resources.UC_ACC_RPT_ACCBook;
                            break;
                        case RPT_ExcelSourceFileTypes._3_UC_ACC_RPT_DaysBook_Month:
                            baseReport = RATES.UI.ACC.RPT.Properties.Resources.UC_ACC_RPT_DaysBook_Month;
                            break;
                        case RPT_ExcelSourceFileTypes._4_UC_ACC_RPT_Balance_4Cols:
                            baseReport = RATES.UI.ACC.RPT.Properties.Resources.UC_ACC_RPT_Balance_4Cols;
                            startData = 2;
                            break;
                        case RPT_ExcelSourceFileTypes._6_UC_ACC_RPT_Balance_6Cols:
                            baseReport = RATES.UI.ACC.RPT.Properties.Resources.UC_ACC_RPT_Balance_4Cols;
                            startData = 2;
                            break;
                        case RPT_ExcelSourceFileTypes._8_UC_ACC_RPT_Balance_8cols:
                            baseReport = RATES.UI.ACC.RPT.Properties.Resources.UC_ACC_RPT_Balance_4Cols;
                            startData = 2;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Errors while loading the template resource are reported through
                    // CallSendError, and no export takes place.
                    CallSendError(ex);
                    return;
                }

                ExcelOuput<ACCBalanceRow>(grvList, true, baseReport, "", startData, true);
            }
            else if (selectedRows != null)
            {
                byte[] baseReport = null;

                // Voucher rows are exported through a new grid bound to selectedRows; the new
                // BindingContext and ForceInitialize make the data binding take effect although
                // the grid is never placed on a form.
                DevExpress.XtraGrid.GridControl gcReport = new DevExpress.XtraGrid.GridControl();
                GridView grvReport = new GridView();

                gcReport.BindingContext = new BindingContext();
                gcReport.DataSource = selectedRows;
                gcReport.ForceInitialize();

                // Copies each visible column of grvList by field name and caption, so the export
                // keeps the source grid's columns and order.
                List<DevExpress.XtraGrid.Columns.GridColumn> gridColumnsVisible = TELVEVIO.UI.Utils.XtraGrid.GetGridViewVisibleColumns(grvList);
                for (int i = 0; i < gridColumnsVisible.Count; i++)
                {
                    grvReport.Columns.AddField(gridColumnsVisible[i].FieldName).Caption = gridColumnsVisible[i].Caption;
                }

                gcReport.MainView = grvReport;

                ExcelOuput<AccDocRow>(grvReport, true, baseReport, "", 1, false);
            }
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnExcel, DoExcelOutPut);
        }

        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        public bool ShowGroupEditCheckBox
        {
            get { return chkEditVisible; }
            // The stored flag is taken from value. The Load
            // handler applies the stored flag to the check box again.
            set
            {
                chkDoEditForAll.Visible = value;
                chkEditVisible = value;
            }
        }

        /// <summary>
        /// Reads and writes the check box state directly; ShowGroupEditCheckBox controls whether it
        /// is visible.
        /// </summary>
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        public bool EditForAll
        {
            get { return chkDoEditForAll.Checked; }
            set { chkDoEditForAll.Checked = value; }
        }

        /// <summary>
        /// Voucher rows; used by print and export only while rowsOnControl is null.
        /// </summary>
        private List<RATES.BL.Acc.AccDocRow> selectedRows = null;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<RATES.BL.Acc.AccDocRow> AccDocRows { get { return selectedRows; } }
        public void SetRows(List<RATES.BL.Acc.AccDocRow> rows)
        {
            selectedRows = rows;

            // Voucher totals need at least two rows; fewer closes the control.
            if (selectedRows == null || selectedRows.Count < 2)
            {
                btnClose_Click(null, null);
                return;
            }

            double sumBed = 0, sumBes = 0;

            selectedRows.ForEach(row =>
            {
                sumBed += row.TotalBed;
                sumBes += row.TotalBes;
            });

            // Voucher rows always sum TotalBed and TotalBes, whatever report type was last set.
            setRemain(sumBed, sumBes, false);
        }
        public void SetRows(GridView grv)
        {
            grvList = grv;
            SetRows(grv as ColumnView);
        }

        /// <summary>
        /// Same flow as the balance row overload, reading the selected items as voucher rows.
        /// </summary>
        public void SetRows(ColumnView grv)
        {
            List<RATES.BL.Acc.AccDocRow> rows = null;
            if (grv != null)
                rows = grv.GetSelectedItems<RATES.BL.Acc.AccDocRow>();
            if (rows == null || rows.Count < 2)
            {
                btnClose_Click(null, null);
                return;
            }
            this.Visible = true;
            SetRows(rows);
        }

        private void UC_ACC_SumOfSelectedRowsData_Load(object sender, EventArgs e)
        {
            chkDoEditForAll.Visible = ShowGroupEditCheckBox;

        }

        /// <summary>
        /// Builds a new accounting document from whichever row list is set and saves it as a
        /// voucher-format Excel file.
        /// </summary>
        private void SaveAsDocExcel()
        {
            AccDoc myNewDoc = new AccDoc();

            if (rowsOnControl != null)
            {
                rowsOnControl.ForEach(x =>
                {
                    // Each field is set in its own try block, so a failed code lookup leaves only
                    // that field at its default and the row is still added.
                    try
                    {
                        AccDocRow myRow = myNewDoc.GetNewAddedRow();
                        try
                        {
                            // Falls back to the row name when the row has no detail text.
                            if (!string.IsNullOrEmpty(x.RowDetail))
                                myRow.Detail = x.RowDetail;
                            else
                                myRow.Detail = x.Name;
                            myRow.Bed = x.BedRemain;
                            myRow.Bes = x.BesRemain;
                            // Only the main debit and credit amounts are filled; both N amounts
                            // are zeroed.
                            myRow.NBed = 0;
                            myRow.NBes = 0;
                            int val = myRow.YYYYMM;
                            // YYYYMM is assigned only when the row's text parses as an integer;
                            // otherwise the new row keeps its default.
                            if (int.TryParse(x.YYYYMM, out val))
                                myRow.YYYYMM = val;
                        }
                        catch { }
                        try
                        {
                            myRow.ACCCode = x.GetRealCodeData();
                        }
                        catch { }
                        try
                        {
                            // The T1 lookup uses the logged-in user's T3 id together with the
                            // row's T1 code.
                            myRow.T1 = RATES.BL.Acc.T1.LoadByCode(Client.LogedUserT3Id, x.T1Code);
                        }
                        catch { }
                        try
                        {
                            myRow.T2 = x.T2();
                        }
                        catch { }
                        try
                        {
                            myRow.T3 = RATES.BL.ORG.T3.GetBy(x.T3CodeReal);
                        }
                        catch { }
                        try
                        {
                            myRow.CC = CostCenter.LoadByCode(x.CCCode);
                        }
                        catch { }
                        try
                        {
                            int un = -1;
                            // The organization unit is loaded only when UnitCode parses as an
                            // integer.
                            if (int.TryParse(x.UnitCode, out un))
                                myRow.OrganUnit_SET(OrganizationUnit.Load(un));
                        }
                        catch { }
                    }
                    catch { }
                });
            }
            else if (selectedRows != null)
            {
                // The selected voucher rows are added as data copies, so SortRowNoms
                // below does not renumber the rows in the caller's list.
                selectedRows.ForEach(row =>
                {
                    myNewDoc.GetNewAddedRowWithDataCopy(row);
                });
            }

            // Row numbers are set in order after all rows have been added.
            myNewDoc.SortRowNoms();
            // TopLevelControl is passed as an IBaseForm and becomes null when the top-level
            // control does not implement that interface.
            ExcelHelper.SaveAccDocToExcel(myNewDoc, TopLevelControl as IBaseForm);

        }

        private void btnDocExcel_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDocExcel, SaveAsDocExcel);
        }

    }
}

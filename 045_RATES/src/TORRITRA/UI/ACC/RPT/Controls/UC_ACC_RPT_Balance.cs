/*
 * Shows an accounting balance report in a banded grid, fed by a list of ACCBalanceRow items and
 * the ACCBalanceCreator that produced them. The public constructor stores the data, creator and
 * owning form, then ChangeDesign binds columns and shows or hides bands from the creator's flags.
 * Load binds the list to the grid and writes the net balance into the footer. Each focus change
 * runs DoSelect, which caches selectedRow and enables the buttons, and then refreshes the
 * selected-rows summary. Drill-down buttons clone the creator, narrow the clone to the selected
 * row through getSelectedRowCloneForCreateRPT, and hand it to RptBalanceHelper to open a new
 * report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using RATES.BL.RPT.ACC;
using TORRITRA.UI.ACC.Controls;
using TORRITRA.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.UI.ACC.RPT.Design;

namespace TORRITRA.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_RPT_Balance : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Counter shared by every instance in the process and never reset, so each new control
        /// shows a higher generation number in its label.
        /// </summary>
        static int _CreatedControl = 0;
        /// <summary>
        /// Rows bound to the grid; RefreshRPTData replaces them, and btnPrint_Click passes them to
        /// the printed report.
        /// </summary>
        List<ACCBalanceRow> reportData;
        /// <summary>
        /// Settings behind this report. Its flags drive ChangeDesign and DoSelect, and drill-downs
        /// work on clones of it so its own filters stay as they are.
        /// </summary>
        ACCBalanceCreator reportCreator;
        /// <summary>
        /// Hosting form; its wait form is stopped on Load and it is passed to every helper that
        /// opens a follow-up report.
        /// </summary>
        TELVEVIO.UI.Forms.BaseForm baseFormOwner;

        #region property
        /// <summary>
        /// Set only by DoSelect; null when no row is selected, and every row action returns early
        /// in that case.
        /// </summary>
        ACCBalanceRow selectedRow;
        #endregion

        #region New
        /// <summary>
        /// Restores the saved fit-to-page choice, keyed by this control's Name, and falls back to
        /// the designer's value of true. If the value differs, CheckedChanged fires and applies it;
        /// selectedRow is still null then, so no best-fit happens.
        /// </summary>
        UC_ACC_RPT_Balance()
            : base()
        {
            InitializeComponent();
            chkFitGd.Checked = TELVEVIO.UI.Utils.FRTPro.LoadData<bool>(this.Name, "FitGrd", chkFitGd.Checked);
            
        }

        /// <summary>
        /// Chains to the private constructor so InitializeComponent runs before any field is used.
        /// </summary>
        public UC_ACC_RPT_Balance(TELVEVIO.UI.Forms.BaseForm owner,
            List<ACCBalanceRow> reportData,
            ACCBalanceCreator reportCreator,
            RATES.UI.ACC.RPT.Design.RptAccBase.DesignTypes DType)
            : this()
        {
            this.reportData = reportData;
            this.reportCreator = reportCreator;
            this.baseFormOwner = owner;

            // The counter rises before the label is built, so the third control created gets
            // generation number 3 after the creator's Title2.
            _CreatedControl++;
            LableText = reportCreator.Title2 + " - کد توليد: " + _CreatedControl.ToString();
            MessageCode = LableText;

            // Must come after reportCreator is assigned, because ChangeDesign reads its flags
            // throughout.
            ChangeDesign(DType);

            uC_GridFilter1.SetGrid(this.grv);

        }
        #endregion

        #region methods
        /// <summary>
        /// Later blocks override earlier ones, so the order matters. Bands are first reset from the
        /// plain split flags, then cleared by the per-document and design-table rules, and then
        /// turned back on by the merged-mode and T1 blocks near the end.
        /// </summary>
        void ChangeDesign(RptAccBase.DesignTypes DType)
        {
            // Account code and name bind to RealCode and RealName. This frees the Code and Name
            // fields for the merged modes below, which rebind the T2, project, cost-center or unit
            // columns to them.
            colCode.FieldName = "RealCode";
            colName.FieldName = "RealName";

            // BookCell hides both the in-period changes and the opening balance. T6Cell hides only
            // the in-period changes.
            if (DType == RptAccBase.DesignTypes.BookCell)
            {
                this.bandChangeAll.Caption = "گردش";
            }

            if (DType == RptAccBase.DesignTypes.T6Cell || DType == RptAccBase.DesignTypes.BookCell)
            {
                this.bandChanges.Visible = false;
            }

            if (DType == RptAccBase.DesignTypes.BookCell)
            {
                this.bandStartRemain.Visible = false;
            }


            // Hides all dimension bands before re-showing each one from its own flag. The
            // cost-center band covers four flags (NCC, NCCF, NCCA and NUnit).
            this.bandT1.Visible = this.bandT2.Visible = this.bandT3.Visible = this.bandCostCenter.Visible = this.bandProject.Visible = false;
            bandT2.Visible = reportCreator.needToT2DiviDesignTable;
            bandT3.Visible = reportCreator.NT3;
            bandCostCenter.Visible = reportCreator.NCC || reportCreator.NCCF || reportCreator.NCCA || reportCreator.NUnit;
            bandProject.Visible = reportCreator.NPR;

            // Per-document, per-row or merged-T3-detail reports hide every dimension band. The
            // merged and T1 blocks further down can still show some of them again.
            if (reportCreator.NEachDoc || reportCreator.NEachRow || reportCreator.IsMergedT3DetaildMode)
            {
                bandT1.Visible = bandT2.Visible = bandT3.Visible = bandCostCenter.Visible = this.bandProject.Visible = false;
            }
            else
            {
                // Without a need for the other-dimension table, T1, T3, cost center and project
                // stay hidden even when their own flags are set.
                if (reportCreator.needToOtherDiviDesignTable == false)
                {
                    bandT1.Visible = bandT3.Visible = bandCostCenter.Visible = this.bandProject.Visible = false;
                }

                if (reportCreator.needToT2DiviDesignTable == false)
                {
                    bandT2.Visible = false;
                }
            }

            this.colCode.Caption = reportCreator.CodeCelHeder();

            // The conditions box appears only when the creator reports conditions; its text is the
            // conditions title followed by the conditions.
            if (reportCreator.HaveCondition())
            {
                rctConditions.Visible = true;
                rctConditions.Text = reportCreator.ConditionsTitle() + reportCreator.Conditions();
            }
            else
            {
                rctConditions.Visible = false;
            }

            #region set T2 columns
            // Merged T2 forces the band on. In detail mode the "az mahal" columns are rebound to
            // Code and Name and recaptioned, so the row's own code and description appear there.
            if (reportCreator.IsMergedT2)
            {
                bandT2.Visible = true;

                if (reportCreator.IsMergedT2DetaildMode)
                {
                    colT2AZCode.FieldName = "Code";
                    colT2AZName.FieldName = "Name";

                    colT2AZCode.Caption = "کد اعتبار";
                    colT2AZCode.CustomizationCaption = "کد اعتبار";

                    colT2AZName.Caption = "شرح اعتبار";
                    colT2AZName.CustomizationCaption = "شرح اعتبار";
                }
            }

            // In merged T2 mode, the D, F and RH columns stay hidden whatever their flags say. For
            // example, NT2D true with IsMergedT2 true gives colT2DCode.Visible = true && false =
            // false.
            if (bandT2.Visible)
            {
                this.colT2AZCode.Visible = this.colT2AZName.Visible = reportCreator.IsMergedT2DetaildMode || reportCreator.NT2AZ;

                // With NT2B true, IsMergedT2 true and IsMergedT2BDetaildMode false, this gives
                // true && (false || false) = false, so the B columns are hidden.
                this.colT2BCode.Visible = this.colT2BName.Visible = (reportCreator.NT2B || reportCreator.IsMergedT2BDetaildMode) && (!reportCreator.IsMergedT2 || reportCreator.IsMergedT2BDetaildMode);

                this.colT2DCode.Visible = reportCreator.NT2D && !reportCreator.IsMergedT2;
                this.colT2FCode.Visible = reportCreator.NT2F && !reportCreator.IsMergedT2;

                this.colT2MCode.Visible = this.colT2MName.Visible = (reportCreator.NT2M || reportCreator.IsMergedT2MDetaildMode) && (!reportCreator.IsMergedT2 || reportCreator.IsMergedT2MDetaildMode);

                this.colT2RCode.Visible = this.colT2RName.Visible = (reportCreator.NT2R || reportCreator.IsMergedT2RDetaildMode) && (!reportCreator.IsMergedT2 || reportCreator.IsMergedT2RDetaildMode);

                this.colT2RHCode.Visible = this.colT2RHName.Visible = (reportCreator.NT2RH) && !reportCreator.IsMergedT2;

                this.colT2Id.Visible = (reportCreator.IsMergedT2DetaildMode || reportCreator.NT2Id_AllT2Layer || reportCreator.NT2);
            }
            #endregion

            #region set T3 columns
            // When several modes are set, ISMErgedT3OnRowDetaildMode wins, then
            // IsMergedT3DetaildMode, then DocFromT3Child. Each mode binds the T3 columns to a
            // different pair of row fields.
            if (reportCreator.IsMergedT3DetaildMode || reportCreator.ISMErgedT3OnRowDetaildMode || reportCreator.DocFromT3Child)
            {
                bandT3.Visible = true;
                if (reportCreator.ISMErgedT3OnRowDetaildMode)
                {
                    this.colT3Code.FieldName = "T3CodeReal";
                    this.colT3Name.FieldName = "T3NameReal";
                }
                else if (reportCreator.IsMergedT3DetaildMode)
                {
                    colT3Code.FieldName = "DT3CodeReal";
                    colT3Name.FieldName = "DT3NameReal";
                }
                else if (reportCreator.DocFromT3Child)
                {
                    colT3Code.FieldName = "DT3Code";
                    colT3Name.FieldName = "DT3Name";
                }
                else
                {
                    colT3Code.FieldName = "T3CodeReal";
                    colT3Name.FieldName = "T3NameReal";
                }
            }
            #endregion

            #region set other T3 & CC column
            // In merged project detail mode the project columns show the row's own Code and Name.
            if (reportCreator.IsMergedPrjDetaildMode)
            {
                this.bandProject.Visible = true;
                this.colPrCode.FieldName = "Code";
                this.colPrName.FieldName = "Name";
            }

            // Only the first of NCC, NCCF and NCCA that is set gets its columns rebound to Code
            // and Name. The band is shown in all cases.
            if (reportCreator.IsMergedCCDetaildMode)
            {
                this.bandCostCenter.Visible = true;
                if (reportCreator.NCC)
                {
                    this.colCCCode.FieldName = "Code";
                    this.colCCName.FieldName = "Name";
                }
                else if (reportCreator.NCCF) 
                {
                    this.colCCGCode.FieldName = "Code";
                    this.colCCGName.FieldName = "Name";
                }
                else if (reportCreator.NCCA) 
                {
                    this.colCCMGCode.FieldName = "Code";
                    this.colCCMGName.FieldName = "Name";
                }
            }

            // Either unit mode forces the cost-center band on. The unit columns are rebound only
            // when NUnit is set.
            if (reportCreator.IsMergedUnitDetaildMode || reportCreator.IsMergedUnitMode)
            {
                this.bandCostCenter.Visible = true;
                if (reportCreator.NUnit)
                {
                    this.colUnitCode.FieldName = "Code";
                    this.colUnitName.FieldName = "Name";
                }
            }
            #endregion

            // Column visibility is applied only while the band is visible. colCCCode and colCCName
            // also appear when NUnit alone is set.
            if (this.bandCostCenter.Visible)
            {
                this.colCCCode.Visible = this.colCCName.Visible = reportCreator.NCC || reportCreator.IsMergedCCDetaildMode || reportCreator.NUnit;
                this.colCCGCode.Visible = this.colCCGName.Visible = reportCreator.NCCF || reportCreator.IsMergedCCDetaildMode;
                this.colCCMGCode.Visible = this.colCCMGName.Visible = reportCreator.NCCA || reportCreator.IsMergedCCDetaildMode;
                this.colUnitCode.Visible = this.colUnitName.Visible = reportCreator.NUnit || reportCreator.IsMergedUnitMode;
            }

            this.colYearMonthCode.Visible = reportCreator.MonthCodeDivi;
            // Runs after every hiding rule above, so NT1 or merged T1 detail always shows the T1
            // band.
            if (reportCreator.NT1 || reportCreator.IsMergedT1DetaildMode)
            {
                bandT1.Visible = true;
            }
            this.colT1Code.Visible = this.colT1Name.Visible = reportCreator.NT1 || reportCreator.IsMergedT1DetaildMode;
            // Folder columns stay hidden in every design; they are also left out of the
            // customization form.
            this.colT1FolderCode.Visible = this.colT1FolderName.Visible = false;
        }

        /// <summary>
        /// Reads the footer sums of BedRemain and BesRemain and writes their net into the
        /// description column's footer format text. For example, 1,500,000 debit and 400,000 credit
        /// give 1,100,000 with the "بد" suffix. Reversing the two amounts gives the "بس" suffix,
        /// and equal sums give a zero line.
        /// </summary>
        void CalcRemain()
        {
            long bed = 0;
            long bes = 0;

            try
            {
                long colBed = TELVEVIO.DATA.Utils.Convertors.GetInt64(this.colBedRemain.SummaryItem.SummaryValue, 0);
                bes = TELVEVIO.DATA.Utils.Convertors.GetInt64(this.colBesRemain.SummaryItem.SummaryValue, 0);
                // A positive net means debit exceeds credit, and that sign picks the suffix below;
                // Math.Abs keeps the printed number unsigned.
                long mand =colBed-  bes;                

                if (mand != 0)
                {
                    this.colName.SummaryItem.DisplayFormat = String.Format("مانده: {0:#,#} {1}", Math.Abs(mand), mand > 0 ? "بد" : "بس");
                }
                else
                {
                    this.colName.SummaryItem.DisplayFormat = "مانده: 0";
                }
            }
            catch
            {
                // If the sums cannot be read or converted, the footer shows ERR instead of
                // throwing.
                this.colName.SummaryItem.DisplayFormat = "ERR";
            }
        }

        /// <summary>
        /// Opens only rows that carry a document id of 1 or more. A non-empty error string from the
        /// helper is rethrown as an exception to the caller.
        /// </summary>
        void OpenDoc()
        {
            if (this.selectedRow == null || this.selectedRow.DId < 1)
                return;

            string err = RATES.UI.ACC.Helper.ShowAnAccDocForEditOrViewByUserAccess(this.selectedRow.DId);

            if (!string.IsNullOrEmpty(err))
            {
                throw new Exception(err);
            }
        }

        /// <summary>
        /// Returns a clone of the report settings narrowed to the selected row, or null when there
        /// is no row, no creator, or the clone fails. Each dimension code is copied only if the row
        /// has it, so empty codes leave the clone's own filter as it was.
        /// </summary>
        ACCBalanceCreator getSelectedRowCloneForCreateRPT()
        {
            if (this.selectedRow == null || this.reportCreator == null)
                return null;

            ACCBalanceCreator newCreator = this.reportCreator.GetClone();
            if (newCreator == null)
                return null;

            // Clears the cloned results before narrowing, so the new report loads its own data
            // instead of reusing this one's.
            newCreator.CleareDataForrefresh();

            newCreator.Code = this.selectedRow.RealCode;

            // In per-document or per-row reports, the clone is limited to this row's document
            // number by setting both ends of the range to it.
            if (reportCreator.NEachDoc || reportCreator.NEachRow)
            {
                newCreator.FDocNo = this.selectedRow.DocNo;
                newCreator.TDocNo = this.selectedRow.DocNo;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.T3CodeReal))
            {
                newCreator.RowT3Code = this.selectedRow.T3CodeReal;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.DT3CodeReal))
            {
                newCreator.DocOrgT3Code = this.selectedRow.DT3CodeReal;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.T1Code))
            {
                // Dashes are removed before filtering, so a displayed "12-345" becomes "12345".
                newCreator.T1Code = this.selectedRow.T1Code.Replace("-", "");
            }

            if (!string.IsNullOrEmpty(this.selectedRow.T2MCode))
            {
                newCreator.T2M = this.selectedRow.T2MCode;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.T2RCode))
            {
                newCreator.T2R = this.selectedRow.T2RCode;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.T2BCode))
            {
                newCreator.T2B = this.selectedRow.T2BCode;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.CCCode))
            {
                newCreator.CCCode = this.selectedRow.CCCode;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.UnitCode))
            {
                newCreator.UnitCode = this.selectedRow.UnitCode;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.PrCode))
            {
                newCreator.PRCode = this.selectedRow.PrCode;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.T2Id))
            {
                newCreator.T2IdCode = this.selectedRow.T2Id;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.T2AZCode))
            {
                newCreator.T2AZ = this.selectedRow.T2AZCode;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.T2DCode))
            {
                newCreator.T2D = this.selectedRow.T2DCode;
            }

            if (!string.IsNullOrEmpty(this.selectedRow.T2RHCode))
            {
                newCreator.T2RH = this.selectedRow.T2RHCode;
            }
            if (!string.IsNullOrEmpty(this.selectedRow.T2FCode))
            {
                newCreator.T2F = this.selectedRow.T2FCode;
            }

            // Filters the clone to the row's year-month value when the report was split by month.
            if (!string.IsNullOrEmpty(this.selectedRow.YYYYMM))
            {
                newCreator.MonthCodeCondition = this.selectedRow.YYYYMM;
            }

            return newCreator;
        }

        /// <summary>
        /// Overload bound to btnDetailOfRow; passing false lets the Tag set by DoSelect choose the
        /// drill-down level.
        /// </summary>
        void btnDetailOfRowClck()
        {
            btnDetailOfRowClck(false);
        }

        /// <summary>
        /// Reloads rows for the logged-in user and rebinds them. It then recalculates the footer
        /// net and reruns the focus handler so the buttons match the new data.
        /// </summary>
        void RefreshRPTData()
        {
            try
            {
                this.StartWaitForm();

                reportData = ACCBalanceCreator.Load(this.reportCreator,
                    RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);

                this.grd.DataSource = this.reportData;
                grv.RefreshData();
                CalcRemain();
                this.grv_FocusedRowChanged(null, null);

                this.StopWaitForm();
            }
            catch (Exception ex)
            {
                // Stops the wait form before rethrowing, so a failed load does not leave it open.
                this.StopWaitForm();
                throw ex;
            }
        }

        /// <summary>
        /// Tags 1, 3 and 5 open the next account level for the selected code, with "*" appended.
        /// Any other tag opens a book split by document and row. For example, RealCode "12" sets
        /// Tag 3, which gives Clevel 2 and Code "12*". A missing or non-numeric Tag, or forceBook,
        /// falls back to 7.
        /// </summary>
        void btnDetailOfRowClck(bool forceBook)
        {
            if (this.selectedRow == null || this.reportCreator == null)
                return;

            int tag = forceBook ? 7 : TELVEVIO.DATA.Utils.Convertors.GetInt32(this.btnDetailOfRow.Tag, 7);
            ACCBalanceCreator newCreator = this.getSelectedRowCloneForCreateRPT();

            if (newCreator == null)
            {
                return;
            }

            // For a book with a concrete T1 code (one with no "*"), the clone is not split by T1
            // again; the T1Code filter still narrows it.
            if (tag == 7 && !string.IsNullOrEmpty(newCreator.T1Code) && !newCreator.T1Code.Contains("*"))
                newCreator.NT1 = false;

            switch (tag)
            {
                case 1:
                    newCreator.Clevel = 1;
                    newCreator.Code += "*";
                    break;
                case 3:
                    newCreator.Clevel = 2;
                    newCreator.Code += "*";
                    break;
                case 5:
                    newCreator.Clevel = 3;
                    newCreator.Code += "*";
                    break;
                default://7
                    newCreator.NEachDoc = true;
                    newCreator.NEachRow = true;
                    break;
            }

            newCreator.ShowByForm = true;
            RptBalanceHelper.LoadDataOfCreatedReportSetup(this.baseFormOwner, newCreator);

        }

        void ShowT1Detail()
        {
           btn_T_DetailOfRowClk(1);
        }

        void ShowT2Detail()
        {
            btn_T_DetailOfRowClk(2);
        }

        void ShowT3Detail()
        {
            btn_T_DetailOfRowClk(3);
        }

        void ShowYYMMDetail()
        {
            btn_T_DetailOfRowClk(4);
        }

        /// <summary>
        /// Adds one extra split to the narrowed clone: 1 for T1, 2 for every T2 layer except the
        /// id, 3 for T3, and 4 for month. Any other value returns without opening a report.
        /// </summary>
        void btn_T_DetailOfRowClk(byte TType)
        {
            if (this.selectedRow == null || this.reportCreator == null)
                return;

            ACCBalanceCreator newCreator = this.getSelectedRowCloneForCreateRPT();
            if (newCreator == null)
                return;

            switch (TType)
            {
                case 1:
                    newCreator.NT1 = true;
                    break;
                case 2:
                    newCreator.NT2AZ = true;
                    newCreator.NT2B = true;
                    newCreator.NT2D = true;
                    newCreator.NT2F = true;
                    newCreator.NT2M = true;
                    newCreator.NT2R = true;
                    newCreator.NT2RH = true;
                    break;
                case 3:
                    newCreator.NT3 = true;
                    break;
                case 4:
                    newCreator.MonthCodeDivi = true;
                    break;
                default:
                    return;
            }

            newCreator.ShowByForm = true;
            RptBalanceHelper.LoadDataOfCreatedReportSetup(this.baseFormOwner, newCreator);
        }      

        /// <summary>
        /// Caches the focused row and sets button states from it. The document button needs a row
        /// with a document id above 0. Each T-detail or month button is disabled when the report is
        /// already split by that dimension.
        /// </summary>
        void DoSelect()
        {
            this.selectedRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.RPT.ACC.ACCBalanceRow>(this.grv);

            this.btnDoc.Enabled = this.selectedRow != null && selectedRow.DId > 0;
            this.btnDetailOfRow.Enabled = this.selectedRow != null;

            bool notT1 = false;
            bool notT2 = false;
            bool notT3 = false;
            bool notMonth = false;

            if (this.reportCreator != null)
            {
                notT1 = this.reportCreator.NT1;
                notT3 = this.reportCreator.NT3;
                notT2 = this.reportCreator.NT2Id_AllT2Layer;
                notMonth = this.reportCreator.MonthCodeDivi;
            }

            this.btnT1Detail.Enabled = this.selectedRow != null && !notT1;
            this.btnT2Detail.Enabled = this.selectedRow != null && !notT2;
            this.btnT3Detail.Enabled = this.selectedRow != null && !notT3;
            this.btnYYMMDetail.Enabled = this.selectedRow != null && !notMonth;

            this.btnBook.Enabled = this.selectedRow != null;

            // Defaults to the book level. The switch below overrides it only for a row with a
            // non-empty RealCode; otherwise the button's text and visibility keep their previous
            // values.
            this.btnDetailOfRow.Tag = 7;
            if (this.selectedRow != null && !string.IsNullOrEmpty(this.selectedRow.RealCode))
            {
                // Code length picks the drill-down level. Lengths 1, 2 and 4 map to tags 1, 3 and
                // 5; any other length, such as 3 or 6, hides the button and keeps tag 7.
                switch (this.selectedRow.RealCode.Length)
                {
                    case 1:
                        this.btnDetailOfRow.Visible = true;
                        this.btnDetailOfRow.Text = "حساب\u200Fهاي کل";
                        this.btnDetailOfRow.ToolTip = "نمايش جزئيات براي رديف انتخاب شده در سطح حساب\u200Fهاي کل";
                        this.btnDetailOfRow.Tag = 1;
                        break;
                    case 2:
                        this.btnDetailOfRow.Visible = true;
                        this.btnDetailOfRow.Text = "حساب\u200Fهاي معين";
                        this.btnDetailOfRow.ToolTip = "نمايش جزئيات براي رديف انتخاب شده در سطح حساب\u200Fهاي معين";
                        this.btnDetailOfRow.Tag = 3;
                        break;
                    case 4:
                        this.btnDetailOfRow.Visible = true;
                        this.btnDetailOfRow.Text = "حساب\u200Fهاي جزء";
                        this.btnDetailOfRow.ToolTip = "نمايش جزئيات براي رديف انتخاب شده در سطح حساب\u200Fهاي جزءمعين";
                        this.btnDetailOfRow.Tag = 5;
                        break;
                    default:
                        this.btnDetailOfRow.Text = "نمايش دفتر";
                        this.btnDetailOfRow.ToolTip = "توليد گزارش دفتر براي حساب انتخابي";
                        this.btnDetailOfRow.Tag = 7;
                        this.btnDetailOfRow.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Always opens the book regardless of the code length, because forceBook makes the tag 7.
        /// </summary>
        void btnBookClck()
        {
            btnDetailOfRowClck(true);
        }

        void SET_SumOfSelected()
        {
            // Skipped when there is no creator; otherwise the summary control gets the creator,
            // owner and grid so it can total the selected rows.
            if (this.reportCreator != null)
            {
                // Maps the report type (its column count) to the matching source type for the
                // selected-rows summary. Any count that is neither 6 nor 8 falls back to 4 columns.
                RPT_ExcelSourceFileTypes DTYpe = reportCreator.ReportType == 6 ?
                    RPT_ExcelSourceFileTypes._6_UC_ACC_RPT_Balance_6Cols : reportCreator.ReportType == 8 ?
                    RPT_ExcelSourceFileTypes._8_UC_ACC_RPT_Balance_8cols : RPT_ExcelSourceFileTypes._4_UC_ACC_RPT_Balance_4Cols;

                this.uC_ACC_SumOfSelectedRowsData1.SetCreatorOwner(reportCreator, this.baseFormOwner);
                this.uC_ACC_SumOfSelectedRowsData1.SetRows(grv, DTYpe);
            }
        }
        #endregion

        #region event
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Sets the flag on this control's own creator rather than a clone, so it stays false
            // for later actions on this report.
            this.reportCreator.ShowByGrd = false;
            RptBalanceHelper.ShowCreatedReport(this.reportCreator, this.baseFormOwner, this.reportData, this.LookAndFeel);
        }

        private void btnPrintGrd_Click(object sender, EventArgs e)
        {
            this.PrintDevIprintableControl(this.grd, true, true);
        }

        /// <summary>
        /// Does nothing outside runtime, so no data is bound at design time. At runtime it binds
        /// the rows, computes the footer net, stops the owner's and main form's wait indicators,
        /// and then syncs the buttons with the first focused row.
        /// </summary>
        private void UC_ACC_RPT_Balance_Load(object sender, EventArgs e)
        {
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                return;
            }
            this.grd.DataSource = this.reportData;

            CalcRemain();

            if (this.baseFormOwner != null)
                this.baseFormOwner.StopWaitForm();

            RATES.BL.Helper.BELDEVAN.Client.MainForm.StopWaitForm();
            RATES.BL.Helper.BELDEVAN.Client.MainForm.StopWaitCu();

            this.grv_FocusedRowChanged(null, null);
        }

        private void btnDoc_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnDoc, OpenDoc);
        }

        /// <summary>
        /// Also called directly with null arguments from Load and RefreshRPTData; neither argument
        /// is read here.
        /// </summary>
        private void grv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.DoOnButtonControlClick(this.btnClose, DoSelect);
            SET_SumOfSelected();
        }

        /// <summary>
        /// A double-click opens the document when the row has one. Otherwise it falls back to the
        /// drill-down button, if that button is enabled.
        /// </summary>
        private void grv_DoubleClick(object sender, EventArgs e)
        {
            if (btnDoc.Enabled)
            {
                btnDoc_Click(null, null);
            }
            else if (btnDetailOfRow.Enabled)
                btnDetailOfRow_Click(null, null);
        }

        /// <summary>
        /// Toggles column auto-width and saves the choice under the same key the constructor reads.
        /// Best-fit runs only when checking the box while a row is selected.
        /// </summary>
        private void chkFitGd_CheckedChanged(object sender, EventArgs e)
        {
            this.grv.OptionsView.ColumnAutoWidth = chkFitGd.Checked;
            TELVEVIO.UI.Utils.FRTPro.SaveData<bool>(this.Name, "FitGrd", this.chkFitGd.Checked);

            if (chkFitGd.Checked && this.selectedRow != null)
            {
                this.grv.BestFitColumns();
            }
        }

        private void btnDetailOfRow_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnDetailOfRow, btnDetailOfRowClck);
        }

        /// <summary>
        /// Resets the summary's owner before SET_SumOfSelected, which sets it again and then
        /// recomputes for the new selection.
        /// </summary>
        private void grv_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.uC_ACC_SumOfSelectedRowsData1.SetCreatorOwner(reportCreator, this.baseFormOwner);
            SET_SumOfSelected();
        }

        private void btnBook_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnBook, btnBookClck);
        }

        /// <summary>
        /// Recomputes the footer net after each filter change so it follows the re-summed footer
        /// values.
        /// </summary>
        private void grv_ColumnFilterChanged(object sender, EventArgs e)
        {
            CalcRemain();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.DoOnButtonControlClick(this.btnRefresh, RefreshRPTData);
        }

        private void btnT1Detail_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnT1Detail, ShowT1Detail);
        }

        private void btnT2Detail_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnT2Detail, ShowT2Detail);
        }

        private void btnT3Detail_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnT3Detail, ShowT3Detail);
        }

        private void btnYYMMDetail_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnYYMMDetail, ShowYYMMDetail);
        }

        private void btnCloseAndOpen_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnCloseAndOpen, CloseAndOpen);
        }

        /// <summary>
        /// Opens a report-setup form built from the current settings, when one is returned, and
        /// then closes this control in either case.
        /// </summary>
        void CloseAndOpen()
        {
            Form f = RATES.UI.ACC.RPT.Forms.frmAccBalanceCreator.CreateBalnaceReport(this.TopLevelControl as TELVEVIO.UI.Forms.BaseForm, reportCreator);
            
            if (f != null)
            {
                f.Show();
            }

            this.Close();
        }
        #endregion

    }
}

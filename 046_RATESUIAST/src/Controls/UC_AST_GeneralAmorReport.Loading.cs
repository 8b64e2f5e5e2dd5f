/*
 * Builds a filtered asset report and shows it in one of two grids. RefreshData checks the unit,
 * account code and date filters, then loads rows through AST_CardRPTBaseAmor. When chkCards is off
 * it makes one call and shows the rows in grd/grv. When it is on it loads the rows one art code at
 * a time into gridControl1/gridView1. The category buttons set the typeOfData flags only for one
 * load and restore them afterwards. dataOnForm holds the rows on screen, and AllValueReturned is
 * false while a load runs, which blocks refresh and asks before closing.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.UI.Controls;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;
using TELVEVIO.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using TELVEVIO.DATA;
using RATES.BL;
using RATES.BL.Enums;
using RATES.BL.CRDT;
using RATES.BL.AST;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.ORG.Enums;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.DATA.Types;
using System.Windows.Forms;

namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_GeneralAmorReport : BaseControl
    {
        #region private Method
        /// <summary>
        /// Runs its guard checks in order, and the first failing guard reports an error and returns
        /// before anything loads. Most guards also call SetColor, which turns the category buttons
        /// black and empties the rows on screen.
        /// </summary>
        private void RefreshData(bool WithQues)
        {
            try
            {
                // A visible selector with nothing chosen blocks the load.
                if (t3Selector1.Visible && t3Selector1.SelectedItem == null)
                {
                    CallSendError("لطفاً ابتدا نسبت به انتخاب واحد موردنظر اقدام نمائيد.");
                    SetColor();
                    return;
                }
                // The chosen unit's SetadId must equal the logged-in user's T3 SetadId. On a
                // mismatch the selection is cleared and the method returns without SetColor, so
                // the rows already shown stay.
                if (t3Selector1.Visible && t3Selector1.SelectedItem != null && BELDEVAN.Client.LogedUserT3.SetadId != t3Selector1.SelectedItem.SetadId)
                {
                    CallSendError("شناسه مركز به درستي انتخاب نشده است لطفاً مجدداً انتخاب کنید.");
                    t3Selector1.SelectedItem = null;
                    return;
                }
                // Blocks the load only when all three account codes are 0 and no unit is selected.
                // With a unit selected, zero codes pass this check.
                if (estehlakAnbashte_Code == 0 && darae_Code == 0 && hazineEstehlak_Code == 0 && t3Selector1.SelectedItem == null)
                {
                    CallSendError("لطفاً ابتدا نسبت به انتخاب کد حساب اقدام نمائيد.");
                    SetColor();
                    return;
                }

                // Each upper-bound date is checked only when its text box has text. Its converted
                // value must not pass BELDEVAN.Client.LastOfYear. The lower-bound dates are not
                // checked here.
                if (tHLastDate.Text != "" && HSDate.ConvertMtoS(tHLastDate.ValidatedDate) > BELDEVAN.Client.LastOfYear)
                {
                    CallSendError("تاريخ آخرين وضعيت بزرگتر از سال مالي مي باشد .");
                    SetColor();
                    return;
                }

                if (tStartDate.Text != "" && HSDate.ConvertMtoS(tStartDate.ValidatedDate) > BELDEVAN.Client.LastOfYear)
                {
                    CallSendError("تاريخ بهره برداري بزرگتر از سال مالي مي باشد .");
                    SetColor();
                    return;
                }

                if (tBuyDate.Text != "" && HSDate.ConvertMtoS(tBuyDate.ValidatedDate) > BELDEVAN.Client.LastOfYear)
                {
                    CallSendError("تاريخ خريد بزرگتر از سال مالي مي باشد .");
                    SetColor();
                    return;
                }

                // dataOnForm must not be null, because both grid branches below may call Clear on
                // it.
                if (dataOnForm == null)
                {
                    dataOnForm = new List<AST_CardRPTBaseAmor>();
                }
                // The first flag found in this fixed order wins: Grant, Transferred, Deleted,
                // Dropped, Sold, and 0 when none is set. For example, Sold | WithDocAndWithoutDoc
                // gives Saled, and Grant | Sold gives VotedByT3. Each loader call below repeats
                // this same chain inline.
                typeindex = (typeOfData & UC_AST_GeneralAmorReport.CardsListType.Grant) == UC_AST_GeneralAmorReport.CardsListType.Grant
                    ? (int)CardInitiallItems.ResultStateType.VotedByT3
                    : (typeOfData & UC_AST_GeneralAmorReport.CardsListType.Transferred) == UC_AST_GeneralAmorReport.CardsListType.Transferred
                      ? (int)CardInitiallItems.ResultStateType.Transferred
                      : (typeOfData & UC_AST_GeneralAmorReport.CardsListType.Deleted) == UC_AST_GeneralAmorReport.CardsListType.Deleted
                        ? (int)CardInitiallItems.ResultStateType.Deleted
                        : (typeOfData & UC_AST_GeneralAmorReport.CardsListType.Dropped) == UC_AST_GeneralAmorReport.CardsListType.Dropped
                          ? (int)CardInitiallItems.ResultStateType.Dropped
                          : (typeOfData & UC_AST_GeneralAmorReport.CardsListType.Sold) == UC_AST_GeneralAmorReport.CardsListType.Sold
                            ? (int)CardInitiallItems.ResultStateType.Saled
                            : 0;


                // chkCards decides which grid is shown. If that grid already has rows, the user is
                // asked whether to rebuild, and any answer other than Yes returns before the wait
                // form starts.
                if (chkCards.Checked)
                {
                    gridControl1.Dock = DockStyle.Fill;
                    grd.Visible = false;
                    gridControl1.Visible = true;
                    if (gridView1.DataRowCount > 0)
                    {
                        DialogResult = CallQuesstion3Type("آيا اطلاعات موجود را ناديده گرفته و اطلاعات را بازسازي مي‌‌کنيد؟");
                        if (DialogResult == DialogResult.Yes)
                        {
                            dataOnForm.Clear();
                            grv.RefreshData();

                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    grd.Dock = DockStyle.Fill;
                    grd.Visible = true;
                    gridControl1.Visible = false;
                    if (grv.DataRowCount > 0)
                    {
                        DialogResult = CallQuesstion3Type("آيا اطلاعات موجود را ناديده گرفته و اطلاعات را بازسازي مي‌‌کنيد؟");
                        if (DialogResult == DialogResult.Yes)
                        {
                            dataOnForm.Clear();
                            grv.RefreshData();
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                // Setting AllValueReturned to false marks a load in progress. CloseForm and
                // iRefresh_ItemClick check this flag.
                lblCounter.Text = "";
                AllValueReturned = false;

                // The wait form is stopped after the try/catch, so a load that fails still stops
                // it. The guard returns above happen before it starts.
                WaitForm().Start();
                startTime = DateTime.Now;


                if (!chkCards.Checked)
                {
                    // The unit id is the selected unit only when the selector is enabled and has a
                    // selection; otherwise it is the logged-in user's T3Id. Each date is paired
                    // with a flag that is true only when its text box has text. The last two
                    // arguments are the first day of the current fiscal year and one second after
                    // its last day.
                    dataOnForm = AST_CardRPTBaseAmor.LoadGeneralAmorReport(t3Selector1.Enabled ? t3Selector1.SelectedItem == null ? BELDEVAN.Client.LogedUserT3Id : t3Selector1.SelectedItem.Id : BELDEVAN.Client.LogedUserT3Id,
                    (int)BELDEVAN.Client.CurrenClientYear,
                    (typeOfData & CardsListType.Grant) == CardsListType.Grant
                        ? (int)CardInitiallItems.ResultStateType.VotedByT3
                        : (typeOfData & CardsListType.Transferred) == CardsListType.Transferred
                            ? (int)CardInitiallItems.ResultStateType.Transferred
                            : (typeOfData & CardsListType.Deleted) == CardsListType.Deleted
                                ? (int)CardInitiallItems.ResultStateType.Deleted
                                : (typeOfData & CardsListType.Dropped) == CardsListType.Dropped
                                    ? (int)CardInitiallItems.ResultStateType.Dropped
                                    : (typeOfData & CardsListType.Sold) == CardsListType.Sold ? (int)CardInitiallItems.ResultStateType.Saled : 0,
                    darae_Code, hazineEstehlak_Code, estehlakAnbashte_Code,
                    fHLastDate.ValidatedDate, tHLastDate.ValidatedDate, fStartDate.ValidatedDate, tStartDate.ValidatedDate, fBuyDate.ValidatedDate, tBuyDate.ValidatedDate, fHLastDate.Text == "" ? false : true, tHLastDate.Text == "" ? false : true, fStartDate.Text == "" ? false : true, tStartDate.Text == "" ? false : true, fBuyDate.Text == "" ? false : true, tBuyDate.Text == "" ? false : true, chkCards.Checked, new HSDate((int)BELDEVAN.Client.CurrenClientYear, 1, 1, true).Miladi, BELDEVAN.GetLastOfYear(BELDEVAN.Client.CurrenClientYear).Miladi.AddSeconds(1));
                    grd.Dock = DockStyle.Fill;
                    grd.Visible = true;
                    gridControl1.Visible = false;

                    // Binds grd to DataOnForm() once the single call has filled dataOnForm.
                    grd.DataSource = DataOnForm();
                }

                // In per-art mode the art code list is read first, using the same filters. Then
                // each code is evaluated and loaded on its own, and its rows are added to
                // dataOnForm.
                if (chkCards.Checked)
                {
                    //first: get the list of arts codes
                    dataOnForm.Clear();
                    List<long> artCodes = AST_CardRPTBaseAmor.LOAD_ArtListOfSavedCardsSelectiveAmor(t3Selector1.Enabled ? t3Selector1.SelectedItem == null ? BELDEVAN.Client.LogedUserT3Id : t3Selector1.SelectedItem.Id : BELDEVAN.Client.LogedUserT3Id,
                    (int)BELDEVAN.Client.CurrenClientYear,
                    (typeOfData & CardsListType.Grant) == CardsListType.Grant
                        ? (int)CardInitiallItems.ResultStateType.VotedByT3
                        : (typeOfData & CardsListType.Transferred) == CardsListType.Transferred
                            ? (int)CardInitiallItems.ResultStateType.Transferred
                            : (typeOfData & CardsListType.Deleted) == CardsListType.Deleted
                                ? (int)CardInitiallItems.ResultStateType.Deleted
                                : (typeOfData & CardsListType.Dropped) == CardsListType.Dropped
                                    ? (int)CardInitiallItems.ResultStateType.Dropped
                                    : (typeOfData & CardsListType.Sold) == CardsListType.Sold ? (int)CardInitiallItems.ResultStateType.Saled : 0,
                    darae_Code, hazineEstehlak_Code, estehlakAnbashte_Code,
                    fHLastDate.ValidatedDate, tHLastDate.ValidatedDate, fStartDate.ValidatedDate, tStartDate.ValidatedDate, fBuyDate.ValidatedDate, tBuyDate.ValidatedDate, fHLastDate.Text == "" ? false : true, tHLastDate.Text == "" ? false : true, fStartDate.Text == "" ? false : true, tStartDate.Text == "" ? false : true, fBuyDate.Text == "" ? false : true, tBuyDate.Text == "" ? false : true, chkCards.Checked, new HSDate((int)BELDEVAN.Client.CurrenClientYear, 1, 1, true).Miladi, BELDEVAN.GetLastOfYear(BELDEVAN.Client.CurrenClientYear).Miladi.AddSeconds(1));
                    dataOnForm2 = null;
                    // The loop runs from the last code to the first, so the rows of the last code
                    // come first. After each code, all rows are renumbered from 1 and the grid is
                    // rebound, so the grid grows while the loop runs. For example, codes giving 4,
                    // 1 and 2 rows (last to first) are numbered 1–4, then 1–5, then 1–7.
                    for (int i = artCodes.Count - 1; i >= 0; i--)
                    {
                        string unit = artCodes[i].ToString();
                        // The code is passed to the loaders as a string. hasEvaluated uses the
                        // start and buy date filters but not the last-state dates or the category,
                        // and its value feeds LoadGeneralAmorReport2 for the same code.
                        bool hasEvaluated = AST_CardRPTBaseAmor.LoadHasEvaluatedGeneral(t3Selector1.Enabled ? t3Selector1.SelectedItem == null ? BELDEVAN.Client.LogedUserT3Id : t3Selector1.SelectedItem.Id : BELDEVAN.Client.LogedUserT3Id,
                        darae_Code, hazineEstehlak_Code, estehlakAnbashte_Code, fStartDate.ValidatedDate, tStartDate.ValidatedDate, fBuyDate.ValidatedDate, tBuyDate.ValidatedDate, fStartDate.Text == "" ? false : true, tStartDate.Text == "" ? false : true, fBuyDate.Text == "" ? false : true, tBuyDate.Text == "" ? false : true, BELDEVAN.GetLastOfYear(BELDEVAN.Client.CurrenClientYear).Miladi.AddSeconds(1), unit);

                        //each of them is processed 

                        dataOnForm2 = null;
                        dataOnForm2 = AST_CardRPTBaseAmor.LoadGeneralAmorReport2(t3Selector1.Enabled ? t3Selector1.SelectedItem == null ? BELDEVAN.Client.LogedUserT3Id : t3Selector1.SelectedItem.Id : BELDEVAN.Client.LogedUserT3Id,
                        (int)BELDEVAN.Client.CurrenClientYear,
                        (typeOfData & CardsListType.Grant) == CardsListType.Grant
                            ? (int)CardInitiallItems.ResultStateType.VotedByT3
                            : (typeOfData & CardsListType.Transferred) == CardsListType.Transferred
                                ? (int)CardInitiallItems.ResultStateType.Transferred
                                : (typeOfData & CardsListType.Deleted) == CardsListType.Deleted
                                    ? (int)CardInitiallItems.ResultStateType.Deleted
                                    : (typeOfData & CardsListType.Dropped) == CardsListType.Dropped
                                        ? (int)CardInitiallItems.ResultStateType.Dropped
                                        : (typeOfData & CardsListType.Sold) == CardsListType.Sold ? (int)CardInitiallItems.ResultStateType.Saled : 0,
                        darae_Code, hazineEstehlak_Code, estehlakAnbashte_Code,
                        fHLastDate.ValidatedDate, tHLastDate.ValidatedDate, fStartDate.ValidatedDate, tStartDate.ValidatedDate, fBuyDate.ValidatedDate, tBuyDate.ValidatedDate, fHLastDate.Text == "" ? false : true, tHLastDate.Text == "" ? false : true, fStartDate.Text == "" ? false : true, tStartDate.Text == "" ? false : true, fBuyDate.Text == "" ? false : true, tBuyDate.Text == "" ? false : true, chkCards.Checked, new HSDate((int)BELDEVAN.Client.CurrenClientYear, 1, 1, true).Miladi, BELDEVAN.GetLastOfYear(BELDEVAN.Client.CurrenClientYear).Miladi.AddSeconds(1), unit, hasEvaluated);

                        // Appends this code's rows to the earlier ones rather than replacing them.
                        // The list was cleared once before the loop.
                        dataOnForm.AddRange(dataOnForm2);


                        //reset rownum
                        int rownnuber = 1;
                        // RowNum is reassigned over the whole list each time, so numbers stay
                        // continuous across codes.
                        dataOnForm.ForEach(x => x.RowNum = (rownnuber++));

                        //load on the grid
                        gridControl1.DataSource = DataOnForm();
                        gridView1.RefreshData();

                        gridControl1.Dock = DockStyle.Fill;


                    }
                    grd.Visible = false;
                    gridControl1.Visible = true;


                }
            }
            catch (Exception ex)
            {
                // Any failure during validation or loading ends up here. It is reported with its
                // code, message and full exception text, and then the method goes on to stop the
                // wait form.
                CallSendError("UAST093452005:" + Environment.NewLine + ex.Message + Environment.NewLine + ex.ToString());
            }

            WaitForm().Stop();
            // Set to true after both a finished load and a failed one, which opens refresh and
            // close again.
            AllValueReturned = true;
        }

        /// <summary>
        /// Y_5 is captioned with the current four-digit fiscal year, and Y_4 to Y_1 count down from
        /// it. For example, 1402 gives 1402, 1401, 1400, 1399 and 1398. gridView1 only gets the Y_5
        /// caption.
        /// </summary>
        private void setGrvYearColumnsCaprtion()
        {

            var maxColcaption = BELDEVAN.Client.CurrenClientYear4Char;
            gridView1.Columns.ColumnByFieldName("Y_5").Caption = maxColcaption.ToString();
            grv.Columns.ColumnByFieldName("Y_5").Caption = maxColcaption.ToString();
            grv.Columns.ColumnByFieldName("Y_4").Caption = (maxColcaption - 1).ToString();
            grv.Columns.ColumnByFieldName("Y_3").Caption = (maxColcaption - 2).ToString();
            grv.Columns.ColumnByFieldName("Y_2").Caption = (maxColcaption - 3).ToString();
            grv.Columns.ColumnByFieldName("Y_1").Caption = (maxColcaption - 4).ToString();

            // After the captions are set, grd is shown as the default grid.
            grd.Dock = DockStyle.Fill;
            gridControl1.Visible = false;
            grd.Visible = true;
        }

        #endregion

        #region public Method
        /// <summary>
        /// Every load path goes through here into RefreshData(true).
        /// </summary>
        private void SetDataSource()
        {
            RefreshData(true);
        }
        #endregion

        #region private event
        /// <summary>
        /// While a load runs, the user is asked first, and declining keeps the control open.
        /// Otherwise the load is marked done, control properties are saved through
        /// iSaveControlProperty_ItemClick with null event args, and the control closes.
        /// </summary>
        private void CloseForm()
        {
            if (!AllValueReturned && !CallQuesstion("نرم‌‌افزار در حال خواندن اطلاعات است، آيا انصراف داده و پنجره را مي‌‌بنديد؟"))
            {
                return;
            }
            AllValueReturned = true;
            iSaveControlProperty_ItemClick(this, null);
            this.Close();
        }

        /// <summary>
        /// Sets typeOfData to the given category plus WithDocAndWithoutDoc for one load. The
        /// finally block puts the old value back, even when the load throws.
        /// </summary>
        private void showExtraCards(UC_AST_GeneralAmorReport.CardsListType type)
        {
            UC_AST_GeneralAmorReport.CardsListType oldtype = typeOfData;
            try
            {
                typeOfData = type | CardsListType.WithDocAndWithoutDoc;
                if ((typeOfData & CardsListType.T3AndChiledsData) == CardsListType.T3AndChiledsData)
                {
                    typeOfData = typeOfData | CardsListType.T3AndChiledsData;
                }
                SetDataSource();
            }
            catch (Exception ex)
            {
                // An error is written to LogSetting only when logging is enabled for this user,
                // year and "Errors" category. It is then rethrown to the caller.
                if (LogSetting.IsLoggable(BELDEVAN.Client.LogedUser.T3Id, BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string text = "پنجره گزارش تجميعي استهلاک:" + ex.Message;
                    string xmlob = LogSetting.GetXMLFromObject(text);
                    LogSetting.SaveLog(BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, xmlob, BELDEVAN.Client.LogedUser.Id, BELDEVAN.Client.LogedUser.T3Id, text);
                }
                throw;
            }
            finally
            {
                typeOfData = oldtype;
            }
        }

        /// <summary>
        /// The Show*Cards wrappers are passed as callbacks to DoOnButtonControlClick. Each one
        /// picks a single category flag.
        /// </summary>
        private void ShowSoldCards()
        {
            showExtraCards(CardsListType.Sold);
        }

        private void ShowDropedCards()
        {
            showExtraCards(CardsListType.Dropped);
        }

        private void ShowDeletedCards()
        {
            showExtraCards(CardsListType.Deleted);
        }

        private void ShowTransferredCards()
        {
            showExtraCards(CardsListType.Transferred);
        }

        #endregion

        #region gui and some override event
        /// <summary>
        /// The grid setup runs only when BELDEVAN.RUNTIME is true. That setup subscribes to the
        /// parent's ControlRemoved, applies the currency display and summaries to the amount and
        /// year columns, and sets the year captions.
        /// </summary>
        private void AST_InitiallReport_Load(object sender, EventArgs e)
        {
            if (RATES.BL.Helper.BELDEVAN.RUNTIME == true)
            {
                FRTPRO_LOAD();
                SetBtns();
                Parent.ControlRemoved += new ControlEventHandler(UC_AST_CardsReport_ParentClosed);

                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colRecordPrice);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colRealTimeEndValue);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colAmortization);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colBuy);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colY_1);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colY_2);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colY_3);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colY_4);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colY_5);
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colRecPriceY);

                setGrvYearColumnsCaprtion();
            }
            // Reads the logged-in T3 and its setad. A failure here is only logged when logging is
            // enabled, and the control still finishes loading.
            try
            {
                _LogedUser = (T3)BELDEVAN.Client.LogedUserT3;
                _LogedUserOwner = (T3)_LogedUser.GetSetad();
            }
            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(BELDEVAN.Client.LogedUser.T3Id, BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string text = "پنجره گزارش تجميعي استهلاک:" + ex.Message;
                    string xmlob = LogSetting.GetXMLFromObject(text);
                    LogSetting.SaveLog(BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, xmlob, BELDEVAN.Client.LogedUser.Id, BELDEVAN.Client.LogedUser.T3Id, text);
                }
            }
            lblCounter.Visible = false;
            this.Cursor = Cursors.Default;
        }

        private void grv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }
        #endregion
        #region Default Form events
        /// <summary>
        /// Every close entry point goes through CloseForm, so the busy check and property saving
        /// are shared.
        /// </summary>
        private void mi_Close_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseForm();
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Ignores the click while the button is disabled or a load is running. The button stays
        /// disabled for the length of the synchronous load.
        /// </summary>
        private void iRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!iRefresh.Enabled || !AllValueReturned)
                return;
            iRefresh.Enabled = false;
            SetDataSource();
            iRefresh.Enabled = true;
        }

        /// <summary>
        /// The panel button uses the same guarded path as the toolbar item.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            iRefresh_ItemClick(sender, null);

        }


        #endregion


        #region selved private events
        /// <summary>
        /// Resets all six category buttons to black and empties the rows on screen. The list object
        /// is kept, so later Clear calls are still valid.
        /// </summary>
        private void SetColor()
        {
            btnShowDeletedCards.ForeColor = System.Drawing.Color.Black;
            btnShowDropedCards.ForeColor = System.Drawing.Color.Black;
            btnShowGiftCards.ForeColor = System.Drawing.Color.Black;
            btnShowSoldCards.ForeColor = System.Drawing.Color.Black;
            btnShowTransferredCards.ForeColor = System.Drawing.Color.Black;
            btnShowGeneral.ForeColor = System.Drawing.Color.Black;
            if (dataOnForm != null)
            {
                dataOnForm.Clear();
                grv.RefreshData();
            }

        }

        /// <summary>
        /// The given button is painted red after all six are reset, so only the current category is
        /// highlighted.
        /// </summary>
        private void SetBtnColor(DevExpress.XtraEditors.SimpleButton button)
        {
            btnShowDeletedCards.ForeColor = System.Drawing.Color.Black;
            btnShowDropedCards.ForeColor = System.Drawing.Color.Black;
            btnShowGiftCards.ForeColor = System.Drawing.Color.Black;
            btnShowSoldCards.ForeColor = System.Drawing.Color.Black;
            btnShowTransferredCards.ForeColor = System.Drawing.Color.Black;
            btnShowGeneral.ForeColor = System.Drawing.Color.Black;
            button.ForeColor = System.Drawing.Color.Red;
        }


        /// <summary>
        /// Disabling pnlTop doubles as a busy flag: a second click while it is disabled does
        /// nothing. pnlTop_EnabledChanged swaps the show and stop panels.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (!pnlTop.Enabled)
            {
                return;
            }
            btnShowGeneral.Enabled = pnlTop.Enabled = false;
            grd.Dock = DockStyle.Fill;
            gridControl1.Visible = false;
            grd.Visible = true;
            try
            {
                SetBtnColor(btnShowGeneral);
                SetDataSource();
            }
            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(BELDEVAN.Client.LogedUser.T3Id, BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string text = "پنجره گزارش تجميعي استهلاک:" + ex.Message;
                    string xmlob = LogSetting.GetXMLFromObject(text);
                    LogSetting.SaveLog(BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, xmlob, BELDEVAN.Client.LogedUser.Id, BELDEVAN.Client.LogedUser.T3Id, text);
                }
                // Errors are logged when enabled and then shown. The panel is always re-enabled
                // below because the exception is caught.
                CallSendError("ASTCL8734520" + Environment.NewLine + ex.Message);
            }
            btnShowGeneral.Enabled = pnlTop.Enabled = true;
        }

        /// <summary>
        /// The show panel is visible while idle and the stop panel while a load runs.
        /// </summary>
        private void pnlTop_EnabledChanged(object sender, EventArgs e)
        {
            pnlShow.Visible = pnlTop.Enabled;
            pnlStop.Visible = !pnlTop.Enabled;
        }

        /// <summary>
        /// Only sets AllValueReturned to true.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            AllValueReturned = true;
        }
        /// <summary>
        /// Rows are cleared only when rows exist and the first row's LastState differs from this
        /// category. Only the first row is checked. Then DoOnButtonControlClick runs the category
        /// load.
        /// </summary>
        private void btnShowSoldCards_Click(object sender, EventArgs e)
        {
            SetBtnColor(btnShowSoldCards);
            if (dataOnForm != null && dataOnForm.Count > 0 && dataOnForm[0].LastState != (int)CardInitiallItems.ResultStateType.Saled)
            {
                dataOnForm.Clear();
                grv.RefreshData();
            }
            DoOnButtonControlClick(btnShowSoldCards, ShowSoldCards);
        }

        private void btnShowDropedCards_Click(object sender, EventArgs e)
        {
            SetBtnColor(btnShowDropedCards);
            if (dataOnForm != null && dataOnForm.Count > 0 && dataOnForm[0].LastState != (int)CardInitiallItems.ResultStateType.Dropped)
            {
                dataOnForm.Clear();
                grv.RefreshData();
            }
            DoOnButtonControlClick(btnShowDropedCards, ShowDropedCards);
        }

        private void btnShowDeletedCards_Click(object sender, EventArgs e)
        {
            SetBtnColor(btnShowDeletedCards);
            if (dataOnForm != null && dataOnForm.Count > 0 && dataOnForm[0].LastState != (int)CardInitiallItems.ResultStateType.Deleted)
            {
                dataOnForm.Clear();
                grv.RefreshData();
            }
            DoOnButtonControlClick(btnShowDeletedCards, ShowDeletedCards);
        }

        private void btnShowTransferredCards_Click(object sender, EventArgs e)
        {
            SetBtnColor(btnShowTransferredCards);
            if (dataOnForm != null && dataOnForm.Count > 0 && dataOnForm[0].LastState != (int)CardInitiallItems.ResultStateType.Transferred)
            {
                dataOnForm.Clear();
                grv.RefreshData();
            }
            DoOnButtonControlClick(btnShowTransferredCards, ShowTransferredCards);
        }

        private void btnShowGiftCards_Click(object sender, EventArgs e)
        {
            SetBtnColor(btnShowGiftCards);
            if (dataOnForm != null && dataOnForm.Count > 0 && dataOnForm[0].LastState != (int)CardInitiallItems.ResultStateType.VotedByT3)
            {
                dataOnForm.Clear();
                grv.RefreshData();
            }
            DoOnButtonControlClick(btnShowGiftCards, ShowGiftCards);
        }

        /// <summary>
        /// The gift button uses the Grant flag, which RefreshData maps to VotedByT3.
        /// </summary>
        private void ShowGiftCards()
        {
            showExtraCards(CardsListType.Grant);
        }
        #endregion
    }
}

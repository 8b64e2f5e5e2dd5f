/*
 * Lets the user edit budget predictions for each budget code under a chosen map title and report
 * number, then save them or send them on through the business layer. On load it fills the
 * map-title and report lookups and the T2 grid. Changing the map title or the report clears every
 * cached list and reloads the code grid (grdCode). When that grid's focus or data source changes,
 * the focused code's predictions are loaded into grdAcc. Editing a code's Pval spreads it over its
 * predictions by their Percent, while editing a prediction or its percentage sums them back into
 * Pval. Each edit marks the code and its predictions dirty, and Save and Send read those flags
 * from lstAllPredicts before reloading everything.
 */
namespace RATES.UI.BGT.Controls
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Linq;
    using System.Collections.Generic;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Repository;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.UI.Controls.XtraGrid;
    using TELVEVIO.UI.Controls.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using RATES.BL.CRDT;
    using RATES.BL.BGT;
    using TELVEVIO.DATA;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.Data;
    using TELVEVIO.UI.Controls.XtraBars;
    using RATES.BL.ORG;
    using TELVEVIO.UI2;
    using TELVEVIO.UI;
    using RATES.BL.Helper;

    public class uc_BGT_Predict2 : TELVEVIO.UI.Controls.BaseControl
    {

        private List<int> lstDirtyCodes = new List<int>();
        /// <summary>
        /// Rows for grdT2, loaded once when the control loads; the focused row supplies the T2 Id
        /// that Save and Send require.
        /// </summary>
        private List<T2> lstT2 = new List<T2>();
        /// <summary>
        /// Codes for the current map title and report, bound to grdCode; UpdateCodeList replaces it
        /// and ClearLists empties it.
        /// </summary>
        private List<BgtCode> lstCode = new List<BgtCode>();
        /// <summary>
        /// All map titles; RepNo_Changed uses this list to find the title that belongs to a chosen
        /// report through its Bmtid.
        /// </summary>
        private List<BgtMapTitle> lstMapTitle = new List<BgtMapTitle>();
        /// <summary>
        /// Predictions of the focused code under the current report. They are filtered out of
        /// lstAllPredicts, so they are the same objects, and edits made through grdAcc land in the
        /// cache. The distribution and summing handlers walk this list.
        /// </summary>
        private List<BgtPredict> lstPredict = new List<BgtPredict>();
        /// <summary>
        /// Every prediction fetched since the last ClearLists. It keeps unsaved edits and dirty
        /// flags while focus moves between codes, and it is what Save and Send scan. Its first
        /// item's State is the one checked for the lock.
        /// </summary>
        private List<BgtPredict> lstAllPredicts = new List<BgtPredict>();
        /// <summary>
        /// Reports returned by the server plus one extra entry with Id -1, sorted by descending Id;
        /// bound to cmbLRepNo.
        /// </summary>
        private List<BgtRep> lstBgtRep = new List<BgtRep>();

        private IContainer components;
        private GridControl grdAcc;
        private GridView grvAcc;
        private GridColumn colAccName;
        private GridColumn colAccCode;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private LookUpEdit cmbLMapTitle;
        private BarManager_ barManager_1;
        private Bar bar2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barBtnSave;
        private GridControl grdT2;
        private GridView grvT2;
        private GridColumn T2MId;
        private GridColumn T2DCode;
        private GridColumn T2RId;
        private GridColumn T2BId;
        private GridColumn T2RHId;
        private GridColumn T2FCode;
        private GridColumn T2AzId;
        private GridColumn colValue;
        private GridColumn predict;
        private LabelControl labelControl1;
        private GridControl grdCode;
        private GridView grvCode;
        private GridColumn colCName;
        private GridColumn colCCode;
        private GridColumn colCVal;
        private GridColumn colCPVal;
        private System.Windows.Forms.Label label3;
        private GridColumn colPPercent;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private LabelControl labelControl2;
        private TextEdit txtDcode;
        private PanelControl panelControl1;
        private PanelControl panelControl3;
        private PanelControl panelControl2;
        private SplitContainerControl splitContainerControl2;
        private SplitContainerControl splitContainerControl1;
        private BarButtonItem barBtnSend;
        private BarButtonItem barBtnResetPredicts;
        private LookUpEdit cmbLRepNo;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn colIsDirty;

        public uc_BGT_Predict2()
        {        InitializeComponent();
        }

        /// <summary>
        /// Returns at once when BELDEVAN.RUNTIME is false, so no server call is made. Setting each
        /// lookup's EditValue inside the two update methods raises its change handler, so the code
        /// grid gets loaded as a side effect of these calls.
        /// </summary>
        void uc_BGT_Predict2_Load(object sender, EventArgs e)
        {        if (!BELDEVAN.RUNTIME) return;
            UpdateMapTitleList();
            UpdateBgtRepList();
            try
            {
                // Only SqlException is caught here; any other failure propagates to the caller of
                // the Load event.
                lstT2 = T2.GetAll(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, true);
                grdT2.DataSource = lstT2;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                ShowError(ex,"مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// Zeroes the focused code's Pval and every prediction currently in lstPredict. It does
        /// this only when a map title is chosen and a code is focused. The code is marked dirty
        /// first, so the zeros are included in the next Save or Send.
        /// </summary>
        private void barBtnResetPredicts_ItemClick(object sender, ItemClickEventArgs e)
        {        BgtCode code = grvCode.GetSelectedItem<BgtCode>();
            if (this.cmbLMapTitle.EditValue.ToString() != "" && code != null)
            {
                ChangeDirtyCode(code, true);
                // BeginUpdate and EndUpdate batch the grid repaint around values that are changed
                // on the objects directly rather than through the grid.
                grdCode.BeginUpdate();
                code.Pval = 0;
                grdCode.EndUpdate();
                grdAcc.BeginUpdate();
                StartWaitCu();
                foreach (BgtPredict item in lstPredict)
                {
                    item.Predict = 0;
                }
                grdAcc.EndUpdate();
                StopWaitCu();
            }
        }

        /// <summary>
        /// Clears the caches before reloading, so predictions fetched for the previous title are
        /// not reused under the new one.
        /// </summary>
        private void MapTitle_Changed(object sender, EventArgs e)
        {
            ClearLists();
            UpdateCodeList();
        }

        /// <summary>
        /// Each change of the focused code rebuilds lstPredict and the grdAcc grid for that code.
        /// </summary>
        private void BgtCode_Changed(object sender, FocusedRowChangedEventArgs e)
        {
            UpdatePredictList();
        }
        /// <summary>
        /// Raised when UpdateCodeList or ClearLists replaces the grid's source, so the prediction
        /// grid follows the new first row.
        /// </summary>
        private void BgtCode_DataSourceChanged(object sender, EventArgs e)
        {
            UpdatePredictList();
        }

        /// <summary>
        /// The Id -1 entry reloads the codes and enables Save. Any other report disables Save. If
        /// that report's map title is the one already shown, the codes are reloaded directly.
        /// Otherwise the title lookup is switched, and MapTitle_Changed then does the reload. If
        /// either title is not found, nothing is reloaded, but Save is still disabled.
        /// </summary>
        private void RepNo_Changed(object sender, EventArgs e)
        {        BgtRep rep = cmbLRepNo.EditValue as BgtRep;
            if (rep != null)
            {
                if (rep.Id == -1)// پیش بینی نشده
                {
                    ClearLists();
                    UpdateCodeList();
                    barBtnSave.Enabled = true;
                }
                else
                {
                    var _Mt = lstMapTitle.Find(x => x.Id == rep.Bmtid);
                    var mt = cmbLMapTitle.EditValue as BgtMapTitle;

                    if (_Mt != null && mt != null)
                    {
                        if (_Mt.Id == mt.Id)
                        {
                            ClearLists();
                            UpdateCodeList();
                        }
                        else
                        {
                            cmbLMapTitle.EditValue = _Mt;
                        }
                    }
                    barBtnSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Saves dirty predictions whose T2Id is -1 after the same checks Send uses. The report
        /// check gets the raw EditValue here, so any non-null value passes. The lock and
        /// nothing-dirty checks run only when the cache has rows. With an empty cache the loop does
        /// nothing, but the reload and the success message still run.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {        var mt = cmbLMapTitle.EditValue as BgtMapTitle;
            var code = grvCode.GetSelectedItem<BgtCode>();
            var t2 = grvT2.GetSelectedItem<T2>();
            string message;
            if (!ValidateValues(mt, code, t2, cmbLRepNo.EditValue, out message))
            {
                CallSendError(message);
            }
            else
            {
                if (this.lstAllPredicts.Count > 0)
                {
                    // The lock is read from the first cached prediction only and stands for the
                    // whole set.
                    if (this.lstAllPredicts[0].State == (int)PredictState.Locked)
                    {
                        ShowError(null,"پیش بینی از طرف ستاد قفل شده است");
                        return;
                    }
                    else if (lstAllPredicts.Count(x => x.IsDirty) == 0)
                    {
                        CallSendMessage(string.Format("گزینه ای برای {0} انتخاب نشده است", "ذخیره"));
                        return;
                    }
                }
                try
                {
                    foreach (var p in lstAllPredicts)
                    {
                        if (p.T2Id == -1 && p.IsDirty)
                        {
                            // A row whose Predict is above -1 keeps its own Id; otherwise -1 is
                            // passed. The focused T2's Id takes the place of the row's -1 T2Id.
                            // The rest comes from the logged-in user, the client year, the row,
                            // and the selected map title.
                            BgtPredict.save(new BgtPredict(p.Predict > -1 ? p.Id : -1, t2.Id, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, p.Predict, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear, p.BcId, p.AId, mt.Id, -1, p.Percent, false, false, PredictState.justSave));
                        }
                    }
                    //  بعد  جهت به روز رساني
                    ClearLists();
                    // Reloading from the server after ClearLists drops every dirty flag, so the
                    // grids show the stored values.
                    UpdateCodeList();
                    CallSendMessage("ذخیره اطلاعات با موفقیت انجام شد");
                }
                catch (Exception ex)
                {
                    CallSendError("مشکلی در ارتباط با سرور پیش آمده است" + "\n\n\n\n" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Checks a new Predict entry before it is committed. The entered value and every current
        /// Predict in lstPredict are added with checked arithmetic. The old value of the edited row
        /// is still in that sum. Example: entering 5 while the rows hold 10 and 20 gives 35, which
        /// is accepted. A long overflow or a non-numeric entry marks the edit invalid with a
        /// message.
        /// </summary>
        private void grvAcc_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {        if (grvAcc.FocusedColumn.Name == "predict")
            {
                BgtPredict item = grvAcc.GetSelectedItem<BgtPredict>();
                long val = 0;
                try
                {
                    val = Convert.ToInt64(e.Value);
                    foreach (BgtPredict predict in lstPredict)
                    {
                        val = checked(val + predict.Predict);
                    }
                }
                catch (OverflowException)
                {
                    e.Valid = false;
                    e.ErrorText = string.Format("مجموع مقادیر {0} باید کمتر از {1} باشد", "پیش بینی", long.MaxValue.ToString("N"));
                }
                catch (FormatException)
                {
                    e.Valid = false;
                    e.ErrorText = "مقدار وارد شده معتبر نیست";
                }
            }
        }

        /// <summary>
        /// Sends dirty predictions whose T2Id is not -1 to SendToSetad, together with a BgtRep
        /// built from -1 and "-1". This needs a real BgtRep selected, unlike Save. After sending,
        /// it reloads the report list, which reselects the highest Id and raises RepNo_Changed. It
        /// then clears and reloads the codes.
        /// </summary>
        private void barBtnSend_ItemClick(object sender, ItemClickEventArgs e)
        {        var mt = cmbLMapTitle.EditValue as BgtMapTitle;
            var code = grvCode.GetSelectedItem<BgtCode>();
            var t2 = grvT2.GetSelectedItem<T2>();
            var repNo = cmbLRepNo.EditValue as BgtRep;
            string message;
            if (!ValidateValues(mt, code, t2, repNo, out message))
            {
                CallSendError(message);
            }
            else
            {
                if (this.lstAllPredicts.Count > 0)
                {
                    if (this.lstAllPredicts[0].State == (int)PredictState.Locked)
                    {
                        ShowError(null,"پیش بینی از طرف ستاد قفل شده است");
                        return;
                    }
                    else if (lstAllPredicts.Count(x => x.IsDirty) == 0)
                    {
                        CallSendMessage(string.Format("گزینه ای برای {0} انتخاب نشده است", "ارسال"));
                        return;
                    }
                }
                try
                {
                    // A count of exactly 1 means the server returned no reports and only the -1
                    // entry added in UpdateBgtRepList is present.
                    if (lstBgtRep.Count != 1)// پیش بینی نشده
                    {
                        List<BgtPredict> list = lstAllPredicts.Where(x => x.IsDirty && x.T2Id != -1).ToList();
                        if (list.Count > 0)
                        {
                            BgtPredict.SendToSetad(list, new BgtRep(-1, "-1"));
                            UpdateBgtRepList();
                            ClearLists();
                            UpdateCodeList();
                            CallSendMessage(string.Format("ارسال اطلاعات به {0} با موفقیت انجام شد", "ستاد"));
                        }
                        else
                        {
                            CallSendMessage(string.Format("مقدار {0} تغییر نکرده است", "پیش بینی"));
                            CallSendMessage(string.Format("ارسال اطلاعات به {0} انجام نشد", "ستاد"));
                        }
                    }
                    else if (lstAllPredicts.Any(x => x.T2Id != -1 && x.IsDirty))
                    {
                        BgtPredict.SendToSetad(lstAllPredicts.Where(x => x.T2Id != -1 && x.IsDirty).ToList(), new BgtRep(-1, "-1"));
                        UpdateBgtRepList();
                        ClearLists();
                        UpdateCodeList();
                        CallSendMessage(string.Format("ارسال اطلاعات به {0} با موفقیت انجام شد", "ستاد"));
                    }
                    else
                    {
                        // Reached when there are no server reports and no sendable dirty row; the
                        // user is asked to save the predictions first.
                        CallSendMessage(string.Format("ابتدا اطلاعات {0} را ذخیره کنید", "پیش بینی"));
                    }
                }
                catch (Exception ex)
                {
                    CallSendError("مشکلی در ارتباط با سرور پیش آمده است" + "\n\n\n\n" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Spreads a new Pval over the code's predictions. Each prediction gets Pval times its
        /// Percent, truncated, and rounding leftovers are added one unit per row from the top.
        /// Example: Pval 10 with three rows at 1/3 gives 3, 3 and 3, a sum of 9, so the first row
        /// becomes 4. The loop stops when the total matches or every row has had one increment.
        /// </summary>
        private void grvCode_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {        BgtCode bgt = grvCode.GetSelectedItem<BgtCode>();
            if (bgt != null)
            {
                long val = 0;
                if (e.Column.Name == "colCPVal" && lstPredict != null)
                {
                    try
                    {
                        // The code is marked dirty before the values change, so the new
                        // predictions are picked up by Save and Send.
                        ChangeDirtyCode(bgt, true);
                        foreach (BgtPredict item in lstPredict)
                        {
                            item.Predict = Convert.ToInt64(Math.Truncate(bgt.Pval * item.Percent));
                            val += item.Predict;
                        }
                        if (val != bgt.Pval)
                        {
                            for (int i = 0; i < lstPredict.Count && val != bgt.Pval; i++)
                            {
                                val++;
                                lstPredict[i].Predict++;
                            }
                        }
                    }
                    catch (OverflowException x)
                    {
                        CallSendError(x.Message + "\n\n\n\n" + x.ToString() + "\n\n");
                    }
                    // The items were changed in place, so the grid is told to re-read them.
                    grdAcc.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// After a Predict edit in grdAcc, the value is written to the item. All predictions in
        /// lstPredict are summed into the focused code's Pval, and both grids are refreshed.
        /// Example: rows 40 and 60, with the first edited to 50, give a Pval of 110.
        /// </summary>
        private void grvAcc_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {        var bgt = grvCode.GetSelectedItem<BgtCode>();
            if (e.Column.FieldName == "Predict" && bgt != null)
            {
                var val = Convert.ToInt64(e.Value);
                var item = grvAcc.GetSelectedItem<BgtPredict>();
                ChangeDirtyCode(bgt, true);
                if (item != null && lstPredict != null)
                {
                    item.Predict = val;
                    long sum = 0;
                    try
                    {
                        foreach (var predict in lstPredict)
                        {
                            sum += predict.Predict;
                        }
                    }
                    catch (OverflowException ex)
                    {
                        ShowError(ex, string.Format("مجموع مقادیر {0} باید کمتر از {1} باشد", "پیش بینی ها", long.MaxValue.ToString("N")));
                    }

                    bgt.Pval = sum;
                    grdAcc.RefreshDataSource();
                    grdCode.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Rejects a Pval entry that does not convert to a long. The column's RegEx mask already
        /// allows only digits, so what remains are empty or too-large values.
        /// </summary>
        private void grvCode_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {        if (grvCode.FocusedColumn.Name == "colCPVal")
            {
                try
                {
                    Convert.ToInt64(e.Value);
                }
                catch (OverflowException)
                {
                    e.Valid = false;
                    e.ErrorText = string.Format("مقدار باید کمتر از {0} باشد", long.MaxValue.ToString("N"));
                }
                catch (FormatException)
                {
                    e.Valid = false;
                    e.ErrorText = "مقدار وارد شده معتبر نیست";
                }
            }
        }

        /// <summary>
        /// Fills and writes back the unbound percentage column. On read it shows (Predict -
        /// AccSummary) / AccSummary * 100, rounded to two places, or 0 when AccSummary is 0.
        /// Example: AccSummary 200 and Predict 250 show 25. When the code's Pval or Val is 0, every
        /// cell shows 0 and entered percentages are ignored.
        /// </summary>
        private void grvAcc_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {        var bgt = grvCode.GetSelectedItem<BgtCode>();
            if (e.Column.Name == "colPPercent" && bgt != null)
            {
                if (bgt.Pval != 0 && bgt.Val != 0)
                {
                    if (e.IsGetData)
                    {
                        int rowind = grvAcc.GetDataSourceRowIndex(e.RowHandle);
                        // Maps the visual row to its source index, since sorting by account code
                        // reorders rows; out-of-range indexes leave the cell empty.
                        if (rowind > -1 && rowind < lstPredict.Count)
                        {
                            var item = lstPredict[rowind];
                            var value = item.AccSummary == 0 ? 0 : (decimal)(item.Predict - item.AccSummary) / (decimal)item.AccSummary * 100;
                            e.Value = Math.Round(value, 2);
                        }
                    }
                    // The spin editor caps entries at 100. The new Predict is AccSummary plus that
                    // percentage of it, with the cast dropping the fraction. Example: AccSummary
                    // 200 and 12.5 give 225. The predictions are then summed into Pval, as in a
                    // direct Predict edit.
                    if (e.IsSetData)
                    {
                        ChangeDirtyCode(bgt, true);
                        var item = grvAcc.GetSelectedItem<BgtPredict>();
                        item.Predict = item.AccSummary + (long)((decimal)item.AccSummary * Convert.ToDecimal(e.Value) / 100);

                        long sum = 0;
                        try
                        {
                            foreach (var predict in lstPredict)
                            {
                                sum += predict.Predict;
                            }
                        }
                        catch (OverflowException ex)
                        {
                            ShowError(ex, string.Format("مجموع مقادیر {0} باید کمتر از {1} باشد", "پیش بینی ها", long.MaxValue.ToString("N")));
                        }
                        bgt.Pval = sum;
                        grdAcc.RefreshDataSource();
                        grdCode.RefreshDataSource();
                    }
                }
                else
                {
                    e.Value = 0;
                }
            }
        }

        /// <summary>
        /// Double-clicking toggles the focused code's dirty flag, which includes or excludes its
        /// predictions in the next Save or Send. The row turns SkyBlue while dirty.
        /// </summary>
        private void grvCode_DoubleClick(object sender, EventArgs e)
        {        var bgt = grvCode.GetSelectedItem<BgtCode>();
            if (bgt != null)
            {
                ChangeDirtyCode(bgt, !bgt.IsDirty);
            }
        }

        /// <summary>
        /// Clears the lookup's source before fetching. When titles exist, the first one is
        /// selected, which raises MapTitle_Changed. If none come back, the lookup is left with no
        /// source.
        /// </summary>
        private void UpdateMapTitleList()
        {
            try
            {
                this.cmbLMapTitle.Properties.DataSource = null;
                lstMapTitle = BgtMapTitle.GetAll();
                if (lstMapTitle.Count > 0)
                {
                    this.cmbLMapTitle.Properties.DataSource = lstMapTitle;
                    this.cmbLMapTitle.EditValue = lstMapTitle[0];
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                ShowError(ex,"مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// The Id -1 entry is always appended, so the count check after it always passes. Sorting
        /// by descending Id places that entry last among positive Ids and selects the highest Id
        /// first. Selecting it raises RepNo_Changed.
        /// </summary>
        private void UpdateBgtRepList()
        {
            try
            {
                this.cmbLRepNo.Properties.DataSource = null;
                lstBgtRep = BgtRep.GetAll(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                lstBgtRep.Add(new BgtRep() { Id = -1, No = "پیش بینی نشده" });
                if (lstBgtRep.Count > 0)
                {
                    lstBgtRep.Sort(delegate (BgtRep x, BgtRep y) { return y.Id.CompareTo(x.Id); });
                    this.cmbLRepNo.Properties.DataSource = lstBgtRep;
                    this.cmbLRepNo.EditValue = lstBgtRep[0];
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                ShowError(ex,"مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// Rebuilds lstPredict for the focused code and selected report, using -1 when no report is
        /// chosen. Cached rows for the code are reused and the server is not asked again. The rows
        /// are then re-filtered from the cache, so the grid edits the cached objects. If the code
        /// has cached rows but none for this report, the grid stays empty.
        /// </summary>
        private void UpdatePredictList()
        {        try
            {
                StartWaitCu(true);
                grdAcc.DataSource = null;
                var code = grvCode.GetSelectedItem<BgtCode>();
                var rep = cmbLRepNo.EditValue as BgtRep;
                int repNo = rep == null ? -1 : rep.Id;
                if (code != null)
                {
                    if (lstAllPredicts.Any(x => x.BcId == code.Id))
                    {
                        lstPredict = lstAllPredicts.Where(x => x.BcId == code.Id && x.RepNo == repNo).ToList();
                    }
                    else
                    {
                        var mtitle = cmbLMapTitle.EditValue as BgtMapTitle;
                        lstPredict = BgtPredict.GetAll(code.Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear, mtitle.Id, repNo, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                    }

                    if (lstPredict.Count > 0)
                    {
                        // Fetched rows are appended only when their first item is not already in
                        // the cache, so a repeated fetch is not added twice.
                        if (!lstAllPredicts.Contains(lstPredict[0]))
                            lstAllPredicts.AddRange(lstPredict);
                        lstPredict = lstAllPredicts.Where(x => x.RepNo == repNo && x.BcId == code.Id).ToList();
                        grdAcc.DataSource = lstPredict;
                    }
                }
                StopWaitCu();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                ShowError(ex,"مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// Loads the codes for the selected title and report, with -1 when no report is chosen.
        /// Assigning the new source raises BgtCode_DataSourceChanged, which loads the predictions
        /// of the focused first row. Without a selected title nothing is loaded.
        /// </summary>
        private void UpdateCodeList()
        {        try
            {
                StartWaitCu(true);
                BgtMapTitle title = this.cmbLMapTitle.EditValue as BgtMapTitle;
                if (title != null)
                {
                    int id = title.Id;
                    BgtRep rep = this.cmbLRepNo.EditValue as BgtRep;
                    int repNo = rep == null ? -1 : rep.Id;
                    grdCode.DataSource = null;
                    this.grvCode.FocusedRowHandle = 0;
                    lstCode = BgtPredict.GetBgtInPredict(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear, id, repNo, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, -100);
                    if (lstCode.Count > 0)
                    {
                        grdCode.DataSource = lstCode;
                    }
                }
                StopWaitCu();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                ShowError(ex,"مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// Empties every cache in place and unbinds both grids, so no grid keeps showing the
        /// cleared lists until the next load.
        /// </summary>
        private void ClearLists()
        {
            lstCode.Clear();
            lstPredict.Clear();
            lstAllPredicts.Clear();
            lstDirtyCodes.Clear();
            grdCode.DataSource = null;
            grdAcc.DataSource = null;
        }

        /// <summary>
        /// Sets the flag on the code and on the cached predictions with the same code Id and the
        /// selected report's Id. With no report selected, only the code's flag changes.
        /// </summary>
        private void ChangeDirtyCode(BgtCode code, bool isDirty)
        {        code.IsDirty = isDirty;

            var rep = (cmbLRepNo.EditValue as BgtRep);
            if (rep != null)
            {
                foreach (var item in lstAllPredicts)
                {
                    if (item.BcId == code.Id && item.RepNo == rep.Id)
                    {
                        item.IsDirty = isDirty;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the T2, title, code and report in that order. The first null one sets a message
        /// naming that field and returns false. The parameters are typed object, so callers may
        /// pass either typed items or raw lookup values.
        /// </summary>
        private bool ValidateValues(object mt, object code, object t2, object repno, out string message)
        {        message = "";
            if (t2 == null)
            {
                message = string.Format("لطفا مقدار {0} را انتخاب کنید", "T2");
                return false;
            }
            if (mt == null)
            {
                message = string.Format("لطفا مقدار {0} را انتخاب کنید", "عنوان");
                return false;
            }
            if (code == null)
            {
                message = string.Format("لطفا مقدار {0} را انتخاب کنید", "سرفصل");
                return false;
            }
            if (repno == null)
            {
                message = string.Format("لطفا مقدار {0} را انتخاب کنید", "شماره عطف");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Joins the message and the exception text with four line breaks; a null exception adds
        /// only the breaks.
        /// </summary>
        private void ShowError(Exception ex, string message)
        {        CallSendError(string.Format("{0}\n\n\n\n{1}", message, ex == null ? "" : ex.ToString()));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting the Use flags makes these colours take effect instead of the view's defaults;
        /// text is always black.
        /// </summary>
        private static void SetColors(AppearanceObject appearance, Color back, Color border)
        {
            appearance.BackColor = back;
            appearance.BorderColor = border;
            appearance.ForeColor = Color.Black;
            appearance.Options.UseBackColor = true;
            appearance.Options.UseBorderColor = true;
            appearance.Options.UseForeColor = true;
        }

        /// <summary>
        /// Applies one shared colour scheme to a grid view; InitializeComponent calls it for all
        /// three grids.
        /// </summary>
        private static void ApplyGridAppearance(GridView view)
        {
            SetColors(view.Appearance.ColumnFilterButton, Color.FromArgb(236, 232, 201), Color.FromArgb(236, 232, 201));
            SetColors(view.Appearance.ColumnFilterButtonActive, Color.FromArgb(221, 231, 234), Color.FromArgb(221, 231, 234));
            view.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
            view.Appearance.Empty.BackColor2 = Color.White;
            view.Appearance.Empty.Options.UseBackColor = true;
            SetColors(view.Appearance.EvenRow, Color.FromArgb(221, 231, 234), Color.FromArgb(221, 231, 234));
            SetColors(view.Appearance.FilterCloseButton, Color.FromArgb(216, 209, 179), Color.FromArgb(216, 209, 179));
            view.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
            view.Appearance.FilterPanel.BackColor2 = Color.White;
            view.Appearance.FilterPanel.ForeColor = Color.Black;
            view.Appearance.FilterPanel.Options.UseBackColor = true;
            view.Appearance.FilterPanel.Options.UseForeColor = true;
            view.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
            view.Appearance.FixedLine.Options.UseBackColor = true;
            view.Appearance.FocusedCell.BackColor = Color.White;
            view.Appearance.FocusedCell.ForeColor = Color.Black;
            view.Appearance.FocusedCell.Options.UseBackColor = true;
            view.Appearance.FocusedCell.Options.UseForeColor = true;
            SetColors(view.Appearance.FocusedRow, Color.FromArgb(200, 192, 157), Color.FromArgb(226, 219, 188));
            SetColors(view.Appearance.FooterPanel, Color.FromArgb(216, 209, 170), Color.FromArgb(216, 209, 170));
            view.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
            view.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
            view.Appearance.GroupButton.Options.UseBackColor = true;
            view.Appearance.GroupButton.Options.UseBorderColor = true;
            SetColors(view.Appearance.GroupFooter, Color.FromArgb(236, 232, 201), Color.FromArgb(236, 232, 201));
            view.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
            view.Appearance.GroupPanel.BackColor2 = Color.White;
            view.Appearance.GroupPanel.ForeColor = Color.Black;
            view.Appearance.GroupPanel.Options.UseBackColor = true;
            view.Appearance.GroupPanel.Options.UseForeColor = true;
            SetColors(view.Appearance.GroupRow, Color.FromArgb(236, 232, 201), Color.FromArgb(236, 232, 201));
            SetColors(view.Appearance.HeaderPanel, Color.FromArgb(216, 209, 170), Color.FromArgb(216, 209, 170));
            SetColors(view.Appearance.HideSelectionRow, Color.FromArgb(237, 230, 203), Color.FromArgb(237, 230, 203));
            view.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
            view.Appearance.HorzLine.Options.UseBackColor = true;
            SetColors(view.Appearance.OddRow, Color.FromArgb(242, 244, 236), Color.FromArgb(242, 244, 236));
            view.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
            view.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
            view.Appearance.Preview.Options.UseBackColor = true;
            view.Appearance.Preview.Options.UseForeColor = true;
            view.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
            view.Appearance.Row.ForeColor = Color.Black;
            view.Appearance.Row.Options.UseBackColor = true;
            view.Appearance.Row.Options.UseForeColor = true;
            view.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
            view.Appearance.RowSeparator.BackColor2 = Color.White;
            view.Appearance.RowSeparator.Options.UseBackColor = true;
            SetColors(view.Appearance.SelectedRow, Color.FromArgb(221, 215, 188), Color.FromArgb(237, 230, 203));
            view.Appearance.TopNewRow.BackColor = Color.White;
            view.Appearance.TopNewRow.Options.UseBackColor = true;
            view.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
            view.Appearance.VertLine.Options.UseBackColor = true;
        }

        /// <summary>
        /// Cells get the given alignment, while headers are always right-aligned, and both are
        /// drawn right-to-left.
        /// </summary>
        private static void SetColumnAppearance(GridColumn column, HorzAlignment cellAlignment)
        {
            column.AppearanceCell.Font = new Font("RAFONT4_BN", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            column.AppearanceCell.Options.UseFont = true;
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = cellAlignment;
            column.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            column.AppearanceHeader.Font = new Font("RAFONT4_BN", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            column.AppearanceHeader.Options.UseFont = true;
            column.AppearanceHeader.Options.UseTextOptions = true;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            column.AppearanceHeader.TextOptions.RightToLeft = RightToLeft.Yes;
        }

        /// <summary>
        /// Builds the layout. The lookups and labels sit in a top strip, and an upper split holds
        /// grdAcc and grdCode with grdT2 below them. It wires every handler above, including Save
        /// to barButtonItem1_ItemClick. It also adds two row highlights: rows with isNewAcc set in
        /// grdAcc and dirty rows in grdCode. BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// bracket the setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(uc_BGT_Predict2));
            StyleFormatCondition newAccCondition = new StyleFormatCondition();
            SuperToolTip saveToolTip = new SuperToolTip();
            ToolTipTitleItem saveToolTipTitle = new ToolTipTitleItem();
            SuperToolTip sendToolTip = new SuperToolTip();
            ToolTipTitleItem sendToolTipTitle = new ToolTipTitleItem();
            SuperToolTip resetToolTip = new SuperToolTip();
            ToolTipTitleItem resetToolTipTitle = new ToolTipTitleItem();
            StyleFormatCondition dirtyCodeCondition = new StyleFormatCondition();
            colIsDirty = new GridColumn();
            grdAcc = new GridControl();
            grvAcc = new GridView();
            colAccName = new GridColumn();
            colAccCode = new GridColumn();
            colValue = new GridColumn();
            predict = new GridColumn();
            repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            colPPercent = new GridColumn();
            repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
            cmbLMapTitle = new LookUpEdit();
            barManager_1 = new BarManager_(components);
            bar2 = new Bar();
            barBtnSave = new BarButtonItem();
            barBtnSend = new BarButtonItem();
            barBtnResetPredicts = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            grdT2 = new GridControl();
            grvT2 = new GridView();
            T2MId = new GridColumn();
            T2DCode = new GridColumn();
            T2RId = new GridColumn();
            T2BId = new GridColumn();
            T2RHId = new GridColumn();
            T2FCode = new GridColumn();
            T2AzId = new GridColumn();
            labelControl1 = new LabelControl();
            grdCode = new GridControl();
            grvCode = new GridView();
            colCName = new GridColumn();
            colCCode = new GridColumn();
            colCVal = new GridColumn();
            colCPVal = new GridColumn();
            repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            label3 = new System.Windows.Forms.Label();
            labelControl2 = new LabelControl();
            txtDcode = new TextEdit();
            panelControl1 = new PanelControl();
            splitContainerControl2 = new SplitContainerControl();
            splitContainerControl1 = new SplitContainerControl();
            panelControl2 = new PanelControl();
            panelControl3 = new PanelControl();
            cmbLRepNo = new LookUpEdit();
            ((ISupportInitialize)pnlBase).BeginInit();
            pnlBase.SuspendLayout();
            ((ISupportInitialize)grdAcc).BeginInit();
            ((ISupportInitialize)grvAcc).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((ISupportInitialize)cmbLMapTitle.Properties).BeginInit();
            ((ISupportInitialize)barManager_1).BeginInit();
            ((ISupportInitialize)grdT2).BeginInit();
            ((ISupportInitialize)grvT2).BeginInit();
            ((ISupportInitialize)grdCode).BeginInit();
            ((ISupportInitialize)grvCode).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit2).BeginInit();
            ((ISupportInitialize)txtDcode.Properties).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl2).BeginInit();
            splitContainerControl2.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)cmbLRepNo.Properties).BeginInit();
            this.SuspendLayout();
            // pnlBase
            pnlBase.Controls.Add(cmbLRepNo);
            pnlBase.Controls.Add(panelControl1);
            pnlBase.Controls.Add(txtDcode);
            pnlBase.Controls.Add(labelControl2);
            pnlBase.Controls.Add(labelControl1);
            pnlBase.Controls.Add(label3);
            pnlBase.Controls.Add(cmbLMapTitle);
            pnlBase.Location = new Point(0, 26);
            pnlBase.Size = new Size(871, 598);
            // imgListBase
            imgListBase.ImageStream = (ImageListStreamer)resources.GetObject("imgListBase.ImageStream");
            imgListBase.Images.SetKeyName(0, "Add.ico");
            imgListBase.Images.SetKeyName(1, "Edit1.ico");
            imgListBase.Images.SetKeyName(2, "Edit.png");
            imgListBase.Images.SetKeyName(3, "Block.ico");
            imgListBase.Images.SetKeyName(4, "Save4.ico");
            imgListBase.Images.SetKeyName(5, "Refresh.png");
            imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            imgListBase.Images.SetKeyName(7, "1253780058_previous.ico");
            imgListBase.Images.SetKeyName(8, "Delete.ico");
            imgListBase.Images.SetKeyName(9, "Refresh1.ico");
            // colIsDirty
            colIsDirty.Caption = "gridColumn1";
            colIsDirty.FieldName = "IsDirty";
            colIsDirty.Name = "colIsDirty";
            // grdAcc
            grdAcc.Dock = DockStyle.Fill;
            grdAcc.Location = new Point(2, 2);
            grdAcc.MainView = grvAcc;
            grdAcc.Name = "grdAcc";
            grdAcc.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemSpinEdit1, repositoryItemTextEdit1 });
            grdAcc.Size = new Size(423, 258);
            grdAcc.TabIndex = 16;
            grdAcc.ViewCollection.AddRange(new BaseView[] { grvAcc });
            // grvAcc
            ApplyGridAppearance(grvAcc);
            grvAcc.Appearance.Preview.Font = new Font("Verdana", 7.5F);
            grvAcc.Appearance.Preview.Options.UseFont = true;
            grvAcc.Columns.AddRange(new GridColumn[] { colAccName, colAccCode, colValue, predict, colPPercent });
            newAccCondition.Appearance.BackColor = Color.FromArgb(255, 192, 255);
            newAccCondition.Appearance.Options.UseBackColor = true;
            newAccCondition.ApplyToRow = true;
            newAccCondition.Condition = FormatConditionEnum.Expression;
            newAccCondition.Expression = "[isNewAcc] == true";
            grvAcc.FormatConditions.AddRange(new StyleFormatCondition[] { newAccCondition });
            grvAcc.GridControl = grdAcc;
            grvAcc.Name = "grvAcc";
            grvAcc.OptionsView.EnableAppearanceEvenRow = true;
            grvAcc.OptionsView.EnableAppearanceOddRow = true;
            grvAcc.OptionsView.ShowGroupPanel = false;
            grvAcc.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colAccCode, ColumnSortOrder.Ascending) });
            grvAcc.CustomUnboundColumnData += new CustomColumnDataEventHandler(grvAcc_CustomUnboundColumnData);
            grvAcc.ValidatingEditor += new BaseContainerValidateEditorEventHandler(grvAcc_ValidatingEditor);
            grvAcc.CellValueChanged += new CellValueChangedEventHandler(grvAcc_CellValueChanged);
            // colAccName
            SetColumnAppearance(colAccName, HorzAlignment.Far);
            colAccName.Caption = "نام حساب";
            colAccName.FieldName = "AccName";
            colAccName.Name = "colAccName";
            colAccName.OptionsColumn.AllowEdit = false;
            colAccName.OptionsColumn.AllowMove = false;
            colAccName.UnboundType = UnboundColumnType.String;
            colAccName.Visible = true;
            colAccName.VisibleIndex = 0;
            colAccName.Width = 113;
            // colAccCode
            SetColumnAppearance(colAccCode, HorzAlignment.Near);
            colAccCode.Caption = "کد";
            colAccCode.FieldName = "AccCode";
            colAccCode.Name = "colAccCode";
            colAccCode.OptionsColumn.AllowEdit = false;
            colAccCode.OptionsColumn.AllowMove = false;
            colAccCode.OptionsColumn.FixedWidth = true;
            colAccCode.OptionsColumn.ReadOnly = true;
            colAccCode.OptionsFilter.AllowAutoFilter = false;
            colAccCode.OptionsFilter.AllowFilter = false;
            colAccCode.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Like;
            colAccCode.UnboundType = UnboundColumnType.String;
            colAccCode.Visible = true;
            colAccCode.VisibleIndex = 4;
            colAccCode.Width = 81;
            // colValue
            SetColumnAppearance(colValue, HorzAlignment.Far);
            colValue.Caption = "عملکرد";
            colValue.FieldName = "AccSummary";
            colValue.Name = "colValue";
            colValue.OptionsColumn.AllowEdit = false;
            colValue.OptionsColumn.AllowMove = false;
            colValue.SummaryItem.FieldName = "Val";
            colValue.SummaryItem.SummaryType = SummaryItemType.Sum;
            colValue.Visible = true;
            colValue.VisibleIndex = 3;
            colValue.Width = 112;
            // predict
            SetColumnAppearance(predict, HorzAlignment.Far);
            predict.Caption = "پیش بینی";
            predict.ColumnEdit = repositoryItemTextEdit1;
            predict.FieldName = "Predict";
            predict.Name = "predict";
            predict.OptionsColumn.AllowMove = false;
            predict.UnboundType = UnboundColumnType.Integer;
            predict.Visible = true;
            predict.VisibleIndex = 1;
            predict.Width = 90;
            // repositoryItemTextEdit1
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Mask.EditMask = "[0-9]*";
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            repositoryItemTextEdit1.RightToLeft = RightToLeft.Yes;
            // colPPercent
            SetColumnAppearance(colPPercent, HorzAlignment.Far);
            colPPercent.Caption = "درصد ";
            colPPercent.ColumnEdit = repositoryItemSpinEdit1;
            colPPercent.FieldName = "pp";
            colPPercent.Name = "colPPercent";
            colPPercent.OptionsColumn.AllowMove = false;
            colPPercent.UnboundType = UnboundColumnType.Decimal;
            colPPercent.Visible = true;
            colPPercent.VisibleIndex = 2;
            colPPercent.Width = 47;
            // repositoryItemSpinEdit1
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            repositoryItemSpinEdit1.Mask.EditMask = "P2";
            repositoryItemSpinEdit1.MaxValue = 100M;
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            repositoryItemSpinEdit1.RightToLeft = RightToLeft.Yes;
            // cmbLMapTitle
            cmbLMapTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbLMapTitle.EditValue = "";
            cmbLMapTitle.Location = new Point(438, 8);
            cmbLMapTitle.Name = "cmbLMapTitle";
            cmbLMapTitle.Properties.Appearance.Font = new Font("RAFONT4_BN", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            cmbLMapTitle.Properties.Appearance.Options.UseFont = true;
            cmbLMapTitle.Properties.Appearance.Options.UseTextOptions = true;
            cmbLMapTitle.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            cmbLMapTitle.Properties.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            cmbLMapTitle.Properties.AppearanceDropDown.Font = new Font("RAFONT4_BN", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            cmbLMapTitle.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbLMapTitle.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbLMapTitle.Properties.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Far;
            cmbLMapTitle.Properties.AppearanceDropDown.TextOptions.RightToLeft = RightToLeft.Yes;
            cmbLMapTitle.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            cmbLMapTitle.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = HorzAlignment.Far;
            cmbLMapTitle.Properties.BestFitRowCount = 7;
            cmbLMapTitle.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbLMapTitle.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Id", "کد", 20, FormatType.None, "", true, HorzAlignment.Far),
                new LookUpColumnInfo("Name", "نام", 20, FormatType.None, "", true, HorzAlignment.Far) });
            cmbLMapTitle.Properties.DisplayMember = "Name";
            cmbLMapTitle.Properties.NullText = "";
            cmbLMapTitle.Properties.NullValuePromptShowForEmptyValue = true;
            cmbLMapTitle.Properties.RightToLeft = RightToLeft.Yes;
            cmbLMapTitle.Size = new Size(696, 24);
            cmbLMapTitle.TabIndex = 18;
            cmbLMapTitle.EditValueChanged += new EventHandler(MapTitle_Changed);
            // barManager_1
            barManager_1.Bars.AddRange(new Bar[] { bar2 });
            barManager_1.DockControls.Add(barDockControlTop);
            barManager_1.DockControls.Add(barDockControlBottom);
            barManager_1.DockControls.Add(barDockControlLeft);
            barManager_1.DockControls.Add(barDockControlRight);
            barManager_1.DockWindowTabFont = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            barManager_1.Form = this;
            barManager_1.Images = imgListBase;
            barManager_1.Items.AddRange(new BarItem[] { barBtnSave, barBtnSend, barBtnResetPredicts });
            barManager_1.MainMenu = bar2;
            barManager_1.MaxItemId = 4;
            // bar2
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barBtnSave),
                new LinkPersistInfo(barBtnSend),
                new LinkPersistInfo(barBtnResetPredicts) });
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // barBtnSave
            barBtnSave.Alignment = BarItemLinkAlignment.Right;
            barBtnSave.Caption = "Save";
            barBtnSave.Id = 0;
            barBtnSave.ImageIndex = 4;
            barBtnSave.Name = "barBtnSave";
            saveToolTipTitle.Text = "ذخیره پیش بینی";
            saveToolTip.Items.Add(saveToolTipTitle);
            barBtnSave.SuperTip = saveToolTip;
            barBtnSave.ItemClick += new ItemClickEventHandler(barButtonItem1_ItemClick);
            // barBtnSend
            barBtnSend.Alignment = BarItemLinkAlignment.Right;
            barBtnSend.Caption = "barSend";
            barBtnSend.Id = 2;
            barBtnSend.ImageIndex = 7;
            barBtnSend.Name = "barBtnSend";
            sendToolTipTitle.Text = "ارسال به ستاد";
            sendToolTip.Items.Add(sendToolTipTitle);
            barBtnSend.SuperTip = sendToolTip;
            barBtnSend.ItemClick += new ItemClickEventHandler(barBtnSend_ItemClick);
            // barBtnResetPredicts
            barBtnResetPredicts.Alignment = BarItemLinkAlignment.Right;
            barBtnResetPredicts.Caption = "barBtnResetPredicts";
            barBtnResetPredicts.Id = 3;
            barBtnResetPredicts.ImageIndex = 9;
            barBtnResetPredicts.Name = "barBtnResetPredicts";
            resetToolTipTitle.Text = "پیش بینی جدید";
            resetToolTip.Items.Add(resetToolTipTitle);
            barBtnResetPredicts.SuperTip = resetToolTip;
            barBtnResetPredicts.ItemClick += new ItemClickEventHandler(barBtnResetPredicts_ItemClick);
            // dock controls
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(871, 26);
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 624);
            barDockControlBottom.Size = new Size(871, 0);
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 26);
            barDockControlLeft.Size = new Size(0, 598);
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(871, 26);
            barDockControlRight.Size = new Size(0, 598);
            // grdT2
            grdT2.Dock = DockStyle.Fill;
            grdT2.Location = new Point(0, 0);
            grdT2.MainView = grvT2;
            grdT2.MenuManager = barManager_1;
            grdT2.Name = "grdT2";
            grdT2.Size = new Size(867, 252);
            grdT2.TabIndex = 23;
            grdT2.ViewCollection.AddRange(new BaseView[] { grvT2 });
            // grvT2
            ApplyGridAppearance(grvT2);
            grvT2.Appearance.Preview.Font = new Font("RAFONT4_BN", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            grvT2.Appearance.Preview.Options.UseFont = true;
            grvT2.Appearance.Preview.Options.UseTextOptions = true;
            grvT2.Appearance.Preview.TextOptions.HAlignment = HorzAlignment.Far;
            grvT2.Appearance.Preview.TextOptions.RightToLeft = RightToLeft.Yes;
            grvT2.Columns.AddRange(new GridColumn[] { T2MId, T2DCode, T2RId, T2BId, T2RHId, T2FCode, T2AzId });
            grvT2.GridControl = grdT2;
            grvT2.Name = "grvT2";
            grvT2.OptionsView.EnableAppearanceEvenRow = true;
            grvT2.OptionsView.EnableAppearanceOddRow = true;
            grvT2.OptionsView.ShowGroupPanel = false;
            grvT2.OptionsView.ShowPreview = true;
            grvT2.PreviewFieldName = "Name";
            // T2MId
            SetColumnAppearance(T2MId, HorzAlignment.Far);
            T2MId.Caption = "منبع";
            T2MId.FieldName = "T2MId";
            T2MId.Name = "T2MId";
            T2MId.OptionsColumn.AllowEdit = false;
            T2MId.OptionsColumn.AllowMove = false;
            T2MId.Visible = true;
            T2MId.VisibleIndex = 0;
            // T2DCode
            SetColumnAppearance(T2DCode, HorzAlignment.Far);
            T2DCode.Caption = "دوره";
            T2DCode.FieldName = "T2DCode";
            T2DCode.Name = "T2DCode";
            T2DCode.OptionsColumn.AllowEdit = false;
            T2DCode.OptionsColumn.AllowMove = false;
            T2DCode.Visible = true;
            T2DCode.VisibleIndex = 1;
            // T2RId
            SetColumnAppearance(T2RId, HorzAlignment.Far);
            T2RId.Caption = "ردیف";
            T2RId.FieldName = "T2RId";
            T2RId.Name = "T2RId";
            T2RId.OptionsColumn.AllowEdit = false;
            T2RId.OptionsColumn.AllowMove = false;
            T2RId.Visible = true;
            T2RId.VisibleIndex = 2;
            // T2BId
            SetColumnAppearance(T2BId, HorzAlignment.Far);
            T2BId.Caption = "برنامه/طرح";
            T2BId.FieldName = "T2BId";
            T2BId.Name = "T2BId";
            T2BId.OptionsColumn.AllowEdit = false;
            T2BId.OptionsColumn.AllowMove = false;
            T2BId.Visible = true;
            T2BId.VisibleIndex = 3;
            // T2RHId
            SetColumnAppearance(T2RHId, HorzAlignment.Far);
            T2RHId.Caption = "ردیف متمرکز";
            T2RHId.FieldName = "T2RHId";
            T2RHId.Name = "T2RHId";
            T2RHId.OptionsColumn.AllowEdit = false;
            T2RHId.OptionsColumn.AllowMove = false;
            T2RHId.Visible = true;
            T2RHId.VisibleIndex = 4;
            // T2FCode
            SetColumnAppearance(T2FCode, HorzAlignment.Far);
            T2FCode.Caption = "فصل";
            T2FCode.FieldName = "T2FCode";
            T2FCode.Name = "T2FCode";
            T2FCode.OptionsColumn.AllowEdit = false;
            T2FCode.OptionsColumn.AllowMove = false;
            T2FCode.Visible = true;
            T2FCode.VisibleIndex = 5;
            // T2AzId
            SetColumnAppearance(T2AzId, HorzAlignment.Far);
            T2AzId.Caption = "از محل";
            T2AzId.FieldName = "T2AzId";
            T2AzId.Name = "T2AzId";
            T2AzId.OptionsColumn.AllowEdit = false;
            T2AzId.OptionsColumn.AllowMove = false;
            T2AzId.Visible = true;
            T2AzId.VisibleIndex = 6;
            // labelControl1
            labelControl1.Location = new Point(168, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(59, 13);
            labelControl1.TabIndex = 37;
            labelControl1.Text = "شماره عطف";
            // grdCode
            grdCode.Dock = DockStyle.Fill;
            grdCode.Location = new Point(2, 2);
            grdCode.MainView = grvCode;
            grdCode.MenuManager = barManager_1;
            grdCode.Name = "grdCode";
            grdCode.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemTextEdit2 });
            grdCode.Size = new Size(430, 258);
            grdCode.TabIndex = 38;
            grdCode.ViewCollection.AddRange(new BaseView[] { grvCode });
            // grvCode
            ApplyGridAppearance(grvCode);
            grvCode.Appearance.Preview.Font = new Font("Verdana", 7.5F);
            grvCode.Appearance.Preview.Options.UseFont = true;
            grvCode.Columns.AddRange(new GridColumn[] { colCName, colCCode, colCVal, colCPVal, colIsDirty });
            dirtyCodeCondition.Appearance.BackColor = Color.SkyBlue;
            dirtyCodeCondition.Appearance.Options.UseBackColor = true;
            dirtyCodeCondition.ApplyToRow = true;
            dirtyCodeCondition.Column = colIsDirty;
            dirtyCodeCondition.Condition = FormatConditionEnum.Expression;
            dirtyCodeCondition.Expression = "[IsDirty] == True";
            grvCode.FormatConditions.AddRange(new StyleFormatCondition[] { dirtyCodeCondition });
            grvCode.GridControl = grdCode;
            grvCode.Name = "grvCode";
            grvCode.OptionsView.EnableAppearanceEvenRow = true;
            grvCode.OptionsView.EnableAppearanceOddRow = true;
            grvCode.OptionsView.ShowGroupPanel = false;
            grvCode.FocusedRowChanged += new FocusedRowChangedEventHandler(BgtCode_Changed);
            grvCode.ValidatingEditor += new BaseContainerValidateEditorEventHandler(grvCode_ValidatingEditor);
            grvCode.CellValueChanged += new CellValueChangedEventHandler(grvCode_CellValueChanged);
            grvCode.DataSourceChanged += new EventHandler(BgtCode_DataSourceChanged);
            grvCode.DoubleClick += new EventHandler(grvCode_DoubleClick);
            // colCName
            SetColumnAppearance(colCName, HorzAlignment.Far);
            colCName.Caption = "نام";
            colCName.FieldName = "Name";
            colCName.Name = "colCName";
            colCName.OptionsColumn.AllowEdit = false;
            colCName.OptionsColumn.AllowMove = false;
            colCName.Visible = true;
            colCName.VisibleIndex = 3;
            colCName.Width = 59;
            // colCCode
            SetColumnAppearance(colCCode, HorzAlignment.Far);
            colCCode.Caption = "کد";
            colCCode.FieldName = "Code";
            colCCode.Name = "colCCode";
            colCCode.OptionsColumn.AllowEdit = false;
            colCCode.OptionsColumn.AllowMove = false;
            colCCode.Visible = true;
            colCCode.VisibleIndex = 2;
            colCCode.Width = 76;
            // colCVal
            SetColumnAppearance(colCVal, HorzAlignment.Far);
            colCVal.Caption = "عملکرد";
            colCVal.FieldName = "Val";
            colCVal.Name = "colCVal";
            colCVal.OptionsColumn.AllowEdit = false;
            colCVal.OptionsColumn.AllowMove = false;
            colCVal.Visible = true;
            colCVal.VisibleIndex = 1;
            colCVal.Width = 118;
            // colCPVal
            SetColumnAppearance(colCPVal, HorzAlignment.Far);
            colCPVal.Caption = "پیش بینی";
            colCPVal.ColumnEdit = repositoryItemTextEdit2;
            colCPVal.FieldName = "Pval";
            colCPVal.Name = "colCPVal";
            colCPVal.OptionsColumn.AllowMove = false;
            colCPVal.Visible = true;
            colCPVal.VisibleIndex = 0;
            colCPVal.Width = 115;
            // repositoryItemTextEdit2
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.Mask.EditMask = "[0-9]*";
            repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            repositoryItemTextEdit2.RightToLeft = RightToLeft.Yes;
            // label3
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new Point(834, 10);
            label3.Name = "label3";
            label3.Size = new Size(34, 14);
            label3.TabIndex = 28;
            label3.Text = "عنوان";
            // labelControl2
            labelControl2.Location = new Point(280, 11);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(19, 13);
            labelControl2.TabIndex = 40;
            labelControl2.Text = "دوره";
            // txtDcode
            txtDcode.Location = new Point(245, 8);
            txtDcode.MenuManager = barManager_1;
            txtDcode.Name = "txtDcode";
            txtDcode.Properties.Appearance.Font = new Font("RAFONT4_BN", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            txtDcode.Properties.Appearance.Options.UseFont = true;
            txtDcode.Properties.ReadOnly = true;
            txtDcode.Properties.RightToLeft = RightToLeft.Yes;
            txtDcode.Size = new Size(29, 24);
            txtDcode.TabIndex = 39;
            // panelControl1
            panelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelControl1.Controls.Add(splitContainerControl2);
            panelControl1.Location = new Point(3, 36);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(871, 524);
            panelControl1.TabIndex = 41;
            // splitContainerControl2
            splitContainerControl2.Dock = DockStyle.Fill;
            splitContainerControl2.Horizontal = false;
            splitContainerControl2.Location = new Point(2, 2);
            splitContainerControl2.Name = "splitContainerControl2";
            splitContainerControl2.Panel1.Controls.Add(splitContainerControl1);
            splitContainerControl2.Panel1.Text = "Panel1";
            splitContainerControl2.Panel2.Controls.Add(grdT2);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new Size(867, 520);
            splitContainerControl2.SplitterPosition = 262;
            splitContainerControl2.TabIndex = 44;
            splitContainerControl2.Text = "splitContainerControl2";
            // splitContainerControl1
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(panelControl2);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(panelControl3);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(867, 262);
            splitContainerControl1.SplitterPosition = 427;
            splitContainerControl1.TabIndex = 43;
            splitContainerControl1.Text = "splitContainerControl1";
            // panelControl2
            panelControl2.Controls.Add(grdAcc);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(427, 262);
            panelControl2.TabIndex = 41;
            // panelControl3
            panelControl3.Controls.Add(grdCode);
            panelControl3.Dock = DockStyle.Fill;
            panelControl3.Location = new Point(0, 0);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(434, 262);
            panelControl3.TabIndex = 42;
            // cmbLRepNo
            cmbLRepNo.Location = new Point(7, 8);
            cmbLRepNo.MenuManager = barManager_1;
            cmbLRepNo.Name = "cmbLRepNo";
            cmbLRepNo.Properties.Appearance.Font = new Font("RAFONT4_BN", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            cmbLRepNo.Properties.Appearance.Options.UseFont = true;
            cmbLRepNo.Properties.AppearanceDropDown.Font = new Font("RAFONT4_BN", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            cmbLRepNo.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbLRepNo.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbLRepNo.Properties.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Far;
            cmbLRepNo.Properties.AppearanceDropDown.TextOptions.RightToLeft = RightToLeft.Yes;
            cmbLRepNo.Properties.AppearanceFocused.Font = new Font("RAFONT4_BN", 9F);
            cmbLRepNo.Properties.AppearanceFocused.Options.UseFont = true;
            cmbLRepNo.Properties.AppearanceFocused.Options.UseTextOptions = true;
            cmbLRepNo.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            cmbLRepNo.Properties.AppearanceFocused.TextOptions.RightToLeft = RightToLeft.Yes;
            cmbLRepNo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbLRepNo.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("No", "No") });
            cmbLRepNo.Properties.DisplayMember = "No";
            cmbLRepNo.Properties.NullText = "";
            cmbLRepNo.Properties.RightToLeft = RightToLeft.Yes;
            cmbLRepNo.Properties.ShowHeader = false;
            cmbLRepNo.Size = new Size(155, 24);
            cmbLRepNo.TabIndex = 42;
            cmbLRepNo.EditValueChanged += new EventHandler(RepNo_Changed);
            // uc_BGT_Predict2
            this.Appearance.Font = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Cursor = Cursors.Default;
            this.Name = "uc_BGT_Predict2";
            this.Size = new Size(871, 624);
            this.Load += new EventHandler(uc_BGT_Predict2_Load);
            this.Controls.SetChildIndex(barDockControlTop, 0);
            this.Controls.SetChildIndex(barDockControlBottom, 0);
            this.Controls.SetChildIndex(barDockControlRight, 0);
            this.Controls.SetChildIndex(barDockControlLeft, 0);
            this.Controls.SetChildIndex(pnlBase, 0);
            ((ISupportInitialize)pnlBase).EndInit();
            pnlBase.ResumeLayout(false);
            pnlBase.PerformLayout();
            ((ISupportInitialize)grdAcc).EndInit();
            ((ISupportInitialize)grvAcc).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((ISupportInitialize)cmbLMapTitle.Properties).EndInit();
            ((ISupportInitialize)barManager_1).EndInit();
            ((ISupportInitialize)grdT2).EndInit();
            ((ISupportInitialize)grvT2).EndInit();
            ((ISupportInitialize)grdCode).EndInit();
            ((ISupportInitialize)grvCode).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit2).EndInit();
            ((ISupportInitialize)txtDcode.Properties).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl2).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            ((ISupportInitialize)cmbLRepNo.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}

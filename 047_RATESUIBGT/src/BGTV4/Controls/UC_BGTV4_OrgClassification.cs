/*
 * Shows and edits the organizational classification rows (code and name) of one executive
 * organization for the client's current year. The Load handler finds that organization first, then
 * RefreshData pulls its rows into listOfDataInForm, which is bound to the grid. New, edit, delete
 * and transfer-from-earlier-years actions change that list in memory, and only DoSave writes rows
 * back through each item's Save. Row deletion is the exception: rows that already have an Id are
 * deleted on the server at once. Toolbar items and bottom buttons route to these methods through
 * the base class click wrappers.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI.Controls;
using RATES.BL.BGT.BGTV4;
using RATES.BL.Helper;
using RATES.BL.ORG;
using static RATES.BL.ORG.T3;
using RATES.UI.BGT.BGTV4.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RATES.UI.BGT.BGTV4.Controls
{
    using Utils = TELVEVIO.UI.Controls.XtraGrid.Utils;
    public partial class UC_BGTV4_OrgClassification : BaseControl
    {
        #region Local Varibales

        /// <summary>
        /// Bound as grdList's DataSource, so adding to or removing from it only shows after
        /// grvList.RefreshData; it also holds rows not yet saved, which iClose checks through
        /// MustSave.
        /// </summary>
        private List<BGTV4_OrgClassification> listOfDataInForm;
        private string _selectedPath;
        /// <summary>
        /// Set by the Load handler and read by RefreshData, addNewItemToList and DoTransfer, which
        /// all use its Id, so they expect Load to have assigned it first.
        /// </summary>
        private BGTV4_ExecutiveOrg executiveOrgInForm;
        private BGTV4_OrgClassification selectedItem;

        #endregion
        #region Constructor

        public UC_BGTV4_OrgClassification()
        {
            InitializeComponent();

        }

        #endregion

        #region Local Methods

        private void DoPrint()
        {
            PrintDevIprintableControl(grdList, true, true);
        }
        private void RefreshData()
        {
            // The wait form is stopped on both paths so a failed load does not leave it open; the
            // error goes to CallSendError instead of being thrown.
            StartWaitForm();
            try
            {
                // Rows are read for the logged-in user, the form's executive organization and the
                // client's current year, and the result replaces the whole list.
                listOfDataInForm = BL.BGT.BGTV4.BGTV4_OrgClassification.Load(BELDEVAN.Client.IDofLogedUser,executiveOrgInForm.Id,BELDEVAN.Client.CurrenClientYear4Char);
                grdList.DataSource = listOfDataInForm;
                grvList.RefreshData();

                StopWaitForm();
            }
            catch (Exception e)
            {
                StopWaitForm();
                CallSendError(e);
            }
        }

        /// <summary>
        /// Numbers a new row as one past the current count, e.g. three rows in the list give 4; a
        /// null list is replaced by an empty one first, which also lets addNewItemToList add to it.
        /// </summary>
        private int GetNewRowNumber()
        {
            if (listOfDataInForm == null)
            {
                listOfDataInForm = new List<BGTV4_OrgClassification>();
            }
            return listOfDataInForm.Count + 1;
        }
        /// <summary>
        /// Builds a row for the current organization and year in memory only; it gets no server Id
        /// until DoSave runs.
        /// </summary>
        private void addNewItemToList(string newCode,string newTitle)
        {
            var e=new BGTV4_OrgClassification(executiveOrgInForm.Id, BELDEVAN.Client.CurrenClientYear4Char, GetNewRowNumber());
            e.Code = newCode;
            e.Name = newTitle;
            listOfDataInForm.Add(e);
            grvList.RefreshData();

            // Moves the grid selection onto the new row, and DoEvents lets the grid repaint while
            // DoTransfer adds many rows in a loop.
            Utils.SelectRow(listOfDataInForm, e, grvList);

            Application.DoEvents();
        }
        private void NewItem()
        {
            string title = "";
            string code = "";
            // The dialog fills title and code by reference and returns true only when the user
            // accepts, so a cancelled dialog adds nothing.
            if ( frm_BGTV4_OrgClassification.GetDate( ref  title, ref code))
            {
                addNewItemToList(code , title);
            }
        }

        private void Delete()
        {
            // Prefers the multi-selection and falls back to the focused row; with neither, nothing
            // happens.
            List<BGTV4_OrgClassification> itemsToDelete = Utils.GetSelectedItems<BGTV4_OrgClassification>(grvList);
            if (itemsToDelete == null || itemsToDelete.Count == 0)
            {
                var yItem = Utils.GetSelectedItem<BGTV4_OrgClassification>(grvList);
                if (yItem == null)
                {
                    return;
                }
                itemsToDelete = new List<BGTV4_OrgClassification>();
                itemsToDelete.Add(yItem);
            }

            // The prompt asks whether to cancel, so deletion continues only on a No answer; Yes or
            // any other result returns.
            if (CallQuesstion3Type("رديف\u200Cهای انتخاب شده پس از حذف شدن، قابليت بازيابي ندارند. آيا انصراف مي\u200Cدهيد؟") != System.Windows.Forms.DialogResult.No)
            {
                return;
            }


            try
            {
                StartWaitForm();
                itemsToDelete.ForEach(
                    item =>
                    {
                        // A row with Id 0 or below was never saved, so it is only removed from the
                        // list; saved rows are deleted on the server first.
                        if (item.Id > 0)
                        {
                            BL.BGT.BGTV4.BGTV4_OrgClassification.Delete(BELDEVAN.Client.IDofLogedUser, item.Id);
                        }
                        listOfDataInForm.Remove(item);
                        grvList.RefreshData();
                        Application.DoEvents();
                    }
                    );
                StopWaitForm();
                CallObjectDeleted();
            }
            catch
            {
                StopWaitForm();
                throw;
            }
        }
        private void DoEdit()
        {
            // Edits only the focused row, and the change stays in memory until DoSave.
            var selectedItem = Utils.GetSelectedItem<BGTV4_OrgClassification>(grvList);

            if (selectedItem == null)
            {
                return;
            }
            string title = selectedItem.Name;
            string code = selectedItem.Code;
            if (frm_BGTV4_OrgClassification.GetDate(ref title, ref code))
            {
                selectedItem.Code = code;
                selectedItem.Name = title;
                grvList.RefreshData();
            }
        }
        private void DoSave()
        {
            // An empty or null list returns silently, without the "nothing to save" alert shown
            // below.
            if (listOfDataInForm == null || listOfDataInForm.Count < 1)
            {
                return;
            }
            try
            {
                StartWaitForm();
                var changed = false;
                listOfDataInForm.ForEach( item =>
                {
                    // Save returns true when it stored something; one true result among all rows
                    // is enough to report success, otherwise the user is alerted that nothing was
                    // found to save.
                    if (item.Save(BELDEVAN.Client.IDofLogedUser))
                    {
                        changed = true;
                        grvList.RefreshData();
                    }
                }
                );
                StopWaitForm();
                if (changed)
                {
                    CallObjectSaved();
                }
                else
                {
                    CallSendAlert("اطلاعاتي برای ذخيره شدن يافت نشد");
                }
            }
            catch
            {
                StopWaitForm();
                throw;
            }

        }

        private void DoTransfer()
        {
            try
            {
                StartWaitForm();
                if (listOfDataInForm == null)
                {
                    listOfDataInForm = new List<BGTV4_OrgClassification>();
                }
                // Looks back one year at a time for up to three years and stops at the first year
                // that has rows, e.g. for year Y it tries Y-1, then Y-2 only if Y-1 is empty, then
                // Y-3.
                var previousData = BGTV4_OrgClassification.Load(BELDEVAN.Client.IDofLogedUser, executiveOrgInForm.Id, BELDEVAN.Client.CurrenClientYear4Char-1);
                if (previousData == null || previousData.Count < 1)
                {
                    previousData = BGTV4_OrgClassification.Load(BELDEVAN.Client.IDofLogedUser, executiveOrgInForm.Id, BELDEVAN.Client.CurrenClientYear4Char - 2);
                }
                if (previousData == null || previousData.Count < 1)
                {
                    previousData = BGTV4_OrgClassification.Load(BELDEVAN.Client.IDofLogedUser, executiveOrgInForm.Id, BELDEVAN.Client.CurrenClientYear4Char - 3);
                }
                if (previousData == null || previousData.Count < 1)
                {
                    StopWaitForm();
                    CallSendAlert("در سه سال گذشته، اطلاعاتي جهت کپي شدن در سال جاری يافت نشد.");
                    return;
                }
                int iCounter = 0;
                previousData.ForEach(item =>
                    {
                        // A previous row is copied only when no row in the list already has the
                        // same Code, so running the transfer twice adds nothing the second time.
                        if (listOfDataInForm.FirstOrDefault(x => x.Code == item.Code) == null)
                        {
                            // Copies are new unsaved rows for the current year, so the user must
                            // still press save; iCounter counts them for the message.
                            addNewItemToList(item.Code, item.Name);
                            iCounter++;
                        }
                     }
                );
                StopWaitForm();
                if (iCounter > 0)
                {
                    CallSendMessage(string.Format("تعداد {0} رديف جديد کپي شد. لطفا پس از بررسي و ويرايش اطلاعات، روی دکمه\u200Cی ذخيره کليک کنيد", iCounter));
                }
                else
                {
                    CallSendAlert("اطلاعاتي جهت انتقال يافت نشد.");
                }
            }
            catch (Exception e)
            {
                StopWaitForm();
                CallSendError(e);
            }
        }

        #endregion

        #region Handelers

        private void UC_BGT_CF_Organizational_Load(object sender, EventArgs e)
        {
            // When BELDEVAN.RUNTIME is false nothing is loaded and no dialog opens.
            if (!BELDEVAN.RUNTIME)
            {
                return;
            }
            try
            {
                StartWaitForm();
                // Looks up the executive organization tied to the user's T3 id; if none is found
                // the user picks one in a dialog, and the control closes if that also returns
                // null.
                executiveOrgInForm = BL.BGT.BGTV4.BGTV4_ExecutiveOrg.Load(BELDEVAN.Client.IDofLogedUser,BELDEVAN.Client.LogedUserT3Id);
                if (executiveOrgInForm == null)
                {
                    // The wait form is stopped before the dialog opens, and StopWaitForm runs
                    // again further down on the path that continues.
                    StopWaitForm();
                    executiveOrgInForm = frm_BGTV4_ExecutiveOrg.GetDate();
                    if (executiveOrgInForm == null)
                    {
                        CallSendError("دستگاه اجرايي شناسايي نشد");
                        Close();
                        return;
                    }
                }
                txtCode.Text = executiveOrgInForm.Code.ToString();
                txtTitle.Text = executiveOrgInForm.Name.ToString();

                StopWaitForm();
                // Runs only after executiveOrgInForm is set, since RefreshData reads its Id.
                RefreshData();
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex);
                Close();
            }
        }

        private void iNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iNew, NewItem);
        }

        private void iDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iDelete, Delete);
        }

        private void iExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExcelOuput<BGTV4_OrgClassification>(grvList, iExcel, true);
        }

        private void iPrintTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iPrintTable, DoPrint);
        }

        private void iLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iLoad, RefreshData);
        }

        private void iSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iSave, DoSave);
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (listOfDataInForm != null)
                {
                    // Any row with MustSave switches to the unsaved-data question; either way the
                    // control closes only when the user confirms.
                    if (listOfDataInForm.FirstOrDefault(x => x.MustSave) != null)
                    {
                        if (CallQuesstion("اطلاعات ذخيره نشده در اين پنجره وجود دارد؛ آيا مي\u200Cخواهيد پنجره \"" + LableText + "\" را ببنديد؟"))
                        {
                            Close();
                        }
                        return;
                    }
                }
                if (CallQuesstion("آيا مي\u200Cخواهيد پنجره \"" + LableText + "\" را ببنديد؟"))
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Reuses the toolbar close logic; that handler does not read sender or the event args,
            // so passing null is enough.
            iClose_ItemClick(null, null);
        }

        private void iEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iEdit, DoEdit);
        }

        private void iTransfer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iTransfer, DoTransfer);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, DoSave);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Exports the same grid as the toolbar Excel item, with the button itself passed in
            // instead of iExcel.
            ExcelOuput<BGTV4_OrgClassification>(grvList, btnExcel, true);
        }

        #endregion
    }
}

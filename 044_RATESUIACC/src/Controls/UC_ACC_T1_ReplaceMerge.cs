/*
 * Builds a list of T1 entries to be replaced, checks it against one target T1, and after
 * confirmation asks the business layer to merge them. The add and remove buttons edit the
 * in-memory dataList and redraw the grid from it. The merge button runs MergeValidation, which
 * checks the list and target in a fixed order. It then asks for two confirmations and the user's
 * national code. Only then does Merge call T1Replacer.Merge with the target Id and a
 * comma-separated string of the listed Ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RATES.BL.Acc;
using static RATES.BL.Helper.BELDEVAN;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.UI.Forms;
using RATES.BL;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_T1_ReplaceMerge : TELVEVIO.UI.Controls.BaseControl
    {
        #region Fields
        /// <summary>
        /// Builds a fresh instance on each call and passes it to the shared helper for display.
        /// </summary>
        public static void ActiveControl()
        {
            RATES.UI.Helper.HELPER.ActiveControl(new UC_ACC_T1_ReplaceMerge());
        }

        /// <summary>
        /// Set only by Remove, from the grid's current selection.
        /// </summary>
        T1 selected;
        /// <summary>
        /// Backs the grid and holds each entry queued for replacement, with no two sharing an Id.
        /// </summary>
        List<T1> dataList = new List<T1>();
        #endregion

        public UC_ACC_T1_ReplaceMerge()
        {
            InitializeComponent();
        }

        private void btnAddToList_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnAddToList, Add);
        }

        /// <summary>
        /// Rejects a missing selection (SelectedId of zero or less) and any Id already in the list.
        /// Otherwise it appends the item and redraws.
        /// </summary>
        private void Add()
        {
            if (oldT1Selector.SelectedId <= 0)
            {
                CallSendError("تفصيل يک انتخاب نشده است.");
                return;
            }

            T1 t1obj = oldT1Selector.SelectedItem;
            
            if (dataList.FindAll(m => m.Id == t1obj.Id).Count > 0)
            {
                CallSendError("تفصیل یک انتخابی تکراری است");
                return;
            }

            // The grid sorts ascending on RowNumber, so this number sets the display order; with
            // two entries listed, the next gets 3.
            t1obj.RowNumber = dataList.Count + 1;
            dataList.Add(t1obj);
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            // The same List instance is assigned again, so RefreshDataSource is what makes the
            // grid show added or removed entries; DoEvents then lets the repaint run at once.
            grdList.DataSource = dataList;
            grdList.RefreshDataSource();
            Application.DoEvents();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnRemove, Remove);
        }

        private void Remove()
        {
            selected = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<T1>(grvList);
            if (selected == null)
            {
                CallSendError("تفصيل يک جهت حذف از ليست انتخاب نشده است.");
                return;
            }

            // List.Remove drops the first entry that Equals the grid selection.
            dataList.Remove(selected);
            RefreshGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnMerge, MergeValidation);
        }

        /// <summary>
        /// Each failed check shows an error and returns before any merge is attempted.
        /// </summary>
        private void MergeValidation()
        {
            int newT1Id = newT1Selector.SelectedId;

            if (dataList.Count == 0)
            {
                CallSendError("تفصیل یکی جهت جایگزینی انتخاب نشده است");
                return;
            }

            // From here the target is known to be chosen, so the later reads of
            // newT1Selector.SelectedItem depend on this check.
            if (newT1Id <= 0)
            {
                CallSendError("تفصیل یکی برای جایگزینی انتخاب نشده است");
                return;
            }

            int numberOfEmployees = 0;
            bool containOwnerObject = false;
            bool containPublicObject = false;
            string oldT1Ids = "";

            // Rejects the target appearing among the old entries. It also counts entries with
            // folder code 2, flags codes 1 and 7 and public entries, and builds the Id string, for
            // example "5,9," for Ids 5 and 9.
            foreach (T1 t1object in dataList)
            {
                if (t1object.Id == newT1Id)
                {
                    CallSendError("نمی‌توان يک تفصيل را با خودش ادغام کرد. - عنوان: " + t1object.Name);
                    return;
                }

                if (t1object.FolderIndexCode == 2)
                    numberOfEmployees++;

                if (t1object.FolderIndexCode == 1 || t1object.FolderIndexCode == 7)
                    containOwnerObject = true;

                if (t1object.IsPublic)
                    containPublicObject = true;

                oldT1Ids += t1object.Id.ToString() + ",";
            }

            // Code 2 entries merge only among themselves. If any side has code 2, every listed
            // entry and the target must have it; with two of three listed at code 2, the count 2
            // differs from 3 and the merge is refused.
            if (numberOfEmployees > 0 || newT1Selector.SelectedItem.FolderIndexCode == 2)
                if (numberOfEmployees != dataList.Count || newT1Selector.SelectedItem.FolderIndexCode != 2)
                {
                    CallSendError("ادغام تفصيل کارکنان با ساير تفصيل‌ها امکان پذير نيست");
                    return;
                }

            if (containOwnerObject)
            {
                CallSendError("تفصيل‌های بانک و انبار در سيستم ادغام معتبر نيستند");
                return;
            }

            // Public entries combined with delete-after-merge need an extra yes before going on.
            if (chkDeleteAfterMerge.Checked & containPublicObject)
                if (CallQuesstion3Type("تفصيل‌های عمومی صرفا در اسناد جابجا شده و پس از جایگزینی از سیستم حذف نمی‌شوند، آیا ادامه می‌دهید؟") != DialogResult.Yes)
                    return;

            string message = "";

            foreach (T1 t in dataList)
            {
                
                    message = message + " نام : " + t.Name + " و کد : " + t.Code;
                    message += ",";
                          
            }

            // Trims the trailing comma. The list is known to be non-empty here, so Length is at
            // least one.
            message = message.Remove(message.Length - 1);

            message = " آیا از جایگزینی تفصیل یک با " + message +" در تفصیل یک با نام "+ newT1Selector.SelectedItem.Name + " و کد " + newT1Selector.SelectedItem.Code + "اطمینان دارید؟";

            oldT1Ids = oldT1Ids.Remove(oldT1Ids.Length - 1);

            if (CallQuesstion3Type(message) == DialogResult.Yes)
            {
                if (chkDeleteAfterMerge.Checked)
                {
                    message = "تفصیل یک‌های انتخاب شده جهت جایگزینی، پس از ادغام قابل بازگشت نیستند و تفصیل‌های غیر عمومی از سامانه حذف خواهد شد این تغییرات بر تمام اسناد گذشته تاکنون اعمال می‌گردد، آیا از اعمال تغییرات اطمینان دارید؟";
                    // The && means the national-code prompt appears only after this second yes;
                    // cancelling either stops without merging.
                    if (CallQuesstion3Type(message) == DialogResult.Yes && Authentication())
                    {
                        Merge(newT1Id, oldT1Ids, true);
                    }
                }
                else
                {
                    message = "تفصیل یک‌های انتخاب شده جهت جایگزینی، پس از ادغام قابل بازگشت نیستند این تغییرات بر تمام اسناد گذشته تاکنون اعمال می‌گردد، آیا از اعمال تغییرات اطمینان دارید؟";
                    if (CallQuesstion3Type(message) == DialogResult.Yes && Authentication())
                    {
                        Merge(newT1Id, oldT1Ids, false);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false silently when the prompt yields nothing. The input pattern allows 7 to 11
        /// digits, and the entry is compared after trimming with the logged-in user's NationalCode.
        /// </summary>
        private bool Authentication()
        {
            string nationalCode = frmGetSingleData.GetData(((Control)this).TopLevelControl, "جهت ادامه فرایند لطفا کد ملی خود را وارد کنید.", "", "[0-9]{7,11}", false);

            if (String.IsNullOrEmpty(nationalCode))
                return false;

            if (Client.LogedUser == null || Client.LogedUser.NationalCode != nationalCode.Trim())
            {
                CallSendError("متاسفانه کدملي وارد شده، با کدملي کاربر مطابقت ندارد و ادامه‌ی فرآیند متوقف شد");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every path stops the wait form. On success the control also closes, and on failure or an
        /// exception it stays open with an error shown.
        /// </summary>
        private void Merge(int newT1Id, string oldT1Ids,bool deleteAfterMerge)
        {
            StartWaitForm();
            try
            {
                if (T1Replacer.Merge(Client.IDofLogedUser, newT1Id, oldT1Ids, deleteAfterMerge))
                {
                    CallSendMessage("فرایند ادغام انجام شد");
                    StopWaitForm();
                    this.Close();
                }
                else
                {
                    StopWaitForm();
                    CallSendError("فرایند ادغام انجام نشد");
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
                StopWaitForm();
            }
        }
    }
}

/*
 * Manages detail-account (T1) entries arranged in a folder tree, with the tree docked beside a
 * grid bound to the entries of the selected folder. Choosing a folder reloads the shared _data
 * list, and the toolbar actions work on that list and its selected row. Add, edit and delete use
 * prompt dialogs with duplicate checks, and entries made public by a central-office user are also
 * checked across all entries. The national-code and active columns can be edited inline;
 * grvList_ValidatingEditor validates them and imSave_ItemClick writes them. Moving an entry takes
 * two steps: ChangeCurrentFolder records it, and the next folder selection moves it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Cache;
using static RATES.BL.Helper.BELDEVAN;
using RATES.UI.ACC.Forms;
using RATES.UI.Controls;
using RATES.UI.Utils;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// Calls to StartWaitForm from the BaseControl base are followed by StopWaitForm before each
    /// return on the paths below, so a new early return needs its own StopWaitForm.
    /// </summary>
    public class UC_ACC_T1Editor : BaseControl
    {
        #region Private Members

        /// <summary>
        /// The constructor binds this one list instance to grdList. Loads clear and refill it
        /// rather than replace it, so the grid keeps its binding, and every change needs
        /// RefreshData or RefreshDataSource to show.
        /// </summary>
        private List<T1> _data;
        /// <summary>
        /// Public flag chosen by the latest add or edit and written to T1.IsPublic on save. It is a
        /// field rather than a local, so its value outlives each call.
        /// </summary>
        bool isGeneral = false;
        /// <summary>
        /// T3Id of the entry that clashed during a cross-center duplicate check in DoEdit. It is
        /// looked up with T3.GetById so the message can show that center's code.
        /// </summary>
        int t3Error = 0;
        /// <summary>
        /// Entry waiting to be moved. While it is non-null the grid is disabled, and the next
        /// folder selection asks whether to move the entry there. It is reset to null once the move
        /// finishes, is refused or is declined.
        /// </summary>
        T1 tmpT1;
        /// <summary>
        /// Folder whose entries are in _data, set by SetDataSource. Add, edit, delete and move all
        /// throw if it is null or if its ParentId is below 1.
        /// </summary>
        Folders currentFolder;
        /// <summary>
        /// Collects loaded entries that have a negative T3Id. SetDataSource never clears it, so it
        /// grows with every folder load.
        /// </summary>
        List<T1> PublicData;
        bool flag = false;
        bool Unit = false;

        #endregion

        #region Constructor

        public UC_ACC_T1Editor()
        {
            InitializeComponent();
            this._data = new List<T1>();
            this.grdList.DataSource = this._data;
        }

        #endregion

        #region Events Handeler

        /// <summary>
        /// Creates an entry through a chain of prompts: name, then code, then an 11-digit national
        /// code for every folder whose coding index is not 1. A cancelled or empty prompt ends the
        /// method silently. A clash with an entry already in _data shows a critical message and
        /// ends it. Only a successful Save adds the entry to _data and selects its row.
        /// </summary>
        private void DoAdd()
        {
            if (this._data == null) return;
            if (this.currentFolder == null)
                throw new Exception("پوشه انتخاب نشده است");
            if (this.currentFolder.ParentId < 1)
                throw new Exception("پوشه انتخابي معتبر نيست");

            // Folders with coding index 2 or 7 are turned away with a message pointing to another
            // menu, before any prompt appears.
            if (currentFolder.IndexForCodingObjects == 2)
            {
                CallSendMessage("لطفا براي تعريف کارکنان، از معرفي پرسنل در منوي منابع انساني استفاده کنيد.");
                return;
            }
            if (currentFolder.IndexForCodingObjects == 7)
            {
                CallSendMessage("لطفا براي تعريف انبار، از منوي اطلاعات پايه در مديريت كالا و خدمات استفاده کنيد.");
                return;
            }
            var precode = this.getPrecode(this.currentFolder);
            var name = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this.TopLevelControl, "نام تفصيلي مورد نظر را وارد كنيد", "", "", true);
            if (name == null || name.Trim().Length < 1)
                return;
            // The name match here is exact and case-sensitive, and it covers only the current
            // folder's list; DoEdit compares names in upper case.
            foreach (T1 t in this._data)
                if (t.Name == name)
                {
                    this.EV_SendMessage(this, "نام " + name + " تكراري بوده و پيش از اين وجود دارد", TELVEVIO.UI.MessageType.Critical);
                    return;
                }

            var code = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this.TopLevelControl, "كد تفصيلي مورد نظر را وارد كنيد", "", "[0-9]*", false);
            if (code == null || code.Trim().Length < 1)
                return;
            // The prefix must be added before the duplicate loop, because _data holds full codes.
            // With precode 3- and typed 45, the loop looks for 3-45; comparing the bare 45 would
            // never match.
            code = precode + code;
            foreach (T1 t in this._data)
                if (t.Code == code)
                {
                    this.EV_SendMessage(this, "كد " + code + " تكراري بوده و پيش از اين وجود دارد", TELVEVIO.UI.MessageType.Critical);
                    return;
                }
            var personCode = "";
            // Folders with index 1 take no national code, so personCode stays empty and the public
            // question below is never asked for them.
            if (currentFolder.IndexForCodingObjects != 1)
            {
                personCode = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this.TopLevelControl, "کد ملي/شناسه ملي/رديف بودجه\u200Cاي مورد نظر را وارد كنيد", "", "[0-9]*", false);
                if (personCode == null)
                    return;
                // The trimmed length must be exactly 11, so a 10-digit entry is rejected here. The
                // duplicate loop that follows compares the untrimmed text.
                if (personCode.Trim().Length != 11)
                {
                    this.EV_SendMessage(this, "کد ملي/شناسه ملي/رديف بودجه\u200Cاي " + personCode + " بايد يازده رقمي باشد", TELVEVIO.UI.MessageType.Critical);
                    return;
                }
                foreach (T1 t in this._data)
                {
                    if (t.TenDigitCode == personCode)
                    {
                        this.EV_SendMessage(this, "کد ملي/شناسه ملي/رديف بودجه\u200Cاي " + personCode + " تكراري بوده و پيش از اين وجود دارد", TELVEVIO.UI.MessageType.Critical);
                        return;
                    }
                }

                isGeneral = false;
                // Only central-office users adding into a folder with no T3 owner (T3Id below 1)
                // are asked whether the entry should be public.
                if (currentFolder.T3Id < 1 && Client.LogedUserT3IsSetad)
                {
                    isGeneral = CallQuesstion("آیا می خواهید این تفصیل یک به صورت عمومی ذخیره شود؟");
                    if (isGeneral == true)
                    {
                        List<T1> lst = null;
                        try
                        {
                            this.StartWaitForm();
                            // A public entry must be unique across all entries returned by
                            // T1.GetAll, not just this folder. A null result aborts with a retry
                            // message.
                            lst = T1.GetAll();
                            if (lst == null)
                            {
                                this.StopWaitForm();
                                this.EV_SendMessage(this, "اطلاعات مراکز لود نشد. مجددا سعی کنيد.", TELVEVIO.UI.MessageType.Critical);
                                return;

                            }
                            foreach (T1 T in lst)
                            {
                                // A single loop checks name and national code together, so the
                                // message names both even when only one clashed. The center code
                                // shown is "--" when T3.GetById finds nothing, and "0" when the
                                // center it finds has no code.
                                if (T.Name == name || T.TenDigitCode == personCode)
                                {
                                    var t3 = RATES.BL.ORG.T3.GetById(T.T3Id);
                                    this.StopWaitForm();
                                    this.EV_SendMessage(this, string.Format("نام {0} یا کد {1} در مرکز {2} تكراري بوده و پيش از اين وجود دارد.", name, personCode, t3 != null ? (t3.Code ?? "0") : "--"), TELVEVIO.UI.MessageType.Critical);
                                    return;
                                }
                            }

                            this.StopWaitForm();
                        }
                        catch (Exception ex)
                        {
                            this.StopWaitForm();
                            this.EV_SendMessage(this, ex.Message, TELVEVIO.UI.MessageType.Critical);
                            return;
                        }
                    }
                }
            }
            else
                if (Client.LogedUserT3IsSetad == true)
            {
                isGeneral = false;
            }
            // A new entry always belongs to the logged-in user's T3 and starts active; IsPublic
            // takes the answer chosen above.
            T1 t1 = new T1();
            t1.Name = name;
            t1.Code = code;
            t1.FolderId = this.currentFolder.Id;
            t1.T3Id = Client.LogedUserT3Id;
            t1.TenDigitCode = personCode;
            t1.IsPublic = isGeneral;
            t1.Active = true;
            this.StartWaitForm();
            try
            {
                // If Save returns false, _data and the grid are left as they were and nothing is
                // shown. An exception stops the wait form and is rethrown.
                if (t1.Save(Client.LogedUser.Id))
                {
                    this._data.Add(t1);
                    // CacheControl is refreshed after each successful write in this control,
                    // before the grid is refreshed and the row selected.
                    CacheControl.Refresh();
                    this.StopWaitForm();
                    this.EV_SendMessage(this, TELVEVIO.DATA.Messages.DataSaved, TELVEVIO.UI.MessageType.None);
                    this.grvList.RefreshData();
                    this.setSelectedT1ToList(t1);
                }
                else
                    this.StopWaitForm();
            }
            catch
            {
                this.StopWaitForm();
                throw;
            }
        }

        /// <summary>
        /// Edits the selected row through the same prompts as DoAdd, each filled in with the
        /// current value. Cancelling or emptying a prompt abandons the edit without saving
        /// anything. Duplicate checks skip the row itself by Id. Changes go to a Clone of the row
        /// and are copied back to the grid item only after Save returns true, so a failed save
        /// leaves the row showing its old values.
        /// </summary>
        private void DoEdit()
        {
            if (this._data == null) return;

            if (this.currentFolder == null)
                throw new Exception("پوشه انتخاب نشده است");
            if (this.currentFolder.ParentId < 1)
                throw new Exception("پوشه انتخابي معتبر نيست");
            var precode = this.getPrecode(this.currentFolder);

            var selItem = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<T1>(this.grvList);
            if (selItem == null)
                throw new Exception("موردي براي ويرايش پيدا نشد");

            var name = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this.TopLevelControl, "نام تفصيلي مورد نظر را وارد كنيد", selItem.Name, "", true);
            if (name != null && name.Trim().Length > 0)
            {
                var nameExists = false;
                // Names compare in upper case here, so a name that differs from another row's only
                // in letter case is rejected as a duplicate.
                foreach (var t in this._data)
                    if (t.Id != selItem.Id && t.Name.ToUpper() == name.ToUpper())
                    {
                        nameExists = true;
                        break;
                    }
                if (nameExists)
                {
                    this.EV_SendMessage(this, "نام " + name + " تكراري بوده و پيش از اين وجود دارد", TELVEVIO.UI.MessageType.Critical);
                    return;
                }
                // Stored codes carry the folder prefix, and Remove strips it so the prompt shows
                // only the typed part; for example, 3-45 with precode 3- shows 45. The stored code
                // must start with the current folder's prefix for this to be correct.
                var code = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this.TopLevelControl, "كد تفصيلي مورد نظر را وارد كنيد", selItem.Code.Remove(0, precode.Length), "[0-9]*", false);
                if (code != null && code.Trim().Length > 0)
                {
                    code = precode + code;
                    var codeExists = false;
                    foreach (var t in this._data)
                        if (t.Id != selItem.Id && t.Code == code)
                        {
                            codeExists = true;
                            break;
                        }
                    if (codeExists)
                    {
                        this.EV_SendMessage(this, "كد " + code + " تكراري بوده و پيش از اين وجود دارد", TELVEVIO.UI.MessageType.Critical);
                        return;
                    }
                    // This uses the same split as the TenDigitCode column's AllowEdit in
                    // folderBrowser1_SelectedFolderChanged: folders with index 1 or 7 have no
                    // editable national code.
                    if (currentFolder.IndexForCodingObjects != 7 && currentFolder.IndexForCodingObjects != 1)
                    {
                        var personCode = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this.TopLevelControl, "کد ملي/شناسه ملي/رديف بودجه\u200Cاي مورد نظر را وارد كنيد", selItem.TenDigitCode, "[0-9]*", false);
                        // An empty or cancelled national-code prompt ends the edit here with
                        // nothing saved, even though the name and code have already passed their
                        // checks.
                        if (personCode != null && personCode.Trim().Length > 0)
                        {
                            if (personCode.Trim().Length != 11)
                            {
                                this.EV_SendMessage(this, "تعداد ارقام کد ملي/شناسه ملي/رديف بودجه\u200Cاي صحیح نیست: " + personCode, TELVEVIO.UI.MessageType.Critical);
                                return;
                            }
                            var personCodeExists = false;
                            foreach (var t in this._data)
                                if (t.Id != selItem.Id && t.TenDigitCode == personCode)
                                {
                                    personCodeExists = true;
                                    break;
                                }
                            if (personCodeExists)
                            {
                                this.EV_SendMessage(this, "کد ملي/شناسه ملي/رديف بودجه\u200Cاي " + personCode + " تكراري بوده و پيش از اين وجود دارد", TELVEVIO.UI.MessageType.Critical);
                                return;
                            }
                            T1 t1 = selItem.Clone() as T1;

                            // Sharing is offered only to central-office users, only for entries
                            // not already public (T3Id -1), and only in folders with no T3 owner
                            // (-1). Otherwise the entry keeps its public flag as it was.
                            if (Client.LogedUserT3IsSetad == true && t1.T3Id != -1 && currentFolder.T3Id == -1)
                            {
                                // Answering yes re-runs the name, code and national-code checks
                                // against every entry from T1.GetAll, excluding this entry by Id.
                                // A clash is reported with the center code of the clashing entry.
                                if (CallQuesstion("آیا می خواهید این تفصیل یک به صورت عمومی ذخیره شود؟"))
                                {
                                    List<T1> lst = null;
                                    try
                                    {
                                        this.StartWaitForm();
                                        // If GetAll throws, the message is shown, the finally
                                        // block stops the wait form, and lst stays null, so the
                                        // method returns below.
                                        lst = T1.GetAll();
                                    }
                                    catch (Exception ex)
                                    {
                                        this.EV_SendMessage(this, ex.Message, TELVEVIO.UI.MessageType.Critical);
                                    }
                                    finally
                                    {
                                        this.StopWaitForm();
                                    }
                                    if (lst == null)
                                        return;
                                    this.StartWaitForm();
                                    if (name != null && name.Trim().Length > 0)
                                    {
                                        foreach (T1 T in lst)
                                        {
                                            if (T.Id != selItem.Id && T.Name.ToUpper() == name.ToUpper())
                                            {
                                                nameExists = true;
                                                t3Error = T.T3Id;
                                                break;
                                            }
                                        }
                                        if (nameExists)
                                        {
                                            var t3e = RATES.BL.ORG.T3.GetById(t3Error);
                                            var t3Code = t3e != null ? (t3e.Code ?? "0") : "--";
                                            this.StopWaitForm();
                                            this.EV_SendMessage(this, "نام " + name + " در مرکز " + t3Code + " تكراري بوده و پيش از اين وجود دارد", TELVEVIO.UI.MessageType.Critical);
                                            return;
                                        }
                                    }

                                    if (code != null && code.Trim().Length > 0)
                                    {
                                        foreach (T1 T in lst)
                                        {
                                            if (T.Id != selItem.Id && T.Code == code)
                                            {
                                                codeExists = true;
                                                t3Error = T.T3Id;
                                                break;
                                            }
                                        }
                                        if (codeExists)
                                        {
                                            var t3e = RATES.BL.ORG.T3.GetById(t3Error);
                                            var t3Code = t3e != null ? (t3e.Code ?? "0") : "--";
                                            this.StopWaitForm();
                                            this.EV_SendMessage(this, "كد " + code + " در مرکز " + t3Code + " تكراري بوده و پيش از اين وجود دارد", TELVEVIO.UI.MessageType.Critical);
                                            return;
                                        }
                                    }

                                    if (personCode.Trim().Length > 11 || personCode.Trim().Length < 10)
                                    {
                                        this.StopWaitForm();
                                        this.EV_SendMessage(this, "کد ملي/شناسه ملي/رديف بودجه\u200Cاي " + personCode + " بايد ده رقمي باشد", TELVEVIO.UI.MessageType.Critical);
                                        return;
                                    }

                                    foreach (T1 T in lst)
                                    {
                                        if (T.Id != selItem.Id && T.TenDigitCode == personCode)
                                        {
                                            personCodeExists = true;
                                            t3Error = T.T3Id;
                                            break;
                                        }
                                    }
                                    if (personCodeExists)
                                    {
                                        var t3e = RATES.BL.ORG.T3.GetById(t3Error);
                                        var t3Code = t3e != null ? (t3e.Code ?? "0") : "--";
                                        this.StopWaitForm();
                                        this.EV_SendMessage(this, "کد ملي/شناسه ملي/رديف بودجه\u200Cاي " + personCode + " در مرکز " + t3Code + " تكراري بوده و پيش از اين وجود دارد", TELVEVIO.UI.MessageType.Critical);
                                        return;
                                    }
                                    isGeneral = true;
                                }
                                else
                                {
                                    // Declining the question saves the entry as not public.
                                    isGeneral = false;
                                }
                                this.StopWaitForm();
                            }
                            else
                                isGeneral = t1.IsPublic;
                            t1.Name = name;
                            t1.Code = code;
                            // A changed national code clears FullCode on both the clone and the
                            // grid item; grvList_ValidatingEditor clears it the same way when the
                            // code is edited in the grid.
                            if (personCode != t1.TenDigitCode)
                            {
                                t1.FullCode = "";
                                selItem.FullCode = "";
                            }
                            t1.TenDigitCode = personCode;
                            // LoggedUserT3Id is set on the clone before Save, whereas DoAdd sets
                            // T3Id on a new entry.
                            t1.LoggedUserT3Id = Client.LogedUserT3Id;
                            t1.IsPublic = isGeneral;
                            this.StartWaitForm();
                            try
                            {
                                // The new values are copied onto selItem, the object the grid row
                                // shows, only when Save succeeds.
                                if (t1.Save(Client.LogedUser.Id))
                                {
                                    selItem.Name = name;
                                    selItem.Code = code;
                                    selItem.TenDigitCode = personCode;
                                    CacheControl.Refresh();
                                    this.EV_SendMessage(this, TELVEVIO.DATA.Messages.DataSaved, TELVEVIO.UI.MessageType.None);
                                    this.grvList.RefreshData();
                                    this.grdList.RefreshDataSource();

                                    this.setSelectedT1ToList(t1);
                                }
                            }
                            catch
                            {
                                throw;
                            }
                            finally
                            {
                                this.StopWaitForm();
                            }
                        }
                    }
                    else
                    {
                        // For folders with index 1 or 7 only the name and code change;
                        // TenDigitCode and IsPublic keep their values.
                        T1 t1 = selItem.Clone() as T1;
                        t1.Name = name;
                        t1.Code = code;
                        this.StartWaitForm();
                        try
                        {

                            if (t1.Save(Client.LogedUser.Id))
                            {
                                selItem.Name = name;
                                selItem.Code = code;
                                CacheControl.Refresh();
                                this.EV_SendMessage(this, TELVEVIO.DATA.Messages.DataSaved, TELVEVIO.UI.MessageType.None);
                                this.grvList.RefreshData();
                                this.setSelectedT1ToList(t1);
                            }
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            this.StopWaitForm();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected row after a Yes/No confirmation, then moves the selection to a
        /// neighbouring row. With five rows, deleting index 2 selects the row that is now at index
        /// 2. Deleting index 4 leaves four rows and selects index 3. Deleting the only row selects
        /// nothing.
        /// </summary>
        private void DoDelete()
        {
            if (this._data == null) return;

            if (this.currentFolder == null)
                throw new Exception("پوشه انتخاب نشده است");
            if (this.currentFolder.ParentId < 1)
                throw new Exception("پوشه انتخابي معتبر نيست");
            var sel = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<T1>(this.grvList);
            if (sel == null)
                throw new Exception("موردي براي حذف شدن پيدا نشد");
            if (this.EV_SendMessage(this, "آيا مي\u200Cخواهيد تفصيل  \"" + (sel.Name) + "\"  را حذف كنيد؟", TELVEVIO.UI.MessageType.YesNo) == DialogResult.Yes)
            {
                this.StartWaitForm();
                try
                {
                    // _data and the grid change only when Delete returns true.
                    if (sel.Delete(Client.LogedUser.Id))
                    {
                        // The index is read before Remove so that the neighbour can be chosen
                        // afterwards.
                        var index = this._data.IndexOf(sel);
                        this._data.Remove(sel);
                        CacheControl.Refresh();
                        this.EV_SendMessage(this, TELVEVIO.DATA.Messages.DataDeleted, TELVEVIO.UI.MessageType.None);
                        this.grvList.RefreshData();
                        if (this._data.Count > index)
                        {
                            this.setSelectedT1ToList(this._data[index]);
                        }
                        else if (this._data.Count == index && index != 0)
                        {
                            this.setSelectedT1ToList(this._data[index-1]);
                        }
                        else if (this._data.Count > 0)
                            this.setSelectedT1ToList(this._data[this._data.Count - 1]);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    this.StopWaitForm();
                }
            }
        }

        /// <summary>
        /// First half of a folder move: this method only records the selected row in tmpT1 and
        /// disables the grid. The move itself happens in folderBrowser1_SelectedFolderChanged when
        /// the user next picks a folder.
        /// </summary>
        private void ChangeCurrentFolder()
        {
            if (this._data == null) return;

            if (this.currentFolder == null)
                throw new Exception("پوشه انتخاب نشده است");
            if (this.currentFolder.ParentId < 1)
                throw new Exception("پوشه انتخابي معتبر نيست");
            var precode = this.getPrecode(this.currentFolder);

            var selItem = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<T1>(this.grvList);
            if (selItem == null)
                throw new Exception("موردي براي ويرايش پيدا نشد");
            tmpT1 = selItem;
            this.grdList.Enabled = false;
        }

        /// <summary>
        /// Reloads _data for the given folder through T1.LoadForFolder, filtered by the logged-in
        /// user's T3Id. A load exception is shown as a message and leaves the list empty, and a
        /// null folder also leaves it empty. currentFolder is updated even when loading fails.
        /// </summary>
        private void SetDataSource(Folders folder)
        {
            if (this._data != null)
                this._data.Clear();
            this.currentFolder = folder;
            if (folder != null)
            {
                List<T1> lst = null;
                try
                {
                        
                    lst = T1.LoadForFolder(folder.Id, Client.LogedUserT3Id);
                    for (int i = 0; i < lst.Count; i++)
                    {
                        // Entries with a negative T3Id are gathered into PublicData as well as
                        // being added to _data below.
                        if (lst[i].T3Id < 0)
                        {
                            if (PublicData == null)
                                PublicData = new List<T1>() { lst[i] };
                            else
                                PublicData.Add(lst[i]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.EV_SendMessage(this, ex.Message, TELVEVIO.UI.MessageType.Critical);
                }
                if (lst != null)
                    this._data.AddRange(lst);
            }
            this.grdList.RefreshDataSource();
        }

        /// <summary>
        /// Builds the folder's code prefix from its coding index and a dash; index 5 gives 5-.
        /// Stored codes begin with this prefix, and DoEdit and the folder-move check rely on it.
        /// </summary>
        private string getPrecode(Folders forFolder)
        {
            return forFolder.IndexForCodingObjects.ToString() + "-";
        }

        /// <summary>
        /// Opens the generic search form for T1. A chosen entry is then located by opening its
        /// folder path in the tree and selecting its row.
        /// </summary>
        private void DOSearch()
        {
            var selItem = TORRITRA.UI.Search.frmSearch<T1>.CreateForm(this.TopLevelControl, new T1());
            if (selItem != null)
                this.SetT1AndFolder(selItem);
        }

        /// <summary>
        /// Opens the entry's folder in the tree and selects its row, returning whether the row was
        /// found. It first keeps selecting the top node, pumping messages with DoEvents, until the
        /// selection holds. It then walks ParentFolders from the last item back to the first,
        /// searching only the children of the node selected so far. The list must therefore run
        /// from the entry's own folder at index 0 up to the top-most folder at the end. DoEvents
        /// lets the reload triggered by each selection run before the next step.
        /// </summary>
        private bool SetT1AndFolder(T1 t1)
        {
            if (t1 == null)
                return false;
            while (this.folderBrowser1.trvFolders.SelectedNode != this.folderBrowser1.trvFolders.TopNode)
            {
                this.folderBrowser1.trvFolders.SelectedNode = this.folderBrowser1.trvFolders.TopNode;
                System.Windows.Forms.Application.DoEvents();
            }
            var parents = t1.ParentFolders();
            for (int i = parents.Count - 1; i >= 0; i--)
            {
                var folder = parents[i];
                if (folder != null)
                {
                    foreach (System.Windows.Forms.TreeNode node in this.folderBrowser1.trvFolders.SelectedNode.Nodes)
                    {
                        // A level whose folder is not found among the children is skipped, and the
                        // search continues from the node already selected.
                        if (node != null && node.Tag != null && BaseNameCode.ISEqualByCompare(node.Tag as Folders, folder))
                        {
                            this.folderBrowser1.trvFolders.SelectedNode = node;
                            System.Windows.Forms.Application.DoEvents();
                            this.folderBrowser1.trvFolders.SelectedNode.Expand();
                            break;
                        }
                    }
                }
            }
            System.Windows.Forms.Application.DoEvents();
            return this.setSelectedT1ToList(t1);
        }

        /// <summary>
        /// Matches rows by Id rather than by reference, because callers may pass a clone, as DoEdit
        /// does. Column filters are cleared first so the row can't be hidden by the auto-filter
        /// row. Any exception is swallowed and reported as false.
        /// </summary>
        private bool setSelectedT1ToList(T1 t1)
        {
            if (this._data == null) return false;

            try
            {
                foreach (var o in this._data)
                {
                    if (o.Id == t1.Id)
                    {
                        this.grvList.ClearColumnsFilter();
                        return TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<T1>(this._data, o, this.grvList);
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Runs on every folder selection. It reloads the grid, sets whether the national-code
        /// column is editable, and completes a pending move if tmpT1 is set.
        /// </summary>
        void folderBrowser1_SelectedFolderChanged(RATES.UI.Controls.FolderBrowser folderBrowser, Folders folder)
        {
            this.SetDataSource(folder);
            if (currentFolder.IndexForCodingObjects == 7 || currentFolder.IndexForCodingObjects == 1)
                colTenDigitCode.OptionsColumn.AllowEdit = false;
            else
                colTenDigitCode.OptionsColumn.AllowEdit = true;

            if (tmpT1 != null)
            {
                if (CallQuesstion("آیا می خواهید تفصیل " + tmpT1.Name + " با کد " + tmpT1.Code + " را از پوشه " + tmpT1.GetFolder().Name + " به پوشه " + folder.Name + " منتقل کنید؟"))
                {
                    // Comparing prefixes compares coding indexes: an entry in a 3- folder can move
                    // to any other 3- folder but not to a 4- folder. A mismatch cancels the move
                    // with an error.
                    if (this.getPrecode(tmpT1.GetFolder()) != this.getPrecode(folder))
                    {
                        tmpT1 = null;
                        this.grdList.Enabled = true;
                        CallSendError("امکان جا به جایی بین پوشه های اصلی وجود ندارد.");
                        return;
                    }
                    else
                    {
                        tmpT1.FolderId = folder.Id;
                        // An entry owned by a center (T3Id greater than 0) is reassigned to the
                        // logged-in user's center; any other T3Id, such as -1, is kept.
                        tmpT1.T3Id = tmpT1.T3Id > 0 ? Client.LogedUserT3Id : tmpT1.T3Id;
                        this.StartWaitForm();
                        try
                        {
                            if (tmpT1.Save(Client.LogedUser.Id))
                            {
                                // _data already holds the destination folder's entries, because
                                // SetDataSource ran at the top of this handler, so adding the
                                // moved entry shows it there.
                                this._data.Add(tmpT1);
                                CacheControl.ClearAllCachedData(Client.LogedUserT3Id, 8);
                                CacheControl.Refresh();
                                this.EV_SendMessage(this, TELVEVIO.DATA.Messages.DataSaved, TELVEVIO.UI.MessageType.None);
                                this.grvList.RefreshData();
                                this.grdList.RefreshDataSource();
                                this.setSelectedT1ToList(tmpT1);
                            }
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            // The finally block always clears the pending move and re-enables the
                            // grid, whether Save succeeded, returned false or threw.
                            tmpT1 = null;
                            this.grdList.Enabled = true;
                            this.StopWaitForm();
                        }
                    }
                }
                else
                {
                    tmpT1 = null;
                    this.grdList.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Selecting the top node fires SelectedFolderChanged, which loads that folder's entries
        /// into the grid.
        /// </summary>
        private void UC_ACC_T1Editor_Load(object sender, EventArgs e)
        {
            this.oloadCaled = true;
            this.folderBrowser1.trvFolders.SelectedNode = this.folderBrowser1.trvFolders.TopNode;
            if (this.folderBrowser1.trvFolders.SelectedNode != null)
                this.folderBrowser1.trvFolders.SelectedNode.Expand();
        }

        private void imClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The toolbar handlers pass their button and the action to DoOnButtonItemClick rather than
        /// calling the action directly.
        /// </summary>
        private void imAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoOnButtonItemClick(this.imAdd, DoAdd);
        }

        private void imEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoOnButtonItemClick(this.imEdit, DoEdit);
        }

        private void imDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoOnButtonItemClick(this.imDelete, DoDelete);
        }

        /// <summary>
        /// A folder accepts subfolders only if its coding index is between 1 and 9. A null folder,
        /// or index 0 or 10, is refused and the add is cancelled.
        /// </summary>
        private void folderBrowser1_BeforeAddFolder(RATES.UI.Controls.FolderBrowser.FolderBrowserEventArgs e)
        {
            var selFolder = e.SelectedFolder;
            if (selFolder == null ||
                selFolder.IndexForCodingObjects < 1 || selFolder.IndexForCodingObjects > 9)
            {
                this.CallSendError("پوشه انتخابي معتبر نبوده و نمي\u200Fتوان به آن زير مجموعه افزود");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only folders with ParentId 2 or higher can be deleted, and the same rule guards editing
        /// below, so ParentId 0 or 1 is refused.
        /// </summary>
        private void folderBrowser1_BeforeDeleteFolder(RATES.UI.Controls.FolderBrowser.FolderBrowserEventArgs e)
        {
            var selFolder = e.SelectedFolder;
            if (selFolder == null ||
                selFolder.ParentId < 2)
            {
                this.CallSendError("پوشه انتخابي قابل حذف شدن نيست");
                e.Cancel = true;
            }
        }

        private void folderBrowser1_BeforeEditFolder(RATES.UI.Controls.FolderBrowser.FolderBrowserEventArgs e)
        {
            var selFolder = e.SelectedFolder;
            if (selFolder == null ||
                selFolder.ParentId < 2)
            {
                this.CallSendError("پوشه انتخابي قابل ويرايش نيست");
                e.Cancel = true;
            }
        }

        private void iSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoOnButtonItemClick(this.iSearch, DOSearch);
        }

        /// <summary>
        /// Returns true if the input contains any of the listed four-digit strings anywhere as a
        /// substring. For example, "A3111B" gives true and "311" gives false. A null input throws
        /// on Contains.
        /// </summary>
        public bool stringContainsItemFromList(string inputString)
        {
            string[] forbidenvalues = {"3111", "3112", "3113", "3121", "3122", "3131", "3132", "3139" ,
           "3141", "3142", "3149", "3151", "3211", "3212", "3221", "3222", "3223", "3231", "3232", "3233",
           "3234", "3235", "3236", "3237", "3239", "3311", "3312", "3319", "3411", "3511", "3512", "3519", "3521"};
            for (int i = 0; i < forbidenvalues.Length; i++)
            {
                if (inputString.Contains(forbidenvalues[i]))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Saves rows changed inline in the grid. Rows with MustSave are picked up: those with
        /// CheckSave true always, and those with CheckSave false only when name, code and national
        /// code are all non-empty. The last row saved is selected again afterwards.
        /// </summary>
        private void imSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Posting the editor commits any pending cell edit into the bound object before the
            // flags are read.
            if (grvList.EditingValueModified)
                grvList.PostEditor();

            List<T1> lst = new List<T1>();
            foreach (var item in this._data)
            {
                if (item.MustSave && item.CheckSave == true)
                    lst.Add(item);
                else if (item.MustSave && item.CheckSave == false && !string.IsNullOrEmpty(item.Name) && !string.IsNullOrEmpty(item.Code) && !string.IsNullOrEmpty(item.TenDigitCode))
                    lst.Add(item);
            }
            try
            {
                T1 ps = new T1();
                List<T1> lst2 = new List<T1>();
                bool success = false;
                this.StartWaitForm();

                foreach (var ls in lst)
                {
                    if (ls.MustSave && ls.CheckSave == true)
                    {
                        if (ls.Save(Client.LogedUser.Id))
                        {
                            // The cache is cleared and refreshed after each row that saves, not
                            // once for the whole batch.
                            CacheControl.ClearAllCachedData(Client.LogedUserT3Id, 8);
                            CacheControl.Refresh();
                            ps = ls;
                            success = true;
                        }
                    }
                    else if (ls.MustSave && ls.CheckSave == false)
                    {
                        if (ls.TenDigitCode.Length == 11)
                        {
                            if (ls.Save(Client.LogedUser.Id))
                            {
                                CacheControl.ClearAllCachedData(Client.LogedUserT3Id, 8);
                                CacheControl.Refresh();
                                ps = ls;
                                success = true;
                            }
                        }
                        else
                        {
                            lst2.Add(ls);
                        }
                    }
                }
                // When some codes were rejected, the error lists their entry codes one per line
                // after the message text. It takes the place of the saved message and skips the
                // grid refresh, even though other rows may already be saved.
                if (lst2.Count > 0)
                {
                    string codes = "";
                    foreach (var cd in lst2)
                    {
                        codes += cd.Code + Environment.NewLine;
                    }

                    this.StopWaitForm();
                    this.CallSendError("تعداد ارقام کد ملي/شناسه ملي/رديف بودجه\u200Cاي صحیح نیست" + codes);
                    return;
                }
                this.StopWaitForm();
                if (success)
                    this.EV_SendMessage(this, TELVEVIO.DATA.Messages.DataSaved, TELVEVIO.UI.MessageType.None);
                this.grvList.RefreshData();
                this.setSelectedT1ToList(ps);
            }
            catch (Exception ex)
            {
                // An exception stops the batch; rows saved before it stay saved, and the message
                // shows the exception text.
                this.CallSendError(ex.Message);
                this.StopWaitForm();
            }
        }
        /// <summary>
        /// Validates inline edits in the two editable columns, TenDigitCode and Active. Non-public
        /// rows (T3Id not -1), and public rows edited by a central-office user, get the same
        /// checks. The national code must be empty or exactly 11 ASCII digits: 12 digits gives a
        /// length error, and 11 characters with a letter gives a format error. Users outside the
        /// central office can't change a public row's national code or Active value; any different
        /// value is rejected.
        /// </summary>
        private void grvList_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            T1 t = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<T1>(grvList);

            // -999997 is the DevExpress handle for the auto-filter row, which ShowAutoFilterRow
            // turns on here, so typing a filter value is not validated.
            if (view.FocusedRowHandle != -999997)
            {
                if (t.T3Id != -1)
                {
                    if (view.FocusedColumn.FieldName == "TenDigitCode" && e.Value != null)
                    {
                        string pStr = e.Value.ToString();
                        if (pStr.Length != 11 && pStr.Length != 0)
                        {
                            e.Valid = false;
                            e.ErrorText = "تعداد ارقام کد ملي/شناسه ملي/رديف بودجه\u200Cاي صحیح نیست.";
                        }
                        else if (!IsDigitsOnly(pStr))
                        {
                            e.Valid = false;
                            e.ErrorText = "کد ملي/شناسه ملي/رديف بودجه\u200Cاي معتبر نيست.";
                        }
                        else
                        {
                            (view.GetRow(view.FocusedRowHandle) as T1).FullCode = "";
                            this.grdList.RefreshDataSource();
                            view.MoveNext();
                        }
                    }
                    if (view.FocusedColumn.FieldName == "Active")
                    {
                        flag = true;
                        this.grdList.RefreshDataSource();
                        view.MoveNext();
                        return;
                    }
                }
                else
                {
                    if (t.T3Id == -1)
                    {
                        if (Client.LogedUserT3IsSetad == false)
                        {
                            if (view.FocusedColumn.FieldName == "TenDigitCode" && e.Value != null)
                            {
                                string pStr = e.Value.ToString();
                                // A null stored code counts as empty, so leaving the cell empty on
                                // such a row passes the comparison.
                                string pStr2 = t.TenDigitCode == null ? "" : t.TenDigitCode.ToString();
                                if (pStr != pStr2)
                                {
                                    e.Valid = false;
                                    e.ErrorText = "تغییر در تفصیل عمومی مجاز نیست.";
                                }
                            }
                            if (view.FocusedColumn.FieldName == "Active")
                            {
                                if (e.Value != null)
                                {

                                    // Casting e.Value to bool requires the Active editor to supply
                                    // a boolean.
                                    if ((bool)e.Value != t.Active)
                                    {
                                        e.Valid = false;
                                        e.ErrorText = "تغییر در تفصیل عمومی مجاز نیست.";
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (view.FocusedColumn.FieldName == "TenDigitCode" && e.Value != null)
                            {
                                string pStr = e.Value.ToString();
                                if (pStr.Length != 11 && pStr.Length != 0)
                                {
                                    e.Valid = false;
                                    e.ErrorText = "تعداد ارقام کد ملي/شناسه ملي/رديف بودجه\u200Cاي صحیح نیست.";
                                }
                                else if (!IsDigitsOnly(pStr))
                                {
                                    e.Valid = false;
                                    e.ErrorText = "کد ملي/شناسه ملي/رديف بودجه\u200Cاي معتبر نيست.";
                                }
                                else
                                {
                                    (view.GetRow(view.FocusedRowHandle) as T1).FullCode = "";
                                    this.grdList.RefreshDataSource();
                                    view.MoveNext();
                                }
                            }
                            if (view.FocusedColumn.FieldName == "Active")
                            {
                                flag = true;
                                this.grdList.RefreshDataSource();
                                view.MoveNext();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's own error display, and the error text set in
        /// grvList_ValidatingEditor is shown through CallSendError instead.
        /// </summary>
        private void grvList_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            this.CallSendError(e.ErrorText);
        }

        /// <summary>
        /// Only ASCII 0 to 9 count, so Persian or Arabic-Indic digits fail. An empty string returns
        /// true, which lets grvList_ValidatingEditor accept a cleared code.
        /// </summary>
        bool IsDigitsOnly(string str)
        {
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Does the same as the Load handler: reselects the top node so its entries are loaded
        /// again.
        /// </summary>
        private void imRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.oloadCaled = true;
            this.folderBrowser1.trvFolders.SelectedNode = this.folderBrowser1.trvFolders.TopNode;
            if (this.folderBrowser1.trvFolders.SelectedNode != null)
                this.folderBrowser1.trvFolders.SelectedNode.Expand();
        }

        /// <summary>
        /// Starts a folder move through ChangeCurrentFolder; the move completes on the next folder
        /// selection.
        /// </summary>
        private void imChangeFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoOnButtonItemClick(this.imAdd, ChangeCurrentFolder);
        }

        private void grdList_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void grdList_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                return;
            }
        }

        /// <summary>
        /// Requires the ACC_T1_EditAfterUse access right, then shows a VIP password dialog whose
        /// prompt differs for central-office users. Only an OK result opens the replace and merge
        /// control.
        /// </summary>
        private void iMerge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Client.LogedUser.Access().ACC_T1_EditAfterUse == false)
            {
                CallSendError("شما مجوز ادغام تفصیل یک را ندارید");
                return;
            }
            frmVIPPassword frm = new frmVIPPassword();
            if (Client.LogedUserT3IsSetad == true)
                frm.MessageLable = "استفاده از این ابزار نیاز به رمز VIP دارد ، لطفا رمز را وارد نمایید";
            else
                frm.MessageLable = "استفاده از این ابزار نیاز به رمز VIP دارد ، لطفا رمز را از ستاد دریافت و وارد نمایید.";

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                UC_ACC_T1_ReplaceMerge.ActiveControl();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each column's FieldName binds it to a T1 property. Only TenDigitCode and Active are left
        /// editable, which is why grvList_ValidatingEditor handles only those two; FullCode, Code,
        /// Name and IsPublic are read-only. The folder browser gets TypeName T1, and its add, edit
        /// and delete events go to the Before handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_T1Editor));
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.imClose = new DevExpress.XtraBars.BarButtonItem();
            this.imChangeFolder = new DevExpress.XtraBars.BarButtonItem();
            this.iMerge = new DevExpress.XtraBars.BarButtonItem();
            this.imRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.imDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iSearch = new DevExpress.XtraBars.BarButtonItem();
            this.imEdit = new DevExpress.XtraBars.BarButtonItem();
            this.imAdd = new DevExpress.XtraBars.BarButtonItem();
            this.imSave = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.folderBrowser1 = new RATES.UI.Controls.FolderBrowser();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFullCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenDigitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPublic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 37);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlBase.Size = new System.Drawing.Size(891, 617);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            this.imgListBase.Images.SetKeyName(7, "Delete.ico");
            this.imgListBase.Images.SetKeyName(8, "Search.ico");
            this.imgListBase.Images.SetKeyName(9, "Change.bmp");
            this.imgListBase.Images.SetKeyName(10, "Zakhire va Ersal.png");
            this.imgListBase.Images.SetKeyName(11, "Jadid.png");
            this.imgListBase.Images.SetKeyName(12, "Virayesh.png");
            this.imgListBase.Images.SetKeyName(13, "Jostojo.png");
            this.imgListBase.Images.SetKeyName(14, "Hazf.png");
            this.imgListBase.Images.SetKeyName(15, "Bazkhani.png");
            this.imgListBase.Images.SetKeyName(16, "MoveFolder.png");
            this.imgListBase.Images.SetKeyName(17, "Beband.png");
            this.imgListBase.Images.SetKeyName(18, "Merge.png");
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.imClose,
            this.imAdd,
            this.imEdit,
            this.imDelete,
            this.iSearch,
            this.imSave,
            this.imRefresh,
            this.imChangeFolder,
            this.iMerge,
            this.barSubItem1});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 9;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.imClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.imChangeFolder, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMerge, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.imRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.imDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSearch, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.imEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.imAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.imSave),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, this.barSubItem1, "", true, false, true, 0)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // imClose
            // 
            this.imClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.imClose.Caption = "ببند";
            this.imClose.Hint = "ببند";
            this.imClose.Id = 0;
            this.imClose.ImageIndex = 17;
            this.imClose.Name = "imClose";
            this.imClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imClose_ItemClick);
            // 
            // imChangeFolder
            // 
            this.imChangeFolder.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.imChangeFolder.Caption = "تغییر پوشه";
            this.imChangeFolder.Hint = "تغيير \u200Dپوشه";
            this.imChangeFolder.Id = 8;
            this.imChangeFolder.ImageIndex = 16;
            this.imChangeFolder.Name = "imChangeFolder";
            this.imChangeFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imChangeFolder_ItemClick);
            // 
            // iMerge
            // 
            this.iMerge.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iMerge.Caption = "ادغام تفصيل يک";
            this.iMerge.Hint = "ادغام تفصيل يک";
            this.iMerge.Id = 8;
            this.iMerge.ImageIndex = 18;
            this.iMerge.Name = "iMerge";
            this.iMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMerge_ItemClick);
            // 
            // imRefresh
            // 
            this.imRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.imRefresh.Caption = "بازخوانی";
            this.imRefresh.Id = 6;
            this.imRefresh.ImageIndex = 15;
            this.imRefresh.Name = "imRefresh";
            this.imRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imRefresh_ItemClick);
            // 
            // imDelete
            // 
            this.imDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.imDelete.Caption = "حذف";
            this.imDelete.Hint = "حذف";
            this.imDelete.Id = 3;
            this.imDelete.ImageIndex = 14;
            this.imDelete.Name = "imDelete";
            this.imDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imDelete_ItemClick);
            // 
            // iSearch
            // 
            this.iSearch.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSearch.Caption = "جستجو";
            this.iSearch.Description = "جستجو";
            this.iSearch.Hint = "جستجو";
            this.iSearch.Id = 4;
            this.iSearch.ImageIndex = 13;
            this.iSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.iSearch.Name = "iSearch";
            this.iSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSearch_ItemClick);
            // 
            // imEdit
            // 
            this.imEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.imEdit.Caption = "ويرايش";
            this.imEdit.Hint = "ويرايش";
            this.imEdit.Id = 2;
            this.imEdit.ImageIndex = 12;
            this.imEdit.Name = "imEdit";
            this.imEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imEdit_ItemClick);
            // 
            // imAdd
            // 
            this.imAdd.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.imAdd.Caption = "جديد";
            this.imAdd.Hint = "جديد";
            this.imAdd.Id = 1;
            this.imAdd.ImageIndex = 11;
            this.imAdd.Name = "imAdd";
            this.imAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imAdd_ItemClick);
            // 
            // imSave
            // 
            this.imSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.imSave.Caption = "ذخيره";
            this.imSave.Id = 5;
            this.imSave.ImageIndex = 10;
            this.imSave.Name = "imSave";
            this.imSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imSave_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امکانات";
            this.barSubItem1.Id = 5;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.imSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.imAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.imEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSearch, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.imDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.imRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.imChangeFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.iMerge),
            new DevExpress.XtraBars.LinkPersistInfo(this.imClose)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(891, 37);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 654);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(891, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 37);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 617);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(891, 37);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 617);
            // 
            // folderBrowser1
            // 
            this.folderBrowser1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.folderBrowser1.Appearance.Options.UseFont = true;
            this.folderBrowser1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.folderBrowser1.CanCreateOnRoot = false;
            this.folderBrowser1.Cursor = System.Windows.Forms.Cursors.Default;
            this.folderBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folderBrowser1.HideMenu = false;
            this.folderBrowser1.LableText = "درختواره حساب تفصيل 1";
            this.folderBrowser1.Location = new System.Drawing.Point(0, 0);
            this.folderBrowser1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.folderBrowser1.MessageCode = "درختواره حساب تفصيل 1";
            this.folderBrowser1.Name = "folderBrowser1";
            this.folderBrowser1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.folderBrowser1.SaveT3 = true;
            this.folderBrowser1.Size = new System.Drawing.Size(222, 617);
            this.folderBrowser1.TabIndex = 0;
            this.folderBrowser1.TypeName = "T1";
            this.folderBrowser1.SelectedFolderChanged += new RATES.UI.Controls.FolderBrowser.FBFolderChangedEventHandele(this.folderBrowser1_SelectedFolderChanged);
            this.folderBrowser1.BeforeAddFolder += new RATES.UI.Controls.FolderBrowser.FBF_EventHandeler(this.folderBrowser1_BeforeAddFolder);
            this.folderBrowser1.BeforeEditFolder += new RATES.UI.Controls.FolderBrowser.FBF_EventHandeler(this.folderBrowser1_BeforeEditFolder);
            this.folderBrowser1.BeforeDeleteFolder += new RATES.UI.Controls.FolderBrowser.FBF_EventHandeler(this.folderBrowser1_BeforeDeleteFolder);
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grvList;
            this.grdList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(663, 617);
            this.grdList.TabIndex = 3;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            this.grdList.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdList_ProcessGridKey);
            // 
            // grvList
            // 
            this.grvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvList.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvList.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvList.Appearance.Empty.Options.UseBackColor = true;
            this.grvList.Appearance.Preview.Options.UseTextOptions = true;
            this.grvList.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvList.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFullCode,
            this.colTenDigitCode,
            this.colCode,
            this.colName,
            this.colState,
            this.colIsPublic});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvList.OptionsCustomization.AllowGroup = false;
            this.grvList.OptionsLayout.LayoutVersion = "1.0";
            this.grvList.OptionsLayout.StoreAllOptions = true;
            this.grvList.OptionsNavigation.UseTabKey = false;
            this.grvList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvList.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvList.OptionsView.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.ShowAutoFilterRow = true;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            this.grvList.PreviewIndent = 0;
            this.grvList.RowSeparatorHeight = 3;
            this.grvList.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grvList_ValidatingEditor);
            this.grvList.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.grvList_InvalidValueException);
            // 
            // colFullCode
            // 
            this.colFullCode.Caption = "کد کامل اشخاص ۱۵/۱۴ رقم";
            this.colFullCode.FieldName = "FullCode";
            this.colFullCode.Name = "colFullCode";
            this.colFullCode.OptionsColumn.AllowEdit = false;
            this.colFullCode.OptionsColumn.ReadOnly = true;
            this.colFullCode.Visible = true;
            this.colFullCode.VisibleIndex = 0;
            // 
            // colTenDigitCode
            // 
            this.colTenDigitCode.Caption = "کد ملي/شناسه ملي/رديف بودجه\u200Cاي";
            this.colTenDigitCode.FieldName = "TenDigitCode";
            this.colTenDigitCode.Name = "colTenDigitCode";
            this.colTenDigitCode.Visible = true;
            this.colTenDigitCode.VisibleIndex = 3;
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCode.AppearanceCell.Options.UseFont = true;
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "كد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 4;
            this.colCode.Width = 53;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 5;
            this.colName.Width = 233;
            // 
            // colState
            // 
            this.colState.AppearanceCell.Options.UseFont = true;
            this.colState.AppearanceCell.Options.UseTextOptions = true;
            this.colState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colState.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colState.AppearanceHeader.Options.UseTextOptions = true;
            this.colState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colState.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colState.Caption = "فعال";
            this.colState.FieldName = "Active";
            this.colState.Name = "colState";
            this.colState.ToolTip = "فعال:داراي تيک/ غيرفعال:بدون تيک";
            this.colState.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 1;
            // 
            // colIsPublic
            // 
            this.colIsPublic.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsPublic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIsPublic.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colIsPublic.Caption = "عمومي";
            this.colIsPublic.FieldName = "IsPublic";
            this.colIsPublic.Name = "colIsPublic";
            this.colIsPublic.OptionsColumn.AllowEdit = false;
            this.colIsPublic.OptionsColumn.AllowFocus = false;
            this.colIsPublic.OptionsColumn.ReadOnly = true;
            this.colIsPublic.ToolTip = "عمومي:داراي تيک";
            this.colIsPublic.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colIsPublic.Visible = true;
            this.colIsPublic.VisibleIndex = 2;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.grdList);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.folderBrowser1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(891, 617);
            this.splitContainerControl1.SplitterPosition = 222;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // UC_ACC_T1Editor
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "ويرايش و ايجاد حساب تفصيل 1";
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MessageCode = "ويرايش و ايجاد حساب تفصيل 1";
            this.Name = "UC_ACC_T1Editor";
            this.Size = new System.Drawing.Size(891, 654);
            this.Load += new System.EventHandler(this.UC_ACC_T1Editor_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private RATES.UI.Controls.FolderBrowser folderBrowser1;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraBars.BarButtonItem imClose;
        private DevExpress.XtraBars.BarButtonItem imDelete;
        private DevExpress.XtraBars.BarButtonItem imEdit;
        private DevExpress.XtraBars.BarButtonItem imAdd;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.BarButtonItem iSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colFullCode;
        /// <summary>
        /// colTenDigitCode's AllowEdit is switched per folder at run time in
        /// folderBrowser1_SelectedFolderChanged; the other columns keep their designer settings.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTenDigitCode;
        private DevExpress.XtraBars.BarButtonItem imSave;
        private DevExpress.XtraBars.BarButtonItem imRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraBars.BarButtonItem imChangeFolder;
        private DevExpress.XtraBars.BarButtonItem iMerge;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPublic;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
    }
}

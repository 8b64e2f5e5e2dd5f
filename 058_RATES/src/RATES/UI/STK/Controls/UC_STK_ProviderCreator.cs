/*
 * Lets the user list, create, edit and delete suppliers for the logged-in user's T3Id, with a grid
 * of Providers above an edit panel. On load, LoadGrid fills _data, LoadCombos fills the
 * activity-type and folder combos, and _data is bound to the grid. Focusing a row sets _Selected,
 * and ObjectToControl copies it into the editors. Each provider is tied to a T1 entry chosen in
 * P_T1, and only entries whose code starts with 3, 4, 5, 6 or 9 are accepted, the same digits used
 * to filter folders. Save validates the form, copies editor values back through ControlToObject,
 * resolves folder and T1, then writes with Providers.Save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;


using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;

using TELVEVIO.UI.Forms;


using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.STK;
using RATES.BL.Helper;
using RATES.UI.ACC.Controls;

namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// ایجاد و ویرایش تامین کنندگان
    /// </summary>
    public partial class UC_STK_ProviderCreator : BaseControl
    {
        /// <summary>
        /// Rows bound to the grid. Add, Remove and the focus handler change this list directly, so
        /// each change is followed by RefreshData to make it visible.
        /// </summary>
        List<Providers> _data;
        /// <summary>
        /// شخص انتخاب شده در جدول
        /// </summary>
        Providers _Selected;
        /// <summary>
        /// انواع فعالیت موجود
        /// </summary>
        List<ProvidersActingType> _ActivityTypes;


        public UC_STK_ProviderCreator()
        {            
            InitializeComponent();
            // Restricts the selector to the same index digits that both
            // IndexOfFolderCanBeUsedForProviders overloads accept; keep the three in step if the
            // allowed set changes.
            P_T1.IndexFilter = "3,4,5,6,9";
        }

        private void btnPrintPage_Click(object sender, EventArgs e)
        {
            PrintDataByPageFormat();
        }
        void PrintDataByPageFormat()
        {
            if (_data == null)
            {
                ShowReport();
            }
            if (_data != null)
            {
                // Group footers are printed only when the view's footer mode is VisibleAlways.
                grv_Providers.OptionsPrint.PrintGroupFooter = PrintWithGroups();
                GC_Providers.ShowPrintRibbonPreview();
            }
        }

        protected bool PrintWithGroups()
        {
            return this.grv_Providers.GroupFooterShowMode == DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
        }

        private void ShowReport()
        {
            // The data source is swapped between BeginDataUpdate and EndDataUpdate so the view
            // redraws once.
            grv_Providers.BeginDataUpdate();
            _data = null;
            GC_Providers.DataSource = _data;
            grv_Providers.EndDataUpdate();
        }

        
        bool IndexOfFolderCanBeUsedForProviders(byte index)
        {
            // Matches a folder's IndexForCodingObjects against the allowed set. The char overload
            // below does the same for the first character of a T1 code: code "412" gives '4',
            // which passes.
            return index == 3 ||
                   index == 4 ||
                   index == 5 ||
                   index == 6 ||
                  index == 9;
        }

        bool IndexOfFolderCanBeUsedForProviders(char index)
        {
            return
                index == '3' ||
                   index == '4' ||
                   index == '5' ||
                   index == '6' ||
                  index == '9';
        }

        #region Base property

        
        #endregion

        #region  فراخوانی و نمایش

        /// <summary>
        /// خواندن اطلاعات از جدول و جاری کردن در تصویر یا تبدیل به شئ کار
        /// </summary>
        void LoadGrid()
        {
            try 
	        {	        
		        // Exceptions from the load are reported but not rethrown, so the fallbacks below
		        // still run.
		        _data = Providers.LoadAll(BELDEVAN.Client.LogedUserT3Id);

	        }
	        catch (Exception ex)
	        {
		        CallSendError(ex);
	        }

            if (_data == null)
            {
                _data = new List<Providers>();
            }
            // An empty result gets one blank provider, so the grid has a row to focus and the
            // editors can be filled for a first entry.
            if (_data.Count == 0)
            {
                _data.Add(new Providers(BELDEVAN.Client.LogedUserT3Id, false));
            }
        }

        /// <summary>
        /// بارگذاری فیلد های مخصوص کنترل ها
        /// </summary>
        void LoadCombos()
        {
            _ActivityTypes = ProvidersActingType.LoadAll();
            if (_ActivityTypes != null)
            {
                foreach (var item in _ActivityTypes)
                {
                    this.P_ActivityType.Properties.Items.Add(item);
                }
            }

            // Only the first returned first-level T1 folder is used. Its children are filtered by
            // coding index, so P_Folders holds only folders with index 3, 4, 5, 6 or 9.
            var parrentsTah1 = Folders.LoadFirsLevelFor(BELDEVAN.Client.LogedUserT3Id, "T1");
            if (parrentsTah1 != null && parrentsTah1.Count > 0)
            {
                var folders = Folders.LoadByParentId("T1", parrentsTah1[0].Id, BELDEVAN.Client.LogedUserT3Id);
                if (folders != null)
                {
                    foreach (var item in folders)
                    {
                        if (IndexOfFolderCanBeUsedForProviders(item.IndexForCodingObjects))
                        {
                            this.P_Folders.Properties.Items.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// نمایش شیی در کنترل ها
        /// </summary>
        void ObjectToControl()
        {
            if (_Selected == null)
                return;

            // Enables the editors before filling them. EditMode enables the top identity panel
            // only when _Selected has an Id below 1.
            EditMode(true);
            P_ActivityType.SelectedItem = _Selected.ActingType; 


            // The folder is matched by id first. If no id matches, the first digit of the provider
            // code picks the folder by its coding index: code "5023" selects the folder with index
            // 5.
            if (!SetFolder(_Selected.FolderId))
            {
                SetFolder(_Selected.Code);
            }


            // Once a folder is known it is locked, and so are code and name below when they are
            // non-empty, so a loaded provider's identity cannot be retyped here.
            if (P_Folders.SelectedItem != null)
            {
                P_Folders.Enabled = false;
            }
            this.P_Address.Text = _Selected.Address;
            this.P_Code.Text = _Selected.Code;
            if (this.P_Code.Text != "")
            {
                this.P_Code.Enabled = false;
            }
            this.P_Connector.Text = _Selected.Connector;
            this.P_EconomicCode.Text = _Selected.EconomicCode;
            this.P_Fax.Text = _Selected.Fax;
            this.P_Mobile.Text = _Selected.Mobile;
            this.P_Name.Text = _Selected.Name;
            if (this.P_Name.Text != "")
            {
                this.P_Name.Enabled = false;
            }
            this.P_Postalcode.Text = _Selected.PostCode;
            this.P_Tel1.Text = _Selected.Tel1;
            this.P_Tel2.Text = _Selected.Tel2;
            this.btnSave.Text = "ذخيره";

            // The provider Id is used as the T1 id, and the handler matches grid rows by the same
            // Id, so provider and T1 share a key. The handler is called directly so the code, name
            // and folder fields follow the selector.
            P_T1.SelectedId = _Selected.Id;
            P_T1_SelectedItemChanged(P_T1,P_T1.SelectedItem);
            // Adding is enabled only while a saved row (Id above 0) is current, so a new row
            // cannot be added while an unsaved one is selected.
            btnAdd.Enabled = _Selected.Id > 0; 
        }

        /// <summary>
        /// ثبت اطلاعات کنترل ها در شئ فعلی
        /// </summary>
        void ControlToObject()
        {
            // With nothing selected, a new provider is created and appended to _data so the grid
            // shows it after the next refresh.
            if (_Selected == null)
            {
                _Selected = new Providers(BELDEVAN.Client.LogedUserT3Id, false);
                _data.Add(_Selected);
            }
            _Selected.Address = this.P_Address.Text;
            _Selected.Connector = this.P_Connector.Text;
            _Selected.EconomicCode = this.P_EconomicCode.Text;
            _Selected.Fax = this.P_Fax.Text;
            _Selected.Mobile = this.P_Mobile.Text;
            _Selected.PostCode = this.P_Postalcode.Text;
            _Selected.Tel1 = this.P_Tel1.Text;
            _Selected.Tel2 = this.P_Tel2.Text;
        }

        #endregion

        #region اصلی


        /// <summary>
        /// پر شدن همه داده های لازم
        /// <code>IN: P_Code,P_Name</code>
        /// </summary>
        bool CheckForm()
        {
            // Collects the label of each missing field into one message. For example, with no
            // activity type and an empty name, the error lists both labels, each followed by a
            // comma, and false is returned. Either a folder or a T1 entry satisfies the type
            // check.
            string str = "";
            if (P_ActivityType.SelectedItem == null)
            {
                str += "نوع فعاليت،";
            }
            if (P_Folders.SelectedItem == null && P_T1.SelectedItem==null)
            {
                str += "نوع تفصيل 1،";
            }

            if (P_Code.Text == "")
            {
                str += "کد،";
            }
            if (P_Name.Text == "")
            {
                str += "نام،";
            }
            if (str != "")
            {
                CallSendError(string.Format("لطفا {0}را وارد کنيد.", str));
                return false;
            }
            return true;
        }

        /// <summary>
        /// ذخیره اطلاعات فعلی
        /// </summary>
        void Save()
        {
            if (CheckForm())
            {
                ControlToObject();
                // The folder comes first from P_Folders, then from the selected T1's folder
                // object, then from the T1's FolderId. With neither a folder nor a T1, FolderId
                // keeps its previous value.
                Folders selectedFolder = P_Folders.SelectedItem as Folders;

                //if the account is from first level list
                if (selectedFolder == null && P_T1.SelectedItem!=null)
                {
                    selectedFolder = P_T1.SelectedItem.GetFolder();
                }

                if (selectedFolder == null)
                {
                    if (P_T1.SelectedItem!=null)
                        _Selected.FolderId = P_T1.SelectedItem.FolderId;
                }
                else
                {
                    _Selected.FolderId = selectedFolder.Id;
                }

                // Without a T1 entry, code and name come from the text boxes, and this needs the
                // create-in-T1 permission. With a T1 entry, SetT1 takes them from that entry.
                T1 t1 = P_T1.SelectedItem;
                if (t1== null)
                {
                    if (!BELDEVAN.Client.LogedUser.Access().
                        GET_STK_CreateProvidersT1)
                    {
                        CallSendError("شما مجوز \"ايجاد تاميين کننده در ليست تفصيل يک\" را نداريد");
                        return;
                    }

                    _Selected.Code = P_Code.Text;
                    _Selected.Name = P_Name.Text;

                }
                else
                {
                    _Selected.SetT1(t1);
                }
                

                #region set 2
                _Selected.T3Id = BELDEVAN.Client.LogedUserT3Id;
                _Selected.ActingType = P_ActivityType.SelectedItem as ProvidersActingType;
                #endregion

                // On success the grid is refreshed and the editors are reloaded, which re-applies
                // the locks on code, name and folder for the stored provider.
                if (_Selected.Save(BELDEVAN.Client.IDofLogedUser))
                {
                    grv_Providers.RefreshData();
                    ObjectToControl();
                    CallObjectSaved();
                }
            }
        }

        /// <summary>
        /// شروع ایجاد یک شئ جدید
        /// </summary>
        void Add()
        {
            // The new provider is appended before RefreshData so the grid has a row for SelectRow
            // to focus.
            _Selected = new Providers(BELDEVAN.Client.LogedUserT3Id, false);
            _data.Add(_Selected);
            grv_Providers.RefreshData();
            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<Providers>(_data, _Selected, grv_Providers);
        }

        /// <summary>
        /// حذف سند جاری
        /// </summary>
        void Remove()
        {
            // A saved row (Id above 0) needs confirmation and a server delete, and leaves _data
            // only if that delete succeeds. An unsaved row is simply dropped from the list.
            if (_Selected != null)
            {
                if (_Selected.Id > 0)
                {
                    if (CallCanDelete(_Selected.Name))
                    {
                        if (Providers.Delete(_Selected.Id, BELDEVAN.Client.IDofLogedUser))
                        {
                            CallSendMessage("حذف با موفقيت انجام شد");
                            _data.Remove(_Selected);
                        }
                        else
                        {
                            CallSendError("حذف با مشكل مواجه شده است. بعدا امتحان فرماييد.");
                        }
                    }
                }
                else
                {
                    _data.Remove(_Selected);
                }
                grv_Providers.RefreshData();
            }
        }

        /// <summary>
        /// حالت ویرایش
        /// </summary>
        void EditMode(bool Enter)
        {
            // New is true only when entering edit mode on an absent or unsaved provider. It alone
            // controls the top panel holding P_T1, name, code and folder. Enter controls the
            // detail editors and the Save and Delete buttons.
            bool New = Enter && (_Selected == null || _Selected.Id < 1);
            // new mode //

            tableLayoutPanel3.Enabled = New;

            P_ActivityType.Enabled = Enter;
            P_Address.Enabled = Enter;
            P_Connector.Enabled = Enter;
            P_EconomicCode.Enabled = Enter;
            P_Fax.Enabled = Enter;
            P_Mobile.Enabled = Enter;
            P_Postalcode.Enabled = Enter;
            P_Tel1.Enabled = Enter;
            P_Tel2.Enabled = Enter;

            btnDelete.Enabled = Enter;
            btnSave.Enabled = Enter;
            
            P_Province.Enabled = Enter;
            P_City.Enabled = Enter;
            P_Nationality.Enabled = Enter;
            P_RegistrationNo.Enabled = Enter;
            P_Tel3.Enabled = Enter;

        }

        /// <summary>
        /// Perform default selection  
        /// Set focus to first editor in panel  
        /// </summary>
        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();
            P_T1.Select();//   انتخاب اولیه
            P_T1.Focus();//   تمرکز اولیه
        }


        bool SetFolder(int folderId)
        {
            // Each SetFolder overload selects the first P_Folders item that matches and reports
            // whether one was found. When nothing matches, the current selection is left
            // unchanged.
            foreach (Folders folder in this.P_Folders.Properties.Items)
            {
                if (folder.Id == folderId)
                {
                    this.P_Folders.SelectedItem = folder;
                    return true;
                }
            }

            return false;
        }
        bool SetFolder(byte folderIndex)
        {
            foreach (Folders folder in this.P_Folders.Properties.Items)
            {
                if (folder.IndexForCodingObjects == folderIndex)
                {
                    this.P_Folders.SelectedItem = folder;
                    return true;
                }
            }

            return false;
        }


        bool SetFolder(string code)
        {
            if (string.IsNullOrEmpty(code))
                return false;
            // Only the first character of the code is used, and Convert.ToByte parses it as a
            // decimal digit: "6xx" gives 6. A non-digit first character makes it throw a
            // FormatException.
            return SetFolder(Convert.ToByte(code.Substring(0, 1)));
        }
        #endregion

        #region رویدادها

        private void UC_ProviderCreator_Load(object sender, EventArgs e)
        {
            // Returns early when not at runtime, such as while the designer hosts the control, so
            // no data access happens.
            if (!BELDEVAN.RUNTIME)
            {
                return;
            }
            try
            {
                StartWaitForm();
                // Editors start disabled; they are enabled once a row is focused and
                // ObjectToControl runs.
                EditMode(false);
                LoadGrid();
                LoadCombos();
                GC_Providers.DataSource = _data;
                grv_Providers.RefreshData();
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            // Placed after the catch, so the wait form closes whether or not loading failed.
            StopWaitForm();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            StartWaitCu();
            try
            {
                Add();
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitCu();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while deleting so a second click cannot start another
                // delete. It is re-enabled after the catch in either case.
                btnDelete.Enabled = false;
                StartWaitCu();
                Remove();
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitCu();
            btnDelete.Enabled = true;
        }

        private void GV_Providers_FocusedRowChanged(object sender,
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            StartWaitCu();
            try
            {

                // The newly focused row becomes _Selected and fills the editors before the
                // previous row is examined.
                _Selected = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<Providers>(grv_Providers);
                ObjectToControl();

                // When focus moves between two real rows, the previous row is dropped from _data
                // if its Id is negative. Negative handles, such as the auto filter row, skip this
                // step.
                if (e.PrevFocusedRowHandle >= 0 && e.FocusedRowHandle >= 0)
                {
                    Providers lastSelected =
                        grv_Providers.GetRow(e.PrevFocusedRowHandle) as Providers;
                    if (lastSelected != null && lastSelected.Id < 0)
                    {
                        _data.Remove(lastSelected);
                    }
                }

                grv_Providers.RefreshData();
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitCu();
        }

        private void P_T1_SelectedItemChanged(ExtraT1Selector control,T1 item)
        {
            // Clearing the selector empties and unlocks code, name and folder so a provider can be
            // entered by hand.
            if (item==null)
            {
                this.P_Code.Text = "";
                this.P_Name.Text = "";
                this.P_Folders.SelectedItem = null;

                this.P_Code.Enabled = true;
                this.P_Name.Enabled = true;
                this.P_Folders.Enabled = true;

                return;
            }


            // If a grid row already has this T1 entry's Id, focus moves to that row and nothing
            // else is changed here.
            Providers currentItem=null;
            if (_data!=null)

            foreach(Providers lItem in _data)
            {
                if (lItem.Id == item.Id)
                {
                    currentItem = lItem;
                    break;
                }
            }

            if (currentItem != null)
            {
                TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<Providers>(_data, currentItem, grv_Providers);
                return;
            }

            // Otherwise code, name and folder are copied from the T1 entry and locked, because
            // Save takes them from that entry through SetT1.
            this.P_Code.Text = P_T1.SelectedItem.Code;
            this.P_Name.Text = P_T1.SelectedItem.Name;

            if (!SetFolder(P_T1.SelectedItem.FolderId))
            {
                SetFolder(P_T1.SelectedItem.Code);
            }

           this.P_Code.Enabled = false;
           this.P_Name.Enabled = false;
           this.P_Folders.Enabled = false;

        }

        private void P_ActivityType_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the glyph button added in the designer opens the dialog; clicks on the combo
            // dropdown button pass through.
            if (e == null || e.Button == null || e.Button.Kind != ButtonPredefines.Glyph)
            {
                return;
            }

            StartWaitCu();
            try
            {
                Form frm = TopLevelControl as Form;

                // Asks for a name of up to 50 characters and a code of at most eight digits.
                frmGetDoubleData frmG = new frmGetDoubleData(new frmGetDoubleData.RunnerData
                {
                    AutoCodeChkVisible = false,
                    Caller = frm,
                    Data1 = "",
                    Data2 = "",
                    DataType1 = frmGetDoubleData.DataType.Text,
                    DataType2 = frmGetDoubleData.DataType.Text,
                    EditMask1 = "",
                    EditMask2 = "[0-9]{0,8}",
                    FormIcon = frm != null ? frm.Icon : null,
                    FormTitle = "لطفا اطلاعات نوع فعاليت تامين کننده را وارد کنيد.",
                    Lable1 = "نام",
                    Lable2 = "کد",
                    MaskTypeTxt1 = MaskType.None,
                    MaskTypeTxt2 = MaskType.RegEx,
                    MaxLen1 = 50,
                    MaxLen2 = 10,
                    MoveToCaller = false
                });

                if (frmG.ShowDialog(frm) == DialogResult.OK)
                {
                    ProvidersActingType item = new ProvidersActingType();
                    item.Name = frmG.Data1;
                    item.Code = frmG.Data2;
                    // The new type is added and selected only when it saves. A cancelled dialog or
                    // failed save leaves the list unchanged, and any exception is swallowed before
                    // the wait cursor stops.
                    if (item.Save(BELDEVAN.Client.IDofLogedUser))
                    {
                        P_ActivityType.Properties.Items.Add(item);
                        P_ActivityType.SelectedItem = item;
                    }
                }
            }
            catch (Exception)
            {
            }
            StopWaitCu();
        }

        private void P_T1_SelectedItemChanging(ExtraT1Selector control, 
            ExtraT1Selector.ItemChangingEventArgs e)
        {
            if (e==null || e.NewItem == null)
            {
                return;
            }

            // Rejects a T1 entry whose code is empty or starts with a digit outside the provider
            // set. For example, code "712" starts with '7', so the change is cancelled with an
            // error.
            if (e.NewItem.Code.Length < 1 ||
                !IndexOfFolderCanBeUsedForProviders(e.NewItem.Code[0]))
            {
                CallSendError("تفصيل انتخابي معتبر نيست");
                e.Cancel = true;
            }
        }

        #endregion
    }
}

/*
 * Lets the logged-in user edit, per person, a list of T3 items, and save the edits through
 * UserAUDTForT3Access. The constructor loads one record set for the logged-in user's T3 and fills
 * the person list. Picking a person loads that person's T3 list into the left list, once, and
 * caches it in _Data. Add and remove buttons change the cached lists in place and record each
 * changed person in _ForSaveData. Save tops up _ForSaveData for every listed person and sends it
 * in one call. mustSave tracks unsaved edits, and Close checks it.
 */
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.ORG;
using RATES.UI.ORG.Controls.T3;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    public class UC_AUD_SetupAouditorUsers : TELVEVIO.UI.Controls.BaseControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ListBoxControl listT3;
        private DevExpress.XtraEditors.ListBoxControl listUser;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector1;
        private DevExpress.XtraEditors.SimpleButton btnRemoveUser;
        private DevExpress.XtraEditors.SimpleButton btnAddUser;
        private RATES.UI.ORG.Controls.ORG_PersonnelSelector orG_PersonnelSelector1;
        private DevExpress.XtraEditors.SimpleButton btnRemoveT3;
        private DevExpress.XtraEditors.SimpleButton btnAddT3;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// Passing null as the caller means no wait form is started or stopped.
        /// </summary>
        private UC_AUD_SetupAouditorUsers()
            : this(null)
        {
        }

        /// <summary>
        /// Raw records from GetFor; each gives a person through Personnel() and that person's T3
        /// list through T3List().
        /// </summary>
        private List<UserAUDTForT3Access> _LoadedData;
        /// <summary>
        /// T3 lists cached by person Id. It starts empty and is filled the first time a person is
        /// shown or saved. The lists are shared with _ForSaveData, so editing one edits both.
        /// </summary>
        private Dictionary<int, List<T3>> _Data;
        private Dictionary<int, Personnel> _PersonnelData;
        /// <summary>
        /// The person and the T3 currently shown. SetPersonnelToForm and SetT3ToForm return early
        /// when the value is unchanged, so callers that want a refresh set these to null first.
        /// </summary>
        private Personnel _CurrentUser = null;
        private T3 _CurrentT3 = null;
        /// <summary>
        /// Pending changes: each person maps to the full T3 list to store, and an empty list stands
        /// for a removed person.
        /// </summary>
        private Dictionary<Personnel, List<T3>> _ForSaveData = new Dictionary<Personnel, List<T3>>();

        /// <summary>
        /// Data loads before InitializeComponent and only at runtime. In design mode the method
        /// returns right after the layout, leaving the data fields null.
        /// </summary>
        public UC_AUD_SetupAouditorUsers(BaseForm Caller)
        {
            if (BELDEVAN.RUNTIME)
            {
                if (Caller != null)
                    Caller.StartWaitForm();
                try
                {
                    _LoadedData = UserAUDTForT3Access.GetFor(BELDEVAN.Client.LogedUserT3);
                    // A null result aborts construction. The finally block still closes the
                    // caller's wait form.
                    if (_LoadedData == null)
                        throw new Exception("UC_AUD_S3156Ln23: Data IS N");
                    _Data = new Dictionary<int, List<T3>>();
                    _PersonnelData = new Dictionary<int, Personnel>();
                    foreach (UserAUDTForT3Access item in _LoadedData)
                    {
                        Personnel pp = item.Personnel();
                        // Records without a person are skipped. Two records for the same person Id
                        // make Add throw, and the catch rethrows it to the caller.
                        if (!BaseObject.ISEqualByCompare(pp, null))
                            _PersonnelData.Add(pp.Id, pp);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    if (Caller != null)
                        Caller.StopWaitForm();
                }
            }
            InitializeComponent();
            if (!BELDEVAN.RUNTIME)
                return;
            foreach (UserAUDTForT3Access i in _LoadedData)
            {
                if (i.Personnel() != null)
                {
                    listUser.Items.Add(i.Personnel());
                }
            }
            // Save stays disabled until an edit sets mustSave.
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Shows a person and their T3 list. _CurrentUser is set before the list boxes are changed,
        /// so the SelectedIndexChanged handler this raises calls back in with the person already
        /// current. A null person just clears the T3 list.
        /// </summary>
        private void SetPersonnelToForm(Personnel user)
        {
            if (BaseObject.ISEqualByCompare(_CurrentUser, user))
                return;
            _CurrentUser = user;
            StartWaitCu();
            try
            {
                orG_PersonnelSelector1.SelectedItem = user;
                listUser.SelectedItem = user;
                listT3.SelectedItem = null;
                listT3.Items.Clear();
                if (user != null)
                {
                    listT3.SelectedItem = null;
                    listT3.Items.Clear();
                    List<T3> t3list = null;
                    // Cache miss: the records are scanned for a matching PId and the result is
                    // cached. With no match, t3list stays null and nothing is cached, so the next
                    // visit scans again. If a second record has the same PId, the second Add
                    // throws and the inner catch reports it.
                    if (!_Data.TryGetValue(user.Id, out t3list))
                    {
                        // The person list is disabled while loading so no other selection can
                        // start during the scan.
                        listUser.Enabled = false;
                        StartWaitForm();
                        try
                        {
                            foreach (UserAUDTForT3Access payam in _LoadedData)
                            {
                                if (payam.PId == user.Id)
                                {
                                    t3list = payam.T3List();
                                    _Data.Add(user.Id, t3list);
                                }
                            }
                        }
                        catch (Exception ex) { CallSendError(ex); }
                        StopWaitForm();
                        listUser.Enabled = true;
                    }
                    if (t3list != null)
                    {
                        foreach (T3 t3item in t3list)
                        {
                            listT3.Items.Add(t3item);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                CallSendError("UI_AUD_S49Ln85:" + Environment.NewLine + exc.Message);
            }
            StopWaitCu();
        }

        /// <summary>
        /// Syncs the T3 selector and the T3 list to one item. Like SetPersonnelToForm, it sets the
        /// current item first, so the selection event it raises returns early.
        /// </summary>
        private void SetT3ToForm(T3 t3)
        {
            if (BaseObject.ISEqualByCompare(_CurrentT3, t3))
                return;
            _CurrentT3 = t3;
            StartWaitCu();
            try
            {
                t3Selector1.SelectedItem = t3;
                listT3.SelectedItem = t3;
            }
            catch (Exception exc)
            {
                CallSendError("UI_AUD_S439Ln123:" + Environment.NewLine + exc.Message);
            }
            StopWaitCu();
        }

        /// <summary>
        /// Set by every add or remove. Cleared only after a successful Save.
        /// </summary>
        bool mustSave = false;
        /// <summary>
        /// With unsaved edits, the control closes only if the user answers yes to the confirmation
        /// about closing without saving. Otherwise it returns false and stays open.
        /// </summary>
        public override bool Close() {
            if (mustSave) {
                if (CallQuesstion("آيا بدون ذخيره کردن اطلاعات اين پنجره را مي\u200Fبنديد؟"))
                    return base.Close();
            } else
                return base.Close();
            return false;
        }

        private void listUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPersonnelToForm(listUser.SelectedItem as Personnel);
        }

        private void listT3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetT3ToForm(listT3.SelectedItem as T3);
        }

        /// <summary>
        /// Removes the current T3, or the one in the selector if none is current, from the current
        /// person. It takes the item out of the list box and the cached list, and stores that same
        /// list object in _ForSaveData. It then clears _CurrentUser so SetPersonnelToForm redraws
        /// the list.
        /// </summary>
        private void btnRemoveT3_Click(object sender, EventArgs e)
        {
            T3 t3 = _CurrentT3;
            if (!btnRemoveT3.Enabled)
                return;
            if (_CurrentUser == null)
                return;
            if (t3 == null)
                t3 = t3Selector1.SelectedItem;
            if (t3 == null)
                return;
            btnRemoveT3.Enabled = false;
            bool found = false;
            // Each loop stops right after removing an item, so it never keeps enumerating a
            // collection it has changed.
            foreach (object item in listT3.Items)
            {
                if (BaseNameCode.ISEqualByCompare(item as T3, t3))
                {
                    found = true;
                    mustSave = true;
                    btnSave.Enabled = true;
                    listT3.Items.Remove(item);
                    break;
                }
            }
            if (found)
                if (_Data.TryGetValue(_CurrentUser.Id, out List<T3> t3list))
                {
                    for (int i = 0; i < t3list.Count; i++)
                    {
                        if (BaseNameCode.ISEqualByCompare(t3, t3list[i]))
                        {
                            t3list.RemoveAt(i);
                            // The existing key is matched with ISEqualByCompare rather than a
                            // dictionary lookup, then replaced, so each person appears in
                            // _ForSaveData only once.
                            foreach (Personnel user in _ForSaveData.Keys)
                                if (BaseObject.ISEqualByCompare(user, _CurrentUser))
                                {
                                    _ForSaveData.Remove(user);
                                    break;
                                }
                            _ForSaveData.Add(_CurrentUser, t3list);
                            break;
                        }
                    }
                    Personnel pp = _CurrentUser;
                    _CurrentUser = null;
                    SetPersonnelToForm(pp);
                }
            btnRemoveT3.Enabled = true;
        }

        private void btnAddT3_Click(object sender, EventArgs e)
        {

            if (!btnAddT3.Enabled)
                return;
            if (_CurrentUser == null)
                return;
            T3 t3 = t3Selector1.SelectedItem;
            if (t3 == null)
                return;
            // Only T3 items whose code starts with the same three characters as the logged-in
            // user's T3 code are accepted. For example, "1234" against "1239" gives "123" on both
            // sides. A code shorter than three characters makes Substring throw.
            if (t3.Code.Substring(0, 3) != BELDEVAN.Client.LogedUserT3.Code.Substring(0, 3)) {
                CallSendMessage("واحد مذکور در محدوده معتبر وجود ندارد. لطفا واحد را از زير مجموعه دانشگاه انتخاب کنيد.");
                return;
            }
            btnAddT3.Enabled = false;
            // Nothing is added unless _Data already holds a list for this person. That happens
            // once the person's record has been loaded, or when the person was added with
            // btnAddUser.
            if (_Data.TryGetValue(_CurrentUser.Id, out List<T3> t3list))
            {
                bool found = false;
                for (int i = 0; i < t3list.Count; i++)
                {
                    if (BaseNameCode.ISEqualByCompare(t3, t3list[i]))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    mustSave = true;
                    btnSave.Enabled = true;
                    t3list.Add(t3);
                    foreach (Personnel user in _ForSaveData.Keys)
                        if (BaseObject.ISEqualByCompare(user, _CurrentUser))
                        {
                            _ForSaveData.Remove(user);
                            break;
                        }
                    _ForSaveData.Add(_CurrentUser, t3list);
                }
                else
                {
                    CallSendMessage("واحد مذکور در ليست وجود دارد، واحد ديگري را انتخاب کنيد.");
                }
                // Redraws the T3 list, then selects the item just handled, whether it was newly
                // added or already present.
                Personnel pp = _CurrentUser;
                _CurrentUser = null;
                SetPersonnelToForm(pp);
                SetT3ToForm(t3);
            }
            btnAddT3.Enabled = true;
        }

        /// <summary>
        /// The person in the selector wins over the list selection. The person is dropped from both
        /// caches and recorded with an empty list, so Save sends an empty list for them.
        /// </summary>
        private void btnRemoveUser_Click(object sender, EventArgs e)
        {
            if (!btnRemoveUser.Enabled)
                return;
            Personnel pp = orG_PersonnelSelector1.SelectedItem;
            if (pp == null)
                pp = listUser.SelectedItem as Personnel;
            if (pp == null)
                return;
            btnRemoveUser.Enabled = false;
            _Data.Remove(pp.Id);
            _PersonnelData.Remove(pp.Id);
            foreach (Personnel user in _ForSaveData.Keys)
                if (BaseObject.ISEqualByCompare(user, pp))
                {
                    _ForSaveData.Remove(user);
                    break;
                }
            _ForSaveData.Add(pp, new List<T3>());
            foreach (object item in listUser.Items)
            {
                if (BaseObject.ISEqualByCompare(item as Personnel, pp))
                {
                    listUser.Items.Remove(item);
                    mustSave = true;
                    btnSave.Enabled = true;
                    break;
                }
            }
            // Clearing the selection makes SetPersonnelToForm run with null, which empties the T3
            // list.
            listUser.SelectedItem = null;
            btnRemoveUser.Enabled = true;
        }

        /// <summary>
        /// Duplicates are checked against the person list box. A new person starts with an empty
        /// cached list, so T3 items can be added at once. In both cases the person is then shown.
        /// </summary>
        private void btnAddUser_Click(object sender, EventArgs e)
        {
            if (!btnAddUser.Enabled)
                return;
            Personnel pp = orG_PersonnelSelector1.SelectedItem;
            if (pp == null)
                return;
            btnAddUser.Enabled = false;
            bool found = false;
            foreach (object u in listUser.Items)
                if (BaseObject.ISEqualByCompare(pp, u as Personnel))
                {
                    found = true;
                    break;
                }
            if (!found)
            {
                mustSave = true;
                btnSave.Enabled = true;
                _Data.Add(pp.Id, new List<T3>());
                _PersonnelData.Add(pp.Id, pp);
                listUser.Items.Add(pp);
            }
            else
                CallSendMessage("کاربر مذکور در ليست وجود دارد، کاربر ديگري را انتخاب کنيد.");
            SetPersonnelToForm(pp);
            btnAddUser.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// For each person still in the list, makes sure a T3 list exists, loading it from the
        /// records as SetPersonnelToForm does. It then adds the person to _ForSaveData if absent.
        /// Removed people stay in _ForSaveData with their empty lists.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled || !mustSave)
                return;
            btnSave.Enabled = false;
            StartWaitCu();
            try
            {
                foreach (object ob in listUser.Items)
                {
                    Personnel pp = ob as Personnel;
                    if (pp != null)
                    {
                        List<T3> t3list = null;
                        if (!_Data.TryGetValue(pp.Id, out t3list))
                        {
                            foreach (UserAUDTForT3Access payam in _LoadedData)
                            {
                                if (payam.PId == pp.Id)
                                {
                                    t3list = payam.T3List();
                                    _Data.Add(pp.Id, t3list);
                                }
                            }
                        }
                        // A person with no stored record is saved with an empty list. That empty
                        // list is not cached in _Data.
                        if (t3list == null)
                            t3list = new List<T3>();
                        Personnel ppFor = null;
                        foreach (Personnel user in _ForSaveData.Keys)
                            if (BaseObject.ISEqualByCompare(user, pp))
                            {
                                ppFor = user;
                                break;
                            }
                        if (ppFor == null)
                        {
                            _ForSaveData.Add(pp, t3list);
                        }
                        else
                        {
                            // The cached list is overwritten only when it is a different object
                            // from t3list.
                            if (_Data.TryGetValue(pp.Id, out List<T3> t3listswap) && !(t3listswap == t3list))
                            {
                                t3listswap.Clear();
                                t3listswap.AddRange(t3list);
                            }
                        }
                    }
                }
                // Only a true result clears mustSave. Exceptions are swallowed, which leaves
                // mustSave set so Save is re-enabled below.
                if (UserAUDTForT3Access.Save(_ForSaveData, BELDEVAN.Client.LogedUserT3))
                {
                    mustSave = false;
                    CallObjectSaved();
                }
            }
            catch { }
            StopWaitCu();
            if (mustSave)
                btnSave.Enabled = true;
        }

        /// <summary>
        /// Disposes designer components, then hands off to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The split container holds the T3 selector, its buttons and listT3 in
        /// Panel1, and the personnel selector, its buttons and listUser in Panel2, with a header
        /// label above and the Save and Close buttons below. It also wires the list selection and
        /// button click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AUD_SetupAouditorUsers));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.listT3 = new DevExpress.XtraEditors.ListBoxControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnRemoveT3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddT3 = new DevExpress.XtraEditors.SimpleButton();
            this.t3Selector1 = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.listUser = new DevExpress.XtraEditors.ListBoxControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnRemoveUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddUser = new DevExpress.XtraEditors.SimpleButton();
            this.orG_PersonnelSelector1 = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Controls.Add(this.panelControl4);
            this.pnlBase.Size = new System.Drawing.Size(750, 536);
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
            this.imgListBase.Images.SetKeyName(7, "Save4.ico");
            this.imgListBase.Images.SetKeyName(8, "Add_1616.ico");
            this.imgListBase.Images.SetKeyName(9, "Delete_1616.ico");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.splitContainerControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.splitContainerControl1.AppearanceCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.splitContainerControl1.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 52);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.splitContainerControl1.Panel1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.splitContainerControl1.Panel1.AppearanceCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.splitContainerControl1.Panel1.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.listT3);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.splitContainerControl1.Panel2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.splitContainerControl1.Panel2.AppearanceCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.splitContainerControl1.Panel2.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.listUser);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(750, 448);
            this.splitContainerControl1.SplitterPosition = 439;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // listT3
            // 
            this.listT3.Appearance.Options.UseTextOptions = true;
            this.listT3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.listT3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listT3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.listT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listT3.Location = new System.Drawing.Point(0, 114);
            this.listT3.Name = "listT3";
            this.listT3.Size = new System.Drawing.Size(439, 334);
            this.listT3.TabIndex = 1;
            this.listT3.SelectedIndexChanged += new System.EventHandler(this.listT3_SelectedIndexChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.panelControl3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.panelControl3.Controls.Add(this.btnRemoveT3);
            this.panelControl3.Controls.Add(this.btnAddT3);
            this.panelControl3.Controls.Add(this.t3Selector1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(439, 114);
            this.panelControl3.TabIndex = 0;
            // 
            // btnRemoveT3
            // 
            this.btnRemoveT3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnRemoveT3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnRemoveT3.ImageIndex = 9;
            this.btnRemoveT3.ImageList = this.imgListBase;
            this.btnRemoveT3.Location = new System.Drawing.Point(86, 84);
            this.btnRemoveT3.Name = "btnRemoveT3";
            this.btnRemoveT3.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveT3.TabIndex = 1;
            this.btnRemoveT3.Text = "حذف";
            this.btnRemoveT3.Click += new System.EventHandler(this.btnRemoveT3_Click);
            // 
            // btnAddT3
            // 
            this.btnAddT3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnAddT3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnAddT3.ImageIndex = 0;
            this.btnAddT3.ImageList = this.imgListBase;
            this.btnAddT3.Location = new System.Drawing.Point(5, 84);
            this.btnAddT3.Name = "btnAddT3";
            this.btnAddT3.Size = new System.Drawing.Size(75, 23);
            this.btnAddT3.TabIndex = 2;
            this.btnAddT3.Text = "افزودن";
            this.btnAddT3.Click += new System.EventHandler(this.btnAddT3_Click);
            // 
            // t3Selector1
            // 
            this.t3Selector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.t3Selector1.CodeLenPercentOfNameLen = ((byte)(97));
            this.t3Selector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.t3Selector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.t3Selector1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t3Selector1.LableText = "شناسه مركز";
            this.t3Selector1.Location = new System.Drawing.Point(2, 2);
            this.t3Selector1.MessageCode = "ORG_CC_Selector";
            this.t3Selector1.Name = "t3Selector1";
            this.t3Selector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3Selector1.Size = new System.Drawing.Size(435, 75);
            this.t3Selector1.TabIndex = 0;
            // 
            // listUser
            // 
            this.listUser.Appearance.Options.UseTextOptions = true;
            this.listUser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.listUser.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listUser.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.listUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listUser.Location = new System.Drawing.Point(0, 114);
            this.listUser.Name = "listUser";
            this.listUser.Size = new System.Drawing.Size(305, 334);
            this.listUser.TabIndex = 1;
            this.listUser.SelectedIndexChanged += new System.EventHandler(this.listUser_SelectedIndexChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.panelControl2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.panelControl2.Controls.Add(this.btnRemoveUser);
            this.panelControl2.Controls.Add(this.btnAddUser);
            this.panelControl2.Controls.Add(this.orG_PersonnelSelector1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(305, 114);
            this.panelControl2.TabIndex = 0;
            // 
            // btnRemoveUser
            // 
            this.btnRemoveUser.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnRemoveUser.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnRemoveUser.ImageIndex = 9;
            this.btnRemoveUser.ImageList = this.imgListBase;
            this.btnRemoveUser.Location = new System.Drawing.Point(87, 84);
            this.btnRemoveUser.Name = "btnRemoveUser";
            this.btnRemoveUser.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveUser.TabIndex = 1;
            this.btnRemoveUser.Text = "حذف";
            this.btnRemoveUser.Click += new System.EventHandler(this.btnRemoveUser_Click);
            // 
            // btnAddUser
            // 
            this.btnAddUser.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnAddUser.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnAddUser.ImageIndex = 0;
            this.btnAddUser.ImageList = this.imgListBase;
            this.btnAddUser.Location = new System.Drawing.Point(6, 84);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(75, 23);
            this.btnAddUser.TabIndex = 2;
            this.btnAddUser.Text = "افزودن";
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // orG_PersonnelSelector1
            // 
            this.orG_PersonnelSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.orG_PersonnelSelector1.CodeLenPercentOfNameLen = ((byte)(100));
            this.orG_PersonnelSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.orG_PersonnelSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.orG_PersonnelSelector1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.orG_PersonnelSelector1.LableText = "انتخاب از ليست پرسنل";
            this.orG_PersonnelSelector1.Location = new System.Drawing.Point(2, 2);
            this.orG_PersonnelSelector1.MessageCode = "ORG_Pers_Selector";
            this.orG_PersonnelSelector1.Name = "orG_PersonnelSelector1";
            this.orG_PersonnelSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.orG_PersonnelSelector1.Size = new System.Drawing.Size(301, 75);
            this.orG_PersonnelSelector1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.panelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 500);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(750, 36);
            this.panelControl1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnSave.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnSave.ImageIndex = 4;
            this.btnSave.ImageList = this.imgListBase;
            this.btnSave.Location = new System.Drawing.Point(88, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnClose.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnClose.ImageIndex = 6;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(7, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.panelControl4.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(750, 52);
            this.panelControl4.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("RAFont3Tn", 10.2F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.labelControl3.AutoEllipsis = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(746, 48);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "مسئولين رسيدگي را در ليست سمت راست و براي هرکدام، واحدهاي مورد نظر را در ليست سمت چپ انتخاب کنيد\r\nتوجه کنيد که پس از انتخاب اولين مسئول، تمام ليست\u200Fها براي اشخاص فاقد مجوز خالي نمايش داده خواهد شد";
            // 
            // UC_AUD_SetupAouditorUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LableText = "تنظيم مجوز مسئولين رسيدگي";
            this.MessageCode = "مجوز مسئولين رسيدگي";
            this.Name = "UC_AUD_SetupAouditorUsers";
            this.Size = new System.Drawing.Size(750, 536);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

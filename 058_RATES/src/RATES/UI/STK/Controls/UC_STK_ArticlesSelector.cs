/*
 * Single-article picker over a lookup list. The list is built lazily by setDatasource from either
 * SelectedParent's children or the first level, in the accrual or normal tree. ActiveOnly,
 * ForAssetOnly and RemainOnly then filter it. SelectedItem is the one state that listeners see.
 * Changes raise SelectedItemChanging, which can cancel, and then SelectedItemChanged. ShowSelected
 * rebinds the list and sets the shown value under the showing flag, so its own EditValueChanged is
 * not taken as a user choice. SelectedId and SelectByGrd both end in the SelectedItem setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// Picks one article (goods) of the level LevelForselect: the first level lists the goods groups, any other level
    /// lists the children of SelectedParent (set by the 3-level selectors beside it). IsAccrual switches to the
    /// accrual goods tree; ActiveOnly, ForAssetOnly and RemainOnly (what stock ForStkId can issue) filter the list.
    /// SelectByGrd opens the goods search. SelectedId is -1 when nothing is selected.
    /// </summary>
    public class UC_STK_ArticlesSelector : TELVEVIO.UI.Controls.BaseControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LookUpEdit lookUp;
        /// <summary>
        /// Null until the first load. After any setDatasource call it is a list, possibly empty.
        /// </summary>
        private List<Articles> data;
        private Articles selectedItem;
        private Articles selectedParent;
        /// <summary>
        /// True only while ShowSelected rebinds the lookup; lookUp_EditValueChanged ignores changes
        /// then.
        /// </summary>
        private bool showing;

        public UC_STK_ArticlesSelector()
        {
            InitializeComponent();
        }

        #region Events
        public delegate void SelectedItemChangedHandeler(UC_STK_ArticlesSelector control, Articles item);

        public delegate void SelectedItemChangingdHandeler(UC_STK_ArticlesSelector control, ItemChangingEventArgs e);

        public event SelectedItemChangedHandeler SelectedItemChanged;

        /// <summary>
        /// Raised before every change of SelectedItem, with the old and new item.
        /// </summary>
        public event SelectedItemChangingdHandeler SelectedItemChanging;

        /// <summary>Passed to SelectedItemChanging; a listener sets Cancel to keep the old item.</summary>
        public class ItemChangingEventArgs
        {
            public ItemChangingEventArgs(Articles old, Articles item)
            {
                OldItem = old;
                NewItem = item;
            }

            public Articles OldItem { get; private set; }
            public Articles NewItem { get; private set; }
            public bool Cancel { get; set; }
        }

        /// <summary>
        /// Returns true only when a listener set Cancel; with no listener the change always goes
        /// ahead.
        /// </summary>
        private bool RiseItemChanging(Articles old, Articles item)
        {
            if (SelectedItemChanging == null) return false;
            ItemChangingEventArgs e = new ItemChangingEventArgs(old, item);
            SelectedItemChanging(this, e);
            return e.Cancel;
        }

        private void lookUp_EditValueChanged(object sender, EventArgs e)
        {
            if (showing) return;
            // The user's pick goes through the SelectedItem setter, so the changing and changed
            // events and cancellation apply.
            SelectedItem = lookUp.EditValue as Articles;
        }
        #endregion

        #region Properties
        /// <summary>برای استفاده از فیش های حسابداری میباشد</summary>
        [DefaultValue(false)]
        public bool IsAccrual { get; set; }

        [DefaultValue(false)]
        public bool ActiveOnly { get; set; }

        /// <summary>Only goods whose code starts with 2 (assets).</summary>
        [DefaultValue(false)]
        public bool ForAssetOnly { get; set; }

        /// <summary>Only goods the stock ForStkId can still issue.</summary>
        [DefaultValue(false)]
        public bool RemainOnly { get; set; }

        /// <summary>
        /// Hidden from the designer. It is used only with RemainOnly, and only when above 0.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ForStkId { get; set; }

        /// <summary>The level listed: 1, 2, 3, or the last level (0, the goods themselves).</summary>
        [DefaultValue((byte)0)]
        public byte LevelForselect { get; set; }

        /// <summary>Kept for the designers that set them; the list shows the goods' code and name.</summary>
        public bool IsSimpleControl { get; set; }
        public bool BtnComboVisible { get; set; }
        public byte CodeLenPercentOfNameLen { get; set; }
        public string SelectedCacheFileBaseName { get; set; }

        public override string LableText
        {
            get { return base.LableText; }
            set
            {
                base.LableText = value;
                this.groupBox1.Text = value;
            }
        }

        /// <summary>The item whose children are listed; setting another parent reloads the list.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Articles SelectedParent
        {
            get { return selectedParent; }
            set
            {
                // Setting a parent that BaseObject.ISEqualByCompare finds equal does nothing, so
                // no reload happens.
                if (BaseObject.ISEqualByCompare(selectedParent, value)) return;
                selectedParent = value;
                // The selection is kept across the reload. ShowSelected then re-adds it to the
                // list if the new list lacks it.
                setDatasource(true);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Articles SelectedItem
        {
            get { return selectedItem; }
            set
            {
                // An equal item ends here before any event is raised.
                if (BaseObject.ISEqualByCompare(selectedItem, value)) return;
                if (RiseItemChanging(selectedItem, value))
                {
                    // On cancel the lookup may already show the user's new pick, so the old item
                    // is shown again.
                    ShowSelected();
                    return;
                }
                selectedItem = value;
                // The list is updated before SelectedItemChanged, so listeners see the lookup
                // already matching.
                ShowSelected();
                if (SelectedItemChanged != null)
                    SelectedItemChanged(this, value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            // -1 means nothing is selected.
            get { return selectedItem == null ? -1 : selectedItem.Id; }
            set
            {
                if (SelectedId == value) return;
                // Any id below 1, such as 0 or -1, clears the selection.
                if (value < 1)
                {
                    SelectedItem = null;
                    return;
                }
                // The listed items are tried first, which loads the list if needed. Example: id 57
                // not listed is then looked up by FindById(57, t3Id) at run time; if found,
                // ShowSelected adds it to the list.
                Articles item = DataOnControl().Find(a => a.Id == value);
                if (item == null && BELDEVAN.RUNTIME)
                {
                    try
                    {
                        int t3Id = BELDEVAN.Client.LogedUserT3Id;
                        item = IsAccrual ? Articles.FindAccrualById(value, t3Id) : Articles.FindById(value, t3Id);
                    }
                    catch (Exception ex)
                    {
                        // If the lookup fails, the error is reported and item stays null, so the
                        // selection is cleared below.
                        CallSendError(ex);
                    }
                }
                SelectedItem = item;
            }
        }
        #endregion

        #region Methods
        /// <summary>The listed items, loaded at run time on first use.</summary>
        public List<Articles> DataOnControl()
        {
            // Loads on first use. At design time setDatasource leaves an empty list, so nothing is
            // fetched.
            if (data == null)
                setDatasource(false);
            return data ?? new List<Articles>();
        }

        /// <summary>Loads the list for the level and parent; with reload false only a list not yet loaded.</summary>
        public void setDatasource(bool reload)
        {
            // With reload false, an already loaded list is left as it is.
            if (data != null && !reload) return;
            data = new List<Articles>();
            if (BELDEVAN.RUNTIME)
            {
                try
                {
                    int t3Id = BELDEVAN.Client.LogedUserT3Id;
                    IEnumerable<Articles> items = null;
                    // A parent takes precedence over the level. With no parent and a level other
                    // than the first, the list stays empty.
                    if (selectedParent != null)
                        items = IsAccrual ? Articles.GetAccrualByParent(t3Id, selectedParent) : Articles.GetByParent(t3Id, selectedParent);
                    else if (LevelForselect == Articles.FirstLevel)
                        items = IsAccrual ? Articles.GetAccrualFirstLevelData() : Articles.GetFirstLevelData();
                    if (items != null)
                        data.AddRange(items);
                    if (ActiveOnly || ForAssetOnly)
                    {
                        object filtered = data;
                        if (IsAccrual)
                            Articles.SearchFilterForAccrualArticles(ref filtered, ForAssetOnly, ActiveOnly);
                        else
                            Articles.SearchFilterForArticles(ref filtered, ForAssetOnly, ActiveOnly);
                    }
                    // RemainOnly has no effect until ForStkId is set above 0.
                    if (RemainOnly && ForStkId > 0)
                        Articles.RemoveUnExportableOnes(ref data, ForStkId, t3Id);
                }
                catch (Exception ex)
                {
                    // After an error, the rows added before it stay listed.
                    CallSendError(ex);
                }
            }
            // Rebinds the lookup to the new list and shows the current selection in it.
            ShowSelected();
        }

        /// <summary>Drops the parent and the selection and reloads the list (after IsAccrual changes).</summary>
        public void setLevel()
        {
            // The field is cleared directly so the SelectedParent setter does not reload too; the
            // list is reloaded once below.
            selectedParent = null;
            // This goes through the setter, so listeners may cancel it and keep the old item.
            SelectedItem = null;
            setDatasource(true);
        }

        /// <summary>Opens the goods search (levels of LevelForselect) and selects what the user picks.</summary>
        public void SelectByGrd()
        {
            StartWaitCu();
            try
            {
                // The level is passed as text. A null result, such as a closed search, keeps the
                // current selection.
                Articles item = TORRITRA.UI.Search.frmSearch<Articles>.CreateForm(FindForm(), BELDEVAN.Client.LogedUserT3Id,
                    Articles.GetEmptyIBaseSearchableInstance(), LevelForselect.ToString());
                if (item != null)
                    SelectedItem = item;
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            // Runs after the catch as well, so the wait cursor stops even if the search fails.
            StopWaitCu();
        }

        /// <summary>Shows the selected item in the list (adding it when the list lacks it).</summary>
        private void ShowSelected()
        {
            showing = true;
            try
            {
                // Creates an empty list when a selection is shown before any load.
                List<Articles> rows = data ?? (data = new List<Articles>());
                Articles shown = null;
                if (selectedItem != null)
                {
                    // Items are matched by Id, so the list's own instance is shown even when
                    // selectedItem came from elsewhere.
                    shown = rows.Find(a => a.Id == selectedItem.Id);
                    if (shown == null)
                    {
                        // The selected item is added to the list itself, so an item picked in the
                        // search or by id is listed from then on.
                        rows.Add(selectedItem);
                        shown = selectedItem;
                    }
                }
                // Clearing the data source first makes the lookup rebind even when rows is the
                // list it already holds.
                lookUp.Properties.DataSource = null;
                lookUp.Properties.DataSource = rows;
                lookUp.EditValue = shown;
            }
            finally
            {
                // The finally block resets the flag even if binding throws, so later user picks
                // are not ignored.
                showing = false;
            }
        }

        public override void DoDefaultSelection()
        {
            lookUp.Select();
            lookUp.Focus();
        }

        private void lookUp_Enter(object sender, EventArgs e)
        {
            // Entering the lookup loads the list on first focus.
            DataOnControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lookUp = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(240, 71);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lookUp);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(240, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "کالا";
            // 
            // lookUp
            // 
            this.lookUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lookUp.EnterMoveNextControl = true;
            this.lookUp.Location = new System.Drawing.Point(3, 16);
            this.lookUp.Name = "lookUp";
            this.lookUp.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUp.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lookUp.Properties.Appearance.Options.UseFont = true;
            this.lookUp.Properties.Appearance.Options.UseForeColor = true;
            this.lookUp.Properties.NullText = "[انتخاب نشده است]";
            this.lookUp.Properties.ShowHeader = false;
            this.lookUp.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lookUp.Size = new System.Drawing.Size(234, 22);
            this.lookUp.TabIndex = 1;
            this.lookUp.EditValueChanged += new System.EventHandler(this.lookUp_EditValueChanged);
            this.lookUp.Enter += new System.EventHandler(this.lookUp_Enter);
            // 
            // UC_STK_ArticlesSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "كنترل انتخاب كالا";
            this.Name = "UC_STK_ArticlesSelector";
            this.Size = new System.Drawing.Size(240, 71);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUp.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

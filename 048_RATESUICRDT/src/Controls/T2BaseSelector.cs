/*
 * A drop-down of the T2Base rows of one level. The list is loaded on first need (at Load, by
 * Data() or by a setter) and reloaded when Level changes after a load. SelectedItem, SelectedId,
 * SelectedCode, the lookup's own change event and its Delete button all go through the
 * SelectedItem setter. That setter pushes the value into the lookup, reads back what the lookup
 * really holds and raises SelectedItemChanged. The settingItem flag is raised around every write
 * to the lookup, so the lookup's echo event does not re-enter the setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.CRDT;
using RATES.BL.Helper;

namespace RATES.UI.CRDT.Controls
{
    /// <summary>
    /// Picker of one level of the credit-code parts (T2Base: source, period, row, programme, notifier, chapter, from-place),
    /// the logged-in user's unit's list of that level, as T2Base.GetAllForCreateT2 gives it (periods and chapters are
    /// built in memory, the other levels are the stored rows).
    /// </summary>
    public class T2BaseSelector : TELVEVIO.UI.Controls.BaseControl
    {
        #region Event
        public delegate void SelectedItemChangedHandeler(T2BaseSelector control, T2Base item);

        /// <summary>
        /// Raised by the SelectedItem setter after each accepted change, and by SetCodeList only
        /// when a reload drops the held item. Handlers get the item actually held, which may be
        /// null.
        /// </summary>
        public event SelectedItemChangedHandeler SelectedItemChanged;

        void RiseItemChanged(T2Base item)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, item);
        }
        #endregion Event

        List<T2Base> _Data;
        T2Base _SelectedItem;
        /// <summary>
        /// True only while this control itself writes to LE; LE_SelectedValueChanged ignores the
        /// events raised in that window.
        /// </summary>
        bool settingItem;

        public T2BaseSelector()
        {
            InitializeComponent();
            this.IsSimpleControl = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public T2Base SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                // Equal items stop here with no event. So setting the same item again, or the
                // lookup reporting back the item just set, raises nothing.
                if (BaseNameCode.ISEqualByCompare(_SelectedItem, value))
                    return;
                // The list must be bound before LE.SelectedItem can match anything.
                if (_Data == null)
                    SetCodeList();
                // The lookup holds the list's own object; an item not in the list clears the selection.
                settingItem = true;
                try
                {
                    LE.SelectedItem = value;
                }
                finally
                {
                    settingItem = false;
                }
                // The event below fires with this read-back result, so a handler sees null when
                // value was not in the list.
                _SelectedItem = LE.SelectedItem as T2Base;
                RiseItemChanged(_SelectedItem);
            }
        }

        /// <summary>-1 when nothing is selected; a value below 1 clears the selection.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            get { return SelectedItem == null ? -1 : SelectedItem.Id; }
            set
            {
                // The getter's -1 for no selection also falls under the value < 1 rule below, so
                // setting -1 on an empty picker returns here.
                if (SelectedId == value)
                    return;
                if (value < 1)
                {
                    SelectedItem = null;
                    return;
                }
                // The id is looked up in the loaded list. An id that is not present, for example 5
                // when no row has Id 5, gives null and clears the selection.
                SelectedItem = Data().Find(x => x.Id == value);
            }
        }

        /// <summary>The selected item's code, "" when nothing is selected; setting an unknown code clears the selection.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCode
        {
            get { return SelectedItem == null ? string.Empty : SelectedItem.Code; }
            set
            {
                // Null and padding are normalized first, so " 12 " is compared as "12". The match
                // below is an exact, case-sensitive string comparison.
                value = (value ?? string.Empty).Trim();
                if (SelectedCode == value)
                    return;
                SelectedItem = value == string.Empty ? null : Data().Find(x => x.Code == value);
            }
        }

        byte level = T2Base.LevelNCodes.T2M;

        [DefaultValue((byte)0)]
        public byte Level
        {
            get { return level; }
            set
            {
                if (level == value)
                    return;
                level = value;
                LE.NULLText = string.Format("[{0} را انتخاب کنيد]", T2Base.GetLevName(level));
                // The list is reloaded only when one is already loaded. Before that, the first
                // lazy load simply uses the new level.
                if (_Data != null)
                    SetCodeList();
            }
        }

        public string LableText
        {
            get { return groupBox1.Text; }
            set { groupBox1.Text = value; }
        }

        public int DropDownRows
        {
            get { return LE.DropDownRows; }
            set { LE.DropDownRows = value; }
        }

        public int PopUpWith
        {
            get { return LE.PopUpWith; }
            set { LE.PopUpWith = value; }
        }

        byte codeLenPercentOfNameLen = 100;

        /// <summary>Width of the code column as a percent of the name column's.</summary>
        [DefaultValue((byte)100)]
        public byte CodeLenPercentOfNameLen
        {
            get { return codeLenPercentOfNameLen; }
            set
            {
                codeLenPercentOfNameLen = value;
                // Integer arithmetic on the name column's width: with colName at 100 and a value
                // of 40, the code column becomes 40 wide. A value of 0 also hides the column.
                colCode.Width = colName.Width * value / 100;
                colCode.Visible = value > 0;
            }
        }

        /// <summary>The list shown, loaded on first use; never null.</summary>
        public List<T2Base> Data()
        {
            if (_Data == null)
                SetCodeList();
            // SetCodeList leaves _Data null when it returns early or fails before the list is
            // built. The empty list stored here stops later Data() calls from trying again, though
            // Load, a Level change or an explicit SetCodeList still reload.
            if (_Data == null)
                _Data = new List<T2Base>();
            return _Data;
        }

        /// <summary>
        /// Reloads the level's list for the logged-in user's unit and keeps the selected item when it is still there
        /// (by id, else by code); a reload alone raises no SelectedItemChanged unless the item is gone.
        /// </summary>
        public void SetCodeList()
        {
            if (!BELDEVAN.RUNTIME)
                return;
            try
            {
                T2Base old = _SelectedItem;
                _Data = new List<T2Base>(T2Base.GetAllForCreateT2(BELDEVAN.Client.LogedUserT3Id, level));
                // Matches by Id first and falls back to Code only when no row has the old Id. The
                // matched row, not old, becomes the held item.
                T2Base found = old == null ? null : (_Data.Find(x => x.Id == old.Id) ?? _Data.Find(x => x.Code == old.Code));
                settingItem = true;
                try
                {
                    LE.DataSource = _Data;
                    LE.SelectedItem = found;
                }
                finally
                {
                    settingItem = false;
                }
                _SelectedItem = found;
                // No event is raised when the item survives the reload, even as a different
                // object. Only losing it is reported, with null.
                if (old != null && found == null)
                    RiseItemChanged(null);
            }
            catch (Exception err)
            {
                // A failed reload does not change the held item, because _SelectedItem is assigned
                // only after the load succeeds.
                CallSendError(err);
            }
        }

        public override void DoDefaultSelection()
        {
            LE.Select();
            LE.Focus();
        }

        private void T2BaseSelector_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
                return;
            this.oloadCaled = true;
            // The list is loaded here even when a setter already loaded it, so it is refreshed at
            // Load.
            SetCodeList();
        }

        private void LE_SelectedValueChanged(LookUpEdit_ sender, LookUpEdit_.LE_EventHandeler e)
        {
            if (settingItem)
                return;
            // A user's pick goes through the SelectedItem setter, so it raises SelectedItemChanged
            // the same way a change from code does.
            SelectedItem = e.CurrentValue as T2Base;
        }

        private void LE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The lookup's Delete button clears the selection through the setter, which raises the
            // event with null.
            if (e.Button.Kind == ButtonPredefines.Delete)
                SelectedItem = null;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LE = new TELVEVIO.UI.Controls.XtraEditors.LookUpEdit_();
            this.colCode = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "كد", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near);
            this.colName = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "نام", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LE.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(188, 45);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LE);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBox1.Size = new System.Drawing.Size(188, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = T2Base.LevelNames.T2M;
            // 
            // LE
            // 
            this.LE.Dock = System.Windows.Forms.DockStyle.Top;
            this.LE.Name = "LE";
            this.LE.NULLText = string.Format("[{0} را انتخاب کنيد]", T2Base.LevelNames.T2M);
            this.LE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.LE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { this.colCode, this.colName });
            this.LE.Properties.DisplayMember = "Name";
            this.LE.Properties.ShowHeader = false;
            this.LE.DropDownRows = 7;
            this.LE.PopUpWith = 250;
            this.LE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LE.Size = new System.Drawing.Size(182, 22);
            this.LE.TabIndex = 0;
            this.LE.SelectedValueChanged += new TELVEVIO.UI.Controls.XtraEditors.LookUpEdit_.LE_Events_Handler(this.LE_SelectedValueChanged);
            this.LE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LE_ButtonClick);
            // 
            // T2BaseSelector
            // 
            this.MessageCode = "انتخاب تفصيل 2";
            this.Name = "T2BaseSelector";
            this.Size = new System.Drawing.Size(188, 45);
            this.Load += new System.EventHandler(this.T2BaseSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LE.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.LookUpEdit_ LE;
        private DevExpress.XtraEditors.Controls.LookUpColumnInfo colCode;
        private DevExpress.XtraEditors.Controls.LookUpColumnInfo colName;
    }
}

/*
 * Lookup for one bank account of the logged-in user's unit that reports each pick through
 * SelectedItemChanged. The account list is loaded lazily by Data() or on Load and kept in _Data.
 * SelectedItem always holds the list's own object, matched by Id. User picks flow from
 * LE_SelectedValueChanged into the SelectedItem setter. Code-driven changes write to LE while
 * settingItem is true, so the handler ignores that echo and the event fires once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Helper;
using RATES.BL.RP;

namespace RATES.UI.RP.Controls
{
    /// <summary>
    /// Picker of a bank account of the logged-in user's unit (BankAccounts.LoadAll), by code and name.
    /// </summary>
    public class BankSelector : TELVEVIO.UI.Controls.BaseControl
    {
        #region Event
        public delegate void SelectedItemChangedHandeler(BankSelector control, BankAccounts item);

        public event SelectedItemChangedHandeler SelectedItemChanged;

        /// <summary>
        /// Raises the event only when someone has subscribed.
        /// </summary>
        void RiseItemChanged(BankAccounts item)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, item);
        }
        #endregion Event

        List<BankAccounts> _Data;
        BankAccounts _SelectedItem;
        /// <summary>
        /// True while code writes to LE, so LE_SelectedValueChanged does not re-enter the setter.
        /// It is reset in finally so an exception cannot leave it set and silently drop later user
        /// picks.
        /// </summary>
        bool settingItem;

        public BankSelector()
        {
            InitializeComponent();
            this.IsSimpleControl = true;
        }

        /// <summary>The selected account: the list's own object; an account not in the list clears the selection.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BankAccounts SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                // Only the identical object is a no-op. A copy with the same Id passes, resolves
                // to the same list item and still raises the event. For example, with item Id 5
                // selected, assigning another object with Id 5 fires SelectedItemChanged again.
                if (ReferenceEquals(_SelectedItem, value))
                    return;
                // Data() may load the list here. An Id not in the list yields null and clears the
                // selection.
                BankAccounts found = value == null ? null : Data().Find(x => x.Id == value.Id);
                settingItem = true;
                try
                {
                    LE.SelectedItem = found;
                }
                finally
                {
                    settingItem = false;
                }
                _SelectedItem = found;
                // Raised for a cleared selection as well, with null.
                RiseItemChanged(_SelectedItem);
            }
        }

        /// <summary>-1 when nothing is selected; a value below 1 clears the selection.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            get { return SelectedItem == null ? -1 : SelectedItem.Id; }
            // Example: 0 gives null; 7, when no account has Id 7, makes Find return null, so the
            // selection is cleared either way.
            set { SelectedItem = value < 1 ? null : Data().Find(x => x.Id == value); }
        }

        /// <summary>The caption over the picker.</summary>
        public string TextHeader
        {
            get { return groupBox1.Text; }
            set { groupBox1.Text = value; }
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
                // Integer math uses the name width at the time of setting. A name width of 200 and
                // a value of 50 give 200*50/100 = 100. Values above 100 make the code column
                // wider, and 0 hides it.
                colCode.Width = colName.Width * value / 100;
                colCode.Visible = value > 0;
            }
        }

        /// <summary>The accounts shown, loaded on first use; never null.</summary>
        public List<BankAccounts> Data()
        {
            // If RefreshData loaded nothing (designer or an error), the empty list below is
            // cached, so later calls do not retry until RefreshData is called directly.
            if (_Data == null)
                RefreshData();
            if (_Data == null)
                _Data = new List<BankAccounts>();
            return _Data;
        }

        /// <summary>Reloads the accounts and keeps the selected one when it is still there.</summary>
        public void RefreshData()
        {
            if (!BELDEVAN.RUNTIME)
                return;
            try
            {
                // The old selection is kept so it can be found by Id in the new list.
                BankAccounts old = _SelectedItem;
                _Data = new List<BankAccounts>(BankAccounts.LoadAll(BELDEVAN.Client.LogedUserT3Id));
                BankAccounts found = old == null ? null : _Data.Find(x => x.Id == old.Id);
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
                // The event fires only when a previous selection vanished. A kept selection raises
                // nothing even though _SelectedItem is now a new object.
                if (old != null && found == null)
                    RiseItemChanged(null);
            }
            catch (Exception err)
            {
                // On failure _Data keeps its earlier value, which may be null.
                CallSendError(err);
            }
        }

        public override void DoDefaultSelection()
        {
            LE.Select();
            LE.Focus();
        }

        private void BankSelector_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
                return;
            this.oloadCaled = true;
            // Skips loading when Data() already ran before Load.
            if (_Data == null)
                RefreshData();
        }

        private void LE_SelectedValueChanged(LookUpEdit_ sender, LookUpEdit_.LE_EventHandeler e)
        {
            if (settingItem)
                return;
            // A value that is not a BankAccounts becomes null and clears the selection.
            SelectedItem = e.CurrentValue as BankAccounts;
        }

        private void LE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Delete editor button clears the selection through the setter, so the event
            // fires.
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
            this.pnlBase.Size = new System.Drawing.Size(250, 45);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LE);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBox1.Size = new System.Drawing.Size(250, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب بانك";
            // 
            // LE
            // 
            this.LE.Dock = System.Windows.Forms.DockStyle.Top;
            this.LE.Name = "LE";
            this.LE.NULLText = "[بانك را انتخاب کنيد]";
            this.LE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.LE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { this.colCode, this.colName });
            this.LE.Properties.DisplayMember = "Name";
            this.LE.Properties.ShowHeader = false;
            this.LE.DropDownRows = 7;
            this.LE.PopUpWith = 300;
            this.LE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LE.Size = new System.Drawing.Size(244, 22);
            this.LE.TabIndex = 0;
            this.LE.SelectedValueChanged += new TELVEVIO.UI.Controls.XtraEditors.LookUpEdit_.LE_Events_Handler(this.LE_SelectedValueChanged);
            this.LE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LE_ButtonClick);
            // 
            // BankSelector
            // 
            this.MessageCode = "انتخاب بانك";
            this.Name = "BankSelector";
            this.Size = new System.Drawing.Size(250, 45);
            this.Load += new System.EventHandler(this.BankSelector_Load);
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

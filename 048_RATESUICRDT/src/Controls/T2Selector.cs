/*
 * A drop-down of T2 credit codes bound through LE.EditValue, with a lazily loaded list and one
 * SelectedItem setter that every change path goes through. The setter itself finds the matching
 * row with BaseObject.ISEqualByCompare before binding it, so the lookup only ever holds a row of
 * the list. A settingItem flag silences the lookup's echo while this control writes to it. Changes
 * to T3Id or WhitZeros reload the list only once it has been loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.DATA.Types;
using RATES.BL.CRDT;
using RATES.BL.Helper;

namespace RATES.UI.CRDT.Controls
{
    /// <summary>
    /// Picker of a credit code (T2) of a unit: the list T2.GetAll gives for T3Id (the logged-in user's unit while T3Id
    /// is below 1), WhitZeros passed on as GetAll's flag the way the BL's own finders pass their withZeroz.
    /// </summary>
    public class T2Selector : TELVEVIO.UI.Controls.BaseControl
    {
        #region Event
        public delegate void SelectedItemChangedHandeler(T2Selector control, T2 item);

        /// <summary>
        /// Raised after every accepted change of SelectedItem, and by SetCodeList only when a
        /// reload drops the held item.
        /// </summary>
        public event SelectedItemChangedHandeler SelectedItemChanged;

        void RiseItemChanged(T2 item)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, item);
        }
        #endregion Event

        List<T2> _Data;
        T2 _SelectedItem;
        /// <summary>
        /// Set only around writes to LE.EditValue, so LE_EditValueChanged does not feed those
        /// writes back into the setter.
        /// </summary>
        bool settingItem;

        public T2Selector()
        {
            InitializeComponent();
            this.IsSimpleControl = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public T2 SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                // When the new item equals the held one by ISEqualByCompare, nothing is written
                // and no event is raised.
                if (BaseObject.ISEqualByCompare(_SelectedItem, value))
                    return;
                if (_Data == null)
                    SetCodeList();
                // The lookup holds the list's own object; an item not in the list clears the selection.
                T2 found = value == null ? null : Data().Find(x => BaseObject.ISEqualByCompare(x, value));
                settingItem = true;
                try
                {
                    LE.EditValue = found;
                }
                finally
                {
                    settingItem = false;
                }
                // The event carries found, so a value with no matching row is announced as null.
                _SelectedItem = found;
                RiseItemChanged(found);
            }
        }

        int t3Id;

        /// <summary>The unit whose credit codes are listed; below 1 the logged-in user's unit.</summary>
        [DefaultValue(0)]
        public int T3Id
        {
            get { return t3Id; }
            set
            {
                // Changing t3Id from 0 to -3 still reloads a loaded list, even though both values
                // fall back to the logged-in user's unit.
                if (t3Id == value)
                    return;
                t3Id = value;
                if (_Data != null)
                    SetCodeList();
            }
        }

        bool whitZeros;

        [DefaultValue(false)]
        public bool WhitZeros
        {
            get { return whitZeros; }
            set
            {
                if (whitZeros == value)
                    return;
                whitZeros = value;
                // WhitZeros is passed to T2.GetAll as it is. Like T3Id, a change made before the
                // first load takes effect when that load happens.
                if (_Data != null)
                    SetCodeList();
            }
        }

        public string LableText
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
                colCode.Width = colName.Width * value / 100;
                colCode.Visible = value > 0;
            }
        }

        /// <summary>The list shown, loaded on first use; never null.</summary>
        public List<T2> Data()
        {
            if (_Data == null)
                SetCodeList();
            // When SetCodeList returned early or threw before building the list, an empty list is
            // kept so callers can run Find on it. This list is not bound to LE.
            if (_Data == null)
                _Data = new List<T2>();
            return _Data;
        }

        /// <summary>
        /// Reloads the unit's credit codes and keeps the selected one when it is still there; SelectedItemChanged is
        /// raised only when it is gone.
        /// </summary>
        public void SetCodeList()
        {
            if (!BELDEVAN.RUNTIME)
                return;
            try
            {
                T2 old = _SelectedItem;
                // A t3Id above 0 picks that unit, while 0 or below uses
                // BELDEVAN.Client.LogedUserT3Id. So T3Id = 7 lists unit 7's codes, and the default
                // 0 lists the user's own unit.
                _Data = new List<T2>(T2.GetAll(t3Id > 0 ? t3Id : BELDEVAN.Client.LogedUserT3Id, whitZeros));
                // Only ISEqualByCompare is tried here; there is no fallback match by code.
                T2 found = old == null ? null : _Data.Find(x => BaseObject.ISEqualByCompare(x, old));
                settingItem = true;
                try
                {
                    LE.Properties.DataSource = _Data;
                    // The data source is set before EditValue so the value can be matched against
                    // the new rows.
                    LE.EditValue = found;
                }
                finally
                {
                    settingItem = false;
                }
                _SelectedItem = found;
                if (old != null && found == null)
                    RiseItemChanged(null);
            }
            catch (Exception err)
            {
                // A failed reload leaves _SelectedItem as it was, and the error is passed to
                // CallSendError.
                CallSendError(err);
            }
        }

        public override void DoDefaultSelection()
        {
            LE.Select();
            LE.Focus();
        }

        private void T2Selector_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
                return;
            this.oloadCaled = true;
            SetCodeList();
        }

        private void LE_EditValueChanged(object sender, EventArgs e)
        {
            if (settingItem)
                return;
            // A user's pick reaches the setter, which looks it up again in the list and raises the
            // event.
            SelectedItem = LE.EditValue as T2;
        }

        private void LE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears the selection through the setter.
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
            this.LE = new DevExpress.XtraEditors.LookUpEdit();
            this.colCode = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "كد", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near);
            this.colName = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "نام", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LE.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(300, 45);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LE);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBox1.Size = new System.Drawing.Size(300, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تفصيل 2 (كد اعتبار)";
            // 
            // LE
            // 
            this.LE.Dock = System.Windows.Forms.DockStyle.Top;
            this.LE.Name = "LE";
            this.LE.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.LE.Properties.Appearance.Options.UseFont = true;
            this.LE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.LE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { this.colCode, this.colName });
            this.LE.Properties.DisplayMember = "ShortName";
            this.LE.Properties.NullText = "[كد اعتبار را انتخاب کنيد]";
            this.LE.Properties.ShowHeader = false;
            this.LE.Properties.DropDownRows = 10;
            this.LE.Properties.PopupWidth = 500;
            this.LE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LE.Size = new System.Drawing.Size(294, 22);
            this.LE.TabIndex = 0;
            this.LE.EditValueChanged += new System.EventHandler(this.LE_EditValueChanged);
            this.LE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LE_ButtonClick);
            // 
            // T2Selector
            // 
            this.MessageCode = "انتخاب تفصيل 2";
            this.Name = "T2Selector";
            this.Size = new System.Drawing.Size(300, 45);
            this.Load += new System.EventHandler(this.T2Selector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LE.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LookUpEdit LE;
        private DevExpress.XtraEditors.Controls.LookUpColumnInfo colCode;
        private DevExpress.XtraEditors.Controls.LookUpColumnInfo colName;
    }
}

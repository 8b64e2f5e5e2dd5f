/*
 * Shows one lookup whose rows come from DataSource and whose selection is the row object itself,
 * held in the lookup's EditValue. Assigning a list re-applies the current selection through
 * SelectedItemI, which scans the rows and picks the first one IsSame accepts, or clears the
 * selection. Changes of the edit value are passed on as SelectedValueChanging, which can cancel
 * them, and SelectedValueChanged, both muted while sendChangesEvents is false. The refresh button
 * raises RefreshDB, and any list a handler hands back is assigned through DataSource, so the
 * selection is matched again.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;

namespace RATES.UI.Controls
{
    /// <summary>
    /// A screen control holding one lookup over a list of BaseNameCode items (code and name columns), with a refresh
    /// button that asks its owner for the list again (RefreshDB) and a button that clears the selection.
    /// </summary>
    public class LookUpEdit_BNC : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// The inner editor; every public property below reads or writes its Properties directly.
        /// </summary>
        protected LookUpEdit lookUp;
        /// <summary>
        /// The two columns bind by property name to each row's Code and Name, so rows must expose
        /// those members to show text.
        /// </summary>
        public LookUpColumnInfo CodeCol;
        public LookUpColumnInfo NameCol;

        /// <summary>
        /// When false, the selection events are not raised (set while a selection is applied again).
        /// </summary>
        protected bool sendChangesEvents = true;

        public event LE_BNC_Events_Handler SelectedValueChanging;
        public event LE_BNC_Events_Handler SelectedValueChanged;
        public event LE_BNC_Events_Handler RefreshDB;

        public LookUpEdit_BNC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the lookup with three buttons (drop-down, refresh glyph, clear);
        /// lookUp_ButtonClick tells them apart only by their Kind. The refresh glyph takes image 5
        /// of imgListBase when that list has more than five images, otherwise it has none.
        /// </summary>
        private void InitializeComponent()
        {
            this.lookUp = new LookUpEdit();
            this.CodeCol = new LookUpColumnInfo("Code", "كد", 60, FormatType.None, "", true, HorzAlignment.Center);
            this.NameCol = new LookUpColumnInfo("Name", "نام", 150, FormatType.None, "", true, HorzAlignment.Far);
            ((ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // lookUp
            // 
            this.lookUp.Dock = DockStyle.Fill;
            this.lookUp.Name = "lookUp";
            this.lookUp.Properties.Appearance.Font = new Font("RAFont3TAH", 9f);
            this.lookUp.Properties.Appearance.Options.UseFont = true;
            this.lookUp.Properties.Appearance.Options.UseTextOptions = true;
            this.lookUp.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lookUp.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Glyph) { Image = imgListBase.Images.Count > 5 ? imgListBase.Images[5] : null, ToolTip = "بازخواني" },
                new EditorButton(ButtonPredefines.Delete) { ToolTip = "حذف انتخاب" } });
            this.lookUp.Properties.Columns.AddRange(new LookUpColumnInfo[] { this.CodeCol, this.NameCol });
            this.lookUp.Properties.NullText = "[انتخاب نشده است]";
            this.lookUp.ButtonClick += new ButtonPressedEventHandler(this.lookUp_ButtonClick);
            this.lookUp.EditValueChanging += new ChangingEventHandler(this.lookUp_EditValueChanging);
            this.lookUp.EditValueChanged += new EventHandler(this.lookUp_EditValueChanged);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.lookUp);
            this.pnlBase.Size = new Size(200, 22);
            // 
            // LookUpEdit_BNC
            // 
            this.IsSimpleControl = true;
            this.Name = "LookUpEdit_BNC";
            this.Size = new Size(200, 22);
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Properties

        /// <summary>
        /// Text shown while EditValue is null, which covers an empty list, a cleared selection and
        /// an item missing from the list.
        /// </summary>
        [DefaultValue("[انتخاب نشده است]"), RefreshProperties(RefreshProperties.All)]
        public virtual string NULLText
        {
            get { return lookUp.Properties.NullText; }
            set { lookUp.Properties.NullText = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        public IList DataSource
        {
            get { return lookUp.Properties.DataSource as IList; }
            set
            {
                // The list is assigned before the selection is read, so cur is still the item
                // taken from the old list.
                lookUp.Properties.DataSource = value;
                // The selection is applied again so that it is the new list's own item (or none).
                object cur = SelectedItemI;
                // An empty or null list always leaves nothing selected, because SelectedItemI
                // cannot match anything in it.
                if (value == null || value.Count == 0)
                    SelectedItemI = null;
                else if (cur != null)
                {
                    // SelectedItemI returns early when the value already equals EditValue, and cur
                    // does equal it, so EditValue is nulled first with events muted. Without this
                    // the old list's object would stay selected instead of the new list's equal
                    // row.
                    sendChangesEvents = false;
                    lookUp.EditValue = null;
                    sendChangesEvents = true;
                    // Events are enabled again here, so listeners see the change to the new row.
                    // If no row matches, the selection stays cleared.
                    SelectedItemI = cur;
                }
                lookUp.Refresh();
            }
        }

        /// <summary>
        /// The selected item as a BaseNameCode; set, it selects the list's item equal to it by comparison.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        public IBaseNameCode SelectedItem
        {
            // Rows that are not IBaseNameCode, for example an enum item, read as null here but
            // still come back from SelectedItemI.
            get { return lookUp.EditValue as IBaseNameCode; }
            set { SelectedItemI = value; }
        }

        /// <summary>
        /// The selected item of any type (such as a BaseEnum); set, it selects the list's item equal to it, or none.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        public object SelectedItemI
        {
            get { return lookUp.EditValue; }
            set
            {
                // Returns early when nothing would change, so no change events are raised for an
                // equal value.
                if (IsSame(lookUp.EditValue, value))
                    return;
                // Linear scan in which the first equal row wins. With a list of three rows where
                // the second and third compare equal to the value, the second row is selected.
                IList rows = DataSource;
                if (value != null && rows != null)
                    foreach (object row in rows)
                        if (IsSame(row, value))
                        {
                            lookUp.EditValue = row;
                            lookUp.ClosePopup();
                            return;
                        }
                // Reached for null, for a null list or for a value with no equal row, so an
                // unmatched value always clears the selection instead of keeping an object from
                // outside the list.
                SetSelectedNUll();
            }
        }

        private static bool IsSame(object a, object b)
        {
            // If only one side is IBaseNameCode, the other side reaches ISEqualByCompare as null
            // through the cast. Objects of any other type fall back to object.Equals, under which
            // two nulls are equal.
            if (a is IBaseNameCode || b is IBaseNameCode)
                return BaseNameCode.ISEqualByCompare(a as IBaseNameCode, b as IBaseNameCode);
            return Equals(a, b);
        }

        public int DropDownRows
        {
            get { return lookUp.Properties.DropDownRows; }
            set { lookUp.Properties.DropDownRows = value; }
        }

        public int PopUpWith
        {
            get { return lookUp.Properties.PopupWidth; }
            set { lookUp.Properties.PopupWidth = value; }
        }

        public string ValueMember
        {
            get { return lookUp.Properties.ValueMember; }
            set { lookUp.Properties.ValueMember = value; }
        }

        public string ToolTip
        {
            get { return lookUp.ToolTip; }
            set { lookUp.ToolTip = value; }
        }

        public SuperToolTip SuperTip
        {
            get { return lookUp.SuperTip; }
            set { lookUp.SuperTip = value; }
        }

        public ToolTipController ToolTipController
        {
            get { return lookUp.ToolTipController; }
            set { lookUp.ToolTipController = value; }
        }

        public ToolTipIconType ToolTipIconType
        {
            get { return lookUp.ToolTipIconType; }
            set { lookUp.ToolTipIconType = value; }
        }

        #endregion

        /// <summary>
        /// Virtual so derived controls can change what clearing means; both SelectedItemI and the
        /// clear button go through here.
        /// </summary>
        protected virtual void SetSelectedNUll()
        {
            lookUp.EditValue = null;
            lookUp.ClosePopup();
        }

        /// <summary>
        /// The refresh button: RefreshDB's handlers reload the list and may hand it back in the event's DataSource.
        /// </summary>
        protected virtual void DoRefresh()
        {
            // Without RefreshDB handlers the refresh button does nothing.
            if (RefreshDB == null)
                return;
            // Current and old values are both the present selection, because nothing has changed
            // yet.
            LE_BNC_EventHandeler le = new LE_BNC_EventHandeler(DataSource, SelectedItem, SelectedItem);
            RefreshDB(this, le);
            // Compared by reference, so a handler that refills the same list object causes no
            // reassignment and no re-match of the selection. A handler that sets null clears the
            // list and the selection.
            if (le.DataSource != DataSource)
                DataSource = le.DataSource;
        }

        private void lookUp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The drop-down button needs no case here; exceptions from RefreshDB handlers or
                // from clearing are passed to CallSendError instead of leaving the event.
                if (e.Button.Kind == ButtonPredefines.Glyph)
                    DoRefresh();
                else if (e.Button.Kind == ButtonPredefines.Delete)
                    SelectedItemI = null;
            }
            catch (Exception ex) { CallSendError(ex); }
        }

        private void lookUp_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (SelectedValueChanging == null || !sendChangesEvents)
                return;
            // New and old values are cast with as, so rows that are not IBaseNameCode reach
            // handlers as null.
            LE_BNC_EventHandeler le = new LE_BNC_EventHandeler(DataSource, e.NewValue as IBaseNameCode, e.OldValue as IBaseNameCode);
            SelectedValueChanging(this, le);
            // Copying Cancel back to the editor's own arguments keeps the old value selected.
            if (le.Cancel)
                e.Cancel = true;
        }

        private void lookUp_EditValueChanged(object sender, EventArgs e)
        {
            if (SelectedValueChanged == null || !sendChangesEvents)
                return;
            // After the change only the new value remains, so it is passed as both current and old
            // value; handlers that need the previous value must keep it from
            // SelectedValueChanging.
            SelectedValueChanged(this, new LE_BNC_EventHandeler(DataSource, SelectedItem, SelectedItem));
        }

        /// <summary>
        /// Event data of the selection and refresh events; a RefreshDB handler may set DataSource, a
        /// SelectedValueChanging handler Cancel.
        /// </summary>
        public class LE_BNC_EventHandeler
        {
            private IList _DataSource;
            private IBaseNameCode _CurrentValue;
            private IBaseNameCode _OLDValue;
            /// <summary>
            /// Read back only by lookUp_EditValueChanging; setting it from the other two events has
            /// no effect.
            /// </summary>
            private bool cancel = false;

            internal LE_BNC_EventHandeler(IList dataSource, IBaseNameCode currentValue, IBaseNameCode oLDValue)
            {
                _DataSource = dataSource;
                _CurrentValue = currentValue;
                _OLDValue = oLDValue;
            }

            /// <summary>
            /// The one settable member, through which DoRefresh takes back a reloaded list.
            /// </summary>
            public IList DataSource
            {
                get { return _DataSource; }
                set { _DataSource = value; }
            }

            public IBaseNameCode CurrentValue
            {
                get { return _CurrentValue; }
            }

            public IBaseNameCode OLDValue
            {
                get { return _OLDValue; }
            }

            public bool Cancel { get { return cancel; } set { cancel = value; } }
        }

        public delegate void LE_BNC_Events_Handler(LookUpEdit_BNC sender, LE_BNC_EventHandeler e);
    }
}

/*
 * Wraps the DevExpress lookup editor so its EditValue is handled as an IBaseNameCode item chosen
 * from an IList data source. Every edit passes through OnEditValueChanging and then
 * OnEditValueChanged. Each forwards to a local handler that raises the matching custom event
 * before the base class runs, so SelectedValueChanging subscribers can cancel an edit. The
 * protected sendChangesEvents flag is shared state that lets the DataSource setter reselect an
 * item without raising either custom event. Whenever a change is not canceled, the tooltip is
 * rewritten from the new item.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using TELVEVIO.DATA.Types;
using DevExpress.XtraEditors.Controls;

namespace TELVEVIO.UI.Controls.XtraEditors
{
    [Designer("DevExpress.XtraEditors.Design.LookUpEditDesigner, DevExpress.XtraEditors.v10.1.Design"), ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.LookUpEdit.bmp"), Description("Displays a drop-down list of lookup values."), DefaultBindingProperty("EditValue")]
    public class LookUpEdit_ : LookUpEdit
    {
        #region parrent methods and events

        /// <summary>
        /// Raised before a new value is committed; a handler that sets Cancel on the args cancels
        /// the edit.
        /// </summary>
        public event LE_Events_Handler SelectedValueChanging;

        /// <summary>
        /// Raised after the value is committed; CurrentValue and OLDValue both hold the new
        /// SelectedItem, so the previous item is not available here.
        /// </summary>
        public event LE_Events_Handler SelectedValueChanged;

        /// <summary>
        /// While false, neither custom event is raised, but the tooltip is still updated.
        /// </summary>
        protected bool sendChangesEvents = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Enter moves focus on, and both the edit box and the drop-down list are right-aligned.
        /// </summary>
        public LookUpEdit_()
        {
            EnterMoveNextControl = true;
            Properties.Appearance.Font = new Font("RAFont3TAH", 9f);
            Properties.Appearance.Options.UseFont = true;
            Properties.Appearance.Options.UseTextOptions = true;
            Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            Properties.AppearanceDropDown.Options.UseTextOptions = true;
            Properties.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Far;
            Properties.NullText = "[انتخاب نشده است]";
        }

        #endregion

        #region overrided methods

        /// <summary>
        /// The local handler runs first so that, when a subscriber cancels, e.Cancel is already set
        /// before the base class receives the args.
        /// </summary>
        protected override void OnEditValueChanging(ChangingEventArgs e)
        {
            lookUp_Properties_EditValueChanging(null, e);
            base.OnEditValueChanging(e);
        }

        /// <summary>
        /// The custom changed event is raised before the base class raises its own
        /// EditValueChanged.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            lookUp_Properties_EditValueChanged(null, null);
            base.OnEditValueChanged();
        }

        #endregion

        #region Property

        /// <summary>
        /// Also used as the tooltip whenever the new value is not an IBaseNameCode.
        /// </summary>
        [DefaultValue("[انتخاب نشده است]"), RefreshProperties(RefreshProperties.All)]
        public virtual string NULLText
        {
            get
            {
                return Properties.NullText;
            }
            set
            {
                Properties.NullText = value;
            }
        }

        /// <summary>
        /// The getter returns null when the assigned source is not an IList. After a non-empty list
        /// is set, the current item is cleared silently and then assigned again. This is needed
        /// because the SelectedItem setter returns early when the new value equals the current one.
        /// Reassigning makes it look up a matching element in the new list. If one is found,
        /// EditValue becomes the list's own instance; if not, the selection becomes null. This
        /// second assignment runs with events enabled, so SelectedValueChanging and
        /// SelectedValueChanged can fire.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        public IList DataSource
        {
            get
            {
                return Properties.DataSource as IList;
            }
            set
            {
                Properties.DataSource = value;
                if (value == null || value.Count == 0)
                    this.SelectedItem = null;
                else
                {
                    TELVEVIO.DATA.Interfaces.IBaseNameCode t = this.SelectedItem;
                    if (t != null)
                    {
                        sendChangesEvents = false;
                        this.SelectedItem = null;
                        sendChangesEvents = true;
                        this.SelectedItem = t;
                    }
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// The getter returns null when EditValue is not an IBaseNameCode. The setter compares
        /// items with BaseNameCode.ISEqualByCompare and scans DataSource in order. It stores the
        /// first matching list element rather than the passed object, then closes the popup. A null
        /// value, a missing list or no match all lead to SetSelectedNUll.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        public TELVEVIO.DATA.Interfaces.IBaseNameCode SelectedItem
        {
            get
            {
                return this.EditValue as TELVEVIO.DATA.Interfaces.IBaseNameCode;
            }
            set
            {
                if (BaseNameCode.ISEqualByCompare(SelectedItem, value))
                    return;

                if (value != null)
                {
                    System.Collections.IList list = this.DataSource;
                    if (list != null)
                        foreach (object item in list)
                        {
                            if (BaseNameCode.ISEqualByCompare(item as TELVEVIO.DATA.Interfaces.IBaseNameCode, value))
                            {
                                this.EditValue = item;
                                this.ClosePopup();
                                return;
                            }
                        }
                }

                SetSelectedNUll();
            }
        }

        public int DropDownRows
        {
            get
            {
                return this.Properties.DropDownRows;
            }

            set
            {
                this.Properties.DropDownRows = value;
            }
        }

        public int PopUpWith
        {
            get
            {
                return this.Properties.PopupWidth;
            }

            set
            {
                Properties.PopupWidth = value;
            }
        }

        #endregion

        #region اووررایدها

        /// <summary>
        /// Called by the SelectedItem setter whenever no list element matches; derived classes can
        /// override what an empty selection means.
        /// </summary>
        protected virtual void SetSelectedNUll()
        {
            this.EditValue = null;
            this.ClosePopup();
        }
        #endregion

        #region Events

        /// <summary>
        /// Values that are not IBaseNameCode reach subscribers as null. When a subscriber cancels,
        /// the method returns before the tooltip changes. Otherwise the tooltip is Code, five
        /// spaces, then Name; for example, code A1 and name Box give "A1     Box".
        /// </summary>
        protected void lookUp_Properties_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e != null)
            {
                if (SelectedValueChanging != null && sendChangesEvents)
                {
                    LE_EventHandeler le = new LE_EventHandeler(DataSource,
                        e.NewValue as TELVEVIO.DATA.Interfaces.IBaseNameCode,
                        e.OldValue as TELVEVIO.DATA.Interfaces.IBaseNameCode);
                    SelectedValueChanging(this, le);
                    if (le.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                TELVEVIO.DATA.Interfaces.IBaseNameCode t = e.NewValue as TELVEVIO.DATA.Interfaces.IBaseNameCode;
                if (t != null)
                    ToolTip = t.Code + "     " + t.Name;
                else
                    ToolTip = NULLText;
            }
        }

        /// <summary>
        /// Any exception thrown by a subscriber is swallowed, so OnEditValueChanged still goes on
        /// to call the base implementation.
        /// </summary>
        protected void lookUp_Properties_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (SelectedValueChanged != null && sendChangesEvents)
                {
                    LE_EventHandeler le = new LE_EventHandeler(DataSource,
                        SelectedItem,
                        SelectedItem);
                    SelectedValueChanged(this, le);
                }
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// Carries the data source, the new item and the old item to subscribers. The constructor
        /// is internal, so only this assembly creates instances. Cancel is read only after
        /// SelectedValueChanging.
        /// </summary>
        public class LE_EventHandeler
        {
            private System.Collections.IList _DataSource;
            private TELVEVIO.DATA.Interfaces.IBaseNameCode _CurrentValue;
            private TELVEVIO.DATA.Interfaces.IBaseNameCode _OLDValue;
            private bool cancel = false;

            internal LE_EventHandeler(System.Collections.IList dataSource,
                TELVEVIO.DATA.Interfaces.IBaseNameCode currentValue,
                TELVEVIO.DATA.Interfaces.IBaseNameCode oLDValue)
            {
                _DataSource = dataSource;
                _CurrentValue = currentValue;
                _OLDValue = oLDValue;
            }

            public System.Collections.IList DataSource
            {
                get
                {
                    return this._DataSource;
                }
                set
                {
                    this._DataSource = value;
                }
            }

            public TELVEVIO.DATA.Interfaces.IBaseNameCode CurrentValue
            {
                get
                {
                    return this._CurrentValue;
                }
            }

            public TELVEVIO.DATA.Interfaces.IBaseNameCode OLDValue
            {
                get
                {
                    return this._OLDValue;
                }
            }

            public bool Cancel { get { return cancel; } set { cancel = value; } }
        }
        /// <summary>
        /// Signature shared by both custom events; the sender is typed as LookUpEdit_ rather than
        /// object.
        /// </summary>
        public delegate void LE_Events_Handler(LookUpEdit_ sender, LE_EventHandeler e);
    }
}

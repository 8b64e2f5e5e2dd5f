/*
 * Lets the user pick an AccCode by typing its code, by a search form (F3 or the glyph button) or
 * by a tree dialog (F4 or the close button). Every successful pick goes through the SelectedItem
 * setter. The setter raises the cancellable SelectedItemChanging event, updates the editor text,
 * tooltip and name label, then raises SelectedItemChanged. Typed text is resolved by SetTypedCode
 * when Tab, Enter, Execute or F2 is pressed, or once six characters are typed. The shared
 * lstChecked field stops the same text from being looked up twice, and the setters do nothing
 * unless BELDEVAN.RUNTIME is true.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

using TELVEVIO.UI;

using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.CRDT;
using RATES.UI.ACC.Forms;
using RATES.BL.Helper;
using DevExpress.XtraEditors;
using TORRITRA.UI.Search;


#endregion

namespace RATES.UI.ACC.Controls
{
    public partial class ExtraCodeSelector : TELVEVIO.UI.Controls.BaseControl
    {
        #region Constructor

        /// <summary>
        /// After InitializeComponent, the designer's hidden text editor, right-to-left layout and
        /// far alignment are replaced, so the code box is visible, editable and left-aligned at
        /// runtime.
        /// </summary>
        public ExtraCodeSelector()
        {
            InitializeComponent();
            this.btns.Properties.TextEditStyle = TextEditStyles.Standard;
            this.btns.RightToLeft = RightToLeft.No;
            this.btns.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        #endregion

        #region Defines

        /// <summary>
        /// SelectedItemChanging fires before a change, and a handler may set Cancel to veto it.
        /// SelectedItemChanged fires afterwards with the new item.
        /// </summary>
        public delegate void SelectedItemChangedHandeler(ExtraCodeSelector control, AccCode item);
        public event SelectedItemChangedHandeler SelectedItemChanged;
        public delegate void SelectedItemChangingdHandeler(ExtraCodeSelector control, ItemChangingEventArgs e);
        public event SelectedItemChangingdHandeler SelectedItemChanging;

        #endregion

        #region Defenitions

        /// <summary>
        /// Backing field for SelectedItem. SetTypedCode clears it directly on an unknown code, so
        /// that clearing raises no events.
        /// </summary>
        AccCode _SelectedItem;

        #endregion

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                if (!BELDEVAN.RUNTIME) return;
                // Setting an item that ISEqualByCompare reports as equal is a no-op, and no events
                // are raised.
                if (AccCode.ISEqualByCompare(this._SelectedItem, value)) return;
                if (RiseItemChanging(this._SelectedItem, value))
                {
                    // When a handler cancels, the editor text is restored to the old code, or to
                    // empty, so rejected typed text does not remain on screen.
                    this.btns.Text = this._SelectedItem == null ? "" : _SelectedItem.Code;
                    return;
                }
                this._SelectedItem = value;
                if (_SelectedItem == null)
                {
                    // lstChecked is kept equal to the shown code so that a later Enter or Tab does
                    // not reload the same text.
                    lstChecked = "";
                    this.btns.Text = "";
                    btns.ToolTip = "";
                    btns.ShowToolTips = false;
                    this.llblName.Text = "";
                }
                else
                {
                    lstChecked = _SelectedItem.Code;
                    // Resets the red colour that SetTypedCode applies to an unknown code.
                    btns.ForeColor = Color.MidnightBlue;
                    this.btns.Text = this._SelectedItem.Code;
                    btns.ToolTip = _SelectedItem.CodeFullName;
                    btns.ShowToolTips = true;
                    this.llblName.Text = _SelectedItem.Name;
                }
                // Raised only after the UI is updated; skipped when the change is equal or
                // cancelled.
                RiseItemChanged(value);
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode EditValue { get { return SelectedItem; } set { SelectedItem = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode Value { get { return SelectedItem; } set { SelectedItem = value; } }
        public override string LableText { get { return this.groupBox1.Text; } set { this.groupBox1.Text = value; } }

        /// <summary>
        /// The last editor text that was looked up or shown by the setter. SetTypedCode returns at
        /// once when the text still equals it.
        /// </summary>
        string lstChecked = "";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            // -1 means nothing is selected.
            get { return SelectedItem == null ? -1 : SelectedItem.Id; }
            set
            {
                if (!BELDEVAN.RUNTIME) return;
                if (SelectedId != value)
                {
                    // Any value below 1 clears the selection. For example, SelectedId = 0 sets
                    // SelectedItem to null.
                    if (value < 1)
                    {
                        this.SelectedItem = null;
                        return;
                    }
                    this.StartWaitForm();
                    // A failed lookup is swallowed and treated as clearing the selection.
                    try { this.SelectedItem = AccCode.GetById(value); }
                    catch { this.SelectedItem = null; }
                    this.StopWaitForm();
                }
            }
        }
        /// <summary>
        /// Passed to the tree dialog as the selectable level; defaults to 3.
        /// </summary>
        byte selectableLevelForTrv = 3;

        [DefaultValue(3), Description("سطح قابل انتخاب در درختواره")]
        public byte SelectableLevelForTrv
        {
            get { return selectableLevelForTrv; }
            set
            {
                if (selectableLevelForTrv == value) return;

                selectableLevelForTrv = value;
            }
        }
        #endregion

        #region Methods

        private bool RiseItemChanging(AccCode old, AccCode item)
        {
            // With no subscribers the change is never cancelled.
            if (SelectedItemChanging == null) return false;
            ItemChangingEventArgs e = new ItemChangingEventArgs(old, item);
            SelectedItemChanging(this, e);
            return e.Cancel;
        }
        private void RiseItemChanged(AccCode item)
        {
            if (SelectedItemChanged == null) return;
            SelectedItemChanged(this, item);
        }

        public class ItemChangingEventArgs
        {
            private AccCode oldItem;
            private AccCode newItem;
            private bool cancel;
            public ItemChangingEventArgs(AccCode old, AccCode item)
            {
                this.oldItem = old;
                this.newItem = item;
                this.cancel = false;
            }
            public AccCode OldItem { get { return this.oldItem; } }
            public AccCode NewItem { get { return this.newItem; } }
            public bool Cancel { get { return this.cancel; } set { cancel = value; } }
        }
        #endregion

        #region Override

        public override void DoDefaultSelection()
        {
            this.btns.Select();
        }
        #endregion

        /// <summary>
        /// Resolves the code typed in the editor into an AccCode.
        /// </summary>
        private void SetTypedCode()
        {
            if (!BELDEVAN.RUNTIME) return;
            if (lstChecked == btns.Text) return;
            // Recorded before the lookup, so an unknown code is not looked up again until the text
            // changes.
            lstChecked = btns.Text;
            Application.UseWaitCursor = true;
            try
            {
                // The typed text already matches the selected item, so no reload is needed.
                if (this.SelectedItem != null && !string.IsNullOrEmpty(btns.Text) && SelectedItem.Code == btns.Text)
                {
                    Application.UseWaitCursor = false;
                    return;
                }

                AccCode item = AccCode.LoadByCode(btns.Text.Trim());

                // Unknown code: the selection and name are cleared without the setter. The text is
                // shown in red and fully selected for retyping.
                if (item == null)
                {
                    _SelectedItem = null;
                    this.llblName.Text = "";
                    btns.ToolTip = "";
                    this.btns.ForeColor = System.Drawing.Color.Red;
                    btns.Focus();
                    btns.Select();
                    btns.SelectAll();
                }
                else
                {
                    // Going through the setter raises the changing and changed events.
                    SelectedItem = item;


                }


            }
            catch (Exception ex) { Application.UseWaitCursor = false; CallSendError(ex.Message); return; }
            Application.UseWaitCursor = false;
        }
        #region UI Events

        private void txtName_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Buttons and shortcuts are ignored while pnlBase is disabled.
            if (!this.pnlBase.Enabled) return;


            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph:
                    this.StartWaitCu();
                    try
                    {

                        // A null result leaves the selection unchanged. Otherwise the item is
                        // reloaded by its code, and only a successful load is assigned.
                        AccCode item = frmSearch<AccCode>.CreateForm(this.TopLevelControl, new AccCode());
                        if (item != null)
                        {
                            AccCode AC = AccCode.LoadByCode(item.Code);
                            if (AC != null) this.SelectedItem = AC;
                        }


                    }
                    catch (Exception exc) { this.CallSendError(exc); }
                    this.StopWaitCu();
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Close:
                    this.StartWaitCu();
                    try
                    {

                        // The tree dialog receives the current item and the selectable level. Only
                        // the last item of the returned list is used.
                        List<AccCode> items = frmSelectAccCode.SelectAccCodeFromRoot(this.TopLevelControl, SelectedItem, SelectableLevelForTrv);

                        if (items != null && items.Count > 0)
                        {
                            AccCode AC = items[items.Count - 1];
                            if (AC != null) this.SelectedItem = AC;

                        }


                    }
                    catch (Exception exc) { this.CallSendError(exc); }
                    finally { this.StopWaitCu(); }




                    break;
            }




        }


        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 and F4 build a new EditorButton of the matching kind, so keyboard shortcuts run
            // the same path as clicking the editor buttons.
            if (e.KeyData == Keys.F4)
            {

                this.txtName_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)));
            }
            else if (e.KeyData == Keys.F3)
            {

                this.txtName_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)));
            }
            else if (e.KeyData == Keys.Tab || e.KeyData == Keys.Enter || e.KeyData == Keys.Return || e.KeyData == Keys.Execute || e.KeyData == Keys.F2)
            {
                SetTypedCode();

            }


        }

        private void control_Enter(object sender, EventArgs e)
        {
            // Selecting all text on entry lets new typing replace the current code.
            this.btns.Select();
            this.btns.SelectAll();
        }

        #endregion

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            // The designer's regex mask "[1-9]\d{0,5}" allows at most six digits, so this fires
            // when a full-length code is typed. For example, typing the sixth digit of 123456
            // triggers the lookup without a key press.
            if(btns.Text.Length>=6)
                SetTypedCode();
        }
    }
}

/*
 * Lets the user pick one accounting project, either by typing its code or through a search form or
 * a selection dialog, and keeps the editor text, tooltip and name label in step with the chosen
 * item. Every route that sets a selection (the typed-code lookup, both buttons, the F3/F4 keys,
 * SelectedId and the EditValue/Value aliases) funnels into the SelectedItem setter, which raises a
 * cancellable changing event before storing the item and a changed event after. lstFindedString
 * holds the last text that was looked up, so the same text is not looked up twice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace RATES.UI.ACC.Controls
{
    public partial class ExtraProjectSelector : TELVEVIO.UI.Controls.BaseControl
    {
        private RATES.BL.Acc.Project _SelectedItem = null;
        public ExtraProjectSelector()
        {
            InitializeComponent();
            // Overrides the designer's hidden, right-aligned editor so the text box is visible,
            // left-to-right and left-aligned, which lets the user type a project code.
            btns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            btns.RightToLeft = RightToLeft.No;
            btns.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }
        public event SelectedItemChangedHandeler SelectedItemChanged = null;
        private void RiseItemChanged(RATES.BL.Acc.Project item)
        {

            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(this, item);
            }
        }
        public event SelectedItemChangingdHandeler SelectedItemChanging = null;
        /// <summary>
        /// Returns true when a handler vetoed the change. All subscribers share one args object, so
        /// the Cancel value left after the last handler runs is what counts.
        /// </summary>
        private bool RiseItemChanging(RATES.BL.Acc.Project old, RATES.BL.Acc.Project item)
        {
            if (SelectedItemChanging != null)
            {
                ItemChangingEventArgs e = new ItemChangingEventArgs(old, item);
                SelectedItemChanging(this, e);
                return e.Cancel;
            }
            else
                return false;
        }
        public delegate void SelectedItemChangedHandeler(ExtraProjectSelector control, RATES.BL.Acc.Project item);
        public delegate void SelectedItemChangingdHandeler(ExtraProjectSelector control, ExtraProjectSelector.ItemChangingEventArgs e);
        public class ItemChangingEventArgs
        {
            RATES.BL.Acc.Project oldItem;
            RATES.BL.Acc.Project newItem;
            bool cancel;
            public ItemChangingEventArgs(RATES.BL.Acc.Project old, RATES.BL.Acc.Project item)
            {
                this.oldItem = old;
                this.newItem = item;
                // Cancel starts false, so the change goes ahead unless a handler sets it to true.
                this.cancel = false;
            }
            public RATES.BL.Acc.Project OldItem { get { return this.oldItem; } }
            public RATES.BL.Acc.Project NewItem { get { return this.newItem; } }
            public bool Cancel
            {
                get
                {
                    return cancel;
                }
                set
                {
                    cancel = value;
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RATES.BL.Acc.Project SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                // Does nothing when BL.Helper.BELDEVAN.RUNTIME is false, so design-time
                // assignments never reach the editor or the events.
                if (!BL.Helper.BELDEVAN.RUNTIME) return;
                if (_SelectedItem != value)
                {
                    // A vetoed change returns before anything is stored, so the old item, text and
                    // label all stay as they were.
                    if (RiseItemChanging(_SelectedItem, value))
                        return;
                    _SelectedItem = value;
                    btns.EditValue = _SelectedItem;
                    if (value == null)
                    {
                        btns.Text = "";
                        btns.ToolTip = "";
                        btns.ShowToolTips = false;
                        llblName.Text = "";
                        lstFindedString = "";
                    }
                    else
                    {
                        // This also resets the red text left behind by a failed code lookup in
                        // SetTypedCode.
                        btns.ForeColor = Color.MidnightBlue;
                        btns.Text = _SelectedItem.FullCode;
                        btns.ToolTip = _SelectedItem.CodeFullName();
                        btns.ShowToolTips = true;
                        llblName.Text = _SelectedItem.Name;
                        // Recording the code as already looked up stops a later Enter or Tab from
                        // reloading the same project.
                        lstFindedString = _SelectedItem.FullCode;
                    }
                    RiseItemChanged(value);
                }
            }
        }
        /// <summary>
        /// برای استفاده در محیط طراحی
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RATES.BL.Acc.Project EditValue
        {
            // Both aliases go through the SelectedItem setter, so they raise the same events and
            // obey the same runtime check.
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }
        /// <summary>
        /// برای استفاده در محیط طراحی
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RATES.BL.Acc.Project Value
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }
        public override string LableText
        {
            get { return groupBox1.Text; }
            set { groupBox1.Text = value; }
        }

        /// <summary>
        /// برای استفاده در محیط طراحی
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            get
            {
                // -1 stands for no selection. The setter treats any value below 1 as clearing the
                // selection.
                if (SelectedItem == null)
                    return -1;
                else
                    return SelectedItem.Id;
            }
            set
            {
                if (!BL.Helper.BELDEVAN.RUNTIME) return;
                if (SelectedId != value)
                {
                    // For example, SelectedId = 0 clears the selection, while SelectedId = 5 loads
                    // project 5 between the Load before- and after-actions. If GetById throws, the
                    // after-action is skipped and the selection is cleared.
                    if (value < 1)
                        SelectedItem = null;
                    else
                        try
                        {
                            EV_SendBeforeAction(this, TELVEVIO.UI.ActionType.Load);
                            SelectedItem = RATES.BL.Acc.Project.GetById(value);
                            EV_SendAfterAction(this, TELVEVIO.UI.ActionType.Load);
                        }
                        catch { SelectedItem = null; }
                }
            }
        }

        /// <summary>
        /// Holds the editor text from the last lookup, or the code of the current item.
        /// </summary>
        private string lstFindedString = "";
        /// <summary>
        /// Resolves the typed text as a project code for the logged-in user, but only when the text
        /// differs from the last lookup.
        /// </summary>
        private void SetTypedCode()
        {
            if (!BL.Helper.BELDEVAN.RUNTIME) return;
            Application.UseWaitCursor = true;
            try
            {
                if (lstFindedString != btns.Text)
                {
                    // Updated before the lookup, so pressing Enter again on an unknown code does
                    // not repeat the query.
                    lstFindedString = btns.Text;
                    RATES.BL.Acc.Project CItem = RATES.BL.Acc.Project.LoadByCode(BL.Helper.BELDEVAN.Client.LogedUserT3Id, btns.Text);
                    if (CItem != null)
                    {
                        SelectedItem = CItem;
                    }
                    else
                    {
                        // Clears the backing field directly, so neither selection event is raised.
                        // The text turns red and is fully selected so the user can retype it.
                        _SelectedItem = null;
                        llblName.Text = "";
                        btns.ToolTip = "";
                        btns.ForeColor = Color.Red;
                        btns.Focus();
                        btns.Select();
                        btns.SelectAll();
                    }
                }
            }
            catch (Exception ERICR)
            {
                CallSendError(ERICR.Message);
            }
            // Reached after both success and a reported error, so the wait cursor is cleared
            // either way.
            Application.UseWaitCursor = false;
        }
        public override void DoDefaultSelection()
        {
            btns.Select();
        }
        private void txtName_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // While the base panel is disabled, clicks and the F3/F4 keys are ignored.
            if (!this.pnlBase.Enabled) return;
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph:
                    try
                    {
                        StartWaitCu();
                        // Opens the search form with an empty project for the current user. A null
                        // result means nothing was chosen, and the current selection is kept.
                        RATES.BL.Acc.Project res = TORRITRA.UI.Search.frmSearch<RATES.BL.Acc.Project>.CreateForm(this.TopLevelControl, new RATES.BL.Acc.Project(BL.Helper.BELDEVAN.Client.LogedUserT3Id));
                        if (res != null)
                        {
                            this.SelectedItem = (BL.Acc.Project)res;
                        }
                        StopWaitCu();
                    }
                    catch (Exception ER)
                    {
                        CallSendError(ER.Message);
                    }
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Close:
                    StartWaitCu();
                    try
                    {
                        // Opens the selection dialog with the current selection passed in. A null
                        // result leaves the selection unchanged.
                        BL.Acc.Project temp = UI.ACC.Forms.frmSelectProject.SelectProject(this.TopLevelControl, SelectedItem);
                        if (temp != null)
                            SelectedItem = (BL.Acc.Project)temp;
                        StopWaitCu();
                    }
                    catch (Exception er)
                    {
                        // Here the error is also saved and shown as an Error message, unlike the
                        // search branch, which only calls CallSendError.
                        TELVEVIO.DATA.Utils.ErrorReporter.SaveError(er);
                        StopWaitCu();
                        EV_SendMessage(this, er.Message, TELVEVIO.UI.MessageType.Error);
                    }
                    break;
                default:
                    break;
            }
        }
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData is compared exactly, so keys with modifiers such as Shift+Tab do not match.
            // F3 and F4 raise synthetic button presses so the shortcuts also work from the control
            // itself.
            if (e.KeyData == Keys.F4)
                txtName_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)));
            else if (e.KeyData == Keys.F3)
                txtName_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)));
            else if (e.KeyData == Keys.Enter || e.KeyData == Keys.Return || e.KeyData == Keys.Execute || e.KeyData == Keys.Tab || e.KeyData == Keys.F2)
                SetTypedCode();
        }
        private void control_Enter(object sender, EventArgs e)
        {
            try
            {
                // Selecting all of the text on entry means that typing replaces the old code. Any
                // exception here is swallowed so that focus changes never fail.
                btns.Select();
                btns.SelectAll();
            }
            catch
            {
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

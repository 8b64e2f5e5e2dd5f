/*
 * Keeps a list of opened BaseControl screens and shows one of them at a time, docked in the panel
 * pnl, with the combo box loNav acting as a navigator over them. ActiveBaseControl either adds a
 * control to OpenedControls or reselects it, swaps it into pnl through setControlToPnl, and
 * rebuilds the loNav items through setnavDatasource. Closing goes through CloseControl, which
 * picks a neighbour to show, removes and disposes the closed control, and hides this control when
 * none remain. The code sets changeControlMode around most of its own changes to loNav, so that
 * loNav's EditValueChanged handler does not activate a control again. closingMode blocks the
 * navigator buttons while a close is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TELVEVIO.DATA.Utils;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Forms;
using RATES.BL.Helper;
using RATES.Forms;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;

namespace RATES.Controls
{
    /// <summary>
    /// Host control whose navigator bar sits docked at the top and whose content panel fills the
    /// rest, as laid out in InitializeComponent.
    /// </summary>
    public class MainControler : BaseControl
    {
        #region Fields
        /// <summary>
        /// Opened screens in navigator order. Indexes in this list match the item indexes in loNav,
        /// because setnavDatasource rebuilds the items from it after every add or remove.
        /// </summary>
        private List<BaseControl> OpenedControls;
        /// <summary>
        /// While true, loNav_Properties_EditValueChanged ignores changes, so code that sets loNav
        /// values does not trigger ActiveBaseControl again.
        /// </summary>
        bool changeControlMode;
        /// <summary>
        /// True for the duration of CloseControl; the navigator button handler returns at once
        /// while it is set.
        /// </summary>
        bool closingMode;
        #endregion

        /// <summary>
        /// The control now docked in pnl, read as the first child of pnl. Null when the panel is
        /// empty or its first child is not a BaseControl. CloseALLControlS loops on this until it
        /// becomes null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseControl Current
        {
            get
            {
                if (pnl.Controls.Count>0)
                {
                    return pnl.Controls[0] as BaseControl;
                }
                return null;
            }
        }
        public MainControler()
        {
            InitializeComponent();
            // pnlBase is not declared in this class; it is hidden here and again in
            // InitializeComponent.
            pnlBase.Visible = false;
            OpenedControls = new List<BaseControl>();
        }

        #region Loading
        /// <summary>
        /// Rebuilds the loNav items from OpenedControls and then puts back the previous selection.
        /// The flag is saved and restored instead of reset, so a caller that already set it keeps
        /// it set.
        /// </summary>
        private void setnavDatasource()
        {
            bool changeControlModeTmp = changeControlMode;
            changeControlMode = true;
            object editValueTmp = loNav.SelectedItem;
            loNav.SuspendLayout();
            loNav.Properties.Items.Clear();
            loNav.Properties.Items.AddRange(OpenedControls);
            loNav.ResumeLayout();
            loNav.SelectedItem = editValueTmp;
            changeControlMode = changeControlModeTmp;
        }

        private void addBars(BaseControl control)
        {
        }
        private void removeBares()
        {
        }

        /// <summary>
        /// Swaps the given control into pnl. It is sized to the panel before it is added and then
        /// docked to fill. Clearing pnl only detaches the previous screen; that screen stays in
        /// OpenedControls and is disposed only by CloseControl.
        /// </summary>
        private void setControlToPnl(BaseControl control)
        {
            BaseForm bf = this.TopLevelControl as BaseForm;
            if (bf != null)
                bf.WaitForm().Start();
            control.Size = new Size(pnl.Width, pnl.Height);
            EnableBaseForAddControlToIt(control);
            removeBares();

            Application.UseWaitCursor = false;
            pnl.UseWaitCursor = false;
            pnl.TopLevelControl.UseWaitCursor = false;
            pnl.Controls.Clear();
            pnl.TopLevelControl.UseWaitCursor = true;
            // The panel is hidden while its single child is replaced and shown again after
            // docking.
            pnl.Visible = false;
            pnl.Controls.Add(control);
            control.Dock = DockStyle.Fill;
            // Setting EditValue raises loNav's EditValueChanged; the callers set changeControlMode
            // beforehand so this does not call ActiveBaseControl again.
            loNav.EditValue = control;
            pnl.Visible = true;
            addBars(control);
            pnl.TopLevelControl.UseWaitCursor = false;
        }

        /// <summary>
        /// Runs when a hosted control raises EV_LableChagedReporter. Setting the selection to null
        /// and back makes loNav pick up the new label without activating anything, because the flag
        /// is set.
        /// </summary>
        void control_EV_LableChagedReporter(object sender, EventArgs e)
        {
            bool changeControlModeTmp = changeControlMode;
            changeControlMode = true;
            object editValueTmp = loNav.SelectedItem;
            loNav.SelectedItem = null;
            loNav.SelectedItem = editValueTmp;
            changeControlMode = changeControlModeTmp;
        }
        #endregion
        #region Controles open and Close
        /// <summary>
        /// Shows the control and adds it to the navigator the first time it is seen. Does nothing
        /// when control is null or when BL.Helper.BELDEVAN.RUNTIME is false. If showing it throws,
        /// the error message is sent and the previously shown control is put back into pnl. If no
        /// control was shown before, this control is hidden instead.
        /// </summary>
        public void ActiveBaseControl(BaseControl control)
        {
            if (control == null || (!BL.Helper.BELDEVAN.RUNTIME))
                return;
            // Captured before any change so the catch block can restore it.
            var current = Current;
            changeControlMode = true;
            try
            {
                Visible = true;
                if (OpenedControls.IndexOf(control) >= 0)
                {
                    setControlToPnl(control);
                }
                else
                {
                    OpenedControls.Add(control);

                    setnavDatasource();
                    setControlToPnl(control);
                }

                control.EV_ClosedReporter += new ControlClosedHandler(control_EV_ClosedReporter);
                control.EV_LableChagedReporter += new EventHandler(control_EV_LableChagedReporter);
                Visible = OpenedControls.Count > 0;
                control.CallOnLoad();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
                try
                {
                    pnl.Controls.Clear();
                }
                catch
                {
                }
                if (current != null)
                    pnl.Controls.Add(current);
                else
                    Visible = false;
            }

            var bf = this.TopLevelControl as BaseForm;
            if (bf != null)
                bf.WaitForm().Stop();

            changeControlMode = false;
            if (Visible)
            {
                // Syncs the navigator position with the list index, then refreshes the
                // Left/Right/Glyph buttons from that position.
                loNav.SelectedIndex = OpenedControls.IndexOf(control);
                SetBtns(-1);
                loNav.Refresh();
            }
            try
            {
                if (control != null)
                {
                    control.DoDefaultSelection();
                    bool changeControlModeTmp = changeControlMode;
                    changeControlMode = true;
                    loNav.Text = control.LableText;
                    loNav.EditValue = control;
                    changeControlMode = changeControlModeTmp;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Calls EnableThisOnWaitAction on the top-level BaseForm (when there is one), on this
        /// control and on the incoming control, before the control is placed.
        /// </summary>
        private void EnableBaseForAddControlToIt(BaseControl bc)
        {
            BaseForm bf = this.TopLevelControl as BaseForm;
            if (bf != null)
                bf.EnableThisOnWaitAction();
            EnableThisOnWaitAction();
            if (bc != null)
                bc.EnableThisOnWaitAction();
        }
        /// <summary>
        /// Handler for a hosted control that reports it has closed. The control is found by
        /// reference; if it is not in the list, nothing happens. callerisControl is true, so
        /// CloseControl does not ask the control to Close again.
        /// </summary>
        void control_EV_ClosedReporter(Control control)
        {
            var control_index = -1;
            for (int i = 0; i < OpenedControls.Count; i++)
            {
                if (OpenedControls[i] == control)
                {
                    control_index = i;
                    break;
                }
            }
            if (control_index > -1)
                CloseControl(control_index, true);
        }
        /// <summary>
        /// Removes the control at index and shows a neighbour. Unless callerisControl is true, the
        /// control's own Close() is asked first; if it returns false, nothing is removed and false
        /// is returned.
        /// </summary>
        private bool CloseControl(int index, bool callerisControl)
        {
            closingMode = true;
            BaseControl bc = null;
            try
            {
                var tmpbc = OpenedControls[index];
                if (tmpbc != null)
                {
                    if (!callerisControl)
                        if (!tmpbc.Close())
                        {
                            closingMode = false;
                            return false;
                        }

                    // Picks the neighbour to show before removal, while indexes are still valid.
                    // Examples: count 3, index 2 gives [1]; count 3, index 0 gives [1]; count 2,
                    // index 1 gives [0]. With a single control, bc stays null.
                    if (OpenedControls.Count > 1)
                        if (index - 1 > 0)
                            bc = OpenedControls[index - 1];
                        else if (index + 1 < OpenedControls.Count)
                            bc = OpenedControls[index + 1];
                        else if (index != 1)
                            bc = OpenedControls[1];
                        else
                            bc = OpenedControls[0];

                    OpenedControls.RemoveAt(index);
                    
                    setnavDatasource();
                    if (bc != null)
                        ActiveBaseControl(bc);
                    loNav.Refresh();
                    loNav.ClosePopup();
                    // Disposed only after the neighbour has been activated; pnl.Controls.Clear in
                    // setControlToPnl has already detached it.
                    tmpbc.Dispose();
                    if (OpenedControls.Count == 0)
                    {
                        pnl.Controls.Clear();
                        Visible = false;
                    }
                }
            }
            catch
            {
            }
            closingMode = false;
            if (bc != null)
            {
                // bc's index is read after the removal, so it reflects the shortened list.
                loNav.SelectedIndex = OpenedControls.IndexOf(bc);
                SetBtns(-1);
            }
            return true;
        }
        /// <summary>
        /// Enables the navigator buttons from a position. A negative i means the current
        /// loNav.SelectedIndex, and the method returns if no item is selected. Then i becomes a
        /// 1-based position. Example with 3 controls: index 0 gives position 1 (Left off, Right
        /// on); index 1 gives position 2 (both on); index 2 gives position 3 (Right off). A single
        /// control falls into the first branch, with both buttons off and the Glyph buttons hidden.
        /// </summary>
        private void SetBtns(int i)
        {
            // Pending window messages are processed first.
            System.Windows.Forms.Application.DoEvents();
            if (i < 0)
                i = loNav.SelectedIndex;
            if (i < 0) return;
            i = i + 1;

            // Every Glyph-kind button is shown and enabled only when more than one control is
            // open; InitializeComponent defines two such buttons.
            if (i >= OpenedControls.Count)
                foreach (var item in ((RepositoryItemButtonEdit)loNav.Properties).Buttons)
                {
                    switch (item.Kind)
                    {
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Right:
                            item.Enabled = false;
                            break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Left:
                            item.Enabled = OpenedControls.Count > 1;
                            break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph:
                            item.Enabled = (item.Visible = OpenedControls.Count > 1);
                            break;
                    }
                }
            else if (i < OpenedControls.Count && i > 1)
                foreach (var item in ((RepositoryItemButtonEdit)loNav.Properties).Buttons)
                {
                    switch (item.Kind)
                    {
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Right:
                            item.Enabled = true;
                            break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Left:
                            item.Enabled = true;
                            break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph:
                            item.Enabled = (item.Visible = OpenedControls.Count > 1);
                            break;
                    }
                }
            else if (i == 1)
                foreach (var item in ((RepositoryItemButtonEdit)loNav.Properties).Buttons)
                {
                    switch (item.Kind)
                    {
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Right:
                            item.Enabled = OpenedControls.Count > 1;
                            break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Left:
                            item.Enabled = false;
                            break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph:
                            item.Enabled = (item.Visible = OpenedControls.Count > 1);
                            break;
                    }
                }
        }
        #endregion
        #region Controlr CTRLs

        /// <summary>
        /// Only Close, Right, Left and Glyph clicks are handled, and none while closingMode is set.
        /// Right and Left move by one from the list index of loNav.EditValue. If that value is not
        /// in the list, IndexOf gives -1, so Right opens index 0 and Left does nothing. A Glyph
        /// button closes everything only when its Tag reads "CLOSE".
        /// </summary>
        private void luEditNavigator_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (closingMode || e == null || e.Button == null || (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Close && e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Right && e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Left && e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph))
                return;
            StartWaitCu();
            try
            {
                switch (e.Button.Kind)
                {
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Close:
                        CloseCurrentControl();
                        break;
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Right:
                        {
                            var ind = OpenedControls.IndexOf(loNav.EditValue as BaseControl);
                            if (ind + 1 >= OpenedControls.Count)
                                break;
                            ActiveBaseControl(OpenedControls[ind + 1]);
                            break;
                        }
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Left:
                        {
                            var ind = OpenedControls.IndexOf(loNav.EditValue as BaseControl);
                            if (ind - 1 < 0)
                                break;
                            ActiveBaseControl(OpenedControls[ind - 1]);
                            break;
                        }
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph:
                        {
                            if (e.Button.Tag != null && e.Button.Tag.ToString() == "CLOSE")
                                CloseALLControlS();
                        }
                        break;
                        // ReSharper disable RedundantEmptySwitchSection
                    default:
                        break;
                        // ReSharper restore RedundantEmptySwitchSection
                }
                StopWaitCu();
            }
            catch (Exception exp)
            {
                ErrorReporter.SaveError(exp);
                StopWaitCu();
                EV_SendMessage(this, exp.Message, MessageType.Error);
            }
        }

        /// <summary>
        /// Asks the user to confirm, naming the control's LableText, unless YesToAll is true.
        /// Returns false when bc is null, when the user declines, when the control refuses to
        /// close, or when an exception is caught.
        /// </summary>
        internal bool CloseThisControl(BaseControl bc, bool YesToAll)
        {
            var result = false;
            try
            {
                if (bc != null)
                {
                    if (YesToAll || CallQuesstion(String.Format("آيا مي‌خواهيد پنجره  \"{0}\"  را ببنديد؟", bc.LableText)))
                    {
                        var index = OpenedControls.IndexOf(bc);

                        result = CloseControl(index, false);
                        setnavDatasource();
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorReporter.SaveError(exp);
                StopWaitCu();
                EV_SendMessage(this, exp.Message, MessageType.Error);
            }
            return result;
        }

        internal bool CloseCurrentControl()
        {
            return CloseThisControl(loNav.EditValue as BaseControl, false);
        }

        /// <summary>
        /// With one open control this is the same as closing the current one. With more, a single
        /// confirmation shows the count passed through Convertors.NumToAlpha.GetConvert. Then the
        /// shown control is closed repeatedly until the panel is empty or a close returns false.
        /// Each close still calls the control's own Close(), so one refusal stops the loop. Returns
        /// false when nothing is open.
        /// </summary>
        internal bool CloseALLControlS()
        {
            var count = OpenedControls.Count;
            if (count == 1)
                return CloseCurrentControl();
            if (count > 1 && CallQuesstion(
                                           String.Format(
                                                         "آيا مي‌خواهيد هر  \"{0}\"  پنجره باز شده را ببنديد؟",
                                                         Convertors.NumToAlpha.GetConvert(count))))
            {
                var result = true;
                while (Current != null & result)
                    result = CloseThisControl(Current, true);
                return result;
            }
            return false;
        }

        /// <summary>
        /// Runs when the user picks a control from the dropdown, and activates that control.
        /// Changes made while changeControlMode is set are ignored.
        /// </summary>
        private void loNav_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (changeControlMode)
                return;
            var v = loNav.EditValue as BaseControl;
            if (v != null)
                ActiveBaseControl(v);
        }

        private void loNav_TextChanged(object sender, EventArgs e)
        {
            // The tooltip repeats the navigator text.
            loNav.ToolTip = loNav.Text;
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit loNav;
        private DevExpress.XtraEditors.PanelControl pnl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The six loNav buttons are Left, Combo, Right, a disabled Glyph tagged
        /// "NONE", Close tagged "CLOSE", and a Glyph tagged "CLOSE". The button handler decides by
        /// Kind, and for Glyph also by Tag, so changing a Kind or Tag here changes what the button
        /// does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainControler));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.loNav = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loNav.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBase.Location = new System.Drawing.Point(0, 501);
            this.pnlBase.Size = new System.Drawing.Size(843, 17);
            this.pnlBase.Visible = false;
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
            // 
            // loNav
            // 
            this.loNav.Dock = System.Windows.Forms.DockStyle.Top;
            this.loNav.EditValue = "";
            this.loNav.EnterMoveNextControl = true;
            this.loNav.Location = new System.Drawing.Point(0, 0);
            this.loNav.Name = "loNav";
            this.loNav.Properties.ActionButtonIndex = 1;
            this.loNav.Properties.AllowFocused = false;
            this.loNav.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.loNav.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.loNav.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.loNav.Properties.Appearance.Options.UseBackColor = true;
            this.loNav.Properties.Appearance.Options.UseFont = true;
            this.loNav.Properties.Appearance.Options.UseTextOptions = true;
            this.loNav.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loNav.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.loNav.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.loNav.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loNav.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.loNav.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(244, 217, 179);
            this.loNav.Properties.AppearanceDropDown.BackColor2 = System.Drawing.Color.FromArgb(218, 236, 250);
            this.loNav.Properties.AppearanceDropDown.BorderColor = System.Drawing.Color.Maroon;
            this.loNav.Properties.AppearanceDropDown.Font = new System.Drawing.Font("RAFont3MiB", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loNav.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(6, 33, 3);
            this.loNav.Properties.AppearanceDropDown.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.loNav.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.loNav.Properties.AppearanceDropDown.Options.UseBorderColor = true;
            this.loNav.Properties.AppearanceDropDown.Options.UseFont = true;
            this.loNav.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.loNav.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.loNav.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.loNav.Properties.AppearanceDropDown.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.loNav.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.loNav.Properties.AppearanceFocused.Font = new System.Drawing.Font("RAFont3TAH", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.loNav.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.loNav.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.loNav.Properties.AppearanceFocused.Options.UseFont = true;
            this.loNav.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.loNav.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loNav.Properties.AppearanceFocused.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.loNav.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.loNav.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loNav.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.loNav.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "پنجره قبلي", "Left", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "ليست پنجره‌هاي بازشده", "Combo", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "پنجره بعدي", "Right", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", "NONE", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "بستن پنجره فعلي", "CLOSE", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("loNav.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "همه را ببند", "CLOSE", null, false)});
            this.loNav.Properties.DropDownRows = 10;
            this.loNav.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.loNav.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.loNav.Properties.UseParentBackground = true;
            this.loNav.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.luEditNavigator_Properties_ButtonClick);
            this.loNav.Properties.EditValueChanged += new System.EventHandler(this.loNav_Properties_EditValueChanged);
            this.loNav.Size = new System.Drawing.Size(843, 25);
            this.loNav.TabIndex = 7;
            this.loNav.TextChanged += new System.EventHandler(this.loNav_TextChanged);
            // 
            // pnl
            // 
            this.pnl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 25);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(843, 476);
            this.pnl.TabIndex = 8;
            // 
            // MainControler
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.loNav);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "MainControler";
            this.Size = new System.Drawing.Size(843, 518);
            this.Controls.SetChildIndex(this.loNav, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.pnl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loNav.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

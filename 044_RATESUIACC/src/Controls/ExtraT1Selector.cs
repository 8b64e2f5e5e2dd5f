/*
 * Provides a WinForms picker for a BL.Acc.T1 item: a DevExpress button editor holds the code and a
 * label below it shows the name. The user can type a code and commit it with Enter, Tab or F2,
 * pick from a search form (F3), pick from a tree form (F4), or clear it. Every path ends in the
 * SelectedItem setter, which first raises SelectedItemChanging for a veto, then updates the
 * editor, tooltip and label, then raises SelectedItemChanged. EditValue, Value and SelectedId all
 * route through that setter. At design time the setters do nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace RATES.UI.ACC.Controls
{
    public class ExtraT1Selector : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Carries the current and proposed item to SelectedItemChanging handlers; Cancel starts
        /// false, and a handler sets it true to veto the change.
        /// </summary>
        public class ItemChangingEventArgs
        {
            private BL.Acc.T1 oldItem;
            private BL.Acc.T1 newItem;
            private bool cancel;

            public ItemChangingEventArgs(BL.Acc.T1 old, BL.Acc.T1 item)
            {
                oldItem = old;
                newItem = item;
                cancel = false;
            }

            public BL.Acc.T1 OldItem
            {
                get { return oldItem; }
            }
            public BL.Acc.T1 NewItem
            {
                get { return newItem; }
            }
            public bool Cancel
            {
                get { return cancel; }
                set { cancel = value; }
            }
        }

        /// <summary>
        /// Handler signatures for the changed and changing events; each passes this control as the
        /// sender.
        /// </summary>
        public delegate void SelectedItemChangedHandeler(ExtraT1Selector control, BL.Acc.T1 item);
        public delegate void SelectedItemChangingdHandeler(ExtraT1Selector control, ItemChangingEventArgs e);

        private IContainer components;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ btns;
        private Label llblName;
        private GroupBox groupBox1;

        /// <summary>
        /// The two property writes must follow InitializeComponent, which sets HideTextEditor and
        /// Far alignment; running them earlier would let those defaults overwrite them.
        /// </summary>
        public ExtraT1Selector()
        {
            InitializeComponent();
            btns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            btns.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        /// <summary>
        /// Buttons[2] is the third button added in InitializeComponent, the Close (clear) button,
        /// so this toggles only its visibility.
        /// </summary>
        [DefaultValue(false)]
        public bool DisplayUnselectBtn
        {
            get { return btns.Properties.Buttons[2].Visible; }
            set { btns.Properties.Buttons[2].Visible = value; }
        }
        BL.Acc.T1 _SelectedItem = null;
        public event SelectedItemChangedHandeler SelectedItemChanged;
        void RiseItemChanged(BL.Acc.T1 item)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, item);
        }

        public event SelectedItemChangingdHandeler SelectedItemChanging;
        /// <summary>
        /// Returns true to block the change. When IndexFilter is not the "-255" default, the first
        /// character of the new item's Code must appear in the comma list: with filter "3,4,5",
        /// code "7-12" yields ",7,", which is not in ",3,4,5,", so the change is rejected before
        /// any handler runs. A null item always passes the filter, so clearing is never blocked by
        /// it.
        /// </summary>
        private bool RiseItemChanging(BL.Acc.T1 old, BL.Acc.T1 item)
        {
            if (IndexFilter != "-255" && item != null)
                if (!("," + IndexFilter + ",").Contains("," + item.Code[0] + ","))
                    return true;

            if (SelectedItemChanging != null)
            {
                ItemChangingEventArgs e = new ItemChangingEventArgs(old, item);
                SelectedItemChanging(this, e);
                return e.Cancel;
            }
            return false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.Acc.T1 SelectedItem
        {
            get { return _SelectedItem; }
            // The order is veto check, store, refresh the UI, then notify, so handlers of
            // SelectedItemChanged see the updated editor. Assigning the same reference does
            // nothing. The null branch leaves ForeColor unchanged, while a non-null item resets it
            // to MidnightBlue, which clears the red set by SetTypedCode.
            set
            {
                if (!BL.Helper.BELDEVAN.RUNTIME)
                    return;
                if (_SelectedItem != value)
                {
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
                    }
                    else
                    {
                        btns.ForeColor = Color.MidnightBlue;
                        btns.Text = _SelectedItem.Code;
                        btns.ToolTip = _SelectedItem.CodeFullName();
                        btns.ShowToolTips = true;
                        llblName.Text = _SelectedItem.Name;
                    }
                    RiseItemChanged(value);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.Acc.T1 EditValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.Acc.T1 Value
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        string _IndexFilter = "-255";
        /// <summary>
        /// Comma-separated list of leading code characters that RiseItemChanging accepts. It is
        /// also passed to the tree selection form.
        /// </summary>
        [DefaultValue("-255")]
        [Description("انواع تفصيل يک که پشتيباني مي شود - Sample \"3,4,5,6\"")]
        public string IndexFilter
        {
            get { return _IndexFilter; }
            set
            {
                if (_IndexFilter == value)
                    return;

                _IndexFilter = value;
            }
        }

        /// <summary>
        /// Passed to the tree selection form when F4 or the ellipsis button is used.
        /// </summary>
        bool usableOnly = true;
        [DefaultValue(true)]
        public bool UsableOnly
        {
            get { return usableOnly; }
            set { usableOnly = value; }
        }

        public override string LableText
        {
            get{return groupBox1.Text;}
            set{groupBox1.Text = value;}
        }

        /// <summary>
        /// Reads -1 when nothing is selected. Writing any value below 1 clears the selection.
        /// Otherwise the item is loaded by id between Load before/after actions. If the load
        /// throws, the selection is cleared and the after-action is not sent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            get
            {
                if (SelectedItem == null)
                    return -1;

                return SelectedItem.Id;
            }
            set
            {
                if (!BL.Helper.BELDEVAN.RUNTIME)
                    return;
                if (SelectedId != value)
                {
                    if (value < 1)
                    {
                        SelectedItem = null;
                        return;
                    }
                    try
                    {
                        EV_SendBeforeAction(this, TELVEVIO.UI.ActionType.Load);
                        SelectedItem = BL.Acc.T1.GetById(value);
                        EV_SendAfterAction(this, TELVEVIO.UI.ActionType.Load);
                    }
                    catch
                    {
                        SelectedItem = null;
                    }
                }
            }
        }

        /// <summary>
        /// Commits the typed code, but only when it differs from the current item's Code or nothing
        /// is selected. A loaded item is accepted only if its T3Id is below 1 or equals the logged
        /// user's T3Id. Otherwise the field is cleared without raising SelectedItemChanging, the
        /// text turns red and stays selected for correction, and SelectedItemChanged fires with
        /// null. The wait cursor is reset after the catch, so it also clears after an error.
        /// </summary>
        private void SetTypedCode()
        {
            if (!BL.Helper.BELDEVAN.RUNTIME)
                return;
            Application.UseWaitCursor = true;
            try
            {
                if (SelectedItem == null || string.IsNullOrEmpty(btns.Text) || SelectedItem.Code != btns.Text)
                {
                    BL.Acc.T1 oI = BL.Acc.T1.LoadByCode(BL.Helper.BELDEVAN.Client.LogedUserT3Id, btns.Text);
                    if (oI != null && (oI.T3Id < 1 || oI.T3Id == BL.Helper.BELDEVAN.Client.LogedUserT3Id))
                        SelectedItem = oI;
                    else
                    {
                        _SelectedItem = null;
                        llblName.Text = "";
                        btns.ToolTip = "";
                        btns.ForeColor = Color.Red;
                        btns.Focus();
                        btns.Select();
                        btns.SelectAll();
                        RiseItemChanged(null);
                    }
                }
            }
            catch (Exception x)
            {
                CallSendError(x.Message);
            }
            Application.UseWaitCursor = false;
        }

        public override void DoDefaultSelection()
        {
            btns.Select();
        }


        /// <summary>
        /// Does nothing while pnlBase is disabled. For both search paths, a null result from the
        /// form leaves the current selection as it is.
        /// </summary>
        private void txtName_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!pnlBase.Enabled)
                return;

            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph:
                    try
                    {
                        StartWaitCu();
                        BL.Acc.T1 itmL = TORRITRA.UI.Search.frmSearch<BL.Acc.T1>.CreateForm(this.TopLevelControl, new BL.Acc.T1());
                        if (itmL != null) SelectedItem = itmL;
                        StopWaitCu();
                    }
                    catch (Exception x)
                    {
                        StopWaitCu();
                        CallSendError(x);
                    }
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    StartWaitCu();
                    try
                    {
                        BL.Acc.T1 t1 = Forms.frmACCT1Selector.SelcetByForm(TopLevelControl, IndexFilter, 0, UsableOnly);
                        if (t1 != null)
                            SelectedItem = t1;
                        
                        StopWaitCu();
                    }
                    catch (Exception ex)
                    {
                        TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
                        StopWaitCu();
                        EV_SendMessage(this, ex.Message, TELVEVIO.UI.MessageType.Error);
                    }
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Close:
                    try
                    {
                        SelectedItem = null;
                    }
                    catch (Exception x)
                    {
                        StopWaitCu();
                        CallSendError(x);
                    }
                    break;

                default:
                    break;
            }
        }


        /// <summary>
        /// F3 and F4 are matched by KeyData's string form, so combinations with modifier keys do
        /// not match; they synthesize the same button presses as the mouse. Enter, Execute, Tab and
        /// F2 commit the typed text. Both the editor and the control itself are wired to this
        /// handler.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == "F4")
            {
                txtName_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)));
                return;
            }
            else if (e.KeyData.ToString() == "F3")
            {
                txtName_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)));
                return;
            }
            else if (e.KeyData == Keys.Return ||
                        e.KeyData == Keys.Return ||
                        e.KeyData == Keys.Execute ||
                        e.KeyData == Keys.Tab ||
                        e.KeyData == Keys.F2)
                SetTypedCode();
        }


        /// <summary>
        /// Entering the control selects the editor's whole text so typing replaces the code; any
        /// exception here is ignored.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            try
            {
                btns.Select();
                btns.SelectAll();
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three buttons are added in the order Glyph, Ellipsis, Close, which
        /// DisplayUnselectBtn relies on through index 2. The RegEx mask allows one digit from 1 to
        /// 9, a hyphen, then up to 19 digits. Each BeginInit or SuspendLayout is matched by an
        /// EndInit or ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExtraT1Selector));
            DevExpress.Utils.SerializableAppearanceObject searchAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject treeAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject clearAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            llblName = new Label();
            btns = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            groupBox1 = new GroupBox();
            ((ISupportInitialize)pnlBase).BeginInit();
            pnlBase.SuspendLayout();
            ((ISupportInitialize)btns.Properties).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();

            pnlBase.Controls.Add(groupBox1);
            pnlBase.Margin = new Padding(0);
            pnlBase.Size = new Size(169, 60);

            imgListBase.ColorDepth = ColorDepth.Depth32Bit;
            imgListBase.ImageSize = new Size(16, 16);
            imgListBase.ImageStream = null;

            llblName.Dock = DockStyle.Fill;
            llblName.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            llblName.ForeColor = Color.MidnightBlue;
            llblName.Location = new Point(3, 37);
            llblName.Name = "llblName";
            llblName.Size = new Size(163, 20);
            llblName.TabIndex = 0;
            llblName.TextAlign = ContentAlignment.MiddleLeft;

            btns.Dock = DockStyle.Top;
            btns.EnterMoveNextControl = true;
            btns.Location = new Point(3, 15);
            btns.Name = "btns";
            btns.Properties.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btns.Properties.Appearance.ForeColor = Color.MidnightBlue;
            btns.Properties.Appearance.Options.UseFont = true;
            btns.Properties.Appearance.Options.UseForeColor = true;
            btns.Properties.Appearance.Options.UseTextOptions = true;
            btns.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            searchAppearance.Font = new Font("RAFont3TAH", 6.75f);
            searchAppearance.Options.UseFont = true;
            treeAppearance.Font = new Font("RAFont3TAH", 6.75f);
            treeAppearance.Options.UseFont = true;
            btns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject("btns.Properties.Buttons"), new DevExpress.Utils.KeyShortcut(Keys.F3), searchAppearance, "جستجوي نام يا كد F3", null, null, false),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F4), treeAppearance, "انتخاب از درخت F4", null, null, false),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), clearAppearance, "حذف انتخاب", null, null, true)});
            btns.Properties.Mask.EditMask = "[1-9]-\\d{0,19}";
            btns.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            btns.Properties.RightToLeft = RightToLeft.Yes;
            btns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btns.RightToLeft = RightToLeft.No;
            btns.Size = new Size(163, 22);
            btns.TabIndex = 0;
            btns.TabStop = false;
            btns.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtName_ButtonPressed);
            btns.KeyDown += new KeyEventHandler(Control_KeyDown);

            groupBox1.Controls.Add(llblName);
            groupBox1.Controls.Add(btns);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Font = new Font("RAFont3TAH", 8.25f);
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(3, 1, 3, 3);
            groupBox1.Size = new Size(169, 60);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "تفصيل 1";

            Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            Cursor = Cursors.Default;
            MessageCode = "انتخاب تفصيل يک";
            Name = "ExtraT1Selector";
            Size = new Size(169, 60);
            Enter += new EventHandler(control_Enter);
            KeyDown += new KeyEventHandler(Control_KeyDown);

            ((ISupportInitialize)pnlBase).EndInit();
            pnlBase.ResumeLayout(false);
            ((ISupportInitialize)btns.Properties).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

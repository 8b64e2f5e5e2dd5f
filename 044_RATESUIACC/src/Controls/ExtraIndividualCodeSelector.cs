/*
 * Lets the user pick an AccCode by typing its code, by a search form (F3 or the glyph button) or
 * by a tree picker (F4 or the close button), and holds the result in SelectedItem. Every path that
 * finds an account ends by assigning SelectedItem. Its setter first asks SelectedItemChanging
 * listeners whether to cancel, then updates the text box, tooltip and name label, and then raises
 * SelectedItemChanged. lstChecked stores the last text already checked so the same code is not
 * looked up twice. FilterCode limits accepted codes to those starting with its value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using TORRITRA.UI.Search;
using RATES.BL.Acc;
using RATES.BL.ORG;
using RATES.BL.Search;
using RATES.BL.Helper;
using RATES.UI.ACC.Forms;

namespace RATES.UI.ACC.Controls
{
    public class ExtraIndividualCodeSelector : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Backing field for SelectedItem; SetTypedCode clears it directly on a failed lookup, so
        /// no change events are raised then.
        /// </summary>
        AccCode _SelectedItem;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Passed to SelectedItemChanging handlers; a handler sets Cancel to true to stop the new
        /// item from being applied.
        /// </summary>
        public class ItemChangingEventArgs
        {
            AccCode oldItem;
            AccCode newItem;
            bool cancel;

            public ItemChangingEventArgs(AccCode old, AccCode item)
            {
                oldItem = old;
                newItem = item;
                cancel = false;
            }

            public AccCode OldItem
            {
                get { return oldItem; }
            }

            public AccCode NewItem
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
        /// Raised after the selection and the display have changed; the item may be null when the
        /// selection was cleared.
        /// </summary>
        public delegate void SelectedItemChangedHandeler
            (ExtraIndividualCodeSelector control, AccCode item);

        public event SelectedItemChangedHandeler SelectedItemChanged;

        public delegate void SelectedItemChangingdHandeler
            (ExtraIndividualCodeSelector control, ItemChangingEventArgs e);

        public event SelectedItemChangingdHandeler SelectedItemChanging;

        /// <summary>
        /// Text last looked up or set from a selection; SetTypedCode does nothing while
        /// txtName.Text equals it, e.g. pressing Enter again after 110101 was selected does no
        /// reload.
        /// </summary>
        string lstChecked = "";

        /// <summary>
        /// The designer sets HideTextEditor, which hides the text editor; switching to Standard
        /// here lets the user type a code, shown left-aligned.
        /// </summary>
        public ExtraIndividualCodeSelector()
        {
            InitializeComponent();

            txtName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            txtName.RightToLeft = RightToLeft.No;

            txtName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Selecting all text on entry means the next typing replaces the whole code.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            txtName.Select();
            txtName.SelectAll();
        }

        public override void DoDefaultSelection()
        {
            txtName.Select();
        }

        /// <summary>
        /// Wired to both the text box and the control, so keys work wherever focus sits; F4 and F3
        /// build the same ButtonPressedEventArgs a real button click would, so keyboard and mouse
        /// share one path, while the commit keys run the typed-code lookup.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {
                txtName_ButtonPressed(sender
                    , new ButtonPressedEventArgs(
                    new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Close)));
                return;
            }

            if (e.KeyData == Keys.F3)
            {
                txtName_ButtonPressed(sender
                    , new ButtonPressedEventArgs(
                    new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph)));
                return;
            }

            if (e.KeyData == Keys.Return
                || e.KeyData == Keys.Enter
                || e.KeyData == Keys.Execute
                || e.KeyData == Keys.Tab
                || e.KeyData == Keys.F2
                )
            {
                SetTypedCode();
            }
        }

        private void RiseItemChanged(AccCode item)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, item);
        }

        /// <summary>
        /// Returns true only when a listener set Cancel; with no listeners the change always goes
        /// ahead.
        /// </summary>
        private bool RiseItemChanging(AccCode old, AccCode item)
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                // Only acts when BELDEVAN.RUNTIME is true and the new value differs by
                // ISEqualByCompare; assigning an equal item raises no events.
                if (
                    BELDEVAN.RUNTIME
                    && !TELVEVIO.DATA.Types.BaseNameCode.ISEqualByCompare((TELVEVIO.DATA.Interfaces.IBaseNameCode)_SelectedItem
                            , (TELVEVIO.DATA.Interfaces.IBaseNameCode)value)
                  )
                {
                    if (RiseItemChanging(_SelectedItem, value))
                    {
                        // On cancel the text reverts to the old code, or to empty, and
                        // _SelectedItem keeps its old value.
                        txtName.Text = _SelectedItem == null ? "" : _SelectedItem.Code;
                        return;
                    }

                    _SelectedItem = value;
                    if (_SelectedItem == null)
                    {
                        // Clearing lstChecked makes the next typed code be looked up again, even
                        // if it matches the old one.
                        lstChecked = "";
                        txtName.Text = "";
                        txtName.ToolTip = "";
                        txtName.ShowToolTips = false;
                        llblName.Text = "";
                    }
                    else
                    {
                        // lstChecked is set before txtName.Text because assigning Text raises
                        // TextChanged, which calls SetTypedCode; with the two equal it returns at
                        // once instead of reloading the account.
                        lstChecked = _SelectedItem.Code;
                        // Resets the red color a failed lookup may have left.
                        txtName.ForeColor = System.Drawing.Color.MidnightBlue;
                        txtName.Text = _SelectedItem.Code;
                        txtName.ToolTip = _SelectedItem.CodeFullName;
                        txtName.ShowToolTips = true;
                        llblName.Text = _SelectedItem.Name;
                    }

                    RiseItemChanged(value);
                }
            }
        }

        /// <summary>
        /// EditValue and Value are aliases that go through the SelectedItem setter, so they raise
        /// the same events.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode EditValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode Value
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
        /// The getter returns -1 when nothing is selected. The setter clears the selection for any
        /// value below 1, and loads by id otherwise. A failed load clears the selection instead of
        /// throwing, so the wait form is always stopped.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            get
            {
                return this.SelectedItem != null ? this.SelectedItem.Id : -1;
            }
            set
            {
                if (RATES.BL.Helper.BELDEVAN.RUNTIME && SelectedId != value)
                {
                    if (value < 1)
                    {
                        SelectedItem = null;
                        return;
                    }

                    this.StartWaitForm();
                    try
                    {
                        SelectedItem = AccCode.GetById(value);
                    }
                    catch
                    {
                        SelectedItem = null;
                    }
                    this.StopWaitForm();
                }
            }
        }

        /// <summary>
        /// Level passed to the tree picker as the selectable level; the default of 3 matches
        /// DefaultValue.
        /// </summary>
        byte selectableLevelForTrv = 3;
        [Description("سطح قابل انتخاب در درختواره")
        , DefaultValue(3)]
        public byte SelectableLevelForTrv
        {
            get { return selectableLevelForTrv; }
            set
            {
                if (selectableLevelForTrv != value)
                {
                    selectableLevelForTrv = value;
                }
            }
        }

        /// <summary>
        /// Takes the Id of the account whose code equals FilterCode when one is found; otherwise it
        /// keeps its earlier value.
        /// </summary>
        int parentId;
        string filterCode;
        /// <summary>
        /// The prefix is compared ordinally; for example, with FilterCode "11", typing 120001 gives
        /// an error, while 110001 is looked up.
        /// </summary>
        public string FilterCode
        {
            get { return filterCode; }
            set
            {
                filterCode = value;
                if (BELDEVAN.RUNTIME)
                {
                    AccCode ac = AccCode.LoadByCode(filterCode);
                    if (ac != null)
                        parentId = ac.Id;
                }
            }
        }

        /// <summary>
        /// Looks up the typed code and selects it if found. A code outside FilterCode, or one not
        /// found, leaves the text in red and selected for retyping. The wait cursor is reset on
        /// every exit.
        /// </summary>
        private void SetTypedCode()
        {
            if (BL.Helper.BELDEVAN.RUNTIME && lstChecked != txtName.Text)
            {
                lstChecked = txtName.Text;
                Application.UseWaitCursor = true;
                try
                {
                    // No lookup is done when the text already equals the selected item's code.
                    if (SelectedItem == null || String.IsNullOrEmpty(txtName.Text) || SelectedItem.Code != txtName.Text)
                    {
                        AccCode tmpItem = new AccCode();
                        // An empty text, an empty filter or a matching prefix all allow the
                        // lookup.
                        if (string.IsNullOrEmpty(txtName.Text) || string.IsNullOrEmpty(filterCode) || txtName.Text.StartsWith(filterCode, StringComparison.Ordinal))
                        {
                            tmpItem = AccCode.LoadByCode(txtName.Text.Trim());
                            if (tmpItem != null)
                                SelectedItem = tmpItem;
                            else
                            {
                                // Not found: the backing field is cleared directly, so listeners
                                // are not told and the typed text stays for correction.
                                _SelectedItem = null;
                                this.llblName.Text = "";
                                this.txtName.ToolTip = "";
                                this.txtName.ForeColor = System.Drawing.Color.Red;
                                this.txtName.Focus();
                                this.txtName.Select();
                                this.txtName.SelectAll();
                            }
                        }
                        else
                        {
                            // The code is outside FilterCode, so an error is reported and the
                            // selection is cleared the same way as when nothing is found.
                            this.CallSendError("کد حساب انتخابي صحيح نمي باشد.");
                            _SelectedItem = null;
                            this.llblName.Text = "";
                            this.txtName.ToolTip = "";
                            this.txtName.ForeColor = System.Drawing.Color.Red;
                            this.txtName.Focus();
                            this.txtName.Select();
                            this.txtName.SelectAll();
                            Application.UseWaitCursor = false;
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Application.UseWaitCursor = false;
                    CallSendError(ex.Message);
                    return;
                }
                Application.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// The mask allows at most six digits, so six is a full code and is looked up as soon as it
        /// is typed; shorter codes wait for Enter, Tab or F2.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            if (this.txtName.Text.Length >= 6)
                SetTypedCode();
        }

        private void txtName_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The buttons do nothing while pnlBase is disabled.
            if(this.pnlBase.Enabled)
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Glyph:
                    this.StartWaitCu();

                    try
                    {
                        // A search that returns nothing, or an account outside FilterCode, is
                        // reported as an error and changes nothing.
                        AccCode selAc = frmSearch<AccCode>.CreateForm(this.TopLevelControl, (IBaseSearchable)new AccCode());

                        if (selAc == null || (!string.IsNullOrEmpty(filterCode) && !selAc.Code.StartsWith(filterCode, StringComparison.Ordinal)))
                        {
                            this.CallSendError("کد حساب انتخابي صحيح نمي باشد.");
                            this.StopWaitCu();
                            return;
                        }

                        // The account is reloaded by its code before it is assigned, rather than
                        // assigning the search result directly.
                        AccCode ac = AccCode.LoadByCode(selAc.Code);
                        if (ac != null)
                            SelectedItem = ac;
                    }
                    catch (Exception ex)
                    {
                        CallSendError(ex);
                    }

                    this.StopWaitCu();
                    break;
                case ButtonPredefines.Close:

                    this.StartWaitCu();

                    try
                    {
                        // The tree picker starts at the current selection, honours
                        // SelectableLevelForTrv and FilterCode, and returns a list; its last entry
                        // is taken as the choice.
                        List<AccCode> articles = RATES.UI.ACC.Forms.frmSelectAccCode.SelectAccCodeFromRoot(
                                                        this.TopLevelControl
                                                        , SelectedItem
                                                        , SelectableLevelForTrv
                                                        , true
                                                        , filterCode);

                        if (articles != null && articles.Count > 0)
                        {
                            AccCode art = articles[articles.Count - 1];

                            if (art != null)
                                SelectedItem = art;
                        }
                    }
                    catch (Exception ex)
                    {
                        CallSendError(ex);
                    }
                    this.StopWaitCu();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the layout: the code box has a mask of up to six digits not starting with zero, a
        /// search button bound to F3 and a tree button bound to F4, and its key, text and button
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtraCodeSelector));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.llblName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtName = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBase.Size = new System.Drawing.Size(169, 60);
            // 
            // imgListBase
            // 
            this.imgListBase.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListBase.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListBase.ImageStream = null;
            // 
            // llblName
            // 
            this.llblName.Dock = System.Windows.Forms.DockStyle.Top;
            this.llblName.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.llblName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.llblName.Location = new System.Drawing.Point(3, 37);
            this.llblName.Name = "llblName";
            this.llblName.Size = new System.Drawing.Size(163, 19);
            this.llblName.TabIndex = 1;
            this.llblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.llblName);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(169, 60);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سرفصل حساب";
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(3, 15);
            this.txtName.Name = "btns";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.Appearance.Options.UseForeColor = true;
            this.txtName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            serializableAppearanceObject1.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject2.Options.UseFont = true;
            this.txtName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btns.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F3), serializableAppearanceObject1, "جستجوي نام يا كد F3", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "انتخاب از درخت F4", null, null, false)});
            this.txtName.Properties.Mask.EditMask = "[1-9]\\d{0,5}";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtName.Size = new System.Drawing.Size(163, 22);
            this.txtName.TabIndex = 2;
            this.txtName.TabStop = false;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.txtName.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtName.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtName_ButtonPressed);
            // 
            // ExtraIndividualCodeSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "ACC_ExtraCodeSelector";
            this.Name = "ExtraCodeSelector";
            this.Size = new System.Drawing.Size(169, 60);
            this.Enter += new System.EventHandler(this.control_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Shows the selected account's Name under the code box; cleared whenever the selection is
        /// cleared.
        /// </summary>
        private Label llblName;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ txtName;
    }
}

/*
 * Lets the user pick one cost center by typing its numeric code, by searching (F3 or the glyph
 * button) or by choosing from a tree (F4 or the ellipsis button). It shows the chosen code, a
 * full-name tooltip and the name inside a captioned group box. Each route ends by assigning
 * SelectedItem. Its setter raises SelectedItemChanging so a handler can cancel, then updates the
 * editor and label and raises SelectedItemChanged. EditValue, Value and SelectedId all lead into
 * that setter. A typed code is resolved when Enter, Tab or F2 is pressed, and an unknown code
 * clears the selection without raising either event.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.DATA;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;

namespace RATES.UI.ORG.Controls
{
    /// <summary>
    /// کنترل انتخاب بخش در
    /// قسمت های مختلف فرگذاری
    /// استفاده باید بشود
    /// </summary>
    public class ExtraCCSelector : TELVEVIO.UI.Controls.BaseControl
    {
        #region public events & delute
        /// <summary>
        /// Raised after SelectedItem has actually changed; the item passed is null when the
        /// selection was cleared.
        /// </summary>
        public delegate void SelectedItemChangedHandeler(ExtraCCSelector control, BL.ORG.CostCenter item);
        public event SelectedItemChangedHandeler SelectedItemChanged;

        private void RiseItemChanged(BL.ORG.CostCenter item)
        {
            if (this.SelectedItemChanged != null)
                this.SelectedItemChanged(this, item);
        }

        public delegate void SelectedItemChangingdHandeler(ExtraCCSelector control, ExtraCCSelector.ItemChangingEventArgs e);

        /// <summary>
        /// Passed to SelectedItemChanging handlers. Setting Cancel to true keeps the old item and
        /// skips both the display update and the changed event.
        /// </summary>
        public class ItemChangingEventArgs
        {
            private BL.ORG.CostCenter oldItem;
            private BL.ORG.CostCenter newItem;
            private bool cancel;

            public ItemChangingEventArgs(BL.ORG.CostCenter old, BL.ORG.CostCenter item)
            {
                this.oldItem = old;
                this.newItem = item;
                this.cancel = false;
            }

            public BL.ORG.CostCenter OldItem
            {
                get
                {
                    return this.oldItem;
                }
            }

            public BL.ORG.CostCenter NewItem
            {
                get
                {
                    return this.newItem;
                }
            }

            public bool Cancel
            {
                get
                {
                    return this.cancel;
                }
                set
                {
                    this.cancel = value;
                }
            }
        }
        public event SelectedItemChangingdHandeler SelectedItemChanging;

        /// <summary>
        /// Returns true when a handler asked to cancel; with no subscribers the change goes ahead.
        /// All handlers share one args object, so the last value written to Cancel wins.
        /// </summary>
        private bool RiseItemChanging(BL.ORG.CostCenter old, BL.ORG.CostCenter item)
        {
            if (this.SelectedItemChanging != null)
            {
                ExtraCCSelector.ItemChangingEventArgs EArg = new ExtraCCSelector.ItemChangingEventArgs(old, item);
                this.SelectedItemChanging(this, EArg);
                return EArg.Cancel;
            }
            return false;
        }
        #endregion
        #region Default selected value
        /// <summary>
        /// Backing field for SelectedItem. SetTypedCode writes null here directly to clear an
        /// unknown code without raising events.
        /// </summary>
        private BL.ORG.CostCenter _SelectedItem;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.ORG.CostCenter SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                // When BELDEVAN.RUNTIME is false, assignments are ignored, so nothing is loaded or
                // raised in that mode.
                if (!BL.Helper.BELDEVAN.RUNTIME)
                    return;

                // Compares references, so assigning an equal but separate CostCenter instance
                // still counts as a change and raises both events.
                if ((object)this._SelectedItem != (object)value)
                {
                    // Runs before the field is written, so a handler sees the current item in
                    // OldItem and can veto the change.
                    if (RiseItemChanging(_SelectedItem, value))
                        return;

                    this._SelectedItem = value;
                    if (value == null)
                    {
                        this.btns.Text = "";
                        this.btns.ToolTip = "";
                        this.btns.ShowToolTips = false;
                        this.llblName.Text = "";
                    }
                    else
                    {
                        // Restores the normal color, since SetTypedCode turns the text red for an
                        // unknown code.
                        this.btns.ForeColor = Color.MidnightBlue;
                        this.btns.Text = this._SelectedItem.Code;
                        this.btns.ToolTip = this._SelectedItem.CodeFullName;
                        this.btns.ShowToolTips = true;
                        this.llblName.Text = this._SelectedItem.Name;

                    }
                    RiseItemChanged(value);
                }
            }
        }
        #endregion
        #region constructor

        public ExtraCCSelector()
        {
            InitializeComponent();
            // Replaces the designer's HideTextEditor style and far alignment set in
            // InitializeComponent, so it must run after that call; the standard style lets the
            // user type a code.
            this.btns.Properties.TextEditStyle = TextEditStyles.Standard;
            this.btns.RightToLeft = RightToLeft.No;
            this.btns.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }
        #endregion

        #region Value handling
        /// <summary>
        /// EditValue and Value are aliases of SelectedItem, so they share its runtime check, its
        /// cancellation and its events.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.ORG.CostCenter EditValue
        {
            get
            {
                return this.SelectedItem;
            }
            set
            {
                this.SelectedItem = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.ORG.CostCenter Value
        {
            get
            {
                return this.SelectedItem;
            }
            set
            {
                this.SelectedItem = value;
            }
        }

        public string LableText
        {
            get{return this.groupBox1.Text;}
            set {this.groupBox1.Text=value; }
        }

        /// <summary>Kept for the designers that set it, as T3Selector's.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte CodeLenPercentOfNameLen { get; set; }

        /// <summary>
        /// Returns -1 when nothing is selected. Setting a value below 1, such as 0, clears the
        /// selection. A positive id is loaded by GetById between the Load before and after actions.
        /// Any exception leaves the selection null, and in that case the after action is not sent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            get
            {
                return (this.SelectedItem == null) ? -1 : this.SelectedItem.Id;
            }
            set
            {
                if (!BL.Helper.BELDEVAN.RUNTIME)
                    return;
                // Skips the lookup when the id already matches; for example, setting 5 while item
                // 5 is selected does nothing.
                if (this.SelectedId != value)
                {
                    if (value < 1)
                    {
                        this.SelectedItem = null;
                        return;
                    }
                    try
                    {
                        EV_SendBeforeAction(this, ActionType.Load);
                        this.SelectedItem = BL.ORG.CostCenter.GetById(value);
                        EV_SendAfterAction(this, ActionType.Load);
                    }
                    catch
                    {
                        this.SelectedItem = null;
                    }
                }

            }
        }
        #endregion

        public override void DoDefaultSelection()
        {
            this.btns.Select();
        }

        #region txtname behaviour
        /// <summary>
        /// Handles both editor buttons and is also called by Control_KeyDown for F3 and F4. It does
        /// nothing while the base panel is disabled.
        /// </summary>
        private void txtName_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!pnlBase.Enabled)
                return;
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Glyph:
                    try
                    {
                        StartWaitCu();
                        // Whatever the search form returns is assigned through the setter, so a
                        // null result clears the current selection.
                        this.SelectedItem = TORRITRA.UI.Search.frmSearch<BL.ORG.CostCenter>.CreateForm(this.TopLevelControl, new BL.ORG.CostCenter());
                        StopWaitCu();
                    }
                    catch (Exception ex)
                    {
                        StopWaitCu();
                        this.CallSendErrorAndSaveIt(ex);
                    }
                    break;

                case ButtonPredefines.Ellipsis:
                    this.StartWaitCu();
                    try
                    {
                        // The current item is passed to the tree selector. Only the last element
                        // of the returned list is used, and a null or empty list leaves the
                        // selection as it was.
                        System.Collections.Generic.List<BL.ORG.CostCenter> editedItem = RATES.UI.ORG.Forms.frmSelectCostCenter.SelectCostCenterFromRoot(this.TopLevelControl, this.SelectedItem  );
                        if (editedItem != null && editedItem.Count > 0)
                        {
                            BL.ORG.CostCenter _selectedItem = editedItem[editedItem.Count - 1];
                            if (_selectedItem != null)
                            {
                                this.SelectedItem = _selectedItem;
                            }
                        }

                        this.StopWaitCu();
                    }

                    catch (Exception Ex)
                    {
                        TELVEVIO.DATA.Utils.ErrorReporter.SaveError(Ex);
                        this.StopWaitCu();
                        this.EV_SendMessage(this, Ex.Message, MessageType.Critical);
                    }
                    break;
            }
        }

        /// <summary>
        /// Attached both to the editor and to the control itself. Keys.Enter and Keys.Return are
        /// the same value, so either test matches the Enter key.
        /// </summary>
        void Control_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyData == Keys.F4)
            {
                txtName_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Ellipsis)));
            }
            else if (e.KeyData == Keys.F3)
            {
                txtName_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Glyph)));
            }
            else if (e.KeyData == Keys.Enter || e.KeyData == Keys.Return || e.KeyData == Keys.Execute || e.KeyData == Keys.Tab || e.KeyData == Keys.F2)
            {
                SetTypedCode();
            }
        }

        private void SetTypedCode()
        {
            if (!BL.Helper.BELDEVAN.RUNTIME)
                return;
            Application.UseWaitCursor = true;

            try
            {
                // Nothing is done when the text already equals the selected item's code (for
                // example, code 12 and text 12), which avoids a reload on every Enter or Tab.
                if ((this.SelectedItem != null && !string.IsNullOrEmpty(this.btns.Text) && this.SelectedItem.Code == this.btns.Text))
                {
                }
                else
                {
                    // Blank or whitespace-only text takes the not-found path without a lookup.
                    BL.ORG.CostCenter loted = (this.btns.Text == null || this.btns.Text.Trim().Length == 0) ? null : BL.ORG.CostCenter.LoadByCode(this.btns.Text);
                    if (loted == null)
                    {
                        // Clears the selection without going through the setter, so no events
                        // fire. The typed text stays in the editor, shown in red and fully
                        // selected for retyping.
                        this._SelectedItem = null;
                        this.llblName.Text = "";
                        this.btns.ToolTip = "";
                        this.btns.ForeColor = Color.Red;
                        this.btns.Focus();

                        this.btns.Select();
                        this.btns.SelectAll();
                    }
                    else
                        this.SelectedItem = loted;
                }
            }
            catch (Exception ev)
            {
                CallSendError(ev.Message);
            }

            // Also reached after the catch, so the wait cursor is turned off whether or not the
            // lookup failed.
            Application.UseWaitCursor = false;
        }
        #endregion

        /// <summary>
        /// Selecting all the text on entry lets typing replace the current code.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            this.btns.Select();
            this.btns.SelectAll();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The editor mask accepts 1 to 6 digits with no leading zero: 120345 passes, but 0123 and
        /// 1234567 do not. The Glyph button carries the F3 shortcut and the Ellipsis button F4, and
        /// both are routed to txtName_ButtonPressed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtraCCSelector));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btns = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.llblName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btns.Properties)).BeginInit();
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
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.llblName);
            this.groupBox1.Controls.Add(this.btns);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(169, 60);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مركز هزينه";
            // 
            // btns
            // 
            this.btns.Dock = System.Windows.Forms.DockStyle.Top;
            this.btns.EnterMoveNextControl = true;
            this.btns.Location = new System.Drawing.Point(3, 15);
            this.btns.Name = "btns";
            this.btns.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btns.Properties.Appearance.Options.UseFont = true;
            this.btns.Properties.Appearance.Options.UseForeColor = true;
            this.btns.Properties.Appearance.Options.UseTextOptions = true;
            this.btns.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            serializableAppearanceObject1.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject2.Options.UseFont = true;
            this.btns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEdit_1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F3), serializableAppearanceObject1, "جستجوي نام يا كد F3", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "انتخاب از درخت F4", null, null, false)});
            this.btns.Properties.Mask.EditMask = "[1-9]\\d{0,5}";
            this.btns.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.btns.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btns.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btns.Size = new System.Drawing.Size(163, 22);
            this.btns.TabIndex = 3;
            this.btns.TabStop = false;
            this.btns.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.btns.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtName_ButtonPressed);
            // 
            // llblName
            // 
            this.llblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llblName.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.llblName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.llblName.Location = new System.Drawing.Point(3, 37);
            this.llblName.Name = "llblName";
            this.llblName.Size = new System.Drawing.Size(163, 20);
            this.llblName.TabIndex = 4;
            this.llblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ExtraCCSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "انتخاب مرکز هزينه";
            this.Name = "ExtraCCSelector";
            this.Size = new System.Drawing.Size(169, 60);
            this.Enter += new System.EventHandler(this.control_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btns.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ btns;
        private System.Windows.Forms.Label llblName;

    }
}

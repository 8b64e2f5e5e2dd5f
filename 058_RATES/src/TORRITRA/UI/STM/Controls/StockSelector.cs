/*
 * A WinForms user control for choosing one Stock record in three ways: by typing its code and
 * pressing Tab, Return, F2 or Execute, through the F3 search form, or through the F4 picker. Each
 * way ends by assigning SelectedItem. That assignment raises a cancellable SelectedItemChanging
 * event, refreshes the code box, tooltip and title label, then raises SelectedItemChanged. When
 * LoadByStockManagerId is on, setting StockManagerId loads that manager's stock list, and a
 * candidate stock is dropped if UserHasAccess fails for the current manager. SelectedId and
 * SetTypedCode do nothing outside runtime (BELDEVAN.RUNTIME), so the designer never triggers
 * database loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.BL.Search;
using TORRITRA.UI.Search;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.DATA.Types;
using Stock = TORRITRA.BL.STM.Stock;

namespace TORRITRA.UI.STM.Controls
{
    public class StockSelector : BaseControl
    {
        public delegate void SelectedItemChangedHandeler(StockSelector control, Stock item);

        public delegate void SelectedItemChangingdHandeler(StockSelector control, ItemChangingEventArgs e);

        public delegate void TypedTextChangedHandeler(StockSelector control, string e);

        private int codeId = -1;
        /// <summary>
        /// -1 means no manager; StockManagerId treats any negative value as a request to clear the
        /// selection rather than load a list.
        /// </summary>
        private int stockManagerId = -1;

        /// <summary>
        /// Captured once at construction and left at 0 at design time; it feeds the typed-code
        /// lookup, the F4 reload and the manager stock list, while SelectedId reads the logged
        /// user's value directly instead.
        /// </summary>
        private int t3Id;
        private Stock selectedItem;
        private TextEditStyles textEditStyle;
        public StockSelector()
        {
            InitializeComponent();
            if (BELDEVAN.RUNTIME) t3Id = BELDEVAN.Client.LogedUserT3Id;
        }


        public event KeyEventHandler CodeTxtKeyDown;

        public event SelectedItemChangingdHandeler SelectedItemChanging;

        /// <summary>
        /// Returns true when a handler set Cancel on the shared args object. All handlers see that
        /// one object, so the value left after the last handler runs decides the outcome; with no
        /// subscribers the change always proceeds.
        /// </summary>
        private bool RiseItemChanging(Stock old, Stock item)
        {
            if (SelectedItemChanging != null)
            {
                var arg = new ItemChangingEventArgs(old, item);
                SelectedItemChanging(this, arg);
                return arg.Cancel;
            }
            return false;
        }

        public event SelectedItemChangedHandeler SelectedItemChanged;

        private void RiseItemChanged(Stock item)
        {
            if (SelectedItemChanged != null) SelectedItemChanged(this, item);
        }

        public event TypedTextChangedHandeler TypedTextChanged;

        private void RiseTypedTextChanged(string txt)
        {
            if (TypedTextChanged != null) TypedTextChanged(this, txt);
        }

        public bool SpecialStocks { get; set; }
        private bool loadByStockManagerId;

        public bool LoadByStockManagerId
        {
            get { return loadByStockManagerId; }
            set { loadByStockManagerId = value; }
        }


        /// <summary>
        /// Acts only when filtering by manager and the value actually changes. For example, a
        /// manager with one stock gets that stock selected, a manager with three gets the selection
        /// cleared, and a negative id clears it without loading.
        /// </summary>
        public int StockManagerId
        {
            get { return stockManagerId; }
            set
            {
                if (loadByStockManagerId && stockManagerId != value)
                {
                    if (value < 0) SelectedId = -1;
                    else loadStockManagerStocks(value);
                }
                // Stored even when filtering is off, so the UserHasAccess checks elsewhere read
                // the last manager assigned.
                stockManagerId = value;
            }
        }

        System.Collections.Generic.List<Stock> stockIds;

        public List<Stock> StockIds()
        {
            return stockIds;
        }

        /// <summary>
        /// True both before any manager list has been loaded and when the loaded list is empty.
        /// </summary>
        public bool HasNoSTock
        {
            get
            {
                if (stockIds == null) return true;
                return stockIds.Count == 0;
            }
        }

        /// <summary>
        /// The wait form is stopped on both the success and error paths. If the load itself throws,
        /// stockIds keeps its previous list; a single result is selected without an access check
        /// because it came from this manager's own list.
        /// </summary>
        private void loadStockManagerStocks(int managerId)
        {
            try
            {
                StartWaitForm();
                stockIds = Stock.LoadStocksByManagerId(managerId, BELDEVAN.Client.IDofLogedUser, SpecialStocks,t3Id);
                if (stockIds.Count == 1) SelectedItem = stockIds[0];
                else SelectedId = -1;
                StopWaitForm();
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex);
            }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Stock SelectedItem
        {
            get { return selectedItem; }
            set
            {
                // Compares references, not Ids, so assigning a freshly loaded instance of the same
                // stock still counts as a change and raises both events again.
                if (!ReferenceEquals(selectedItem, value))
                {
                    // On cancel nothing changes: no field, no display and no SelectedItemChanged.
                    if (RiseItemChanging(selectedItem, value)) return;
                    selectedItem = value;
                    if (value == null)
                    {
                        txtTitle.Text = "";
                        txtStockName.EditValue = "";
                        txtStockName.ToolTip = "";
                    }
                    else
                    {
                        // Resets the red colour that SetTypedCode applies after a failed lookup.
                        txtStockName.ForeColor = Color.Black;
                        txtStockName.EditValue = ((BaseNameCode)value).Code;
                        txtStockName.ToolTip = ((BaseNameCode)value).Code + " " + value.Title;
                        txtTitle.Text = value.Title;
                    }

                    RiseItemChanged(value);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            // Returns -1 when nothing is selected, so any value below 1 means no stock.
            get
            {
                if (SelectedItem == null) return -1;
                return SelectedItem.Id;
            }
            set
            {
                if (!BELDEVAN.RUNTIME) return;

                if (SelectedId != value)
                {
                    // Ids below 1 clear the selection without a database call.
                    if (value < 1)
                    {
                        SelectedItem = null;
                        return;
                    }
                    // Any exception during the load, the access check or event handlers clears the
                    // selection silently, and the after-load notification is then not sent.
                    try
                    {
                        EV_SendBeforeAction(this, ActionType.Load);
                        SelectedItem = Stock.LoadById(value, BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser, SpecialStocks);
                        if (LoadByStockManagerId && selectedItem.Id > 0)
                            if (!selectedItem.UserHasAccess(StockManagerId)) SelectedItem = null;
                        EV_SendAfterAction(this, ActionType.Load);
                    }
                    catch
                    {
                        SelectedItem = null;
                    }
                }
            }
        }


        /// <summary>
        /// EditValue and Value are plain aliases of SelectedItem, with the same events and cancel
        /// behaviour.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Stock EditValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Stock Value
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        public override string LableText
        {
            get { return groupBox1.Text; }
            set { groupBox1.Text = value; }
        }

        public int CodeId
        {
            get { return codeId; }
            set
            {
                if (codeId == value) return;
                codeId = value;
            }
        }

        /// <summary>
        /// Changes only the top padding of the group box, i.e. the gap between its caption and the
        /// editor; left, right and bottom are kept.
        /// </summary>
        [Description("فاصله بین کپشن و تکست باکس را مشخص می کند")]
        public int CaptionPadding
        {
            get { return groupBox1.Padding.Top; }
            set
            {
                groupBox1.Padding = new Padding(groupBox1.Padding.Left, value,
                                                groupBox1.Padding.Right, groupBox1.Padding.Bottom);
            }
        }

        /// <summary>
        /// The designer starts the editor as DisableTextEditor, so a typeable style must be set
        /// here before a code can be entered by hand.
        /// </summary>
        [Description("استایل و نوشتنی بودن تکست باکس را مشخص می کند")]
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                txtStockName.Properties.TextEditStyle = textEditStyle;
            }
        }

        public bool StockNameEnable
        {
            get { return txtStockName.Enabled; }
            set { txtStockName.Enabled = value; }
        }

        /// <summary>
        /// Ignored while the control is disabled. A null result from either dialog (nothing picked)
        /// leaves the current selection untouched.
        /// </summary>
        private void txtStockName_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (!Enabled) return;

            switch (e.Button.Kind)
            {
                case ButtonPredefines.Glyph:
                    try
                    {
                        StartWaitCu();
                        var f = frmSearch<Stock>.CreateForm(TopLevelControl, new Stock());
                        // Unlike SetTypedCode and SelectedId, both dialog paths skip the manager
                        // check when SpecialStocks is set.
                        if (!SpecialStocks && LoadByStockManagerId && f != null)
                            if (!f.UserHasAccess(StockManagerId)) f = null;

                        if (f != null) SelectedItem = f;
                        StopWaitCu();
                    }
                    catch (Exception ex)
                    {
                        StopWaitCu();
                        CallSendError(ex);
                    }
                    break;

                case ButtonPredefines.Close:
                    try
                    {
                        StartWaitCu();
                        var picked = RATES.UI.STK.Forms.frm_STK_StockSelector.SelectByForm(this);
                        // The picker's item is reloaded by Id with the user's context, so the
                        // selected Stock is a full record rather than the picker's own object.
                        var m = picked == null ? null : Stock.LoadById(picked.Id, t3Id, BELDEVAN.Client.IDofLogedUser, SpecialStocks);
                        // The stock picker's result is checked against the manager filter under the
                        // same conditions as the search form.
                        if (!SpecialStocks && LoadByStockManagerId && m != null)
                            if (!m.UserHasAccess(StockManagerId)) m = null;
                        if (m != null) SelectedItem = m;
                        StopWaitCu();
                    }
                    catch (Exception ex)
                    {
                        // Errors here are logged and shown as a message, while the F3 path routes
                        // them through CallSendError.
                        TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
                        StopWaitCu();
                        EV_SendMessage(this, ex.Message, MessageType.Error);
                    }
                    break;
            }
        }

        private void UC_FAP_StockSelector_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F3 and F4 reuse the button handler by building a button event of the matching kind.
        /// KeyData includes modifiers, so Shift+Tab or Ctrl+Return fall to the default branch and
        /// only forward the key.
        /// </summary>
        private void txtStockName_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F4:
                    txtStockName_ButtonPressed(sender,
                                               new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Close)));
                    break;
                case Keys.F3:
                    txtStockName_ButtonPressed(sender,
                                               new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Glyph)));
                    break;
                case Keys.Tab:
                case Keys.Return:
                case Keys.F2:
                case Keys.Execute:
                    // Subscribers see the key before the typed code is resolved, so they observe
                    // the old selection.
                    if (CodeTxtKeyDown != null)
                        CodeTxtKeyDown(this, e);
                    SetTypedCode();
                    break;
                default:
                    if (CodeTxtKeyDown != null)
                        CodeTxtKeyDown(this, e);
                    break;
            }
        }

        /// <summary>
        /// Looks up only when nothing is selected, the box is empty, or the box text differs from
        /// the selected code. The lookup trims the text but the comparison does not, so " 12"
        /// against a selected code "12" triggers a reload.
        /// </summary>
        public void SetTypedCode()
        {
            if (!BELDEVAN.RUNTIME) return;

            Application.UseWaitCursor = true;
            try
            {
                if (SelectedItem == null ||
                    string.IsNullOrEmpty(txtStockName.Text) ||
                    ((BaseNameCode)SelectedItem).Code.ToString() != txtStockName.Text)
                {

                    var f = Stock.LoadByCode(txtStockName.Text.Trim(), t3Id, BELDEVAN.Client.IDofLogedUser, SpecialStocks);
                    // The manager check here applies whether or not SpecialStocks is set.
                    if (LoadByStockManagerId && f != null && f.Id > 0)
                        if (!f.UserHasAccess(StockManagerId)) f = null;

                    if (f != null)
                    {
                        SelectedItem = f;
                    }
                    else
                    {
                        SelectedItem = null;
                        txtTitle.Text = "";
                        txtStockName.ToolTip = "";
                        txtStockName.ForeColor = Color.Red;
                        txtStockName.Focus();
                        txtStockName.Select();
                        txtStockName.SelectAll();
                        // Raised directly as well, so listeners hear of the failed lookup even
                        // when the selection was already null and the setter raised nothing.
                        RiseItemChanged(null);
                    }
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            // Reached after the catch as well, so the wait cursor is cleared even when the lookup
            // fails.
            Application.UseWaitCursor = false;
        }

        private bool simpleControl;

        /// <summary>
        /// Moves panel1 between the group box and the base panel. Simple mode hides the group box
        /// and its caption but keeps the editor and title; setting the same value again does
        /// nothing.
        /// </summary>
        public bool SimpleControl
        {
            get { return simpleControl; }
            set

            {
                if (simpleControl == value) return;
                simpleControl = value;
                if (value)
                {
                    groupBox1.Controls.Remove(this.panel1);
                    this.pnlBase.Controls.Add(this.panel1);
                    groupBox1.Visible = false;
                }
                else
                {
                    this.pnlBase.Controls.Remove(this.panel1);
                    groupBox1.Controls.Add(this.panel1);
                    groupBox1.Visible = true;
                }
            }
        }
        public void HideTxtTitle()
        {
            this.txtTitle.Visible = false;
        }

        #region -- Component Designer generated code --

        /// <summary>
        /// Carries the outgoing and incoming stock as read-only values; Cancel starts false and is
        /// the only field handlers can change.
        /// </summary>
        public class ItemChangingEventArgs
        {
            private Stock oldItem;
            private Stock newItem;
            private bool cancel;
            public ItemChangingEventArgs(Stock old, Stock item)
            {
                oldItem = old;
                newItem = item;
                cancel = false;
            }


            public Stock OldItem { get { return oldItem; } }
            public Stock NewItem { get { return newItem; } }

            public bool Cancel
            {
                get { return cancel; }
                set { cancel = value; }
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockSelector));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTitle = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.txtStockName = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(254, 84);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.png");
            this.imgListBase.Images.SetKeyName(1, "Edit1.png");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.png");
            this.imgListBase.Images.SetKeyName(4, "Save4.png");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.png");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(254, 84);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انبار";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtTitle);
            this.panel1.Controls.Add(this.txtStockName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(248, 64);
            this.panel1.TabIndex = 3;
            // 
            // txtTitle
            // 
            this.txtTitle.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTitle.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtTitle.Appearance.Options.UseFont = true;
            this.txtTitle.Appearance.Options.UseForeColor = true;
            this.txtTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Location = new System.Drawing.Point(0, 22);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(248, 42);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.Text = " ";
            // 
            // txtStockName
            // 
            this.txtStockName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtStockName.EnterMoveNextControl = true;
            this.txtStockName.Location = new System.Drawing.Point(0, 0);
            this.txtStockName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStockName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtStockName.Properties.Appearance.Options.UseFont = true;
            this.txtStockName.Properties.Appearance.Options.UseForeColor = true;
            this.txtStockName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtStockName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtStockName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtStockName.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F3), serializableAppearanceObject1, "جستجوي نام يا كد F3", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "انتخاب از درخت F4", null, null, false)});
            this.txtStockName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStockName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtStockName.Size = new System.Drawing.Size(248, 22);
            this.txtStockName.TabIndex = 2;
            this.txtStockName.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStockName_ButtonPressed);
            this.txtStockName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockName_KeyDown);
            // 
            // StockSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "StockSelector";
            this.Size = new System.Drawing.Size(254, 84);
            this.EnabledChanged += new System.EventHandler(this.UC_FAP_StockSelector_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStockName.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ txtTitle;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ txtStockName;
        /// <summary>
        /// panel1 holds the code editor docked at the top and the title label filling the rest;
        /// SimpleControl reparents it as one unit.
        /// </summary>
        private System.Windows.Forms.Panel panel1;

        #endregion
    }
}

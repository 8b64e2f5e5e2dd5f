/*
 * A user control that lets the user pick one T3 item, either by typing its code, through a tree
 * dialog (ellipsis button or F4), or through a search form (glyph button or F3). Every path ends
 * by assigning SelectedItem, whose setter does four things in order: it skips equal values, raises
 * SelectedItemChanging (which a handler may cancel), stores the item and redraws the code, name
 * and tooltip, then raises SelectedItemChanged. A typed code is resolved when the user presses
 * Enter or leaves the box, and the last element of the lookup's list is taken. lstCodeForSearch
 * remembers the last text resolved so the same text is not looked up twice, and IsSelectIngByCode
 * keeps the typed text visible while a typed lookup clears the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using RATES.BL.Helper;
using RATES.BL.ORG;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.UI;
using TORRITRA.UI.Search;
using RATES.BL.Search;
using RATES.UI.ORG.Forms;

namespace RATES.UI.ORG.Controls.T3
{
    public class T3Selector : BaseControl
    {
        /// <summary>
        /// Holds the code last resolved or shown. The lookup methods return early when the box text
        /// equals it. SetDisplayValue sets it to the item's code, or to "" when the selection is
        /// cleared.
        /// </summary>
        private string lstCodeForSearch = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ txtCode;
        private System.Windows.Forms.Label lblName;

        public T3Selector()
        {
            InitializeComponent();
            // These three lines must run after InitializeComponent, because they override the
            // designer's HideTextEditor style and Far alignment so that the code can be typed and
            // is left-aligned.
            this.txtCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCode.RightToLeft = RightToLeft.No;
            this.txtCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        #region Event
        //SelectedItemChanged
        public delegate void SelectedItemChangedHandeler(T3Selector control, RATES.BL.ORG.T3 item);
        public delegate void SelectedItemChangingdHandeler(T3Selector control, ItemChangingEventArgs e);

        public event SelectedItemChangedHandeler SelectedItemChanged;
        private void RiseItemChanged(RATES.BL.ORG.T3 item)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, item);
        }

        //SelectedItemChanging
        public event T3Selector.SelectedItemChangingdHandeler SelectedItemChanging;

        /// <summary>
        /// Returns true only when a handler left Cancel set to true. With no subscriber it returns
        /// false and the change goes ahead.
        /// </summary>
        private bool RiseItemChanging(RATES.BL.ORG.T3 old, RATES.BL.ORG.T3 item)
        {
            if (SelectedItemChanging == null) return false;
            ItemChangingEventArgs e = new ItemChangingEventArgs(old, item);
            SelectedItemChanging(this, e);
            return e.Cancel;
        }
        #endregion

        /// <summary>
        /// Carries the current and proposed items to SelectedItemChanging. Cancel starts false, and
        /// a handler sets it to true to veto the change.
        /// </summary>
        public class ItemChangingEventArgs
        {
            private RATES.BL.ORG.T3 oldItem;
            public RATES.BL.ORG.T3 OldItem
            {
                get { return oldItem; }
            }
            private RATES.BL.ORG.T3 newItem;
            public RATES.BL.ORG.T3 NewItem
            {
                get { return newItem; }
            }
            private bool cancel;
            public bool Cancel
            {
                get { return cancel; }
                set { cancel = value; }
            }
            public ItemChangingEventArgs(RATES.BL.ORG.T3 old, RATES.BL.ORG.T3 item)
            {
                oldItem = old;
                newItem = item;
                cancel = false;
            }
        }

        //Selected Item
        private RATES.BL.ORG.T3 _SelectedItem = null;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RATES.BL.ORG.T3 SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                // Returns before either event when the library comparison reports the two items
                // equal, so reassigning the same item is silent.
                if (TELVEVIO.DATA.Types.BaseNameCode.ISEqualByCompare(_SelectedItem, value))
                    return;
                // A vetoed change leaves both the stored item and the display untouched, even
                // though the box may still show typed text.
                if (RiseItemChanging(_SelectedItem, value))
                    return;
                // The item is stored before SetDisplayValue runs, because that method reads
                // SelectedItem rather than its argument. The changed event comes last, so its
                // handlers see the updated display.
                _SelectedItem = value;
                SetDisplayValue(value);
                RiseItemChanged(value);
            }
        }

        /// <summary>
        /// For null, it clears the name, tooltip and lstCodeForSearch. For an item, it shows the
        /// name and code and builds the tooltip, and it marks the item in red on a yellow
        /// background when its SetadId differs from the logged user's.
        /// </summary>
        private void SetDisplayValue(IBaseNameCode value)
        {
            this.lblName.BackColor = Color.Empty;
            if (value==null)
            {
                // The colour is chosen from the text as it stands before the text may be cleared
                // below: MidnightBlue when the box is empty, Red when it holds text.
                if (this.txtCode.Text == "")
                    this.txtCode.Properties.Appearance.ForeColor = Color.MidnightBlue;
                else
                    this.txtCode.Properties.Appearance.ForeColor = Color.Red;

                this.lblName.Text = "";
                // While SetTypedCode runs, the typed text is kept so that the user can see and
                // correct it.
                if (!IsSelectIngByCode)
                    this.txtCode.Text = "";
                this.txtCode.ToolTip = "";
                this.lstCodeForSearch = "";
                return;
            }

            this.txtCode.Properties.Appearance.ForeColor = Color.MidnightBlue;
            this.lblName.ForeColor = Color.MidnightBlue;
            this.lblName.Text = SelectedItem.Name;
            this.txtCode.Text = SelectedItem.Code;
            this.lstCodeForSearch = SelectedItem.Code;
            try
            {
                // If any call in this block throws, the catch falls back to the plain
                // name-and-code tooltip, and any colours already set stay.
                if (RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.SetadId != _SelectedItem.SetadId)
                {
                    this.txtCode.Properties.Appearance.ForeColor = Color.Red;
                    this.lblName.ForeColor = Color.Red;
                    this.lblName.BackColor = Color.FromArgb(255, 255, 153);
                }
                // When GetSetad returns this very item, the tooltip is "Name  Code". Otherwise it
                // has two lines, for example "A", a newline, then "100200  B" for setad A and item
                // B with code 100200.
                if (SelectedItem.GetSetad() == SelectedItem)
                    this.txtCode.ToolTip = string.Format("{0}  {1}", SelectedItem.Name, SelectedItem.Code);
                else
                    this.txtCode.ToolTip = string.Format("{0}{1}{3}  {2}", SelectedItem.GetSetad().Name, Environment.NewLine, SelectedItem.Name, SelectedItem.Code);
            }
            catch
            {
                this.txtCode.ToolTip = string.Format("{0}  {1}", SelectedItem.Name, SelectedItem.Code);
            }
        }

        public string LableText
        {
            get
            {
                return this.groupBox1.Text;
            }
            set
            {
                this.groupBox1.Text = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            get
            {
                // The getter returns -1 when nothing is selected.
                if (this.SelectedItem == null) return -1;
                return SelectedItem.Id;
            }
            set
            {
                // Assigning the current id does nothing, and values below 1 clear the selection.
                // If loading or the setter's handlers throw, the selection is cleared and the
                // after-action notification is skipped.
                if (this.SelectedId != value)
                {
                    if (value < 1)
                    {
                        SelectedItem = null;
                        return;
                    }
                    try
                    {
                        this.EV_SendBeforeAction(this, ActionType.NameCodeSelectet);
                        SelectedItem = BL.ORG.T3.GetById(value);

                        this.EV_SendAfterAction(this, ActionType.NameCodeSelectet);
                    }
                    catch
                    {
                        SelectedItem = null;
                    }
                }

            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte CodeLenPercentOfNameLen
        {
            get
            {
                // The getter always reads 0 and assignments are ignored.
                return 0;
            }
            set
            {
            }
        }

        public override void DoDefaultSelection()
        {
            txtCode.Select();
            txtCode.Focus();
            txtCode.SelectAll();
        }

        /// <summary>
        /// Does nothing while pnlBase is disabled. Both branches stop the wait cursor on the
        /// success path and on the error path separately.
        /// </summary>
        private void txtName_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!pnlBase.Enabled) return;
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    this.StartWaitCu();
                    try
                    {
                        // The tree dialog starts from the current item. The last list element
                        // becomes the selection, and a null or empty list keeps the old one.
                        List<BL.ORG.T3> lst = frmSelectT3.SelectT3FromRoot(this.TopLevelControl, SelectedItem);
                        if (lst != null && lst.Count > 0)
                        {
                            BL.ORG.T3 _SetedItem = lst[lst.Count - 1];
                            if (_SetedItem != null) SelectedItem = _SetedItem;
                        }
                        this.StopWaitCu();
                    }
                    catch (Exception Err)
                    {
                        ErrorReporter.SaveError(Err);
                        this.StopWaitCu();
                        this.EV_SendMessage(this, Err.Message, MessageType.Error);
                    }
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph:
                    try
                    {
                        this.StartWaitCu();
                        // The search form's result is assigned directly, so a null return clears
                        // the selection unless a SelectedItemChanging handler cancels.
                        this.SelectedItem = frmSearch<RATES.BL.ORG.T3>.CreateForm(this.TopLevelControl, BL.ORG.T3.getNew());
                        this.StopWaitCu();
                    }
                    catch (Exception er)
                    {
                        this.StopWaitCu();
                        this.CallSendErrorAndSaveIt(er);
                    }
                    break;
            }
        }

        /// <summary>
        /// F4 and F3 are routed to the button handler by building the matching button arguments.
        /// This handler is wired to both the code box and the control itself.
        /// </summary>
        private void T3Selector_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {
                this.txtName_ButtonPressed(sender,
                        new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            new DevExpress.XtraEditors.Controls.EditorButton(
                                DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)));
            }
            else if (e.KeyData == Keys.F3)
            {
                this.txtName_ButtonPressed(sender,
                        new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            new DevExpress.XtraEditors.Controls.EditorButton(
                                DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)));
            }
        }

        /// <summary>
        /// Like SetTypedCode, but without the runtime check, the wait cursor, the blank-text
        /// handling or the error catch.
        /// </summary>
        void DoTxtCodeSearch()
        {   
            string lstText = this.txtCode.Text;
            if (this.lstCodeForSearch == lstText) return;
            if (SelectedItem != null && this.SelectedItem.Code == lstText)
            { this.lstCodeForSearch = lstText; return; }

            // lstCodeForSearch is updated before the null check, so text that found nothing is not
            // looked up again until it changes.
            List<BL.ORG.T3> ph = BL.ORG.T3.GetParntToThisBy(lstText);
            this.lstCodeForSearch = lstText;
            if (ph == null) return;

            int i = ph.Count;
            if (i <= 0) return;
            this.SelectedItem = ph[i - 1];

        }
        /// <summary>
        /// True only while SetTypedCode runs. SetDisplayValue reads it to keep the typed text.
        /// </summary>
        private bool IsSelectIngByCode=false;
        void SetTypedCode()
        {
            // Returns at once unless BELDEVAN.RUNTIME is true.
            if (!BELDEVAN.RUNTIME) return;
            if (this.lstCodeForSearch == this.txtCode.Text) return;
            IsSelectIngByCode = true;

            Application.UseWaitCursor = true;
            try
            {
                // When the text already matches the selected item, there is nothing to look up.
                // The finally block still resets the cursor and the flag.
                if (SelectedItem != null && !string.IsNullOrEmpty(this.txtCode.Text) && this.SelectedItem.Code == this.txtCode.Text)
                    return;
                // Blank or whitespace text clears the selection. For example, "  " is stored in
                // lstCodeForSearch, SelectedItem becomes null, and the spaces stay in the box.
                if ((this.txtCode.Text == null || this.txtCode.Text.Trim().Length == 0))
                {
                    this.lstCodeForSearch = this.txtCode.Text;
                    SelectedItem = null;
                    return;
                }
                // The last element of the returned list is selected. When nothing matches, the
                // previous selection stays while the box still shows the typed text.
                List<BL.ORG.T3> ph = BL.ORG.T3.GetParntToThisBy(this.txtCode.Text);
                this.lstCodeForSearch = this.txtCode.Text;
                if (ph == null) return;

                int i = ph.Count;
                if (i <= 0) return;
                SelectedItem = ph[i - 1];
            }
            catch (Exception e)
            {
                // Only the message text is reported here.
                CallSendError(e.Message);
            }
            finally
            {
                Application.UseWaitCursor = false;
                IsSelectIngByCode = false;
            }
        }

        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter resolves the code at once. If focus then leaves the box, the Leave handler's
            // call returns early, because lstCodeForSearch already equals the text.
            if (e.KeyChar == '\r') 
                this.SetTypedCode();
        }


        private void txtCode_Leave(object sender, EventArgs e)
        {
            this.SetTypedCode();
        }

        private void T3Selector_Enter(object sender, EventArgs e)
        {
            txtCode.Select();
            txtCode.Focus();
            txtCode.SelectAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group box holds the code box docked at the top and the name label filling the rest.
        /// The mask accepts a nonzero digit, two more digits, then zero to four groups of three
        /// digits, so "123" and "123456" pass but "1234" does not. The Glyph button has the F3
        /// shortcut and the Ellipsis button has F4, and both raise ButtonPressed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(T3Selector));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtCode = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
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
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(169, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شناسه مركز";
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblName.Location = new System.Drawing.Point(3, 38);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblName.Size = new System.Drawing.Size(163, 19);
            this.lblName.TabIndex = 3;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCode.EnterMoveNextControl = true;
            this.txtCode.Location = new System.Drawing.Point(3, 16);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtCode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            serializableAppearanceObject1.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject2.Options.UseFont = true;
            this.txtCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("txtCode.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F3), serializableAppearanceObject1, "جستجوي نام يا كد F3", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "انتخاب از درخت F4", null, null, false)});
            this.txtCode.Properties.Mask.EditMask = "[1-9]\\d{2}(\\d{3}){0,4}";
            this.txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCode.Size = new System.Drawing.Size(163, 22);
            this.txtCode.TabIndex = 2;
            this.txtCode.TabStop = false;
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.T3Selector_KeyDown);
            this.txtCode.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtName_ButtonPressed);
            // 
            // T3Selector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "انتخاب شناسه مرکز";
            this.Name = "T3Selector";
            this.Size = new System.Drawing.Size(169, 60);
            this.Enter += new System.EventHandler(this.T3Selector_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.T3Selector_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}

/*
 * Provides a Windows Forms selector for BGTV4_SourceBase items at one Level, pairing a dropdown
 * lookup (LE_BNC) with a code text box (txtCode). SetCodeList fetches the list on Load, on a Level
 * change after load, on the lookup's glyph button or F4, and on the lookup's RefreshDB request.
 * SelectedCode, SelectedId, EditValue, Value and the lookup's SelectedValueChanged all route
 * through the SelectedItem setter. That setter raises a cancellable SelectedItemChanging before
 * storing the item and SelectedItemChanged after it. Most setters and loaders do nothing unless
 * BELDEVAN.RUNTIME is true.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.BGT.BGTV4;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.UI.ACC.Controls;
using RATES.UI.BGT;
using RATES.UI.CRDT;
using RATES.UI.Controls;
using RATES.UI.ORG;
using RATES.UI.RP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace RATES.UI.BGT.BGTV4.Controls
{
    public class UC_BGTV4_BaseSelector : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Item currently chosen; only the SelectedItem setter writes it.
        /// </summary>
        BGTV4_SourceBase _SelectedItem;

        /// <summary>
        /// Items loaded for the current Level; Data() creates it lazily, and SetCodeList or
        /// Data(List) replace it wholesale.
        /// </summary>
        List<BGTV4_SourceBase> _Data;

        #region Event

        public delegate void SelectedItemChangedHandeler(UC_BGTV4_BaseSelector control, BGTV4_SourceBase item);

        public event SelectedItemChangedHandeler SelectedItemChanged;

        /// <summary>
        /// Passes this control and the newly stored item, which may be null; does nothing without
        /// subscribers.
        /// </summary>
        void RiseItemChanged(BGTV4_SourceBase item)
        {
            if ( SelectedItemChanged != null )
                SelectedItemChanged(this, item);
        }

        public event SelectedItemChangingdHandeler SelectedItemChanging;

        /// <summary>
        /// Returns true when a subscriber set Cancel, meaning the change must be dropped; with no
        /// subscribers it returns false and the change proceeds.
        /// </summary>
        bool RiseItemChanging(BGTV4_SourceBase old, BGTV4_SourceBase item)
        {
            if ( SelectedItemChanging != null ) {
                var e = new ItemChangingEventArgs(old, item);
                SelectedItemChanging(this, e);
                return e.Cancel;
            }
            return false;
        }


        public delegate void SelectedItemChangingdHandeler(UC_BGTV4_BaseSelector control, ItemChangingEventArgs e);

        /// <summary>
        /// Carries both items to SelectedItemChanging handlers; Cancel starts false and only a
        /// handler can set it.
        /// </summary>
        public class ItemChangingEventArgs
        {
            public ItemChangingEventArgs(BGTV4_SourceBase old, BGTV4_SourceBase item)
            {
                oldItem = old;
                newItem = item;
                cancel = false;
            }

            BGTV4_SourceBase oldItem, newItem;
            public BGTV4_SourceBase OldItem { get { return oldItem; } }
            public BGTV4_SourceBase NewItem { get { return newItem; } }

            bool cancel;

            public bool Cancel
            {
                get { return cancel; }
                set { cancel = value; }
            }
        }
        #endregion Event

        #region SelectedItem & EditValue handel
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BGTV4_SourceBase SelectedItem
        {
            get
            {
                return _SelectedItem;
            }
            set
            {
                // Order matters: the change is skipped outside runtime, when the value compares
                // equal to the current item, or when a Changing handler cancels. Only after these
                // checks is the field stored, the lookup and code box synced, and Changed raised.
                if ( !RATES.BL.Helper.BELDEVAN.RUNTIME )
                    return;
                if ( BaseNameCode.ISEqualByCompare(_SelectedItem, value) )
                    return;
                if ( RiseItemChanging(_SelectedItem, value) )
                    return;

                // The field is stored before the lookup is updated, so if the lookup reports the
                // change back through LE_BNC_M_SelectedValueChanged, the equality check above
                // compares against the new item.
                _SelectedItem = value;
                LE_BNC.SelectedItem = value;
                if ( value != null )
                    txtCode.Text = _SelectedItem.Code;
                else
                    txtCode.Text = string.Empty;
                RiseItemChanged(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCode
        {
            // Empty string, not null, when nothing is selected.
            get { return SelectedItem != null ? _SelectedItem.Code : string.Empty; }
            set
            {
                if ( !RATES.BL.Helper.BELDEVAN.RUNTIME )
                    return;
                // A null or padded value is normalised first, so " 101 " looks up Code "101". The
                // match is exact and case-sensitive, and an unknown code leaves the selection
                // null.
                if ( value == null )
                    value = string.Empty;
                value = value.Trim();
                if ( this.SelectedCode != value ) {
                    if ( value == string.Empty ) {
                        SelectedItem = null;
                        return;
                    }
                    SelectedItem = this.Data().FirstOrDefault(x => x.Code == value);
                    // Rewrites the box with the code actually selected: empty if no item matched,
                    // or the old code if a Changing handler cancelled.
                    txtCode.Text = this.SelectedCode;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BGTV4_SourceBase EditValue
        {
            get
            {
                return SelectedItem;
            }
            set
            {
                SelectedItem = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BGTV4_SourceBase Value
        {
            get
            {
                return SelectedItem;
            }
            set
            {
                SelectedItem = value;
            }
        }
        #endregion SelectedItem & EditValue handel
        /// <summary>
        /// 255 is the initial value and matches the DefaultValue attribute below.
        /// </summary>
        byte forLevel = 255;

        [DefaultValue((byte)255)]
        [RefreshProperties(RefreshProperties.All)]
        public byte Level { get { return forLevel; }
            set
            {
                if ( forLevel != value ) {
                    forLevel = value;
                    // The caption, the lookup's message and its null prompt all come from the type
                    // name for the level. The list is reloaded only once Load has run, because
                    // before that ResourceBaseSelector_Load loads it.
                    this.groupBox1.Text = BGTV4_SourceBase.TypeNames.GetName(forLevel);
                    LableText = groupBox1.Text;
                    LE_BNC.MessageCode = string.Format("انتخاب {0}", this.LableText);
                    LE_BNC.NULLText = string.Format("[{0} را انتخاب کنيد]", this.LableText);
                    this.txtCode.MaskBinder = ".+";
                    if ( this.loaded ) {
                        this.SetCodeList(false);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            get
            {

                // -1 stands for no selection.
                if ( SelectedItem == null )
                    return -1;
                return SelectedItem.Id;
            }
            set
            {

                if ( !RATES.BL.Helper.BELDEVAN.RUNTIME )
                    return;
                if ( SelectedId != value ) {
                    // Ids below 1 clear the selection; an Id with no match, or an exception during
                    // the search, also leaves it null.
                    if ( value < 1 ) {
                        SelectedItem = null;
                        return;
                    }
                    try {
                        SelectedItem = this.Data().FirstOrDefault(x => x.Id == value);
                    } catch {
                        SelectedItem = null;
                    }

                }
            }
        }

        /// <summary>
        /// Empties the current list in place rather than replacing it; does nothing if no list was
        /// ever created.
        /// </summary>
        public void ClearData()
        {
            if ( this._Data == null )
                return;
            this._Data.Clear();
        }
        /// <summary>
        /// Never returns null: an empty list is created on first use.
        /// </summary>
        public List<BGTV4_SourceBase> Data()
        {
            if ( _Data == null ) {
                _Data = new List<BGTV4_SourceBase>();
            }
            return _Data;
        }

        /// <summary>
        /// Replaces the list reference without touching the lookup or the current selection;
        /// passing null makes the next Data() call start a fresh empty list.
        /// </summary>
        public void Data(List<BGTV4_SourceBase> value)
        {
            _Data = value;
        }

        public UC_BGTV4_BaseSelector(bool whitZeros)
        {
            InitializeComponent();
            this.IsSimpleControl = true;
        }

        public UC_BGTV4_BaseSelector()
            : this(false)
        {
        }

        /// <summary>
        /// Pass-throughs to the lookup's dropdown row count and popup width.
        /// </summary>
        public int DropDownRows
        {
            get { return LE_BNC.DropDownRows; }
            set { LE_BNC.DropDownRows = value; }
        }

        public int PopUpWith
        {
            get { return LE_BNC.PopUpWith; }
            set { LE_BNC.PopUpWith = value; }
        }

        /// <summary>
        /// Reloads the list for forLevel using the logged-in values from BELDEVAN.Client. It
        /// remembers the lookup's current item, then picks the reloaded object with the same Id,
        /// falling back to the same Code. The user's choice therefore survives a refresh when it
        /// still exists; otherwise the lookup selection becomes null.
        /// </summary>
        internal void SetCodeList(bool byRef)
        {
            if ( !RATES.BL.Helper.BELDEVAN.RUNTIME )
                return;
            StartWaitForm();
            try {
                var sbLsts = LE_BNC.SelectedItem as BGTV4_SourceBase;

                if ( LE_BNC.DataSource == null )
                    LE_BNC.DataSource = new List<BGTV4_SourceBase>();
                // Empties the list the lookup currently holds before LoadData runs.
                LE_BNC.DataSource.Clear();
                _Data = BGTV4_SourceBase.LoadData(BELDEVAN.Client.IDofLogedUser, forLevel, BELDEVAN.Client.CurrenClientYear4Char, BELDEVAN.Client.LogedUserT3SetadId);
                LE_BNC.DataSource = this.Data();
                BGTV4_SourceBase tp = null;
                if ( sbLsts != null ) {
                    tp = this.Data().FirstOrDefault(x => x.Id == sbLsts.Id);
                    if ( tp == null )
                        tp = this.Data().FirstOrDefault(x => x.Code == sbLsts.Code);
                }
                // Only the lookup's selection is assigned here, not _SelectedItem directly.
                LE_BNC.SelectedItem = tp;

                // The wait form is stopped on both paths; errors go to CallSendError instead of
                // propagating.
                StopWaitForm();
            } catch ( Exception err ) {
                StopWaitForm();
                CallSendError(err);
            }
        }

        public override void DoDefaultSelection()
        {
            if ( !RATES.BL.Helper.BELDEVAN.RUNTIME )
                return;
            base.DoDefaultSelection();
            // Moves focus to the lookup after the base default selection.
            LE_BNC.Select();
            Refresh();
            LE_BNC.Focus();
        }

        private void txtName_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Ignored while pnlBase is disabled. The glyph button reloads the list; the Right
            // button clears the selection.
            if ( !pnlBase.Enabled )
                return;
            switch ( e.Button.Kind ) {
                case ButtonPredefines.Glyph:
                    SetCodeList(true);
                    break;
                case ButtonPredefines.Right:
                    SelectedItem = null;
                    break;
            }
        }

        private void ResourceBaseSelector_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 is handled as a press of the glyph button, so it reloads the list.
            if ( e.KeyData == Keys.F4 )
                txtName_ButtonPressed(sender, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Glyph)));
        }
        /// <summary>
        /// Lets later Level changes know that the list must be reloaded.
        /// </summary>
        bool loaded = false;
        private void ResourceBaseSelector_Load(object sender, EventArgs e)
        {
            if ( !RATES.BL.Helper.BELDEVAN.RUNTIME )
                return;
            this.oloadCaled = true;
            this.SetCodeList(false);
            // Set only after the first SetCodeList finishes.
            loaded = true;
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            try {
                // Enter commits the typed code. Lookup failures are swallowed so
                // that typing cannot raise an error.
                if ( e.KeyValue == (int)Keys.Enter )
                    this.SelectedCode = this.txtCode.Text;
            } catch { }

        }

        private void LE_BNC_M_RefreshDB(RATES.UI.Controls.LookUpEdit_BNC sender, RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            try {
                this.SetCodeList(true);
                // Hands the freshly loaded list back to the lookup through the event args;
                // failures are swallowed.
                e.DataSource = this.Data();
            } catch { }
        }

        private void LE_BNC_M_SelectedValueChanged(RATES.UI.Controls.LookUpEdit_BNC sender, RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            try {
                // Any value that is not a BGTV4_SourceBase becomes null through the as cast, which
                // clears the selection.
                SelectedItem = e.CurrentValue as BGTV4_SourceBase;
            } catch { }
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null) ) {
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
            this.txtCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LE_BNC = new RATES.UI.Controls.LookUpEdit_BNC();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(291, 64);
            // 
            // imgListBase
            // 
            this.imgListBase.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListBase.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListBase.ImageStream = null;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCode.EditValue = "";
            this.txtCode.EnterMoveNextControl = true;
            this.txtCode.Location = new System.Drawing.Point(3, 37);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtCode.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtCode.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtCode.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtCode.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtCode.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Properties.Mask.EditMask = ".{0,9}";
            this.txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCode.Size = new System.Drawing.Size(285, 20);
            this.txtCode.TabIndex = 1;
            this.txtCode.TabStop = false;
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.LE_BNC);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBox1.Size = new System.Drawing.Size(291, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "منبع";
            // 
            // LE_BNC
            // 
            this.LE_BNC.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LE_BNC.Appearance.Options.UseFont = true;
            this.LE_BNC.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.LE_BNC.Cursor = System.Windows.Forms.Cursors.Default;
            this.LE_BNC.Dock = System.Windows.Forms.DockStyle.Top;
            this.LE_BNC.DropDownRows = 7;
            this.LE_BNC.LableText = "";
            this.LE_BNC.Location = new System.Drawing.Point(3, 15);
            this.LE_BNC.MessageCode = "انتخاب منبع";
            this.LE_BNC.Name = "LE_BNC";
            this.LE_BNC.NULLText = "[منبع را انتخاب کنيد]";
            this.LE_BNC.PopUpWith = 250;
            this.LE_BNC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LE_BNC.Size = new System.Drawing.Size(285, 22);
            this.LE_BNC.SuperTip = null;
            this.LE_BNC.TabIndex = 2;
            this.LE_BNC.ToolTipController = null;
            this.LE_BNC.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.LE_BNC.ValueMember = "";
            this.LE_BNC.RefreshDB += new RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_Events_Handler(this.LE_BNC_M_RefreshDB);
            this.LE_BNC.SelectedValueChanged += new RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_Events_Handler(this.LE_BNC_M_SelectedValueChanged);
            // 
            // UC_BGTV4_BaseSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "انتخاب طبقه منبع";
            this.Name = "UC_BGTV4_BaseSelector";
            this.Size = new System.Drawing.Size(291, 64);
            this.Load += new System.EventHandler(this.ResourceBaseSelector_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResourceBaseSelector_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// txtCode and LE_BNC are docked at the top of groupBox1, whose caption the Level setter
        /// rewrites.
        /// </summary>
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private RATES.UI.Controls.LookUpEdit_BNC LE_BNC;
    }
}

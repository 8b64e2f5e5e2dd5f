/*
 * Turns a DevExpress ButtonEdit into a fixed strip of seven glyph buttons (select, add, delete,
 * delete all, refresh, edit, close) with the text box disabled. Each button's Tag holds its
 * BtnsKind value as an int, and that tag is the only link between a button and its meaning. A
 * click travels from the editor's ButtonClick event through ButtonClicked_EV to sendButtonClick,
 * which reads the tag and raises UCButtonClick with the button and its kind. The BtnXxx properties
 * find their button by the same tag on first read and cache it in the matching private field.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;

namespace TELVEVIO.UI.Controls.XtraEditors
{
    [System.Drawing.ToolboxBitmap(typeof(DevExpress.XtraEditors.BaseEdit), "Bitmaps256.ButtonEdit.bmp")]
    [global::System.ComponentModel.Designer("DevExpress.XtraEditors.Design.ButtonEditDesigner, DevExpress.XtraEditors.v10.1.Design")]
    public class BtnsForGrv : DevExpress.XtraEditors.ButtonEdit
    {
        public BtnsForGrv()
        {
            InitializeComponent();
            // Width -1 and the tooltip text are per button; the last argument is the tag that ties
            // the button to its BtnsKind. Select and Close pass false for the enabled and visible
            // flags where the other five pass true.
            this.Properties.Buttons.AddRange(new EditorButton[]{
                new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", -1, false, false, false,
                    DevExpress.Utils.HorzAlignment.Center,
                    global::TELVEVIO.UI.Controls.XtraEditors.Properties.Resources.OK_1616,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    "انتخاب",
                    (int)BtnsKind.Select),
                new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false,
                    DevExpress.Utils.HorzAlignment.Center,
                    global::TELVEVIO.UI.Controls.XtraEditors.Properties.Resources.Add_1616,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    "افزودن به ليست",
                    (int)BtnsKind.Add),
                new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false,
                    DevExpress.Utils.HorzAlignment.Center,
                    global::TELVEVIO.UI.Controls.XtraEditors.Properties.Resources.Delete_1616,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    "حذف مورد انتخاب شده",
                    (int)BtnsKind.Del),
                new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false,
                    DevExpress.Utils.HorzAlignment.Center,
                    global::TELVEVIO.UI.Controls.XtraEditors.Properties.Resources.DeleteDou_1616,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    "حذف همه",
                    (int)BtnsKind.DelAll),
                new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false,
                    DevExpress.Utils.HorzAlignment.Center,
                    global::TELVEVIO.UI.Controls.XtraEditors.Properties.Resources.Refresh_1616,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    "باز خواني اطلاعات",
                    (int)BtnsKind.Refresh),
                new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false,
                    DevExpress.Utils.HorzAlignment.Center,
                    global::TELVEVIO.UI.Controls.XtraEditors.Properties.Resources.edit_1616,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    "ويرايش مورد انتخابي",
                    (int)BtnsKind.Edit),
                new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", -1, false, false, false,
                    DevExpress.Utils.HorzAlignment.Center,
                    global::TELVEVIO.UI.Controls.XtraEditors.Properties.Resources.TurnOff2_1616,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    "ببند",
                    (int)BtnsKind.Close)
             });
            // Every button press, whatever its tag, is forwarded to sendButtonClick, so
            // UCButtonClick is the single event consumers need.
            this.Properties.ButtonClick += new ButtonPressedEventHandler(ButtonClicked_EV);
            // With the text editor disabled the control shows only its buttons; it is not used to
            // type a value.
            this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        #region Vars
        /// <summary>
        /// Lazy caches for the BtnXxx properties; each stays null until its getter first finds a
        /// button with the matching tag.
        /// </summary>
        private EditorButton btnAdd;
        private EditorButton btnDel;
        private EditorButton btnDelAll;
        private EditorButton btnRefresh;
        private EditorButton btnEdit;
        private EditorButton btnClose;
        private EditorButton btnSelect;
        #endregion
        #region infra
        /// <summary>
        /// Stored in each button's Tag as an int rather than as this byte enum, so lookups and
        /// sendButtonClick compare and cast ints.
        /// </summary>
        public enum BtnsKind : byte
        { Add = 0, Del = 1, DelAll = 2, Refresh = 3, Edit = 4, Select = 5, Close = 6 }
        /// <summary>
        /// Handlers get the control, the pressed button and the kind decoded from its tag.
        /// </summary>
        public delegate void UCButtonClickHandeler(BtnsForGrv control, DevExpress.XtraEditors.Controls.EditorButton btn, BtnsKind kind);
        public event UCButtonClickHandeler UCButtonClick;
        private void sendButtonClick(EditorButton btn)
        {

            // With no subscriber a click does nothing.
            if (UCButtonClick != null)
            {
                BtnsKind kind;
                // A null or non-int tag becomes -1; for example a button added in the designer
                // without a tag arrives here as -1 and is reported as Refresh.
                int tag = (btn.Tag as int?) ?? -1;
                // Any non-negative int is cast directly, so a tag of 9 would be passed on as a
                // BtnsKind value that has no named member.
                if (tag >= 0)
                    kind = (BtnsForGrv.BtnsKind)tag;
                else
                    kind = BtnsKind.Refresh;
                UCButtonClick(this, btn, kind);
            }

        }
         #region BtnAdd
    /// <summary>
    /// Exposed to the designer so the Add button's settings can be edited and serialized.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public EditorButton BtnAdd
        {
            get
            {
                // The search only runs while the cache is null; if several buttons carry the Add
                // tag the last one wins, and if none does the property returns null and searches
                // again on the next read. Once found, later changes to Buttons are not seen.
                if (btnAdd == null)
                    foreach (EditorButton item in this.Properties.Buttons)
                        if (item.Tag != null && (item.Tag as int?) == (int)BtnsKind.Add)
                            btnAdd = item;
                return btnAdd;
            }
        } 
	    #endregion
        #region BtnDel
    /// <summary>
    /// Same tag lookup and caching as BtnAdd, for the Del tag.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public EditorButton BtnDel
        {
            get
            {
                if (btnDel == null)
                    foreach (EditorButton item in this.Properties.Buttons)
                        if (item.Tag != null && (item.Tag as int?) == (int)BtnsKind.Del)
                            btnDel = item;
                return btnDel;
            }
        } 
	    #endregion
        #region BtnDelAll
    /// <summary>
    /// Same tag lookup and caching as BtnAdd, for the DelAll tag.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public EditorButton BtnDelAll
        {
            get
            {
                if (btnDelAll == null)
                    foreach (EditorButton item in this.Properties.Buttons)
                        if (item.Tag != null && (item.Tag as int?) == (int)BtnsKind.DelAll)
                            btnDelAll = item;
                return btnDelAll;
            }
        } 
	    #endregion
        #region BtnRefresh
    /// <summary>
    /// Same tag lookup and caching as BtnAdd, for the Refresh tag.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public EditorButton BtnRefresh
        {
            get
            {
                if (btnRefresh == null)
                    foreach (EditorButton item in this.Properties.Buttons)
                        if (item.Tag != null && (item.Tag as int?) == (int)BtnsKind.Refresh)
                            btnRefresh = item;
                return btnRefresh;
            }
        } 
	    #endregion
        #region BtnEdit
    /// <summary>
    /// Same tag lookup and caching as BtnAdd, for the Edit tag.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public EditorButton BtnEdit
        {
            get
            {
                if (btnEdit == null)
                    foreach (EditorButton item in this.Properties.Buttons)
                        if (item.Tag != null && (item.Tag as int?) == (int)BtnsKind.Edit)
                            btnEdit = item;
                return btnEdit;
            }
        } 
	    #endregion
        #region BtnClose
    /// <summary>
    /// Same tag lookup and caching as BtnAdd, for the Close tag.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public EditorButton BtnClose
        {
            get
            {
                if (btnClose == null)
                    foreach (EditorButton item in this.Properties.Buttons)
                        if (item.Tag != null && (item.Tag as int?) == (int)BtnsKind.Close)
                            btnClose = item;
                return btnClose;
            }
        } 
	    #endregion
        #region BtnSelect
    /// <summary>
    /// Same tag lookup and caching as BtnAdd, for the Select tag.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public EditorButton BtnSelect
        {
            get
            {
                if (btnSelect == null)
                    foreach (EditorButton item in this.Properties.Buttons)
                        if (item.Tag != null && (item.Tag as int?) == (int)BtnsKind.Select)
                            btnSelect = item;
                return btnSelect;
            }
        } 
	    #endregion

        #endregion  
        #region GridView

        /// <summary>
        /// Bridges the DevExpress ButtonClick event to UCButtonClick.
        /// </summary>
        private void ButtonClicked_EV(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            sendButtonClick(e.Button);
        }
        #endregion

        private void InitializeComponent()
        {
        }
    }
}

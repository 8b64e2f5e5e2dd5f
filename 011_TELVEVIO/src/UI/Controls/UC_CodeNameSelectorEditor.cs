/*
 * Combines a code/name selector grid (UC_cn) and a strip of editor buttons (UC_btns) into one
 * control, re-raising their events and forwarding their settings and methods. The designer wires
 * events from the inner controls to the private UC_cn_* and UC_btns_ButtonClick handlers. Those
 * handlers relay each event to subscribers held in private delegate fields behind custom
 * add/remove accessors. The properties keep no state of their own: each get and set reads or
 * writes UC_cn, UC_btns or one of the buttons UC_btns exposes, so both inner controls must exist,
 * which the constructor ensures by calling InitializeComponent first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using DevExpress.XtraEditors;

namespace TELVEVIO.UI.Controls
{
    public partial class UC_CodeNameSelectorEditor : BaseControl
    {
        #region SelectedItemChaged
        /// <summary>
        /// Unlike the inner selector's handler, the first argument here is this editor, so
        /// subscribers see the wrapper rather than UC_cn.
        /// </summary>
        public delegate void SelectedItemChagedHandler(UC_CodeNameSelectorEditor control, object newItem, object oldItem);

        /// <summary>
        /// Holds the SelectedItemChaged subscribers and stays null while there are none.
        /// </summary>
        SelectedItemChagedHandler EvSelectedItemChaged;

        [Category("Property Changed")]
        [Description("UC_CodeNameSelectorEditor")]
        public event SelectedItemChagedHandler SelectedItemChaged
        {
            add { EvSelectedItemChaged += value; }
            remove { EvSelectedItemChaged -= value; }
        }

        /// <summary>
        /// The null check skips raising when nobody has subscribed, since invoking a null delegate
        /// would throw NullReferenceException.
        /// </summary>
        void sendSelectedItemChaged(object newItem, object oldItem)
        {
            if (EvSelectedItemChaged != null)
                EvSelectedItemChaged(this, newItem, oldItem);
        }

        /// <summary>
        /// The designer attaches this to UC_cn.SelectedItemChaged. It drops the inner control
        /// argument and re-raises with this editor as sender, passing the new and old items through
        /// unchanged.
        /// </summary>
        void UC_cn_SelectedItemChaged(UC_CodeNameSelector control, object newItem, object oldItem)
        {
            sendSelectedItemChaged(newItem, oldItem);
        }
        #endregion

        #region DoubleClickOnGrv
        /// <summary>
        /// Holds the DoubleClickOnGrv subscribers and stays null while there are none.
        /// </summary>
        UC_CodeNameSelector.EventHandler EvDoubleClickOnGrv;

        [Category("Action")]
        [Description("UC_CodeNameSelectorEditor: Occurs when a View is double-clicked.")]
        public event UC_CodeNameSelector.EventHandler DoubleClickOnGrv
        {
            add { EvDoubleClickOnGrv += value; }
            remove { EvDoubleClickOnGrv -= value; }
        }


        /// <summary>
        /// Unlike the selection event, this passes on the inner UC_CodeNameSelector, not this
        /// editor. Handlers must therefore treat the argument as the inner selector.
        /// </summary>
        void UC_cn_DoubleClickOnGrv(UC_CodeNameSelector control)
        {
            if (EvDoubleClickOnGrv != null)
                EvDoubleClickOnGrv(control);
        }
        #endregion

        #region KeyPressonGrv
        /// <summary>
        /// Holds the KeyPressonGrv subscribers and stays null while there are none.
        /// </summary>
        UC_CodeNameSelector.KeyPressEventHandler EvKeyPressonGrv;

        [Description("UC_CodeNameSelectorEditor")]
        public event UC_CodeNameSelector.KeyPressEventHandler KeyPressonGrv
        {
            add { EvKeyPressonGrv += value; }
            remove { EvKeyPressonGrv -= value; }
        }

        /// <summary>
        /// Handlers receive the same KeyPressEventArgs instance that UC_cn raised, so any change
        /// they make to it, such as Handled, is visible to UC_cn once this returns.
        /// </summary>
        void UC_cn_KeyPressonGrv(UC_CodeNameSelector control, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (EvKeyPressonGrv != null)
                EvKeyPressonGrv(control, e);
        }
        #endregion

        #region ButtonClickOnGrv

        /// <summary>
        /// The inner event is UC_btns.UCButtonClick, but it is exposed here under the different
        /// name ButtonClickOnBtns.
        /// </summary>
        BtnsForGrv.UCButtonClickHandeler EvButtonClickOnBtns;

        [Description("UC_CodeNameSelectorEditor")]
        public event BtnsForGrv.UCButtonClickHandeler ButtonClickOnBtns
        {
            add { EvButtonClickOnBtns += value; }
            remove { EvButtonClickOnBtns -= value; }
        }

        /// <summary>
        /// The designer attaches this to UC_btns.UCButtonClick. It passes the strip, the clicked
        /// EditorButton and its BtnsKind straight through, so subscribers tell the buttons apart by
        /// btn or kind.
        /// </summary>
        void UC_btns_ButtonClick(BtnsForGrv control, DevExpress.XtraEditors.Controls.EditorButton btn, BtnsForGrv.BtnsKind kind)
        {
            if (EvButtonClickOnBtns != null)
                EvButtonClickOnBtns(control, btn, kind);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Read-only and hidden from designer serialization, so no selection is ever written into a
        /// host form's designer code. Each read returns whatever UC_cn has selected at that moment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("UC_CodeNameSelectorEditor")]
        public Object SelectedObject
        {
            get
            {
                return UC_cn.SelectedObject;
            }
        }

        [Description("UC_CodeNameSelectorEditor")]
        public Boolean Searchable
        {
            get { return UC_cn.Searchable; }
            set { UC_cn.Searchable = value; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean ShowFilterRow
        {
            get { return UC_cn.ShowFilterRow; }
            set { UC_cn.ShowFilterRow = value; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean ShowRefReshAnListPnl
        {
            get { return UC_cn.ShowRefReshAnListPnl; }
            set { UC_cn.ShowRefReshAnListPnl = value; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean MultiLineSelector
        {
            get { return UC_cn.MultiLineSelector; }
            set { UC_cn.MultiLineSelector = value; }
        }

        ///<summary>
        ///نسبت طول ستون كد به طول كل ستونها
        ///</summary>
        [Description("UC_CodeNameSelectorEditor")]
        public Int32 CodeLenPercent
        {
            // Forwarded to UC_cn; the designer sets it to 21 on the inner selector directly.
            get { return UC_cn.CodeLenPercent; }
            set { UC_cn.CodeLenPercent = value; }
        }

        /// <summary>
        /// Returns the inner GridView itself, so any change a caller makes to its columns,
        /// appearance or events lands on UC_cn's grid.
        /// </summary>
        [Description("UC_CodeNameSelectorEditor")]
        public GridView Grv
        {
            get { return UC_cn.Grv; }
        }

        [Description("UC_CodeNameSelectorEditor")]
        public Boolean SelectableInv
        {
            get { return UC_cn.SelectableInv; }
            set { UC_cn.SelectableInv = value; }
        }

        /// <summary>
        /// Replacing this column also changes what VisibleNameCol acts on, because that property
        /// reads ColName each time.
        /// </summary>
        [Description("UC_CodeNameSelectorEditor")]
        public GridColumn ColName
        {
            get { return UC_cn.ColName; }
            set { UC_cn.ColName = value; }
        }
        /// <summary>
        /// Replacing this column also changes what VisibleCodeCol acts on, because that property
        /// reads ColCode each time.
        /// </summary>
        [Description("UC_CodeNameSelectorEditor")]
        public GridColumn ColCode
        {
            get { return UC_cn.ColCode; }
            set { UC_cn.ColCode = value; }
        }

        /// <summary>
        /// Each Btn* getter returns the EditorButton that UC_btns exposes for that role. The
        /// VisibleBtn* and EnableBtn* properties below act through these getters.
        /// </summary>
        public EditorButton BtnAdd
        {
            get { return UC_btns.BtnAdd; }
        }
        public EditorButton BtnDel
        {
            get { return UC_btns.BtnDel; }
        }
        public EditorButton BtnDelAll
        {
            get { return UC_btns.BtnDelAll; }
        }
        public EditorButton BtnRefresh
        {
            get { return UC_btns.BtnRefresh; }
        }
        public EditorButton BtnEdit
        {
            get { return UC_btns.BtnEdit; }
        }
        public EditorButton BtnSelect
        {
            get { return UC_btns.BtnSelect; }
        }
        public EditorButton BtnClose
        {
            get { return UC_btns.BtnClose; }
        }

        /// <summary>
        /// Content serialization lets the designer write the items of UC_btns' button collection
        /// into the host's code. RefreshProperties.All makes the property grid re-read every
        /// property after a change here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Behavior")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Returns the collection of buttons in the current button editor.")]
        public EditorButtonCollection BTNS
        {
            get { return UC_btns.Properties.Buttons; }
        }

        /// <summary>
        /// Hides or shows the whole strip. A single button set visible through VisibleBtn* still
        /// cannot be seen while the strip itself is hidden.
        /// </summary>
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean VisibleBtns
        {
            set { UC_btns.Visible = value; }
            get { return UC_btns.Visible; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean VisibleBtnAdd
        {
            set { BtnAdd.Visible = value; }
            get { return BtnAdd.Visible; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean VisibleBtnDel
        {
            set { BtnDel.Visible = value; }
            get { return BtnDel.Visible; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean VisibleBtnDelAll
        {
            set { BtnDelAll.Visible = value; }
            get { return BtnDelAll.Visible; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean VisibleBtnRefresh
        {
            set { BtnRefresh.Visible = value; }
            get { return BtnRefresh.Visible; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean VisibleBtnEdit
        {
            set { BtnEdit.Visible = value; }
            get { return BtnEdit.Visible; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean VisibleBtnClose
        {
            set { BtnClose.Visible = value; }
            get { return BtnClose.Visible; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean VisibleBtnSelect
        {
            set { BtnSelect.Visible = value; }
            get { return BtnSelect.Visible; }
        }


        /// <summary>
        /// Enables or disables the whole strip as one control; the EnableBtn* properties below set
        /// Enabled on single buttons instead.
        /// </summary>
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean EnableBtns
        {
            set { UC_btns.Enabled = value; }
            get { return UC_btns.Enabled; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean EnableBtnAdd
        {
            set { BtnAdd.Enabled = value; }
            get { return BtnAdd.Enabled; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean EnableBtnDel
        {
            set { BtnDel.Enabled = value; }
            get { return BtnDel.Enabled; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean EnableBtnDelAll
        {
            set { BtnDelAll.Enabled = value; }
            get { return BtnDelAll.Enabled; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean EnableBtnRefresh
        {
            set { BtnRefresh.Enabled = value; }
            get { return BtnRefresh.Enabled; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean EnableBtnEdit
        {
            set { BtnEdit.Enabled = value; }
            get { return BtnEdit.Enabled; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean EnableBtnClose
        {
            set { BtnClose.Enabled = value; }
            get { return BtnClose.Enabled; }
        }
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean EnableBtnSelect
        {
            set { BtnSelect.Enabled = value; }
            get { return BtnSelect.Enabled; }
        }


        /// <summary>
        /// Acts on whichever column ColCode currently returns, not on a column fixed at
        /// construction.
        /// </summary>
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean VisibleCodeCol
        {
            get { return ColCode.Visible; }
            set { ColCode.Visible = value; }
        }
        /// <summary>
        /// Acts on whichever column ColName currently returns.
        /// </summary>
        [Description("UC_CodeNameSelectorEditor")]
        public Boolean VisibleNameCol
        {
            get { return ColName.Visible; }
            set { ColName.Visible = value; }
        }

        /// <summary>
        /// All preview settings live in UC_cn; the designer sets them there, with PreviewFieldName
        /// "FullName" and ShowChkPreview false.
        /// </summary>
        public String PreviewFieldName
        {
            get { return UC_cn.PreviewFieldName; }
            set { UC_cn.PreviewFieldName = value; }
        }

        public String PreviewFildFACaption
        {
            get { return UC_cn.PreviewFildFACaption; }
            set { UC_cn.PreviewFildFACaption = value; }
        }

        public Boolean ShowChkPreview
        {
            get { return UC_cn.ShowChkPreview; }
            set { UC_cn.ShowChkPreview = value; }
        }

        public Boolean ShowPreview
        {
            get { return UC_cn.ShowPreview; }
            set { UC_cn.ShowPreview = value; }
        }
        #endregion

        #region 

        /// <summary>
        /// InitializeComponent creates UC_cn and UC_btns and attaches the four relay handlers
        /// above. Every forwarding member depends on it having run.
        /// </summary>
        public UC_CodeNameSelectorEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Delegates the reload entirely to UC_cn.
        /// </summary>
        public void RefreshData()
        {
            UC_cn.RefreshData();
        }

        /// <summary>
        /// Both overloads forward to UC_cn's matching SetFilter with data, code and onlyStart
        /// unchanged. This two-argument form leaves the onlyStart choice to UC_cn's own overload.
        /// </summary>
        public void SetFilter(string data, bool code)
        {
            UC_cn.SetFilter(data, code);
        }
        public void SetFilter(string data, bool code, bool onlyStart)
        {
            UC_cn.SetFilter(data, code, onlyStart);
        }

        /// <summary>
        /// The data source object goes to UC_cn as given; the editor keeps no reference to it.
        /// </summary>
        public void SetDataSource(Object dataSource)
        {
            UC_cn.SetDataSource(dataSource);
        }

        /// <summary>
        /// Forwarded to UC_cn.SetSelectable. This is separate from the SelectableInv property,
        /// which also forwards to UC_cn.
        /// </summary>
        public void SetSelectable(Boolean selectable)
        {
            UC_cn.SetSelectable(selectable);
        }

        /// <summary>
        /// The parameter names shadow the PreviewFieldName and PreviewFildFACaption properties, so
        /// UC_cn receives the arguments, not the current property values.
        /// </summary>
        public void SetPreveiwRow(Boolean showPreview, String PreviewFieldName, String PreviewFildFACaption)
        {
            UC_cn.SetPreveiwRow(showPreview, PreviewFieldName, PreviewFildFACaption);
        }
        #endregion
    }
}

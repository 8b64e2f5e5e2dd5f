/*
 * A user control that lists Stock objects in a grid, showing their code and name and, optionally,
 * an address preview line under each row. The list is passed in through the constructor or
 * SetDataSource. The Load handler binds that list to the grid and restores the saved state of the
 * show-address checkbox. Changing the checkbox toggles the preview and saves its state again. Grid
 * focus changes raise SelectedItemChaged with the new and old Stock. Before the focused row moves,
 * SelectedItemChanging subscribers can cancel the move, and a double-click raises
 * DoubleClickOnGrv.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using RATES.BL;
using TELVEVIO.UI;
using TELVEVIO.UI.Interfaces;
using RATES.BL.STK;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Controls.XtraBars;
using RATES.BL.ORG;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils.Menu;
using RATES.BL.Acc;
using DevExpress.XtraGrid.Columns;
using RATES.UI.ORG;

namespace RATES.UI.STK.Controls
{
    public partial class UC_STK_StockCNAList : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// The list bound to the grid, which the SelectedStock setter searches; while it is null,
        /// that setter does nothing.
        /// </summary>
        private List<RATES.BL.STK.Stock> dataSource;
        private bool loadCalled = false;

        /// <summary>
        /// This event is typed by the nested EventHandler delegate declared below, not
        /// System.EventHandler, so handlers receive this control as their only argument.
        /// </summary>
        [Category("Action")]
        [Description("Occurs when a View is double-clicked.")]
        public event EventHandler DoubleClickOnGrv;
        private void SendDoubleClickOnGrv()
        {
            if (DoubleClickOnGrv != null) DoubleClickOnGrv(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Stock SelectedStock
        {
            get
            {
                try
                {
                    // A negative handle, for example when no row is focused, is skipped, so the
                    // getter returns null.
                    int RowHandle = grvStock.FocusedRowHandle;
                    if (RowHandle >= 0)
                    {
                        return grvStock.GetRow(RowHandle) as Stock;
                    }
                }
                catch (Exception ex)
                {
                    // On an error the getter reports it through CallSendError and then falls
                    // through to return null.
                    base.CallSendError("UX_STKSCL023L84:" + Environment.NewLine + ex.Message);
                }
                return null;
            }

            set
            {
                try
                {
                    if (dataSource == null) return;
                    if (value == null)
                    {
                        // A null value unselects only the currently focused row.
                        if (grvStock.FocusedRowHandle >= 0) grvStock.UnselectRow(grvStock.FocusedRowHandle);
                        return;
                    }

                    foreach (RATES.BL.STK.Stock Row in dataSource)
                    {
                        // Rows are matched with ISEqualByCompare rather than by reference, so an
                        // equal Stock from a different instance still selects its row; the first
                        // match wins.
                        if (BaseNameCode.ISEqualByCompare(Row, value))
                        {
                            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(dataSource, Row, grvStock);
                            return;
                        }
                    }
                    // When no row matches, this re-enters the setter with null and unselects the
                    // focused row.
                    SelectedStock = null;
                }
                catch (Exception ex)
                {
                    base.CallSendError("UX_STKSCL023L117:" + Environment.NewLine + ex.Message);
                }
            }
        }

        /// <summary>
        /// Setting this both enables and shows the context menu, or disables and hides it; the
        /// getter reads only Enabled.
        /// </summary>
        public bool SelectableInv
        { get { return this.cms_Grv.Enabled; }
            set
            {
                this.cms_Grv.Visible = this.cms_Grv.Enabled = value;
            }
        }

        /// <summary>
        /// Both calls are made so that in-place changes to the bound list show up in the grid.
        /// </summary>
        public void RefreshData()
        {
            this.grdStock.RefreshDataSource();
            this.grvStock.RefreshData();
        }

        public void SetDataSource(List<RATES.BL.STK.Stock> dataSource)
        {
            this.grdStock.DataSource = this.dataSource = dataSource;
        }

        public void SetSelectable(bool selectable)
        {
            this.SelectableInv = selectable;
        }

    #region c'tors

        /// <summary>
        /// The list is stored now but only bound to the grid when Load runs.
        /// </summary>
        public UC_STK_StockCNAList(List<RATES.BL.STK.Stock> data, bool selectable)
            : this()
        {
            this.dataSource = data;
            this.SetSelectable(selectable);
        }

        public UC_STK_StockCNAList()
        {
            InitializeComponent();
        }
    #endregion

        #region Control events
        private void UC_STK_StockList_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            // The flag makes the rest of Load run once, so a second Load does not rebind the grid
            // or reload the saved checkbox state.
            if (loadCalled == true) return;
            loadCalled = true;
            this.SetDataSource(this.dataSource);

            	// Reads the state saved under the same key used in chkShowAddress_CheckedChanged.
            	// Null means nothing was saved, and the checkbox keeps its designer default of
            	// checked.
            	CTRLData chkAds = this.DeSerializeData(this, "_CHKADS") as CTRLData;
                if (chkAds == null) return;

                // If this changes the value, CheckedChanged fires, which updates the preview and
                // saves the state again.
                this.chkShowAddress.Checked = chkAds.ChkAddressChecked;
        }
        #endregion

        #region Grid Events
        [Serializable]
        class CTRLData
        {
            static CTRLData _Instance;
            /// <summary>
            /// Keeps one static instance shared by every control of this type and overwrites its
            /// flag on each call, rather than creating a new object.
            /// </summary>
            internal static CTRLData Instance(bool chkChecked)
            {
                    if (_Instance == null)
                        _Instance = new CTRLData(chkChecked);
                    else
                        _Instance.chkAddressChecked = chkChecked;

                return _Instance;
            }
            public CTRLData(bool chkChecked)
            {
                chkAddressChecked = chkChecked;
            }
            bool chkAddressChecked;

            public bool ChkAddressChecked
            {
                get { return chkAddressChecked; }
                set { chkAddressChecked = value; }
            }
        }

        private void grvStock_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
            {
            this.sendSelectedItemChaged(e);
        }
        
        private void grvStock_DoubleClick(object sender, EventArgs e)
        {
            SendDoubleClickOnGrv();
        }

        private void grvStock_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // If any subscriber sets cancel to true, focus stays on the current row.
            if (this.sendSelectedItemChanging()) e.Allow = false;
        }
        
        #endregion Grid Events

        private void chkShowAddress_CheckedChanged(object sender, EventArgs e)
        {
            // The preview line shows the Address field, as configured by the view's
            // PreviewFieldName.
            grvStock.OptionsView.ShowPreview = this.chkShowAddress.Checked;
            	this.SerializeData(this, "_CHKADS", CTRLData.Instance(this.chkShowAddress.Checked));
        }

        # region Property Changed Events

        [Category("Property Changed")]
        public event SelectedItemChagedHandler SelectedItemChaged;
        private void sendSelectedItemChaged(FocusedRowChangedEventArgs e)
            {
            // Without subscribers nothing is looked up.
            if (SelectedItemChaged != null)
            {
                Stock newItem = null; Stock oldItem = null;
                // A null argument raises the event with both items null. After a caught error,
                // whatever items were already read are still sent.
                if (e != null)
                {
                    try
                    {
                        if (e.FocusedRowHandle >= 0)
                            newItem = grvStock.GetRow(e.FocusedRowHandle) as Stock;

                        if (e.PrevFocusedRowHandle >= 0)
                            oldItem = grvStock.GetRow(e.PrevFocusedRowHandle) as Stock;

                    }
                    catch (Exception ex)
                    {
                        base.CallSendError("UX_STKSCL023L35:" + Environment.NewLine + ex.Message);
                    }
                }
                SelectedItemChaged(this, newItem, oldItem);
            }
        }
        [Category("Property Changed")]
        public event SelectedItemChagingHandler SelectedItemChanging;
        private bool sendSelectedItemChanging()
        {
            // The default false allows the move. Every subscriber shares the same ref variable, so
            // the last one to assign it decides.
            bool result = false;
            if (SelectedItemChanging != null)
                SelectedItemChanging(this, ref result);

            return result;
        }

        #endregion Property Changed Events

        public delegate void EventHandler(UC_STK_StockCNAList control);
        public delegate void SelectedItemChagedHandler(UC_STK_StockCNAList control, Stock newItem, Stock oldItem);
        public delegate void SelectedItemChagingHandler(UC_STK_StockCNAList control, ref bool cancel);
    }
}

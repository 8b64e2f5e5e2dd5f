/*
 * Shows the checkbooks of one bank account in a read-only grid. Setting Bank clears the cached
 * list and rebinds the grid. The list is then loaded lazily on the next read, using the logged-in
 * user's id and the bank's Id. Focus changes in the grid flow into SelectedItem, which raises
 * SelectedItemChanged. Setting SelectedItem from code instead moves the grid's selection to the
 * matching row. A double click on the grid is forwarded as GrvDoubleCliked. Exceptions thrown by
 * subscribers of either event are swallowed.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.RP;
using System.ComponentModel;
using RATES.BL.Helper;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;

namespace RATES.UI.RP.Controls
{
    public partial class UC_BankCheckBookList : TELVEVIO.UI.Controls.BaseControl
    {
        #region ctor
        public UC_BankCheckBookList()
        {
            InitializeComponent();
        }
        #endregion

        #region <<  Events  >>
        public delegate void SelectedItemChangedHandeler(UC_BankCheckBookList control, CheckBook item);

        /// <summary>
        /// Occures when selected item has been changed (on row focused changed)
        /// </summary>
        public event SelectedItemChangedHandeler SelectedItemChanged;

        /// <summary>
        /// Raises the event only when it has subscribers. Any exception from a handler is
        /// swallowed, so it never reaches the grid's focus handling.
        /// </summary>
        private void RiseItemChanged(CheckBook item)
        {
            if (SelectedItemChanged != null)
            {
                try { SelectedItemChanged(this, item); }
                catch { }
            }
        }

        public delegate void GrvDoubleClikHandler(UC_BankCheckBookList control);

        /// <summary>
        /// Occures when grid double clicked
        /// </summary>
        public event GrvDoubleClikHandler GrvDoubleCliked;

        /// <summary>
        /// Same pattern as RiseItemChanged: raised only when subscribed, and handler exceptions are
        /// swallowed.
        /// </summary>
        private void RiseGrvDoubleCliked()
        {
            if (GrvDoubleCliked != null)
            {
                try { GrvDoubleCliked(this); }
                catch { }
            }
        }
        #endregion

        #region Data
        private List<CheckBook> _CheckBooksOfBank;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<CheckBook> CheckBooksOfBank
        {
            get
            {
                // Returns null while no bank is set. Otherwise the loaded list is cached, so
                // LoadAllForBank runs once until the Bank setter or RefreshData clears the cache.
                if (_Bank == null)
                    return null;
                if (_CheckBooksOfBank == null)
                    _CheckBooksOfBank = CheckBook.LoadAllForBank(BELDEVAN.Client.LogedUserT3Id, _Bank.Id);
                return _CheckBooksOfBank;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<CheckBook> CheckBooksOfBankSafeData
        {
            get
            {
                // Substitutes an empty list so the grid is never bound to null. Each read with no
                // bank returns a new empty list.
                if (CheckBooksOfBank == null)
                    return new List<CheckBook>();
                return CheckBooksOfBank;
            }
        }
        #endregion

        #region Bank
        private BankAccounts _Bank;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BankAccounts Bank
        {
            get
            {
                return _Bank;
            }
            set
            {
                // Compares references, so assigning the same bank again does nothing; use
                // RefreshData to reload. The cache is cleared before rebinding so the getter loads
                // the new bank's checkbooks.
                if (_Bank != value)
                {
                    _Bank = value;
                    _CheckBooksOfBank = null;
                    grdList.DataSource = CheckBooksOfBankSafeData;
                    grvList.RefreshData();
                }
            }
        }
        #endregion

        #region SelectedItem
        private CheckBook _SelectedItem;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CheckBook SelectedItem
        {
            get
            {
                return _SelectedItem;
            }
            set
            {
                if (_SelectedItem != value)
                {
                    _SelectedItem = value;
                    // grvSelectedItem holds what the grid itself last focused. When the new value
                    // came from a grid focus change, the grid already shows it, so only the event
                    // below fires. When the value is set from code, the grid is moved to match it.
                    if (grvSelectedItem != value)
                        if (value == null)
                        {
                            try
                            {
                                // A negative handle is not a data row, so there is nothing to
                                // unselect.
                                if (grvList.FocusedRowHandle >= 0)
                                    grvList.UnselectRow(grvList.FocusedRowHandle);
                            }
                            catch { }
                        }
                        else
                        {
                            // Matches by Id rather than by reference, so a CheckBook from a
                            // separate load still selects its row. If no Id matches, the grid is
                            // left as it is, but the event is still raised.
                            foreach (CheckBook item in CheckBooksOfBankSafeData)
                                if (item.Id == value.Id)
                                {
                                    TELVEVIO.UI.Controls.XtraGrid.Utils
                                        .SelectRow(CheckBooksOfBankSafeData, item, grvList);
                                    break;
                                }
                        }
                    // Raised for every change of value, including a change to null and changes
                    // that start in the grid.
                    RiseItemChanged(value);
                }
            }
        }
        /// <summary>
        /// Selected item by grv
        /// </summary>
        CheckBook grvSelectedItem;
        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Stored before assigning SelectedItem, so the setter sees the value equal to
                // grvSelectedItem and skips reselecting the row.
                grvSelectedItem = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<CheckBook>(grvList);
                SelectedItem = grvSelectedItem;
            }
            catch { }
        }
        #endregion

        #region RefreshData
        /// <summary>
        /// To Refresh all form data
        /// </summary>
        public void RefreshData()
        {
            // Clearing the cache makes the rebind on the next line call LoadAllForBank again for
            // the current bank.
            _CheckBooksOfBank = null;
            grdList.DataSource = CheckBooksOfBankSafeData;
            grvList.RefreshData();
        }
        #endregion

        /// <summary>
        /// For UI to call GrvDoubleCliked Event
        /// </summary>
        private void grvList_DoubleClick(object sender, EventArgs e)
        {
            RiseGrvDoubleCliked();
        }
    }
}

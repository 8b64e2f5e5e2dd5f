/*
 * Shows a modal search dialog around a UC_Search control and hands back what the user picked, cast
 * to T. Each static CreateForm overload builds the form through a chain of private constructors
 * that configure ucSearch (T3Id, multi-select, filter delegate, selectable levels, Args). It then
 * shows the form modally and, on OK, reads ucSearch.SelectedItems, or the checked items, inside
 * the using block. A second tab lists recently chosen items for the current search procedure and
 * logged user; it is loaded from FRTPro storage on Load, and DoOkSelect updates and saves it
 * before closing with OK. Exceptions are sent to the owner's CallSendError when the owner is a
 * BaseForm, and the caller gets an empty list or default(T).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI.Controls;
using static TELVEVIO.UI.Utils;
using RATES.BL.Helper;
using RATES.BL.Search;
using System.Linq;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;


namespace TORRITRA.UI.Search
{
	/// <summary>
	/// Generic over the row type T that the callers expect back; the form itself works with
	/// IBaseSearchable and object, and casts to T only at the CreateForm boundary.
	/// </summary>
	public class frmSearch<T> : BaseForm
	{
		/// <summary>
		/// Optional caller hook; ucSearch_eventSetAccCode forwards ucSearch's requests to it and
		/// returns the input unchanged when nothing is attached.
		/// </summary>
		public event delSetAccCode eventSetAccCode;
		// serach items selected in this serach
		List<IBaseSearchable> _LstSSelectedItems;
		
		/// <summary>
		/// Holds the sample passed to the configuring constructor, the same object given to
		/// ucSearch.SetControl.
		/// </summary>
		public IBaseSearchable dataSource;
		/// <summary>
		/// Stays -1 until the configuring constructor copies the caller's value, which is also
		/// pushed into ucSearch.T3Id.
		/// </summary>
		private int T3Id = -1;
		
		/// <summary>
		/// The embedded search control; its SelectedItems and CheckedItems are what the CreateForm
		/// overloads read after ShowDialog returns.
		/// </summary>
		private UC.UC_Search ucSearch;
        private SimpleButton Cancel;
		private SimpleButton Choose;
		private SimpleButton btnSeveFRTPRO;
		private SimpleButton btnDeleteFRTPRO;

		#region Consructors

        /// <summary>
        /// Multi-select variant. Every selected object that casts to T is returned, and objects
        /// that fail the cast are skipped silently, so the list can be shorter than the selection.
        /// The list is empty on Cancel, on a null selection or after an exception.
        /// </summary>
        public static List<T> CreateForm(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id)
        {
            List<T> ret = new List<T>();
            try
            {
                // Results are read inside the using block because the form, and ucSearch with it,
                // is disposed when the block ends.
                using (frmSearch<T> f = new frmSearch<T>(IsMultiSelect, sample, T3Id))
                {
                    f.ShowDialog(owner);
                    // DialogResult becomes OK only through DoOkSelect; Cancel_Click and closing
                    // the window leave it as something else, and the empty list is then returned.
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null)
                        foreach (object obj in f.ucSearch.SelectedItems)
                        {
                            T item = default(T);
                            try
                            {
                                // A failed cast throws here and lands in the empty catch, so only
                                // that one item is dropped.
                                item = (T)obj;
                                ret.Add(item);
                            }
                            catch { }
                        }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported only when the owner is a BaseForm; for any other owner the
                // exception is swallowed without a message.
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Same as the multi-select overload above, but it also restricts which levels ucSearch
        /// lets the user choose.
        /// </summary>
        public static List<T> CreateForm(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels)
        {
            List<T> ret = new List<T>();
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(IsMultiSelect, sample, T3Id, SelectableLevels))
                {
                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null)
                        foreach (object obj in f.ucSearch.SelectedItems)
                        {
                            T item = default(T);
                            try
                            {
                                item = (T)obj;
                                ret.Add(item);
                            }
                            catch { }
                        }
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }
 
        /// <summary>
        /// Single-select overload using the logged user's T3Id. It returns the first selected item,
        /// or default(T) when nothing is selected. The cast here is unguarded, so a non-T item
        /// throws, is reported through the owner and yields default(T).
        /// </summary>
        public static T CreateForm(string ExtraParamForFilter, IWin32Window owner, IBaseSearchable sample)
        {
            T ret = default(T);
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(false, sample, BELDEVAN.Client.LogedUserT3Id))
                {

                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null && f.ucSearch.SelectedItems.Count > 0)
                        ret = (T)f.ucSearch.SelectedItems[0];
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Shortcut that fills in the logged user's T3Id.
        /// </summary>
        public static T CreateForm(IWin32Window owner, IBaseSearchable sample)
        {
            return CreateForm(owner, BELDEVAN.Client.LogedUserT3Id, sample);
        }

        /// <summary>
        /// Single-select with an explicit T3Id for the data; on OK it returns SelectedItems[0] cast
        /// to T, otherwise default(T).
        /// </summary>
        public static T CreateForm(IWin32Window owner, int dataT3Id, IBaseSearchable sample)
        {
            T ret = default(T);
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(false, sample, dataT3Id))
                {
                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null && f.ucSearch.SelectedItems.Count > 0)
                        ret = (T)f.ucSearch.SelectedItems[0];
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Shortcut that fills in the logged user's T3Id and keeps the level restriction.
        /// </summary>
        public static T CreateForm(IWin32Window owner, IBaseSearchable sample, string SelectableLevels)
        {
            return CreateForm(owner, BELDEVAN.Client.LogedUserT3Id, sample, SelectableLevels);
        }

        /// <summary>
        /// Same shortcut, also passing a handler for eventSetAccCode.
        /// </summary>
        public static T CreateForm(IWin32Window owner, IBaseSearchable sample, string SelectableLevels, delSetAccCode eventSetAccCode)
        {
            return CreateForm(owner, BELDEVAN.Client.LogedUserT3Id, sample, SelectableLevels, eventSetAccCode);
        }
      
        /// <summary>
        /// Single-select with an explicit T3Id and a level restriction; the result is read the same
        /// way as the overload without levels.
        /// </summary>
        public static T CreateForm(IWin32Window owner, int dataT3Id, IBaseSearchable sample, string SelectableLevels)
        {
            T ret = default(T);
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(false, sample, dataT3Id, SelectableLevels))
                {
                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null && f.ucSearch.SelectedItems.Count > 0)
                        ret = (T)f.ucSearch.SelectedItems[0];
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Same as the previous overload, with a caller handler attached.
        /// </summary>
        public static T CreateForm(IWin32Window owner, int dataT3Id, IBaseSearchable sample, string SelectableLevels, delSetAccCode eventSetAccCode)
        {
            T ret = default(T);
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(false, sample, dataT3Id, SelectableLevels))
                {
                    // Attached before ShowDialog so every eventSetAccCode call ucSearch makes
                    // while the dialog is open reaches the caller.
                    f.eventSetAccCode += eventSetAccCode;
                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null && f.ucSearch.SelectedItems.Count > 0)
                        ret = (T)f.ucSearch.SelectedItems[0];
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Multi-select with a filter delegate; the delegate handed to the form as its filter is
        /// method.
        /// </summary>
        public static List<T> CreateForm(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id, DataFilterMethodCaller filtermethod, DataFilterMethodCaller method)
        {
            List<T> ret = new List<T>();
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(IsMultiSelect, sample, T3Id, method))
                {
                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null)
                        foreach (object obj in f.ucSearch.SelectedItems)
                        {
                            T item = default(T);
                            try
                            {
                                item = (T)obj;
                                ret.Add(item);
                            }
                            catch { }
                        }
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Multi-select combining a level restriction with a filter delegate.
        /// </summary>
        public static List<T> CreateForm(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels, DataFilterMethodCaller method)
        {
            List<T> ret = new List<T>();
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(IsMultiSelect, sample, T3Id, SelectableLevels, method))
                {
                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null)
                        foreach (object obj in f.ucSearch.SelectedItems)
                        {
                            T item = default(T);
                            try
                            {
                                item = (T)obj;
                                ret.Add(item);
                            }
                            catch { }
                        }
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Single-select for the logged user's T3Id with a filter delegate.
        /// </summary>
        public static T CreateForm(IWin32Window owner, IBaseSearchable sample, DataFilterMethodCaller method)
        {
            T ret = default(T);
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(false, sample, BELDEVAN.Client.LogedUserT3Id, method))
                {

                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null && f.ucSearch.SelectedItems.Count > 0)
                        ret = (T)f.ucSearch.SelectedItems[0];
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Single-select for the logged user's T3Id; Args are stored on ucSearch after the control
        /// is set up.
        /// </summary>
        public static T CreateForm(IWin32Window owner, IBaseSearchable sample, object[] Args)
        {
            T ret = default(T);
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(false, sample, BELDEVAN.Client.LogedUserT3Id, Args))
                {

                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null && f.ucSearch.SelectedItems.Count > 0)
                        ret = (T)f.ucSearch.SelectedItems[0];
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Single-select for the logged user's T3Id with both a level restriction and a filter
        /// delegate.
        /// </summary>
        public static T CreateForm(IWin32Window owner, IBaseSearchable sample, string SelectableLevels, DataFilterMethodCaller method)
        {
            T ret = default(T);
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(false, sample, BELDEVAN.Client.LogedUserT3Id, SelectableLevels, method))
                {

                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null && f.ucSearch.SelectedItems.Count > 0)
                        ret = (T)f.ucSearch.SelectedItems[0];
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Single-select for the logged user's T3Id with a level restriction and Args.
        /// </summary>
        public static T CreateForm(IWin32Window owner, IBaseSearchable sample, string SelectableLevels, object[] Args)
        {
            T ret = default(T);
            try
            {
                using (frmSearch<T> f = new frmSearch<T>(false, sample, BELDEVAN.Client.LogedUserT3Id, SelectableLevels, Args))
                {

                    f.ShowDialog(owner);
                    if (f.DialogResult == DialogResult.OK && f.ucSearch.SelectedItems != null && f.ucSearch.SelectedItems.Count > 0)
                        ret = (T)f.ucSearch.SelectedItems[0];
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Returns checked items when selectByCheckItem is true and at least one row is checked.
        /// Otherwise it returns the selected item only when exactly one is selected. Example:
        /// nothing checked and three rows selected gives an empty list; two rows checked gives
        /// both, each cast to T.
        /// </summary>
        public static List<T> CreateForm(IWin32Window owner, bool IsMultiSelect, bool selectByCheckItem, IBaseSearchable sample, int T3Id)
        {
            List<T> Result = new List<T>();
            try
            {
                using (frmSearch<T> frmSearch = new frmSearch<T>(IsMultiSelect, sample, T3Id))
                {
                    frmSearch.ShowDialog(owner);
                    
                    if (frmSearch.DialogResult == DialogResult.OK)
                    {
                        // Read even when selectByCheckItem is false; its content matters only in
                        // the branch below.
                        List<object> o_of_items = frmSearch.ucSearch.CheckedItems();
                        if (selectByCheckItem && o_of_items.Count() > 0)
                        {
                            o_of_items.ForEach(obj=>
                            {
                                T item = default(T);
                                try
                                {
                                    item = (T)obj;
                                    Result.Add(item);
                                }
                                catch { }
                            });
                        }
                        else
                            if (frmSearch.ucSearch.SelectedItems != null && frmSearch.ucSearch.SelectedItems.Count == 1)
                            {
                                // Reached only when the selection count is exactly 1, so a
                                // multi-row selection without checks returns nothing.
                                T item = default(T);
                                try
                                {
                                    item = (T)frmSearch.ucSearch.SelectedItems[0];
                                    Result.Add(item);
                                }
                                catch { }
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return Result;
        }

        /// <summary>
        /// Same checked-or-single rule as above, but single-select, for the logged user's T3Id and
        /// with Args set on ucSearch.
        /// </summary>
        public static List<T> CreateForm(IWin32Window owner, bool selectByCheckItem, IBaseSearchable sample, object[] Args)
        {
            List<T> Result = new List<T>();
            try
            {
                using (frmSearch<T> frmSearch = new frmSearch<T>(false, sample, BELDEVAN.Client.LogedUserT3Id, Args))
                {
                    frmSearch.ShowDialog(owner);

                    if (frmSearch.DialogResult == DialogResult.OK)
                    {
                        List<object> o_of_items = frmSearch.ucSearch.CheckedItems();
                        if (selectByCheckItem && o_of_items.Count() > 0)
                        {
                            o_of_items.ForEach(obj =>
                            {
                                T item = default(T);
                                try
                                {
                                    item = (T)obj;
                                    Result.Add(item);
                                }
                                catch { }
                            });
                        }
                        else
                            if (frmSearch.ucSearch.SelectedItems != null && frmSearch.ucSearch.SelectedItems.Count == 1)
                            {
                                T item = default(T);
                                try
                                {
                                    item = (T)frmSearch.ucSearch.SelectedItems[0];
                                    Result.Add(item);
                                }
                                catch { }
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                if ((owner as BaseForm) != null)
                    (owner as BaseForm).CallSendError(ex.Message);
            }
            return Result;
        }

        /// <summary>
        /// Base constructor that every other constructor chains to: it builds the designer layout,
        /// hooks Excel export and gives the four buttons their icons.
        /// </summary>
        private frmSearch()
            : base()
		{
			InitializeComponent();
            // Routes ucSearch's Excel request to ucSearch_UCSearch_CreateExcelRequest, which
            // exports using T as the row type.
            ucSearch.UCSearch_CreateExcelRequest += new UC.UC_Search.UCSearch_CreateExcel(ucSearch_UCSearch_CreateExcelRequest);
            try
            {
                // Icons come from image indices 0 to 3 of this resource form's list; any failure
                // here is ignored and the buttons keep no image.
                TELVEVIO.UI.Controls.frmForResources frmForResources = new TELVEVIO.UI.Controls.frmForResources();
                if (frmForResources.imageList1 != null)
                {
                    Cancel.ImageList = frmForResources.imageList1;
                    Choose.ImageList = frmForResources.imageList1;
                    btnDeleteFRTPRO.ImageList = frmForResources.imageList1;
                    btnSeveFRTPRO.ImageList = frmForResources.imageList1;

                    Cancel.ImageIndex = 0;
                    Choose.ImageIndex = 1;
                    btnDeleteFRTPRO.ImageIndex = 2;
                    btnSeveFRTPRO.ImageIndex = 3;
                }                
            }
            catch { }

            // Always opens on the new-search tab, which decides the branch DoOkSelect takes.
            tabSelectControl.SelectedTabPage = tabNewSearch;
		}

		/// <summary>
		/// Sets only the filter, with no sample or T3Id.
		/// </summary>
		private frmSearch(DataFilterMethodCaller filter)
			: this() 
		{
			ucSearch._MethodeForFilter = filter;
		}

        /// <summary>
        /// Plain variant that passes a null filter to the configuring constructor.
        /// </summary>
        private frmSearch(bool IsMultiSelect, IBaseSearchable sample, int T3Id)
            : this(IsMultiSelect, sample, T3Id, (DataFilterMethodCaller)null)
        {
        }

        /// <summary>
        /// Args are assigned after the configuring constructor has already called
        /// SetControl(sample).
        /// </summary>
        private frmSearch(bool IsMultiSelect, IBaseSearchable sample, int T3Id, object[] Args)
            : this(IsMultiSelect, sample, T3Id, (DataFilterMethodCaller)null)
        {
            ucSearch.Args = Args;
        }

        /// <summary>
        /// The level restriction is set after SetControl, through the constructor with no filter.
        /// </summary>
        private frmSearch(bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels)
            : this(IsMultiSelect, sample, T3Id)
        {
            ucSearch.SelectableLeves = SelectableLevels;
        }

        /// <summary>
        /// Both levels and Args are applied after SetControl has run.
        /// </summary>
        private frmSearch(bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels, object[] Args)
            : this(IsMultiSelect, sample, T3Id)
        {
            ucSearch.SelectableLeves = SelectableLevels;
            ucSearch.Args = Args;
        }

        /// <summary>
        /// Keeps the filter, then sets levels after SetControl.
        /// </summary>
        private frmSearch(bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels, DataFilterMethodCaller filter)
			: this(IsMultiSelect, sample, T3Id, filter)
		{
			ucSearch.SelectableLeves = SelectableLevels;
		}

		/// <summary>
		/// Configuring constructor. T3Id, multi-select and the filter are set on ucSearch before
		/// SetControl(sample), so the control is set up with them already in place.
		/// </summary>
		private frmSearch( bool IsMultiSelect, IBaseSearchable sample, int T3Id, DataFilterMethodCaller filter )
			: this()
		{
            this.T3Id = T3Id;

			ucSearch.T3Id = T3Id;
			ucSearch.IsMultiSelect = IsMultiSelect;
			ucSearch._MethodeForFilter = filter;			
          
			ucSearch.SetControl( sample );
            dataSource = sample;
		}
        #endregion

        #region FRTPro Related

		/// <summary>
		/// Part of the layout file name; changing this string means layouts saved under the old
		/// name are no longer found.
		/// </summary>
		[DesignerSerializationVisibility( 
			DesignerSerializationVisibility.Hidden )]
		private string FRTFileNameVer
		{
			get
			{
				return "3161";
			}
		}

		
		/// <summary>
		/// Layout file path built by plain concatenation. Example: with Name "frmSearch" and a
		/// procedure name "spX" it ends in "frmSearchspX3161_grvLstSelected.ini", so each search
		/// procedure gets its own layout file.
		/// </summary>
		[DesignerSerializationVisibility(
			DesignerSerializationVisibility.Hidden)]
		private string GrvPropertiesFileFullName
		{
			get
			{
				return FRTPro.Path + Name +
							ucSearch.GetSpName() + FRTFileNameVer + "_grvLstSelected.ini";
			}
		}

		/// <summary>
		/// History key, for example "spX_12" for procedure spX and user 12, so the recent-items
		/// list is kept per search procedure and per user.
		/// </summary>
		private string LstSSelectedItemsExtraName
		{
			get
			{
				return string.Format("{0}_{1}", ucSearch.GetSpName(), BELDEVAN.Client.IDofLogedUser);
			}
		}

		/// <summary>
		/// Restores the history grid's layout from GrvPropertiesFileFullName and returns FRTPro's
		/// success flag.
		/// </summary>
		public bool LoadFRTPRO()
		{
			return FRTPro.LoadData(FRTPro.FileType.GridView, grvLstSelected, GrvPropertiesFileFullName);
		}

		/// <summary>
		/// Writes the history grid's current layout to the same file.
		/// </summary>
		public bool SaveFRTPRO()
		{
			return FRTPro.SaveData(FRTPro.FileType.GridView, grvLstSelected, GrvPropertiesFileFullName);
		}
        #endregion
		#region Form Events

		/// <summary>
		/// Forwards ucSearch's data to the caller's handler if one is attached; otherwise the data
		/// passes through unchanged.
		/// </summary>
		public object ucSearch_eventSetAccCode(object dataToFilter)
		{
			if (eventSetAccCode != null)
				return eventSetAccCode(dataToFilter);
			else
				return dataToFilter;
		}

		/// <summary>
		/// Runs the base form's default selection, then ucSearch's own.
		/// </summary>
		public override void DoDefaultSelection()
		{
			base.DoDefaultSelection ();
			ucSearch.DoDefaultSelection();
		}

		/// <summary>
		/// Shared OK path for the button and all double-clicks. On the new-search tab it records
		/// the chosen item in the history, keyed by SearchId. On the history tab it reloads the
		/// chosen rows and pushes them into ucSearch. In both cases the history is saved and the
		/// form closes with OK, except when the history tab has no selected row.
		/// </summary>
		private void DoOkSelect()
		{
			if (tabSelectControl.SelectedTabPage == tabNewSearch)
			{
				// A null item skips the history update, but the form still closes with OK below.
				IBaseSearchable item = ucSearch.SelectedItem as IBaseSearchable;
				if (item != null)
				{
					try
					{
						// Matching by SearchId, not by reference, so an item loaded from storage
						// and a fresh search row count as the same entry.
						IBaseSearchable lstS = _LstSSelectedItems.Find(x => x.SearchId == item.SearchId);
						if (lstS == null)
						{
							lstS = item;
							lstS.SearchCount = 1;
							// Keeps the list at no more than 50 after the insert. Example: 60
							// entries gives RemoveRange(49, 11), which leaves 49, and the new item
							// makes 50.
							if (_LstSSelectedItems.Count > 49)
								_LstSSelectedItems.RemoveRange(49, _LstSSelectedItems.Count - 49);
							_LstSSelectedItems.Insert(0, lstS);
						}
						else
							lstS.SearchCount++;

						lstS.SearchSelectTime = DateTime.Now;
						// Orders entries newest SearchSelectTime first and pushes null entries to
						// the end, so the history tab shows the latest choices on top.
						_LstSSelectedItems.Sort(
                            delegate(IBaseSearchable x, IBaseSearchable y)
							{
								if (x == null && y == null) 
									return 0;
								else if (x == null)
									return 1;
								else if (y == null)
									return -1;
								else
									return (x.SearchSelectTime <= y.SearchSelectTime) ? 1 : (-1);
							}
						);
						// Saved under the per-procedure, per-user key; a failure in this block is
						// swallowed and the selection still completes.
						FRTPro.SaveData(Name, LstSSelectedItemsExtraName, _LstSSelectedItems);
					}
					catch { }
				}
			}
			else 
			{
				// With no row selected in the history grid, the method returns without closing the
				// dialog.
				IBaseSearchable item = grvLstSelected.GetSelectedItem<IBaseSearchable>();
				if (item == null) 
					return;

                // Falls back to the focused item alone when the grid returns no selection list.
                List<IBaseSearchable> selectedRows = grvLstSelected.GetSelectedItems<IBaseSearchable>();
                if (selectedRows == null)
                {
                    selectedRows = new List<IBaseSearchable>();
                    selectedRows.Add(item);
                }

				IBaseSearchable lstS = _LstSSelectedItems.FirstOrDefault(x => x.SearchId == item.SearchId);
				if (lstS == null)
				{
					lstS = item;
					lstS.SearchCount = 1;
					_LstSSelectedItems.Add(lstS);
				}

				lstS.SearchCount++;
				try
				{
					// Reloads the full object for the logged user. If it no longer loads, the
					// history entry is removed and ucSearch gets no selection.
					object o = item.LoadBySearchId(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
					if (o == null)
						_LstSSelectedItems.Remove(lstS);
					else
					{
						List<object> selectedItems = new List<object>();
                        selectedItems.Add(o);
						// Other selected rows are reloaded too, skipping the primary row's id and
						// any row that fails to load or returns null.
						selectedRows.ForEach(x=>
						{
                            if (x != null && x.SearchId != lstS.SearchId)
                                try
                                {
                                    object obj = x.LoadBySearchId(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
                                    if (obj != null) selectedItems.Add(obj);
                                }
                                catch { }
						});
						// Hands the primary object and the full list to ucSearch, so the
						// CreateForm overloads read them from SelectedItems as they would for a
						// normal search.
						ucSearch.SetSelectedItemOutOfGrv(o, selectedItems);
					}
				}
				catch { }
                
				try
				{
					// Saved even when the entry was just removed, so a vanished item also drops
					// out of stored history.
					FRTPro.SaveData(Name, LstSSelectedItemsExtraName, _LstSSelectedItems);
				}
				catch { }
			}
			// Both tabs end here; the CreateForm overloads accept results only with this OK
			// result.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Loads the grid layout first, then the history list for this procedure and user, binds it
		/// to the history grid and matches the grid's multi-select to ucSearch. Any failure is
		/// swallowed.
		/// </summary>
		private void frmSearch_Load(object sender, EventArgs e)
		{
			try
			{
                LoadFRTPRO();
				// An empty list is passed as the default; the null check below still guards a null
				// result.
				_LstSSelectedItems = FRTPro.LoadData(Name, LstSSelectedItemsExtraName, new List<IBaseSearchable>());
				if (_LstSSelectedItems == null)
					_LstSSelectedItems = new List<IBaseSearchable>();
				grdLstSelected.DataSource = _LstSSelectedItems;
				grvLstSelected.RefreshData();
				grvLstSelected.OptionsSelection.MultiSelect = ucSearch.IsMultiSelect;
			}
			catch { }
		}

		/// <summary>
		/// Cancel result makes every CreateForm overload return its empty list or default(T).
		/// </summary>
		private void Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Shared re-entry guard for the Choose button and the three double-click handlers. A
		/// trigger arriving while DoOkSelect is still running is ignored.
		/// </summary>
		private bool isSelecting = false;
		private void Select_Click(object sender, EventArgs e)
		{
			if (isSelecting) return;
			isSelecting = true;
			DoOkSelect();
			isSelecting = false;
		}

		private void ucSearch_DoubleClick(object sender, EventArgs e)
		{
			if (isSelecting) return;
			isSelecting = true;
			DoOkSelect();
			isSelecting = false;
		}
		/// <summary>
		/// Delegates to the base form's button helper with ucSearch's save-layout action.
		/// </summary>
		private void btnSeveFRTPRO_Click(object sender, EventArgs e)
		{
			DoOnButtonControlClick(btnSeveFRTPRO, ucSearch.SaveFRTPROWithSvaeMessage);
		}

		/// <summary>
		/// Same helper with ucSearch's delete-layout action.
		/// </summary>
		private void btnDeleteFRTPRO_Click(object sender, EventArgs e)
		{
			DoOnButtonControlClick(btnDeleteFRTPRO, ucSearch.DeleteFRTProFiles);
		}

		/// <summary>
		/// Exports the grid that ucSearch passes in, typed as T; true and null are passed straight
		/// to ExcelOuput.
		/// </summary>
		private void ucSearch_UCSearch_CreateExcelRequest(DevExpress.XtraGrid.Views.Grid.GridView grv, UC.UC_Search sender)
		{
			sender.ExcelOuput<T>(grv, true, null);
		}

		/// <summary>
		/// Double-click on the history view row takes the same guarded path as Choose.
		/// </summary>
		private void grvLstSelected_DoubleClick(object sender, EventArgs e)
		{
			if (isSelecting) return;
			isSelecting = true;
			DoOkSelect();
			isSelecting = false;
		}

		/// <summary>
		/// Double-click on the history grid control itself also goes through the guard.
		/// </summary>
		private void grdLstSelected_DoubleClick(object sender, EventArgs e)
		{
			if (isSelecting) return;
			isSelecting = true;
			DoOkSelect();
			isSelecting = false;
		}

     #endregion        

		#region VS DESIGNER CODES
		/// <summary>
		/// Designer container, disposed in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraTab.XtraTabControl tabSelectControl;
		private DevExpress.XtraTab.XtraTabPage tabNewSearch;
		private DevExpress.XtraTab.XtraTabPage tabLstSearchedData;
		/// <summary>
		/// History grid, bound at Load to _LstSSelectedItems; its view's columns read SearchId,
		/// SearchCode, SearchName, SearchCount and SearchHsDateTime from each entry.
		/// </summary>
		private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdLstSelected;
		private GridView grvLstSelected;
		private GridColumn colSelectedId;
		private GridColumn colSelectedCode;
		private GridColumn colSelectedName;
		private GridColumn colSelectedCount;
		private GridColumn colSearchHsDateTime;

		/// <summary>
		/// Disposes the designer container only on explicit disposal, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null) 
					components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It wires Choose to Select_Click, Cancel to Cancel_Click, ucSearch's
		/// eventSetAccCode and DoubleClick, both history DoubleClick handlers and Load. The history
		/// view is read-only, multi-select by default and shows a Count summary on the count
		/// column.
		/// </summary>
		private void InitializeComponent()
		{
			this.Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.Choose = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteFRTPRO = new DevExpress.XtraEditors.SimpleButton();
			this.btnSeveFRTPRO = new DevExpress.XtraEditors.SimpleButton();
			this.ucSearch = new TORRITRA.UI.Search.UC.UC_Search();
			this.tabSelectControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabNewSearch = new DevExpress.XtraTab.XtraTabPage();
			this.tabLstSearchedData = new DevExpress.XtraTab.XtraTabPage();
			this.grdLstSelected = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
			this.grvLstSelected = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSelectedId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSelectedCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSelectedName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSelectedCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSearchHsDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabSelectControl)).BeginInit();
			this.tabSelectControl.SuspendLayout();
			this.tabNewSearch.SuspendLayout();
			this.tabLstSearchedData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdLstSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvLstSelected)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBase
			// 
			this.pnlBase.Controls.Add(this.btnSeveFRTPRO);
			this.pnlBase.Controls.Add(this.btnDeleteFRTPRO);
			this.pnlBase.Controls.Add(this.Choose);
			this.pnlBase.Controls.Add(this.Cancel);
			this.pnlBase.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBase.Location = new System.Drawing.Point(0, 373);
			this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pnlBase.Size = new System.Drawing.Size(632, 37);
			this.pnlBase.TabIndex = 1;
			// 
			// Cancel
			// 
			this.Cancel.Location = new System.Drawing.Point(3, 3);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(87, 28);
			this.Cancel.TabIndex = 1;
			this.Cancel.Text = "انصراف";
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// Choose
			// 
			this.Choose.Location = new System.Drawing.Point(96, 3);
			this.Choose.Name = "Choose";
			this.Choose.Size = new System.Drawing.Size(87, 28);
			this.Choose.TabIndex = 0;
			this.Choose.Text = "انتخاب";
			this.Choose.Click += new System.EventHandler(this.Select_Click);
			// 
			// btnDeleteFRTPRO
			// 
			this.btnDeleteFRTPRO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDeleteFRTPRO.Location = new System.Drawing.Point(601, 3);
			this.btnDeleteFRTPRO.Name = "btnDeleteFRTPRO";
			this.btnDeleteFRTPRO.Size = new System.Drawing.Size(28, 28);
			this.btnDeleteFRTPRO.TabIndex = 2;
			this.btnDeleteFRTPRO.TabStop = false;
			this.btnDeleteFRTPRO.ToolTip = "پاک کردن تنظيمات پنجره";
			this.btnDeleteFRTPRO.Click += new System.EventHandler(this.btnDeleteFRTPRO_Click);
			// 
			// btnSeveFRTPRO
			// 
			this.btnSeveFRTPRO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSeveFRTPRO.Location = new System.Drawing.Point(567, 3);
			this.btnSeveFRTPRO.Name = "btnSeveFRTPRO";
			this.btnSeveFRTPRO.Size = new System.Drawing.Size(28, 28);
			this.btnSeveFRTPRO.TabIndex = 3;
			this.btnSeveFRTPRO.TabStop = false;
			this.btnSeveFRTPRO.ToolTip = "ذخيره تنظيمات پنجره";
			this.btnSeveFRTPRO.Click += new System.EventHandler(this.btnSeveFRTPRO_Click);
			// 
			// ucSearch
			// 
			this.ucSearch.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ucSearch.Appearance.Options.UseFont = true;
			this.ucSearch.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ucSearch.Cursor = System.Windows.Forms.Cursors.Default;
			this.ucSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucSearch.IsMultiSelect = true;
			this.ucSearch.LableText = "کنترل جستجو";
			this.ucSearch.Location = new System.Drawing.Point(0, 0);
			this.ucSearch.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
			this.ucSearch.MessageCode = "کنترل جستجو";
			this.ucSearch.Name = "ucSearch";
			this.ucSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucSearch.Size = new System.Drawing.Size(625, 344);
			this.ucSearch.T3Id = -1;
			this.ucSearch.TabIndex = 0;
			this.ucSearch.eventSetAccCode += new TORRITRA.UI.Search.UC.UC_Search.delSetAccCode(this.ucSearch_eventSetAccCode);
			this.ucSearch.DoubleClick += new System.EventHandler(this.ucSearch_DoubleClick);
			// 
			// tabSelectControl
			// 
			this.tabSelectControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabSelectControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
			this.tabSelectControl.Location = new System.Drawing.Point(0, 0);
			this.tabSelectControl.Name = "tabSelectControl";
			this.tabSelectControl.SelectedTabPage = this.tabNewSearch;
			this.tabSelectControl.Size = new System.Drawing.Size(632, 373);
			this.tabSelectControl.TabIndex = 2;
			this.tabSelectControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabNewSearch,
            this.tabLstSearchedData});
			// 
			// tabNewSearch
			// 
			this.tabNewSearch.Appearance.Header.Options.UseTextOptions = true;
			this.tabNewSearch.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.tabNewSearch.Appearance.Header.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tabNewSearch.Controls.Add(this.ucSearch);
			this.tabNewSearch.Name = "tabNewSearch";
			this.tabNewSearch.Size = new System.Drawing.Size(625, 344);
			this.tabNewSearch.Text = "جستجوی جدید";
			// 
			// tabLstSearchedData
			// 
			this.tabLstSearchedData.Appearance.Header.Options.UseTextOptions = true;
			this.tabLstSearchedData.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.tabLstSearchedData.Appearance.Header.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tabLstSearchedData.Controls.Add(this.grdLstSelected);
			this.tabLstSearchedData.Name = "tabLstSearchedData";
			this.tabLstSearchedData.Size = new System.Drawing.Size(625, 344);
			this.tabLstSearchedData.Text = "آخرین انتخاب\u200Cها";
			// 
			// grdLstSelected
			// 
			this.grdLstSelected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdLstSelected.Location = new System.Drawing.Point(0, 0);
			this.grdLstSelected.MainView = this.grvLstSelected;
			this.grdLstSelected.Name = "grdLstSelected";
			this.grdLstSelected.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.grdLstSelected.Size = new System.Drawing.Size(625, 344);
			this.grdLstSelected.TabIndex = 2;
			this.grdLstSelected.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvLstSelected});
			this.grdLstSelected.DoubleClick += new System.EventHandler(this.grdLstSelected_DoubleClick);
			// 
			// grvLstSelected
			// 
			this.grvLstSelected.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.grvLstSelected.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
			this.grvLstSelected.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grvLstSelected.Appearance.Empty.Options.UseBackColor = true;
			this.grvLstSelected.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grvLstSelected.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grvLstSelected.Appearance.Preview.Options.UseTextOptions = true;
			this.grvLstSelected.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.grvLstSelected.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.grvLstSelected.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grvLstSelected.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.grvLstSelected.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grvLstSelected.Appearance.Row.Options.UseFont = true;
			this.grvLstSelected.Appearance.Row.Options.UseTextOptions = true;
			this.grvLstSelected.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.grvLstSelected.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grvLstSelected.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grvLstSelected.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.grvLstSelected.AppearancePrint.EvenRow.Options.UseBackColor = true;
			this.grvLstSelected.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.grvLstSelected.AppearancePrint.FooterPanel.Options.UseBackColor = true;
			this.grvLstSelected.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.grvLstSelected.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(237)))));
			this.grvLstSelected.AppearancePrint.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grvLstSelected.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
			this.grvLstSelected.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(244)))));
			this.grvLstSelected.AppearancePrint.OddRow.Options.UseBackColor = true;
			this.grvLstSelected.AppearancePrint.Preview.Options.UseTextOptions = true;
			this.grvLstSelected.AppearancePrint.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.grvLstSelected.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grvLstSelected.AppearancePrint.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grvLstSelected.AppearancePrint.Row.Options.UseTextOptions = true;
			this.grvLstSelected.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.grvLstSelected.AppearancePrint.Row.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
			this.grvLstSelected.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grvLstSelected.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.grvLstSelected.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grvLstSelected.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.grvLstSelected.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelectedId,
            this.colSelectedCode,
            this.colSelectedName,
            this.colSelectedCount,
            this.colSearchHsDateTime});
			this.grvLstSelected.GridControl = this.grdLstSelected;
			this.grvLstSelected.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
			this.grvLstSelected.Name = "grvLstSelected";
			this.grvLstSelected.OptionsBehavior.AllowIncrementalSearch = true;
			this.grvLstSelected.OptionsBehavior.AutoPopulateColumns = false;
			this.grvLstSelected.OptionsBehavior.Editable = false;
			this.grvLstSelected.OptionsBehavior.FocusLeaveOnTab = true;
			this.grvLstSelected.OptionsCustomization.AllowRowSizing = true;
			this.grvLstSelected.OptionsNavigation.UseTabKey = false;
			this.grvLstSelected.OptionsPrint.EnableAppearanceEvenRow = true;
			this.grvLstSelected.OptionsPrint.EnableAppearanceOddRow = true;
			this.grvLstSelected.OptionsPrint.PrintDetails = true;
			this.grvLstSelected.OptionsPrint.PrintFilterInfo = true;
			this.grvLstSelected.OptionsPrint.PrintPreview = true;
			this.grvLstSelected.OptionsPrint.UsePrintStyles = true;
			this.grvLstSelected.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grvLstSelected.OptionsSelection.MultiSelect = true;
			this.grvLstSelected.OptionsView.EnableAppearanceEvenRow = true;
			this.grvLstSelected.OptionsView.EnableAppearanceOddRow = true;
			this.grvLstSelected.OptionsView.RowAutoHeight = true;
			this.grvLstSelected.OptionsView.ShowAutoFilterRow = true;
			this.grvLstSelected.OptionsView.ShowFooter = true;
			this.grvLstSelected.OptionsView.ShowGroupPanel = false;
			this.grvLstSelected.OptionsView.ShowIndicator = false;
			this.grvLstSelected.PreviewIndent = 0;
			this.grvLstSelected.RowSeparatorHeight = 3;
			this.grvLstSelected.DoubleClick += new System.EventHandler(this.grvLstSelected_DoubleClick);
			// 
			// colSelectedId
			// 
			this.colSelectedId.AppearanceCell.Options.UseTextOptions = true;
			this.colSelectedId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSelectedId.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.colSelectedId.Caption = "شناسه";
			this.colSelectedId.FieldName = "SearchId";
			this.colSelectedId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colSelectedId.Name = "colSelectedId";
			this.colSelectedId.OptionsColumn.ReadOnly = true;
			this.colSelectedId.Visible = true;
			this.colSelectedId.VisibleIndex = 0;
			this.colSelectedId.Width = 72;
			// 
			// colSelectedCode
			// 
			this.colSelectedCode.AppearanceCell.Options.UseTextOptions = true;
			this.colSelectedCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colSelectedCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.colSelectedCode.Caption = "کد";
			this.colSelectedCode.FieldName = "SearchCode";
			this.colSelectedCode.Name = "colSelectedCode";
			this.colSelectedCode.OptionsColumn.ReadOnly = true;
			this.colSelectedCode.Visible = true;
			this.colSelectedCode.VisibleIndex = 2;
			this.colSelectedCode.Width = 94;
			// 
			// colSelectedName
			// 
			this.colSelectedName.AppearanceCell.Options.UseTextOptions = true;
			this.colSelectedName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colSelectedName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.colSelectedName.Caption = "نام";
			this.colSelectedName.FieldName = "SearchName";
			this.colSelectedName.Name = "colSelectedName";
			this.colSelectedName.OptionsColumn.ReadOnly = true;
			this.colSelectedName.Visible = true;
			this.colSelectedName.VisibleIndex = 3;
			this.colSelectedName.Width = 277;
			// 
			// colSelectedCount
			// 
			this.colSelectedCount.AppearanceCell.Options.UseTextOptions = true;
			this.colSelectedCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSelectedCount.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.colSelectedCount.Caption = "تعداد دفعات";
			this.colSelectedCount.FieldName = "SearchCount";
			this.colSelectedCount.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
			this.colSelectedCount.Name = "colSelectedCount";
			this.colSelectedCount.OptionsColumn.ReadOnly = true;
			this.colSelectedCount.SummaryItem.FieldName = "Count";
			this.colSelectedCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colSelectedCount.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.colSelectedCount.Visible = true;
			this.colSelectedCount.VisibleIndex = 4;
			this.colSelectedCount.Width = 91;
			// 
			// colSearchHsDateTime
			// 
			this.colSearchHsDateTime.AppearanceCell.Options.UseTextOptions = true;
			this.colSearchHsDateTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSearchHsDateTime.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.colSearchHsDateTime.Caption = "زمان انتخاب";
			this.colSearchHsDateTime.FieldName = "SearchHsDateTime";
			this.colSearchHsDateTime.Name = "colSearchHsDateTime";
			this.colSearchHsDateTime.OptionsColumn.ReadOnly = true;
			this.colSearchHsDateTime.Visible = true;
			this.colSearchHsDateTime.VisibleIndex = 1;
			this.colSearchHsDateTime.Width = 83;
			// 
			// frmSearch
			// 
			this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseTextOptions = true;
			this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(632, 410);
			this.Controls.Add(this.tabSelectControl);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.MessageCode = "پنجره جستجو";
            this.Name = "frmSearch";
			this.ShowIcon = false;
			this.Text = "جستجو";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmSearch_Load);
			this.Controls.SetChildIndex(this.pnlBase, 0);
			this.Controls.SetChildIndex(this.tabSelectControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
			this.pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabSelectControl)).EndInit();
			this.tabSelectControl.ResumeLayout(false);
			this.tabNewSearch.ResumeLayout(false);
			this.tabLstSearchedData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdLstSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvLstSelected)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

	}
}

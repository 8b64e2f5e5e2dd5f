using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using TELVEVIO.UI.Forms;
using RATES.BL;
using RATES.BL.Search;
using DevExpress.Utils;
using RATES.BL.Helper;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.UI.Search.UC;

namespace RATES.UI.Search
{
    /// <summary>
    /// Modal search dialog wrapped around a UC_Search control. The static CreateForm overloads
    /// build it, show it modally, read the selection before the form is disposed, and turn it into
    /// typed results. An empty list or default(T) means cancel, no selection or an error.
    /// </summary>
    public class frmSearch : BaseForm
    {
        /// <summary>
        /// The filter receives the data by ref, so it can replace the object it is given, not only
        /// change it.
        /// </summary>
        public delegate void DataFilterMethodCaller(ref object DataForFilter);

        /// <summary>
        /// Holds the sample handed to the constructor. It is null when the form is built through
        /// the parameterless or filter-only constructor.
        /// </summary>
        public IBaseSearchable dataSource;
        private System.ComponentModel.IContainer components = null;
        private RATES.UI.Search.UC.UC_Search search_uc;
        private DevExpress.XtraEditors.SimpleButton Cancel;
        private DevExpress.XtraEditors.SimpleButton Choose;
        #region Formes create

        /// <summary>
        /// Items that fail the cast to T are skipped without notice, so the list can be shorter
        /// than the selection. The result is never null.
        /// </summary>
        public static List<T> CreateForm < T > ( IWin32Window owner , bool IsMultiSelect , IBaseSearchable sample , int T3Id )
        {
            List<T> items = new List<T>();
            try
            {
                using ( frmSearch frm = new frmSearch ( IsMultiSelect , sample , T3Id , false ) )
                {
                    // The selection is read inside the using block, while the form and its search
                    // control still exist.
                    frm.ShowDialog ( owner );
                    if ( frm.DialogResult == DialogResult.OK )
                    {
                        if ( frm.search_uc.SelectedItems != null )
                        {
                            foreach ( object obj_item in frm.search_uc.SelectedItems )
                            {
                                T item = default ( T );
                                try
                                {
                                    // A cast failure only drops this item, and the loop goes on
                                    // with the rest.
                                    item = ( T ) obj_item;
                                    items.Add ( item );
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch ( Exception exp )
            {
                // Errors reach the user only when the owner is a BaseForm. Otherwise they are
                // swallowed and the caller gets whatever items were collected before the failure.
                BaseForm form = owner as BaseForm;
                if ( form != null )
                    form.CallSendError ( exp.Message );
            }
            return items;
        }


        public static List<T> CreateForm<T>(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels)
        {
            List<T> items = new List<T>();
            try
            {
                using (frmSearch frm = new frmSearch(IsMultiSelect, sample, T3Id, SelectableLevels))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc.SelectedItems != null)
                        {
                            foreach (object obj_item in frm.search_uc.SelectedItems)
                            {
                                T item = default(T);
                                try
                                {
                                    item = (T)obj_item;
                                    items.Add(item);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return items;
        }
        /// <summary>
        /// Single-select variant using the logged-in user's T3Id. It returns only the first
        /// selected item. A cancel or an empty selection gives default(T), which is null for
        /// reference types or zero for numbers.
        /// </summary>
        public static T CreateForm < T > ( IWin32Window owner , IBaseSearchable sample )
        {
            T item = default ( T );
            try
            {
                using ( frmSearch frm = new frmSearch ( false , sample , BELDEVAN.Client.LogedUserT3Id , false ) )
                {
                    frm.ShowDialog ( owner );
                    if ( frm.DialogResult == DialogResult.OK )
                        if ( frm.search_uc.SelectedItems != null && frm.search_uc.SelectedItems.Count > 0 )
                        {
                            // A failed cast here is caught by the outer catch, reported, and
                            // default(T) is returned.
                            item = ( T ) frm.search_uc.SelectedItems [ 0 ];
                            return item;
                        }
                }
            }
            catch ( Exception exp )
            {
                BaseForm form = owner as BaseForm;
                if ( form != null )
                    form.CallSendError ( exp.Message );
            }
            return item;
        }

        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample, bool isAccrual)
        {
            T item = default(T);
            try
            {
                using (frmSearch frm = new frmSearch(false, sample, BELDEVAN.Client.LogedUserT3Id, isAccrual))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                        if (frm.search_uc.SelectedItems != null && frm.search_uc.SelectedItems.Count > 0)
                        {
                            item = (T)frm.search_uc.SelectedItems[0];
                            return item;
                        }
                }
            }
            catch (Exception exp)
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return item;
        }

        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample, string SelectableLevels)
        {
            T item = default(T);
            try
            {
                using (frmSearch frm = new frmSearch(false, sample, BELDEVAN.Client.LogedUserT3Id, SelectableLevels))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                        if (frm.search_uc.SelectedItems != null && frm.search_uc.SelectedItems.Count > 0)
                        {
                            item = (T)frm.search_uc.SelectedItems[0];
                            return item;
                        }
                }
            }
            catch (Exception exp)
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return item;
        }
        #endregion

        #region Formes create with method
        public static List<T> CreateForm < T > ( IWin32Window owner , bool IsMultiSelect , IBaseSearchable sample , int T3Id , DataFilterMethodCaller filtermethod , DataFilterMethodCaller method )
        {
            List<T> items = new List<T>();
            try
            {
                // method is given to the search control as its data filter.
                using(frmSearch frm = new frmSearch(IsMultiSelect , sample , T3Id , method , false) )
                {
                    frm.ShowDialog ( owner );
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc.SelectedItems != null)
                        {
                            foreach (object obj_item in frm.search_uc.SelectedItems)
                            {
                                T item = default(T);
                                try
                                {
                                    item = (T)obj_item;
                                    items.Add(item);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch ( Exception exp )
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return items;
        }

        public static List<T> CreateForm<T>(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels, DataFilterMethodCaller method)
        {
            List<T> items = new List<T>();
            try
            {
                using (frmSearch frm = new frmSearch(IsMultiSelect, sample, T3Id, SelectableLevels, method))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc.SelectedItems != null)
                        {
                            foreach (object obj_item in frm.search_uc.SelectedItems)
                            {
                                T item = default(T);
                                try
                                {
                                    item = (T)obj_item;
                                    items.Add(item);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return items;
        }
        public static T CreateForm < T > ( IWin32Window owner , IBaseSearchable sample , DataFilterMethodCaller method )
        {
            T item = default ( T );
            try
            {
                using(frmSearch frm = new frmSearch(false , sample , BELDEVAN.Client.LogedUserT3Id , method , false) )
                {
                    frm.ShowDialog ( owner );
                    if (frm.DialogResult == DialogResult.OK)
                        if (frm.search_uc.SelectedItems != null && frm.search_uc.SelectedItems.Count > 0)
                        {
                            item = (T)frm.search_uc.SelectedItems[0];
                            return item;
                        }
                }
            }
            catch ( Exception exp )
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return item;
        }

        /// <summary>
        /// Args are set on the search control only after the constructor chain, including
        /// SetControl, has run.
        /// </summary>
        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample, object[] Args, bool isAccrual)
        {
            T item = default(T);
            try
            {
                using (frmSearch frm = new frmSearch(false, sample, BELDEVAN.Client.LogedUserT3Id, Args, isAccrual))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                        if (frm.search_uc.SelectedItems != null && frm.search_uc.SelectedItems.Count > 0)
                        {
                            item = (T)frm.search_uc.SelectedItems[0];
                            return item;
                        }
                }
            }
            catch (Exception exp)
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return item;
        }

        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample, string SelectableLevels, DataFilterMethodCaller method)
        {
            T item = default(T);
            try
            {
                using (frmSearch frm = new frmSearch(false, sample, BELDEVAN.Client.LogedUserT3Id, SelectableLevels, method))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                        if (frm.search_uc.SelectedItems != null && frm.search_uc.SelectedItems.Count > 0)
                        {
                            item = (T)frm.search_uc.SelectedItems[0];
                            return item;
                        }
                }
            }
            catch (Exception exp)
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return item;
        }

        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample, string SelectableLevels, object[] Args, bool IsAccrual)
        {
            T item = default(T);
            try
            {
                using (frmSearch frm = new frmSearch(false, sample, BELDEVAN.Client.LogedUserT3Id, SelectableLevels, Args, IsAccrual))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                        if (frm.search_uc.SelectedItems != null && frm.search_uc.SelectedItems.Count > 0)
                        {
                            item = (T)frm.search_uc.SelectedItems[0];
                            return item;
                        }
                }
            }
            catch (Exception exp)
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return item;
        }
        #endregion

        #region Select By Check item
        /// <summary>
        /// by this method if multi selection was true and you checked several items,
        /// and no item was selected,it will be return safetly
        /// </summary>
        public static List<T> CreateForm<T>(IWin32Window owner, bool IsMultiSelect, bool selectByCheckItem, IBaseSearchable sample, int T3Id)
        {
            List<T> items = new List<T>();
            try
            {

                using (frmSearch frm = new frmSearch(IsMultiSelect, sample, T3Id, false))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (selectByCheckItem && frm.search_uc.CheckedItems.Count() > 0)
                        {
                            foreach (object obj_item in frm.search_uc.CheckedItems)
                            {
                                T item = default(T);
                                try
                                {
                                    item = (T)obj_item;
                                    items.Add(item);
                                }
                                catch { }
                            }
                        }
                        else if (frm.search_uc.SelectedItems != null && frm.search_uc.SelectedItems.Count == 1)
                        {
                            T item = default(T);
                            try
                            {
                                item = (T)frm.search_uc.SelectedItems[0];
                                items.Add(item);
                            }
                            catch { }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return items;
        }

        /// <summary>
        /// The dialog is always single-select here, but checked rows can still be returned through
        /// selectByCheckItem.
        /// </summary>
        public static List<T> CreateForm <T> ( IWin32Window owner , bool selectByCheckItem , IBaseSearchable sample , object[] Args , bool isAccrual )
        {
            List<T> items = new List<T> ();
            try
            {
                using(frmSearch frm = new frmSearch(false , sample , BELDEVAN.Client.LogedUserT3Id , Args , isAccrual) )
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (selectByCheckItem && frm.search_uc.CheckedItems.Count() > 0)
                        {
                            foreach (object obj_item in frm.search_uc.CheckedItems)
                            {
                                T item = default(T);
                                try
                                {
                                    item = (T)obj_item;
                                    items.Add(item);
                                }
                                catch { }
                            }
                        }
                        else if (frm.search_uc.SelectedItems != null && frm.search_uc.SelectedItems.Count == 1)
                        {
                            T item = default(T);
                            try
                            {
                                item = (T)frm.search_uc.SelectedItems[0];
                                items.Add(item);
                            }
                            catch { }
                        }
                    }
                }
            }
            catch ( Exception exp )
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            return items;
        }
        #endregion

        /// <summary>
        /// Runs the base default selection first, then the search control's own.
        /// </summary>
        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();
            search_uc.DoDefaultSelection();
        }

        private bool isAccrual = false;
        [DefaultValue(false)]
        public bool IsAccrual
        {
            get { return isAccrual; }
            // Only stores the flag. The constructor hands it to SetControl once, so changing it
            // later is not passed on to search_uc.
            set 
            {
                if (isAccrual != value)
                {
                    isAccrual = value;
                }
            }
        }

        /// <summary>
        /// Defaults to -1, the same value the designer gives search_uc.T3Id, until a constructor
        /// sets it.
        /// </summary>
        private int T3Id = -1;

        /// <summary>
        /// The only one-parameter constructor takes a DataFilterMethodCaller, so null goes there.
        /// That runs InitializeComponent with no filter.
        /// </summary>
        public frmSearch()
            : this( null )
        { }

        /// <summary>
        /// The cast picks the delegate overload. A bare null would be ambiguous with the object[]
        /// overload, which has the same shape.
        /// </summary>
        public frmSearch(bool IsMultiSelect, IBaseSearchable sample, int T3Id, bool isAccrual)
            : this (IsMultiSelect, sample, T3Id, (DataFilterMethodCaller)null, isAccrual)
        { }

        public frmSearch(bool IsMultiSelect, IBaseSearchable sample, int T3Id, object[] Args,bool isAccrual) : this(IsMultiSelect, sample, T3Id, (DataFilterMethodCaller)null, isAccrual)
        {
            // Assigned after the chained constructor has already called SetControl.
            search_uc.Args = Args;
        }

        public frmSearch(bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels)
            : this(IsMultiSelect, sample, T3Id, false)
        {
            // The selectable levels are set after the chained constructor has already called
            // SetControl.
            search_uc.SelectableLeves = SelectableLevels;
        }

        public frmSearch ( bool IsMultiSelect , IBaseSearchable sample , int T3Id , string SelectableLevels , object[] Args , bool isAccrual ): this ( IsMultiSelect , sample , T3Id , isAccrual )
        {
            search_uc.SelectableLeves = SelectableLevels;
            search_uc.Args = Args;
        }
        public frmSearch ( DataFilterMethodCaller filter )
        {
            // InitializeComponent must run before search_uc is touched, because the control is
            // created there.
            InitializeComponent ();
            search_uc._MethodeForFilter = filter;
        }

        public frmSearch(bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels, DataFilterMethodCaller filter) : this(IsMultiSelect, sample, T3Id, filter, false)
        {
            search_uc.SelectableLeves = SelectableLevels;
        }

        /// <summary>
        /// Every configuring constructor ends here. T3Id, multi-select, filter and accrual flag are
        /// set on search_uc before SetControl, so SetControl runs with them in place.
        /// </summary>
        public frmSearch(bool IsMultiSelect, IBaseSearchable sample, int T3Id, DataFilterMethodCaller filter, bool isAccrual) : this()
        {
            this.T3Id = T3Id;
            search_uc.T3Id = T3Id;
            search_uc.IsMultiSelect = IsMultiSelect;
            search_uc._MethodeForFilter = filter;
            IsAccrual = isAccrual;
            // Passes the property, which has just been set from isAccrual.
            search_uc.SetControl ( sample , IsAccrual );
            dataSource = sample;
        }

        /// <summary>
        /// Untyped variant. It returns the control's SelectedItems as it stands and replaces null
        /// with an empty list, so callers never receive null.
        /// </summary>
        public static List<object> CreateForm(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id)
        {
            List<object> items = null;
            try
            {
                using (frmSearch frm = new frmSearch(IsMultiSelect, sample, T3Id, false))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                        if (frm.search_uc.SelectedItems != null)
                        {
                            items = frm.search_uc.SelectedItems;
                        }
                }
            }
            catch (Exception exp)
            {
                BaseForm form = owner as BaseForm;
                if (form != null)
                    form.CallSendError(exp.Message);
            }
            if (items == null)
                return new List<object>();
            return items;
        }

        private void frmSearch_Load ( object sender , EventArgs e )
        { }

        private void Cancel_Click ( object sender , EventArgs e )
        {
            // Setting DialogResult before Close is what the CreateForm methods read after
            // ShowDialog returns.
            DialogResult = DialogResult.Cancel;
            Close ();
        }

        private void Select_Click ( object sender , EventArgs e )
        {
            DialogResult = DialogResult.OK;
            Close ();
        }

        /// <summary>
        /// A double-click on the search control acts like Choose, even when nothing is selected.
        /// The callers cover this with their null and empty checks.
        /// </summary>
        private void search_uc_DoubleClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close ();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.search_uc = new RATES.UI.Search.UC.UC_Search();
            this.Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Choose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.pnlBase.Controls.Add(this.Choose);
            this.pnlBase.Controls.Add(this.Cancel);
            this.pnlBase.Size = new System.Drawing.Size(727, 465);
            this.pnlBase.TabIndex = 1;
            this.search_uc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.search_uc.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.search_uc.Appearance.Options.UseFont = true;
            this.search_uc.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.search_uc.Cursor = System.Windows.Forms.Cursors.Default;
            this.search_uc.IsMultiSelect = true;
            this.search_uc.LableText = "";
            this.search_uc.Location = new System.Drawing.Point(0, 0);
            this.search_uc.MessageCode = "UC_Search";
            this.search_uc.Name = "search_uc";
            this.search_uc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.search_uc.Size = new System.Drawing.Size(727, 431);
            this.search_uc.T3Id = -1;
            this.search_uc.TabIndex = 0;
            this.search_uc.DoubleClick += new System.EventHandler(this.search_uc_DoubleClick);
            this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cancel.Location = new System.Drawing.Point(3, 437);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(87, 25);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "انصراف";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            this.Choose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Choose.Location = new System.Drawing.Point(98, 437);
            this.Choose.Name = "Choose";
            this.Choose.Size = new System.Drawing.Size(87, 25);
            this.Choose.TabIndex = 0;
            this.Choose.Text = "انتخاب";
            this.Choose.Click += new System.EventHandler(this.Select_Click);
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 465);
            this.Controls.Add(this.search_uc);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "frmSearch";
            this.Name = "frmSearch";
            this.ShowIcon = false;
            this.Text = "جستجو";
            this.Load += new System.EventHandler(this.frmSearch_Load);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.search_uc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows a modal search dialog around a UC_Search_One control and hands back whatever the user
 * picked in it. Every constructor that takes a sample chains into the four-argument one, which
 * loads the flag, T3Id, filter and sample into the control. Options such as SelectableLeves or
 * Args are set on the control afterwards. The static CreateForm helpers build a dialog, show it
 * modally, and read SelectedItems or CheckedItems after it closes with OK, before the using block
 * disposes it. Exceptions are reported through the owner's CallSendError when the owner is a
 * BaseForm, and the helper then returns its default or empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RATES.BL.Search;
using RATES.BL.Helper;

namespace RATES.UI.Search
{
    public partial class frmSearch_One : TELVEVIO.UI.Forms.BaseForm
    {


        /// <summary>
        /// Copy of the T3Id given to the constructor; stays -1 when the form is built through a
        /// constructor that takes none.
        /// </summary>
        private int T3Id = -1;

        /// <summary>
        /// The sample passed at construction, kept after SetControl has used it; null when the form
        /// was built without a sample.
        /// </summary>
        public IBaseSearchable dataSource;

        /// <summary>
        /// Chains to the filter constructor with null, so the control ends up with no filter method
        /// and no sample.
        /// </summary>
        public frmSearch_One()
            : this(null)
        {
           
        }
        /// <summary>
        /// The controls only exist once InitializeComponent has run, so it must come first;
        /// touching search_uc_one before it would throw NullReferenceException.
        /// </summary>
        public frmSearch_One(DataFilterMethodCaller filter)
        {
            InitializeComponent();
            search_uc_one._MethodeForFilter = filter;
        }
        /// <summary>
        /// The cast on null is needed because the object[], string and DataFilterMethodCaller
        /// overloads would all accept a bare null, which would make the call ambiguous.
        /// </summary>
        public frmSearch_One(bool IsMultiSelect, IBaseSearchable sample, int T3Id)
           : this(IsMultiSelect, sample, T3Id, (DataFilterMethodCaller)null)
        { }

        /// <summary>
        /// Args reaches the control only after the chained constructor has already called
        /// SetControl(sample), so SetControl runs with Args still unset.
        /// </summary>
        public frmSearch_One(bool IsMultiSelect, IBaseSearchable sample, int T3Id, object[] Args)
            : this(IsMultiSelect, sample, T3Id, (DataFilterMethodCaller)null)
        {
            search_uc_one.Args = Args;
        }

        /// <summary>
        /// Calls this() first, so InitializeComponent runs and the filter is briefly null before
        /// being overwritten here. T3Id, IsMultiSelect and the filter are assigned before
        /// SetControl, so the control already holds them when it receives the sample.
        /// </summary>
        public frmSearch_One(bool IsMultiSelect, IBaseSearchable sample, int T3Id, DataFilterMethodCaller filter)
            : this()
        {
            this.T3Id = T3Id;
            search_uc_one.T3Id = T3Id;
            search_uc_one.IsMultiSelect = IsMultiSelect;
            search_uc_one._MethodeForFilter = filter;
            search_uc_one.SetControl(sample);
            dataSource = sample;
        }
        /// <summary>
        /// SelectableLeves is assigned only after the chained constructor has run
        /// SetControl(sample).
        /// </summary>
        public frmSearch_One(bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels) : this(IsMultiSelect, sample, T3Id) {
            search_uc_one.SelectableLeves = SelectableLevels;
        }
        /// <summary>
        /// Goes through the filter-less chain, so the control gets a null filter; SelectableLeves
        /// and Args are set after SetControl.
        /// </summary>
        public frmSearch_One(bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels, object[] Args)
            : this(IsMultiSelect, sample, T3Id)
        {
            search_uc_one.SelectableLeves = SelectableLevels;
            search_uc_one.Args = Args;
        }
        /// <summary>
        /// Unlike the overload above, the filter travels through the chain and is in place before
        /// SetControl runs; only SelectableLeves is set afterwards.
        /// </summary>
        public frmSearch_One(bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels, DataFilterMethodCaller filter)
            : this(IsMultiSelect, sample, T3Id, filter)
        {
            search_uc_one.SelectableLeves = SelectableLevels;
        }

        #region CreateForm
        /// <summary>
        /// Single-pick helper: multi-select is off and T3Id comes from
        /// BELDEVAN.Client.LogedUserT3Id. Returns the first selected item cast to T. It returns
        /// default(T) (null for a class, 0 for int) on cancel, on an empty selection or on any
        /// exception, including an InvalidCastException from the cast.
        /// </summary>
        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample)
        {
            T result = default(T);
            try
            {
                // The selection is read inside the using block because the form and its control
                // are disposed as soon as the block ends.
                using (frmSearch_One frm = new frmSearch_One(false, sample, BELDEVAN.Client.LogedUserT3Id))
                {
                    frm.ShowDialog(owner);
                    // Closing a modal form with the title-bar close box also yields Cancel, so
                    // only the OK button or a double-click on the control gets past this check.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null && frm.search_uc_one.SelectedItems.Count > 0)
                        {
                            result = (T)frm.search_uc_one.SelectedItems[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // When the owner is null or is not a BaseForm, the exception is not reported
                // anywhere and the caller just sees default(T).
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// Same as the helper above, except the given method becomes the control's filter before
        /// the sample is loaded.
        /// </summary>
        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample, DataFilterMethodCaller method)
        {
            T result = default(T);
            try
            {
                using (frmSearch_One frm = new frmSearch_One(false, sample, BELDEVAN.Client.LogedUserT3Id, method))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null && frm.search_uc_one.SelectedItems.Count > 0)
                        {
                            result = (T)frm.search_uc_one.SelectedItems[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Same single-pick flow, limiting what can be selected through SelectableLevels; goes
        /// through the constructor that sets levels after SetControl.
        /// </summary>
        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample, string SelectableLevels)
        {
            T result = default(T);
            try
            {
                using (frmSearch_One frm = new frmSearch_One(false, sample, BELDEVAN.Client.LogedUserT3Id, SelectableLevels))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null && frm.search_uc_one.SelectedItems.Count > 0)
                        {
                            result = (T)frm.search_uc_one.SelectedItems[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// Same single-pick flow, with Args set on the control after SetControl.
        /// </summary>
        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample, object[] Args)
        {
            T result = default(T);
            try
            {
                using (frmSearch_One frm = new frmSearch_One(false, sample, BELDEVAN.Client.LogedUserT3Id, Args))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null && frm.search_uc_one.SelectedItems.Count > 0)
                        {
                            result = (T)frm.search_uc_one.SelectedItems[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// Combines SelectableLevels with a filter method, which is applied before the sample is
        /// loaded.
        /// </summary>
        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample, string SelectableLevels, DataFilterMethodCaller method)
        {
            T result = default(T);
            try
            {
                using (frmSearch_One frm = new frmSearch_One(false, sample, BELDEVAN.Client.LogedUserT3Id, SelectableLevels, method))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null && frm.search_uc_one.SelectedItems.Count > 0)
                        {
                            result = (T)frm.search_uc_one.SelectedItems[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }
            return result;
        }
        /// <summary>
        /// Combines SelectableLevels with Args; both are set on the control after SetControl and no
        /// filter is used.
        /// </summary>
        public static T CreateForm<T>(IWin32Window owner, IBaseSearchable sample, string SelectableLevels, object[] Args)
        {
            T result = default(T);
            try
            {
                using (frmSearch_One frm = new frmSearch_One(false, sample, BELDEVAN.Client.LogedUserT3Id, SelectableLevels, Args))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null && frm.search_uc_one.SelectedItems.Count > 0)
                        {
                            result = (T)frm.search_uc_one.SelectedItems[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// Non-generic variant that never returns null. Cancel, a null SelectedItems or an
        /// exception all come back as a new empty list; otherwise the caller gets what the
        /// control's SelectedItems returned.
        /// </summary>
        public static List<object> CreateForm(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id)
        {
            List<object> result = null;
            try
            {
                using (frmSearch_One frm = new frmSearch_One(IsMultiSelect, sample, T3Id))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null)
                        {
                            result = frm.search_uc_one.SelectedItems;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }

            if (ReferenceEquals(result, null))
            {
                return new List<object>();
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Each selected item is cast separately, and any item that fails the cast is skipped
        /// without notice. For example, with three items selected and one of them not a T, the list
        /// holds two. A null item is added when T is a class, but is skipped when T is a value
        /// type.
        /// </summary>
        public static List<T> CreateForm<T>(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id)
        {
            List<T> result = new List<T>();
            try
            {
                using (frmSearch_One frm = new frmSearch_One(IsMultiSelect, sample, T3Id))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null)
                        {
                            foreach (var item in frm.search_uc_one.SelectedItems)
                            {
                                T temp = default(T);
                                try
                                {
                                    temp = (T)item;
                                    result.Add(temp);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// The dialog is always single-select here. When selectByCheckItem is true and at least one
        /// item is checked, the checked items are returned, each cast separately. In every other
        /// case the result holds the selected item only if exactly one is selected.
        /// </summary>
        public static List<T> CreateForm<T>(IWin32Window owner, bool selectByCheckItem, IBaseSearchable sample, object[] Args)
        {
            List<T> result = new List<T>();
            try
            {
                using (frmSearch_One frm = new frmSearch_One(false, sample, BELDEVAN.Client.LogedUserT3Id, Args))                
                {                
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // Count() is the LINQ extension, so CheckedItems is enumerated here; if it
                        // is null, the resulting exception lands in the outer catch.
                        if (selectByCheckItem && frm.search_uc_one.CheckedItems.Count() > 0)
                        {
                            foreach (var item in frm.search_uc_one.CheckedItems)
                            {
                                T temp = default(T);
                                try
                                {
                                    temp = (T)item;
                                    result.Add(temp);
                                }
                                catch { }
                            }
                            // Returning from inside the using block still disposes the form before
                            // the list reaches the caller.
                            return result;
                        }
                        else
                        {
                            // Zero or two-or-more selected items both leave the result empty; only
                            // a count of exactly one is accepted.
                            if (frm.search_uc_one.SelectedItems != null && frm.search_uc_one.SelectedItems.Count == 1)
                            {
                                try
                                {
                                    result.Add((T)frm.search_uc_one.SelectedItems[0]);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Multi-select list helper that also passes SelectableLevels; items that fail the cast to
        /// T are dropped.
        /// </summary>
        public static List<T> CreateForm<T>(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels)
        {
            List<T> result = new List<T>();
            try
            {
                using (frmSearch_One frm = new frmSearch_One(IsMultiSelect, sample, T3Id, SelectableLevels))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null)
                        {
                            foreach (var item in frm.search_uc_one.SelectedItems)
                            {
                                T temp = default(T);
                                try
                                {
                                    temp = (T)item;
                                    result.Add(temp);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Same checked-first logic as the Args variant above, but the caller chooses IsMultiSelect
        /// and T3Id. With multi-select on and nothing checked, a selection of two or more items
        /// still yields an empty list.
        /// </summary>
        public static List<T> CreateForm<T>(IWin32Window owner, bool IsMultiSelect, bool selectByCheckItem, IBaseSearchable sample, int T3Id)
        {
            List<T> result = new List<T>();
            try
            {
                using (frmSearch_One frm = new frmSearch_One(IsMultiSelect, sample, T3Id))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (selectByCheckItem && frm.search_uc_one.CheckedItems.Count() > 0)
                        {
                            foreach (var item in frm.search_uc_one.CheckedItems)
                            {
                                T temp = default(T);
                                try
                                {
                                    temp = (T)item;
                                    result.Add(temp);
                                }
                                catch { }
                            }
                            return result;
                        }
                        else
                        {
                            if (frm.search_uc_one.SelectedItems != null && frm.search_uc_one.SelectedItems.Count == 1)
                            {
                                try
                                {
                                    result.Add((T)frm.search_uc_one.SelectedItems[0]);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }

            return result;
        }


        /// <summary>
        /// Only the last delegate, method, is handed to the constructor as the control's filter;
        /// the cast-and-skip loop matches the other list helpers.
        /// </summary>
        public static List<T> CreateForm<T>(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id, DataFilterMethodCaller filtermethod , DataFilterMethodCaller method)
        {
            List<T> result = new List<T>();
            try
            {
                using (frmSearch_One frm = new frmSearch_One(IsMultiSelect, sample, T3Id, method))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null)
                        {
                            foreach (var item in frm.search_uc_one.SelectedItems)
                            {
                                T temp = default(T);
                                try
                                {
                                    temp = (T)item;
                                    result.Add(temp);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Passes SelectableLevels and a filter method through the five-argument constructor;
        /// selected items that are not T are dropped.
        /// </summary>
        public static List<T> CreateForm<T>(IWin32Window owner, bool IsMultiSelect, IBaseSearchable sample, int T3Id, string SelectableLevels, DataFilterMethodCaller method)
        {
            List<T> result = new List<T>();
            try
            {
                using (frmSearch_One frm = new frmSearch_One(IsMultiSelect, sample, T3Id, SelectableLevels, method))
                {
                    frm.ShowDialog(owner);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.search_uc_one.SelectedItems != null)
                        {
                            foreach (var item in frm.search_uc_one.SelectedItems)
                            {
                                T temp = default(T);
                                try
                                {
                                    temp = (T)item;
                                    result.Add(temp);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.UI.Forms.BaseForm owndr = owner as TELVEVIO.UI.Forms.BaseForm;
                if (owndr != null)
                {
                    owndr.CallSendError(ex.Message);
                }
            }
            return result;
        }
        #endregion


        /// <summary>
        /// Setting DialogResult on a modally shown form ends ShowDialog, and the CreateForm helpers
        /// then read that value.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Wired to the OK button; this is the main way the helpers see DialogResult.OK and read
        /// the selection.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The data is passed by ref, so a filter can replace the whole object, not only change it;
        /// the control stores the delegate as _MethodeForFilter.
        /// </summary>
        public delegate void DataFilterMethodCaller(ref object DataForFilter);

        /// <summary>
        /// Same effect as btnCancel_Click.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }



        /// <summary>
        /// Same effect as btnOk_Click.
        /// </summary>
        private void Select_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Same effect as the double-click handler the designer attaches to search_uc_one.
        /// </summary>
        private void search_uc_one_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs the base form's default selection first, then passes it on so the embedded control
        /// applies its own.
        /// </summary>
        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();
            search_uc_one.DoDefaultSelection();                         
        }

        private void frmSearch_One_Load(object sender, EventArgs e)
        {

        }
       
        private void frmSearch_One_Load_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A double-click on the control accepts at once, so whatever the control has selected at
        /// that moment is what CreateForm returns.
        /// </summary>
        private void search_uc_one_DoubleClick_1(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}

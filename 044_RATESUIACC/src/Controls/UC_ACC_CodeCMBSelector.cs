/*
 * A four-level cascading picker for AccCode values. The category combo fills CMB_G, and each
 * lookup's selection fills the next one in the chain CMB_G, CMB_K, CMB_M, CMB_JM. Each SetCodes_
 * method remembers the parent it last loaded for, skips the reload when that parent has not
 * changed, and passes null downward to clear the levels below it. When ForHasCheckOnly is true,
 * each level's list is narrowed by Id against the matching HasCheckCodes list. The label shows the
 * deepest selected code, only a CMB_JM change notifies subscribers, and the SelectedItem setter
 * selects all four levels from a code's parent chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RATES.BL;
using RATES.BL.Acc;
using RATES.UI.Controls;


namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_CodeCMBSelector : TELVEVIO.UI.Controls.BaseControl
    {
        public enum SourceFormEnum
        {
            UC_ACC_CodeControling,//کنترل کد 
            UC_ACC_CodeControlSetup,
            UC_ACC_CodeT1AndCheck,
            None
        }
        /// <summary>
        /// The selected item passed to handlers is SelectedItem, so it is null whenever CMB_JM has
        /// no selection, even if upper levels are chosen.
        /// </summary>
        public delegate void SelectedCodeChageHandeler(UC_ACC_CodeCMBSelector Sender, AccCode selectedItem);
        public event SelectedCodeChageHandeler SelectedCodeChaged;
        /// <summary>
        /// Returns at once with no subscribers. An exception thrown by a subscriber is caught and
        /// passed whole to CallSendError, so it does not propagate back into the lookup's change
        /// event.
        /// </summary>
        public void sendSelectedCodeChaged()
        {
            if (this.SelectedCodeChaged == null) return;
            try
            {
                SelectedCodeChaged(this, this.SelectedItem);
            }
            catch (Exception SCC)
            {
                CallSendError(SCC);
            }
        }
        /// <summary>
        /// The category last loaded into CMB_G. The value -1 means none, so the first SetCodes_G
        /// call always loads, and resetting it to -1 forces a reload of the same category.
        /// </summary>
        int lstCat = -1;

        public UC_ACC_CodeCMBSelector()
        {
            InitializeComponent();
            // Lists are filled only at runtime, so the designer shows empty editors. If setting
            // SelectedIndex raises CMB_Cat_SelectedIndexChanged, lstCat is already 0 and the
            // explicit SetCodes_G call returns without work; otherwise that call performs the
            // first load.
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                this.CMB_Cat.Properties.Items.Clear();
                this.CMB_Cat.Properties.Items.AddRange(AccCode.Categories());
                this.CMB_Cat.SelectedIndex = 0;
                SetCodes_G(this.CMB_Cat.SelectedIndex);
            }
        }

        private bool _ForHasCheckOnly;
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        public bool ForHasCheckOnly
        {
            get { return _ForHasCheckOnly; }
            set
            {
                if (_ForHasCheckOnly != value)
                {
                   
                    // Without this reset, SetCodes_G would see the same category and skip the
                    // reload, so the new filter would never apply.
                    this.lstCat = -1;
                    _ForHasCheckOnly = value;
                    if (RATES.BL.Helper.BELDEVAN.RUNTIME)
                    {
                        SetCodes_G(this.CMB_Cat.SelectedIndex);
                    }
                    
                }
            }
        }

        #region فرم مبدا 
        UC_ACC_CodeCMBSelector.SourceFormEnum _sourceForm = SourceFormEnum.None;
        #endregion

        #region set Controls Value
        /// <summary>
        /// Loads the first level for a category, optionally filtered, then calls SetCodes_K(null)
        /// to clear everything below. Errors are reported by message only.
        /// </summary>
        private void SetCodes_G(int cat)
        {
            try
            {
                if (this.lstCat != cat)
                {
                    this.lstCat = cat;
                    List<AccCode> _lst = AccCode.GetFirstLevelForCategories(cat);
                    // The nested loop keeps the order of _lst, and the break adds each code at
                    // most once. For example, ids [3,5,8] checked against [8,3] give [3,8].
                    if (this.ForHasCheckOnly)
                    {
                        List<AccCode> _new = new List<AccCode>();
                            List<AccCode> _lst_for_check = AccCode.HasCheckCodes_G();
                            foreach (AccCode _code in _lst)
                            {
                                foreach (AccCode _codecheck in _lst_for_check)
                                {
                                    if (_codecheck.Id == _code.Id)
                                    {
                                        _new.Add(_code); break;
                                    }
                                }
                            }
                        _lst = _new;
                    }
                    this.CMB_G.DataSource = _lst;
                    this.SetCodes_K(null);
                }
            }
            catch (Exception SCG)
            {
                CallSendError(SCG.Message);
            }
        }
        /// <summary>
        /// The parent whose children currently fill CMB_K. It is compared with ISEqualByCompare, so
        /// choosing the same parent again does not rebuild the list.
        /// </summary>
        AccCode lst_G = null;
        private void SetCodes_K(AccCode G)
        {

            try
            {
                // Returning here also leaves the lower levels untouched, because the cascade to
                // SetCodes_M is skipped as well.
                if (AccCode.ISEqualByCompare(this.lst_G, G)) { return; }
                this.lst_G = G;
                if (G == null)
                {
                    this.CMB_K.DataSource = null;
                }
                else
                {
                    List<AccCode> _lst = G.GetChildCacehedCodes();
                    if (this.ForHasCheckOnly)
                    {
                        List<AccCode> _new = new List<AccCode>();
                            List<AccCode> _lst_for_check = AccCode.HasCheckCodes_K();
                            foreach (AccCode _code in _lst)
                            {
                                foreach (AccCode _codecheck in _lst_for_check)
                                {
                                    if (_codecheck.Id == _code.Id)
                                    {
                                        _new.Add(_code); break;
                                    }
                                }
                            }
                        _lst = _new;
                    }
                    this.CMB_K.DataSource = _lst;
                }
                // This runs after both branches, so any new CMB_G choice, including null, clears
                // the CMB_M and CMB_JM lists through the chain.
                this.SetCodes_M(null);
            }
            catch (Exception sck)
            {
                CallSendError(sck.Message);
            }
        }
        /// <summary>
        /// Same role for CMB_M as lst_G has for CMB_K.
        /// </summary>
        AccCode lst_K = null;
        private void SetCodes_M(AccCode K)
        {
            try
            {
                if (AccCode.ISEqualByCompare(this.lst_K, K)) return;
                this.lst_K = K;
                if (K == null)
                {
                    this.CMB_M.DataSource = null;
                }
                else
                {
                    List<AccCode> _lst = K.GetChildCacehedCodes();
                    if (this.ForHasCheckOnly)
                    {
                        List<AccCode> _new = new List<AccCode>();
                            List<AccCode> _lst_for_check = AccCode.HasCheckCodes_M();
                            foreach (AccCode _code in _lst)
                            {
                                foreach (AccCode _codecheck in _lst_for_check)
                                {
                                    if (_codecheck.Id == _code.Id)
                                    {
                                        _new.Add(_code); break;
                                    }
                                }
                            }
                        _lst = _new;
                    }
                    this.CMB_M.DataSource = _lst;
                }
                this.SetCodes_J(null);
            }
            catch (Exception scm)
            {
                CallSendError(scm.Message);
            }
        }
        /// <summary>
        /// Same role for CMB_JM. SetCodes_J is the end of the chain and calls nothing below it.
        /// </summary>
        AccCode lst_M = null;
        private void SetCodes_J(AccCode M)
        {
            try
            {
                if (AccCode.ISEqualByCompare(this.lst_M, M)) return;
                this.lst_M = M;
                List<AccCode> _lst = null;
                if (M == null)
                {
                    this.CMB_JM.DataSource = null;
                }
                else
                {
                     _lst = M.GetChildCacehedCodes();

                    if (this.ForHasCheckOnly)
                    {
                        List<AccCode> _new = new List<AccCode>();
                          // The last level is filtered with HasCheckCodes(), which has no level
                          // suffix, unlike the _G, _K and _M lists used above.
                          List<AccCode> _lst_for_check = AccCode.HasCheckCodes();
                            foreach (AccCode _code in _lst)
                            {
                                foreach (AccCode _codecheck in _lst_for_check)
                                {
                                    if (_codecheck.Id == _code.Id)
                                    {
                                        _new.Add(_code); break;
                                    }
                                }
                            }
                        _lst = _new;
                    }
                    this.CMB_JM.DataSource = _lst;
                }
            }
            catch (Exception scj)
            {
                CallSendError(scj.Message);
            }
        }

        /// <summary>
        /// Later non-null levels overwrite earlier ones. With CMB_G and CMB_K selected and the rest
        /// empty, the label shows CMB_K's code; with nothing selected it shows "-".
        /// </summary>
        private void SetLbl()
        {
            this.lblResult.Text = "-";
            if (this.CMB_G.SelectedItem != null) { this.lblResult.Text = this.CMB_G.SelectedItem.Code; }
            if (this.CMB_K.SelectedItem != null) { this.lblResult.Text = this.CMB_K.SelectedItem.Code; }
            if (this.CMB_M.SelectedItem != null) { this.lblResult.Text = this.CMB_M.SelectedItem.Code; }
            if (this.CMB_JM.SelectedItem != null) { this.lblResult.Text = this.CMB_JM.SelectedItem.Code; }
        }
        #endregion
        #region get And Set Item

        /// <summary>
        /// Hidden from designer serialization, so the runtime lookup value is not written into a
        /// host form's designer code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode SelectedItem
        {
            // Reads only the last level. A partial selection down to CMB_M still returns null.
            get { return this.CMB_JM.SelectedItem as AccCode; }
            set
            {
                if (AccCode.ISEqualByCompare(this.CMB_JM.SelectedItem, value)) return;
                setCodeToCmbs(value);
            }
        }
        /// <summary>
        /// Only CMB_G is set for null. Clearing the lower levels depends on
        /// CMB_G_SelectedValueChanged passing that null on to SetCodes_K.
        /// </summary>
        private void setCodeToCmbs(AccCode code)
        {
            if (code == null)
            {
                CMB_G.SelectedItem = null; return;
            }
            try
            {
                // The parent chain is indexed from 0 (first level) to 3 (this code). A shorter
                // chain throws an index error, which the catch reports. The Category cast requires
                // category values to match item positions from AccCode.Categories().
                List<AccCode> _In = code.GetParentToThis();
                this.CMB_Cat.SelectedIndex = (int)_In[0].Category;
                this.CMB_G.SelectedItem = _In[0];
                this.CMB_K.SelectedItem = _In[1];
                // If selecting _In[1] left CMB_M without a source, lst_K is cleared so SetCodes_M
                // cannot skip, and _In[1]'s children are loaded before _In[2] is selected.
                if (this.CMB_M.DataSource == null)
                {
                    this.lst_K = null;
                    this.SetCodes_M(_In[1]);
                }
                this.CMB_M.SelectedItem = _In[2];
                this.CMB_JM.SelectedItem = _In[3];
            }
            catch (Exception x)
            {
                CallSendError(x.Message);
            }

        }
        #endregion
        #region event raise
        private void CMB_Cat_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetCodes_G(CMB_Cat.SelectedIndex);
            this.SetLbl();
        }
        /// <summary>
        /// A value that is not an AccCode becomes null through the as cast, which clears all levels
        /// below CMB_G.
        /// </summary>
        private void CMB_G_SelectedValueChanged(LookUpEdit_BNC sender, LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            this.SetCodes_K(e.CurrentValue as AccCode);
            this.SetLbl();
        }
        private void CMB_K_SelectedValueChanged(LookUpEdit_BNC sender, LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            this.SetCodes_M(e.CurrentValue as AccCode);
            this.SetLbl();
        }
        private void CMB_M_SelectedValueChanged(LookUpEdit_BNC sender, LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            this.SetCodes_J(e.CurrentValue as AccCode);
            this.SetLbl();
        }
        /// <summary>
        /// Only a change at this last level raises SelectedCodeChaged; upper-level changes refresh
        /// only the lists and the label.
        /// </summary>
        private void CMB_JM_SelectedValueChanged(LookUpEdit_BNC sender, LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            this.SetLbl();

            sendSelectedCodeChaged();
        }
        #endregion


        /// <summary>
        /// Only the first call with a value other than None takes effect. Later calls are ignored.
        /// </summary>
        public void SetSourceForm(UC_ACC_CodeCMBSelector.SourceFormEnum source)
        {
            if (this._sourceForm == SourceFormEnum.None)
            { this._sourceForm = source; }
        }
    }
}

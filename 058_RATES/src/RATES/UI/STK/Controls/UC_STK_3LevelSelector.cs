/*
 * Lets the user pick an article from a three-level hierarchy through three cascading combo boxes,
 * a tree picker (F4 or the ellipsis button) or a grid search (F3 or the glyph button). Every path
 * ends by assigning SelectedLstLevel, whose setter routes the article by its LevelId to the
 * SelectedLevelN setters, and those forward to the SelectedLevelNId setters. Each Id setter finds
 * the article in the cached list for its level, syncs that combo and loads the child list for the
 * next level, so a level's list must be loaded before its id is set. The shared _ListLevelN and
 * _SelectedLevelN fields hold that state, IsAccrual switches every load between the accrual and
 * normal sources, and SelectedItemChanged is raised only when level 3 is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using TELVEVIO.UI.Controls;

using RATES.BL.Cache;

using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    public partial class UC_STK_3LevelSelector : BaseControl
    {
        #region SelectedItemChangedHandeler
        /// <summary>
        /// The item passed is the level-3 article just stored, or null when level 3 ends up
        /// cleared.
        /// </summary>
        public delegate void SelectedItemChangedHandeler(UC_STK_3LevelSelector control, Articles item);
        #endregion

        #region Events
        /// <summary>
        /// Raised only from the SelectedLevel3Id setter, so choosing just a level-1 or level-2
        /// article does not fire it.
        /// </summary>
        public event SelectedItemChangedHandeler SelectedItemChanged;
        #endregion

        public UC_STK_3LevelSelector()
        {
            InitializeComponent();
            pnlBase.TabStop = false;
            pnlBase.Visible = false;
        }

        #region Methods
        private void RiseItemChanged(Articles item)
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(this, item);
            }
        }
        /// <summary>
        /// Replaces _ListLevel1, which SelectedLevel1Id searches by id; if loading throws, the
        /// error goes to CallSendError and the combo stays empty.
        /// </summary>
        public void SetLevel1()
        {
            try
            {
                fi_cboLevel1.Properties.Items.Clear();

                _ListLevel1 = IsAccrual ? Articles.GetAccrualFirstLevelData() : Articles.GetFirstLevelData();

                fi_cboLevel1.Properties.Items.AddRange(_ListLevel1);
            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
        }
        /// <summary>
        /// Loads the children of the current level-1 article for the logged-in user's T3Id;
        /// SelectedLevel1Id calls it last, so the level-2 list follows the level-1 choice.
        /// </summary>
        private void SetLevel2()
        {
            try
            {
                fi_cboLevel2.Properties.Items.Clear();

                _ListLevel2 = IsAccrual ? Articles.GetAccrualByParent(BL.Helper.BELDEVAN.Client.LogedUserT3Id, SelectedLevel1) : Articles.GetByParent(BL.Helper.BELDEVAN.Client.LogedUserT3Id, SelectedLevel1);

                // When the source returns null the combo is left empty.
                if (_ListLevel2 != null)
                {
                    fi_cboLevel2.Properties.Items.AddRange(_ListLevel2);
                }
            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
        }
        /// <summary>
        /// Same as SetLevel2 one level down, keyed on SelectedLevel2 and run at the end of
        /// SelectedLevel2Id.
        /// </summary>
        private void SetLevel3()
        {
            try
            {
                fi_cboLevel3.Properties.Items.Clear();

                _ListLevel3 = IsAccrual ? Articles.GetAccrualByParent(BL.Helper.BELDEVAN.Client.LogedUserT3Id, SelectedLevel2) : Articles.GetByParent(BL.Helper.BELDEVAN.Client.LogedUserT3Id, SelectedLevel2);

                if (_ListLevel3 != null)
                {
                    fi_cboLevel3.Properties.Items.AddRange(_ListLevel3);
                }
            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
        }
        /// <summary>
        /// Reloads level 1 first so the Id setters can find the returned article, then passes the
        /// current selection to the tree form and assigns its result back through SelectedLstLevel,
        /// which rebuilds all three combos.
        /// </summary>
        public void SelectByTrv()
        {
            StartWaitCu();
            try
            {
                SetLevel1();
                SelectedLstLevel = IsAccrual ?
                    STK.Forms.frm_STK_SelectAccrualArticlesByTrv.SelectArticles(TopLevelControl, SelectedLstLevel, 3, AsstetOnly, ActiveOnly, false, 0) :
                    STK.Forms.frm_STK_SelectArticlesByTrv.SelectArticles(TopLevelControl, SelectedLstLevel, 3, AsstetOnly, ActiveOnly, false, 0);
            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
            // Sits after the try/catch so the wait cursor is stopped even when the picker throws.
            StopWaitCu();
        }
        public void SelectByGrd()
        {
            StartWaitCu();
            try
            {
                // The form gets IsAccrual as is and AsstetOnly as 1 or 0.
                object[] Param = new object[] { IsAccrual, AsstetOnly ? 1 : 0 };
                SelectedLstLevel = TORRITRA.UI.Search.frmSearch<Articles>.CreateForm(TopLevelControl, Articles.GetEmptyIBaseSearchableInstance(), "1,2,3", Param);
            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
            StopWaitCu();
        }
        /// <summary>
        /// Clears the visible texts, reloads level 1 and drops the level-2 and level-3 fields, so
        /// SelectedLstLevel falls back to the stored level-1 article.
        /// </summary>
        public void SetLevel()
        {
            fi_cboLevel1.Text = string.Empty;
            fi_cboLevel2.Text = string.Empty;
            fi_cboLevel3.Text = string.Empty;
            labelControl1.Text = "---";

            SetLevel1();

            _SelectedLevel2 = null;
            _SelectedLevel3 = null;
        }
        #endregion
        #region DataFilterMethod
        /// <summary>
        /// The ref parameter lets Articles.SearchFilterForArticles replace the data object, using
        /// the current AsstetOnly and ActiveOnly flags.
        /// </summary>
        void DataFilterMethodCaller(ref object DataForFilter)
        {
            Articles.SearchFilterForArticles(ref DataForFilter, AsstetOnly, ActiveOnly);
        }
        #endregion

        #region Events
        private void fi_cboLevel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            StartWaitCu();
            try
            {
                // A level-1 article reaches SelectedLevel1, which reloads level 2; a non-article
                // or null item clears the whole selection.
                SelectedLstLevel = fi_cboLevel1.SelectedItem as Articles;

                // Cleared afterwards so the getter returns the level-1 article, not a stale deeper
                // one.
                _SelectedLevel2 = null;
                _SelectedLevel3 = null;
            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
            StopWaitCu();
        }
        private void fi_cboLevel2_SelectedIndexChanged(object sender, EventArgs e)
        {
            StartWaitCu();
            try
            {
                // A level-2 article first aligns level 1 to its parent, then reloads the level-3
                // list.
                SelectedLstLevel = fi_cboLevel2.SelectedItem as Articles;

                _SelectedLevel3 = null;
            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
            StopWaitCu();
        }
        private void buttonEdit_1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Both lookups are blocked while pnlBase is disabled.
            if (pnlBase.Enabled)
            {
                switch (e.Button.Kind)
                {
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph: SelectByGrd(); break;
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis: SelectByTrv(); break;
                    default: break;
                }
            }
        }
        private void fi_cboLevel3_SelectedIndexChanged(object sender, EventArgs e)
        {
            StartWaitCu();
            try
            {
                SelectedLstLevel = fi_cboLevel3.SelectedItem as Articles;
            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
            StopWaitCu();
        }
        private void fi_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by every combo, label and the button edit, so F3 and F4 work wherever focus
            // sits inside the control.
            if (e.KeyData == Keys.F3)
            {
                SelectByGrd();
                return;
            }
            if (e.KeyData == Keys.F4)
            {
                SelectByTrv();
                return;
            }
        }
        private void UC_STK_3LevelSelector_Load(object sender, EventArgs e)
        {
            // Skips the data load when the control is only hosted in the designer.
            if (BL.Helper.BELDEVAN.RUNTIME)
            {
                try
                {
                    SetLevel1();
                }
                catch (Exception exc)
                {
                    CallSendError(exc);
                }
            }
        }
        #endregion

        #region Variable

        /// <summary>
        /// Lookup sources for the Id setters; each is replaced whenever its parent level changes.
        /// </summary>
        CachableList<Articles> _ListLevel1;
        CachableList<Articles> _ListLevel2;
        CachableList<Articles> _ListLevel3;

        /// <summary>
        /// SelectedLstLevel returns the deepest of these that is not null.
        /// </summary>
        Articles _SelectedLevel1;
        Articles _SelectedLevel2;
        Articles _SelectedLevel3;

        bool activeOnly = true;

        #endregion

        #region Public Property

        /// <summary>
        /// تعيين نوع خروچي به عنوان طبقه اصلي يا تجمعي
        /// حقیقی   : طبقه تجمعي
        /// غلط    : طبقه اصلي
        /// </summary>
        [DefaultValue(false)]
        public bool IsAccrual
        {
            get { return isAccrual; }
            // Only stores the flag; lists already loaded stay from the old source until SetLevel1
            // or SetLevel runs again.
            set
            {
                if (isAccrual != value)
                {
                    isAccrual = value;
                }
            }
        }

        /// <summary>
        /// طبقه انتخاب شده
        /// کلاس 
        /// BL.STK.Articles
        /// میباشد
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Articles SelectedLstLevel
        {
            get
            {
                // Example: level 1 A, level 2 B, level 3 null returns B.
                if (_SelectedLevel3 != null) return _SelectedLevel3;
                if (_SelectedLevel2 != null) return _SelectedLevel2;
                if (_SelectedLevel1 != null) return _SelectedLevel1;

                return null;
            }
            set
            {
                if (value == null)
                {
                    // Level 3 is cleared through its property, so subscribers get a null event
                    // when a level-3 article was selected.
                    SelectedLevel3 = null;
                    _SelectedLevel2 = null;
                    _SelectedLevel1 = null;
                    fi_cboLevel2.SelectedItem = null;
                    fi_cboLevel1.SelectedItem = null;
                    labelControl1.Text = "- - -"; return;
                }
                else switch (value.LevelId)
                    {
                        // The label shows the code with one dash per missing lower level, so a
                        // level-2 article with code 12 shows "12 -".
                        case 1: SelectedLevel1 = value; labelControl1.Text = value.Code + " - -"; break;
                        case 2: SelectedLevel2 = value; labelControl1.Text = value.Code + " -"; break;
                        case 3: SelectedLevel3 = value; labelControl1.Text = value.Code; break;
                        default:
                            {
                                // For an article below level 3, nothing changes when its parent
                                // already equals the selected level-3 article.
                                if (Articles.ISEqualByCompare(SelectedLevel3, IsAccrual ? value.AccrualParent : value.Parent)) return;

                                try
                                {
                                    // Gets the chain from the root down to this article, using the
                                    // logged-in user's T3Id when the article's T3Id is below 1.
                                    List<Articles> _plst = IsAccrual ? value.GetAccrualParentToThis(value.T3Id < 1 ? BL.Helper.BELDEVAN.Client.LogedUserT3Id : value.T3Id) :
                                                            value.GetParentToThis(value.T3Id < 1 ? BL.Helper.BELDEVAN.Client.LogedUserT3Id : value.T3Id);

                                    // A null chain clears everything through the recursive null
                                    // assignment above.
                                    if (_plst == null)
                                    {
                                        SelectedLstLevel = null;
                                        break;
                                    }
                                    
                                    // Only the first three chain entries become the selected
                                    // levels; the deeper article itself is not stored and the
                                    // label is not updated.
                                    if (_plst.Count > 0) SelectedLevel1 = _plst[0];
                                    if (_plst.Count > 1) SelectedLevel2 = _plst[1];
                                    if (_plst.Count > 2) SelectedLevel3 = _plst[2];
                                }
                                catch { SelectedLstLevel = null; }
                                break;
                            }
                    }
            }
        }
        /// <summary>
        /// طبقه انتخاب شده
        /// کلاس 
        /// BL.STK.Articles
        /// میباشد
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Articles SelectedItem
        {
            get { return SelectedLstLevel; }
            set { SelectedLstLevel = value; }
        }

        /// <summary>
        /// طبقه يک انتخاب شده
        /// کلاس 
        /// BL.STK.Articles
        /// میباشد
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Articles SelectedLevel1
        {
            get { return _SelectedLevel1; }
            // A null value becomes id -1, which clears level 1.
            set { SelectedLevel1Id = (value == null ? -1 : value.Id); }
        }
        /// <summary>
        /// شناسه طبقه يک انتخاب شده
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedLevel1Id
        {
            get
            {
                if (SelectedLevel1 != null)
                    return SelectedLevel1.Id;
                else
                    return -1;
            }
            set
            {
                // Returning early on an unchanged id keeps lower levels and their lists intact,
                // and stops re-entry when syncing the combo fires its change handler.
                if (SelectedLevel1Id == value) return;
                fi_cboLevel2.SelectedItem = null;
                Articles _L1 = null;
                // Ids of 0 or below skip the search and clear the level; an id not in the list
                // also yields null.
                if (value > 0) foreach (Articles _L in _ListLevel1) { if (_L.Id == value) { _L1 = _L; break; } }
                _SelectedLevel1 = _L1;
                fi_cboLevel1.SelectedItem = _L1;
                // Runs last so the level-2 list matches the level-1 article just stored.
                SetLevel2();
            }
        }
        /// <summary>
        /// طبقه دو انتخاب شده
        /// کلاس 
        /// BL.STK.Articles
        /// میباشد
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Articles SelectedLevel2
        {
            get { return _SelectedLevel2; }
            set
            {
                // The parent must be selected first so _ListLevel2 holds this article's siblings;
                // otherwise the id lookup finds nothing and level 2 becomes null.
                if (value != null && SelectedLevel1Id != value.ParentId) SelectedLevel1Id = value.ParentId;
                SelectedLevel2Id = (value == null ? -1 : value.Id);
            }
        }
        /// <summary>
        /// شناسه طبقه دو انتخاب شده
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedLevel2Id
        {
            get
            {
                if (SelectedLevel2 != null)
                    return SelectedLevel2.Id;
                else
                    return -1;
            }
            set
            {
                if (SelectedLevel2Id == value) return;
                // Cleared before the level-3 list is replaced so the combo never shows an item
                // from the old list.
                fi_cboLevel3.SelectedItem = null;
                Articles _L2 = null;
                if (value > 0) foreach (Articles _L in _ListLevel2) { if (_L.Id == value) { _L2 = _L; break; } }
                _SelectedLevel2 = _L2;
                fi_cboLevel2.SelectedItem = _L2;
                SetLevel3();
            }
        }
        /// <summary>
        /// طبقه سه انتخاب شده
        /// کلاس 
        /// BL.STK.Articles
        /// میباشد
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Articles SelectedLevel3
        {
            get { return _SelectedLevel3; }
            set
            {
                // When the parent is not the current level 2, level 1 comes from the root of the
                // article's chain and level 2 from its ParentId, which loads the matching level-3
                // list.
                if (value != null && SelectedLevel2Id != value.ParentId)
                {
                    List<Articles> _plst = IsAccrual ? value.GetAccrualParentToThis(value.T3Id < 1 ? BL.Helper.BELDEVAN.Client.LogedUserT3Id : value.T3Id) :
                                           value.GetParentToThis(value.T3Id < 1 ? BL.Helper.BELDEVAN.Client.LogedUserT3Id : value.T3Id);


                    if (_plst != null && _plst.Count > 0)
                        SelectedLevel1 = _plst[0];
                    SelectedLevel2Id = value.ParentId;
                }
                // Looks the article up in the level-3 list just loaded.
                SelectedLevel3Id = (value == null ? -1 : value.Id);
            }
        }
        /// <summary>
        /// شناسه طبقه سه انتخاب شده
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedLevel3Id
        {
            get
            {
                if (SelectedLevel3 != null)
                    return SelectedLevel3.Id;
                else
                    return -1;
            }
            set
            {
                // Level 3 loads no child list; the found article or null is handed to subscribers.
                if (SelectedLevel3Id == value) return;
                Articles _L3 = null;
                if (value > 0) foreach (Articles _L in _ListLevel3) { if (_L.Id == value) { _L3 = _L; break; } }
                _SelectedLevel3 = _L3;
                fi_cboLevel3.SelectedItem = _L3;
                RiseItemChanged(_L3);
            }
        }
        /// <summary>
        /// آيا گزینه فعال بودن در جستجو نمایش داده شود
        /// </summary>
        [DefaultValue(true)]
        public bool ActiveOnly
        {
            get { return activeOnly; }
            // Only stores the flag; it is read when the tree form opens and by
            // DataFilterMethodCaller.
            set
            {
                if (activeOnly != value)
                {
                    activeOnly = value;
                }
            }
        }
        /// <summary>
        /// مشخص کردن اینکه آيا فقط دارایی نمايش داده شود
        /// </summary>
        [DefaultValue(false)]
        public bool AsstetOnly
        {
            get { return asstetOnly; }
            // Only stores the flag; it is read by both search forms and by the filter method.
            set
            {
                if (asstetOnly != value)
                {
                    asstetOnly = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Both start false, matching their DefaultValue attributes.
        /// </summary>
        bool isAccrual;
        bool asstetOnly;
    }
}

/*
 * Shows a modal article tree for picking one node, returned alone or with the node list the tree
 * reports as SelectedObjectFromRoot. The filter properties forward to the embedded tree control,
 * so each constructor runs InitializeComponent through this() before setting them. The tree works
 * with ITrvBrowsabale<Articles> items, so the form casts between that interface and Articles when
 * preselecting and when reading the choice. The static helpers create the form, set
 * LevelForselect, show it modally and read the outputs only on OK. OK, double-click and Enter all
 * share btnOk_Click, which closes only for an acceptable node.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.STK;
using TELVEVIO.DATA.Interfaces;

namespace RATES.UI.STK.Forms
{

    public partial class frm_STK_SelectArticlesByTrv : TELVEVIO.UI.Forms.BaseForm
    {
        #region Input Properties
        /// <summary>
        /// No state is held here; each property reads and writes myTrv, which exists only after
        /// InitializeComponent. Hidden keeps the designer from serializing these.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AssetListOnly
        {
            get { return myTrv.AssetListOnly; }
            set { myTrv.AssetListOnly = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ActiveOnly
        {
            get { return myTrv.ActiveOnly; }
            set { myTrv.ActiveOnly = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RemainOnly
        {
            get { return myTrv.RemainOnly; }
            set { myTrv.RemainOnly = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ForStkId
        {
            get { return myTrv.ForStkId; }
            set { myTrv.ForStkId = value; }
        }
        /// <summary>
        /// Starts at -100, the same value the six-argument helpers pass, so a form created with new
        /// and no level set accepts nodes the same way those helpers do.
        /// </summary>
        private int levelForselect = -100;
        public int LevelForselect
        {
            get { return levelForselect; }
            set
            {
                if (levelForselect != value)
                {
                    levelForselect = value;
                }
            }
        }
        #endregion
        #region Private Members
        /// <summary>
        /// Optional node to preselect; null skips preselection in both Load and Shown.
        /// </summary>
        Articles mustSelect;

        #endregion
        #region Output properties

        /// <summary>
        /// Filled by btnOk_Click before the acceptance check, so after a rejected click it may hold
        /// a node while the dialog stays open; the helpers read it only after OK.
        /// </summary>
        private Articles _SelectedArticles;
        public Articles SelectedArticles
        {
            get { return _SelectedArticles; }
        }

        /// <summary>
        /// Null until an OK attempt with a selected node; each attempt builds a new list.
        /// </summary>
        private System.Collections.Generic.List<Articles> _SelectedArticlesFromRoot;
        public System.Collections.Generic.List<Articles> SelectedArticlesFromRoot
        {
            get
            {
                return _SelectedArticlesFromRoot;
            }
        } 
        #endregion
        #region Class Methods and Ctors

        /// <summary>
        /// Uses level -100, leaving acceptance to ISSelectableForUse unless a LevelId equals -100.
        /// </summary>
        public static Articles SelectArticles(IWin32Window owner, Articles lastOneForShow, bool forAssetOnly, bool ActiveOnly, bool RemainOnly, int forStkId)
        {
            return frm_STK_SelectArticlesByTrv.SelectArticles(owner, lastOneForShow, -100, forAssetOnly, ActiveOnly, RemainOnly, forStkId);
        }
        public static System.Collections.Generic.List<Articles> SelectArticlesFromRoot(IWin32Window owner, Articles lastOneForShow, bool forAssetOnly, bool ActiveOnly, bool RemainOnly, int forStkId)
        {
            return frm_STK_SelectArticlesByTrv.SelectArticlesFromRoot(owner, lastOneForShow, -100, forAssetOnly, ActiveOnly, RemainOnly, forStkId);
        }

        /// <summary>
        /// Returns null if the dialog closes without OK.
        /// </summary>
        public static Articles SelectArticles(IWin32Window owner, Articles lastOneForShow, int levelForselect, bool forAssetOnly, bool ActiveOnly, bool RemainOnly, int forStkId)
        {
            Articles selectedArticles = null;
            frm_STK_SelectArticlesByTrv SelectArticles = new frm_STK_SelectArticlesByTrv(lastOneForShow, forAssetOnly, ActiveOnly, RemainOnly, forStkId);
            SelectArticles.LevelForselect = levelForselect;
            if (SelectArticles.ShowDialog(owner) == DialogResult.OK)
            {
                selectedArticles = SelectArticles.SelectedArticles;
            }
            return selectedArticles;
        }

        /// <summary>
        /// Never returns null: a cancelled dialog yields an empty list instead.
        /// </summary>
        public static System.Collections.Generic.List<Articles> SelectArticlesFromRoot(IWin32Window owner, Articles lastOneForShow, int levelForselect, bool forAssetOnly, bool ActiveOnly, bool RemainOnly, int forStkId)
        {
            System.Collections.Generic.List<Articles> selectedArticles = null;
            frm_STK_SelectArticlesByTrv SelectArticles = new frm_STK_SelectArticlesByTrv(lastOneForShow, forAssetOnly, ActiveOnly, RemainOnly, forStkId);
            SelectArticles.LevelForselect = levelForselect;
            if (SelectArticles.ShowDialog(owner) == DialogResult.OK)
            {
                selectedArticles = SelectArticles.SelectedArticlesFromRoot;
            }
            if (selectedArticles == null)
            {
                selectedArticles = new System.Collections.Generic.List<Articles>();
            }
            return selectedArticles;
        }


        public frm_STK_SelectArticlesByTrv()
        {
            InitializeComponent();
        }
        public frm_STK_SelectArticlesByTrv(Articles mustSelect)
            : this()
        {
            this.mustSelect = mustSelect;
        }
        public frm_STK_SelectArticlesByTrv(bool AssetListOnly, bool ActiveOnly, bool RemainOnly, int ForStkId)
            : this()
        {
            this.AssetListOnly = AssetListOnly;
            this.ActiveOnly = ActiveOnly;
            this.RemainOnly = RemainOnly;
            this.ForStkId = ForStkId;
        }
        /// <summary>
        /// Chains through the mustSelect constructor and then this(), so InitializeComponent runs
        /// once before myTrv's filters are set.
        /// </summary>
        public frm_STK_SelectArticlesByTrv(Articles mustSelect, bool AssetListOnly, bool ActiveOnly, bool RemainOnly, int ForStkId)
            : this(mustSelect)
        {
            this.AssetListOnly = AssetListOnly;
            this.ActiveOnly = ActiveOnly;
            this.RemainOnly = RemainOnly;
            this.ForStkId = ForStkId;
        }
        #endregion
        #region Overrides and Events Method

        /// <summary>
        /// Ensures the Load preselection runs at most once per instance.
        /// </summary>
        bool loadCalled;
        private void frmSelectArticlesByTrv_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            if (!loadCalled)
            {
                loadCalled = true;
                if (mustSelect != null)
                {
                    // mustSelect is passed to the tree as ITrvBrowsabale<Articles>.
                    myTrv.Select((ITrvBrowsabale<Articles>)mustSelect);
                }
            }
        }

        /// <summary>
        /// Does nothing when nothing is selected. Otherwise it stores the node and its from-root
        /// list, then closes with OK only if the node is selectable for use or its LevelId equals
        /// LevelForselect. Example: with the default -100, a node at LevelId 3 that is not
        /// selectable is rejected and the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (myTrv.SelectedObject != null)
            {
                // The selected node and each from-root item are cast to Articles; an item of
                // another type throws InvalidCastException.
                _SelectedArticles = (Articles)myTrv.SelectedObject;
                _SelectedArticlesFromRoot = new System.Collections.Generic.List<Articles>();
                foreach (ITrvBrowsabale<Articles> item in myTrv.SelectedObjectFromRoot)
                {
                    SelectedArticlesFromRoot.Add((Articles)item);
                }
                if (_SelectedArticles != null)
                {
                    if (_SelectedArticles.ISSelectableForUse || _SelectedArticles.LevelId == this.LevelForselect)
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Makes ShowDialog return Cancel, so the helpers return null or an empty list.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Base form hook; moves focus to the tree's TrvCodes control.
        /// </summary>
        public override void DoDefaultSelection()
        {
            myTrv.TrvCodes.Select();
        }

        /// <summary>
        /// A double-click takes the same acceptance path as the OK button; the null EventArgs is
        /// unused there.
        /// </summary>
        private void myTrv_DoubleClickOnTrv(object sender)
        {
            btnOk_Click(sender, null);
        }

        /// <summary>
        /// Handles the tree's own KeyDownOnTrv event; only Enter runs the OK logic.
        /// </summary>
        private void myTrv_KeyDownOnTrv(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                btnOk_Click(sender, null);
            }
        }

        /// <summary>
        /// Repeats the preselection on each Show, without the loadCalled guard used in Load.
        /// </summary>
        private void frm_STK_SelectArticlesByTrv_Shown(object sender, EventArgs e)
        {
            if (mustSelect != null)
            {
                myTrv.Select((ITrvBrowsabale<Articles>)mustSelect);
            }
        }

        #endregion
    }
}

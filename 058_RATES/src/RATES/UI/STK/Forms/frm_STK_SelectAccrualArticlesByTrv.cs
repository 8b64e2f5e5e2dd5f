/*
 * Shows a modal tree of accrual articles and lets the user pick one node. The pick comes back
 * alone, or with the node list the tree reports as SelectedObjectFromRoot. The filter properties
 * forward straight to the embedded tree control, so every constructor runs InitializeComponent
 * through this() before setting them. The static helpers build the form, set LevelForselect, show
 * it and read the output properties only when the dialog ends with OK. The OK button, a
 * double-click on the tree and Enter in the tree all go through btnOk_Click, which closes only for
 * an acceptable node.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.Interfaces;
using RATES.BL.STK;
using RATES.UI.STK.Accrual;

namespace RATES.UI.STK.Forms
{

    public partial class frm_STK_SelectAccrualArticlesByTrv:BaseForm 
    {
        #region Input Properties
        /// <summary>
        /// These filter values keep no state in the form; each reads and writes myTrv, so they work
        /// only after InitializeComponent has created it. Hidden keeps the designer from writing
        /// them into InitializeComponent.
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
        /// Level at which a node is accepted even when ISSelectableForUse is false. There is no
        /// initializer, so a form built directly with new starts at 0, while the static helpers set
        /// -100 or the caller's level.
        /// </summary>
        private int levelForselect;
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
        /// Node to highlight when the dialog opens; null means no preselection. Only the
        /// constructors taking it set it.
        /// </summary>
        Articles mustSelect;
        #endregion
        #region Output properties

        /// <summary>
        /// Written by btnOk_Click before the acceptance check, so after a rejected click it can
        /// hold a node while the dialog stays open; the static helpers read it only after OK.
        /// </summary>
        private Articles _SelectedArticles;
        public Articles SelectedArticles
        {
            get { return _SelectedArticles; }
        }
        /// <summary>
        /// Null until the first OK attempt with a selected node, then replaced by a fresh copy of
        /// myTrv.SelectedObjectFromRoot on each attempt.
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
        public frm_STK_SelectAccrualArticlesByTrv()
        {
            InitializeComponent();
        }
        public frm_STK_SelectAccrualArticlesByTrv(Articles mustSelect)
            : this()
        {
            this.mustSelect = mustSelect;
        }
        /// <summary>
        /// Filters are set after this(), so myTrv exists when the forwarding setters run.
        /// </summary>
        public frm_STK_SelectAccrualArticlesByTrv(bool AssetListOnly, bool ActiveOnly, bool RemainOnly, int ForStkId)
            : this()
        {
            this.AssetListOnly = AssetListOnly;
            this.ActiveOnly = ActiveOnly;
            this.RemainOnly = RemainOnly;
            this.ForStkId = ForStkId;
        }
        /// <summary>
        /// Chains through the mustSelect constructor, which itself runs this(), so
        /// InitializeComponent runs once before mustSelect and the filters are stored.
        /// </summary>
        public frm_STK_SelectAccrualArticlesByTrv(Articles mustSelect, bool AssetListOnly, bool ActiveOnly, bool RemainOnly, int ForStkId)
            : this(mustSelect)
        {
            this.AssetListOnly = AssetListOnly;
            this.ActiveOnly = ActiveOnly;
            this.RemainOnly = RemainOnly;
            this.ForStkId = ForStkId;
        }
        /// <summary>
        /// Guards the Load handler so its preselection runs at most once per form instance.
        /// </summary>
        bool loadCalled;
        /// <summary>
        /// Passes -100 as the level, so acceptance then depends on ISSelectableForUse unless a
        /// node's LevelId is -100.
        /// </summary>
        public static Articles SelectArticles(IWin32Window owner, Articles lastOneForShow, bool forAssetOnly, bool ActiveOnly, bool RemainOnly, int forStkId)
        {
            return frm_STK_SelectAccrualArticlesByTrv.SelectArticles(owner, lastOneForShow, -100, forAssetOnly, ActiveOnly, RemainOnly, forStkId);
        }
        /// <summary>
        /// Returns null when the dialog ends without OK; otherwise the node btnOk_Click accepted.
        /// </summary>
        public static Articles SelectArticles(IWin32Window owner, Articles lastOneForShow, int levelForselect, bool forAssetOnly, bool ActiveOnly, bool RemainOnly, int forStkId)
        {
            Articles selectedArticles = null;
            frm_STK_SelectAccrualArticlesByTrv SelectArticles = new frm_STK_SelectAccrualArticlesByTrv(lastOneForShow, forAssetOnly, ActiveOnly, RemainOnly, forStkId);
            SelectArticles.LevelForselect = levelForselect;
            if (SelectArticles.ShowDialog(owner) == DialogResult.OK)
            {
                selectedArticles = SelectArticles.SelectedArticles;
            }
            return selectedArticles;
        }

        public static System.Collections.Generic.List<Articles> SelectArticlesFromRoot(IWin32Window owner, Articles lastOneForShow, bool forAssetOnly, bool ActiveOnly, bool RemainOnly, int forStkId)
        {
            return frm_STK_SelectAccrualArticlesByTrv.SelectArticlesFromRoot(owner, lastOneForShow, -100, forAssetOnly, ActiveOnly, RemainOnly, forStkId);
        }

        /// <summary>
        /// Unlike SelectArticles this never returns null: a cancelled dialog yields an empty list.
        /// </summary>
        public static System.Collections.Generic.List<Articles> SelectArticlesFromRoot(IWin32Window owner, Articles lastOneForShow, int levelForselect, bool forAssetOnly, bool ActiveOnly, bool RemainOnly, int forStkId)
        {
            System.Collections.Generic.List<Articles> selectedArticles = null;
            frm_STK_SelectAccrualArticlesByTrv SelectArticles = new frm_STK_SelectAccrualArticlesByTrv(lastOneForShow, forAssetOnly, ActiveOnly, RemainOnly, forStkId);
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
        #endregion
        #region Overrides and Events Method

        /// <summary>
        /// Preselects mustSelect once per instance; the Shown handler makes the same Select call
        /// again without this guard.
        /// </summary>
        private void frmSelectArticlesByTrv_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            if (!loadCalled)
            {
                loadCalled = true;
                if (mustSelect != null)
                {
                    myTrv.Select(mustSelect);
                }
            }
        }

        /// <summary>
        /// Does nothing when the tree has no selected node, leaving the dialog open. Otherwise it
        /// stores the node and its from-root list, then sets OK and closes only if the node passes
        /// the check below. Example: with LevelForselect 2, a node with LevelId 2 and
        /// ISSelectableForUse false is accepted; at LevelId 3 the click is ignored.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (myTrv.SelectedObject != null)
            {
                _SelectedArticles = myTrv.SelectedObject;
                _SelectedArticlesFromRoot = new System.Collections.Generic.List<Articles>();
                foreach (Articles item in myTrv.SelectedObjectFromRoot)
                {
                    SelectedArticlesFromRoot.Add(item);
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
        /// Makes ShowDialog return Cancel, so the static helpers return null or an empty list.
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
        /// A double-click goes through the same acceptance path as the OK button; btnOk_Click
        /// ignores its null EventArgs.
        /// </summary>
        private void myTrv_DoubleClickOnTrv(object sender)
        {
            btnOk_Click(sender, null);
        }

        /// <summary>
        /// Wired to the tree control's standard KeyDown; only Enter runs the OK logic.
        /// </summary>
        private void myTrv_KeyDownOnTrv(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                btnOk_Click(sender, null);
            }
        }

        /// <summary>
        /// Runs after Load each time the form is shown and repeats the preselection without the
        /// loadCalled guard.
        /// </summary>
        private void frm_STK_SelectAccrualArticlesByTrv_Shown(object sender, EventArgs e)
        {
            if (mustSelect != null)
            {
                myTrv.Select(mustSelect);
            }
        }
        #endregion

    }
}

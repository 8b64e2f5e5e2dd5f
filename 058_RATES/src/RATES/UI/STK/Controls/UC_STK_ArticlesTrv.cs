using System.Collections.Generic;
using System.ComponentModel;
using RATES.BL.STK;
using RATES.BL.Helper;

namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// The goods tree (TreeViewObject over Articles), narrowed like its accrual twin UC_STK_AccrualArticlesTrv: to
    /// assets (codes starting with 2), to active goods, or to goods with stock in one warehouse (RemainOnly, ForStkId);
    /// each filter change reloads the tree.
    /// </summary>
    public class UC_STK_ArticlesTrv : TELVEVIO.UI.Controls.TreeViewObject<Articles>
    {
        private bool _RemainOnly = false;
        [DefaultValue(false)]
        public bool RemainOnly
        {
            get { return _RemainOnly; }
            set
            {
                if (_RemainOnly == value) return;
                _RemainOnly = value;
                InitControl();
            }
        }

        private int _ForStkId = 0;
        [DefaultValue(0)]
        public int ForStkId
        {
            get { return _ForStkId; }
            set
            {
                if (_ForStkId == value) return;
                _ForStkId = value;
                InitControl();
            }
        }

        private bool _AssetListOnly = false;
        [DefaultValue(false)]
        public bool AssetListOnly
        {
            get { return _AssetListOnly; }
            set
            {
                if (_AssetListOnly == value) return;
                _AssetListOnly = value;
                InitControl();
            }
        }

        private bool _ActiveOnly = true;
        [DefaultValue(true)]
        public bool ActiveOnly
        {
            get { return _ActiveOnly; }
            set
            {
                if (_ActiveOnly == value) return;
                _ActiveOnly = value;
                InitControl();
            }
        }

        /// <summary>In asset-only mode only the first-level groups whose code begins with 2 stay.</summary>
        public override void AfterFirstLevelLoad()
        {
            if (AssetListOnly && FirstLevelData != null)
                FirstLevelData.RemoveAll(item => string.IsNullOrEmpty(item.Code) || item.Code[0] != '2');
        }

        /// <summary>
        /// A batch of last-level goods keeps, when RemainOnly with a warehouse, only the goods that warehouse can issue.
        /// </summary>
        public override void OnBeforeApendObjList(ref List<Articles> objList)
        {
            if (RemainOnly && ForStkId >= 1 && objList != null && objList.Count > 0 && objList[0].LevelCode == objList[0].LastLevelId)
                Articles.RemoveUnExportableOnes(ref objList, ForStkId, BELDEVAN.Client.LogedUserT3Id);
        }
    }
}

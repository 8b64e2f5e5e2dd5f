/*
 * A tree of Articles that narrows what it shows according to four filter properties. Each property
 * setter does nothing when given its current value, and otherwise stores the value and rebuilds
 * the tree through InitControl. After the first level loads, AfterFirstLevelLoad keeps only items
 * whose code starts with '5' when AssetListOnly is set. Before a list is appended,
 * OnBeforeApendObjList passes it to Articles.RemoveUnExportableOnes when RemainOnly is set and
 * ForStkId is at least 1.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Forms;
using RATES.BL.Cache;
using RATES.BL.STK;
using RATES.BL.Helper;
using RATES.UI.STK.Controls.UnUsables;

namespace RATES.UI.STK.Controls
{
    public class UC_STK_AccrualArticlesTrv : AccrualArticlesTrvBase
    {

        #region Properties ...


        private bool _RemainOnly = false;
        [DefaultValue(false)]
        public bool RemainOnly
        {
            get { return _RemainOnly; }
            set
            {
                if (_RemainOnly != value)
                {
                    _RemainOnly = value;
                    InitControl();
                }
            }
        }


        /// <summary>
        /// Zero means no stock is chosen, and then the RemainOnly filter in OnBeforeApendObjList is
        /// skipped.
        /// </summary>
        private int _ForStkId = 0;
        [DefaultValue(0)]
        public int ForStkId
        {
            get { return _ForStkId; }
            set
            {
                if (_ForStkId != value)
                {
                    _ForStkId = value;
                    InitControl();
                }
            }
        }


        private bool _AssetListOnly=false;
        [DefaultValue(false)]
        public bool AssetListOnly
        {
            get { return _AssetListOnly; }
            set
            {
                if (_AssetListOnly != value)
                {
                    // MessageCode is switched together with the flag, before InitControl rebuilds
                    // the tree.
                    MessageCode = value ? "كنترل ليست اموال" : "كنترل ليست كالا و اموال";
                    _AssetListOnly = value;
                    InitControl();
                }
            }
        }

        /// <summary>
        /// This is the only filter that starts out on; setting it false rebuilds the tree like the
        /// others.
        /// </summary>
        private bool _ActiveOnly = true;
        [DefaultValue(true)]
        public bool ActiveOnly
        {
            get { return _ActiveOnly; }
            set
            {
                if (_ActiveOnly != value)
                {
                    _ActiveOnly = value;
                    InitControl();
                }
            }
        }

        #endregion


        #region Methods ...

        public override void AfterFirstLevelLoad()
        {

            if (AssetListOnly)
            {
                // Items are collected here and removed in a second loop, because changing
                // FirstLevelData while the foreach walks it would invalidate the running
                // enumerator.
                List<Articles> nonAsset = new List<Articles>();
                if (FirstLevelData != null)
                {
                    foreach (Articles item in FirstLevelData)
                    {
                        // A null or empty code counts as non-asset. For example, "512" is kept,
                        // while "312" and "" are removed.
                        if (string.IsNullOrEmpty(item.Code) || (item.Code[0] != '5'))
                            nonAsset.Add(item);

                    }

                    foreach (Articles item in nonAsset)
                    {
                        FirstLevelData.Remove(item);
                    }
                }
            }

        } // end public override void AfterFirstLevelLoad()


        #endregion


        #region Initialization, Constructors, Destructors ...
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.SuspendLayout();
            // 
            // UC_STK_AccrualArticlesTrv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.MessageCode = " كنترل ليست كالا و اموال دارايي";
            this.Name = "STK_AccrualArticlesTrv";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion



        #region Event Handler ...
        public override void OnBeforeApendObjList(ref List<Articles> objList)
        {

            // Only a non-empty list whose first item has a LevelCode equal to its LastLevelId is
            // filtered, and lists at other levels pass through untouched. The list goes by ref, so
            // the helper may replace it, and the stock id and logged user's T3Id scope the check.
            if (RemainOnly && ForStkId >= 1 && objList != null && objList.Count > 0 && (objList[0].LevelCode == objList[0].LastLevelId))    // حذف کالاهائی که موجودی انبار صفر است و مقدار آن به صورت منفی ثبت نشود
                Articles.RemoveUnExportableOnes(ref objList, ForStkId, BELDEVAN.Client.LogedUserT3Id);

        }
        #endregion
    }
}

/*
 * Shows an article's totals at a stock (imports, exports and the resulting activity) beside a
 * requested amount and what remains after it, and colors the activity box and the separator lines
 * to warn when the request exceeds the activity. Setting ArticleId or StockId drops the cached
 * GoodsValues and reloads it through RefreshValues. Setting RequestedValue keeps the cache and
 * only redraws. While chkActive is unchecked, RefreshValues does nothing, so no data is loaded.
 * The loaded ids and mustRefreshActivColor decide whether a call queries, redraws, or does
 * neither.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Columns;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraBars;
using RATES.BL.Search;
using RATES.UI;
using RATES.UI.STK;
using RATES.BL.STK;
using RATES.BL;
using RATES.BL.Helper;
using RATES.UI.ORG;
using TELVEVIO.DATA.Types;
using RATES.BL.ORG;
using RATES.BL.Cache;

namespace RATES.UI.STK.Controls
{
    public partial class UC_STK_ArticlesValuesForExport : TELVEVIO.UI.Controls.BaseControl
    {
        #region Fields
        
        /// <summary>
        /// Groups thousands and keeps up to ten fractional digits, so 1234.5 is shown as "1,234.5".
        /// </summary>
        const string doubleToStringFormat = @"###,###.##########";

        private int articleId = 0;
        private int stockId = 0;
        private int t3Id = BELDEVAN.Client.LogedUserT3Id;
        /// <summary>
        /// Stays null until a load succeeds, and also after a load throws.
        /// </summary>
        private GoodsValues _Values;
        private double requestedValue;
        private bool mustRefreshActivColor;
        /// <summary>
        /// The property setters reset these ids to int.MinValue, so the id comparison in
        /// RefreshValues forces a reload.
        /// </summary>
        private int loadedArticleId = -1;
        private int loadedstockId = -1;
        private bool refuseRefresh;
        #endregion

        #region Construct
        public UC_STK_ArticlesValuesForExport()
        {
            InitializeComponent();

            // Keeps txtRemains colored like txtActive whenever txtActive's appearance changes.
            txtActive.Properties.Appearance.Changed += new EventHandler(txtActive_Appearance_Changed);
            txtActive.BackColor = System.Drawing.Color.WhiteSmoke;
        }

        void txtActive_Appearance_Changed(object sender, EventArgs e)
        {
            txtRemains.BackColor = txtActive.BackColor;
        }

        
        #endregion

        #region Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ArticleId
        {
            get { return articleId; }
            set
            {
                // Repeated assignments and design-time assignments are ignored. Any other change
                // discards the cache and reloads.
                if (articleId == value) return;
                if (!BELDEVAN.RUNTIME) return;

                articleId = value;
                _Values = null;
                loadedArticleId = int.MinValue;
                RefreshValues();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int StockId
        {
            get { return stockId; }
            set
            {
                if (stockId == value) return;
                if (!BELDEVAN.RUNTIME) return;

                stockId = value;
                _Values = null;
                loadedstockId = int.MinValue;
                RefreshValues();
            }
        }
        /// <summary>
        /// Only the displayed figures and colors depend on this value, so the cached data is kept.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double RequestedValue
        {
            get { return requestedValue; }
            set
            {
                if (requestedValue == value) return;
                if (!BELDEVAN.RUNTIME) return;

                requestedValue = value;
                mustRefreshActivColor = true;
                RefreshValues();
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        public bool CurrentDataVisible
        {
            get { return tblCurrentData.Visible; }
            set { tblCurrentData.Visible = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A null argument becomes id -1. The stock is set before the article, and each setter
        /// refreshes on its own, so changing both can query twice.
        /// </summary>
        public void SetData(Articles article, Stock stk)
        {
            StockId = (stk == null) ? -1 : stk.Id;
            ArticleId = (article == null) ? -1 : article.Id;
        }
        public void SetData(int articleId, int stockId)
        {
            StockId = stockId;
            ArticleId = articleId;
        }
        public void RefreshValues()
        {
            if (refuseRefresh) return;
            if (!chkActive.Checked) return;

            // A reload needs both an empty cache and ids that differ from the last successful
            // load.
            if (_Values == null)
            {
                if (articleId != loadedArticleId || stockId != loadedstockId)
                {
                    StartWaitForm();
                    try
                    {                        
                        // If this throws, _Values stays null and the loaded ids are unchanged, so
                        // the next call retries while the boxes show zeros.
                        _Values = GoodsValues.ValuesOfGoodsATStock(t3Id, articleId, stockId);
                        loadedArticleId = articleId;
                        loadedstockId = stockId;
                    }
                    catch (Exception error)
                    {
                        CallSendError(error.Message);
                    }
                    StopWaitForm();
                    // Set after every load attempt, so the display is rewritten even when the load
                    // failed.
                    mustRefreshActivColor = true;
                }
            }

            if (mustRefreshActivColor)
            {
                mustRefreshActivColor = false;
                
                double activVal = 0;
                if (_Values == null)
                {
                    txtExport.Text = "0";
                    txtImport.Text = "0";
                    txtActive.Text = "0";
                }
                else
                {
                    txtExport.Text = _Values.SumOfExports.ToString(doubleToStringFormat);
                    txtImport.Text = _Values.SumOfImports.ToString(doubleToStringFormat);
                    activVal = _Values.Activity;
                    txtActive.Text =
                        activVal.ToString(doubleToStringFormat);
                }
                txtCurrent.Text = requestedValue.ToString(doubleToStringFormat);
                // With an activity of 10 and a request of 12, this shows -2, and the check below
                // turns the warning colors on.
                txtRemains.Text = (activVal - RequestedValue).ToString(doubleToStringFormat);

                if (requestedValue > activVal)
                {
                    txtActive.BackColor = Color.LightCoral;
                    lblLine0.BackColor = Color.Crimson;
                }
                else
                {
                    txtActive.BackColor = Color.WhiteSmoke;
                    lblLine0.BackColor = Color.Green;
                }

                // Repaints the control after the texts and colors are updated.
                Refresh();
            }
        }

        #endregion

        #region Events
        private void lblLine0_BackColorChanged(object sender, EventArgs e)
        {
            // Copies lblLine0's color to the other three separator lines, so code only needs to
            // set lblLine0.
            lblLine3.BackColor = lblLine2.BackColor = lblLine1.BackColor = lblLine0.BackColor;
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            #region if (chkActive.Checked)
            if (chkActive.Checked)
            {
                txtActive.BackColor = Color.WhiteSmoke;
                lblLine0.BackColor = Color.Green;
                // Forces a redraw even when the cache is still valid, because unchecking overwrote
                // every box with zeros.
                mustRefreshActivColor = true;
                RefreshValues();
            }
            #endregion

                #region else
            else
            {
                txtExport.Text = "0";
                txtImport.Text = "0";
                txtActive.Text = "0";
                txtCurrent.Text = "0";
                txtRemains.Text = "0";
                
                txtActive.BackColor = Color.Yellow;
                lblLine0.BackColor = Color.Yellow;
                // Disabling tblData also disables tblCurrentData through tblData_EnabledChanged.
                tblData.Enabled = false;
            } 
            #endregion
        }

        private void tblData_EnabledChanged(object sender, EventArgs e)
        {
            tblCurrentData.Enabled = tblData.Enabled;
        }


        #endregion

    }
}

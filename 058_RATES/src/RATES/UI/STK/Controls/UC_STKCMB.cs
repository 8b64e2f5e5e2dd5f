/*
 * Fills a lookup editor with stocks and restores each user's last chosen stock. Data() builds a
 * cached list: it loads either only the stocks the logged-in user may access or all stocks for the
 * user's T3 id, then can narrow that list to stocks the user manages or warehouses.
 * ReSetDataSource empties the cache and binds a fresh list, and it runs on Load, on RefreshDB, and
 * whenever either filter property changes. On Load a lone stock is selected directly; otherwise
 * the stock saved for the user id is restored, and later new selections are saved through
 * SerializeData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.UI.Controls;

namespace RATES.UI.STK.Controls
{
    public class UC_STKCMB : LookUpEdit_BNC
    {
        /// <summary>
        /// فقط انبارهايي که کاربر مجوز دارد نمايش داده شود
        /// </summary>
        private bool _OnlyForAccessStocks = true;
        /// <summary>
        /// Cached result of Data(). Null means the list is not built yet, so the next Data() call
        /// loads it again.
        /// </summary>
        private System.Collections.Generic.List<RATES.BL.STK.Stock> _Data;
        /// <summary>
        /// Stock last read from or written to per-user storage, compared in SelectedValueChanged so
        /// that choosing the same stock again does not save it again.
        /// </summary>
        private RATES.BL.STK.Stock _LastSerialized;
        private bool _OnlyForStockManagerWareHousing;
        private IContainer components;

        public UC_STKCMB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// بر اساس شرایط موجود انبار های نمایش بر میگرداند
        /// </summary>
        /// <returns></returns>
        private System.Collections.Generic.List<Stock> Data()
        {
            // When BELDEVAN.RUNTIME is false nothing is loaded and null is returned, so the
            // DataSource stays empty.
            if (!BELDEVAN.RUNTIME) return null;
            if (_Data == null)
            {
                // Any exception from loading or filtering is passed to CallSendError, and whatever
                // _Data holds at that point is returned.
                try
                {
                    System.Collections.Generic.List<Stock> stks;
                    if (OnlyForAccessStocks)
                        stks = Stock.LoadAllForUserId(BELDEVAN.Client.LogedUserT3Id , BELDEVAN.Client.IDofLogedUser);
                    else
                        stks = Stock.LoadAll(BELDEVAN.Client.LogedUserT3Id);

                    // A null result from the loader leaves _Data null, and Load then skips any
                    // selection.
                    if (stks == null) return _Data;
                    // Example: for logged user 7, stocks A (manager 7), B (warehousing 7) and C
                    // (manager 3, warehousing 4) give the list [A, B].
                    if (OnlyForStockManagerOrWareHousing)
                    {
                        _Data = new System.Collections.Generic.List<Stock>();
                        foreach (RATES.BL.STK.Stock stk in stks)
                            if (stk.StockManagerId == BELDEVAN.Client.IDofLogedUser || stk.WareHousingId == BELDEVAN.Client.IDofLogedUser)
                                _Data.Add(stk);
                    }
                    else
                        _Data = stks;
                }
                catch (Exception ex) { CallSendError(ex); }
            }
            return _Data;
        }

        private void ReSetDataSource()
        {
            if (!BELDEVAN.RUNTIME) return;
            // The cache must be cleared first, because Data() otherwise returns the old list and a
            // changed filter would show no effect.
            _Data = null;
            base.DataSource = Data();
        }
        /// <summary>
        /// انبار انتخاب شده
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        public Stock SelectedStock
        {
            get { return SelectedItem as Stock; }
            set
            {
                // With no bound list there is nothing to match, so the assignment is ignored.
                if (base.DataSource == null) return;
                if (value == null) base.SelectedItem = null;
                // Matching uses BaseNameCode.ISEqualByCompare, and the instance assigned is the
                // one from DataSource, not the object passed in. If nothing matches, the selection
                // is left as it was.
                foreach (object dp in base.DataSource)
                    if (BaseNameCode.ISEqualByCompare(dp as Stock, value))
                    {
                        base.SelectedItem = dp as Stock;
                        break;
                    }
            }
        }
        /// <summary>
        /// فقط انبارهاي مربوط به انبار دار يا مدير انبار نمايش داده شود
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(false)]
        [Description("فقط انبارهاي مربوط به انبار دار يا مدير انبار نمايش داده شود.")]
        public bool OnlyForStockManagerOrWareHousing
        {
            get { return _OnlyForStockManagerWareHousing; }
            set
            {
                // An unchanged value returns early, so setting the same value does not reload the
                // stocks.
                if (_OnlyForStockManagerWareHousing == value) return;
                _OnlyForStockManagerWareHousing = value;
                ReSetDataSource();
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(true)]
        [Description("فقط انبارهايي که کاربر مجوز دارد نمايش داده شود.")]
        public bool OnlyForAccessStocks
        {
            get { return _OnlyForAccessStocks; }
            set
            {
                if (_OnlyForAccessStocks == value)
                    return;
                _OnlyForAccessStocks = value;
                ReSetDataSource();
            }
        }
        private void UC_STKCMB_Load(object sender, EventArgs e)
        {
            ReSetDataSource();
            // Null here means BELDEVAN.RUNTIME is off, the loader returned nothing, or loading
            // failed.
            if (_Data == null) return;
            // With exactly one stock that stock is chosen, and the saved choice is not consulted.
            if (_Data.Count == 1) base.SelectedItem = _Data[0];
            else
            {
                // The saved choice is keyed by the logged-in user's id, so each user id restores
                // its own last stock.
                var sto = DeSerializeData(this, BELDEVAN.Client.IDofLogedUser.ToString()) as Stock;
                if (sto != null)
                {
                    // Set before SelectedStock. If selecting raises SelectedValueChanged, the
                    // restored stock then compares equal and is not written back.
                    _LastSerialized = sto;
                    SelectedStock = sto;
                }
            }
        }
        private void UC_STKCMB_RefreshDB(LookUpEdit_BNC sender, LE_BNC_EventHandeler e)
        {
            // The cache is refreshed before rebinding, so the reload in ReSetDataSource reads the
            // refreshed data.
            CacheControl.Refresh(BELDEVAN.Client.LogedUserT3Id, false);
            ReSetDataSource();
        }
        /// <summary>
        /// بعد از تغییر انتخاب عضو کلاس
        /// </summary>
        /// <param name="e"></param>
        private void UC_STKCMB_SelectedValueChanged(LookUpEdit_BNC sender, LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            if (e != null)
            {
                var stk = e.CurrentValue as Stock;
                // Null selections are never saved, so clearing the box keeps the previously saved
                // stock.
                if (stk != null && !BaseNameCode.ISEqualByCompare(_LastSerialized, stk))
                {
                    SerializeData(this, BELDEVAN.Client.IDofLogedUser.ToString(), stk);
                    _LastSerialized = stk;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UC_STKCMB));
            ((ISupportInitialize)(this.pnlBase)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // UC_STKCMB
            // 
            this.Appearance.Font = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.IsSimpleControl = true;
            this.Name = "UC_STKCMB";
            this.Load += new EventHandler(this.UC_STKCMB_Load);
            this.RefreshDB += new LookUpEdit_BNC.LE_BNC_Events_Handler(this.UC_STKCMB_RefreshDB);
            this.SelectedValueChanged += new LookUpEdit_BNC.LE_BNC_Events_Handler(this.UC_STKCMB_SelectedValueChanged);
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

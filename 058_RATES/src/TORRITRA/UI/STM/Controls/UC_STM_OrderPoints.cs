// A screen the code did not hold, written for the main form's item "تنظيمات نقطه سفارش" (ni_STM_OrderPoints) over its BL:
// OrderPointSetting.LoadOrderPointSetting and Save, with the question the code asks before saving (frmOrderPointStockQuestion).
using System;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.UI.STK.Controls;
using TORRITRA.BL.STM;
using TORRITRA.UI.STM.Forms;

namespace TORRITRA.UI.STM.Controls
{
    /// <summary>
    /// تنظيمات نقطه سفارش: the order point, minimum quantity, minimum order and buyability of the goods picked, in the stock
    /// picked (none: the default settings); saved to the default settings only or to every stock with turnover, as asked.
    /// </summary>
    public class UC_STM_OrderPoints : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Filled by LoadSetting and edited in place by Save, which refuses to run while it is
        /// null. Its Id is the good of the last Show, whatever the selector holds when Save runs.
        /// </summary>
        OrderPointSetting setting;

        public UC_STM_OrderPoints()
        {
            InitializeComponent();
        }

        int StockId
        {
            // -1 when no stock is picked; Show and Save both read it, so the same pick addresses
            // the same settings.
            get { return cmbStock.SelectedStock == null ? -1 : cmbStock.SelectedStock.Id; }
        }

        void LoadSetting()
        {
            Articles good = i_ArticleSelector.SelectedItem;
            if (good == null)
                throw new Exception("كالايي انتخاب نشده است");
            // The user arguments come as T3Id then user id, the reverse of Save's order. A null
            // result becomes a fresh OrderPointSetting, whose starting values are then shown.
            setting = OrderPointSetting.LoadOrderPointSetting(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser, StockId, good.Id, false)
                ?? new OrderPointSetting();
            // Set even on the fresh object, since Save learns which good it is saving only from
            // setting.Id.
            setting.Id = good.Id;
            txtOrderPoint.Text = setting.OrderPoint.ToString();
            txtMinQuantity.Text = setting.MinQuantity.ToString();
            txtMinOrderQuantity.Text = setting.MinOrderQuantity.ToString();
            chkBuyability.Checked = setting.Buyability;
        }

        void Save()
        {
            if (setting == null)
                throw new Exception("ابتدا تنظيمات كالا را نمايش دهيد");
            decimal orderPoint, minQuantity, minOrderQuantity;
            // The assignments come after this check, so one bad entry leaves setting unchanged.
            if (!decimal.TryParse(txtOrderPoint.Text, out orderPoint) || !decimal.TryParse(txtMinQuantity.Text, out minQuantity)
                || !decimal.TryParse(txtMinOrderQuantity.Text, out minOrderQuantity))
                throw new Exception("مقدار وارد شده پذيرفته نشد");
            setting.OrderPoint = orderPoint;
            setting.MinQuantity = minQuantity;
            setting.MinOrderQuantity = minOrderQuantity;
            setting.Buyability = chkBuyability.Checked;
            // getStockAll runs as an argument, after the fields are copied and before Save, and
            // its answer chooses where the settings go. A null result counts as failure; the
            // edited values stay in setting and are sent again by the next Save.
            if (OrderPointSetting.Save(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id, StockId, setting, frmOrderPointStockQuestion.getStockAll()) == null)
                throw new Exception("تنظيمات ذخيره نشد");
            CallObjectSaved();
            CallSendMessage("تنظيمات نقطه سفارش ذخيره شد");
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnLoad, LoadSetting);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// rows alternates caption and control, and each pair goes on table row i/2, so i = 6 puts
        /// 'نقطه سفارش' and txtOrderPoint on row 3. The array needs an even length and a Control at
        /// every odd index, or the cast fails.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblEditors = new System.Windows.Forms.TableLayoutPanel();
            this.cmbStock = new UC_STKCMB();
            this.i_ArticleSelector = new UC_STK_FullArticleSelector();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.txtOrderPoint = new DevExpress.XtraEditors.TextEdit();
            this.txtMinQuantity = new DevExpress.XtraEditors.TextEdit();
            this.txtMinOrderQuantity = new DevExpress.XtraEditors.TextEdit();
            this.chkBuyability = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblEditors: stock and goods, Show; the settings, Save
            // 
            this.tblEditors.ColumnCount = 2;
            this.tblEditors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblEditors.Name = "tblEditors";
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(200, 21);
            this.i_ArticleSelector.Name = "i_ArticleSelector";
            this.i_ArticleSelector.Size = new System.Drawing.Size(420, 50);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "نمايش";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.txtOrderPoint.Name = "txtOrderPoint";
            this.txtMinQuantity.Name = "txtMinQuantity";
            this.txtMinOrderQuantity.Name = "txtMinOrderQuantity";
            this.chkBuyability.Name = "chkBuyability";
            this.chkBuyability.Properties.Caption = "قابل خريد";
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            object[] rows = { "انبار", this.cmbStock, "كالا", this.i_ArticleSelector, "", this.btnLoad, "نقطه سفارش", this.txtOrderPoint,
                "حداقل موجودي", this.txtMinQuantity, "حداقل مقدار سفارش", this.txtMinOrderQuantity, "", this.chkBuyability, "", this.btnSave };
            for (int i = 0; i < rows.Length; i += 2)
            {
                this.tblEditors.Controls.Add(new System.Windows.Forms.Label { Text = (string)rows[i], AutoSize = true }, 0, i / 2);
                this.tblEditors.Controls.Add((System.Windows.Forms.Control)rows[i + 1], 1, i / 2);
            }
            this.pnlBase.Controls.Add(this.tblEditors);
            this.pnlBase.Size = new System.Drawing.Size(620, 420);
            this.LableText = "تنظيمات نقطه سفارش";
            this.MessageCode = "UC_STM_OrderPoints";
            this.Name = "UC_STM_OrderPoints";
            this.Size = new System.Drawing.Size(620, 420);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tblEditors;
        private UC_STKCMB cmbStock;
        private UC_STK_FullArticleSelector i_ArticleSelector;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.TextEdit txtOrderPoint;
        private DevExpress.XtraEditors.TextEdit txtMinQuantity;
        private DevExpress.XtraEditors.TextEdit txtMinOrderQuantity;
        private DevExpress.XtraEditors.CheckEdit chkBuyability;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}

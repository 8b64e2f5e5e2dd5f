// Menu handlers of frmMain that InitializeComponent wires and no file held: the Goods & Services tab (STK, AST) and the HR tab (ORG).
// Each opens its screen in mainController1 through DoOnControlClick(item, method), or its dialog as the screen's own helper shows it.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using RATES.BL.STK;
using RATES.UI.ACC.RPT.Controls;
using RATES.UI.ORG.Controls;
using RATES.UI.RPT.STK;
using RATES.UI.RPT.STK.Controls;
using RATES.UI.STK.Controls;
using RATES.UI.STK.Forms;
using TORRITRA.BL.STM;
using TORRITRA.UI.STM.Controls;
using TORRITRA.UI.STM.Forms;
using Stock = RATES.BL.STK.Stock;

namespace RATES.Forms
{
    public partial class frmMain
    {
        /// <summary>The Goods &amp; Services and HR tabs' screens by key (the item, and the stock of a receipt or issue editor): created at the first click, dropped when closed.</summary>
        readonly Dictionary<string, BaseControl> _GoodsScreens = new Dictionary<string, BaseControl>();

        /// <summary>Shows the screen of the key, created by create the first time and again after it was closed; title, when given, is its label.</summary>
        private void Goods_Show(string key, Func<BaseControl> create, string title = null)
        {
            BaseControl screen;
            // A key found here means that screen is still open, because its Disposed handler has
            // not yet run. The click then skips create and brings back the existing instance with
            // whatever state it holds. The title is not applied again.
            if (!_GoodsScreens.TryGetValue(key, out screen))
            {
                // create runs only here, so a factory lambda runs once for each lifetime of a
                // screen, not on every click.
                screen = create();
                // With a null title the screen keeps the labels its own constructor set. With a
                // title, LableText and MessageCode both get the same string, such as the ORG chart
                // item's Caption.
                if (title != null)
                    screen.LableText = screen.MessageCode = title;
                // The entry is stored before activation, so a later click while this screen lives
                // finds it and does not build a second one.
                _GoodsScreens[key] = screen;
                // Removing the key on Disposed is what lets a closed screen be rebuilt. Without
                // it, the next click would pass a disposed control to ActiveBaseControl. The
                // handler captures this key, and a key is only added when it is absent, so the
                // entry it removes is this screen's own.
                screen.Disposed += delegate { _GoodsScreens.Remove(key); };
            }
            // Activation runs on both paths, new or reused, so a repeat click brings the existing
            // screen forward instead of doing nothing.
            mainController1.ActiveBaseControl(screen);
        }

        /// <summary>
        /// The receipt editor of the kind for the stock the user picks (the return kind has its own editor, as
        /// frm_STK_EditImports opens it); one editor per kind and stock.
        /// </summary>
        private void STK_ShowImport(DevExpress.XtraNavBar.NavBarItem item, ImportKind kind)
        {
            // The stock picker runs on every click, before any lookup, because the key depends on
            // the chosen stock. Reopening an editor that is already open still costs one pick.
            Stock stock = frm_STK_StockSelector.SelectByForm(this);
            // A null stock ends the click. No screen is opened and nothing is added to
            // _GoodsScreens.
            if (stock == null)
                return;
            // The key joins the item's Name and the stock Id; with stock 12, ni_GPRS_GoodsImportK0
            // gives "ni_GPRS_GoodsImportK0_12". The same item and stock reuse one editor, and
            // another stock gets its own. The item name is in the key, not the kind, so
            // ni_GPRS_GoodsImportK1 and ni_GPRS_GoodsInitialStock, which both pass InitialGoods,
            // keep separate editors for one stock. The cast gives the conditional's two branches a
            // common type.
            Goods_Show(item.Name + "_" + stock.Id, () => kind == ImportKind.ReturnGoods
                ? (BaseControl)new UC_STK_ReturnedImportFromExport(stock)
                : new UC_STK_ImportGoods(stock, kind));
        }

        /// <summary>The issue editor of the kind for the stock the user picks; one editor per kind and stock.</summary>
        private void STK_ShowExport(DevExpress.XtraNavBar.NavBarItem item, ExportKind kind)
        {
            // This follows the same pick-then-key order as STK_ShowImport, and a null stock opens
            // nothing.
            Stock stock = frm_STK_StockSelector.SelectByForm(this);
            if (stock == null)
                return;
            // The key is the item name plus the stock Id, so Displace on stock 3 gives
            // "ni_STK_ExportK6_3". Every issue kind passed here goes to UC_STK_ExportArticle,
            // which takes the kind as a constructor argument.
            Goods_Show(item.Name + "_" + stock.Id, () => new UC_STK_ExportArticle(stock, kind));
        }

        /// <summary>
        /// The goods-request cartable of the stage: the request picked in it opens in the request screen of that stage
        /// (the stock manager's in its own screen, which gathers the requests of one receiver).
        /// </summary>
        private void STM_ShowCartable(ArticleRequest.enumCratableType cartableType)
        {
            // picked stays null unless the list raises eventEdit, so closing the list without an
            // edit opens nothing.
            ArticleRequest picked = null;
            // The using disposes the list before any screen opens, so the chosen request reaches
            // the code after it only through the closure variable.
            using (frmRequestList list = new frmRequestList(cartableType, -1, "", null))
            {
                // If eventEdit is raised more than once while the dialog is up, each call
                // overwrites picked and only the last request opens.
                list.eventEdit += delegate (ArticleRequest selected) { picked = selected; };
                // ShowDialog blocks until the list closes, so picked holds its final value by the
                // time it is tested below.
                list.ShowDialog(this);
            }
            if (picked == null)
                return;
            // These screens are built for each pick and are not kept in _GoodsScreens, so picking
            // the same request twice creates two instances. Only the StockManager stage goes to
            // UC_STM_RequestStockManager. Any other stage, None included, goes to UC_STM_Request
            // with the stage passed on.
            if (cartableType == ArticleRequest.enumCratableType.StockManager)
                mainController1.ActiveBaseControl(new UC_STM_RequestStockManager(picked));
            else
                mainController1.ActiveBaseControl(new UC_STM_Request(picked, cartableType));
        }

        /// <summary>The purchase-receipt cartable: the order picked (after its stock) opens in the purchase-receipt screen.</summary>
        private void STM_ShowPurchaseImport()
        {
            // A null order opens nothing. Otherwise a new UC_STM_PurchaseImport is made for each
            // pick, outside the _GoodsScreens cache.
            TORRITRA.BL.STM.PurchaseOrder order = frmOrderList.getList();
            if (order != null)
                mainController1.ActiveBaseControl(new UC_STM_PurchaseImport(order));
        }

        /// <summary>
        /// Shows the unit-stocks form modally. The using disposes it when ShowDialog returns, so
        /// each click builds a fresh form.
        /// </summary>
        private void STK_ShowUnitStocks()
        {
            using (frm_STK_UnitStocks form = new frm_STK_UnitStocks())
                form.ShowDialog(this);
        }

        /// <summary>The receipt of the kind picked (or made) in the receipt picker opens in the receipt editor, where its fees are given.</summary>
        private void STK_PriceImports(ImportKind kind)
        {
            // The fee menu items differ only in the kind they pass to this picker. A null result
            // opens nothing.
            GoodsImportListItem receipt = frm_STK_GoodsInitialSelector.SelectByForm(true, this, kind);
            // This UC_STK_ImportGoods constructor takes the picked receipt instead of a stock and
            // kind. The screen is not cached, so each pick makes a new editor.
            if (receipt != null)
                mainController1.ActiveBaseControl(new UC_STK_ImportGoods(receipt));
        }

        /// <summary>The barcode of the goods the user picks, on the asset cards' barcode report in its default sizes (as the card list's).</summary>
        private void STK_PrintGoodsBarcode()
        {
            // Only one good comes back from the picker, and a null result prints nothing.
            Articles good = frm_STK_SelectArticlesByTrv.SelectArticles(this, null, false, false, false, 0);
            // The single good is wrapped in a one-item list for the report. The settings give a
            // 700 by 250 page with a 680 by 150 barcode, which leaves 20 of width and 100 of
            // height outside the barcode.
            if (good != null)
                RATES.UI.AST.RPT.Design.RPT_ASTCardsBarCode.ShowReportGoods(this, new List<Articles> { good },
                    new RATES.UI.AST.RPT.BL.RptSettings { PageWidth = 700, PageHeight = 250, BarcodeWidth = 680, BarcodeHeight = 150 });
        }

        /// <summary>The receipt/issue list of the kind, of the unit given (null: the user's own stocks).</summary>
        private void STK_ShowImportExportList(RATES.BL.ORG.T3 t3, frm_STK_I_E_List.FormType kind)
        {
            // A unit's list clears the unit on the list's class (frm_STK_I_E_List.VahedT3) when it closes; cleared here too.
            frm_STK_I_E_List.VahedT3 = null;
            // With no unit, the kind chooses which list opens. With a unit, the T3 overload runs
            // and the kind is not passed on.
            if (t3 == null)
                frm_STK_I_E_List.ShowListForPrint(this, kind);
            else
                frm_STK_I_E_List.ShowListForPrint(this, t3);
        }

        /// <summary>The receipt/issue list of the unit the user picks.</summary>
        private void STK_ShowVahedImportExportList()
        {
            // A null unit from the picker ends the click with no list shown.
            RATES.BL.ORG.T3 t3 = RATES.UI.Helper.ORG.SelectT3(this, null);
            // Imports fills the kind parameter. t3 is non-null here, so STK_ShowImportExportList
            // takes the unit overload and the kind goes unused.
            if (t3 != null)
                STK_ShowImportExportList(t3, frm_STK_I_E_List.FormType.Imports);
        }

        private void ni_FAP_AssetsIdent_Limit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The screen is keyed by this item's Name, so one instance lives until it is closed.
            // The factory runs only when no open screen has that key.
            DoOnControlClick(ni_FAP_AssetsIdent_Limit, () => Goods_Show(ni_FAP_AssetsIdent_Limit.Name, () => new RATES.UI.AST.Controls.UC_AST_AssetIdentificationLimit()));
        }

        private void ni_GPRS_DefineandEditGoods_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_DefineandEditGoods, () => Goods_Show(ni_GPRS_DefineandEditGoods.Name, () => new UC_STK_GoodsLocalCodes()));
        }

        private void ni_GPRS_DefineStocks_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The stock-definition form is opened directly, not through Goods_Show, so it is not
            // tracked in _GoodsScreens.
            DoOnControlClick(ni_GPRS_DefineStocks, () => frm_STK_StockSelector.CreateByForm(this));
        }

        private void ni_GPRS_GoodsCounting_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // UC_STK_EnumerateArticles is built with false here and with true under
            // ni_STK_EnumerateArticles. The two item names differ, so each keeps its own cached
            // screen.
            DoOnControlClick(ni_GPRS_GoodsCounting, () => Goods_Show(ni_GPRS_GoodsCounting.Name, () => new UC_STK_EnumerateArticles(false)));
        }

        private void ni_GPRS_GoodsCountingcourselist_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsCountingcourselist, () => Goods_Show(ni_GPRS_GoodsCountingcourselist.Name, () => new UC_STK_EnumerateArticlesList()));
        }

        private void ni_GPRS_GoodsImportK0_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Purchase receipts: STK_ShowImport asks for the stock first, then opens or reuses the
            // editor for that item and stock.
            DoOnControlClick(ni_GPRS_GoodsImportK0, () => STK_ShowImport(ni_GPRS_GoodsImportK0, ImportKind.Purchase));
        }

        private void ni_GPRS_GoodsImportK10_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsImportK10, () => STK_ShowImport(ni_GPRS_GoodsImportK10, ImportKind.RecievedFromT3Owner));
        }

        private void ni_GPRS_GoodsImportK11_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsImportK11, () => STK_ShowImport(ni_GPRS_GoodsImportK11, ImportKind.RecievedFromOtherT3));
        }

        private void ni_GPRS_GoodsImportK15_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsImportK15, () => STK_ShowImport(ni_GPRS_GoodsImportK15, ImportKind.DirectExportToOtherT3));
        }

        private void ni_GPRS_GoodsImportK1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsImportK1, () => STK_ShowImport(ni_GPRS_GoodsImportK1, ImportKind.InitialGoods));
        }

        private void ni_GPRS_GoodsImportK7_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // ReturnGoods is the one kind that STK_ShowImport sends to
            // UC_STK_ReturnedImportFromExport instead of UC_STK_ImportGoods.
            DoOnControlClick(ni_GPRS_GoodsImportK7, () => STK_ShowImport(ni_GPRS_GoodsImportK7, ImportKind.ReturnGoods));
        }

        private void ni_GPRS_GoodsImportK9_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsImportK9, () => STK_ShowImport(ni_GPRS_GoodsImportK9, ImportKind.Gift));
        }

        private void ni_GPRS_GoodsInitialStock_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This passes the same InitialGoods kind as ni_GPRS_GoodsImportK1, but under a
            // different key prefix, so the two items open separate editors for one stock.
            DoOnControlClick(ni_GPRS_GoodsInitialStock, () => STK_ShowImport(ni_GPRS_GoodsInitialStock, ImportKind.InitialGoods));
        }

        private void ni_GPRS_GoodsMeasurementUnit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsMeasurementUnit, () => Goods_Show(ni_GPRS_GoodsMeasurementUnit.Name, () => new UC_STK_Measures()));
        }

        private void ni_GPRS_Options_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_Options, () => Goods_Show(ni_GPRS_Options.Name, () => new UC_STK_Preferences()));
        }

        private void ni_GPRS_UnitStocks_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // A method group is passed, and the modal form it shows is not cached.
            DoOnControlClick(ni_GPRS_UnitStocks, STK_ShowUnitStocks);
        }

        private void ni_ORG_chart_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The item's Caption becomes the screen's LableText and MessageCode through the title
            // argument of Goods_Show.
            DoOnControlClick(ni_ORG_chart, () => Goods_Show(ni_ORG_chart.Name, () => new ORGUnitEditor(), ni_ORG_chart.Caption));
        }

        private void ni_ORG_costcenters_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This uses the same ORGUnitEditor type as the chart item, with (false, true). Under
            // its own key, both screens can be open at once, each labelled with its own item's
            // Caption.
            DoOnControlClick(ni_ORG_costcenters, () => Goods_Show(ni_ORG_costcenters.Name, () => new ORGUnitEditor(false, true), ni_ORG_costcenters.Caption));
        }

        private void ni_ORG_PersonnelEdit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ORG_PersonnelEdit, () => Goods_Show(ni_ORG_PersonnelEdit.Name, () => new ORGUnitPersonnelEditor()));
        }

        private void ni_STK_ArticleActivityRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_ArticleActivityRLS, () => Goods_Show(ni_STK_ArticleActivityRLS.Name, () => new UC_STK_RPT_ArticleActivityCreatorWithFee()));
        }

        /// <summary>
        /// The helper's callback receives the result as shower and casts it to BaseControl before
        /// activation. That screen is not kept in _GoodsScreens.
        /// </summary>
        private void ni_STK_ArticleExportReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The options dialog first; the result opens in its own screen.
            DoOnControlClick(ni_STK_ArticleExportReport, () => Helper2.ShowArticleExportReport(this, shower => mainController1.ActiveBaseControl((BaseControl)shower)));
        }

        private void ni_STK_ArticlesRecycle_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_ArticlesRecycle, () => Goods_Show(ni_STK_ArticlesRecycle.Name, () => new UC_STK_RPT_ArticleActivityCreator()));
        }

        private void ni_STK_ArticlesTAG_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The tag dialog is shown by the helper with this form as owner, and nothing is
            // cached.
            DoOnControlClick(ni_STK_ArticlesTAG, () => Helper2.ShowArticleTag(this));
        }

        private void ni_STK_Cardex_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Cardex and CardexRLS both build UC_ArticleRecycle, with false here and true under
            // ni_STK_CardexRLS. They are keyed by item name, so both can be open together.
            DoOnControlClick(ni_STK_Cardex, () => Goods_Show(ni_STK_Cardex.Name, () => new UC_ArticleRecycle(false)));
        }

        private void ni_STK_CardexRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_CardexRLS, () => Goods_Show(ni_STK_CardexRLS.Name, () => new UC_ArticleRecycle(true)));
        }

        private void ni_STK_EnumerateArticles_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_EnumerateArticles, () => Goods_Show(ni_STK_EnumerateArticles.Name, () => new UC_STK_EnumerateArticles(true)));
        }

        private void ni_STK_ExportK0_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Consume issues: the stock is picked first, then the editor is keyed by this item's
            // Name and the stock Id.
            DoOnControlClick(ni_STK_ExportK0, () => STK_ShowExport(ni_STK_ExportK0, ExportKind.Consume));
        }

        private void ni_STK_ExportK10_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_ExportK10, () => STK_ShowExport(ni_STK_ExportK10, ExportKind.SentToT3));
        }

        private void ni_STK_ExportK11_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_ExportK11, () => STK_ShowExport(ni_STK_ExportK11, ExportKind.SentToT3Owner));
        }

        private void ni_STK_ExportK14_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_ExportK14, () => STK_ShowExport(ni_STK_ExportK14, ExportKind.RepairQuan));
        }

        private void ni_STK_ExportK15_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_ExportK15, () => STK_ShowExport(ni_STK_ExportK15, ExportKind.Gifts));
        }

        private void ni_STK_ExportK17_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_ExportK17, () => STK_ShowExport(ni_STK_ExportK17, ExportKind.UnsaleableWaste));
        }

        private void ni_STK_ExportK6_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_ExportK6, () => STK_ShowExport(ni_STK_ExportK6, ExportKind.Displace));
        }

        private void ni_STK_ExportK7_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Unlike the receipt side, the return issue kind uses the same UC_STK_ExportArticle as
            // the other issue kinds.
            DoOnControlClick(ni_STK_ExportK7, () => STK_ShowExport(ni_STK_ExportK7, ExportKind.ReturnGoods));
        }

        private void ni_STK_FeeK0_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The fee items do not ask for a stock. The receipt picker in STK_PriceImports chooses
            // the receipt directly, filtered by the kind passed here.
            DoOnControlClick(ni_STK_FeeK0, () => STK_PriceImports(ImportKind.Purchase));
        }

        private void ni_STK_FeeK10_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_FeeK10, () => STK_PriceImports(ImportKind.RecievedFromT3Owner));
        }

        private void ni_STK_FeeK11_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_FeeK11, () => STK_PriceImports(ImportKind.RecievedFromOtherT3));
        }

        private void ni_STK_FeeK12_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // UpgradeQuantity here and DirectExport under FeeK14 appear only on the fee side. No
            // receipt-editor item in this class passes them to STK_ShowImport.
            DoOnControlClick(ni_STK_FeeK12, () => STK_PriceImports(ImportKind.UpgradeQuantity));
        }

        private void ni_STK_FeeK14_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_FeeK14, () => STK_PriceImports(ImportKind.DirectExport));
        }

        private void ni_STK_FeeK15_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_FeeK15, () => STK_PriceImports(ImportKind.DirectExportToOtherT3));
        }

        private void ni_STK_FeeK1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_FeeK1, () => STK_PriceImports(ImportKind.InitialGoods));
        }

        private void ni_STK_FeeK4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // No receipt kind of the code is a consignment (ImportKind has none): no screen to open.
        }

        private void ni_STK_FeeK5_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // No receipt kind of the code is a consignment (ImportKind has none): no screen to open.
        }

        private void ni_STK_FeeK9_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Gift receipts are priced through the same picker-then-editor path as the other fee
            // items.
            DoOnControlClick(ni_STK_FeeK9, () => STK_PriceImports(ImportKind.Gift));
        }

        private void ni_STK_GoodConvert_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_GoodConvert, () => Goods_Show(ni_STK_GoodConvert.Name, () => new UC_STK_GoodsConvert()));
        }

        private void ni_STK_GoodsBarcode_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // A method group is passed, and the barcode report is shown directly without any
            // screen being opened.
            DoOnControlClick(ni_STK_GoodsBarcode, STK_PrintGoodsBarcode);
        }

        private void ni_STK_HIXSetting_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The settings form is opened through its own static ShowForm with this form as owner,
            // and nothing is cached.
            DoOnControlClick(ni_STK_HIXSetting, () => frm_STK_HIXSetting.ShowForm(this));
        }

        private void ni_STK_ImportExportList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // A null unit gives the list of the user's own stocks, of the Imports kind.
            DoOnControlClick(ni_STK_ImportExportList, () => STK_ShowImportExportList(null, frm_STK_I_E_List.FormType.Imports));
        }

        private void ni_STK_PreExportList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This is also the own-stocks list, here of the PreExports kind. VahedT3 is reset
            // first, as for every list here.
            DoOnControlClick(ni_STK_PreExportList, () => STK_ShowImportExportList(null, frm_STK_I_E_List.FormType.PreExports));
        }

        private void ni_STK_PreImportList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_PreImportList, () => STK_ShowImportExportList(null, frm_STK_I_E_List.FormType.PreImports));
        }

        private void ni_STK_RPT_AllImpots_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_RPT_AllImpots, () => Goods_Show(ni_STK_RPT_AllImpots.Name, () => new UC_STK_RPT_AllImpots()));
        }

        private void ni_STK_VahedImportExportList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The unit is picked first, and nothing opens when none is chosen.
            DoOnControlClick(ni_STK_VahedImportExportList, STK_ShowVahedImportExportList);
        }

        private void ni_STM_AssetConsumingReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STM_AssetConsumingReport, () => Goods_Show(ni_STM_AssetConsumingReport.Name, () => new UC_STM_AssetConsumingReport()));
        }

        private void ni_STM_Import_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The order picker runs on every click, and the resulting screen is not cached.
            DoOnControlClick(ni_STM_Import, STM_ShowPurchaseImport);
        }

        private void ni_STM_OrderPoints_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STM_OrderPoints, () => Goods_Show(ni_STM_OrderPoints.Name, () => new UC_STM_OrderPoints()));
        }

        private void ni_STM_OrgUnits_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STM_OrgUnits, () => Goods_Show(ni_STM_OrgUnits.Name, () => new UC_STM_OrgUnits()));
        }

        private void ni_STM_PurchaseList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The purchase-order cartable is a picker: no screen of the code takes the request picked in it further.
            DoOnControlClick(ni_STM_PurchaseList, () => frmPurchaseList.getList());
        }

        private void ni_STM_Request_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The argument-free UC_STM_Request is cached under this item's Name, apart from the
            // instances that STM_ShowCartable builds for each picked request.
            DoOnControlClick(ni_STM_Request, () => Goods_Show(ni_STM_Request.Name, () => new UC_STM_Request()));
        }

        private void ni_STM_RequestsList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // In the None stage the picked request opens in UC_STM_Request, with None passed as
            // its stage.
            DoOnControlClick(ni_STM_RequestsList, () => STM_ShowCartable(ArticleRequest.enumCratableType.None));
        }

        private void ni_STM_RequestsListManager_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STM_RequestsListManager, () => STM_ShowCartable(ArticleRequest.enumCratableType.UnitManager));
        }

        private void ni_STM_RequestsListManagerBoss_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STM_RequestsListManagerBoss, () => STM_ShowCartable(ArticleRequest.enumCratableType.UnitManagerBoss));
        }

        private void ni_STM_RequestsListStockManager_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This is the only stage whose picked request opens in UC_STM_RequestStockManager.
            DoOnControlClick(ni_STM_RequestsListStockManager, () => STM_ShowCartable(ArticleRequest.enumCratableType.StockManager));
        }

        private void ni_STM_StagnantAssets_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STM_StagnantAssets, () => Goods_Show(ni_STM_StagnantAssets.Name, () => new UC_STM_StagnantAssets()));
        }

        private void nv_STK_GoodsEditor_N_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The handler's name and the item it uses differ: both DoOnControlClick and the cache
            // key take ni_STK_GoodEditor.
            DoOnControlClick(ni_STK_GoodEditor, () => Goods_Show(ni_STK_GoodEditor.Name, () => new UC_STK_GoodsEditor_N()));
        }
    }
}

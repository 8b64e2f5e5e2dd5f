/*
 * Defines report layouts that need no design file. The base class builds its layout in the
 * constructor from a title and a flat list of caption, field and format strings, and each subclass
 * passes only its own list. The static LoadReport methods fetch rows from a loader in
 * RATES.BL.STK.RPT, always passing Client.LogedUserT3Id from the statically imported BELDEVAN, and
 * hand them to Show, which sets DataSource and opens the preview. Classes without a LoadReport
 * only lay out columns; their rows come from whoever sets DataSource.
 */
using System;
using DevExpress.XtraReports.UI;
using RATES.BL.STK.RPT;
using RATES.UI.RPT.STK.Design;
using static RATES.BL.Helper.BELDEVAN;

namespace RATES.UI.STK.RPT.DesignReport
{
    /// <summary>
    /// The report designs UC_ReportForm opens that the tree has no design file for: each is 007's plain layout
    /// (PlainRowsLayout: a title, a header row of captions, one row per data row, the page number) over the rows its
    /// loader in RATES.BL.STK.RPT hands it. Columns are (caption, field, format) triples.
    /// </summary>
    public abstract class ReportFormDesign : XtraReport
    {
        /// <summary>
        /// Number formats for quantity and money columns; text columns leave their format empty.
        /// With # placeholders only, 1234.5 shows as '1,234.5' under Qty and 1234567 as '1,234,567'
        /// under Rial. Zero shows as an empty cell. Rial drops the fraction by rounding, so 1234.6
        /// shows as '1,235'. The comma stands for the current culture's group separator.
        /// </summary>
        protected const string Qty = "{0:###,###.###}", Rial = "{0:###,###}";

        /// <summary>
        /// The layout is built once per instance, before any data is set. columns must hold 3n
        /// strings, e.g. UC_PurchaseRequest passes 30 strings for 10 columns, and every caption
        /// must be followed by its field and then its format.
        /// </summary>
        protected ReportFormDesign(string title, params string[] columns)
        {
            PlainRowsLayout.Build(this, title, columns);
        }

        /// <summary>The rows in the report's preview, as UC_ReportForm shows the designs it fills itself.</summary>
        protected static void Show(ReportFormDesign report, object rows)
        {
            // DataSource is set first so that the preview is built over these rows.
            report.DataSource = rows;
            report.ShowPreview();
        }
    }

    /// <summary>خريد كالا (report 0): PurchaseRequest rows.</summary>
    public class UC_PurchaseRequest : ReportFormDesign
    {
        /// <summary>
        /// Ten columns; the goods code is taken from 'Code' and the unit from 'UnitName'. This
        /// class only lays out columns and fetches no rows itself.
        /// </summary>
        public UC_PurchaseRequest() : base("خريد كالا", "رديف", "Radif", "", "شماره", "Serial", "", "تاريخ", "CreateDateStr", "",
            "كد كالا", "Code", "", "نام كالا", "GoodsName", "", "واحد", "UnitName", "", "تعداد", "Quantity", Qty,
            "مركز هزينه", "CostCenterName", "", "في", "GoodsPrice", Rial, "مبلغ", "SumPrice", Rial) { }
    }

    /// <summary>تحويل كالا (report 1): rptGoodsExport rows.</summary>
    public class UC_GoodsExport : ReportFormDesign
    {
        /// <summary>
        /// The unit field is 'Unitname' and the goods name 'GoodName' here, unlike the other
        /// designs, and the receiver comes from 'Person'. This class only lays out columns.
        /// </summary>
        public UC_GoodsExport() : base("تحويل كالا", "رديف", "Radif", "", "شماره", "Serial", "", "تاريخ", "DateStr", "",
            "كد كالا", "GoodsCode", "", "نام كالا", "GoodName", "", "واحد", "Unitname", "", "تعداد", "Quantity", Qty,
            "تحويل گيرنده", "Person", "", "مركز هزينه", "CostCenter", "", "شرح", "Description", "") { }
    }

    /// <summary>حواله انبار (report 2): ExportInventory rows of an issue.</summary>
    public class UC_ExportInventory : ReportFormDesign
    {
        /// <summary>
        /// Requested and delivered quantities sit side by side, both formatted with Qty, and fee
        /// and total are formatted with Rial.
        /// </summary>
        public UC_ExportInventory() : base("حواله انبار", "رديف", "Radif", "", "شماره", "Serial", "", "تاريخ", "ExportDateStr", "",
            "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "واحد", "GoodUnit", "", "درخواستي", "RequestQuantity", Qty,
            "تحويلي", "ReceiveQuantity", Qty, "في", "Fee", Rial, "مبلغ", "TotalGoodsPrice", Rial, "تحويل گيرنده", "FullNameReceiver", "") { }

        public static void LoadReport(int serial, int stockId)
        {
            // The loader takes serial before stockId, as LoadReport does, with the user's T3Id
            // last.
            Show(new UC_ExportInventory(), ExportInventory.GetExportInventoryByserialBystockId(serial, stockId, Client.LogedUserT3Id));
        }
    }

    /// <summary>اقلام وارده به انبار by import kind (report 3): GoodsImport_ImportKind rows.</summary>
    public class UC_GoodsImport_kindImport : ReportFormDesign
    {
        /// <summary>
        /// Only lays out columns; the unit field is 'Unit' here.
        /// </summary>
        public UC_GoodsImport_kindImport() : base("اقلام وارده به انبار", "رديف", "Radif", "", "نوع رسيد", "ImportKindStr", "",
            "شماره", "Serial", "", "تاريخ", "DateStr", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
            "واحد", "Unit", "", "تعداد", "Quantity", Qty) { }
    }

    /// <summary>اقلام وارده به انبار by dealer (report 3): GoodsImport_Dealer rows.</summary>
    public class RATES_STK_XtraRptGoodsImport_Dealer : ReportFormDesign
    {
        /// <summary>
        /// Same title as UC_GoodsImport_kindImport, but its columns are the dealer, the good and a
        /// summed TotalImportQty, with no serial or date column.
        /// </summary>
        public RATES_STK_XtraRptGoodsImport_Dealer() : base("اقلام وارده به انبار", "رديف", "Radif", "", "كد تحويل دهنده", "DealerCode", "",
            "تحويل دهنده", "DealerFullName", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "واحد", "MeasureName", "",
            "تعداد", "TotalImportQty", Qty) { }
    }

    /// <summary>اقلام صادره از انبار by export kind (report 4): GoodsExport_ExportKind rows.</summary>
    public class UC_GoodsExport_ExportKind : ReportFormDesign
    {
        public UC_GoodsExport_ExportKind() : base("اقلام صادره از انبار", "رديف", "Radif", "", "نوع حواله", "ExportKindStr", "",
            "شماره", "Serial", "", "تاريخ", "ExportDateStr", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
            "واحد", "MeasureName", "", "تعداد", "ExportQty", Qty) { }
    }

    /// <summary>اقلام صادره از انبار by receiver (report 4): GoodsExport_Receiver rows.</summary>
    public class UC_GoodExport_Receiver : ReportFormDesign
    {
        /// <summary>
        /// The columns are the receiver, the good and the quantity in TotalExportQty.
        /// </summary>
        public UC_GoodExport_Receiver() : base("اقلام صادره از انبار", "رديف", "Radif", "", "كد تحويل گيرنده", "ReceiverCode", "",
            "تحويل گيرنده", "ReceiverFullName", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "واحد", "MeasureName", "",
            "تعداد", "TotalExportQty", Qty) { }

        public static void LoadReport(int stockId, int receiverId, DateTime firstDate, DateTime endDate)
        {
            // The loader takes T3Id second, before receiverId and the two dates, while LoadReport
            // takes receiverId right after stockId.
            Show(new UC_GoodExport_Receiver(), GoodsExport_Receiver.GetGoodsExport_ReceiverByStockId(stockId, Client.LogedUserT3Id, receiverId, firstDate, endDate));
        }
    }

    /// <summary>اقلام صادره از انبار by receiver with values (report 4): RptGoodsExport_ReceiverWithFee rows.</summary>
    public class UC_GoodsExport_ReceiverWithFee : ReportFormDesign
    {
        /// <summary>
        /// Same columns as UC_GoodExport_Receiver, plus TotalExportFee formatted with Rial.
        /// </summary>
        public UC_GoodsExport_ReceiverWithFee() : base("اقلام صادره از انبار", "رديف", "Radif", "", "كد تحويل گيرنده", "ReceiverCode", "",
            "تحويل گيرنده", "ReceiverFullName", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "واحد", "MeasureName", "",
            "تعداد", "TotalExportQty", Qty, "مبلغ", "TotalExportFee", Rial) { }

        public static void LoadReport(int stockId, int receiverId, DateTime firstDate, DateTime endDate)
        {
            // The loader has the same name as the plain receiver report's, but it is called on
            // RptGoodsExport_ReceiverWithFee.
            Show(new UC_GoodsExport_ReceiverWithFee(), RptGoodsExport_ReceiverWithFee.GetGoodsExport_ReceiverByStockId(stockId, Client.LogedUserT3Id, receiverId, firstDate, endDate));
        }
    }

    /// <summary>اقلام صادره از انبار by cost centre (report 4): GoodsExport_CostCenter rows.</summary>
    public class UC_GoodsExport_CostCenter : ReportFormDesign
    {
        /// <summary>
        /// Grouped by cost centre with no receiver column; the quantity comes from GoodsExportQty.
        /// </summary>
        public UC_GoodsExport_CostCenter() : base("اقلام صادره از انبار", "رديف", "Radif", "", "مركز هزينه", "CostCenter", "",
            "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "واحد", "MeasureName", "", "تعداد", "GoodsExportQty", Qty) { }

        public static void LoadReport(int stockId, int costCenterId, DateTime firstDate, DateTime endDate)
        {
            // Here costCenterId comes before T3Id in the loader call.
            Show(new UC_GoodsExport_CostCenter(), GoodsExport_CostCenter.GetGoodsExport_CostCenterByStockIdAndCostcenterId(stockId, costCenterId, Client.LogedUserT3Id, firstDate, endDate));
        }
    }

    /// <summary>موجودي كالا (report 5): GoodsQuantity rows.</summary>
    public class UC_GoodsQuantity : ReportFormDesign
    {
        /// <summary>
        /// Four Qty columns: received, issued, unconfirmed issues and remainder.
        /// </summary>
        public UC_GoodsQuantity() : base("موجودي كالا", "رديف", "Radif", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
            "واحد", "MeasureName", "", "وارده", "ImportGoodsQuantity", Qty, "صادره", "ExportGoodsQuantity", Qty,
            "حواله تاييد نشده", "PreExportGoodsQuantity", Qty, "مانده", "Remainder", Qty) { }

        public static void LoadReport(int stockId, DateTime firstYearDate, DateTime endDate)
        {
            // The loader takes endDate before firstYearDate, the reverse of LoadReport's parameter
            // order. Both are DateTime, so swapping them would still compile.
            Show(new UC_GoodsQuantity(), GoodsQuantity.GetGoodsQuantityByStockId(stockId, Client.LogedUserT3Id, endDate, firstYearDate));
        }
    }

    /// <summary>كالاهاي رزرو شده (report 6): ReservedGoods rows.</summary>
    public class UC_ReservedGoods : ReportFormDesign
    {
        /// <summary>
        /// Shows the reserved quantity per document and good.
        /// </summary>
        public UC_ReservedGoods() : base("كالاهاي رزرو شده", "رديف", "Radif", "", "شماره", "Serial", "", "تاريخ", "DateStr", "",
            "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "واحد", "MeasureName", "", "رزرو شده", "ReservedQuantity", Qty) { }

        public static void LoadReport(int stockId, DateTime firstDate, DateTime endDate)
        {
            Show(new UC_ReservedGoods(), ReservedGoods.GetReservedGoodsByStockId(stockId, Client.LogedUserT3Id, firstDate, endDate));
        }
    }

    /// <summary>كالاهاي مشابه (report 7): ReplacingGoods rows.</summary>
    public class UC_ReplacingGoods : ReportFormDesign
    {
        /// <summary>
        /// Only lays out columns: each good beside its replacing good, that good's unit and stock,
        /// and a quantity.
        /// </summary>
        public UC_ReplacingGoods() : base("كالاهاي مشابه", "رديف", "Radif", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
            "كد كالاي مشابه", "ReplacingGoodsCode", "", "نام كالاي مشابه", "ReplacingGoodsName", "", "واحد", "ReplacingMeasureName", "",
            "انبار", "StockName", "", "موجودي", "Quantity", Qty) { }
    }

    /// <summary>ليست خريد كالا by receipt (report 8): RptImportedPurchaseRequestByImport rows.</summary>
    public class UC_ImportedPurchaseRequestByImport : ReportFormDesign
    {
        /// <summary>
        /// Purchases listed with the receipt serial and dealer, quantity, fee and total.
        /// </summary>
        public UC_ImportedPurchaseRequestByImport() : base("ليست خريد كالا", "رديف", "Radif", "", "شماره رسيد", "ImportSerial", "",
            "تاريخ", "DateStr", "", "تحويل دهنده", "DealerFullName", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
            "واحد", "MeasureName", "", "تعداد", "Quantity", Qty, "في", "Fee", Rial, "مبلغ", "TotalPrice", Rial) { }

        public static void LoadReport(int stockId, DateTime firstDate, DateTime endDate)
        {
            Show(new UC_ImportedPurchaseRequestByImport(), RptImportedPurchaseRequestByImport.GetImportedPurchaseRequest_ImportByStock(stockId, Client.LogedUserT3Id, firstDate, endDate));
        }
    }

    /// <summary>ليست خريد كالا by goods (report 8): RptImportedPurchaseRequestByGoods rows.</summary>
    public class UC_ImportedPurchaseRequestByGoods : ReportFormDesign
    {
        /// <summary>
        /// Summed quantity and price per good, and AvgFee formatted with Rial, which drops the
        /// fraction of the average.
        /// </summary>
        public UC_ImportedPurchaseRequestByGoods() : base("ليست خريد كالا", "رديف", "Radif", "", "كد كالا", "GoodsCode", "",
            "نام كالا", "GoodsName", "", "واحد", "MeasureName", "", "تعداد", "SumQuantity", Qty, "ميانگين في", "AvgFee", Rial,
            "مبلغ", "SumPrice", Rial) { }

        public static void LoadReport(int stockId, DateTime firstDate, DateTime endDate)
        {
            Show(new UC_ImportedPurchaseRequestByGoods(), RptImportedPurchaseRequestByGoods.GetImportedPurchaseRequest_GoodsByStockIdByFirstDateByEndDate(stockId, Client.LogedUserT3Id, firstDate, endDate));
        }
    }

    /// <summary>ليست خريد كالاي خاص از فروشندگان (report 9): RptGoodsPurchaseOfProviders rows.</summary>
    public class UC_GoodsPurchaseOfProvider : ReportFormDesign
    {
        /// <summary>
        /// Columns for the seller of one good, with quantity, fee and sum.
        /// </summary>
        public UC_GoodsPurchaseOfProvider() : base("ليست خريد كالاي خاص از فروشندگان", "رديف", "Radif", "", "كد فروشنده", "DealerCode", "",
            "فروشنده", "DealerFullName", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "تعداد", "Quantity", Qty,
            "في", "Fee", Rial, "مبلغ", "SumPrice", Rial) { }

        public static void LoadReport(int stockId, int goodsId, DateTime firstDate, DateTime endDate)
        {
            // goodsId comes before T3Id in the loader call.
            Show(new UC_GoodsPurchaseOfProvider(), RptGoodsPurchaseOfProviders.GetGoodsPurchasedOfProviersByStockByGoods(stockId, goodsId, Client.LogedUserT3Id, firstDate, endDate));
        }
    }

    /// <summary>ليست خريد كالا از فروشنده خاص (report 10): RptSpecifyProviderGoodsPurchased rows.</summary>
    public class UC_SpecifyProviderGoodsPurchased : ReportFormDesign
    {
        /// <summary>
        /// Columns for the purchases from one seller: receipt serial, good, quantity, fee and sum.
        /// </summary>
        public UC_SpecifyProviderGoodsPurchased() : base("ليست خريد كالا از فروشنده خاص", "رديف", "Radif", "", "شماره رسيد", "ImportSerial", "",
            "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "واحد", "MeasureName", "", "تعداد", "Quantity", Qty,
            "في", "Fee", Rial, "مبلغ", "SumPrice", Rial) { }

        public static void LoadReport(int stockId, int providerId, DateTime firstDate, DateTime endDate)
        {
            Show(new UC_SpecifyProviderGoodsPurchased(), RptSpecifyProviderGoodsPurchased.GetSpecifyProviderGoodsPurchasedByStockByProvider(stockId, providerId, Client.LogedUserT3Id, firstDate, endDate));
        }
    }

    /// <summary>ليست درخواستهاي خريد به تفكيك كالا (report 11): RptPurchaseRequest_Goods rows.</summary>
    public class UC_PurchaseRequest_Goods : ReportFormDesign
    {
        /// <summary>
        /// Requests of a good, each beside the receipt serial and date in ImportSerial and
        /// ImportDateStr.
        /// </summary>
        public UC_PurchaseRequest_Goods() : base("ليست درخواستهاي خريد به تفكيك كالا", "رديف", "Radif", "", "شماره درخواست", "PurchaseRequestSerial", "",
            "تاريخ درخواست", "PurchaseRequestDateStr", "", "واحد درخواست كننده", "UnitName", "", "كد كالا", "GoodsCode", "",
            "نام كالا", "GoodsName", "", "تعداد", "PurchaseRequestQuantity", Qty, "شماره رسيد", "ImportSerial", "", "تاريخ رسيد", "ImportDateStr", "") { }

        public static void LoadReport(int stockId, int goodsId, DateTime firstDate, DateTime endDate)
        {
            Show(new UC_PurchaseRequest_Goods(), RptPurchaseRequest_Goods.GetPurchaseRequest_GoodsByStockByGoods(stockId, goodsId, Client.LogedUserT3Id, firstDate, endDate));
        }
    }

    /// <summary>ليست درخواستهاي خريد (report 12): RptPurchaseRequestList rows.</summary>
    public class UC_PurchaseRequestList : ReportFormDesign
    {
        /// <summary>
        /// The request serial field is 'PurchaseRequestserial' with a lower-case s, unlike
        /// 'PurchaseRequestSerial' in the other designs; the unit comes from T2Name.
        /// </summary>
        public UC_PurchaseRequestList() : base("ليست درخواستهاي خريد", "رديف", "Radif", "", "شماره درخواست", "PurchaseRequestserial", "",
            "تاريخ درخواست", "PurchaseRequestDateStr", "", "واحد", "T2Name", "", "مسئول خريد", "PurchaseResponsibleFullName", "",
            "فروشنده", "ProviderName", "", "شماره رسيد", "ImportSerial", "", "تاريخ رسيد", "ImportDateStr", "") { }

        public static void LoadReport(int stockId, DateTime firstDate, DateTime endDate)
        {
            Show(new UC_PurchaseRequestList(), RptPurchaseRequestList.GetPurchaseRequestListByStock(stockId, Client.LogedUserT3Id, firstDate, endDate));
        }
    }

    /// <summary>ليست تامين كنندگان كالا (report 13): RptGoodsProvideList rows.</summary>
    public class UC_GoodsProviderList : ReportFormDesign
    {
        /// <summary>
        /// Five text columns, all with an empty format.
        /// </summary>
        public UC_GoodsProviderList() : base("ليست تامين كنندگان كالا", "رديف", "Radif", "", "كد", "ProviderCode", "", "نام", "ProviderName", "",
            "كد اقتصادي", "EconomicCode", "", "تلفن", "ProviderTel", "", "نشاني", "ProviderAddress", "") { }

        public static void LoadReport()
        {
            // The only loader here that takes no stock, good or date; it is called with T3Id
            // alone.
            Show(new UC_GoodsProviderList(), RptGoodsProvideList.GetGoodsproviderListByT3Id(Client.LogedUserT3Id));
        }
    }

    /// <summary>رسيد و تحويل مستقيم كالا (report 14): RptImportExport rows.</summary>
    public class UC_ImportExport : ReportFormDesign
    {
        /// <summary>
        /// Like UC_ExportInventory, but the delivered quantity is 'ReceiverQuantity' and the unit
        /// is 'MeasureName'.
        /// </summary>
        public UC_ImportExport() : base("رسيد و تحويل مستقيم كالا", "رديف", "Radif", "", "شماره", "ExportSerial", "", "تاريخ", "ExportDateStr", "",
            "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "واحد", "MeasureName", "", "درخواستي", "RequestQuantity", Qty,
            "تحويلي", "ReceiverQuantity", Qty, "في", "Fee", Rial, "مبلغ", "TotalGoodsPrice", Rial, "تحويل گيرنده", "ReceiverFullName", "") { }

        public static void LoadReport(int stockId, int serial)
        {
            // stockId comes before serial here, the reverse of UC_ExportInventory.LoadReport.
            Show(new UC_ImportExport(), RptImportExport.GetImportExportBystockIdByserial(stockId, serial, Client.LogedUserT3Id));
        }
    }

    /// <summary>رسيد كالا (report 15): RptGoodsImport rows.</summary>
    public class UC_GoodsImport : ReportFormDesign
    {
        /// <summary>
        /// Receipt lines with their receipt kind, quantity, fee and total.
        /// </summary>
        public UC_GoodsImport() : base("رسيد كالا", "رديف", "Radif", "", "شماره", "Serial", "", "تاريخ", "DateStr", "", "نوع رسيد", "ImportKindStr", "",
            "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "واحد", "MeasureName", "", "تعداد", "ReceiverQuantity", Qty,
            "في", "Fee", Rial, "مبلغ", "TotalGoodsPrice", Rial) { }

        public static void LoadReport(int stockId, int serial)
        {
            Show(new UC_GoodsImport(), RptGoodsImport.GetGoodsImportByStockIdBySerialByT3Id(stockId, serial, Client.LogedUserT3Id));
        }
    }

    /// <summary>استعلام بها (report 16): RptInquiry rows.</summary>
    public class UC_Inquiry : ReportFormDesign
    {
        /// <summary>
        /// The inquiry date field is written 'InqueryDateStr'.
        /// </summary>
        public UC_Inquiry() : base("استعلام بها", "رديف", "Radif", "", "شماره", "InquirySerial", "", "تاريخ", "InqueryDateStr", "",
            "فروشنده", "ProviderName", "", "شماره درخواست", "PurchaseRequestSerial", "", "كد كالا", "GoodsCode", "",
            "نام كالا", "GoodsName", "", "واحد", "MeasureName", "", "تعداد", "RequestQuantity", Qty) { }

        public static void LoadReport(int inquiryId, int providerId)
        {
            // inquiryId is passed as the first argument of GetInquiryBySerial, followed by
            // providerId and T3Id.
            Show(new UC_Inquiry(), RptInquiry.GetInquiryBySerial(inquiryId, providerId, Client.LogedUserT3Id));
        }
    }

    /// <summary>ليست تامين كنندگان يك كالاي خاص (report 17): RptGoodsProviderList_Goods rows.</summary>
    public class UC_GoodsProviderList_Goods : ReportFormDesign
    {
        /// <summary>
        /// Same five columns as UC_GoodsProviderList, but the economic code field is
        /// 'ProviderEconomicCode'.
        /// </summary>
        public UC_GoodsProviderList_Goods() : base("ليست تامين كنندگان يك كالاي خاص", "رديف", "Radif", "", "كد", "ProviderCode", "",
            "نام", "ProviderName", "", "كد اقتصادي", "ProviderEconomicCode", "", "تلفن", "ProviderTel", "", "نشاني", "ProviderAddress", "") { }

        public static void LoadReport(int goodsId)
        {
            Show(new UC_GoodsProviderList_Goods(), RptGoodsProviderList_Goods.GetGoodsproviderList_GoodsByGoodsId(goodsId, Client.LogedUserT3Id));
        }
    }

    /// <summary>كاردكس تعدادي كالا (report 18): RptGoodsProcess rows, the quantity on hand after each.</summary>
    public class UC_Cardex : ReportFormDesign
    {
        /// <summary>
        /// Dated movements of a good, with ImportQuantity and ExportQuantity per row and
        /// SumQuantity beside them.
        /// </summary>
        public UC_Cardex() : base("كاردكس تعدادي كالا", "رديف", "Radif", "", "تاريخ", "DateStr", "", "شرح", "KindStr", "", "شماره", "Serial", "",
            "وارده", "ImportQuantity", Qty, "صادره", "ExportQuantity", Qty, "مانده", "SumQuantity", Qty) { }

        public static void LoadReport(int stockId, int goodsId, DateTime firstDate, DateTime endDate, DateTime firstYearDate)
        {
            // firstDate and endDate are passed before firstYearDate, which comes last.
            Show(new UC_Cardex(), RptGoodsProcess.GetGoodsProcessByStockIdByGoodsIdByT3Id(stockId, goodsId, Client.LogedUserT3Id, firstDate, endDate, firstYearDate));
        }
    }

    /// <summary>گردش كالا (report 19): RptGoodsActivity rows.</summary>
    public class UC_GoodsActivity : ReportFormDesign
    {
        /// <summary>
        /// Opening quantity, receipts, issues and remainder per good, all formatted with Qty.
        /// </summary>
        public UC_GoodsActivity() : base("گردش كالا", "رديف", "Radif", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
            "واحد", "MeasureName", "", "اول دوره", "InitialGoodsQuantity", Qty, "وارده", "ImportGoodsQuantity", Qty,
            "صادره", "ExportGoodsQuantity", Qty, "مانده", "Remainder", Qty) { }

        public static void LoadReport(int stockId, DateTime firstDate, DateTime endDate, DateTime firstYearDate)
        {
            Show(new UC_GoodsActivity(), RptGoodsActivity.GetGoodsActivityByStockId(stockId, Client.LogedUserT3Id, firstDate, endDate, firstYearDate));
        }
    }

    /// <summary>ليست ريالي تامين كنندگان يك كالاي خاص (report 20): RptGoodsProviderList_Goods_WithAvgPrice rows.</summary>
    public class UC_GoodsProvierList_Goods_WithAvgPrice : ReportFormDesign
    {
        /// <summary>
        /// The address field is 'Address' here, not 'ProviderAddress' as in
        /// UC_GoodsProviderList_Goods. AvgPrice is formatted with Rial, so it shows no fraction.
        /// </summary>
        public UC_GoodsProvierList_Goods_WithAvgPrice() : base("ليست ريالي تامين كنندگان يك كالاي خاص", "رديف", "Radif", "", "كد", "ProviderCode", "",
            "نام", "ProviderName", "", "كد اقتصادي", "EconomicCode", "", "تلفن", "ProviderTel", "", "نشاني", "Address", "",
            "ميانگين في", "AvgPrice", Rial) { }

        public static void LoadReport(int goodsId)
        {
            Show(new UC_GoodsProvierList_Goods_WithAvgPrice(), RptGoodsProviderList_Goods_WithAvgPrice.GetGoodsproviderList_GoodsByGoodsId(goodsId, Client.LogedUserT3Id));
        }
    }

    /// <summary>گردش ريالي كالا به سرجمع رسيد و حواله (report 21): RptTotalGoodsActivityWithFee rows, receipts and issues summed.</summary>
    public class UC_GoodsActivity_WithFeeByImportExport : ReportFormDesign
    {
        /// <summary>
        /// After the row number, the columns pair quantity (Qty) with money (Rial) for receipts,
        /// issues and both remainders.
        /// </summary>
        public UC_GoodsActivity_WithFeeByImportExport() : base("گردش ريالي كالا به سرجمع رسيد و حواله", "رديف", "Radif", "", "كد كالا", "GoodsCode", "",
            "نام كالا", "GoodsName", "", "واحد", "MeasureName", "", "وارده", "SumQuantityImport", Qty, "مبلغ وارده", "SumImportFee", Rial,
            "صادره", "SumExportQuantity", Qty, "مبلغ صادره", "SumExportFee", Rial, "مانده", "QuantityRemainder", Qty,
            "مانده ريالي", "FeeRemainder", Rial) { }

        public static void LoadReport(int stockId, DateTime firstDate, DateTime endDate, DateTime firstYearDate)
        {
            Show(new UC_GoodsActivity_WithFeeByImportExport(), RptTotalGoodsActivityWithFee.GetGoodsActivityWithFeeByStockId(stockId, Client.LogedUserT3Id, firstDate, endDate, firstYearDate));
        }
    }

    /// <summary>گردش كل ريالي كالا (report 22): RptGoodsActivityWithFee rows, by kind of receipt and issue.</summary>
    public class UC_GoodsActivityWithFee : ReportFormDesign
    {
        /// <summary>
        /// Fifteen columns and no unit column: opening, purchase, other receipts, consumption and
        /// other issues each appear as a quantity and money pair, followed by both remainders.
        /// </summary>
        public UC_GoodsActivityWithFee() : base("گردش كل ريالي كالا", "رديف", "Radif", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
            "اول دوره", "InitialGoodsQuantity", Qty, "مبلغ اول دوره", "InitialGoodsFee", Rial, "خريد", "PurchaseGoodsQuantity", Qty,
            "مبلغ خريد", "ImportPurchaseFee", Rial, "ساير وارده", "ImportGoodsQuantity", Qty, "مبلغ ساير وارده", "ImportGoodsFee", Rial,
            "مصرف", "EConsumeGoodsQuantity", Qty, "مبلغ مصرف", "EConsumeGoodsFee", Rial, "ساير صادره", "ExportGoodsQuantity", Qty,
            "مبلغ ساير صادره", "ExportGoodsFee", Rial, "مانده", "QuantityRemainder", Qty, "مانده ريالي", "FeeRemainder", Rial) { }

        public static void LoadReport(int stockId, DateTime firstDate, DateTime endDate, DateTime firstYearDate)
        {
            Show(new UC_GoodsActivityWithFee(), RptGoodsActivityWithFee.GetGoodsActivityWithFeeByStockId(stockId, Client.LogedUserT3Id, firstDate, endDate, firstYearDate));
        }
    }

    /// <summary>كاردكس ريالي كالا (report 23): RptCardexWithFee rows.</summary>
    public class UC_CardexWithFee : ReportFormDesign
    {
        /// <summary>
        /// UC_Cardex's columns plus the fee, the money of each receipt and issue, and a money
        /// remainder.
        /// </summary>
        public UC_CardexWithFee() : base("كاردكس ريالي كالا", "رديف", "Radif", "", "تاريخ", "DateStr", "", "شرح", "KindStr", "", "شماره", "Serial", "",
            "وارده", "ImportQuantity", Qty, "صادره", "ExportQuantity", Qty, "مانده", "SumQuantity", Qty, "في", "Fee", Rial,
            "مبلغ وارده", "ImportSumPrice", Rial, "مبلغ صادره", "ExportSumPrice", Rial, "مانده ريالي", "SumRemainderPrice", Rial) { }

        public static void LoadReport(int stockId, int goodsId, DateTime firstDate, DateTime endDate, DateTime firstYearDate)
        {
            // The loader shares its method name with RptGoodsProcess's, but it is called on
            // RptCardexWithFee.
            Show(new UC_CardexWithFee(), RptCardexWithFee.GetGoodsProcessByStockIdByGoodsIdByT3Id(stockId, goodsId, Client.LogedUserT3Id, firstDate, endDate, firstYearDate));
        }
    }

    /// <summary>ليست كالاهاي فاقد قيمت (report 25): RptGoodsListWithOutFee rows.</summary>
    public class UC_GoodsListWithOutFee : ReportFormDesign
    {
        /// <summary>
        /// Only lays out columns: receipt lines with a quantity and no price column.
        /// </summary>
        public UC_GoodsListWithOutFee() : base("ليست كالاهاي فاقد قيمت", "رديف", "Radif", "", "شماره رسيد", "Serial", "", "تاريخ", "CreateDateStr", "",
            "نوع رسيد", "KindImportStr", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "", "واحد", "MeasureName", "",
            "تعداد", "Quantity", Qty) { }
    }

    /// <summary>ليست حواله هاي قيمت گذاري نشده (report 26): RptExportListWithOutFee rows.</summary>
    public class UC_ExportListWithOutFee : ReportFormDesign
    {
        /// <summary>
        /// Only lays out columns, all of them text: issues with their receiver and cost centre.
        /// </summary>
        public UC_ExportListWithOutFee() : base("ليست حواله هاي قيمت گذاري نشده", "رديف", "Radif", "", "شماره", "Serial", "", "تاريخ", "DateStr", "",
            "نوع حواله", "KindExportStr", "", "كد تحويل گيرنده", "ReceiverCode", "", "تحويل گيرنده", "ReceiverFullName", "",
            "مركز هزينه", "CostCenterName", "") { }
    }

    /// <summary>جدول مقايسه اي استعلام بهاء به تفكيك كالا (report 27): RptComparativeInquiryPerGoods rows.</summary>
    public class UC_ComparativeInquiryPerGoods : ReportFormDesign
    {
        /// <summary>
        /// OfferedPrice is given an empty format, unlike LastPurchaseFee beside it, which is
        /// formatted with Rial.
        /// </summary>
        public UC_ComparativeInquiryPerGoods() : base("جدول مقايسه اي استعلام بهاء به تفكيك كالا", "رديف", "Radif", "", "كد كالا", "GoodsCode", "",
            "نام كالا", "GoodsName", "", "واحد", "MeasureName", "", "تعداد", "RequestQty", Qty, "آخرين في خريد", "LastPurchaseFee", Rial,
            "فروشنده", "ProviderName", "", "قيمت پيشنهادي", "OfferedPrice", "", "شرح", "Description", "") { }

        public static void LoadReport(int inquiryId)
        {
            // GetComprativeInquiryBySerial is given the inquiry id and T3Id only.
            Show(new UC_ComparativeInquiryPerGoods(), RptComparativeInquiryPerGoods.GetComprativeInquiryBySerial(inquiryId, Client.LogedUserT3Id));
        }
    }

    /// <summary>جدول مقايسه اي استعلام بها به ترتيب قيمت پيشنهادي كل (report 28): RptComparetiveInquiryByTotalPrice rows.</summary>
    public class UC_ComparetiveInquiryByTotalPrice : ReportFormDesign
    {
        /// <summary>
        /// The columns are the seller's code and name and the total offer; TotalOfferedPrice has an
        /// empty format, like OfferedPrice.
        /// </summary>
        public UC_ComparetiveInquiryByTotalPrice() : base("جدول مقايسه اي استعلام بها به ترتيب قيمت پيشنهادي كل", "رديف", "Radif", "",
            "كد فروشنده", "ProviderCode", "", "فروشنده", "ProviderName", "", "قيمت پيشنهادي كل", "TotalOfferedPrice", "") { }

        public static void LoadReport(int inquiryId)
        {
            Show(new UC_ComparetiveInquiryByTotalPrice(), RptComparetiveInquiryByTotalPrice.GetComprativeInquiryBySerial(inquiryId, Client.LogedUserT3Id));
        }
    }
}

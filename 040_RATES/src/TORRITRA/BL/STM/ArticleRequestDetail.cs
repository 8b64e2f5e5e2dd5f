/*
 * Represents one line of an article request: the article, unit and stock chosen, the requested and
 * approved quantities, and the delivery and purchase figures read back from the database. Rows
 * come from the load procedure through Load, PrepairList and BaseConverter. BaseConverter derives
 * the delivered quantity, the amounts ready to deliver and ready to buy, and a row state code from
 * the loaded fields, and Load then links each row to its parent request. Editable setters raise
 * mustSave only on a real change, and PrepairParameterlistDetail turns a row into the save
 * procedure's parameters. Off the server, Load and Delete forward the call through APSHelper
 * instead of the data layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static TELVEVIO.DATA.Types.DataContainer;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using TORRITRA.BL.Interfaces.STM;
using RATES.BL.STK;
using TELVEVIO.DATA.Interfaces;
using RATES.DAL.Helper;

namespace TORRITRA.BL.STM
{
    [Serializable]
    public class ArticleRequestDetail : TELVEVIO.DATA.Types.BASE, TORRITRA.BL.Interfaces.STM.IPrintableRow
    {
        /// <summary>
        /// Stored procedure names for loading, saving and deleting rows; SP_SAVE is internal so
        /// other code in this assembly can run the save with the parameters from
        /// PrepairParameterlistDetail.
        /// </summary>
        private const string SP_LOAD = "USP_STM_LOAD_ArticleRequestDetail";
        internal const string SP_SAVE = "USP_STM_Save_ArticleRequestDetail";
        private const string SP_DELETE = "USP_STM_DELETE_ArticleRequestDetail";
        private int rowNum;
        string assetCode = string.Empty;
        internal long id;
        private int articleRequestId;
        /// <summary>
        /// Raised by the setters of the saved fields (approved and requested quantity, article,
        /// unit, stock, description) only when the value actually changes; read through MustSave.
        /// </summary>
        internal bool mustSave;
        string localCode = string.Empty;
        private int articleId;
        private double requestedQuantity;
        private double approvedQuantity;
        private double deliveredQuantity;
        private double inventory;
        private double readyToDeliver;
        private double purchaseQuantity;
        private double readyToBuy;
        /// <summary>
        /// Computed only in BaseConverter from the remaining approved quantity and the inventory;
        /// ReadyToExport requires it to be 1.
        /// </summary>
        private byte rowStateCode = 0;
        /// <summary>
        /// Summed with readyDelevered to give deliveredQuantity in BaseConverter; a positive value
        /// is also needed for ReadyToExport.
        /// </summary>
        private double readyNoDelivered;
        private double readyDelevered;

        private double requestWithoutPurchaseQuantity;
        private double purchaseWithoutImportQuantity;
        private double importQuantity;
        /// <summary>
        /// Holds the measure default id until UnitId is set.
        /// </summary>
        short measureUnitId = RATES.BL.STK.Measure.DefaultValueId;
        private int stockId;

        private string assetCodeName;

        private string stockName;
        private string unitName;
       
        private string rowDescription;

        private decimal minQuantity;

        /// <summary>
        /// Parent request; ReviewedName, UserName and ReceiverName fall back to an empty string
        /// while it is null.
        /// </summary>
        private ArticleRequest _Request;

        #region Properties

        public double ApprovedQuantity
        {
            get { return approvedQuantity; }
            set
            {
                // Re-assigning the same value leaves mustSave untouched; a change does not
                // recompute readyToDeliver, readyToBuy or rowStateCode, which are set only in
                // BaseConverter.
                if (approvedQuantity == value)
                    return;
                mustSave = true;
                approvedQuantity = value;
            }
        }

        public double DeliveredQuantity
        {
            get { return deliveredQuantity; }
        }

        public double Inventory
        {
            get { return inventory; }
        }

        public double ReadyToDeliver
        {
            get { return readyToDeliver; }
            set
            {
                // Values outside (0, min(approved - delivered, inventory)] are silently ignored
                // and mustSave is not set; e.g. approved 10, delivered 4 and inventory 5 give a
                // cap of 5, so both 6 and 0 are dropped.
                if (value <= Math.Min(approvedQuantity - deliveredQuantity, inventory) && value > 0)
                    readyToDeliver = value;

            }
        }

        public double PurchaseQuantity
        {
            get { return purchaseQuantity; }
        }

        public double ReadyToBuy
        {
            get { return readyToBuy; }
            set
            {
                // Accepts 0 up to ReadyToBuyMax inclusive, unlike ReadyToDeliver, which rejects 0;
                // any other value leaves the old one in place.
                if (value <= ReadyToBuyMax && value >= 0)
                    readyToBuy = value;
            }
        }

        public byte RowStateCode
        {
            get { return rowStateCode; }
        }

        public bool ReadyToExport
        {
            get { return readyNoDelivered > 0 && rowStateCode == 1; }
        }

        public double RequestWithoutPurchaseQuantity
        {
            get { return requestWithoutPurchaseQuantity; }
        }

        public double PurchaseWithoutImportQuantity
        {
            get { return purchaseWithoutImportQuantity; }
        }

        public double ImportQuantity
        {
            get { return importQuantity; }
        }

        public double PurchaseProgressQuantity
        {
            get { return RequestWithoutPurchaseQuantity + PurchaseWithoutImportQuantity + ImportQuantity; }
        }

        public int RowNum
        {
            get { return rowNum; }
            // Only code in this assembly may change it; the static helpers here write the field
            // directly.
            internal set { rowNum = value; }
        }
        public string ReviewedName
        {
            get
            {
                if (_Request != null)
                    return _Request.ReviewedName;
                return "";
            }
        }
        public string CreateDate
        {
            get
            {
                return _Request.CreateDate;
            }
        }
        public string LstEditDate
        {
            get
            {
                return HSDate.ConvertMtoS(_Request.LstEditDate).ToString("YYYY/MM/DD HH:mm");
            }
        }
        public long Id
        {
            get { return id; }
        }
        public bool MustSave
        {
            get { return mustSave; }
        }

        public int ArticleRequestId
        {
            get { return articleRequestId; }
        }

        public string AssetCode
        {
            get { return assetCode; }
            private set { assetCode = value; }
        }

        public int ArticleId
        {
            get { return articleId; }
            private set
            {
                if (articleId == value) return;
                mustSave = true;
                articleId = value;
            }
        }

        public string LocalCode
        {
            get { return localCode; }
            private set { localCode = value; }
        }

        public string AssetCodeName
        {
            get { return assetCodeName; }
            private set { assetCodeName = value; }
        }

        public short UnitId
        {
            get { return measureUnitId; }
            set
            {
                if (measureUnitId == value) return;
                mustSave = true;
                measureUnitId = value;
            }
        }

        /// <summary>
        /// Unlike UnitId, changing the name does not set mustSave and is not sent on save.
        /// </summary>
        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }

        public double RequestedQuantity
        {
            get { return requestedQuantity; }
            set
            {
                if (requestedQuantity == value) return;
                mustSave = true;
                requestedQuantity = value;
            }
        }
        public double ReadyNoDelivered => readyNoDelivered;
        private double ReadyToBuyMax
        {
            get
            {
                // Subtracts from the approved quantity what is delivered, the larger of inventory
                // and ReadyToDeliver, and what is already in purchase; e.g. approved 10, delivered
                // 2, inventory 3, in purchase 1 gives 4. When that is not positive but purchase
                // progress is still below approval, the gap to approval is returned: approved 10,
                // nothing delivered, inventory 12, in purchase 2 gives 8; otherwise 0.
                double remainInventory = approvedQuantity - deliveredQuantity - Math.Max(Inventory, ReadyToDeliver) - PurchaseProgressQuantity;
                if (remainInventory > 0)
                    return remainInventory;
                else if (PurchaseProgressQuantity < approvedQuantity)
                    return approvedQuantity - PurchaseProgressQuantity;
                return 0;
            }
        }
        public int StockId
        {
            get { return stockId; }
            private set
            {
                if (stockId == value) return;
                mustSave = true;
                stockId = value;
            }
        }

        public string StockName
        {
            get { return stockName; }
        }

        public string RowDescription
        {
            get { return rowDescription; }
            set
            {
                if (rowDescription == value) return;

                mustSave = true;
                rowDescription = value;
            }
        }


        #endregion

        public ArticleRequest GetRequest()
        {
            return _Request;
        }

        public string UserName
        {
            get
            {
                if (_Request == null)
                    return "";
                return _Request.UserName;
            }
        }
        public string ReceiverName
        {
            get
            {
                if (_Request == null)
                    return "";
                return _Request.ReceiverName;
            }
        }

        /// <summary>
        /// Convert.ToInt32 rounds the decimal to the nearest integer, with halves going to the even
        /// number, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        public int MinQuantity => Convert.ToInt32(minQuantity);

        /// <summary>
        /// A null stock sets StockId to -1 and clears the name; only the StockId setter can raise
        /// mustSave, while the name is written straight to the field.
        /// </summary>
        public void SetStock(IBaseNameCode stk)
        {
            if (stk == null)
            {
                StockId = -1;
                stockName = string.Empty;
            }
            else
            {
                StockId = stk.Id;
                stockName = stk.Name;
            }
        }

        /// <summary>
        /// A null article resets the code and names to empty and ArticleId to -1; of the four
        /// values, only a change of ArticleId can raise mustSave.
        /// </summary>
        public void SetArticle(Articles article)
        {
            if (article == null)
            {
                AssetCode = string.Empty;
                ArticleId = -1;
                localCode = string.Empty;
                assetCodeName = string.Empty;
            }
            else
            {
                AssetCode = article.Code;
                ArticleId = article.Id;
                localCode = article.LocalCode;
                assetCodeName = article.Name;
            }
        }

        /// <summary>
        /// Renumbers rows 1..n in list order by writing the field directly; an empty list does
        /// nothing, and a null list throws on the foreach.
        /// </summary>
        public static void ResetRowNUm(List<ArticleRequestDetail> data)
        {
            int cnt = 0;
            foreach (var item in data)
            {
                cnt++;
                item.rowNum = cnt;
            }
        }

        /// <summary>
        /// Builds a row from a data row and derives the computed fields in order: delivered =
        /// readyNoDelivered + readyDelevered, remaining approval tAppr = approved - delivered,
        /// readyToDeliver = min(tAppr, inventory), then readyToBuy. Any exception yields null,
        /// which PrepairList drops. E.g. approved 10, readyNoDelivered 1, readyDelevered 3,
        /// inventory 2 gives delivered 4, tAppr 6 and readyToDeliver 2.
        /// </summary>
        public static ArticleRequestDetail BaseConverter(DataRow dr)
        {
            try
            {
                ArticleRequestDetail d = new ArticleRequestDetail();
                d.FillBy(dr);
                d.deliveredQuantity = d.readyNoDelivered + d.readyDelevered;

                double tAppr = d.approvedQuantity - d.deliveredQuantity;
                d.readyToDeliver = Math.Min(tAppr, d.inventory);

                // Must run after readyToDeliver is set, because ReadyToBuyMax reads it through
                // ReadyToDeliver.
                d.readyToBuy = d.ReadyToBuyMax;

                // State 3 means no inventory while approval remains; 1 means inventory covers the
                // whole remainder, which also holds when tAppr is 0; 2 means inventory covers only
                // part, as in the example above (2 of 6); otherwise 0.
                if (d.readyToDeliver == 0 && tAppr > d.inventory && d.inventory == 0)
                    d.rowStateCode = 3;
                else if (d.readyToDeliver == tAppr && tAppr <= d.inventory)
                    d.rowStateCode = 1;
                else if (d.readyToDeliver < tAppr && tAppr > d.inventory)
                    d.rowStateCode = 2;
                else
                    d.rowStateCode = 0;

                return d;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A null container gives an empty list, and rows that BaseConverter turns into null are
        /// left out, so the result can be shorter than the row count.
        /// </summary>
        public static List<ArticleRequestDetail> PrepairList(TELVEVIO.DATA.Types.DataContainer dc)
        {
            List<ArticleRequestDetail> result = new List<ArticleRequestDetail>();

            if (dc != null)
                dc.AllRows().ForEach(dr =>
                {
                    var v = BaseConverter(dr);
                    if (v != null)
                        result.Add(v);
                });

            return result;

        }

        /// <summary>
        /// Throws for a missing request; otherwise the new row is numbered one past the count of
        /// data.Rows(userId), linked to the request and its id, and appended to that list before
        /// being returned.
        /// </summary>
        public static ArticleRequestDetail GetNewAddedRow(TORRITRA.BL.STM.ArticleRequest data, int userId)
        {
            if (data == null)
                throw new Exception("درخواست نامشخص است. خطای سیستمی: لطفا با پشتیبان تماس بگيريد.");

            ArticleRequestDetail d = new ArticleRequestDetail() { rowNum = data.Rows(userId).Count + 1 };
            d._Request = data;
            d.articleRequestId = data.Id;
            data.Rows(userId).Add(d);
            return d;
        }

        /// <summary>
        /// Returns an empty list without calling the procedure when the request is null or has an
        /// Id below 1; a null result from the other overload is also replaced by an empty list, and
        /// every loaded row is linked to the request.
        /// </summary>
        public static List<ArticleRequestDetail> Load(ArticleRequest request, int userId, ArticleRequest.enumCratableType cartableType)
        {
            if (request == null || request.Id < 1)
                return new List<ArticleRequestDetail>();
            var result = Load(userId, request.Id, cartableType);
            if (result == null)
                result = new List<ArticleRequestDetail>();
            result.ForEach(r =>
            {
                r._Request = request;
                r.articleRequestId = request.Id;
            }
            );
            return result;
        }

        /// <summary>
        /// On the server the load procedure runs with user, request id and cartable type; elsewhere
        /// the call is forwarded by this method's own name through APSHelper, and a result that
        /// isn't a list comes back as null.
        /// </summary>
        public static List<ArticleRequestDetail> Load(int userId, int articleRequestId, ArticleRequest.enumCratableType cartableType)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                var dc = DALCaller.DoExecute(RATES.BL.STK.DALHash.STK,
                     SP_LOAD, new SP_Parameter("@UserId", ParamType.Int, userId),
                     new SP_Parameter("@ArticleRequestId", ParamType.Int, articleRequestId),
                     new SP_Parameter("@CartableType", ParamType.Int, cartableType)
                     );
                return (PrepairList(dc));
            }
            else
            {
                var a = RATES.BL.Helper.APSHelper.Execute<ArticleRequestDetail>(System.Reflection.MethodBase.GetCurrentMethod().Name, userId, articleRequestId, cartableType);
                return a as List<ArticleRequestDetail>;
            }

        }

        /// <summary>
        /// Negative ids return false without any call; on the server true is returned once the
        /// procedure has run, and on the client a result that isn't a bool counts as false.
        /// </summary>
        public static bool Delete(long id, int userId)
        {
            if (id < 0)
                return false;
            if (BELDEVAN.ExecutedIsServer)
            {
                var dc = DALCaller.DoExecute(RATES.BL.STK.DALHash.STK,
                    SP_DELETE,
                    new SP_Parameter("@Id", ParamType.BigInt, id),
                    new SP_Parameter("@userId", ParamType.Int, userId)
                    );
                return true;
            }
            else
            {
                var a = RATES.BL.Helper.APSHelper.Execute<ArticleRequestDetail>(System.Reflection.MethodBase.GetCurrentMethod().Name, id, userId);
                return (a as bool?).GetValueOrDefault();
            }

        }

        /// <summary>
        /// Quantities go as Decimal parameters, and the row's own Id is sent as BigInt together
        /// with the parent request id.
        /// </summary>
        internal static SP_Parameter[] PrepairParameterlistDetail(ArticleRequestDetail data, int userId)
        {
            return new SP_Parameter[]
            {
                new SP_Parameter("@Id", ParamType.BigInt, data.Id),
                new SP_Parameter("@UserId", ParamType.Int, userId),
                new SP_Parameter("@ArticleRequestId", ParamType.Int, data.ArticleRequestId),
                new SP_Parameter("@ArticleId", ParamType.Int, data.articleId),
                new SP_Parameter("@UnitId", ParamType.SmallInt, data.UnitId),
                new SP_Parameter("@RequestedQuantity", ParamType.Decimal, data.RequestedQuantity),
                new SP_Parameter("@ApprovedQuantity", ParamType.Decimal, data.ApprovedQuantity),
                new SP_Parameter("@StockId", ParamType.Int, data.StockId),
                new SP_Parameter("@RowDescription", ParamType.NVarChar, data.RowDescription)
            };
        }

        
        #region IPrint

        /// <summary>
        /// The printed quantity is the approved one, not the requested one.
        /// </summary>
        public double RowQuantity => this.ApprovedQuantity;
        public string AssetCodeNameTitle => "نام";
        public string DescriptionTitle =>"شرح درخواست";
        /// <summary>
        /// Returns the parent request, or null when none was attached.
        /// </summary>
        public IPrintable Printable()
        {
            return this.GetRequest();
        }

        #endregion


        #region IRows Implement

        /// <summary>
        /// Plain stored values; nothing in this class reads or computes them.
        /// </summary>
        public double Price { get; set; }

        public double TotalPrice { get; set; }

        public string AssetCodeNameWithRack => AssetCodeName;

        #endregion

    }

}

// TORRITRA.BL.STM.PurchaseRequestDetail, one line of a purchase request, which no part of the tree declares.
using System;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using TORRITRA.BL.Interfaces.STM;

namespace TORRITRA.BL.STM
{
    /// <summary>
    /// One article line of a purchase request: the quantity to buy, usually taken from a line of a goods
    /// request (ArticleRequestDetailId), and, once ordered, the purchase order it went into.
    /// </summary>
    [Serializable]
    public class PurchaseRequestDetail : BASE, IPrintableRow
    {
        private const string SP_LOAD = "USP_STM_LOAD_PurchaseRequestDetail";

        internal long id = -1;
        internal bool mustSave;
        internal int purchaseOrderId = -1;
        private int rowNum;
        private int purchaseRequestId = -1;
        private long articleRequestDetailId = -1;
        private int articleId = -1;
        private string assetCode = string.Empty;
        private string assetCodeName = string.Empty;
        private string localCode = string.Empty;
        private short unitId = RATES.BL.STK.Measure.DefaultValueId;
        private string unitName = string.Empty;
        private double quantity;
        private double purchaseRequestQuantity;
        private bool directPurchase;
        private string rack = string.Empty;
        private string rackRow = string.Empty;
        private string rowDescription = string.Empty;

        [NonSerialized]
        private PurchaseRequest _Request;

        #region Properties

        public long Id
        {
            get { return id; }
        }

        public bool MustSave
        {
            get { return mustSave; }
        }

        public int RowNum
        {
            get { return rowNum; }
        }

        public int PurchaseRequestId
        {
            get { return purchaseRequestId; }
        }

        public long ArticleRequestDetailId
        {
            get { return articleRequestDetailId; }
        }

        public int PurchaseOrderId
        {
            get { return purchaseOrderId; }
        }

        public int ArticleId
        {
            get { return articleId; }
        }

        public string AssetCode
        {
            get { return assetCode; }
        }

        public string AssetCodeName
        {
            get { return assetCodeName; }
        }

        public string LocalCode
        {
            get { return localCode; }
        }

        public short UnitId
        {
            get { return unitId; }
        }

        public string UnitName
        {
            get { return unitName; }
        }

        /// <summary>
        /// The quantity to buy.
        /// </summary>
        public double Quantity
        {
            get { return quantity; }
            set
            {
                if (quantity == value) return;
                quantity = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// The quantity requested, as the purchase forms carry it along with Quantity.
        /// </summary>
        public double PurchaseRequestQuantity
        {
            get { return purchaseRequestQuantity; }
            set { purchaseRequestQuantity = value; }
        }

        /// <summary>
        /// Bought directly, not through a purchase order.
        /// </summary>
        public bool DirectPurchase
        {
            get { return directPurchase; }
            set { directPurchase = value; }
        }

        public string Rack
        {
            get { return rack ?? string.Empty; }
        }

        public string RackRow
        {
            get { return rackRow ?? string.Empty; }
        }

        public string RowDescription
        {
            get { return rowDescription ?? string.Empty; }
            set
            {
                if (rowDescription == value) return;
                rowDescription = value;
                mustSave = true;
            }
        }

        public PurchaseRequest GetRequest()
        {
            return _Request;
        }

        #endregion

        #region IPrintableRow

        public double RowQuantity => Quantity;

        public double Price { get; set; }

        public double TotalPrice { get; set; }

        #endregion

        #region Static

        /// <summary>
        /// Numbers rows from 1 in list order.
        /// </summary>
        public static void ResetRowNUm(List<PurchaseRequestDetail> data)
        {
            int cnt = 0;
            foreach (var item in data)
                item.rowNum = ++cnt;
        }

        /// <summary>
        /// A new row of the purchase request that buys what a goods request row has ready to buy, added
        /// at the end of the request's rows.
        /// </summary>
        public static PurchaseRequestDetail GetNewAddedRow(PurchaseRequest request, ArticleRequestDetail source)
        {
            if (request == null)
                throw new Exception("درخواست نامشخص است. خطای سیستمی: لطفا با پشتیبان تماس بگيريد.");
            PurchaseRequestDetail d = new PurchaseRequestDetail();
            d._Request = request;
            d.purchaseRequestId = request.Id;
            if (source != null)
            {
                d.articleRequestDetailId = source.Id;
                d.articleId = source.ArticleId;
                d.assetCode = source.AssetCode;
                d.assetCodeName = source.AssetCodeName;
                d.localCode = source.LocalCode;
                d.unitId = source.UnitId;
                d.unitName = source.UnitName;
                d.quantity = source.ReadyToBuy;
                d.purchaseRequestQuantity = source.ReadyToBuy;
                d.rowDescription = source.RowDescription;
            }
            d.mustSave = true;
            request.Rows().Add(d);
            d.rowNum = request.Rows().Count;
            return d;
        }

        public static PurchaseRequestDetail BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                PurchaseRequestDetail d = new PurchaseRequestDetail();
                d.FillBy(dr);
                return d;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The stored rows of a purchase request, numbered from 1.
        /// </summary>
        public static List<PurchaseRequestDetail> Load(PurchaseRequest request)
        {
            if (request == null || request.Id < 1)
                return new List<PurchaseRequestDetail>();
            List<PurchaseRequestDetail> rows = Load(request.Id, -1);
            rows.ForEach(r => r._Request = request);
            return rows;
        }

        /// <summary>
        /// The stored rows of a purchase request, or (with purchaseRequestId below 1) of a purchase order,
        /// numbered from 1.
        /// </summary>
        public static List<PurchaseRequestDetail> Load(int purchaseRequestId, int purchaseOrderId)
        {
            List<PurchaseRequestDetail> result;
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter> ps = new List<SP_Parameter>();
                if (purchaseRequestId > 0)
                    ps.Add(new SP_Parameter("@PurchaseRequestId", ParamType.Int, purchaseRequestId));
                if (purchaseOrderId > 0)
                    ps.Add(new SP_Parameter("@PurchaseOrderId", ParamType.Int, purchaseOrderId));
                result = new List<PurchaseRequestDetail>();
                DataContainer dc = DALCaller.DoExecute(10301, SP_LOAD, ps);
                if (dc != null)
                    dc.AllRows().ForEach(dr =>
                    {
                        PurchaseRequestDetail d = BaseConverter(dr);
                        if (d != null) result.Add(d);
                    });
            }
            else
                result = APSHelper.Execute<PurchaseRequestDetail>(MethodBase.GetCurrentMethod().Name, purchaseRequestId, purchaseOrderId) as List<PurchaseRequestDetail>
                    ?? new List<PurchaseRequestDetail>();
            ResetRowNUm(result);
            return result;
        }

        internal static SP_Parameter[] PrepairParameterlistDetail(PurchaseRequestDetail data, int userId)
        {
            return new SP_Parameter[]
            {
                new SP_Parameter("@Id", ParamType.BigInt, data.Id),
                new SP_Parameter("@UserId", ParamType.Int, userId),
                new SP_Parameter("@PurchaseRequestId", ParamType.Int, data.PurchaseRequestId),
                new SP_Parameter("@ArticleRequestDetailId", ParamType.BigInt, data.ArticleRequestDetailId),
                new SP_Parameter("@ArticleId", ParamType.Int, data.ArticleId),
                new SP_Parameter("@UnitId", ParamType.SmallInt, data.UnitId),
                new SP_Parameter("@Quantity", ParamType.Decimal, data.Quantity),
                new SP_Parameter("@RowDescription", ParamType.NVarChar, data.RowDescription)
            };
        }

        #endregion
    }
}

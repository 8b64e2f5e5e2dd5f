using System;

namespace RATES.BL.STK
{
    /// <summary>
    /// A row of a request of goods from the stock (the goods-request screen of the requests tab, UC_STK_CreateGoodsRequest):
    /// the good, its measure and quantity, when it is expected, the request's serial and description, and whether the
    /// requester may still edit it.
    /// </summary>
    [Serializable]
    public class GoodsRequest
    {
        public int Serial { get; set; }
        public string GoodCode { get; set; } = "";
        public string GoodName { get; set; } = "";
        public string GoodMeasure { get; set; } = "";
        public double GoodsQuantity { get; set; }
        public string ExpectingTime { get; set; } = "";
        public string Description { get; set; } = "";
        public bool EditableByClient { get; set; } = true;
    }
}

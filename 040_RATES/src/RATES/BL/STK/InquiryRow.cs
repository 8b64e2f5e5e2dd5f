/*
 * Serializable holder for one inquiry row's private state, such as provider, offered price and
 * winner flag; it has no public members.
 */
using System;

namespace RATES.BL.STK
{
    /// <summary>
    /// سطر یک استعلام
    /// </summary>
    /// 
    [Serializable]
    public class InquiryRow
    {
        private long id;
        private int inquiryId;
        private int providerId;
        private double offeredPrice;
        private bool isWinner;
        private string serial;
        private DateTime InquiryDate;
    }
}

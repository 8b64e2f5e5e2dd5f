using System;
using TELVEVIO.DATA.Types;
using RATES.BL.CRDT;
using RATES.BL.Cache;
using RATES.BL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// بازنمود اطلاعاتی یک ستون استعلام
    /// </summary>
    [Serializable]
    public class InquiryCell : BaseObject
    {
    }
}

using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK
{
    /// <summary>
    /// بازنمود اطلاعاتی یک استعلام
    /// </summary>
    [Serializable]
    public class Inquiry : BaseObject
    {
    }
}

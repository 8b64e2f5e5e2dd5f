/*
 * Serializable purchase request type with no members; its constructor implicitly calls
 * BaseObject's parameterless constructor.
 */
using System;

namespace RATES.BL.STK
{
    [Serializable()]
    public class PurchaseRequest :  TELVEVIO.DATA.Types.BaseObject
    {
        public PurchaseRequest() { }
    }
}

/*
 * Serializable purchase order type adding no members of its own beyond BaseObject.
 */
using System;

namespace RATES.BL.STK
{
    [Serializable()]
    public class PurchaseOrder : TELVEVIO.DATA.Types.BaseObject 
    {
        public PurchaseOrder() : base() { }
    }
}

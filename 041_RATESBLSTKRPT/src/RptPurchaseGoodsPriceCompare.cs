/*
 * Declares private fields for a purchase price comparison row. They cover stock, date range,
 * article, dealer, import, quantities, fees, budgets and totals. The class has no properties,
 * methods or stored procedure name of its own.
 */
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK.RPT
{
    public class RptPurchaseGoodsPriceCompare : BaseObject
    {
        #region property

        private int radif;
        private int stockId;
        private Stock _stock;

        private DateTime firstDate;
        private DateTime endDate;

        private int goodsId;
        private string goodsName;
        private string measureName;
        private double budgetFee;

        private int dealerId;
        private int importSerial;
        private DateTime importDate;
        private double quantity;
        private double fee;
        private double price;
        private double budget;
        private double lastPurchasePrice;

        private double totalSumPrice;
        private double totalSumLastPurchasePrice;
        #endregion
    }
}

/*
 * Holds three string codes that tie an accrual entry, given by its level-3 value and its code, to
 * a goods code. It is a serializable data holder on BASE and has no logic of its own.
 */
using System;
using RATES.BL;
using RATES.BL.CRDT;
using RATES.BL.Acc;
using RATES.BL.STK;
using RATES.BL.STM;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK
{
    [Serializable]
    public class AccrualGoods : BASE
    {
        #region AccrualCode
        /// <summary>
        /// Nothing is checked here, so any string, including null, is stored and returned exactly
        /// as given.
        /// </summary>
        private string accruallevel3;
        public string Accruallevel3
        {
            get { return accruallevel3; }
            set { accruallevel3 = value; }
        }
        #endregion

        #region accrualCode
        private string accrualCode;
        public string AccrualCode
        {
            get { return accrualCode; }
            set { accrualCode = value; }
        }
        #endregion

        #region RatesGoodsCode
        private string ratesGoodsCode;
        public string RatesGoodsCode
        {
            get { return ratesGoodsCode; }
            set { ratesGoodsCode = value; }
        }
        #endregion
    }
}

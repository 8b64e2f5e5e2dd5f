/*
 * Wraps each goods article in a report object, one report per article. An article that fails to
 * wrap is reported and skipped, so the result can be shorter than the input.
 */
using RATES.BL.STK;
using System;
using System.Collections.Generic;

namespace RATES.BL.AST
{
    [Serializable]
    public class GoodsAmortizationReport
    {
        private Articles _goods2 = null;
        private List<CardAmortizationReport> _CardAmortizationReport;

        /// <summary>
        /// Errors are handled per item, so one bad article does not stop the rest; a null list
        /// argument still throws.
        /// </summary>
        public static List<GoodsAmortizationReport> GetGoodsAmortizationReport(List<Articles> forWhat)
        {
            List<GoodsAmortizationReport> _gds = new List<GoodsAmortizationReport>();
            foreach (Articles item in forWhat)
            {
                try
                {
                    _gds.Add(new GoodsAmortizationReport(item));

                }
                catch (Exception exx)
                {
                    TELVEVIO.DATA.Utils.ErrorReporter.SaveError(exx);
                }
            }
            return _gds;
        }

        public GoodsAmortizationReport(Articles goods2)
        {
            _goods2 = goods2;
  
        }
    }
}

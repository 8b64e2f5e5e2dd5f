/*
 * Holds one tax record's fromAmount and toAmount, fixed and variable percents, taxOff, name, t1Id
 * and credit term, all set from a data row by BaseConverter.
 */
using System;
using TELVEVIO.DATA.Types;
namespace RATES.BL.PYRL
{
    [Serializable]
    public class Tax : BaseObject
    {

        protected DateTime creditTerm;
        protected double fromAmount;
        protected string name;
        protected int t1Id;
        protected double taxFixedPercent;
        protected double taxOff;
        protected double taxVariablePercent;
        protected double toAmount;
        #region Properties

        /// <summary>
        /// FillBy failures are swallowed and give null rather than a partly filled Tax.
        /// </summary>
        public static Tax BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                Tax temp = new Tax();
                temp.FillBy(dr);
                return temp;
            }
            catch { }
            return null;
        }
        #endregion
    }
}

/*
 * Holds one record of string and int fields read from the usp_Solnevik procedure, with the same
 * two static loaders as the sibling classes. GetAll builds the list from the procedure's rows when
 * running on the server and otherwise delegates to APSHelper by method name. BaseConverter maps a
 * single row and turns a mapping failure into null.
 */
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    using System;
    [Serializable]
    public class LCT : BASE
    {
        string lcNumber;
        string operatingBank;
        string creditOpener;
        string history_;
        /// <summary>
        /// Rate_, PenaltiesForLate and CreditAmount are int, so no fractional value and no amount
        /// above 2,147,483,647 can be held. History_ is kept as a plain string with no parsing.
        /// </summary>
        int rate_;
        int penaltiesForLate;
        string intContType;
        int creditAmount;
        string subcontract;
        public string LcNumber { get => lcNumber; set => lcNumber = value; }
        public string OperatingBank { get => operatingBank; set => operatingBank = value; }
        public string CreditOpener { get => creditOpener; set => creditOpener = value; }
        public string History_ { get => history_; set => history_ = value; }
        public int Rate_ { get => rate_; set => rate_ = value; }
        public int PenaltiesForLate { get => penaltiesForLate; set => penaltiesForLate = value; }
        public string IntContType { get => intContType; set => intContType = value; }
        public int CreditAmount { get => creditAmount; set => creditAmount = value; }
        public string Subcontract { get => subcontract; set => subcontract = value; }

        /// <summary>
        /// Returns null rather than throwing when FillBy fails; the exception is passed to
        /// ErrorReporter.Save first.
        /// </summary>
        public static LCT BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new LCT();
            try
            {
                ret.FillBy(dr);
            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.Save(ex);
                ret = null;
            }

            return ret;
        }
        public static List<LCT> GetAll(SP_Parameter[] sp)
        {
            var list = new List<LCT>();
            // This loader has no try block, yet an exception from DoExecute, FillBy or APSHelper
            // still reaches the caller, as in the loaders that have one.
            if (BELDEVAN.ExecutedIsServer)
            {
                var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                foreach (var item in dt.AllRows())
                {
                    var newItem = new LCT();
                    newItem.FillBy(item);
                    list.Add(newItem);
                }
            }
            else
            {
                // The method name sent is "GetAll", taken by reflection, and the as cast gives
                // null if the result is not a List<LCT>.
                list = APSHelper.Execute<LCT>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<LCT>;
            }
            return list;

        }
    }
}

/*
 * Maps a ledger-account code row, with title, parent general-account code, a second code, nature
 * and account type, and loads lists of them from usp_Solnevik. On the server GetAll reads the rows
 * only when the result holds data; elsewhere it forwards the call by method name. BaseConverter
 * maps one row and returns null on failure.
 */
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;


namespace RATES.BL.Acc.SOLNEVIK
{
    using System;
    [Serializable]
    public class ledgerAccCodE : BASE
    {
        string ledgerAccCode;
        string ledgerAccTitle;
        string gnrlAccCode;
        /// <summary>
        /// All six fields are strings stored as supplied; none is parsed or checked.
        /// </summary>
        string divanLedgerAccCode;
        string nature;
        string accountType;
        public string LedgerAccCode { get => ledgerAccCode; set => ledgerAccCode = value; }
        public string LedgerAccTitle { get => ledgerAccTitle; set => ledgerAccTitle = value; }

        public string GnrlAccCode { get => gnrlAccCode; set => gnrlAccCode = value; }
        public string DivanLedgerAccCode { get => divanLedgerAccCode; set => divanLedgerAccCode = value; }
        public string Nature { get => nature; set => nature = value; }
        public string AccountType { get => accountType; set => accountType = value; }

        /// <summary>
        /// A FillBy exception is saved through ErrorReporter.Save and the method returns null
        /// instead of rethrowing.
        /// </summary>
        public static ledgerAccCodE BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new ledgerAccCodE();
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
        public static List<ledgerAccCodE> GetAll(SP_Parameter[] sp)
        {
            var list = new List<ledgerAccCodE>();
            if (BELDEVAN.ExecutedIsServer)
            {
                var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                // When dt is null or dt.Data is empty, the loop is skipped and the empty list
                // created above is returned, so the server path never returns null here.
                if (dt != null && dt.Data.Count > 0)
                    foreach (var item in dt.AllRows())
                    {
                        var newItem = new ledgerAccCodE();
                        newItem.FillBy(item);
                        list.Add(newItem);
                    }
            }
            else
            {
                // The remote path has no such guard: the as cast returns null when the result is
                // not a List<ledgerAccCodE>.
                list = APSHelper.Execute<ledgerAccCodE>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<ledgerAccCodE>;
            }
            return list;
        }
    }
}

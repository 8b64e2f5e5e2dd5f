// The missing RATES.BL.Acc.CodeNTrz (an account's code in the cash-basis trial balance), written from its caller
// (045's AccDocRowDetails, the cash voucher print).
using System;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;

namespace RATES.BL.Acc
{
    /// <summary>
    /// The code and name an account takes in the cash-basis (نقدي) trial balance, read from the cached list of
    /// procedure USP_ACC_LOADS_CODENTRZ (cache type id 74): one row per account code, side (debit or credit), and
    /// kind of row (prepayment, temporary payment, opening voucher).
    /// </summary>
    [Serializable]
    public class CodeNTrz : BASE
    {
        public const short TypeId = 74;

        private string code = "";
        private bool isBes;
        private bool iSPrePay;
        private bool iSTempPey;
        private bool isInitial;
        private string fullTRZCode = "";
        private string name = "";

        /// <summary>The account code converted.</summary>
        public string Code { get { return code; } }
        public string FullTRZCode { get { return fullTRZCode; } }
        public string Name { get { return name; } }

        public override string ToString()
        {
            return fullTRZCode + " " + name;
        }

        public static CodeNTrz BaseConverter(DataContainer.DataRow dr)
        {
            CodeNTrz c = new CodeNTrz();
            c.FillBy(dr);
            return c;
        }

        public static CachableList<CodeNTrz> GetFullList()
        {
            return CachableList<CodeNTrz>.GetLoadedAfterCheck("USP_ACC_LOADS_CODENTRZ");
        }

        /// <summary>
        /// The cash-basis code of a row of account code: its side (credit when nBes is not 0) and kind must match.
        /// Null when the account has no such code (or no account is given). activeYear and t2 do not choose among
        /// the rows: the list holds the codes of the year's chart.
        /// </summary>
        public static CodeNTrz FindandConvert(AccCode code, byte activeYear, double nBes, bool isPrePay, bool isTempPey, bool isInitial, RATES.BL.CRDT.T2 t2)
        {
            if (code == null)
                return null;
            bool bes = nBes != 0;
            foreach (CodeNTrz c in GetFullList())
                if (c.code == code.Code && c.isBes == bes && c.iSPrePay == isPrePay && c.iSTempPey == isTempPey && c.isInitial == isInitial)
                    return c;
            return null;
        }
    }
}

// The missing RATES.BL.Acc.CodeNGroups (a group of the cash-basis accounts), written from its caller (045's
// ACCBalanceRow, level 4 "به روش نقدي").
using System;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;

namespace RATES.BL.Acc
{
    /// <summary>
    /// A group of the cash-basis (نقدي) accounts: its code and name, read from the cached list of procedure
    /// USP_ACC_LOADS_CODENGROUPS (cache type id 73).
    /// </summary>
    [Serializable]
    public class CodeNGroups : BASE
    {
        public const short TypeId = 73;

        private string code = "";
        private string name = "";

        public string Code { get { return code; } }
        public string Name { get { return name; } }

        public override string ToString()
        {
            return name;
        }

        public static CodeNGroups BaseConverter(DataContainer.DataRow dr)
        {
            CodeNGroups g = new CodeNGroups();
            g.FillBy(dr);
            return g;
        }

        public static CachableList<CodeNGroups> GetFullList()
        {
            return CachableList<CodeNGroups>.GetLoadedAfterCheck("USP_ACC_LOADS_CODENGROUPS");
        }

        /// <summary>The name of the group with this code; empty when there is none.</summary>
        public static string GetNameByCode(string code)
        {
            foreach (CodeNGroups g in GetFullList())
                if (g.code == code)
                    return g.name;
            return string.Empty;
        }
    }
}

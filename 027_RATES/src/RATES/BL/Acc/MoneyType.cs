// The missing RATES.BL.Acc.MoneyType (a currency of voucher rows), written from its callers.
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using RATES.DAL.Helper;

namespace RATES.BL.Acc
{
    /// <summary>
    /// نوع ارز: a currency with its rate, read from the cached list of procedure
    /// USP_ACC_LOADS_MONEYTYPE (cache type id 6).
    /// </summary>
    [Serializable]
    public class MoneyType : BASE
    {
        public const short TypeId = 6;

        private short id = -1;
        private string name = "";
        private double rate = 1;

        public short Id { get { return id; } }
        public string Name { get { return name; } }
        public double Rate { get { return rate; } }

        public override string ToString()
        {
            return name;
        }

        public static MoneyType BaseConverter(DataContainer.DataRow dr)
        {
            MoneyType m = new MoneyType();
            m.FillBy(dr);
            return m;
        }

        /// <summary>
        /// The currencies of a unit; t3Id -100 asks for the list of no particular unit.
        /// </summary>
        public static CachableList<MoneyType> GetFullList(int t3Id)
        {
            return CachableList<MoneyType>.GetLoadedAfterCheck(SPNames.ACC.Load.Load_MoneyType, t3Id);
        }

        /// <summary>
        /// Null when the id is not in the unit's list.
        /// </summary>
        public static MoneyType FindById(short id, int t3Id)
        {
            foreach (MoneyType m in GetFullList(t3Id))
                if (m.id == id)
                    return m;
            return null;
        }
    }
}

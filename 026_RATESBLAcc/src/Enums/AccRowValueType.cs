// The missing RATES.BL.Acc.Enums.AccRowValueType (cash or non-cash amount of a template row), written from its callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.Enums
{
    /// <summary>
    /// نوع مبلغ رديف: the index is the position in the selector combo (0 cash, 1 non-cash, the
    /// order of the voucher screen's cash combo) and the byte stored with a template row.
    /// </summary>
    [Serializable]
    public class AccRowValueType : BaseEnum
    {
        public static readonly AccRowValueType N = new AccRowValueType(0, "نقدي");
        public static readonly AccRowValueType T = new AccRowValueType(1, "غير نقدي");
        public static readonly AccRowValueType Both = new AccRowValueType(2, "نقدي و غير نقدي");

        private static readonly ReadOnlyCollection<AccRowValueType> _AllTypes = new List<AccRowValueType> { N, T, Both }.AsReadOnly();

        private AccRowValueType(int index, string nameFA)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        public static ReadOnlyCollection<AccRowValueType> AllTypes
        {
            get { return _AllTypes; }
        }

        /// <summary>
        /// An index outside 0 to 2 gives null.
        /// </summary>
        public static implicit operator AccRowValueType(int index)
        {
            return index >= 0 && index < _AllTypes.Count ? _AllTypes[index] : null;
        }
    }
}

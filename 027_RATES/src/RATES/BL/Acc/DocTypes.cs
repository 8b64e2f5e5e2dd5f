// The missing RATES.BL.Acc.DocTypes (voucher types), written from its callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc
{
    /// <summary>
    /// انواع سند. The index is the DocType byte stored with a voucher. From the callers: 0 is the
    /// opening-completion voucher, 3 normal and 4 modifying (the voucher combo and the coding
    /// formulas), 9 payroll (the payroll procedures), 1 the closing voucher (dropped on year close);
    /// DocIsInitial counts 3 to 9 as the working types. The other indexes are not told by any caller.
    /// </summary>
    [Serializable]
    public class DocTypes : BaseEnum
    {
        public static readonly DocTypes Initial_AllOther = new DocTypes(0, "سند تکميل افتتاحيه");
        public static readonly DocTypes Final = new DocTypes(1, "سند اختتاميه");
        public static readonly DocTypes Initial_Asset = new DocTypes(2, "سند افتتاحيه اموال");
        public static readonly DocTypes Normal = new DocTypes(3, "سند عادي");
        public static readonly DocTypes Modify = new DocTypes(4, "سند اصلاحي");
        public static readonly DocTypes STK = new DocTypes(5, "سند انبار");
        public static readonly DocTypes Asset = new DocTypes(6, "سند اموال");
        public static readonly DocTypes CRDT = new DocTypes(7, "سند اعتبارات");
        public static readonly DocTypes Profit = new DocTypes(8, "سند سود");
        public static readonly DocTypes PYRL = new DocTypes(9, "سند حقوق و دستمزد");
        public static readonly DocTypes Initial_Goods = new DocTypes(10, "سند افتتاحيه کالا");
        public static readonly DocTypes TMS = new DocTypes(11, "سند TMS");
        public static readonly DocTypes MergedDoc = new DocTypes(12, "سند تجميعي");
        public static readonly DocTypes SendedDoc = new DocTypes(13, "سند ارسالي");

        private static readonly ReadOnlyCollection<DocTypes> _AllTypes = new List<DocTypes>
        {
            Initial_AllOther, Final, Initial_Asset, Normal, Modify, STK, Asset, CRDT, Profit, PYRL,
            Initial_Goods, TMS, MergedDoc, SendedDoc
        }.AsReadOnly();

        private DocTypes(int index, string nameFA)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        public static ReadOnlyCollection<DocTypes> AllTypes
        {
            get { return _AllTypes; }
        }

        /// <summary>
        /// The stored byte back to its type; an unknown number gives null.
        /// </summary>
        public static implicit operator DocTypes(int index)
        {
            foreach (DocTypes t in _AllTypes)
                if (t.index == index)
                    return t;
            return null;
        }

        public static explicit operator string(DocTypes t)
        {
            return t == null ? "" : t.nameFA;
        }
    }
}

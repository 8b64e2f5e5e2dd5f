// RATES.BL.STK.ExportKind, the kinds of goods issue, which no part of the tree declares.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK
{
    /// <summary>
    /// The kind of a goods issue (ExportArticle.GoodsExportKindIndex). Indexes and Persian names are the ones
    /// the stored procedures use (GoodsExportKindIndex 0 consume, 6 displace, 7 return to the provider,
    /// 10 sent to a T3, 11 sent to the owner T3, 14 quantity correction, 15 gifts); 17, unsaleable waste, is the kind
    /// the issue editor (UC_STK_ExportArticle) issues without a receiver.
    /// </summary>
    [Serializable]
    public class ExportKind : BaseEnum
    {
        public static readonly ExportKind Consume = new ExportKind(0, "توزیع/مصرف");
        public static readonly ExportKind Displace = new ExportKind(6, "جابجایی کالا");
        public static readonly ExportKind ReturnGoods = new ExportKind(7, "مرجوعی");
        public static readonly ExportKind SentToT3 = new ExportKind(10, "ارسال به واحد تابعه");
        public static readonly ExportKind SentToT3Owner = new ExportKind(11, "ارسالی به ستاد");
        public static readonly ExportKind RepairQuan = new ExportKind(14, "اصلاح تعداد/مقدار");
        /// <summary>Gifts issued (the client's issue menu item 15, "هدايا").</summary>
        public static readonly ExportKind Gifts = new ExportKind(15, "هدايا");
        /// <summary>Unsaleable waste (the client's issue menu item 17, "ضايعات غيرقابل فروش").</summary>
        public static readonly ExportKind UnsaleableWaste = new ExportKind(17, "ضايعات غيرقابل فروش");

        /// <summary>
        /// Every kind, in index order.
        /// </summary>
        public static readonly ReadOnlyCollection<ExportKind> AllTypes = new List<ExportKind>
        {
            Consume, Displace, ReturnGoods, SentToT3, SentToT3Owner, RepairQuan, Gifts, UnsaleableWaste
        }.AsReadOnly();

        protected ExportKind(int index, string nameFA)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        /// <summary>
        /// The Persian name, as lists and printouts show it.
        /// </summary>
        public string Name
        {
            get { return nameFA; }
        }

        /// <summary>
        /// The kind of a stored index; null for an index that is no kind.
        /// </summary>
        public static implicit operator ExportKind(int index)
        {
            foreach (ExportKind kind in AllTypes)
                if (kind.index == index)
                    return kind;
            return null;
        }

        /// <summary>
        /// The kind of a Persian name; null for a name that is no kind.
        /// </summary>
        public static implicit operator ExportKind(string nameFA)
        {
            foreach (ExportKind kind in AllTypes)
                if (kind.nameFA == nameFA)
                    return kind;
            return null;
        }

        public static implicit operator string(ExportKind kind)
        {
            return ReferenceEquals(kind, null) ? null : kind.nameFA;
        }

        /// <summary>
        /// The stored index (an issue's kind goes into byte columns as it is).
        /// </summary>
        public static implicit operator byte(ExportKind kind)
        {
            return (byte)kind.index;
        }
    }
}

// RATES.BL.AST.HistoryTypes, the kind of a card's history row (written from its callers).
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.AST
{
    /// <summary>
    /// The kind of an AST_History row; the index is the row's TypeIndex. NameFA is the event's label (as
    /// AST_CardsHistoryReport gives it for the states); ReprtName is the card's state that the row leaves, as
    /// the asset reports show it (the labels of the reports' SQL for TypeIndex 0, 1, 5, 6, 8, 11, 12, 13, 18,
    /// 23, 24 and -1). The cost rows (2, 3, 4, 7) and amortization (9) leave no state of their own; their
    /// indexes are not given anywhere in the tree.
    /// </summary>
    [Serializable]
    public class HistoryTypes : BaseEnum
    {
        const string InUse = "در حال بهره برداری";

        static readonly HistoryTypes[] all =
        {
            new HistoryTypes(-1, "ايجاد نشده", "ايجاد نشده"),
            new HistoryTypes(0, "خريد", InUse),
            new HistoryTypes(1, "کارشناسي", InUse),
            new HistoryTypes(2, "نصب", null),
            new HistoryTypes(3, "تعمير", null),
            new HistoryTypes(4, "حمل", null),
            new HistoryTypes(5, "اسقاط", "اسقاط"),
            new HistoryTypes(6, "فروش", "فروش"),
            new HistoryTypes(7, "ساير", null),
            new HistoryTypes(8, "جابه جایی", InUse),
            new HistoryTypes(9, "استهلاک", null),
            new HistoryTypes(11, "حذف", "حذف"),
            new HistoryTypes(12, "پردازش ناقص", "پردازش ناقص"),
            new HistoryTypes(13, "اهدا شده", "اهدا شده"),
            new HistoryTypes(18, "منتقل شده", "منتقل شده"),
            new HistoryTypes(23, "انتقال", InUse),
            new HistoryTypes(24, "تجدید ارزیابی شده", "تجديد ارزيابي شده"),
        };

        readonly string reprtName;

        public string ReprtName
        {
            get { return reprtName; }
        }

        public static HistoryTypes None { get { return -1; } }
        public static HistoryTypes Bye { get { return 0; } }
        public static HistoryTypes Expert { get { return 1; } }
        public static HistoryTypes Install { get { return 2; } }
        public static HistoryTypes Repair { get { return 3; } }
        public static HistoryTypes Transport { get { return 4; } }
        public static HistoryTypes Saling { get { return 6; } }
        public static HistoryTypes Etc { get { return 7; } }
        public static HistoryTypes Amor { get { return 9; } }

        /// <summary>
        /// An index that no kind has gives null.
        /// </summary>
        public static implicit operator HistoryTypes(int index)
        {
            return Array.Find(all, t => t.index == index);
        }

        HistoryTypes(int index, string nameFA, string reprtName)
        {
            this.index = index;
            this.nameFA = nameFA;
            this.reprtName = reprtName;
        }
    }
}

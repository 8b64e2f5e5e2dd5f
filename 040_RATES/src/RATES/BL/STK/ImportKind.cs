// RATES.BL.STK.ImportKind, the kinds of goods receipt, which no part of the tree declares.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK
{
    /// <summary>
    /// The kind of a goods receipt (GoodsImport.ImportKindIndex). Indexes and Persian names are the ones the
    /// stored procedures use (ImportKindIndex 0 purchase, 1 initial goods, 6 displace, 7 return, 9 gift,
    /// 10 from the owner T3, 11 from another T3, 12 surplus, 14 direct delivery, 15 direct delivery to a T3); the
    /// client's receipt menu items number production 2 and quantity correction 13; no file numbers Modify, which takes
    /// a free index.
    /// </summary>
    [Serializable]
    public class ImportKind : BaseEnum
    {
        public static readonly ImportKind Purchase = new ImportKind(0, "خرید کالا");
        public static readonly ImportKind InitialGoods = new ImportKind(1, "ایجاد سوابق کالا");
        public static readonly ImportKind Modify = new ImportKind(16, "اصلاح رسید");
        public static readonly ImportKind ModifyQuantity = new ImportKind(13, "اصلاح تعداد/مقدار");
        public static readonly ImportKind Produce = new ImportKind(2, "تولید");
        public static readonly ImportKind Displace = new ImportKind(6, "جابجایی کالا");
        public static readonly ImportKind ReturnGoods = new ImportKind(7, "برگشت از توزیع/مصرف");
        public static readonly ImportKind Gift = new ImportKind(9, "هدایا و کمک های دریافتی");
        public static readonly ImportKind RecievedFromT3Owner = new ImportKind(10, "دریافتی از ستاد");
        public static readonly ImportKind RecievedFromOtherT3 = new ImportKind(11, "دریافتی از واحد");
        public static readonly ImportKind UpgradeQuantity = new ImportKind(12, "اضافه انبار");
        public static readonly ImportKind DirectExport = new ImportKind(14, "تحویل مستقیم");
        public static readonly ImportKind DirectExportToOtherT3 = new ImportKind(15, "تحویل مستقیم به واحد");

        /// <summary>
        /// Every kind, in index order.
        /// </summary>
        public static readonly ReadOnlyCollection<ImportKind> AllTypes = new List<ImportKind>
        {
            Purchase, InitialGoods, Produce, Displace, ReturnGoods, Gift, RecievedFromT3Owner, RecievedFromOtherT3,
            UpgradeQuantity, ModifyQuantity, DirectExport, DirectExportToOtherT3, Modify
        }.AsReadOnly();

        protected ImportKind(int index, string nameFA)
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
        public static implicit operator ImportKind(int index)
        {
            foreach (ImportKind kind in AllTypes)
                if (kind.index == index)
                    return kind;
            return null;
        }

        /// <summary>
        /// The kind of a Persian name; null for a name that is no kind.
        /// </summary>
        public static implicit operator ImportKind(string nameFA)
        {
            foreach (ImportKind kind in AllTypes)
                if (kind.nameFA == nameFA)
                    return kind;
            return null;
        }

        public static implicit operator string(ImportKind kind)
        {
            return ReferenceEquals(kind, null) ? null : kind.nameFA;
        }
    }
}

using System;
using System.Collections.Generic;

namespace RATES.BL.Acc {
    /// <summary>
    /// یک جعبه ابزار برای عملیات روی لیست طرف حساب ها و مقادیر مربوط به آنها
    /// این کلاس کمک می کند تا اطلاعات ورود شده از یک سند یافته شده و حل و فصل شود
    /// در یک سند ممکن است برای هر کد طرف حساب های مختلف و مقادیر گوناگونی ثبت شده باشند
    /// این کلاس عملکرد این سیستم را شبیه سازی می کند
    /// </summary>
    [Serializable]
    public class AccDocOtherSideValueCreator : List<AccDocRowsCodeValueRow> {
        /// <summary>
        /// یک ردیف عادی را به فهرست موجود اضافه می کند
        /// </summary>
        /// <param name="orgAccCodeId">آیدی کد حسابداری ردیف جاری</param>
        /// <param name="orgValue"> مبلغ ردیف جاری</param>
        /// <param name="isBed">بدهکاری است</param>
        /// <param name="isN">ردیف غیر عملیاتی است</param>
        /// <param name="othersideCodeId">طرف حسا ب ریشه</param>
        /// <param name="t2Id">آیدی طرف حساب</param>
        public void Add(int orgAccCodeId, double orgValue, bool isBed, bool isN, int othersideCodeId, int t2Id) {
            bool isAdded = false;
            // Credit amounts are negated so one signed sum per key carries both sides. A credit of
            // 200 becomes -200.
            if (!isBed) {
                orgValue = -orgValue;
            }
            // Linear search by the four-part key. Add keeps at most one row per key, so the first
            // match is updated and the loop stops.
            foreach (AccDocRowsCodeValueRow i in this) {
                if (i.OrgAccCodeId == orgAccCodeId && i.OthersideCodeId == othersideCodeId && i.IsN == isN && i.T2Id == t2Id) {
                    i.OrgValue += orgValue;
                    isAdded = true;
                    break;
                }
            }
            // A new key appends a row, so list order follows first appearance.
            if (!isAdded) {
                base.Add(new AccDocRowsCodeValueRow(orgAccCodeId, orgValue, isN, othersideCodeId, t2Id));
            }
        }
        /// <summary>
        /// همه آیدی کد حسابداری طرف حساب های موجود را ارائه می کند
        /// </summary>
        /// <returns>فهرست کد ها و آیدی های طرف حساب ها را ارائه می کند</returns>
        public List<AccDocRowCodeIdsAndT2> GetOtherSideIds() {
            List<AccDocRowCodeIdsAndT2> idsList = new List<AccDocRowCodeIdsAndT2>();
            bool found;
            // Iterates a snapshot of the rows. Each code and T2 pair is listed once, in first-seen
            // order.
            foreach (AccDocRowsCodeValueRow i in base.ToArray()) {
                found = false;
                foreach (AccDocRowCodeIdsAndT2 ii in idsList) {
                    // Pairs are compared field by field, since the pair class has no equality
                    // override of its own.
                    if (ii.T2Id == i.T2Id && ii.CodeId == i.OthersideCodeId) {
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    idsList.Add(new AccDocRowCodeIdsAndT2(i.OthersideCodeId, i.T2Id));
                }
            }
            return idsList;
        }
        /// <summary>
        /// مقدار جاری طرف حساب مورد نظر را جمع می زند و ارائه می کند
        /// </summary>
        /// <param name="codeOfOtherSideId">کد حسابداری طرف حساب سطح آخر</param>
        /// <param name="t2ID">آیدی طرف حساب و اشخاص و ... مورد نظر در سطح دوم حسابداری</param>
        /// <returns>مبالغ جمع زده شده و بالانس شده طرف حساب مورد نظر را ارائه می کند</returns>
        public AccDocRowValues GetOtherSideValue(int codeOfOtherSideId, int t2ID) {
            AccDocRowValues value = new AccDocRowValues();
            double bed = 0.0,
            nBed = 0.0;
            // Sums every account code that has this counterparty pair. Operational and
            // non-operational rows are kept apart.
            foreach (AccDocRowsCodeValueRow i in base.ToArray()) {
                if (i.OthersideCodeId == codeOfOtherSideId && i.T2Id == t2ID) {
                    if (i.IsN) {
                        nBed += i.OrgValue;
                    } else {
                        bed += i.OrgValue;
                    }
                }
            }
            // A positive net goes to the debit property. Zero or a negative net goes to the credit
            // property and stays negative. Nets of 300 and -200 give Bed 300 and Bes -200. Only
            // one property of each pair is set; the other stays 0.
            if (nBed > 0) {
                value.NBed = nBed;
            } else {
                value.NBes = nBed;
            }
            if (bed > 0) {
                value.Bed = bed;
            } else {
                value.Bes = bed;
            }
            return value;
        }
        /// <summary>
        /// مقدار جاری طرف حساب مورد نظر را جمع می زند و ارائه می کند
        /// </summary>
        /// <param name="ct2">شناسه کد و طرف حساب مورد نظر</param>
        /// <returns>مبلغ جمع زده شده و بالانس شد طرف حساب مورد نظر را ارائه می کند</returns>
        public AccDocRowValues GetOtherSideValue(AccDocRowCodeIdsAndT2 ct2) {
            // Lets the pairs from GetOtherSideIds be passed back directly.
            return GetOtherSideValue(ct2.CodeId, ct2.T2Id);
        }
        /// <summary>
        /// ثابت های تعیین مقدار
        /// </summary>
        public enum ValueType {
            Bed,
            Bes,
            NBed,
            NBes
        }
    }
}

using System;

namespace RATES.BL.Acc {
    /// <summary>
    /// یک سطر حاوی اطلاعات کد در سند حسابداری
    /// این سطر هر بار برای یک ردیف ایجاد می شود
    /// کد حسابداری مربوط به ردیف در آن قرار می گیرد
    /// مقدار سطر در آن قرار می گیرد
    /// کد مقابل و طرف حساب هر کدام یک بار در آن قرار می گیرد
    /// </summary>
    [Serializable]
    public class AccDocRowsCodeValueRow {
        /// <summary>
        /// One merged row per combination of account code, counterparty code, second-level id and
        /// the isN flag. The collection matches rows on all four.
        /// </summary>
        private int orgAccCodeId;
        private bool isN;
        /// <summary>
        /// Signed amount: debit is positive and credit negative, so adding rows nets them. A debit
        /// of 500 plus a credit of 200 stores 300.
        /// </summary>
        private double orgValue;
        private int othersideCodeId;
        private int t2Id;

        /// <summary>
        /// ایجاد کننده کلاس
        /// این کلاس اطلاعات مربوط به سند را در خود نگهداری می کند
        /// </summary>
        /// <param name="orgAccCode">آیدی کد حسابداری ردیف سند حسابداری</param>
        /// <param name="orgValue">مقدار ریالی ردیف سند</param>
        /// <param name="isN">آیا ردیف جاری غیر عملیاتی می باشد</param>
        /// <param name="othersideCodeId">طرف حساب مقابل</param>
        /// <param name="t2Id">ایدی طرف حسا ب</param>
        public AccDocRowsCodeValueRow(int orgAccCode, double orgValue, bool isN, int othersideCodeId, int t2Id) {
            // The value is stored exactly as given. The sign for credit rows is applied by the
            // collection's Add before construction.
            this.orgAccCodeId = orgAccCode;
            this.orgValue = orgValue;
            this.othersideCodeId = othersideCodeId;
            this.isN = isN;
            this.t2Id = t2Id;
        }
        /// <summary>
        /// کد حسابداری ردیف را خوانده و ارائه می کند
        /// </summary>
        public int OrgAccCodeId {
            get { return orgAccCodeId; }
            set {
                if (orgAccCodeId != value)
                    orgAccCodeId = value;
            }
        }
        /// <summary>
        /// آیا ردیف از نوع غیر عملیاتی است؟ 
        /// ارائه و خواندن وضعیت
        /// </summary>
        public bool IsN {
            get { return isN; }
            set {
                if (isN != value) {
                    isN = value;
                }
            }
        }
        /// <summary>
        /// مقدار ردیف مورد نظر
        /// </summary>
        public double OrgValue {
            get { return orgValue; }
            set {
                if (orgValue != value) {
                    orgValue = value;
                }
            }
        }
        /// <summary>
        /// طرف حساب مورد نظر
        /// </summary>
        public int OthersideCodeId {
            get { return othersideCodeId; }
            set {
                if (othersideCodeId != value)
                    othersideCodeId = value;
            }
        }
        /// <summary>
        /// ایدی سطح دوم طرف حساب
        /// </summary>
        public int T2Id {
            get { return t2Id; }
            // T2Id is part of the match key. Changing it after insertion can leave two rows with
            // the same key.
            set { t2Id = value; }
        }
    }
}

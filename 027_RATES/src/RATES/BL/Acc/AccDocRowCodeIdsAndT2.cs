using System;

namespace RATES.BL.Acc {
    /// <summary>
    /// این کلاس از ترکیب یک آیدی کد حسابداری و یک آیدی سطح 2 حسابداری تشکیل شده است
    /// </summary>
    [Serializable]
    public class AccDocRowCodeIdsAndT2 {
        /// <summary>
        /// Identifies one counterparty by its account code and second-level id. GetOtherSideIds
        /// produces these, and GetOtherSideValue takes them back as the lookup key.
        /// </summary>
        private int codeId;
        /// <summary>
        /// کد طرف حساب حسابداری
        /// </summary>
        public int CodeId {
            get { return codeId; }
            set { codeId = value; }
        }
        /// <summary>
        /// کدامی طرف حساب در کد حسابداری فوق برای اشخاص ثالث و ..
        /// </summary>
        public int T2Id {
            get { return t2Id; }
            set { t2Id = value; }
        }
        private int t2Id;
        /// <summary>
        /// ایجاد کننده کلاس
        /// </summary>
        /// <param name="codeId">کد حسابداری مورد نظر</param>
        /// <param name="t2Id">کد طرف حساب مورد نظر</param>
        public AccDocRowCodeIdsAndT2(int codeId, int t2Id) {
            this.codeId = codeId;
            this.t2Id = t2Id;
        }
    }
}

using System;

namespace RATES.BL.Acc {
    /// <summary>
    /// این کلاس یک مجموعه چند جزئی برای نگهداری مبالغ یک طرف حساب است
    /// این کلاس کمک می کند تا مبالغ بدهکار و بستانکار
    /// عملیاتی و غیر عملیاتی به روش های مختلف در دسترس سرویس گیرنده قرار گیرد
    /// </summary>
    [Serializable]
    public class AccDocRowValues {
        /// <summary>
        /// GetOtherSideValue stores Bes and NBes as negative numbers. The totals below are
        /// therefore net balances, not gross sums.
        /// </summary>
        private double bed = 0.0;
        /// <summary>
        /// مبالغ بدهکاری عملیاتی
        /// </summary>
        public double Bed {
            get { return bed; }
            set {
                if (bed != value) {
                    bed = value;
                }
            }
        }
        private double bes = 0.0;
        /// <summary>
        /// مبالغ بستانکاری عملیاتی
        /// </summary>
        public double Bes {
            get { return bes; }
            set {
                if (bes != value) {
                    bes = value;
                }
            }
        }
        private double nBed = 0.0;
        /// <summary>
        /// مبالغ بدهکاری غیر عملیاتی
        /// </summary>
        public double NBed {
            get { return nBed; }
            set {
                if (nBed != value) {
                    nBed = value;
                }
            }
        }
        private double nBes = 0.0;
        /// <summary>
        /// مبالغ بستانکاری غیر عملیاتی
        /// </summary>
        public double NBes {
            get { return nBes; }
            set { nBes = value; }
        }
        /// <summary>
        /// جمع کل مبالغ غیر عملیاتی در یک مقدار
        /// </summary>
        public double TotalN {
            // Net non-operational balance. With NBed 0 and NBes -150 this gives -150.
            get { return NBed + NBes; }
        }
        /// <summary>
        /// جمع کل مبالغ عملیاتی در یک مقدار
        /// </summary>
        public double TotalNotN {
            get { return Bed + Bes; }
        }
        /// <summary>
        /// جمع بدهکار کل مبالغ عملیاتی و غیر عملیاتی
        /// </summary>
        public double TotalBed {
            // Debit total; at most one of each pair is nonzero when filled by GetOtherSideValue.
            get { return Bed + NBed; }
        }
        /// <summary>
        /// جمع بستانکار کل مبالغ عملیاتی و غیر عملیاتی
        /// </summary>
        public double TotalBes {
            // Credit total, negative or zero. Bes -200 plus NBes -150 gives -350.
            get { return Bes + NBes; }
        }
        /// <summary>
        /// جمع همه مبالغ عملیاتی و غیر عملیاتی
        /// </summary>
        public double Totally {
            // Net of all four amounts. Bed 300, Bes 0, NBed 0 and NBes -150 give 150.
            get { return TotalN + TotalNotN; }
        }
        public AccDocRowValues() {
        }
    }
}

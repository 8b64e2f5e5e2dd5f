/*
 * Holds ready-made exception objects with user-facing Persian messages, such as a cancellation
 * without a reason or an invalid account or amount. The readonly fields are created once when the
 * class is initialized, and the same object is shared by every throw. CallByClient and CallByAPS
 * are created on first read, without locking, and then reused.
 */
using System;

namespace RATES.BL.Helper
{
    public class Exceptions
    {
        public static readonly Exception STK_CanNotCancelWithoutReason
            = new Exception("نمي\u200Cتوانيد بدون ذكر دليل، درخواست را باطل كنيد.");

        public static readonly Exception ACC_ACCCodeIsnotValid = new Exception("حساب انتخاب نشده يا معتبر نيست.");

        public static readonly Exception PUB_CanNotDoRequest = new Exception("عمليات مورد نظر امكان پذير نيست!");

        public static readonly Exception ACC_ACCValueIsnotValid = new Exception("مبلغ وارد شده معتبر نيست");

        public static readonly Exception ACC_ACCT1ValueIsnotValid = new Exception("تفصيل 1 معتبر نيست");

        public static readonly Exception CRDT_T2ValueIsnotValid = new Exception("تفصيل 2 (كد اعتبار) معتبر نيست");
        static Exception _CallByClient;
        /// <summary>
        /// Its message says the method may be called by clients only; CallByAPS is the counterpart
        /// for calls allowed only from the application server service.
        /// </summary>
        public static Exception CallByClient
        {
            get
            {
                if (_CallByClient == null)
                {
                    _CallByClient = new Exception("This metode can call by Clients only");
                }
                return _CallByClient;
            }
        }
        static Exception _CallByAPS;
        public static Exception CallByAPS
        {
            get
            {
                if (_CallByAPS == null)
                {
                    _CallByAPS = new Exception("This metode can call by AP Server Service only");
                }
                return _CallByAPS;
            }
        }
    }
}

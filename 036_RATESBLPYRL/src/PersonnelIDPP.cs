using System;
using TELVEVIO.DATA.Types;
namespace RATES.BL.PYRL
{
    /// <summary>
    /// Per-person deduction record; the fields are filled through BaseObject and no members are
    /// exposed here.
    /// </summary>
    [Serializable]
    public class PersonnelIDPP : BaseObject
    {
        protected int idppID;
        protected int personnelID;
        protected double amount;//مبلغ کسر
        protected int t1Payor;//کسر کننده
        protected DateTime disableDate;//سررسيد
        protected double paymentOnAmount;//درصد مبلغ هر پرداخت
        protected double costusFee;//نرخسود
        protected int t1Receiver;//شماره طرف حساب گيرنده
    }
}

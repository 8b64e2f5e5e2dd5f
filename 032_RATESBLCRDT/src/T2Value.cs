/*
 * Holds a set of credit amounts as long fields exposed through read-only virtual getters, where
 * only TAFValue has a setter, and it marks mustSave. Balances are derived from these getters on
 * every read and are never stored, so a subclass that overrides a base amount changes every figure
 * built on it. GetMergedValues adds another IT2's amounts into the fields, which lets one object
 * accumulate totals across several items.
 */
using System;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Cache;
using RATES.BL.Interfaces.ORG;
using RATES.BL.Interfaces.CRDT;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Helper;

namespace RATES.BL.CRDT
{
    [Serializable]
    public class T2Value : TELVEVIO.DATA.Types.BaseObject, IComparable
    {
        protected long consumerCredit;
        protected long indecisiveConsumerCredit;
        protected long remainOfAssigned;

        protected long tAFValue;
        protected long approvedCredit;
        protected long approvedCreditVa;
        protected long assignedCredit;
        protected long assignedCreditVa;
        protected long receivedAssignedCredit;
        protected long receivedAssignedCreditVA;

        protected long bankCredit;
        protected long payToVA;
        protected long prePaid;
        protected long tempPaid;
        protected long orders;
        protected long imprest;
        protected long pureUsedCredit;
        protected long besConnector;
        protected long connector;

        protected long costFromCredit;
        public virtual long ConsumerCredit { get { return consumerCredit; } }
        public virtual long IndecisiveConsumerCredit { get { return indecisiveConsumerCredit; } }
        public virtual long RemainOfAssignedSetad
        {
            get
            {
                // Clamped at zero, e.g. assigned 100 and received 130 give 0 rather than -30.
                if (AssignedCredit > ReceivedAssignedCredit)
                    return AssignedCredit - ReceivedAssignedCredit;
                return 0;
            }
        }
        public virtual long RemainOfAssignedVahed
        {
            get
            {
                if (AssignedCreditVa > ReceivedAssignedCreditVA)
                    return AssignedCreditVa - ReceivedAssignedCreditVA;
                return 0;
            }
        }
        /// <summary>
        /// The sum of the two clamped remainders, so it is never negative.
        /// </summary>
        public virtual long GridViewRemainOfAssigned { get { return RemainOfAssignedSetad + RemainOfAssignedVahed; } }
        public T2Value()
            : base()
        {

        }
        #region Public Properties
        public virtual long ApprovedCredit { get { return approvedCredit; } }
        public virtual long ApprovedCreditVa { get { return approvedCreditVa; } }
        public virtual long AssignedCredit { get { return assignedCredit; } }
        public virtual long AssignedCreditVa { get { return assignedCreditVa; } }
        public virtual long ReceivedAssignedCredit { get { return receivedAssignedCredit; } }
        public virtual long ReceivedAssignedCreditVA { get { return receivedAssignedCreditVA; } }
        public virtual long BankCredit { get { return bankCredit; } }
        public virtual long PayToVA { get { return payToVA; } }
        public virtual long PrePaid { get { return prePaid; } }
        public virtual long TempPaid { get { return tempPaid; } }
        public virtual long Orders { get { return orders; } }
        public virtual long Imprest { get { return imprest; } }
        public virtual long PureUsedCredit { get { return pureUsedCredit; } }
        public virtual long BesConnector { get { return besConnector; } }
        public virtual long Connector { get { return connector; } }
        public virtual long CostFromCredit { get { return costFromCredit; } }
        public virtual long TAFValue
        {
            get { return tAFValue; }
            set
            {
                // GetMergedValues adds to the field directly, so merging does not set mustSave.
                if (tAFValue == value) return;
                tAFValue = value; mustSave = true;
            }
        }
        /// <summary>
        /// Not clamped: the result goes negative when assigned exceeds approved.
        /// </summary>
        public virtual long RemainOfApprovedCredit { get { return ApprovedCredit - AssignedCredit; } }
        public virtual long RemainOfApprovedCreditVa { get { return ApprovedCreditVa - AssignedCreditVa; } }

        #region ConfirmValues
        /// <summary>
        /// Received minus the amount still held as BankCredit, which RemainForPay reports, e.g.
        /// received 500 and bank 120 give 380.
        /// </summary>
        public virtual long Payed { get { return ReceivedAssignedCredit - BankCredit; } }
        public virtual long RemainForPay { get { return BankCredit; } }
        public virtual long RemainOfAssigned { get { return AssignedCredit - ReceivedAssignedCredit; } }
        /// <summary>
        /// Unlike RemainOfAssignedVahed, this is not clamped at zero.
        /// </summary>
        public virtual long RemainOfAssignedVa { get { return AssignedCreditVa - ReceivedAssignedCreditVA; } }
        /// <summary>
        /// Used credit minus the listed payment categories, e.g. used 1000, imprest 100, orders
        /// 200, temporary 50 and prepaid 150 give 500.
        /// </summary>
        public virtual long Commitments { get { return PureUsedCredit - (Imprest + Orders + TempPaid + PrePaid); } }
        /// <summary>
        /// The Va variant subtracts the same Payed and Commitments, so RemainsOfAllCredit adds the
        /// approved Va amount directly.
        /// </summary>
        public virtual long RemainsOfCredit { get { return ApprovedCredit - Payed - Commitments; } }
        public virtual long RemainsOfCreditVA { get { return ApprovedCreditVa - Payed - Commitments; } }
        /// <summary>
        /// Continuing the example, 1120 plus an approved Va amount of 300 gives 1420.
        /// </summary>
        public virtual long RemainsOfAllCredit { get { return RemainsOfCredit + ApprovedCreditVa; } }
        #endregion
        int IComparable.CompareTo(object obj)
        {
            return base.CompareTo(obj);
        }
        /// <summary>
        /// A null argument is ignored. Seventeen amounts are added, but consumerCredit and
        /// indecisiveConsumerCredit are left as they are.
        /// </summary>
        public virtual void GetMergedValues(IT2 WithThisOne)
        {
            if (WithThisOne == null) return;
            approvedCredit += WithThisOne.ApprovedCredit;
            assignedCredit += WithThisOne.AssignedCredit;
            receivedAssignedCredit += WithThisOne.ReceivedAssignedCredit;
            bankCredit += WithThisOne.BankCredit;
            payToVA += WithThisOne.PayToVA;
            prePaid += WithThisOne.PrePaid;
            tempPaid += WithThisOne.TempPaid;
            orders += WithThisOne.Orders;
            imprest += WithThisOne.Imprest;
            pureUsedCredit += WithThisOne.PureUsedCredit;
            besConnector += WithThisOne.BesConnector;
            connector += WithThisOne.Connector;
            costFromCredit += WithThisOne.CostFromCredit;
            tAFValue += WithThisOne.TAFValue;
            approvedCreditVa += WithThisOne.ApprovedCreditVa;
            assignedCreditVa += WithThisOne.AssignedCreditVa;
            receivedAssignedCreditVA += WithThisOne.ReceivedAssignedCreditVA;
        }
        #endregion
    }
}

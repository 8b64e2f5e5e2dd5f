// The missing RATES.BL.Acc.Enums.ContractState, written from its callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.Enums
{
    /// <summary>
    /// وضعيت قرارداد, in the order of the contract screen's state combo, whose index is cast to it and back; the index is the byte stored with a contract.
    /// </summary>
    [Serializable]
    public class ContractState : BaseEnum
    {
        public static readonly ContractState Running = new ContractState(0, "در حال اجرا");
        public static readonly ContractState Suspended = new ContractState(1, "تعليق قرارداد");
        public static readonly ContractState Legal = new ContractState(2, "حقوقي شدن قرارداد");
        public static readonly ContractState Termination = new ContractState(3, "خاتمه قرارداد");
        public static readonly ContractState Cancellation = new ContractState(4, "لغو قرارداد");

        private static readonly ReadOnlyCollection<ContractState> _AllTypes = new List<ContractState> { Running, Suspended, Legal, Termination, Cancellation }.AsReadOnly();

        private ContractState(int index, string nameFA)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        public static ReadOnlyCollection<ContractState> AllTypes
        {
            get { return _AllTypes; }
        }

        /// <summary>
        /// An index outside the list gives null.
        /// </summary>
        public static implicit operator ContractState(int index)
        {
            return index >= 0 && index < _AllTypes.Count ? _AllTypes[index] : null;
        }
    }
}

// The missing RATES.BL.Acc.Enums.ContractNatures, written from its callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.Enums
{
    /// <summary>
    /// ماهيت قرارداد, in the order of the contract screen's nature combo; the index is the byte stored with a contract.
    /// </summary>
    [Serializable]
    public class ContractNatures : BaseEnum
    {
        public static readonly ContractNatures Contract = new ContractNatures(0, "پیمانکاران");
        public static readonly ContractNatures Lease = new ContractNatures(1, "اجاره");

        private static readonly ReadOnlyCollection<ContractNatures> _AllTypes = new List<ContractNatures> { Contract, Lease }.AsReadOnly();

        private ContractNatures(int index, string nameFA)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        public static ReadOnlyCollection<ContractNatures> AllTypes
        {
            get { return _AllTypes; }
        }

        /// <summary>
        /// An index outside the list gives null.
        /// </summary>
        public static implicit operator ContractNatures(int index)
        {
            return index >= 0 && index < _AllTypes.Count ? _AllTypes[index] : null;
        }
    }
}

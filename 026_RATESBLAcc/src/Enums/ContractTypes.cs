// The missing RATES.BL.Acc.Enums.ContractTypes, written from its callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.Enums
{
    /// <summary>
    /// نوع قرارداد, in the order of the contract screen's type combo; the index is the byte stored with a contract.
    /// </summary>
    [Serializable]
    public class ContractTypes : BaseEnum
    {
        public static readonly ContractTypes Initial = new ContractTypes(0, "اوليه");
        public static readonly ContractTypes Complementary = new ContractTypes(1, "متمم");

        private static readonly ReadOnlyCollection<ContractTypes> _AllTypes = new List<ContractTypes> { Initial, Complementary }.AsReadOnly();

        private ContractTypes(int index, string nameFA)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        public static ReadOnlyCollection<ContractTypes> AllTypes
        {
            get { return _AllTypes; }
        }

        /// <summary>
        /// An index outside the list gives null.
        /// </summary>
        public static implicit operator ContractTypes(int index)
        {
            return index >= 0 && index < _AllTypes.Count ? _AllTypes[index] : null;
        }
    }
}

/*
 * Defines a closed set of two amortization kinds as lazily created singletons, each carrying an
 * index and a Persian name. They are reachable by property, or by implicit conversion from an
 * index, from a Persian name or from a bool, and convert explicitly back to bool. AllTypes is
 * built by passing each entry of Indexes through the int conversion, and the name lookup scans
 * AllTypes. Indexes, the switch cases and the singleton properties must therefore stay in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK.Enums
{
    /// <summary>
    /// نوع استهلاک محاسبه شده
    /// </summary>
    [Serializable]
    public class AmortizationTypes : BaseEnum
    {
        /// <summary>
        /// Valid indexes; each must have a case in the int conversion, or AllTypes gets a null
        /// entry and the name lookup then throws on it.
        /// </summary>
        public static readonly int[] Indexes = { 0, 1 };

        private static ReadOnlyCollection<AmortizationTypes> _AllTypes;
        /// <summary>
        /// Exact, case-sensitive string match against each nameFA; an unknown or null name yields
        /// null rather than throwing.
        /// </summary>
        public static implicit operator AmortizationTypes(string nameFa)
        {
            foreach (AmortizationTypes oitTmp in AllTypes)
            { if (oitTmp.nameFA == nameFa) { return oitTmp; }; }
            return null;
        }
        public static ReadOnlyCollection<AmortizationTypes> AllTypes
        {
            get
            {
                // Built once on first use and then reused, so every later caller sees the same
                // read-only list, in the order of Indexes.
                if (_AllTypes == null)
                {
                    List<AmortizationTypes> tl = new List<AmortizationTypes>(AmortizationTypes.Indexes.Length);
                    foreach (int i in AmortizationTypes.Indexes)
                    { tl.Add(i); }
                    _AllTypes = tl.AsReadOnly();
                }
                return _AllTypes;
            }
        }
        public static implicit operator AmortizationTypes(int index)
        {
            // Any index other than 0 and 1 yields null, e.g. 2 returns null rather than throwing.
            switch (index)
            {
                case 0: return AmortizationTypes.Descending;
                case 1: return AmortizationTypes.Direct;
                default: return null;
            }
        }
        public static implicit operator AmortizationTypes(bool isDescending)
        {
            if (isDescending)
            { return AmortizationTypes.Descending; }
            else
            { return AmortizationTypes.Direct; }
        }

        /// <summary>
        /// Descending is true and Direct false (Articles stores the type as IsDescending).
        /// </summary>
        public static explicit operator bool(AmortizationTypes type)
        {
            // A null reference converts to false, so only an instance whose index is 0 gives true.
            return !ReferenceEquals(type, null) && type.index == 0;
        }

        const string S0 = "نزولي";
        static AmortizationTypes descending;
        public static AmortizationTypes Descending
        {
            get
            {
                // Created on first access and cached in the static field, so repeated reads and
                // conversions return the same instance.
                if (descending == null)
                { descending = new AmortizationTypes(S0, 0); };
                return descending;
            }
        }

        const string S1 = "مستقيم";
        static AmortizationTypes direct;
        public static AmortizationTypes Direct
        {
            get
            {
                if (direct == null)
                { direct = new AmortizationTypes(S1, 1); };
                return direct;
            }
        }

        /// <summary>
        /// Private, so the two properties are the only source of instances; it sets the index and
        /// nameFA fields inherited from BaseEnum.
        /// </summary>
        private AmortizationTypes(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }
    }
}

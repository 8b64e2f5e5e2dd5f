/*
 * Defines a closed set of three cost center levels. Each level is a lazily created instance
 * holding an index from 0 to 2 and a display name. The int conversion maps an index to its
 * instance, and the string conversion maps a display name back by scanning AllTypes, which is
 * itself built from Indexes through the int conversion. Both conversions give null for anything
 * unknown.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Collections.ObjectModel;

namespace RATES.BL.ORG
{
    [Serializable()]
    public class CostCenterLevels : BaseEnum
    {
        /// <summary>
        /// Compares against nameFA exactly, so a name with different spacing or characters gives
        /// null.
        /// </summary>
        public static implicit operator CostCenterLevels(string nameFa)
        {
            foreach (CostCenterLevels item in AllTypes)
            {
                if (item.nameFA == nameFa)
                    return item;
            }
            return null;
        }

        private static ReadOnlyCollection<CostCenterLevels> _AllTypes;
        public static ReadOnlyCollection<CostCenterLevels> AllTypes
        {
            get
            {
                // Built on first use by sending each entry of Indexes through the int conversion,
                // so Indexes and that conversion's switch must list the same values.
                if (_AllTypes == null)
                {
                    List<CostCenterLevels> temp = new List<CostCenterLevels>(Indexes.Length);
                    foreach (int item in Indexes)
                    {
                        temp.Add(item);
                    }
                    _AllTypes = temp.AsReadOnly();
                }
                return _AllTypes;
            }
        }

        public static readonly int[] Indexes = ((new int[] { 0, 1, 2 }));
        private const string S0 = "گروه اصلي";
        private const string S1 = "گروه فرعي";
        private const string S2 = "مركز هزينه";
        public static implicit operator CostCenterLevels(int index)
        {
            switch (index)
            {
                case 0: return CostCenterLevels.MainGroup;
                case 1: return CostCenterLevels.Group;
                case 2: return CostCenterLevels.Code;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Private, so the three getters below are the only source of instances.
        /// </summary>
        private CostCenterLevels(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        private static CostCenterLevels mainGroup;
        public static CostCenterLevels MainGroup
        {
            get
            {
                if (mainGroup == null)
                    mainGroup = new CostCenterLevels(S0, 0);
                return CostCenterLevels.mainGroup;
            }
        }

        private static CostCenterLevels group;
        public static CostCenterLevels Group
        {
            get
            {
                if (group == null)
                    group = new CostCenterLevels(S1, 1);
                return CostCenterLevels.group;
            }
        }

        private static CostCenterLevels code;
        public static CostCenterLevels Code
        {
            get
            {
                if (code == null)
                    code = new CostCenterLevels(S2, 2);
                return CostCenterLevels.code;
            }
        }
    }
}

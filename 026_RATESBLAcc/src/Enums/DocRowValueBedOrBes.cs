/*
 * Models the two sides of a document row value as two singleton objects, Bes at index 0 and Bed at
 * index 1, each with a Persian name. The int, bool and string conversions all resolve to these
 * same lazily created objects. AllTypes is built by converting each entry of Indexes through the
 * int conversion.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Collections.ObjectModel;

namespace RATES.BL.Acc.Enums
{
    [Serializable]
    public class DocRowValueBedOrBes : BaseEnum
    {
        #region Construction
        public static readonly int[] Indexes = new int[] { 0, 1 };
        private const string S0 = "بستانكار";
        private const string S1 = "بدهكار";

        private DocRowValueBedOrBes(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        #region Cast
        /// <summary>
        /// Searches AllTypes for an exact name match and returns null when none is found.
        /// </summary>
        public static implicit operator DocRowValueBedOrBes(string nameFa)
        {
            foreach (DocRowValueBedOrBes item in DocRowValueBedOrBes.AllTypes)
                if (item.nameFA == nameFa) return item;

            return null;
        }

        #endregion

        private static ReadOnlyCollection<DocRowValueBedOrBes> _AllTypes;
        #endregion

        #region DeleteStates
        public static ReadOnlyCollection<DocRowValueBedOrBes> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    List<DocRowValueBedOrBes> lst = new List<DocRowValueBedOrBes>(DocRowValueBedOrBes.Indexes.Length);
                    foreach (int index in DocRowValueBedOrBes.Indexes)
                        lst.Add(index);
                    _AllTypes = lst.AsReadOnly();
                }
                return _AllTypes;
            }
        }


        #endregion

        #region Parse,Cast
        /// <summary>
        /// 0 gives Bes and 1 gives Bed; any other value returns null.
        /// </summary>
        public static implicit operator DocRowValueBedOrBes(int index)
        {
            switch (index)
            {
                case 0:
                    return Bes;
                case 1:
                    return Bed;
            }
            return null;
        }

        /// <summary>
        /// true gives Bes, whose index is 0, and false gives Bed, whose index is 1, so a true flag
        /// corresponds to index 0, not 1.
        /// </summary>
        public static implicit operator DocRowValueBedOrBes(bool index)
        {
            if (index)
                return Bes;
            else
                return Bed;
        }


        #endregion

        private static DocRowValueBedOrBes bes;
        /// <summary>
        /// Created on first access and then reused, so the conversions and AllTypes return this
        /// same object.
        /// </summary>
        public static DocRowValueBedOrBes Bes { get { if (bes == null) bes = new DocRowValueBedOrBes(DocRowValueBedOrBes.S0, 0); return bes; } }

        private static DocRowValueBedOrBes bed;
        public static DocRowValueBedOrBes Bed { get { if (bed == null) bed = new DocRowValueBedOrBes(DocRowValueBedOrBes.S1, 1); return bed; } }
    }
}

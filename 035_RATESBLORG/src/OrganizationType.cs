/*
 * Provides a fixed set of seven organization-unit kinds, each a single lazily created instance
 * that pairs a Persian display name with an index from 0 to 6 in the inherited index and nameFA
 * fields. The implicit int conversion maps an index to its instance through a switch. AllTypes
 * builds its read-only list by passing each entry of Indexes through that conversion. The implicit
 * string conversion scans AllTypes for an exact nameFA match. Both conversions return the shared
 * instances, so reference comparisons between values hold, and both return null for anything they
 * do not recognize.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace RATES.BL.ORG
{
    [Serializable()]
    public class OrganizationType : TELVEVIO.DATA.Types.BaseEnum
    {
        /// <summary>
        /// Built on the first read of AllTypes and never rebuilt afterwards.
        /// </summary>
        private static ReadOnlyCollection<OrganizationType> _AllTypes;
        /// <summary>
        /// Display names given to the constructor; the string conversion compares against these
        /// texts exactly, character for character.
        /// </summary>
        private const string S0 = "اداره كل";
        private const string S1 = "اداره";
        private const string S2 = "دايره";
        private const string S3 = "بخش";
        private const string S4 = "مديريت";
        private const string S5 = "معاونت";
        private const string S6 = "سازمان";
        /// <summary>
        /// Each backing field is filled on the first read of its property, and later reads return
        /// that same object.
        /// </summary>
        private static OrganizationType administration;
        private static OrganizationType generalOffice;
        private static OrganizationType department;
        private static OrganizationType section;
        private static OrganizationType managment;
        private static OrganizationType assistant;
        private static OrganizationType organ;

        /// <summary>
        /// Linear scan with ordinal string equality; an unmatched or null name gives null. For
        /// example, passing the text of S3 returns Section.
        /// </summary>
        public static implicit operator OrganizationType(string nameFa)
        {
            foreach (OrganizationType L in AllTypes)
                if (L.nameFA == nameFa)
                    return L;
            return null;
        }
        public static ReadOnlyCollection<OrganizationType> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    List<OrganizationType> res = new List<OrganizationType>(Indexes.Length);
                    // res.Add(I) goes through the implicit int conversion, so each index becomes
                    // its shared instance in Indexes order.
                    foreach (int I in Indexes)
                        res.Add(I);
                    _AllTypes = res.AsReadOnly();
                }
                return _AllTypes;
            }
        }
        /// <summary>
        /// Must stay in step with the switch cases below; an index with no case would put a null
        /// into AllTypes.
        /// </summary>
        public static readonly int[] Indexes = new int[] { 0, 1, 2, 3, 4, 5, 6 };
        /// <summary>
        /// Indexes outside 0 to 6, such as 7 or -1, fall to the default branch and return null.
        /// </summary>
        public static implicit operator OrganizationType(int index)
        {
            switch (index)
            {
                case 0:
                    return OrganizationType.Administration;
                case 1:
                    return OrganizationType.GeneralOffice;
                case 2:
                    return OrganizationType.Department;
                case 3:
                    return OrganizationType.Section;
                case 4:
                    return OrganizationType.Managment;
                case 5:
                    return OrganizationType.Assistant;
                case 6:
                    return OrganizationType.Organ;
                default:
                    return null;
            }
        }
        public static OrganizationType Administration
        {
            get
            {
                if (administration == null)
                    administration = new OrganizationType(S0, 0);
                return OrganizationType.administration;
            }
        }
        public static OrganizationType GeneralOffice
        {
            get
            {
                if (generalOffice == null)
                    generalOffice = new OrganizationType(S1, 1);
                return OrganizationType.generalOffice;
            }
        }
        public static OrganizationType Department
        {
            get
            {
                if (department == null)
                    department = new OrganizationType(S2, 2);
                return OrganizationType.department;
            }
        }
        public static OrganizationType Section
        {
            get
            {
                if (section == null)
                    section = new OrganizationType(S3, 3);
                return OrganizationType.section;
            }
        }
        public static OrganizationType Managment
        {
            get
            {
                if (managment == null)
                    managment = new OrganizationType(S4, 4);
                return OrganizationType.managment;
            }
        }
        public static OrganizationType Assistant
        {
            get
            {
                if (assistant == null)
                    assistant = new OrganizationType(S5, 5);
                return OrganizationType.assistant;
            }
        }
        public static OrganizationType Organ
        {
            get
            {
                if (organ == null)
                    organ = new OrganizationType(S6, 6);
                return OrganizationType.organ;
            }
        }

        /// <summary>
        /// Private, so the seven static properties are the only places instances are created.
        /// </summary>
        private OrganizationType(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }
    }
}

/*
 * Defines six singleton state values indexed 0 to 5, each with a display name stored in the
 * inherited nameFA. The int conversion maps an index to its lazily created instance, and the byte
 * conversion widens into it. AllTypes is built by running Indexes through the int conversion, and
 * the string conversion then searches AllTypes for an exact name match.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.RP.Enums
{
    [Serializable]
    public class CheckStates:BaseEnum
    {
        #region static variables
        public static readonly int[] Indexes = { 0, 1, 2, 3,4,5 };
        #endregion
        #region indexer
        /// <summary>
        /// Compares with ==, so the text must match nameFA exactly, character for character.
        /// Reading AllTypes builds all six instances first. Null or unmatched text returns null.
        /// </summary>
        public static implicit operator CheckStates(string nameFa)
        {
            foreach (CheckStates s in AllTypes)
            {
                if (s.nameFA == nameFa)
                    return s;
            }
            return null;
        }
        /// <summary>
        /// Widens the byte and reuses the int conversion, so a byte above 5 yields null.
        /// </summary>
        public static implicit operator CheckStates(byte index)
        {
            return (CheckStates)(int)index;
        }
        #endregion
        #region ALLTypes property
        private static ReadOnlyCollection<CheckStates> _AllTypes;
        public static ReadOnlyCollection<CheckStates> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    List<CheckStates> types = new List<CheckStates>(Indexes.Length);
                    foreach (int index in Indexes)
                    {
                        types.Add((CheckStates)index);
                    }
                    _AllTypes = types.AsReadOnly();
                }
                return _AllTypes;
            }
        }
        #endregion
        const string S0 = "استفاده نشده";
  
        const string S1 = "صادر شده";

        const string S2 = "تحويل شده";
  
        const string S3 = "وصول شده";

        const string S4 = "باطل شده";
        const string S5 = "در حال صدور";

        /// <summary>
        /// Null until the matching property is first read. Index 2 is exposed as Profit and is
        /// cached in sent.
        /// </summary>
        private static CheckStates unUsed, used, sent,passed,deleted, usingMode;
        public static CheckStates UnUsed
        {
            get
            {
                if (unUsed == null)
                {
                    unUsed = new CheckStates(S0, 0);
                   
                }
                return unUsed;
            }
        }
        

        public static CheckStates Used
        {
            get
            {
                if (used == null)
                {
                    used = new CheckStates(S1, 1);
               
                }
                return used;
            }
        }
        /// <summary>
        /// Returns the cached instance for 0 to 5 and null for any other value. Because every entry
        /// in Indexes has a case here, AllTypes never holds a null.
        /// </summary>
        public static implicit operator CheckStates(int index)
        {
            switch (index)
            {
                case 0:
                    return UnUsed;
                case 1:
                    return Used;
                case 2:
                    return Profit;
                case 3:
                    return Passed;
                case 4:
                    return Deleted;
                case 5:
                    return UsingMode;
                default:
                    return null;
            }
        }
        public static CheckStates Profit
        {
            get
            {
                if (sent == null)
                {
                    sent = new CheckStates(S2, 2);
                }
                return sent;
            }
        }
        public static CheckStates Passed
        {
            get
            {
                if (passed == null)
                {
                    passed = new CheckStates(S3, 3);
                }
                return passed;
            }
        }
        public static CheckStates Deleted
        {
            get
            {
                if (deleted == null)
                {
                    deleted = new CheckStates(S4, 4);
                }
                return deleted;
            }
        }
        public static CheckStates UsingMode
        {
            get
            {
                if (usingMode == null)
                {
                    usingMode = new CheckStates(S5, 5);
                }
                return usingMode;
            }
        }
        /// <summary>
        /// Private, so the six properties are the only source of instances and equal indexes always
        /// give the same object.
        /// </summary>
        private CheckStates(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }
    }
}

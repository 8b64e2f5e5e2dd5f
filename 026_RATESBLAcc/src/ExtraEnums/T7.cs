/*
 * Defines a four-valued enumeration with indexes 1 to 4, one per quarter-named property. Instances
 * are created lazily on first read and reused afterwards. The int conversion maps an index to its
 * property, and the string conversion scans AllTypes for an equal display name. AllTypes is filled
 * once by running each entry of Indexes through the int conversion.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    [Serializable]
    public class T7 : BaseEnum
    {
        private static System.Collections.ObjectModel.ReadOnlyCollection<T7> _AllTypes = null;

        private const string S1 = "سه ماهه اول";
        private const string S2 = "سه ماهه دوم";
        private const string S3 = "سه ماهه سوم";
        private const string S4 = "سه ماهه چهارم";

        private static T7 firstTrimester;
        private static T7 secondTrimester;
        private static T7 thirdTrimester;
        private static T7 fourthTrimester;
        /// <summary>
        /// Private, so the four properties are the only source of instances. It sets the inherited
        /// index and nameFA members.
        /// </summary>
        private T7(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        /// <summary>
        /// Only 1 through 4 map to a value. Any other index, such as 0 or 5, reaches the default
        /// case and returns null.
        /// </summary>
        public static implicit operator T7(int index)
        {
            switch (index)
            {
                case 1: return FirstTrimester;
                case 2: return SecondTrimester;
                case 3: return ThirdTrimester;
                case 4: return FourthTrimester;
                default: return null;
            }
        }

        /// <summary>
        /// Scans in Indexes order using ordinal, case-sensitive equality and returns the first
        /// match, or null when none matches.
        /// </summary>
        public static implicit operator T7(string nameFa)
        {
            foreach (T7 t in AllTypes)
                if (t.nameFA == nameFa)
                    return t;
            return null;

        }


        public static System.Collections.ObjectModel.ReadOnlyCollection<T7> AllTypes
        {
            get
            {
                // Built on first read. Converting each entry of Indexes creates all four cached
                // instances, so the collection lists them in order 1, 2, 3, 4.
                if (_AllTypes == null)
                {
                    List<T7> all = new List<T7>(Indexes.Length);
                    foreach (int i in Indexes)
                        all.Add(i);
                    _AllTypes = all.AsReadOnly();

                }
                return _AllTypes;
            }
        }
        public static readonly int[] Indexes = new int[] 
        {1,2,3,4};
        public static T7 FirstTrimester
        {
            get
            {
                // Created with S1 and index 1 on the first read, after which the same instance is
                // returned. The other three properties follow this pattern with their own constant
                // and index.
                if (firstTrimester == null)
                    firstTrimester = new T7(S1, 1);

                return firstTrimester;
            }
        }

        public static T7 SecondTrimester
        {
            get
            {
                if (secondTrimester == null)
                    secondTrimester = new T7(S2, 2);

                return secondTrimester;
            }
        }

        public static T7 ThirdTrimester
        {
            get
            {
                if (thirdTrimester == null)
                    thirdTrimester = new T7(S3, 3);

                return thirdTrimester;
            }
        }

        public static T7 FourthTrimester
        {
            get
            {
                if (fourthTrimester == null)
                    fourthTrimester = new T7(S4, 4);

                return fourthTrimester;
            }
        }
    }
}

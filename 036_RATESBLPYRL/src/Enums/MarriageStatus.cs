/*
 * Defines four fixed marital-status values, each a lazily created singleton holding a name, a
 * table code from 10 to 13 and a second code exposed as Index2. Callers reach them through the
 * static properties, through an implicit conversion from int that accepts short or table codes, or
 * through one from string that matches the name. AllTypes is built from the Indexes array by
 * running each code through the int conversion, so all three routes hand out the same four
 * instances.
 */
using TELVEVIO.DATA.Types;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
namespace RATES.BL.PYRL.Enums
{
    [Serializable]
    public class MarriageStatus : BaseEnum
    {
        //  رديف در جدول‌هاي دريافتي از سازمان
        public readonly static int[] Indexes = new int[] { 10, 11, 12, 13 };
        const string S10 = "متأهل";
        const string S11 = "مجرد";
        const string S12 = "متکفل";
        const string S13 = "معيل";

        static ReadOnlyCollection<MarriageStatus> _AllTypes;

        /// <summary>
        /// Private, so only the four properties create instances; the initial value of index2 is
        /// always replaced here.
        /// </summary>
        private MarriageStatus(string nameFA, int index, int index2)
        {
            this.index = index;
            this.nameFA = nameFA;
            this.index2 = index2;
        }
        /// <summary>
        /// Compares nameFA exactly against each entry of AllTypes, building that list on first use;
        /// an unmatched name, including null, gives null.
        /// </summary>
        public static implicit operator MarriageStatus(string nameFa)
        {
            foreach (MarriageStatus ms in AllTypes)
                if (ms.nameFA == nameFa)
                    return ms;

            return null;
        }
        public static ReadOnlyCollection<MarriageStatus> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    List<MarriageStatus> temp = new List<MarriageStatus>(Indexes.Length);
                    // Each int goes through the int conversion below, e.g. 10 becomes Married, so
                    // the list holds the same singletons the properties return.
                    foreach (int i in Indexes)
                        temp.Add(i);

                    _AllTypes = temp.AsReadOnly();
                }
                return _AllTypes;
            }
        }
        /// <summary>
        /// Set per status by the properties: Married 3, Single 1, Quarantor 3, Supporter 3.
        /// </summary>
        int index2 = 2;

        public int Index2
        {
            get { return index2; }
        }

        static MarriageStatus maried;
        static MarriageStatus single;
        static MarriageStatus quarantor;
        static MarriageStatus supporter;

        /// <summary>
        /// Accepts both short codes 0 to 3 and table row codes 10 to 13, each short code giving the
        /// status of its table code (3 and 13 are Supporter). Any other value yields null.
        /// </summary>
        public static implicit operator MarriageStatus(int index)
        {
            switch (index)
            {
                case 0:
                    {
                        return MarriageStatus.Married;
                    }
                case 1:
                    {
                        return MarriageStatus.Single;
                    }
                case 2:
                    {
                        return MarriageStatus.Quarantor;
                    }
                case 3:
                    {
                        return MarriageStatus.Supporter;
                    }
                case 10:
                    {
                        return MarriageStatus.Married;
                    }
                case 11:
                    {
                        return MarriageStatus.Single;
                    }
                case 12:
                    {
                        return MarriageStatus.Quarantor;
                    }
                case 13:
                    {
                        return MarriageStatus.Supporter;
                    }
            }
            return null;
        }

        /// <summary>
        /// Created on first read with code 10; later reads return the same object, so statuses can
        /// be compared by reference.
        /// </summary>
        public static MarriageStatus Married
        {
            get
            {
                if (maried == null)
                    maried = new MarriageStatus(S10, 10, 3);
                return maried;
            }
        }
        public static MarriageStatus Single
        {
            get
            {
                if (single == null) single = new MarriageStatus(S11, 11, 1);
                return single;
            }
        }
        public static MarriageStatus Quarantor
        {
            get
            {
                if (quarantor == null)
                    quarantor = new MarriageStatus(S12, 12, 3);
                return quarantor;
            }
        }
        public static MarriageStatus Supporter
        {
            get
            {
                if (supporter == null)
                    supporter = new MarriageStatus(S13, 13, 3);
                return supporter;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// کلاس شمارشی لیست استفاده وجوه
    /// </summary>
    [Serializable()]
    public class T8 : BaseEnum
    {
        // **     AccExtraEnumTp = 8   ***********  

        private static ReadOnlyCollection<T8> _AllTypes = null;
        // S = String
        private const string S1 = "اوراق قرضه";
        /// <summary>
        /// Numbering starts at 1, not 0, so the number 0 has no item here.
        /// </summary>
        private const string S2 = "اسناد خزانه";
        private const string S3 = "اوراق مشارکت";
        private const string S4 = "صکوک";
        private const string S5 = "ساير";
        // I = Instance - private instance of your enumerated type
        // There is an instance for each item that could be returned by your enum
        static T8 bond;
        static T8 treasuryBills;
        static T8 bonds;
        static T8 sukuk;
        static T8 other;



        private T8(string nameFA, int index)
            : base()
        {
            this.index = index;
            this.nameFA = nameFA;

        }


        // Must have an implicit cast from int, so that the database can store the value.  
        // This does the actual enum conversion
        public static implicit operator T8(int index)
        {
            // The stored value 0 and anything outside 1 to 5 give null.
            switch (index)
            {
                case 1: return Bond;
                case 2: return TreasuryBills;
                case 3: return Bonds;
                case 4: return Sukuk;
                case 5: return Other;
                default:
                    return null;
            }
        }

        // Must have a conversion from string, so you can do things like
        // T8 d = "Value";
        public static implicit operator T8(string nameFa)
        {
            // Exact match on the Persian name. Anything else, including null, gives null.
            foreach (T8 t in AllTypes)
            {
                if (t.nameFA == nameFa)
                {
                    return t;
                }
            }
            return null;
        }

        /// <summary>
        /// Also drives AllTypes. Every number here needs a case in the int conversion, or a null
        /// enters the list.
        /// </summary>
        public static readonly int[] Indexes = new int[] { 1, 2, 3, 4, 5 };
        
        /// <summary>
        /// Returns the name without building an instance. It must stay in step with the constants
        /// that the property getters pass, and unknown numbers give null.
        /// </summary>
        public static string T8Name(int index)
        {
            switch (index)
            {
                case 1: return S1;
                case 2: return S2;
                case 3: return S3;
                case 4: return S4;
                case 5: return S5;
                default:
                    return null;
            }
        }
        public static ReadOnlyCollection<T8> AllTypes
        {
            get
            {
                // Built once on first read and without a lock. The list holds the same single
                // instances that the properties return.
                if (_AllTypes == null)
                {
                    List<T8> allVT = new List<T8>(Indexes.Length);
                    foreach (int id in Indexes)
                        allVT.Add(id);
                    _AllTypes = allVT.AsReadOnly();
                }
                return _AllTypes;
            }
        }

        // Each instance is a statically-created, publicly available property.
        // By convention, we create these using the Singleton pattern, so that
        // we create the instances as they are needed (and only create one of each)
        public static T8 Bond
        {
            get
            {
                // Each item is created on first access only, so equality by reference holds for
                // the values handed out.
                if (bond == null)
                    bond = new T8(S1, 1);
                return bond;
            }
        }

        public static T8 TreasuryBills
        {
            get
            {
                if (treasuryBills == null)
                    treasuryBills = new T8(S2, 2);
                return treasuryBills;
            }
        }
        public static T8 Bonds
        {
            get
            {
                if (bonds == null)
                    bonds = new T8(S3, 3);
                return bonds;
            }
        }
        public static T8 Sukuk
        {
            get
            {
                if (sukuk == null)
                    sukuk = new T8(S4, 4);
                return sukuk;
            }
        }
        public static T8 Other
        {
            get
            {
                if (other == null)
                    other = new T8(S5, 5);
                return other;
            }
        }
    }
}

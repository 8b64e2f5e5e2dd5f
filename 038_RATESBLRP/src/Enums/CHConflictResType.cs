/*
 * Defines a closed set of typed values. Each value is a lazily created singleton that carries an
 * int index, a bed text, a bes text and four flags for bank or doc against bed or bes. Ints and
 * bytes become instances through the implicit int conversion, whose switch returns the cached
 * singleton for a known index and null for anything else. AllTypes runs the Indexes array through
 * that conversion, and the four filtered lists then keep the AllTypes entries that have one chosen
 * flag set, so they only hold types whose index is listed in Indexes. ISValueOtherSide is a
 * separate test against a small list of two-digit indexes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TELVEVIO.DATA.Types;

namespace RATES.BL.RP.Enums
{
    [Serializable]
    public class CHConflictResType : BaseEnum
    {
        #region static variables
        /// <summary>
        /// Underscores are digit separators, so 1_1_0 is 110 and 2_1_2 is 212. There are 17
        /// entries, and their order is the order of AllTypes and of every filtered list. The
        /// two-digit indexes such as 11, 21 or 40 have instances reachable through the int
        /// conversion, but they are not listed here, so no list built from AllTypes contains them.
        /// </summary>
        public static readonly int[] Indexes = { 0, 1, 1_1_0, 1_1_1, 1_1_2, 1_1_3, 1_1_4, 1_1_5, 1_9_0, 3_1_0, 3_9_0, 2_1_0, 2_1_1, 2_1_2, 2_9_0, 4_1_0, 4_9_0 };
        #endregion
        #region indexer

        /// <summary>
        /// Widens the byte and reuses the int conversion, so only indexes 0 to 255 can arrive this
        /// way. Types 290, 310, 390, 410 and 490 can be reached only from an int or from their
        /// properties. A byte with no matching case, such as 5, yields null.
        /// </summary>
        public static implicit operator CHConflictResType(byte index)
        {
            return (CHConflictResType)(int)index;
        }
        #endregion
        #region ALLTypes property
        /// <summary>
        /// Cache for AllTypes and the four filtered lists. Each stays null until its property is
        /// first read and is then reused for the rest of the process.
        /// </summary>
        private static ReadOnlyCollection<CHConflictResType> _AllTypes;
        private static ReadOnlyCollection<CHConflictResType> _AllTypes_BED_ForBank;
        private static ReadOnlyCollection<CHConflictResType> _AllTypes_BES_ForBank;
        private static ReadOnlyCollection<CHConflictResType> _AllTypes_BED_ForDoc;
        private static ReadOnlyCollection<CHConflictResType> _AllTypes_BES_ForDoc;
        /// <summary>
        /// Built once on first read by converting every Indexes entry with the int conversion.
        /// Every listed index has a case in that switch, so the list holds no nulls and has exactly
        /// Indexes.Length items.
        /// </summary>
        public static ReadOnlyCollection<CHConflictResType> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    // The capacity matches Indexes because each index adds exactly one instance.
                    List<CHConflictResType> types = new List<CHConflictResType>(Indexes.Length);
                    foreach (int index in Indexes)
                    {
                        types.Add((CHConflictResType)index);
                    }
                    _AllTypes = types.AsReadOnly();
                }
                return _AllTypes;
            }
        }


        /// <summary>
        /// Keeps the AllTypes entries with IsForBankBed set, in AllTypes order. With the current
        /// flags this gives 0, 1, 390, 210, 211, 212. Types 0 and 1 set all four flags, so they
        /// head this list and every other filtered list.
        /// </summary>
        public static ReadOnlyCollection<CHConflictResType> AllTypes_BED_ForBank
        {
            get
            {
                if (_AllTypes_BED_ForBank == null)
                {
                    List<CHConflictResType> types = new List<CHConflictResType>();
                    // Reading AllTypes here forces it to be built first, so these filtered lists
                    // depend on Indexes and not on the whole switch.
                    foreach (CHConflictResType type in AllTypes)
                    {
                        if (type.IsForBankBed)
                        {
                            types.Add(type);
                        }
                    }
                    _AllTypes_BED_ForBank = types.AsReadOnly();
                }
                return _AllTypes_BED_ForBank;
            }
        }

        /// <summary>
        /// Keeps the AllTypes entries with IsForBankBes set, in AllTypes order. With the current
        /// flags this gives 0, 1, 110, 112, 114, 115, 490.
        /// </summary>
        public static ReadOnlyCollection<CHConflictResType> AllTypes_BES_ForBank
        {
            get
            {
                if (_AllTypes_BES_ForBank == null)
                {
                    List<CHConflictResType> types = new List<CHConflictResType>();
                    foreach (CHConflictResType type in AllTypes)
                    {
                        if (type.IsForBankBes)
                        {
                            types.Add(type);
                        }
                    }
                    _AllTypes_BES_ForBank = types.AsReadOnly();
                }
                return _AllTypes_BES_ForBank;
            }
        }

        /// <summary>
        /// Keeps the AllTypes entries with IsForDocBed set. With the current flags this gives 0, 1,
        /// 310, 290, in that order.
        /// </summary>
        public static ReadOnlyCollection<CHConflictResType> AllTypes_BED_ForDoc
        {
            get
            {
                if (_AllTypes_BED_ForDoc == null)
                {
                    List<CHConflictResType> types = new List<CHConflictResType>();
                    foreach (CHConflictResType type in AllTypes)
                    {
                        if (type.IsForDocBed)
                        {
                            types.Add(type);
                        }
                    }
                    _AllTypes_BED_ForDoc = types.AsReadOnly();
                }
                return _AllTypes_BED_ForDoc;
            }
        }

        /// <summary>
        /// Keeps the AllTypes entries with IsForDocBes set. With the current flags this gives 0, 1,
        /// 111, 113, 190, 410.
        /// </summary>
        public static ReadOnlyCollection<CHConflictResType> AllTypes_BES_ForDoc
        {
            get
            {
                if (_AllTypes_BES_ForDoc == null)
                {
                    List<CHConflictResType> types = new List<CHConflictResType>();
                    foreach (CHConflictResType type in AllTypes)
                    {
                        if (type.IsForDocBes)
                        {
                            types.Add(type);
                        }
                    }
                    _AllTypes_BES_ForDoc = types.AsReadOnly();
                }
                return _AllTypes_BES_ForDoc;
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// The four flags are set only by the private constructor and cannot change afterwards, so
        /// the cached filtered lists stay consistent with them.
        /// </summary>
        readonly bool isForBankBed;
        public bool IsForBankBed
        {
            get
            {
                return isForBankBed;
            }
        }
        readonly bool isForDocBed;
        public bool IsForDocBed
        {
            get
            {
                return isForDocBed;
            }
        }
        readonly bool isForBankBes;
        public bool IsForBankBes
        {
            get
            {
                return isForBankBes;
            }
        }
        readonly bool isForDocBes;
        public bool IsForDocBes
        {
            get
            {
                return isForDocBes;
            }
        }
        /// <summary>
        /// True when either bank flag is set. For example S11 has isForDocBed and isForBankBes set,
        /// so it is both IsForBank and IsForDoc.
        /// </summary>
        public bool IsForBank
        {
            get
            {
                return IsForBankBed || IsForBankBes;
            }
        }
        /// <summary>
        /// True when either doc flag is set. S20 sets only isForBankBed, so it is false here.
        /// </summary>
        public bool IsForDoc
        {
            get
            {
                return IsForDocBed || IsForDocBes;
            }
        }

        /// <summary>
        /// True when either bed flag is set, regardless of side. S310 sets only isForDocBed, so
        /// IsForBed is true and IsForBes is false.
        /// </summary>
        public bool IsForBed
        {
            get
            {
                return IsForBankBed || IsForDocBed;
            }
        }
        
        /// <summary>
        /// True when either bes flag is set. S11 is true here through isForBankBes, and it is also
        /// IsForBed through isForDocBed.
        /// </summary>
        public bool IsForBes
        {
            get
            {
                return IsForBankBes || IsForDocBes;
            }
        }
        string bedName = "";
        /// <summary>
        /// Returned by BankFullName after the padded index.
        /// </summary>
        public string BedName
        {
            get { 
                return bedName; 
            }
        }
        string besName = "";
        /// <summary>
        /// Returned by DocFullName after the padded index.
        /// </summary>
        public string BesName
        {
            get {
                return besName; 
            }
        }
        #endregion
        #region BED
        const string bed0 = "موارد مشخص نشده";
        const string bed1 = "موارد تاييد شده";




        const string bed11 = "واريزي\u200Fهاي ثبت شده مربوط به دوره قبل";
        const string bed12 = "چك\u200Fهاي باطل شده، صادره در دوره قبل";
        const string bed19 = "اصلاح اشتباهات حسابداري / بستانكار";

        
        const string bed21 = "برداشت\u200Fهاي بانكي ثبت نشده در حساب\u200Fها";
        const string bed29 = "اشتباهات حسابداري / بدهكار";

        const string bed31 = "واريزي\u200Fهاي عمل نشده توسط بانك";
        const string bed39 = "اشتباهات بانك (برداشت)ا"; 

        const string bed41 = "چك\u200Fهاي صادره در دوره قبل";
        const string bed49 = "رفع اشتباهات بانك (واريز)ا"; 

        /// <summary>
        /// These four serve as both the bed and the bes text of S10, S20, S30 and S40, so those
        /// types show the same text on either side.
        /// </summary>
        const string bed10 = "اقلام باز بستانکار بانک"; 
        const string bed20 = "اقلام باز بدهکار بانک"; 
        const string bed30 = "اقلام باز بدهکار دفتر";
        const string bed40 = "اقلام باز بستانکار دفتر";


        /// <summary>
        /// Used as both names of S310, S390, S210, S211, S212 and S290.
        /// </summary>
        const string bed310 = "وجوه بين راهي";
        const string bed390 = "اشتباهات بانکي (افزاينده)ا";

        const string bed210 = "برداشت هاي بانکي ثبت نشده در دفاتر";
        const string bed211 = "برداشت هاي قانوني به موجب احکام صادره";
        const string bed212 = "کارمزد بانکي";
        const string bed290 = " اشتباهات حسابداري (کاهنده)ا";



        #endregion
        #region BES
        /// <summary>
        /// Display texts passed as the second constructor argument and returned through BesName and
        /// DocFullName.
        /// </summary>
        const string bes0 = "موارد مشخص نشده";
        const string bes1 = "موارد تاييد شده";



        const string bes11 = "واريزي\u200Fهاي ثبت نشده در حساب\u200Fها";
        const string bes12 = "چك\u200Fهاي صادره و باطل شده در دوره بعد";
        const string bes19 = "اشتباهات حسابداري / بستانكار";    

        const string bes21 = "برداشت\u200Fهاي بانكي مربوط به دوره قبل";
        const string bes29 = "اصلاح اشتباهات حسابداري / بدهكار";  

        const string bes31 = "واريزي\u200Fهاي ثبت شده با تاخير توسط بانك";
        const string bes39 = "رفع اشتباهات بانك (برداشت)ا";

        const string bes41 = "چك\u200Fهاي ارائه نشده به بانك";
        const string bes49 = "اشتباهات بانك (واريز)ا";

        /// <summary>
        /// S10 to S40 pass the bed10 to bed40 texts for both names, so these constants do not reach
        /// any instance.
        /// </summary>
        const string bes10 = "اقلام باز بستانکار بانک"; 
        const string bes20 = "اقلام باز بدهکار بانک";
        const string bes30 = "اقلام باز بدهکار دفتر";
        const string bes40 = "اقلام باز بستانکار دفتر";


        /// <summary>
        /// Used as both names of S110 to S115, S190, S410 and S490, so BankFullName and DocFullName
        /// of those types show the same text.
        /// </summary>
        const string bes110 = "واريزي هاي ثبت نشده در دفاتر";
        const string bes111 = "چك\u200Fهاي باطل شده(صادره در دوره هاي قبل)ا";
        const string bes112 = "اضافه واريزي";
        const string bes113 = "چک هاي صادر شده تحويل نشده به ذينفع";
        const string bes114 = "واريزي هاي نامشخص";
        const string bes115 = "درآمد سود بانکي";
        const string bes190 = "اشتباهات حسابداري(افزاينده)ا";

        const string bes410 = "چك\u200Fهاي بين راهي";
        const string bes490 = "اشتباهات بانكي (کاهنده)ا";

       





        #endregion
        /// <summary>
        /// Backing fields for the singletons. Each is null until its property is first read, after
        /// which every read and every conversion of that index returns the same object.
        /// </summary>
        private static CHConflictResType s00, s01, s11, s12, s19, s21, s29, s31, s39, s41, s49, s10, s20,s30,s40, s110,s111,s112,s113,s114,s115, s190, s310, s390, s210, s211, s212, s290, s410, s490;
        /// <summary>
        /// Sets all four flags, so it appears in AllTypes and in all four filtered lists.
        /// </summary>
        public static CHConflictResType S00MoshakhasNshode
        {
            get
            {
                if (s00 == null)
                {
                    s00 = new CHConflictResType(bed0, bes0, 0x0, true, true, true, true);
                   
                }
                return s00;
            }
        }
        

        /// <summary>
        /// Like S00MoshakhasNshode, it sets all four flags and is part of every filtered list.
        /// </summary>
        public static CHConflictResType S01OK
        {
            get
            {
                if (s01 == null)
                {
                    s01 = new CHConflictResType(bed1, bes1, 0x1, true, true, true, true);
                   
                }
                return s01;
            }
        }
        /// <summary>
        /// Maps an index to its cached singleton. Underscores are digit separators, so case 1_1 is
        /// 11 and case 110 is 110. An unlisted value such as 5, 100 or -1 returns null, so callers
        /// must check for null before using the result.
        /// </summary>
        public static implicit operator CHConflictResType(int index)
        {
            switch (index)
            {
                case 0x0:
                    return S00MoshakhasNshode;
                case 0x1:
                    return S01OK;
                case 1_1:
                    return S11;
                case 1_2:
                    return S12;
                case 1_9:
                    return S19;
                case 2_1:
                    return S21;
                case 2_9:
                    return S29;
                case 3_1:
                    return S31;
                case 3_9:
                    return S39;
                case 4_1:
                    return S41;
                case 4_9:
                    return S49;
                case 1_0:
                    return S10;
                case 2_0:
                    return S20;
                case 3_0:
                    return S30;
                case 4_0:
                    return S40;
                case 110:
                    return S110;
                case 111:
                    return S111;
                case 112:
                    return S112;
                case 113:
                    return S113;
                case 114:
                    return S114;
                case 115:
                    return S115;
                case 190:
                    return S190;
                case 310:
                    return S310;
                case 390:
                    return S390;
                case 210:
                    return S210;
                case 211:
                    return S211;
                case 212:
                    return S212;
                case 290:
                    return S290;
                case 410:
                    return S410;
                case 490:
                    return S490;
                default:
                    return null;
            }
        }
        /// <summary>
        /// The two-digit types S11 to S49 each set exactly two flags, one bed and one bes, always
        /// on opposite sides. For example S11 is doc bed and bank bes, while S21 is bank bed and
        /// doc bes. They are absent from Indexes.
        /// </summary>
        public static CHConflictResType S11
        {
            get
            {
                if (s11 == null)
                {
                    s11 = new CHConflictResType(bed11, bes11, 1_1, false, true, true, false);
                  
                }
                return s11;
            }
        }
        public static CHConflictResType S12
        {
            get
            {
                if (s12 == null)
                {
                    s12 = new CHConflictResType(bed12, bes12, 1_2, false, true, false, true);
                   
                }
                return s12;
            }
        }
        public static CHConflictResType S19
        {
            get
            {
                if (s19 == null)
                {
                    s19 = new CHConflictResType(bed19, bes19, 1_9, false, true, false, true);
                  
                }
                return s19;
            }
        }
        public static CHConflictResType S21
        {
            get
            {
                if (s21 == null)
                {
                    s21 = new CHConflictResType(bed21, bes21, 2_1, true, false, false, true);

                }
                return s21;
            }
        }
        public static CHConflictResType S29
        {
            get
            {
                if (s29 == null)
                {
                    s29 = new CHConflictResType(bed29, bes29, 2_9, false, true, false, true);
                  
                }
                return s29;
            }
        }
        public static CHConflictResType S31
        {
            get
            {
                if (s31 == null)
                {
                    s31 = new CHConflictResType(bed31, bes31, 3_1, false, true, true, false);
                   
                }
                return s31;
            }
        }
        public static CHConflictResType S39
        {
            get
            {
                if (s39 == null)
                {
                    s39 = new CHConflictResType(bed39, bes39, 3_9, true, false, true, false);
                   
                }
                return s39;
            }
        }
        public static CHConflictResType S41
        {
            get
            {
                if (s41 == null)
                {
                    s41 = new CHConflictResType(bed41, bes41, 4_1, true, false, false, true);
                  
                }
                return s41;
            }
        }
        public static CHConflictResType S49
        {
            get
            {
                if (s49 == null)
                {
                    s49 = new CHConflictResType(bed49, bes49, 4_9, true, false, true, false);
                  
                }
                return s49;
            }
        }
        /// <summary>
        /// S10 to S40 each set a single flag: S10 bank bes, S20 bank bed, S30 doc bed, S40 doc bes.
        /// Each passes its bed text as both names.
        /// </summary>
        public static CHConflictResType S10
        {
            get
            {
                if (s10 == null)
                {
                    s10 = new CHConflictResType(bed10, bed10, 1_0, false, false, true, false);

                }
                return s10;
            }
        }
        public static CHConflictResType S20
        {
            get
            {
                if (s20 == null)
                {
                    s20 = new CHConflictResType(bed20, bed20, 2_0, true, false, false, false);

                }
                return s20;
            }
        }
        public static CHConflictResType S30
        {
            get
            {
                if (s30 == null)
                {
                    s30 = new CHConflictResType(bed30, bed30, 3_0, false, true, false, false);
                }
                return s30;
            }
        }
        public static CHConflictResType S40
        {
            get
            {
                if (s40 == null)
                {
                    s40 = new CHConflictResType(bed40, bed40, 4_0, false, false, false, true);
                }
                return s40;
            }
        }

        static List<int> valForOtherSideBankBed;
        static List<int> valForOtherSideBankBes;
        static List<int> valForOtherSideDafBed;
        static List<int> valForOtherSideDafBes;
        /// <summary>
        /// When isBank is true, returns whether ConType is 11 or 21, using a list built on the
        /// first such call and reused afterwards. isBed does not affect the result. When isBank is
        /// false it returns false without building any list. For example (21, true, false) gives
        /// true and (21, false, true) gives false.
        /// </summary>
        public static bool ISValueOtherSide(int ConType, bool isBank, bool isBed)
        {
            List<int> reqL = null;
            if (isBank)
            {
                if (valForOtherSideBankBes == null)
                {
                    valForOtherSideBankBes = new List<int>();
                    valForOtherSideBankBes.Add(1_1);
                    valForOtherSideBankBes.Add(2_1);
                }
                reqL = valForOtherSideBankBes;
            }
            else
            {
                return false;
            }
            return reqL.Contains(ConType);
        }
  
        /// <summary>
        /// Each three-digit type from S110 to S490 sets exactly one flag. 110, 112, 114, 115 and
        /// 490 are bank bes; 111, 113, 190 and 410 are doc bes. That split decides their place in
        /// the filtered lists.
        /// </summary>
        public static CHConflictResType S110
        {
            get
            {
                if (s110 == null)
                {
                    s110 = new CHConflictResType(bes110, bes110, 1_1_0, false, false, true, false);
                   
                }
                return s110;
            }
        }
        public static CHConflictResType S111
        {
            get
            {
                if (s111 == null)
                {
                    s111 = new CHConflictResType(bes111, bes111, 1_1_1, false, false, false, true);
                  
                }
                return s111;
            }
        }
        public static CHConflictResType S112
        {
            get
            {
                if (s112 == null)
                {
                    s112 = new CHConflictResType(bes112, bes112, 1_1_2, false, false, true, false);
                }
                return s112;
            }
        }
        public static CHConflictResType S113
        {
            get
            {
                if (s113 == null)
                {
                    s113 = new CHConflictResType(bes113, bes113, 1_1_3, false, false, false, true);
                  
                }
                return s113;
            }
        }
        public static CHConflictResType S114
        {
            get
            {
                if (s114 == null)
                {
                    s114 = new CHConflictResType(bes114, bes114, 1_1_4, false, false, true, false);
                }
                return s114;
            }
        }
        public static CHConflictResType S115
        {
            get
            {
                if (s115 == null)
                {
                    s115 = new CHConflictResType(bes115, bes115, 1_1_5, false, false, true, false);
                }
                return s115;
            }
        }
        public static CHConflictResType S190
        {
            get
            {
                if (s190 == null)
                {
                    s190 = new CHConflictResType(bes190, bes190, 1_9_0, false, false, false, true);
                }
                return s190;
            }
        }
        public static CHConflictResType S410
        {
            get
            {
                if (s410 == null)
                {
                    s410 = new CHConflictResType(bes410, bes410, 4_1_0, false, false, false, true);
                }
                return s410;
            }
        }
         public static CHConflictResType S490
        {
            get
            {
                if (s490 == null)
                {
                    s490 = new CHConflictResType(bes490, bes490, 4_9_0, false, false, true, false);
                }
                return s490;
            }
        }

        /// <summary>
        /// S310 and S290 set only isForDocBed. S390, S210, S211 and S212 set only isForBankBed.
        /// These use bed texts for both names.
        /// </summary>
        public static CHConflictResType S310
        {
            get
            {
                if (s310 == null)
                {
                    s310 = new CHConflictResType(bed310, bed310, 3_1_0, false, true, false, false);
                }
                return s310;
            }
        }
        public static CHConflictResType S290
        {
            get
            {
                if (s290 == null)
                {
                    s290 = new CHConflictResType(bed290, bed290, 2_9_0, false, true, false, false);
                }
                return s290;
            }
        }
        public static CHConflictResType S390
        {
            get
            {
                if (s390 == null)
                {
                    s390 = new CHConflictResType(bed390, bed390, 3_9_0, true, false, false, false);
                }
                return s390;
            }
        }
        public static CHConflictResType S210
        {
            get
            {
                if (s210 == null)
                {
                    s210 = new CHConflictResType(bed210, bed210, 2_1_0, true, false, false, false);
                }
                return s210;
            }
        }
        public static CHConflictResType S211
        {
            get
            {
                if (s211 == null)
                {
                    s211 = new CHConflictResType(bed211, bed211, 2_1_1, true, false, false, false);
                }
                return s211;
            }
        }
        public static CHConflictResType S212
        {
            get
            {
                if (s212 == null)
                {
                    s212 = new CHConflictResType(bed212, bed212, 2_1_2, true, false, false, false);
                }
                return s212;
            }
        }

        /// <summary>
        /// Private, so instances come only from the static properties and the switch cannot return
        /// an unknown object. It assigns the inherited index and nameFA. nameFA joins the bed and
        /// bes texts with two spaces, so a type built with one text twice shows that text repeated.
        /// </summary>
        private CHConflictResType(string bedName, string besName, int index, bool isForBankBed, bool isForDocBed, bool isForBankBes, bool isForDocBes)
        {
            this.index = index;
            this.bedName = bedName;
            this.besName = besName;
            this.nameFA = string.Format("{0}  {1}", bedName, besName);
            this.isForBankBed = isForBankBed;
            this.isForDocBed = isForDocBed;
            this.isForBankBes = isForBankBes;
            this.isForDocBes = isForDocBes;
        }
        #region ToString
        /// <summary>
        /// Prints a fixed prefix followed by the index padded to at least two digits. 1 gives "01"
        /// and 11 gives "11", while 110 stays "110" because PadLeft never truncates.
        /// </summary>
        public override string ToString()
        {
            return string.Format("عطف {0}", index.ToString().PadLeft(2, '0'));
        }
        /// <summary>
        /// Padded index, a space, then BedName. For index 1 that is "01 " followed by the bed1
        /// text.
        /// </summary>
        public string BankFullName
        {
            get
            {
                return string.Format("{0} {1}", index.ToString().PadLeft(2, '0'), BedName);
            }
        }
        /// <summary>
        /// Same layout as BankFullName but with BesName. For the types that pass one text twice,
        /// the two properties return equal strings.
        /// </summary>
        public string DocFullName
        {
            get
            {
                return string.Format("{0} {1}", index.ToString().PadLeft(2, '0'), BesName);
            }
        }

        #endregion
    }
}

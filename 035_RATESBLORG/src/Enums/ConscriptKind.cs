/*
 * Models the person's conscription status as a fixed set of eleven shared instances, numbered 0 to
 * 10, each carrying a Persian display name. The static properties create each instance on first
 * read and then reuse it. Conversions from int, byte or name all end at those same instances.
 * AllTypes builds its list by passing every number in Indexes through the int conversion, so the
 * list, the switch and the properties must stay in step.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using TELVEVIO.DATA.Interfaces;
using System.Collections.ObjectModel;

namespace RATES.BL.ORG.Enums
{
    /// <summary>
    /// نوع وضعیت خدمت وظیفه شخص
    /// بر میگردد
    /// </summary>
    [Serializable]
    public class ConscriptKind : BaseEnum
    {
        /// <summary>
        /// Filled on the first read of AllTypes and reused on later reads.
        /// </summary>
        private static ReadOnlyCollection<ConscriptKind> _AllTypes;
        /// <summary>
        /// These strings are compared exactly by the string conversion. S2 and S4 end with a space,
        /// so a name given without that space finds no match.
        /// </summary>
        private const string S0 = @"تعريف نشده";
        private const string S1 = @"معاف پزشكي";
        private const string S2 = @"معاف كفالت ";
        private const string S3 = @"معاف مازاد";
        private const string S4 = @"مشمول ";
        private const string S5 = @"معاف تحصيلي";
        private const string S6 = @"معاف متعهدين خدمت";
        private const string S7 = @"معاف پايان دوره متعهد";
        private const string S8 = @"معاف خانواده شهدا";
        private const string S9 = @"معاف دائم";
        private const string S10 = @"پايان خدمت";
        /// <summary>
        /// Each backing field stays null until its property is first read. The property then stores
        /// one instance there and returns it on every later call.
        /// </summary>
        private static ConscriptKind none;
        private static ConscriptKind dissMissMedic;
        private static ConscriptKind dissMissBail;
        private static ConscriptKind dissMissSurplus;
        private static ConscriptKind inclusive;
        private static ConscriptKind dissMisStudy;
        private static ConscriptKind dissMissOnus;
        private static ConscriptKind dissMissEndOnus;
        private static ConscriptKind dissMissMartyr;
        private static ConscriptKind dissMiss;
        private static ConscriptKind endServitude;

     
        /// <summary>
        /// فایل نوع اصلی را می توان توسط 
        /// این خصوصیت کسب نمود
        /// </summary>
        public static ReadOnlyCollection<ConscriptKind> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    // Sized from Indexes.Length, which is 11, so the list never grows while it is
                    // filled.
                    List<ConscriptKind> list =
                        new List<ConscriptKind>(Indexes.Length); 
                    // Each number goes through the int conversion, so the list follows the order
                    // of Indexes: position 0 holds None and position 10 holds EndServitude.
                    for (int i = 0; i < Indexes.Length;i++)
                        list.Add((ConscriptKind) Indexes[i]);

                    // Callers get a wrapper they cannot add to or remove from.
                    _AllTypes = list.AsReadOnly();
                }//if
                return _AllTypes;

            }//get
        }//AllTypes

        /// <summary>
        /// تبدیل ضمنی از نام 
        /// static method
        /// </summary>
        /// <param name="nameFa"></param>
        /// <returns></returns>
        public static implicit operator ConscriptKind(string nameFa)
        {
            // Linear search over AllTypes with an exact ordinal string match on nameFA. The first
            // match is returned.
            foreach (ConscriptKind s in AllTypes)
                if (s.nameFA == nameFa)
                    return s;
            // Any name that matches no entry, including null, gives null instead of throwing.
            return null;
        }
        public static implicit operator ConscriptKind(byte index)
        {
            // Widens the byte and reuses the int mapping. A byte such as 11 or 255 falls outside 0
            // to 10, so the result is null.
            return (ConscriptKind)Convert.ToInt32(index);
        }
        public static implicit operator ConscriptKind(int index)
        {
            // Each case reads the matching property, which creates the instance if it does not
            // exist yet.
            switch (index)
            {
                case 0: return None;
                case 1: return DissMissMedic;
                case 2: return DissMissBail;
                case 3: return DissMissSurplus;
                case 4: return Inclusive;
                case 5: return DissMisStudy;
                case 6: return DissMissOnus;
                case 7: return DissMissEndOnus;
                case 8: return DissMissMartyr;
                case 9: return DissMiss;
                case 10: return EndServitude;
                
            }//switch
            // Any number outside 0 to 10, for example -1 or 11, gives null rather than an
            // exception.
            return null;
        }//op add int

        /// <summary>
        /// تعریف نشده 
        /// 0
        /// </summary>
        public static ConscriptKind None
        {
            get
            {
                // Created once and then returned again, so two reads of None give the same
                // reference.
                if(none==null)
                    none = new ConscriptKind(S0, 0);
                return none;
            }//get
        }//None

        /// <summary>
        /// معاف پزشکی
        /// 1
        /// </summary>
        public static ConscriptKind DissMissMedic
        {
            get
            {
                // The same lazy pattern applies to every status below: the number passed to the
                // constructor equals the switch case that returns it.
                if(dissMissMedic==null)
                dissMissMedic = new ConscriptKind(S1, 1);
                return dissMissMedic;
            }//get
        }//DissMissMedic


        /// <summary>
        /// معاف کفالت
        /// 2
        /// </summary>
        public static ConscriptKind DissMissBail
        {
            get
            {
                if(dissMissBail==null)
                dissMissBail = new ConscriptKind(S2, 2);
                return dissMissBail;
            }//get
        }//DissMissBail

        /// <summary>
        /// معاف مازاد
        /// 3
        /// </summary>
        public static ConscriptKind DissMissSurplus
        {
            get
            {
                if(dissMissSurplus==null)
                dissMissSurplus = new ConscriptKind(S3, 3);
                return dissMissSurplus;
            }//get
        }//DissMissSurplus

        /// <summary>
        /// مشمول
        /// 4
        /// </summary>
        public static ConscriptKind Inclusive
        {
            get
            {
                if(inclusive==null)
                inclusive = new ConscriptKind(S4, 4);
                return inclusive;
            }//get
        }//Inclusive


        /// <summary>
        /// معافیت تحصیلی
        /// 5
        /// </summary>
        public static ConscriptKind DissMisStudy
        {
            get
            {
                if(dissMisStudy==null)
                dissMisStudy = new ConscriptKind(S5, 5);
                return dissMisStudy;
            }//get
        }//DissMisStudy

        /// <summary>
        /// معافیت خدمت به تعهد
        /// 6
        /// </summary>
        public static ConscriptKind DissMissOnus
        {
            get
            {
                if(dissMissOnus==null)
                dissMissOnus = new ConscriptKind(S6, 6);
                return dissMissOnus;
            }//get
        }//DissMissOnus


        /// <summary>
        /// پایان دوره تعهد
        /// 7
        /// </summary>
        public static ConscriptKind DissMissEndOnus
        {
            get
            {
                if(dissMissEndOnus==null)
                dissMissEndOnus = new ConscriptKind(S7, 7);
                return dissMissEndOnus;
            }//get
        }//DissMissEndOnus

        /// <summary>
        /// خانواده معظم شهدا
        /// 8
        /// </summary>
        public static ConscriptKind DissMissMartyr
        {
            get
            {
                if(dissMissMartyr==null)
                dissMissMartyr = new ConscriptKind(S8, 8);
                return dissMissMartyr;
            }//get
        }//DissMissMartyr

        /// <summary>
        /// معاف دائم
        /// 9
        /// 
        /// </summary>
        public static ConscriptKind DissMiss
        {
            get
            {
                if(dissMiss==null)
                dissMiss = new ConscriptKind(S9, 9);
                return dissMiss;
            }//get
        }//DissMiss

        /// <summary>
        /// پایان خدمت وظیفه
        /// 10
        /// 
        /// </summary>
        public static ConscriptKind EndServitude
        {
            get
            {
                if(endServitude==null)
                endServitude = new ConscriptKind(S10, 10);
                return endServitude;
            }//get
        }//EndServitude

        /// <summary>
        /// Private, so the static properties are the only source of instances. It assigns index and
        /// nameFA, which are inherited from BaseEnum.
        /// </summary>
        private ConscriptKind(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }//ctor
        /// <summary>
        /// Every value listed here must have a case in the int conversion. A value without one
        /// would put a null entry into AllTypes.
        /// </summary>
        public static readonly Int32[] Indexes = { 0,1,2,3,4,5,6,7,8,9,10 };
    }//cl
}//ns

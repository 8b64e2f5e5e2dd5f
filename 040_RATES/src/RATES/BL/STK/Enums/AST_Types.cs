/*
 * Defines a closed set of nine asset categories, each a lazily built instance carrying a Persian
 * name, an index from 0 to 8 and fourteen parallel field slots. Every slot pairs a caption with a
 * regular-expression mask, and an empty caption hides the slot through the matching VisNN
 * property. Callers reach a category through its named static property, through an implicit
 * conversion from its index or its Persian name, or by walking AllTypes. The name conversion scans
 * AllTypes, so its first use builds all nine instances.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK.Enums
{
    /// <summary>
    /// Only the private constructor creates instances, so within this class each category exists
    /// once: it is created on the first read of its static property and reused afterwards.
    /// </summary>
    [Serializable]
    public class AST_Types : BaseEnum
    {
        /// <summary>
        /// Cache behind AllTypes; it stays null until that property is first read, which fills it
        /// once.
        /// </summary>
        static ReadOnlyCollection<AST_Types> _AllTypes = null;
        /// <summary>
        /// Index of every category, in the order AllTypes lists them; each value needs a case in
        /// the int conversion, or that conversion returns null and a null entry lands in AllTypes.
        /// </summary>
        public static readonly int[] Indexes = { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
        /// <summary>
        /// Finds the category whose Persian name equals the given string exactly; string ==
        /// compares ordinally, so any difference in spacing or letter form gives no match.
        /// </summary>
        public static implicit operator AST_Types(string nameFa)
        {
            // Reading AllTypes here builds all nine instances if they do not exist yet.
            foreach (var item in AllTypes)
                if (item.nameFA == nameFa)
                    return item;

            // No category matched, which includes a null or empty argument, so callers must handle
            // a null result.
            return null;
        }
        /// <summary>
        /// Read-only list of all nine categories in Indexes order, so element i has index i; for
        /// example, AllTypes[2] is Carpet.
        /// </summary>
        public static ReadOnlyCollection<AST_Types> AllTypes
        {
            get
            {
                // Built on the first read only; later reads return the same list object.
                if (_AllTypes == null)
                {
                    var list = new List<AST_Types>(Indexes.Length);
                    // Each int goes through the implicit int conversion below, which triggers the
                    // lazy creation in the matching static property.
                    foreach (var item in Indexes)
                        list.Add(item);
                    // Wrapped as read-only so callers cannot add or remove categories from the
                    // shared cache.
                    _AllTypes = list.AsReadOnly();
                }
                return _AllTypes;
            }
        }
        /// <summary>
        /// Maps an index to its category instance: 2 gives Carpet and 8 gives WaterResources.
        /// </summary>
        public static implicit operator AST_Types(int index)
        {
            switch (index)
            {
                case 0: return Automobile;
                case 1: return MedicalEquipment;
                case 2: return Carpet;
                case 3: return Book;
                case 4: return Wovents;
                case 5: return Camera;
                case 6: return Estates;
                case 7: return Mescellaneous;
                case 8: return WaterResources;

                // Any index outside 0–8, such as -1 or 9, yields null rather than throwing.
                default: return null;
            }
        }

        /// <summary>
        /// Persian name for index 8; the name conversion matches against this exact text.
        /// </summary>
        const string S8 = "قنات";
        /// <summary>
        /// Category 8: every mask is .+, and captions sit only on slots 02, 04, 06, 09, 11 and 13,
        /// so the other eight slots are hidden.
        /// </summary>
        public static AST_Types WaterResources
        {
            get
            {
                // Created on the first read and reused afterwards; every category property follows
                // the same check-then-create pattern.
                if (waterResources == null)
                {
                    // The name and index passed here must agree with case 8 of the int conversion
                    // and with Indexes.
                    waterResources = new AST_Types(S8, 8);
                    // .+ accepts one or more characters other than a newline, so it rejects only
                    // an empty value.
                    waterResources.varMask01 = ".+";
                    waterResources.varMask02 = ".+";
                    waterResources.varMask03 = ".+";
                    waterResources.varMask04 = ".+";
                    waterResources.varMask05 = ".+";
                    waterResources.varMask06 = ".+";
                    waterResources.varMask07 = ".+";
                    waterResources.varMask08 = ".+";
                    waterResources.varMask09 = ".+";
                    waterResources.varMask10 = ".+";
                    waterResources.varMask11 = ".+";
                    waterResources.varMask12 = ".+";
                    waterResources.varMask13 = ".+";
                    waterResources.varMask14 = ".+";
                    

                    // An empty caption makes Vis01 false, which is how this category hides the
                    // slot.
                    waterResources.lbVar01 = "";
                    waterResources.lbVar02 = "دبي  قنات";
                    waterResources.lbVar03 = "";
                    waterResources.lbVar04 = "اراضي تحت کشت";
                    waterResources.lbVar05 = "";
                    waterResources.lbVar06 = "طول قنات";
                    waterResources.lbVar07 = "";
                    waterResources.lbVar08 = "";
                    waterResources.lbVar09 = "عمق مادر چاه  ";
                    waterResources.lbVar10 = "";
                    waterResources.lbVar11 = "تعداد ميله چاه";
                    waterResources.lbVar12 = "";
                    waterResources.lbVar13 = "فاصله مظهر تا محل";
                    waterResources.lbVar14 = "";
                }
                return waterResources;
            }
        }

        /// <summary>
        /// Persian name for index 0.
        /// </summary>
        const string S0 = "خودرو";
        /// <summary>
        /// Category 0: slots 01–12 carry captions and slots 13 and 14 are hidden; slots 09 and 10
        /// use stricter masks than .+.
        /// </summary>
        public static AST_Types Automobile
        {
            get
            {
                if (automobile == null)
                {
                    automobile = new AST_Types(S0, 0);
                    automobile.varMask01 = ".+";
                    automobile.varMask02 = ".+";
                    automobile.varMask03 = ".+";
                    automobile.varMask04 = ".+";
                    automobile.varMask05 = ".+";
                    automobile.varMask06 = ".+";
                    automobile.varMask07 = ".+";
                    automobile.varMask08 = ".+";
                    // Date as year/month/day: year 1000–2999, month 01–12, day 01–31. For
                    // 1385/07/15, [12][0-9] takes 13, the two digits take 85, 07 fits 0[1-9] and
                    // 15 fits [012][1-9]; day 30 goes through [123]0 and 00 fits no branch.
                    automobile.varMask09 = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
                    // One or two digits whose first digit is non-zero, so a whole value runs from
                    // 1 to 99.
                    automobile.varMask10 = "[1-9][0-9]?";
                    automobile.varMask11 = ".+";
                    automobile.varMask12 = ".+";
                    automobile.varMask13 = ".+";
                    automobile.varMask14 = ".+";

                    automobile.lbVar01 = "نوع خودرو";
                    automobile.lbVar02 = "كشور سازنده";
                    automobile.lbVar03 = "كارخانه";
                    automobile.lbVar04 = "مدل";
                    automobile.lbVar05 = "شماره شهرباني";
                    automobile.lbVar06 = "شماره شاسي";
                    automobile.lbVar07 = "شماره موتور";
                    automobile.lbVar08 = "شماره ثبت";
                    automobile.lbVar09 = "تاريخ ساخت";
                    automobile.lbVar10 = "ظرفيت";
                    automobile.lbVar11 = "رنگ";
                    automobile.lbVar12 = "توضيح";
                    automobile.lbVar13 = "";
                    automobile.lbVar14 = "";
                }
                return automobile;
            }
        }

        /// <summary>
        /// Persian name for index 1.
        /// </summary>
        const string S1 = "لوازم پزشكي";
        /// <summary>
        /// Category 1: all masks are .+; slots 01, 03, 04, 08 and 10 have empty captions and stay
        /// hidden.
        /// </summary>
        public static AST_Types MedicalEquipment
        {
            get
            {
                if (medicalEquipment == null)
                {
                    medicalEquipment = new AST_Types(S1, 1);
                    medicalEquipment.varMask01 = ".+";
                    medicalEquipment.varMask02 = ".+";
                    medicalEquipment.varMask03 = ".+";
                    medicalEquipment.varMask04 = ".+";
                    medicalEquipment.varMask05 = ".+";
                    medicalEquipment.varMask06 = ".+";
                    medicalEquipment.varMask07 = ".+";
                    medicalEquipment.varMask08 = ".+";
                    medicalEquipment.varMask09 = ".+";
                    medicalEquipment.varMask10 = ".+";
                    medicalEquipment.varMask11 = ".+";
                    medicalEquipment.varMask12 = ".+";
                    medicalEquipment.varMask13 = ".+";
                    medicalEquipment.varMask14 = ".+";

                    medicalEquipment.lbVar01 = "";
                    medicalEquipment.lbVar02 = "كشور سازنده";
                    medicalEquipment.lbVar03 = "";
                    medicalEquipment.lbVar04 = "";
                    medicalEquipment.lbVar05 = "شماره كارخانه";
                    medicalEquipment.lbVar06 = "شماره موتور";
                    medicalEquipment.lbVar07 = "مدل";
                    medicalEquipment.lbVar08 = "";
                    medicalEquipment.lbVar09 = "كارخانه";
                    medicalEquipment.lbVar10 = "";
                    medicalEquipment.lbVar11 = "تاريخ ساخت";
                    medicalEquipment.lbVar12 = "سريال";
                    medicalEquipment.lbVar13 = "ظرفيت";
                    medicalEquipment.lbVar14 = "ساير مشخصات";
                }
                return medicalEquipment;
            }
        }

        /// <summary>
        /// Persian name for index 2.
        /// </summary>
        const string S2 = "فرش و بافته‌هاي نفيس";
        /// <summary>
        /// Category 2: slots 04, 06, 09, 11 and 13 are hidden; slot 05 takes a date and slots 12
        /// and 14 take decimal numbers.
        /// </summary>
        public static AST_Types Carpet
        {
            get
            {
                if (carpet == null)
                {
                    carpet = new AST_Types(S2, 2);
                    carpet.varMask01 = ".+";
                    carpet.varMask02 = ".+";
                    carpet.varMask03 = ".+";
                    carpet.varMask04 = ".+";
                    // Same year/month/day date mask as Automobile slot 09.
                    carpet.varMask05 = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
                    carpet.varMask06 = ".+";
                    carpet.varMask07 = ".+";
                    carpet.varMask08 = ".+";
                    carpet.varMask09 = ".+";
                    carpet.varMask10 = ".+";
                    carpet.varMask11 = ".+";
                    // Digits with at most one decimal point, such as 3 or 2.75; slot 14 uses the
                    // same pattern.
                    carpet.varMask12 = "[0-9]*[.]?[0-9]*";
                    carpet.varMask13 = ".+";
                    carpet.varMask14 = "[0-9]*[.]?[0-9]*";

                    carpet.lbVar01 = "نوع بافت";
                    carpet.lbVar02 = "توضيح";
                    carpet.lbVar03 = "محل بافت";
                    carpet.lbVar04 = "";
                    carpet.lbVar05 = "تاريخ بافت";
                    carpet.lbVar06 = "";
                    carpet.lbVar07 = "نقشه";
                    carpet.lbVar08 = "رنگ زمينه و حاشيه";
                    carpet.lbVar09 = "";
                    carpet.lbVar10 = "علامت تجاري";
                    carpet.lbVar11 = "";
                    carpet.lbVar12 = "طول";
                    carpet.lbVar13 = "";
                    carpet.lbVar14 = "عرض";
                }
                return carpet;
            }
        }

        /// <summary>
        /// Persian name for index 3.
        /// </summary>
        const string S3 = "كتب خطي و چاپي";
        /// <summary>
        /// Category 3: slots 01–10 carry captions and slots 11–14 are hidden; slots 03, 05 and 06
        /// use stricter masks.
        /// </summary>
        public static AST_Types Book
        {
            get
            {
                if (book == null)
                {
                    book = new AST_Types(S3, 3);
                    book.varMask01 = ".+";
                    book.varMask02 = ".+";
                    // Year with an optional month and an optional day: 1320, 1320/05 and
                    // 1320/05/12 all fit. A day cannot appear without a month, because the day
                    // group is nested inside the month group.
                    book.varMask03 = "([12][0-9])[0-9][0-9](/(0[1-9]|1[012])(/([012][1-9]|[123]0|31))?)?";
                    book.varMask04 = ".+";
                    // Positive whole number with no leading zero, such as 240.
                    book.varMask05 = "[1-9][0-9]*";
                    // Two sizes joined by an optional *, each starting with a non-zero digit and
                    // allowing a decimal part. For 21.5*30, the first part takes 21 then .5, [*]?
                    // takes *, and the second part takes 30.
                    book.varMask06 = "[1-9][0-9]*[.]?[0-9]*[*]?[1-9][0-9]*[.]?[0-9]*";
                    book.varMask07 = ".+";
                    book.varMask08 = ".+";
                    book.varMask09 = ".+";
                    book.varMask10 = ".+";
                    book.varMask11 = ".+";
                    book.varMask12 = ".+";
                    book.varMask13 = ".+";
                    book.varMask14 = ".+";

                    book.lbVar01 = "مولف";
                    book.lbVar02 = "مترجم";
                    book.lbVar03 = "تاريخ تحرير";
                    book.lbVar04 = "ناشر";
                    book.lbVar05 = "تعداد صفحات";
                    book.lbVar06 = "ابعاد";
                    book.lbVar07 = "نوع كاغذ و جلد";
                    book.lbVar08 = "نوع خط";
                    book.lbVar09 = "خطاط";
                    book.lbVar10 = "توضيح";
                    book.lbVar11 = "";
                    book.lbVar12 = "";
                    book.lbVar13 = "";
                    book.lbVar14 = "";
                }
                return book;
            }
        }

        /// <summary>
        /// Persian name for index 4.
        /// </summary>
        const string S4 = "انواع بافته‌ها";
        /// <summary>
        /// Category 4: its masks and captions match Carpet slot for slot; only the name and index
        /// differ.
        /// </summary>
        public static AST_Types Wovents
        {
            get
            {
                if (wovents == null)
                {
                    wovents = new AST_Types(S4, 4);
                    wovents.varMask01 = ".+";
                    wovents.varMask02 = ".+";
                    wovents.varMask03 = ".+";
                    wovents.varMask04 = ".+";
                    wovents.varMask05 = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
                    wovents.varMask06 = ".+";
                    wovents.varMask07 = ".+";
                    wovents.varMask08 = ".+";
                    wovents.varMask09 = ".+";
                    wovents.varMask10 = ".+";
                    wovents.varMask11 = ".+";
                    wovents.varMask12 = "[0-9]*[.]?[0-9]*";
                    wovents.varMask13 = ".+";
                    wovents.varMask14 = "[0-9]*[.]?[0-9]*";

                    wovents.lbVar01 = "نوع بافت";
                    wovents.lbVar02 = "توضيح";
                    wovents.lbVar03 = "محل بافت";
                    wovents.lbVar04 = "";
                    wovents.lbVar05 = "تاريخ بافت";
                    wovents.lbVar06 = "";
                    wovents.lbVar07 = "نقشه";
                    wovents.lbVar08 = "رنگ زمينه و حاشيه";
                    wovents.lbVar09 = "";
                    wovents.lbVar10 = "علامت تجاري";
                    wovents.lbVar11 = "";
                    wovents.lbVar12 = "طول";
                    wovents.lbVar13 = "";
                    wovents.lbVar14 = "عرض";
                }
                return wovents;
            }
        }

        /// <summary>
        /// Persian name for index 5.
        /// </summary>
        const string S5 = "دوربين و لنز";
        /// <summary>
        /// Category 5: all masks are .+; captions sit only on slots 02, 04, 06, 09, 11, 13 and 14.
        /// </summary>
        public static AST_Types Camera
        {
            get
            {
                if (camera == null)
                {
                    camera = new AST_Types(S5, 5);
                    camera.varMask01 = ".+";
                    camera.varMask02 = ".+";
                    camera.varMask03 = ".+";
                    camera.varMask04 = ".+";
                    camera.varMask05 = ".+";
                    camera.varMask06 = ".+";
                    camera.varMask07 = ".+";
                    camera.varMask08 = ".+";
                    camera.varMask09 = ".+";
                    camera.varMask10 = ".+";
                    camera.varMask11 = ".+";
                    camera.varMask12 = ".+";
                    camera.varMask13 = ".+";
                    camera.varMask14 = ".+";

                    camera.lbVar01 = "";
                    camera.lbVar02 = "كارخانه";
                    camera.lbVar03 = "";
                    camera.lbVar04 = "شماره كارخانه";
                    camera.lbVar05 = "";
                    camera.lbVar06 = "سريال فني";
                    camera.lbVar07 = "";
                    camera.lbVar08 = "";
                    camera.lbVar09 = "قدرت لنز";
                    camera.lbVar10 = "";
                    camera.lbVar11 = "تاريخ ساخت";
                    camera.lbVar12 = "";
                    camera.lbVar13 = "مدل";
                    camera.lbVar14 = "توضيح";
                }
                return camera;
            }
        }

        /// <summary>
        /// Persian name for index 6.
        /// </summary>
        const string S6 = "ملكي";
        /// <summary>
        /// Category 6: all masks are .+; slots 04, 06, 09, 11 and 13 have empty captions and are
        /// hidden.
        /// </summary>
        public static AST_Types Estates
        {
            get
            {
                if (estates == null)
                {
                    estates = new AST_Types(S6, 6);
                    estates.varMask01 = ".+";
                    estates.varMask02 = ".+";
                    estates.varMask03 = ".+";
                    estates.varMask04 = ".+";
                    estates.varMask05 = ".+";
                    estates.varMask06 = ".+";
                    estates.varMask07 = ".+";
                    estates.varMask08 = ".+";
                    estates.varMask09 = ".+";
                    estates.varMask10 = ".+";
                    estates.varMask11 = ".+";
                    estates.varMask12 = ".+";
                    estates.varMask13 = ".+";
                    estates.varMask14 = ".+";

                    estates.lbVar01 = "شماره ملك";
                    estates.lbVar02 = "توضيح";
                    estates.lbVar03 = "دفتر";
                    estates.lbVar04 = "";
                    estates.lbVar05 = "شماره ثبت";
                    estates.lbVar06 = "";
                    estates.lbVar07 = "صفحه";
                    estates.lbVar08 = "دهستان";
                    estates.lbVar09 = "";
                    estates.lbVar10 = "بخش";
                    estates.lbVar11 = "";
                    estates.lbVar12 = "شماره مفروزي";
                    estates.lbVar13 = "";
                    estates.lbVar14 = "شماره قطعه";
                }
                return estates;
            }
        }

        /// <summary>
        /// Persian name for index 7.
        /// </summary>
        const string S7 = "ساير";
        /// <summary>
        /// Category 7: all masks are .+; captions sit on slots 02, 04, 06, 09, 11, 13 and 14, the
        /// same slot layout as Camera.
        /// </summary>
        public static AST_Types Mescellaneous
        {
            get
            {
                if (mescellaneous == null)
                {
                    mescellaneous = new AST_Types(S7, 7);
                    mescellaneous.varMask01 = ".+";
                    mescellaneous.varMask02 = ".+";
                    mescellaneous.varMask03 = ".+";
                    mescellaneous.varMask04 = ".+";
                    mescellaneous.varMask05 = ".+";
                    mescellaneous.varMask06 = ".+";
                    mescellaneous.varMask07 = ".+";
                    mescellaneous.varMask08 = ".+";
                    mescellaneous.varMask09 = ".+";
                    mescellaneous.varMask10 = ".+";
                    mescellaneous.varMask11 = ".+";
                    mescellaneous.varMask12 = ".+";
                    mescellaneous.varMask13 = ".+";
                    mescellaneous.varMask14 = ".+";

                    mescellaneous.lbVar01 = "";
                    mescellaneous.lbVar02 = "كارخانه";
                    mescellaneous.lbVar03 = "";
                    mescellaneous.lbVar04 = "كشور سازنده";
                    mescellaneous.lbVar05 = "";
                    mescellaneous.lbVar06 = "مدل";
                    mescellaneous.lbVar07 = "";
                    mescellaneous.lbVar08 = "";
                    mescellaneous.lbVar09 = "رنگ";
                    mescellaneous.lbVar10 = "";
                    mescellaneous.lbVar11 = "آمپر";
                    mescellaneous.lbVar12 = "";
                    mescellaneous.lbVar13 = "سريال فني";
                    mescellaneous.lbVar14 = "توضيح";
                }
                return mescellaneous;
            }
        }


        /// <summary>
        /// Backing fields for the nine instances; each stays null until its property is first read.
        /// </summary>
        private static AST_Types automobile;
        private static AST_Types medicalEquipment;
        private static AST_Types carpet;
        private static AST_Types book;
        private static AST_Types wovents;
        private static AST_Types camera;
        private static AST_Types estates;
        private static AST_Types mescellaneous;
        private static AST_Types waterResources;


        /// <summary>
        /// Private, so the category properties in this class are the only places that create
        /// instances; the index and name are assigned here.
        /// </summary>
        AST_Types(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        /// <summary>
        /// Captions for slots 01–14; each is set only while a category property builds its
        /// instance.
        /// </summary>
        string lbVar01, lbVar02, lbVar03, lbVar04, lbVar05, lbVar06, lbVar07, lbVar08,
            lbVar09, lbVar10, lbVar11, lbVar12, lbVar13, lbVar14;

        /// <summary>
        /// Regular-expression masks for the same fourteen slots, where varMaskN pairs with lbVarN;
        /// every category sets all fourteen.
        /// </summary>
        string varMask01, varMask02, varMask03, varMask04, varMask05, varMask06, varMask07, varMask08,
            varMask09, varMask10, varMask11, varMask12, varMask13, varMask14; 

        /// <summary>
        /// Read-only caption accessors; LbVar01 to LbVar14 each return the field for their slot
        /// unchanged.
        /// </summary>
        public string LbVar01
        {
            get { return lbVar01; }
        }

        public string LbVar02
        {
            get { return lbVar02; }
        }

        public string LbVar03
        {
            get { return lbVar03; }
        }

        public string LbVar04
        {
            get { return lbVar04; }
        }

        public string LbVar05
        {
            get { return lbVar05; }
        }

        public string LbVar06
        {
            get { return lbVar06; }
        }

        public string LbVar07
        {
            get { return lbVar07; }
        }

        public string LbVar08
        {
            get { return lbVar08; }

        }

        public string LbVar09
        {
            get { return lbVar09; }
        }

        public string LbVar10
        {
            get { return lbVar10; }
        }

        public string LbVar11
        {
            get { return lbVar11; }
        }

        public string LbVar12
        {
            get { return lbVar12; }
        }

        public string LbVar13
        {
            get { return lbVar13; }
        }

        public string LbVar14
        {
            get { return lbVar14; }
        }

        /// <summary>
        /// True when slot 01 has a caption; Vis01 to Vis14 apply the same test to their own slot,
        /// so a blank caption is what hides a slot.
        /// </summary>
        public bool Vis01
        {
            get { return lbVar01 != ""; }
        }

        public bool Vis02
        {
            get { return lbVar02 != ""; }
        }

        public bool Vis03
        {
            get { return lbVar03 != ""; }
        }

        public bool Vis04
        {
            get { return lbVar04 != ""; }
        }

        public bool Vis05
        {
            get { return lbVar05 != ""; }
        }

        public bool Vis06
        {
            get { return lbVar06 != ""; }
        }

        public bool Vis07
        {
            get { return lbVar07 != ""; }
        }

        public bool Vis08
        {
            get { return lbVar08 != ""; }
        }

        public bool Vis09
        {
            get { return lbVar09 != ""; }
        }

        public bool Vis10
        {
            get { return lbVar10 != ""; }
        }

        public bool Vis11
        {
            get { return lbVar11 != ""; }
        }

        public bool Vis12
        {
            get { return lbVar12 != ""; }
        }

        public bool Vis13
        {
            get { return lbVar13 != ""; }
        }

        /// <summary>
        /// False for Automobile, Book and WaterResources, whose slot 14 caption is empty.
        /// </summary>
        public bool Vis14
        {
            get { return lbVar14 != ""; }
        }

        /// <summary>
        /// Read-only mask accessors; VarMask01 to VarMask14 return the pattern text and leave the
        /// matching to the caller.
        /// </summary>
        public string VarMask01
        {
            get { return varMask01; }
        }

        public string VarMask02
        {
            get { return varMask02; }
        }

        public string VarMask03
        {
            get { return varMask03; }
        }

        public string VarMask04
        {
            get { return varMask04; }
        }

        public string VarMask05
        {
            get { return varMask05; }
        }

        public string VarMask06
        {
            get { return varMask06; }
        }

        public string VarMask07
        {
            get { return varMask07; }
        }

        public string VarMask08
        {
            get { return varMask08; }
        }

        public string VarMask09
        {
            get { return varMask09; }
        }

        public string VarMask10
        {
            get { return varMask10; }
        }

        public string VarMask11
        {
            get { return varMask11; }
        }

        public string VarMask12
        {
            get { return varMask12; }
        }

        public string VarMask13
        {
            get { return varMask13; }
        }

        /// <summary>
        /// For Carpet and Wovents this is the decimal-number mask; every other category uses .+
        /// here.
        /// </summary>
        public string VarMask14
        {
            get { return varMask14; }
        }
    }
}

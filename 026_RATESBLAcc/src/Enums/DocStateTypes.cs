/*
 * Lists the states an accounting document can be in, each a lazily created singleton with an
 * integer index and a Persian name held in BaseEnum fields. Instances are reached through the
 * static properties, the implicit conversions from int, byte and string, or AllTypes, which is
 * built by running every value of Indexes through the int conversion. Indexes holds 15 values, so
 * SavedForVahed (57) and All (100) are reachable by property or int conversion but never appear in
 * AllTypes or in the string lookup. Unlike the other enum classes here, unmatched strings and
 * bytes fall back to PreDoc instead of null.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Collections.ObjectModel;
using System.Linq;

namespace RATES.BL.Acc.Enums
{
    [Serializable]
    /// <summary>
    /// ليست وضعيت هاي سند و اسناد ذخيره شده در بخش حسابداري
    /// </summary>
    public class DocStateTypes : BaseEnum
    {
        #region Construction
        /// <summary>
        /// Values 12 to 49 and 51 to 54 have no state. 57 and 100 are left out of this array even
        /// though the int conversion handles them, which also makes the byte conversion reject
        /// them.
        /// </summary>
        public static readonly int[] Indexes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 50, 55, 56 };

        /// <summary>
        /// پيش نويس
        /// </summary>
        private const string S0 = "پيش\u200Cنويس";
        /// <summary>
        /// در انتظار رسيدگي
        /// </summary>
        private const string S1 = " در انتظار رسيدگي";
        /// <summary>
        /// واخواهي شده
        /// </summary>
        private const string S2 = "واخواهي شده";
        /// <summary>
        /// آماده تامين اعتبار
        /// </summary>
        private const string S3 = "آماده تامين اعتبار";
        /// <summary>
        /// آماده ثبت عمليات دريافت - پرداخت
        /// </summary>
        private const string S4 = "آماده ثبت عمليات دريافت - پرداخت";
        /// <summary>
        /// آماده رسيدگي نهايي
        /// </summary>
        private const string S5 = "آماده رسيدگي نهايي";
        /// <summary>
        /// آماده تاييد وصول مستندات
        /// </summary>
        private const string S6 = "آماده تاييد وصول مستندات";
        /// <summary>
        /// سند آماده ارسال است
        /// </summary>
        private const string S7 = "آماده ارسال";
        /// <summary>
        /// نهايي شده
        /// </summary>
        private const string S8 = "نهايي شده";
        /// <summary>
        /// آماده تاييد مقام مجاز
        /// </summary>
        private const string S9 = "آماده تاييد مقام مجاز جهت برداشت وجه";
        /// <summary>
        /// آماده تاييد مقام مجاز
        /// </summary>
        private const string S10 = "آماده تاييد مقام مجاز جهت ثبت";
        /// <summary>
        /// آماده شناسائي كد اعتبار
        /// </summary>
        private const string S11 = "آماده شناسائي كد اعتبار";
        /// <summary>
        /// ثبت شده 
        /// </summary>
        private const string S50 = "ثبت شده";
        /// <summary>
        /// دارای کد اعتبار 
        /// </summary> 
        private const string S55 = "داراي كد اعتبار";
        /// <summary>
        /// رسيدگي شده
        /// </summary>
        private const string S56 = "رسيدگي شده";
        /// <summary>
        /// سمت واحد ثبت شده است
        /// </summary>
        private const string S57 = "ثبت شده واحد";
        /// <summary>
        /// كلي
        /// </summary>
        private const string S100 = "کلي";

        /// <summary>
        /// Private so that states are created only by the static properties below.
        /// </summary>
        private DocStateTypes(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        #region Cast
        /// <summary>
        /// Compares the whole name exactly against AllTypes, so " در انتظار رسيدگي" must keep its
        /// leading space to match NeedAudit. The names of SavedForVahed and All are not in AllTypes
        /// and never match here.
        /// </summary>
        public static implicit operator DocStateTypes(string nameFa)
        {
            foreach (DocStateTypes item in DocStateTypes.AllTypes)
                if (item.nameFA == nameFa) return item;

            // PreDoc's NameFA is passed back through this same operator, and that second lookup
            // finds PreDoc in AllTypes. Any unmatched text, null included, therefore ends as
            // PreDoc.
            return (DocStateTypes)DocStateTypes.PreDoc.NameFA;
        }

        #endregion

        /// <summary>
        /// Cache for AllTypes, filled on its first read.
        /// </summary>
        private static ReadOnlyCollection<DocStateTypes> _AllTypes; 
        #endregion

        #region DeleteStates
        public static ReadOnlyCollection<DocStateTypes> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    List<DocStateTypes> lst = new List<DocStateTypes>(DocStateTypes.Indexes.Length);
                    // Each value goes through the int conversion, so the list holds the property
                    // singletons in Indexes order, from PreDoc to Audited.
                    foreach (int index in DocStateTypes.Indexes)
                        lst.Add(index);
                    _AllTypes = lst.AsReadOnly();
                }
                return _AllTypes;
            }
        }


        #endregion

        #region Parse,Cast
        /// <summary>
        /// Covers 0 to 11, 50, 55, 56, 57 and 100. Any other int, such as 12, returns null.
        /// </summary>
        public static implicit operator DocStateTypes(int index)
        {
            switch (index)
            {
                case 0:
                    return PreDoc;
                case 1:
                    return NeedAudit;
                case 2:
                    return AuditReturned;
                case 3:
                    return Modify;
                case 4:
                    return NeedCheckOrBankDocument;
                case 5:
                    return NeedLastAudit;
                case 6:
                    return FinishTime; 
                case 7:
                    return SendedToParent;
                case 8:
                    return Final;
                case 9:
                    return NeedToConfirmForCheck;
                case 10:
                    return NeedToConfirmByAccManager;
                case 11:
                    return NeedT2ForNonNBedNBes;
                case 50:
                    return Saved;
                case 55:
                    return HasT2;
                case 56:
                    return Audited;
                case 57:
                    return SavedForVahed;
                case 100:
                    return All;
            }
            return null;
        }


        /// <summary>
        /// Accepts a byte only if Indexes contains it, then widens it to int for the int
        /// conversion; every other byte gives PreDoc. For example, byte 8 gives Final, while byte
        /// 57 gives PreDoc even though int 57 gives SavedForVahed.
        /// </summary>
        public static implicit operator DocStateTypes(byte index)
        {
            if (Indexes.Contains(index))
                return (int)index;
            return PreDoc;
        }
        #endregion

        private static DocStateTypes preDoc;
        /// <summary>
        /// Each property creates its state on first read and returns that same object afterwards.
        /// PreDoc is also the fallback for unmatched strings and bytes.
        /// </summary>
        public static DocStateTypes PreDoc { get { if (preDoc == null) preDoc = new DocStateTypes(DocStateTypes.S0, 0); return preDoc; } }
        
        private static DocStateTypes needAudit;
        public static DocStateTypes NeedAudit { get { if (needAudit == null) needAudit = new DocStateTypes(DocStateTypes.S1, 1); return needAudit; } }

        private static DocStateTypes auditReturned;
        public static DocStateTypes AuditReturned { get { if (auditReturned == null) auditReturned = new DocStateTypes(DocStateTypes.S2, 2); return auditReturned; } }

        private static DocStateTypes needT2;
        /// <summary>
        /// The field needT2 backs the Modify state, index 3, named by S3.
        /// </summary>
        public static DocStateTypes Modify { get { if (needT2 == null) needT2 = new DocStateTypes(DocStateTypes.S3, 3); return needT2; } }

        private static DocStateTypes needCheck;
        public static DocStateTypes NeedCheckOrBankDocument { get { if (needCheck == null) needCheck = new DocStateTypes(DocStateTypes.S4, 4); return needCheck; } }

        private static DocStateTypes needLastAudit;
        public static DocStateTypes NeedLastAudit { get { if (needLastAudit == null) needLastAudit = new DocStateTypes(DocStateTypes.S5, 5); return needLastAudit; } }

        private static DocStateTypes finishTime;
        public static DocStateTypes FinishTime { get { if (finishTime == null) finishTime = new DocStateTypes(DocStateTypes.S6, 6); return finishTime; } }

        private static DocStateTypes sendedToParent;
        public static DocStateTypes SendedToParent { get { if (sendedToParent == null) sendedToParent = new DocStateTypes(DocStateTypes.S7, 7); return sendedToParent; } }

        private static DocStateTypes final;
        public static DocStateTypes Final { get { if (final == null) final = new DocStateTypes(DocStateTypes.S8, 8); return final; } }

        private static DocStateTypes needToConfirmForCheck;
        public static DocStateTypes NeedToConfirmForCheck { get { if (needToConfirmForCheck == null) needToConfirmForCheck = new DocStateTypes(DocStateTypes.S9, 9); return needToConfirmForCheck; } }

        private static DocStateTypes needToConfirmByAccManager;
        public static DocStateTypes NeedToConfirmByAccManager { get { if (needToConfirmByAccManager == null) needToConfirmByAccManager = new DocStateTypes(DocStateTypes.S10, 10); return needToConfirmByAccManager; } }

        private static DocStateTypes savedForVahed;
        /// <summary>
        /// Index 57 is outside Indexes, so this state is reached only through this property or the
        /// int conversion.
        /// </summary>
        public static DocStateTypes SavedForVahed { get { if (savedForVahed == null) savedForVahed = new DocStateTypes(DocStateTypes.S57, 57); return savedForVahed; } }

        private static DocStateTypes all;
        /// <summary>
        /// Index 100 is likewise missing from Indexes and appears in no AllTypes list.
        /// </summary>
        public static DocStateTypes All { get { if (all == null) all = new DocStateTypes(DocStateTypes.S100, 100); return all; } }

        private static DocStateTypes needT2ForNonNBedNBes;
        /// <summary>
        /// Declared after All but still index 11, so its place in AllTypes follows Indexes, not the
        /// order of these properties.
        /// </summary>
        public static DocStateTypes NeedT2ForNonNBedNBes { get { if (needT2ForNonNBedNBes == null) needT2ForNonNBedNBes = new DocStateTypes(DocStateTypes.S11, 11); return needT2ForNonNBedNBes; } }

        private static DocStateTypes saved;
        public static DocStateTypes Saved { get { if (saved == null) saved = new DocStateTypes(DocStateTypes.S50, 50); return saved; } }

        private static DocStateTypes hasT2;
        public static DocStateTypes HasT2 { get { if (hasT2 == null) hasT2 = new DocStateTypes(DocStateTypes.S55, 55); return hasT2; } }

        private static DocStateTypes audited;
        public static DocStateTypes Audited { get { if (audited == null) audited = new DocStateTypes(DocStateTypes.S56, 56); return audited; } }
    }
}

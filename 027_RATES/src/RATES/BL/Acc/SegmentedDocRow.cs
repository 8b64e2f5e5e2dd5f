/*
 * Holds one segmented row of an accounting document and everything needed to show, check and store
 * it. It has three kinds of data: coded attributes T4 to T34 with display lookups, amounts in
 * debit and credit buckets, and links to related objects. Those objects are the account code, cost
 * center, project, currency, check and organization unit; each is loaded on first read and cached
 * against its id field. Many setters compare before assigning and raise the mustSave flag. Several
 * refuse changes through RowValuesLocked when the row has no Doc or its Doc has type CRDT. The
 * static members either call stored procedures directly when BELDEVAN.ExecutedIsServer is true, or
 * forward the same method name and arguments through APSHelper.Execute.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.Data;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.IO.Helper;
using TELVEVIO.DATA;

namespace RATES.BL.Acc
{
    /// <summary>
    /// Because the class is serializable, the fields marked NonSerialized (_doc,
    /// _mergdWithCurrentRow, T3Tothis, parentToCC) are not carried across. On a deserialized row
    /// Doc is therefore null, so RowValuesLocked returns true and the locked setters ignore writes
    /// until Doc is assigned again.
    /// </summary>
    [Serializable()]
    public class SegmentedDocRow : BASE
    {
        #region Members

       

        private long sDRId;
        private long dRId;
        private long dId;//DocId
        /// <summary>
        /// The int-typed coded fields count as unset when zero or negative, and their Value getters
        /// then skip the lookup. The string-typed ones count as unset only when null, so an empty
        /// string still goes through the lookup.
        /// </summary>
        private int t10;
        private int t11;
        private int t12;
        private int t13;
        private string t17;
        private int t18;
        private int t20;
        private int t21;
        private int t22;
        private int t23;
        private int t4;
        private string t5;
        private int t6;
        private int t7;
        private int t8;
        private int t9;
        private int t14;
        private string t15;
        private string t16;
        private string t19;
        private string t24;
        /// <summary>
        /// The four Fr amounts are plain doubles with no lock check and no mustSave. Save sends
        /// them as BigInt parameters, and TotalfrBed and TotalfrBes add the normal and N parts
        /// together.
        /// </summary>
        private double frBed;//واحد اساسي بدهکار رديف
        private double frBes;
        private double frNBed;
        private double frNBes;
        private int tCode;
        private string tName;
        private int t25;
        private string t26;
        private string t27;
        private string t28;
        private string t29;
        private string t30;
        private int t31;
        private int myId;
        private int t32;
        private string t33;
        private string t34;
        private int docNo;//ZIE
        /// <summary>
        /// Display caches for the Value getters. A getter overwrites its cache only when the
        /// matching code is set, and otherwise returns whatever was cached last or assigned through
        /// the Value setter. A fresh row returns null here, not an empty string.
        /// </summary>
        private string t32Value;
        private string t30Value;
        private string t28Value;
        private string t27Value;
        private string t26Value;
        private string t25Value;
        private string t9Value;
        private string t8Value;
        private string t7Value;
        private string t6Value;
        private string t4Value;
        private string t23Value;
        private string t22Value;
        private string t21Value;
        private string t20Value;
        private string t18Value;
        private string t17Value;
        private string t13Value;
        private string t12Value;
        private string t11Value;
        private string t10Value;

        #endregion
        #region Properties

        /// <summary>
        /// Get/Set DocNumber
        /// </summary>
        public int DocNo
        {
            get { return docNo; }
            set { docNo = value; }
        }
        /// <summary>
        /// Kati Lastic
        /// </summary>
        public string T34
        {
            get { return t34; }
            set { t34 = value; }
        }
        /// <summary>
        /// Looks the code up through ExtraEnums.T34.LoadByCode on every read, with no cache field.
        /// A null code gives an empty string.
        /// </summary>
        public string T34Value
        {
            get
            {
                if (t34 != null)
                {
                    ExtraEnums.T34 t = ExtraEnums.T34.LoadByCode(t34);
                    return t.Name;
                }
                else
                {
                    return "";
                }               
            }
        }
        /// <summary>
        /// Zexire Goli
        /// </summary>
        public string T33
        {
            get { return t33; }
            set { t33 = value; }
        }
        /// <summary>
        /// Looks the code up through ExtraEnums.T33.LoadByCode on every read, with no cache field.
        /// A null code gives an empty string.
        /// </summary>
        public string T33Value
        {
            get
            {
                if (t33 != null)
                {
                    ExtraEnums.T33 t = ExtraEnums.T33.LoadByCode(t33);
                    return t.Name;
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Nesbat Ba Tading
        /// </summary>
        public int T32
        {
            get { return t32; }
            set { t32 = value; }
        }
        public string T32Value
        {
            get
            {
                // For example, with T32 = 3 the int is cast to ExtraEnums.T32, and the cast
                // result's NameFA is stored in t32Value and returned. With T32 = 0 no cast happens
                // and the earlier cached or assigned text comes back unchanged.
                if (t32 > 0)
                {
                    ExtraEnums.T32 t = (ExtraEnums.T32)t32;
                    t32Value = (t != null) ? t.NameFA : "";
                }
                return t32Value;
            }
            set { t32Value = value; }
        }


        /// <summary>
        /// Code Segmented
        /// </summary>
        public int MyId
        {
            get { return myId; }
            set { myId = value; }

        }



        /// <summary>
        /// A plain int code. Its display text comes from T31Value, which reads through LoadByCode
        /// and has no cache.
        /// </summary>
        public int T31
        {
            get
            {
                return t31;
            }
            set
            {
                t31 = value;
            }
        }
        public string T31Value
        {
            get
            {
                if (t31 > 0)
                {
                    // The int code is turned into text before the lookup, so 7 is looked up as
                    // "7". Codes of zero or below return an empty string without any lookup.
                    ExtraEnums.T31 t = ExtraEnums.T31.LoadByCode(t31.ToString());
                    return t.Name;
                }
                else
                {
                    return "";
                }
            }

        }


        /// <summary>
        /// Get/Set IndicatorType{RealTransport, Nuities, Muasah}
        /// </summary>
        public string T30
        {
            get { return t30; }
            set { t30 = value; }
        }
        public string T30Value
        {
            get
            {
                // The string code is cast to ExtraEnums.T30 only when it is non-null. An empty
                // string is therefore still cast, and a null code leaves the cached text in place.
                if (t30 != null)
                {
                    ExtraEnums.T30 t = (ExtraEnums.T30)t30;
                    t30Value = (t != null) ? t.NameFA : "";
                }
                return t30Value;
            }
            set { t30Value = value; }
        }
        /// <summary>
        ///  Get/Set ServiceName
        /// </summary>
        public string T29
        {
            get { return t29; }
            set { t29 = value; }
        }
        public string T29Value
        {
            get
            {
                // Looks the code up through ExtraEnums.T29.LoadByCode on each read. Nothing is
                // cached and there is no setter, so this value cannot be overridden.
                if (t29 != null)
                {
                    ExtraEnums.T29 t = ExtraEnums.T29.LoadByCode(t29);
                    return t.Name;
                }

                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Get/Set PersonsSupport
        /// </summary>
        public string T28
        {
            get { return t28; }
            set { t28 = value; }
        }
        public string T28Value
        {
            get
            {
                // Follows the same cache pattern as T30Value: a non-null code is cast and its
                // NameFA stored in t28Value, and a null code returns the previous text.
                if (t28 != null)
                {
                    ExtraEnums.T28 t = (ExtraEnums.T28)t28;
                    t28Value = (t != null) ? t.NameFA : "";
                }
                return t28Value;
            }
            set { t28Value = value; }
        }
        /// <summary>
        /// Get/Set Lable(Harf)
        /// </summary>
        public string T27
        {
            get { return t27; }
            set { t27 = value; }
        }

        public string T27Value
        {
            get
            {
                // A non-null code is cast to ExtraEnums.T27 and the resulting NameFA is cached. A
                // null code returns the cached or assigned text.
                if (t27 != null)
                {
                    ExtraEnums.T27 t = (ExtraEnums.T27)t27;
                    t27Value = (t != null) ? t.NameFA : "";
                }
                return t27Value;
            }
            set { t27Value = value; }
        }

        /// <summary>
        /// Get/Set NotCasherDoer
        /// </summary>
        public string T26
        {
            get { return t26; }
            set { t26 = value; }
        }

        public string T26Value
        {
            get
            {
                // A non-null code is cast to ExtraEnums.T26 and the resulting NameFA is cached. A
                // null code returns the cached or assigned text.
                if (t26 != null)
                {
                    ExtraEnums.T26 t = (ExtraEnums.T26)t26;
                    t26Value = (t != null) ? t.NameFA : "";
                }
                return t26Value;
            }
            set { t26Value = value; }
        }
        /// <summary>
        /// Get/Set ClosingRecpit
        /// </summary>
        public int T25
        {
            get { return t25; }
            set { t25 = value; }
        }
        public string T25Value
        {
            get
            {
                // Only a positive code is cast to ExtraEnums.T25. Zero or a negative code returns
                // the previous contents of t25Value.
                if (t25 > 0)
                {
                    ExtraEnums.T25 t = (ExtraEnums.T25)t25;
                    t25Value = (t != null) ? t.NameFA : "";
                }
                return t25Value;
            }
            set { t25Value = value; }
        }

        // Properties

        /// <summary>
        /// Get/Set SDrId
        /// </summary>
        public long SDRId
        {
            get { return sDRId; }
            set { sDRId = value; }
        }

        /// <summary>
        /// The setter returns early when the value does not change. This setter raises no mustSave,
        /// unlike most of the persisted fields further down.
        /// </summary>
        public long DId
        {
            get { return dId; }
            set
            {
                if (dId == value) return;
                dId = value;
            }
        }
    
        /// <summary>
        /// Get/Set DRId
        /// </summary>
        public long DRId
        {
            // Changing DRId does not mark the row for saving, although Save does send it to the
            // procedure.
            get { return dRId; }
            set
            {
                if (dRId != value)
                {
                    dRId = value;
                }
            }
        }

        /// <summary>
        /// Get/Set T19
        /// </summary>
        public string T19
        {
            get { return t19; }
            set { t19 = value; }
        }
        /// <summary>
        /// T19Value is an alias over the same field as T19, so writing either property changes
        /// both. The same holds for the pairs T16/T16Value, T15/T15Value and T14/T14Value below.
        /// </summary>
        public string T19Value
        {
            get { return t19; }
            set { t19 = value; }
        }


        /// <summary>
        ///  Get/Set T16
        /// </summary>
        public string T16
        {
            get { return t16; }
            set { t16 = value; }
        }
        public string T16Value
        {
            get { return t16; }
            set { t16 = value; }
        }

        /// <summary>
        /// Get/Set T15
        /// </summary>
        public string T15
        {
            get { return t15; }
            set { t15 = value; }
        }
        public string T15Value
        {
            get { return t15; }
            set { t15 = value; }
        }
        /// <summary>
        ///  Set/Get t1'4
        /// </summary>
        public int T14
        {
            get { return t14; }
            set { t14 = value; }
        }
        public int T14Value
        {
            get { return t14; }
            set { t14 = value; }
        }
 

        /// <summary>
        /// Get/Set ElectricitiyPricing{Normal, Industrial, Agri-Cultural }
        /// </summary>
        public int T9
        {
            get { return t9; }
            set { t9 = value; }
        }
        public string T9Value
        {
            get
            {

                // Same cache pattern as T32Value: a positive code is cast to ExtraEnums.T9 and its
                // NameFA is stored, and any other code returns the stored text.
                if (t9 > 0)
                {
                    ExtraEnums.T9 t = (ExtraEnums.T9)t9;
                    t9Value = (t != null) ? t.NameFA : "";
                }
                return t9Value;
            }
            set { t9Value = value; }

        }
        /// <summary>
        /// Nohe Tarkib
        /// </summary>
        public int T8
        {
            get { return t8; }
            set { t8 = value; }
        }
        public string T8Value
        {
            get
            {
                if (t8 > 0)
                {
                    ExtraEnums.T8 t = (ExtraEnums.T8)t8;
                    t8Value = (t != null) ? t.NameFA : "";
                }
                return t8Value;
            }
            set { t8Value = value; }
        }
        /// <summary>
        /// Name Ofice
        /// </summary>
        public int T7
        {
            get { return t7; }
            set { t7 = value; }
        }
        public string T7Value
        {
            get
            {
                if (t7 > 0)
                {
                    ExtraEnums.T7 t = (ExtraEnums.T7)t7;
                    t7Value = (t != null) ? t.NameFA : "";
                }
                return t7Value;
            }
            set { t7Value = value; }
        }
        /// <summary>
        /// Get/Set KindOfDistribution{Pipi, Tank, Provider}
        /// </summary>
        public int T6
        {
            get { return t6; }
            set { t6 = value; }
        }
        public string T6Value
        {
            get
            {
                if (t6 > 0)
                {
                    ExtraEnums.T6 t = (ExtraEnums.T6)t6;
                    t6Value = (t != null) ? t.NameFA : "";
                }
                return t6Value;
            }
            set { t6Value = value; }
        }

        /// <summary>
        /// Get/Set KindOfServicePlace
        /// </summary>
        public string T5
        {
            get { return t5; }
            set { t5 = value; }
        }
        public string T5Value
        {
            get
            {
                // Resolved through ExtraEnums.T5.LoadByCode on every read with no cache. A null
                // code gives an empty string.
                if (t5 != null)
                {
                    ExtraEnums.T5 t = ExtraEnums.T5.LoadByCode(t5);
                    return t.Name;
                }

                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        ///  Get/Set CanUseFullCapacity
        /// </summary>
        public int T4
        {
            get { return t4; }
            set { t4 = value; }
        }
        public string T4Value
        {
            get
            {
                // A positive code is cast to ExtraEnums.T4 and the resulting NameFA is cached in
                // t4Value. Any other code returns the stored text.
                if (t4 > 0)
                {
                    ExtraEnums.T4 t = (ExtraEnums.T4)t4;
                    t4Value = (t != null) ? t.NameFA : "";
                }
                return t4Value;
            }
            set { t4Value = value; }
        }
        /// <summary>
        ///  Get/Set StateOfZone
        /// </summary>
        public int T23
        {
            get { return t23; }
            set { t23 = value; }
        }
        public string T23Value
        {
            get
            {
                if (t23 > 0)
                {
                    ExtraEnums.T23 t = (ExtraEnums.T23)t23;
                    t23Value = (t != null) ? t.NameFA : "";
                }
                return t23Value;
            }
            set { t23Value = value; }
        }

        /// <summary>
        /// Get/Set CanUseFullCapacity
        /// </summary>
        public int T22
        {
            get { return t22; }
            set { t22 = value; }
        }
        /// <summary>
        /// Unlike its siblings, this property has no setter, so t22Value is filled only by this
        /// getter and keeps its last resolved name after T22 is reset to zero.
        /// </summary>
        public string T22Value
        {
            get
            {
                if (t22 > 0)
                {
                    ExtraEnums.T22 t = (ExtraEnums.T22)t22;
                    t22Value = (t != null) ? t.NameFA : "";
                }
                return t22Value;
            }
        }
        /// <summary>
        /// Get/Set KindOfSourceingClaim
        /// </summary>
        public int T21
        {
            get { return t21; }
            set { t21 = value; }
        }
        public string T21Value
        {
            get
            {
                if (t21 > 0)
                {
                    ExtraEnums.T21 t = (ExtraEnums.T21)t21;
                    t21Value = (t != null) ? t.NameFA : "";
                }
                return t21Value;
            }
            set { t21Value = value; }
        }

        /// <summary>
        /// Get/Set ConfineClaim
        /// </summary>
        public int T20
        {
            get { return t20; }
            set { t20 = value; }
        }
        public string T20Value
        {
            get
            {
                if (t20 > 0)
                {
                    ExtraEnums.T20 t = (ExtraEnums.T20)t20;
                    t20Value = (t != null) ? t.NameFA : "";
                }
                return t20Value;
            }
            set { t20Value = value; }
        }
        /// <summary>
        /// Get/Set ConstructStateUnit
        /// </summary>
        public int T18
        {
            get { return t18; }
            set { t18 = value; }
        }
        public string T18Value
        {
            get
            {
                if (t18 > 0)
                {
                    ExtraEnums.T18 t = (ExtraEnums.T18)t18;
                    t18Value = (t != null) ? t.NameFA : "";
                }
                return t18Value;
            }
            set { t18Value = value; }
        }
        /// <summary>
        /// Get/Set PipeofExtensionServrice
        /// </summary>
        public string T17
        {
            get { return t17; }
            set { t17 = value; }
        }
        public string T17Value
        {
            get
            {
                // The string code is cast to ExtraEnums.T17 whenever it is non-null, and the
                // resulting NameFA is cached in t17Value.
                if (t17 != null)
                {
                    ExtraEnums.T17 t = (ExtraEnums.T17)t17;
                    t17Value = (t != null) ? t.NameFA : "";
                }
                return t17Value;
            }
            set { t17Value = value; }
        }
        /// <summary>
        /// Get/Set IfBranch(Deep)
        /// </summary>
        public int T13
        {
            get { return t13; }
            set { t13 = value; }
        }
        public string T13Value
        {
            get
            {
                if (t13 > 0)
                {
                    ExtraEnums.T13 t = (ExtraEnums.T13)t13;
                    t13Value = (t != null) ? t.NameFA : "";
                }
                return t13Value;
            }
            set { t13Value = value; }
        }
        /// <summary>
        /// Get/Set ControlActiveHouse
        /// </summary>
        public int T12
        {
            get { return t12; }
            set { t12 = value; }
        }
        public string T12Value
        {
            get
            {

                if (t12 > 0)
                {
                    ExtraEnums.T12 t = (ExtraEnums.T12)t12;
                    t12Value = (t != null) ? t.NameFA : "";
                }
                return t12Value;
            }
            set { t12Value = value; }
        }
        /// <summary>
        /// Get/Set NatureOfStatus
        /// </summary>
        public int T11
        {
            get { return t11; }
            set { t11 = value; }
        }
        public string T11Value
        {
            get
            {
                if (t11 > 0)
                {
                    ExtraEnums.T11 t = (ExtraEnums.T11)t11;
                    t11Value = (t != null) ? t.NameFA : "";
                }
                return t11Value;
            }
            set { t11Value = value; }
        }
        /// <summary>
        /// Get/Set ChargEpostOffice{HaveOfficePostal, NotHaveOfficePostal}
        /// </summary>
        public int T10
        {
            get { return t10; }
            set { t10 = value; }
        }
        public string T10Value
        {
            get
            {
                if (t10 > 0)
                {
                    ExtraEnums.T10 t = (ExtraEnums.T10)t10;
                    t10Value = (t != null) ? t.NameFA : "";
                }
                return t10Value;
            }
            set { t10Value = value; }
        }

        public string T24
        {
            get { return t24; }
            set { t24 = value; }
        }
        public string T24Value
        {
            get
            {
                // The name lookup is scoped by this row's T3Id. Setting or changing T3 therefore
                // changes what the same t24 text resolves to, and with T3Id unset the lookup gets
                // a zero or negative scope.
                if (t24 != null)
                {

                    T1 t = RATES.BL.Acc.T1.LoadT24ByName(this.T3Id, t24);
                    return t.Name;
                }
                else
                    return "";
            }
        }



        /// <summary>
        /// Get/Set FrNormalBes
        /// </summary>
        public double FrNBes
        {
            get { return frNBes; }
            set { frNBes = value; }
        }
        /// <summary>
        /// Get/Set FrNormalBed
        /// </summary>
        public double FrNBed
        {
            get { return frNBed; }
            set { frNBed = value; }
        }
        /// <summary>
        /// Get/Set FrBes
        /// </summary>
        public double FrBes
        {
            get { return frBes; }
            set { frBes = value; }
        }
        /// <summary>
        /// Get/Set FrBed
        /// </summary>
        public double FrBed
        {
            get { return frBed; }
            set { frBed = value; }
        }
        /// <summary>
        /// Get/Set T_Code
        /// </summary>
        public int TCode
        {
            get { return tCode; }
            set { tCode = value; }
        }

        
        /// <summary>
        /// The stored check number. ChekNo returns it only when no linked check gives a serial.
        /// </summary>
        private string chekNo;//زیه ۹

        private DateTime checkDate;
        private decimal quantity;
        private int measureId;
        private string externalData;
        

        /// <summary>
        /// The row's dirty flag. Many setters raise it on a real change. Within this class it is
        /// cleared only at the end of FillRowDataAndCheckAll, and it can be read only through
        /// MustSave.
        /// </summary>
        private bool mustSave;

        /// <summary>
        /// Get: انجام تغيراتی در آن رخ داده و نیاز به ثبت و ذخیره سازی دارد؟
        public bool MustSave
        {
            get { return mustSave; }
        }

      
        /// <summary>
        /// Core row fields. Lock checks apply in their setters: CodeId and CostCenterId lock only
        /// once set; T2Id, T3Id, MonyId and MonyRatio lock always; the DR amounts lock only once
        /// positive.
        /// </summary>
        private long id;//ID
        private int rowNo;//ZI06
        private int codeId;//ZI09
        private int costCenterId;//ZI11
        private int projectId;
        private int t1Id;//ZI13,ZI14,ZI15
        private int t2Id;
        /// <summary>
        /// t2_FId and t2_AZId have no lock check. Their setters only compare and raise mustSave.
        /// </summary>
        private char t2_FId;//کد ملی یا اقتصادی یا تابع یا اتباع خارجی
        private int t2_AZId;//کدملی یا شناسه ملی بازرگانی
        private int t3Id;//ZI16
        private string detail;//ZI30
        private string document;//ZI31
        private DateTime date;//ZI32
        private short monyId;//
        private double monyRatio;// ZI39
        private double dRbed;//زیه ۴۲
        private double dRbes;//زیه ۴۳
        private double dRNBed;
        private double dRNBes;
      


        /// <summary>
        /// Get/Set T_Name
        /// </summary>
        public string TName
        {
            get { return tName; }
            set { tName = value; }
        }

        public long Id
        {
            get { return id; }
            set
            {
                // Changing Id does not raise mustSave, unlike RowNo just below.
                if (id != value)
                {
                    id = value;
                }
            }
        }
        public int RowNo
        {
            get { return rowNo; }
            set
            {
                if (rowNo != value)
                {
                    rowNo = value;
                    mustSave = true;
                }
            }
        }
        public int CodeId
        {
            get { return codeId; }
            set
            {
                // The lock applies only once a positive code is present, so a first assignment
                // goes through even on a row with no Doc. Clearing _accCode and codeFromDb makes
                // the next ACCCode read reload from the cache by the new id.
                if (codeId == value || (codeId > 0 && RowValuesLocked() == true)) return;
                codeId = value;
                _accCode = null;
                codeFromDb = "";
                mustSave = true;
            }
        }
        public int CostCenterId
        {
            get { return costCenterId; }
            set
            {
                // Same rule as CodeId: the first positive value can always be placed. Blanking
                // ccCodeFromDb stops the CC getter from reloading the old center by code, and the
                // getter then falls back to the id.
                if (costCenterId == value || (costCenterId > 0 && RowValuesLocked() == true)) return;
                costCenterId = value;
                ccCodeFromDb = "";
                mustSave = true;
            }
        }
        public int ProjectId
        {
            get { return projectId; }
            set
            {
                // Projects are not covered by RowValuesLocked. Nulling _project forces Project to
                // call Find again for the new id.
                if (projectId == value) return;
                projectId = value;
                _project = null;
                mustSave = true;
            }
        }
        public int T1Id
        {
            get { return t1Id; }
            set
            {
                if (t1Id == value) return;
                t1Id = value;
                mustSave = true;
            }
        }
        public int T2Id
        {
            get { return t2Id; }
            set
            {
                // Unlike CodeId, this setter refuses every change while the row has no Doc or
                // belongs to a CRDT document, even the first assignment.
                if (t2Id == value || Doc == null || Doc.DocType == DocTypes.CRDT) return;
                t2Id = value;
                mustSave = true;
            }
        }
        public char T2_FId
        {
            get { return t2_FId; }
            set
            {
                if (t2_FId != value)
                {
                    t2_FId = value;
                    mustSave = true;
                }
            }
        }
        public int T2_AZId
        {
            get { return t2_AZId; }
            set
            {
                if (t2_AZId != value)
                {
                    t2_AZId = value;
                    mustSave = true;
                }
            }
        }
        public int T3Id
        {
            get { return t3Id; }
            set
            {
                // Locked the same way as T2Id. A row loaded before its Doc is attached cannot take
                // a T3Id through this setter.
                if (t3Id == value || Doc == null || Doc.DocType == DocTypes.CRDT) return;
                t3Id = value;
                mustSave = true;
            }
        }
        public string Detail
        {
            get { return detail; }
            set
            {
                if (detail != value)
                {
                    detail = value;
                    mustSave = true;
                }
            }
        }
        public string Document
        {
            // Null or empty values read as an empty string, and any other text is trimmed. The
            // setter stores the text untrimmed, so comparisons in the setter use the raw value.
            get { return (string.IsNullOrEmpty(document) ? string.Empty : document.Trim()); }
            set
            {
                if (document != value)
                {
                    document = value;
                    mustSave = true;
                }
            }
        }
        public DateTime Date
        {
            get { return date; }
            set
            {
                if (date != value)
                {
                    date = value;
                    mustSave = true;
                }
            }
        }
        public HSDate DateHS
        {
            // Converts between the stored Date and HSDate through HSDate's explicit cast and its
            // Miladi property. Writes go through Date, so they raise mustSave too.
            get { return (HSDate)Date; }
            set { Date = value.Miladi; }
        }
        public string DateHSStr
        {
            get { return (string)DateHS; }
            set { DateHS = (HSDate)value; }
        }
        public short MonyId
        {
            get { return monyId; }
            set
            {
                // Locked like T2Id and T3Id. The MoneyType setter relies on this, so on a locked
                // row it changes neither the id nor the ratio.
                if (monyId == value || Doc == null || Doc.DocType == DocTypes.CRDT) return;
                monyId = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Get/Set Code of Segdc
        /// </summary>
        public string CodeCode
        {
            // An ACCCode of null reads as an empty code.
            get { return (this.ACCCode == null ? "" : this.ACCCode.Code); }
            set
            {
                if(value=="")
                {
                    this.ACCCode = null;
                }
                // The code is looked up with AccCode.LoadByCode. A code whose LevelId is not
                // AccCode.LastLevel is replaced by null, so only last-level accounts stay
                // attached. Every assignment passes through the ACCCode setter and so is ignored
                // when the row is locked.
                this.ACCCode = AccCode.LoadByCode(value);
                if (this.ACCCode != null && this.ACCCode.LevelId != AccCode.LastLevel) this.ACCCode = null;
            }
        }
      






        /// <summary>
        /// -1 means no linked check. GetCheck only queries for positive ids.
        /// </summary>
        protected int checkId = -1;
        /// <summary>
        /// ExternalSP is a plain value. Unlike ExternalData, changing it does not raise mustSave.
        /// </summary>
        private string externalSP = "";

        public string ChekNo
        {
            get
            {
                // The serial of the linked check takes priority. For example, with checkId -1
                // GetCheckSerial returns an empty string and the stored chekNo comes back trimmed.
                // GetCheck may run twice per read, though its cache usually makes the second call
                // cheap.
                if (GetCheckSerial() == "")
                {
                    return (string.IsNullOrEmpty(chekNo) ? string.Empty : chekNo.Trim());
                }
                else
                {
                    return GetCheckSerial();
                }
            }

            set
            {
                if (chekNo != value)

                {
                    chekNo = value;
                    mustSave = true;
                }

            }
        }
        public DateTime CheckDate
        {
            get
            {
                // A linked check's date overrides the stored checkDate. The setter still writes
                // only the stored field, so a write has no visible effect while a check is linked.
                if (this.GetCheck() != null)
                    return GetCheck().Date;
                else
                    return checkDate;
            }
            set
            {
                if (checkDate != value)
                {
                    checkDate = value;
                    mustSave = true;
                }
            }
        }
        public HSDate CheckDateHS
        {
            get { return (HSDate)CheckDate; }
            set { CheckDate = value.Miladi; }

        }
        public string CheckDateHSStr
        {
            get { return (string)CheckDateHS; }
            set { CheckDateHS = (HSDate)value; }
        }

        public decimal Quantity
        {

            get
            {
                // When no quantity is stored and a foreign ratio is in use, the quantity is
                // derived from the amounts. For example, debit plus credit totals of 500000 with a
                // ratio of 50000 give MoneyWithRate 10, which Convertors.GetDecimal receives along
                // with the stored zero.
                if (this.quantity == 0 && (monyRatio != 0 && monyRatio != 1))
                    return (Convertors.GetDecimal(this.MoneyWithRate, this.quantity));
                else
                    return (quantity);
            }
            set
            {
                if (quantity != value)
                {
                    quantity = value;
                    mustSave = true;
                }
            }
        }
        public int MeasureId
        {
            get { return measureId; }
            set
            {
                if (measureId != value)
                {
                    measureId = value;
                    mustSave = true;
                }
            }
        }
        RATES.BL.Interfaces.STK.IMeasure _Measure;
        public RATES.BL.Interfaces.STK.IMeasure Measure
        {
            get
            {
                // Returns null for ids below one. The cache is reloaded only when its Id differs,
                // and an id above Int16.MaxValue makes Convert.ToInt16 throw OverflowException.
                if (MeasureId < 1) return null;
                if (_Measure == null || _Measure.Id != MeasureId)
                    if (MeasureId > 0) _Measure = BL.STK.Helper.MeasureHelper.FindById(Convert.ToInt16(this.MeasureId));
                return _Measure;
            }
            set
            {
                // Clearing the measure stores -1, and otherwise the measure's Id is copied. Both
                // go through MeasureId, so mustSave is raised only if the id actually changes.
                if (value == null)
                    MeasureId = -1;
                else
                    MeasureId = value.Id;
                _Measure = value;
            }
        }

 

        /// <summary>
        /// Using this method to set ExternalData string where the account document segmented row is created by an exernal subsystem 
        /// </summary>
        /// <param name="externalData"></param>
        public void SetExternalDataForSubSystemBSDocCreator(string externalData)
        {
            // Has the same effect as the ExternalData setter: compare, assign, and raise mustSave.
            if (this.externalData != externalData)
            {
                this.externalData = externalData;
                mustSave = true;
            }
        }
        public string ExternalData
        {
            get { return externalData; }
            set
            {
                if (externalData != value)
                {
                    externalData = value;
                    mustSave = true;
                }
            }
        }

        public string ExternalSP
        {
            get { return externalSP; }
            set { externalSP = value; }
        }


        private byte chConflictCode;



        /// <summary>
        /// A byte code tracked for saving like the other editable fields. Nothing in this class
        /// reads it back.
        /// </summary>
        public byte ChConflictCode
        {
            get { return chConflictCode; }
            set
            {
                if (chConflictCode == value) return;
                chConflictCode = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// ReadOnly Property
        /// </summary>
        public double TotalBed { get { return DRBed + DRNBed; } }
        /// <summary>
        /// ReadOnly Property
        /// </summary>
        public double TotalBes { get { return DRBes + DRNBes; } }

        /// <summary>
        /// Fr totals add the normal and N parts the same way TotalBed and TotalBes do for the DR
        /// amounts.
        /// </summary>
        public double TotalfrBed { get { return FrBed + FrNBed; } }

        public double TotalfrBes { get { return FrBes + FrNBes; } }

        /// <summary>
        /// ReadOnly Property
        /// </summary>
        public double MoneyWithRate
        {
            get
            {
                // The ratio is read through MonyRatio, which substitutes 1 for a stored ratio of
                // zero or less. For example, DRBed 200, DRNBed 100 and ratio 3 give (300 + 0) / 3
                // = 100.
                double result = (TotalBed + TotalBes);
                if (MonyRatio > 0) { result /= MonyRatio; }
                return result;
            }
        }

        public int CheckId
        {
            get { return checkId; }
            set
            {
                // Changing the id does not clear _chk. GetCheck notices the mismatch against the
                // cached check's Id and reloads.
                if (checkId != value)
                {
                    checkId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// -1 stands for not set. RowNeedToSetT2SetDocId tells callers whether this row needs a
        /// real value.
        /// </summary>
        private long t2SetDocId = -1;
        public long T2SetDocId
        {
            get { return t2SetDocId; }
            set
            {
                if (t2SetDocId != value)
                {
                    t2SetDocId = value;
                    mustSave = true;
                }
            }
        }
        public bool RowNeedToSetT2SetDocId()
        {
            if (this.ACCCode == null)
                return false;
            // A row needs the link when its account is imprest, prepaid, temp paid or
            // cost-from-credit. The two used-credit kinds count only when the row has a positive
            // DRNBes. A row with no account code never needs it.
            return (this.ACCCode.Is_Imprest || this.ACCCode.Is_PrePaid || this.ACCCode.Is_TempPaid || ((this.ACCCode.Is_PureUsedCredit || this.ACCCode.Is_UsedCreditForControl) && this.DRNBes > 0) || this.ACCCode.Is_CostFromCredit);
        }
        public double D_UsedCreditForControl
        {
            get
            {
                // Each D_ property returns DRNBed minus DRNBes when the account carries the
                // matching flag, and 0 otherwise. For example, DRNBed 0 and DRNBes 250 give -250.
                if (this.ACCCode == null || !this.ACCCode.Is_UsedCreditForControl)
                    return 0;
                return this.DRNBed - this.DRNBes;
            }
        }
        public double D_NetAssetCredit
        {
            get
            {
                if (this.ACCCode == null || !this.ACCCode.Is_NetAssetCredit)
                    return 0;
                return this.DRNBed - this.DRNBes;
            }
        }
        public double D_PureUsedCredit
        {
            get
            {
                if (this.ACCCode == null || !this.ACCCode.Is_PureUsedCredit)
                    return 0;
                return this.DRNBed - this.DRNBes;
            }
        }
        public double D_Imprest
        {
            get
            {
                if (this.ACCCode == null || !this.ACCCode.Is_Imprest)
                    return 0;
                return this.DRNBed - this.DRNBes;
            }
        }
        public double D_PrePaid
        {
            get
            {
                if (this.ACCCode == null || !this.ACCCode.Is_PrePaid)
                    return 0;
                return this.DRNBed - this.DRNBes;
            }
        }
        public double D_TempPaid
        {
            get
            {
                if (this.ACCCode == null || !this.ACCCode.Is_TempPaid)
                    return 0;
                return this.DRNBed - this.DRNBes;
            }
        }
        public double D_CostFromCredit
        {
            get
            {
                if (this.ACCCode == null || !this.ACCCode.Is_CostFromCredit)
                    return 0;
                return this.DRNBed - this.DRNBes;
            }
        }

        RATES.BL.RP.Check _chk;
        public RATES.BL.RP.Check GetCheck()
        {
            // The cache is kept while its Id matches checkId. Otherwise three lookups are tried in
            // order: the document's original T3IdOrg when it differs from Doc.T3Id, then the row's
            // own T3Id, then Doc.T3Id. Any exception leaves null.
            if (_chk == null || _chk.Id != this.checkId)
            {
                _chk = null;
                try
                {
                    if (this.checkId > 0)
                    {
                        if (_chk == null && Doc != null && Doc.T3IdOrg > 0 && Doc.T3IdOrg != Doc.T3Id) _chk = RATES.BL.RP.Check.LoadById(this.checkId, Doc.T3IdOrg);
                        if (_chk == null && this.T3Id > 0) _chk = RATES.BL.RP.Check.LoadById(this.checkId, this.T3Id);
                        if (_chk == null && this.checkId > 0 && Doc != null) _chk = RATES.BL.RP.Check.LoadById(this.checkId, Doc.T3Id);
                    }
                }
                catch { _chk = null; }
            }
            return _chk;
        }
        public void SetCheck(RATES.BL.RP.Check value)
        {
            // Writes the id through CheckId so the row is marked for saving, then caches the given
            // object so GetCheck can return it without a lookup while the ids match.
            if (value == null)
            {
                this.CheckId = -1;
            }
            else
            {
                this.CheckId = value.Id;
            }
            _chk = value;
        }
        public string GetCheckFullSerial()
        {
            // Returns an empty string when no check is linked or the lookup fails.
            if (GetCheck() == null) return "";
            return GetCheck().SerialFull;
        }
        public string GetCheckSerial()
        {
            if (GetCheck() == null) return "";
            return GetCheck().Serial.ToString();
        }
        public HSDate GetCheckDate()
        {
            // Without a linked check this falls back to CheckDateHS, which then reads the stored
            // checkDate because CheckDate also finds no check.
            if (GetCheck() == null) return this.CheckDateHS;
            return GetCheck().DateHs;
        }
        public bool DRNeedToCheck
        {
            get
            {
                // Evaluated in order. An account without HasCheck needs no check. A T1 code that
                // is present but does not start with "1" needs none either. Otherwise a missing
                // number or date means a check is needed only for a positive DRNBes; for example,
                // T1Code "105", no number and DRNBes 1000 give true.
                if (ACCCode != null && !ACCCode.HasCheck) return false;
                if (!(T1Code.Length == 0 || T1Code.Substring(0, 1) == "1")) return false;
                if (ChekNo.Trim() == "" || GetCheckDate().ToString() == "")
                {
                    return (DRNBes > 0);
                }
                else return false;
            }

        }
        public bool DRNeedToDocument
        {
            get
            {
                // Rows that already need a check, or whose account has no HasCheck, never need a
                // document. Otherwise an empty document text or date text means a document is
                // needed when DRNBes is below one, so 0 or 0.5 gives true.
                if (DRNeedToCheck) return false;
                if (ACCCode != null && !ACCCode.HasCheck) return false;

                if (this.Document.Trim() == "" || this.DateHSStr == "")
                {


                    return (DRNBes < 1);
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Excluded from serialization and created lazily by MergdWithCurrentRow. A row that
        /// crossed a serialization boundary starts with an empty merged list.
        /// </summary>
        [NonSerialized]
        public List<AccDocRow> _mergdWithCurrentRow;
        /// <summary>
        /// لیست ردیفهای سند که به واسطه عملیات ادغام با این ردیف ترکیب شده اند
        /// درصورت تهی بودن بدین معنیست که ردیف با چیزی ترکیب نشده
        /// </summary>
        /// <returns></returns>
        public List<AccDocRow> MergdWithCurrentRow()
        {
            if (_mergdWithCurrentRow == null)
                _mergdWithCurrentRow = new List<AccDocRow>();
            return _mergdWithCurrentRow;
        }

        public bool SaveRowAndMergedDocumentData(string documentForRows, DateTime date, int UserId)
        {
            String ids = "";
            // Builds a comma list of the merged row ids followed by this row's own id. For
            // example, merged rows 12 and 15 on row 20 give "12,15,20", and with no merges the
            // list is just "20".
            foreach (AccDocRow row in MergdWithCurrentRow())
            {
                ids = ids + (ids == "" ? "" : ",") + row.Id.ToString();
            }
            ids = ids + (ids == "" ? "" : ",") + this.Id.ToString();
            return SaveRowAndMergedDocumentData(ids, documentForRows, date, UserId);
        }

        public static bool SaveRowAndMergedDocumentData(string ids, string documentForRows, DateTime date, int UserId)
        {
            try
            {
                if (BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        // The fixed number 10301 is passed unchanged to every DALCaller.DoExecute
                        // call in this class. The cache is refreshed before the result is
                        // examined, so it refreshes even when the save reports failure.
                        DataContainer dc = DAL.Helper.DALCaller.DoExecute(10301,
                        "usp_ACC_Save_DocumentDataForRow",
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                        new SP_Parameter(ParamType.SmallDateTime, "@Date", ParameterDirection.Input, date),
                        new SP_Parameter(ParamType.Nvarchar, "@Document", ParameterDirection.Input, documentForRows),
                        new SP_Parameter(ParamType.Nvarchar, "@RowIds", ParameterDirection.Input, ids));
                        BL.Cache.CacheControl.Refresh();//گردیش جدول در حافظه 
                        // Success requires a first row whose first cell is a boxed long greater
                        // than zero. A cell of another type fails the as long? test and reads as
                        // -1, giving false.
                        if (dc != null && dc.Data != null && dc.Data.Count > 0 && ((dc.Data[0][0] as long?) ?? -1) > 0)
                        {
                            return true;
                        }
                        return false;
                    }
                    catch { throw; }
                }
                else
                {
                    // The client path forwards the reflected method name and the arguments to
                    // APSHelper.Execute under the AccDocRow type. Any result that is not a bool
                    // becomes false.
                    Object Id = Helper.APSHelper.Execute<AccDocRow>(System.Reflection.MethodInfo.GetCurrentMethod().Name, ids, documentForRows, date, UserId);
                    return (Id as bool?) ?? false;
                }
            }
            catch { throw; }
        }







        /// <summary>
        /// Get/Set Doc
        /// </summary>

        [NonSerialized]
        private AccDoc _doc;
        public AccDoc Doc
        {
            get { return _doc; }
            internal set
            {
                // A null document is rejected with an exception, and reassigning the same instance
                // does nothing. Otherwise the row's DId is copied from the document, which also
                // lifts RowValuesLocked unless the document's type is CRDT.
                if (value == null) throw new Exception("Doc Value Can Not Be Null");
                if (this._doc == value) return;
                _doc = value;
                this.DId = value.Id;
            }
        }



    

        /// <summary>
        /// Get/Set AccCode
        /// </summary>
        private AccCode _accCode;
        public AccCode ACCCode
        {
            get
            {
                // Reloads when the cached code's Id differs from codeId. The stored code text is
                // tried first, then the cache lookup by id, so a row whose codeFromDb is empty
                // depends on AccCode.FindByIdAtCache.
                if (_accCode == null || _accCode.Id != codeId)
                {
                    _accCode = null;
                    if (codeFromDb != "") _accCode = AccCode.LoadByCode(codeFromDb);
                    if (_accCode == null) _accCode = AccCode.FindByIdAtCache(codeId);
                }
                return _accCode;
            }
            set
            {
                // The order matters here. CodeId's setter blanks codeFromDb and _accCode, so the
                // code text and the cached object must be written after it. The early return on
                // RowValuesLocked keeps a locked row from reaching CodeId at all.
                if (BaseNameCode.ISEqualByCompare(_accCode, value) || RowValuesLocked() == true) return;
                if (value == null)
                {
                    CodeId = -1;
                    codeFromDb = "";
                }
                else
                {
                    CodeId = value.Id;
                    codeFromDb = value.Code;
                }
                _accCode = value;
            }
        }
        /// <summary>
        /// Get: AccCode نام 
        /// </summary>
        public string CodeName
        {
            get
            {
                // Depends on TCode rather than the attached account. Both an account and a
                // non-zero TCode are required, and the name is loaded through CodeDetails for the
                // Mid derived from the client's current year.
                if (this.ACCCode == null) return "";
                if (TCode == 0) return "";
                byte yr = BL.Helper.BELDEVAN.Client.CurrenClientYear;
                int mid = CodeDetails.SetMid(yr);
                return CodeDetails.LoadName(TCode, mid) == null ? "" : CodeDetails.LoadName(TCode, mid).Name;
            }
        }


        /// <summary>
        /// Get/Set T3 (Corpration)
        /// </summary>
        ORG.T3 _t3;
        /// <summary>
        /// The code text of the attached T3 object. The getter tries it before the id, and the
        /// setter keeps it in step with T3Id.
        /// </summary>
        string t3CodeFromDb = "";
        public ORG.T3 T3
        {
            get
            {
                // Reloads when the cached object's Id differs from T3Id. The lookup by stored code
                // text comes first, and the lookup by id is used only if that fails and T3Id is
                // positive.
                if (this._t3 == null || this._t3.Id != T3Id)
                {
                    this._t3 = RATES.BL.ORG.T3.GetBy(t3CodeFromDb);
                    if (this._t3 == null && T3Id > 0) this._t3 = RATES.BL.ORG.T3.GetById(this.T3Id);
                }
                return this._t3;
            }
            set
            {
                // Refused without a Doc or on a CRDT document. A real change also drops the
                // ancestor list and the cached full name so that T3FullName is rebuilt for the new
                // object.
                if (this._t3 == value || Doc == null || Doc.DocType == DocTypes.CRDT) return;
                if (value == null)
                {
                    this.T3Id = -1;
                    t3CodeFromDb = "";
                }
                else
                {
                    this.T3Id = value.Id;
                    t3CodeFromDb = value.Code;
                }
                this._t3 = value;
                T3Tothis = null;
                this._T3FullName = "";
            }
        }
        /// <summary>
        /// Get/Set T3 Code
        /// </summary>
        public string T3Code
        {
            get { return (this.T3 == null) ? "" : T3.Code; }
            // The result of T3.GetBy replaces whatever was set. Each assignment is subject to the
            // same lock as the T3 setter.
            set { if (value == "") this.T3 = null; T3 = RATES.BL.ORG.T3.GetBy(value); }
        }
        /// <summary>
        /// Get: T3 Name
        /// </summary>
        public string T3Name
        {
            get
            {
                // Exceptions while resolving T3 are turned into an empty name.
                try
                {
                    if (this.T3 != null) return this.T3.Name;
                }
                catch { return ""; }
                return "";
            }
        }





        /// <summary>
        /// Get/Set T1 (Person)
        /// </summary>
        T1 _t1;
        /// <summary>
        /// The folder id is remembered alongside T1Id when a T1 object is assigned, and every
        /// GetById call in the getter passes it. It is not persisted through mustSave.
        /// </summary>
        int t1FolderId = -1;
        public T1 T1
        {
            get
            {
                if (_t1 == null || _t1.Id != t1Id)
                {
                    // Nothing is loaded for ids of zero or below. On the server the lookup is
                    // scoped by the document's T3IdOrg and needs _doc; on a client it uses the
                    // logged user's T3Id. An unscoped GetById(t1Id) is the last resort.
                    if (t1Id > 0)
                    {
                        if (BL.Helper.BELDEVAN.ExecutedIsServer)
                        {
                            if (this._doc != null) _t1 = RATES.BL.Acc.T1.GetById(this.t1Id, this.t1FolderId, this._doc.T3IdOrg);
                        }
                        else
                        {
                            _t1 = RATES.BL.Acc.T1.GetById(this.t1Id, this.t1FolderId, BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                        }
                        if (_t1 == null) _t1 = RATES.BL.Acc.T1.GetById(this.t1Id);
                    }
                }
                return _t1;
            }
            set
            {
                // Uses BaseNameCode.ISEqualByCompare to skip equal assignments. A change passes
                // through T1Id, which raises mustSave, and there is no lock check on this path.
                if (BaseNameCode.ISEqualByCompare(_t1, value) == true) return;
                if (value == null)
                {
                    this.T1Id = -1;
                    t1FolderId = -1;
                }
                else
                {
                    this.T1Id = value.Id;
                    this.t1FolderId = value.FolderId;
                }
                this._t1 = value;

            }
        }
        public string T1Code
        {
            get { return this.T1 == null ? "" : this.T1.Code; }
            set
            {
                // Setting by code needs the attached document, because the cache search is scoped
                // by _doc.T3Id. Without a document the assignment is ignored.
                if (this._doc == null) return;
                this.T1 = RATES.BL.Acc.T1.FindByCodeAtCache(this._doc.T3Id, value, true);

            }
        }
        public string T1Name
        {
            get
            {
                try
                {
                    if (this.T1 != null) return this.T1.Name;
                }
                catch { return ""; }
                return "";
            }
        }







        /// <summary>
        /// Get/Set CostCenter
        /// </summary>
        RATES.BL.ORG.CostCenter _CC;
        string ccCodeFromDb = "";
        public RATES.BL.ORG.CostCenter CC
        {
            get
            {
                // Reloads when the cached center's Id differs, trying the stored code text first.
                // A second step outside that check loads by id whenever the result is still null
                // and CostCenterId is positive.
                if (this._CC == null || this._CC.Id != this.CostCenterId)
                {
                    this._CC = RATES.BL.ORG.CostCenter.LoadByCode(ccCodeFromDb);
                }
                if (this._CC == null && this.CostCenterId > 0) _CC = RATES.BL.ORG.CostCenter.GetById(this.CostCenterId);
                return _CC;
            }
            set
            {
                // CostCenterId's setter blanks ccCodeFromDb, so the code text is written after it.
                // The ancestor list and the cached full name are reset so that CCFullName is
                // rebuilt.
                if (this._CC != value)
                {
                    if (value == null)
                    {
                        this.CostCenterId = -1;
                        ccCodeFromDb = "";
                    }
                    else
                    {
                        this.CostCenterId = value.Id;
                        ccCodeFromDb = value.Code;
                    }
                    this._CC = value;
                    parentToCC = null;
                    this._CCFullName = "";
                }
            }
        }
        public string CCCode
        {
            get { return (this.CC == null ? "" : this.CC.Code); }
            set
            {
                if (value == "") this.CC = null;
                this.CC = RATES.BL.ORG.CostCenter.LoadByCode(value);
                // Only last-level cost centers are kept. A code that resolves to a higher level
                // leaves CC set to null.
                if (this.CC != null && !this.CC.IsLastLevel) this.CC = null;
            }
        }
        public string CCName
        {
            get
            {
                try
                {
                    if (this.CC != null) return this.CC.Name;
                }
                catch { return ""; }
                return "";
            }

        }






        /// <summary>
        /// Get/Set T2 (Person)
        /// </summary>
        RATES.BL.CRDT.T2 _T2;
        public RATES.BL.CRDT.T2 T2
        {
            get
            {
                // Any exception during the lookup is swallowed and the previous cache is returned.
                try
                {
                    if (_T2 == null || _T2.Id != this.T2Id)
                    {
                        _T2 = RATES.BL.CRDT.T2.GetById(this.T2Id);
                    }
                }
                catch { }
                return _T2;
            }
            set
            {
                // Refused without a Doc or on a CRDT document, the same as T2Id.
                if (_T2 == value || Doc == null || Doc.DocType == DocTypes.CRDT) return;
                if (value == null)
                {
                    this.T2Id = -1;
                }
                else
                {
                    this.T2Id = value.Id;
                }
                this._T2 = value;
            }
        }







        /// <summary>
        /// Get/Set AccPoint
        /// </summary>
        Project _project;
        public Project Project
        {
            get
            {
                // Reloads by id when the cached project's Id differs. An unset projectId is still
                // passed to Project.Find.
                if (_project == null || _project.Id != this.projectId)
                {
                    _project = RATES.BL.Acc.Project.Find(this.projectId);
                }
                return _project;
            }
            set
            {
                if (this._project == value) return;
                if (value == null)
                {
                    this.ProjectId = -1;
                }
                else
                {
                    this.ProjectId = value.Id;
                }
                this._project = value;
            }
        }
        public string ProjectCode
        {
            get
            {
                try
                {
                    if (this.Project == null) return "";
                    return Project.FullCode;

                }
                catch { }
                return "";
            }
            set
            {
                // Without a document the project is cleared, because project codes are looked up
                // within the document's T3Id. With a document, the project loaded for the given
                // code replaces the current one.
                if (this._doc == null || value == "") { this.Project = null; }
                if (this._doc != null) this.Project = RATES.BL.Acc.Project.LoadByCode(this._doc.T3Id, value);
            }
        }
        public string ProjectName
        {
            get
            {
                try
                {
                    if (this.Project == null) return "";
                    return Project.Name;

                }
                catch { }
                return "";
            }
        }

        /// <summary>
        /// Get/Set MoneyType
        /// </summary>
        MoneyType _MoneyType;
        public MoneyType MoneyType
        {
            get
            {
                if (this.MonyId < 1) return null;
                try
                {
                    // The lookup reads _doc.T3Id. Without a document it throws, and the catch
                    // leaves the previously cached currency in place.
                    if (this._MoneyType == null || this._MoneyType.Id != this.MonyId) this._MoneyType = Acc.MoneyType.FindById(this.MonyId, this._doc.T3Id);
                }
                catch { }
                return this._MoneyType;
            }
            set
            {
                // Clearing the currency resets the ratio to 1. Choosing a different currency
                // copies its Rate, while reassigning the same id keeps the current ratio. Both
                // writes are subject to the locks in MonyId and MonyRatio.
                if (value == null)
                {
                    MonyId = -1;
                    MonyRatio = 1;
                }
                else if (MonyId != value.Id)
                {
                    this.MonyId = value.Id;
                    this.MonyRatio = value.Rate;
                }
                this._MoneyType = value;
            }
        }
        public String MoneyTypeName
        {
            get { return (this.MoneyType == null ? "" : this.MoneyType.Name); }
        }
        public double MonyRatio
        {
            // A stored ratio of zero or below reads as 1. Writes are accepted only on a row with a
            // non-CRDT document.
            get { if (monyRatio <= 0) return 1; return monyRatio; }
            set
            {
                if (monyRatio != value && Doc != null && Doc.DocType != DocTypes.CRDT)
                {
                    this.monyRatio = value;
                    this.mustSave = true;
                }
            }
        }


        /// <summary>
        /// Get/Set T2_Code
        /// </summary>
        public string T2Code
        {
            get
            {
                try
                {
                    if (T2 != null) return this.T2.Code;
                }
                catch { }

                return "";
            }
        }
        /// <summary>
        /// Get/Set DRBed
        /// </summary>
        public double DRBed
        {
            get { return this.dRbed; }
            set
            {
                // Negative input is stored as its absolute value, so -150 becomes 150. A locked
                // row can still take a first amount while the stored value is 0, but cannot change
                // a positive one.
                if (this.dRbed == value || (this.dRbed > 0 && this.RowValuesLocked() == true)) return;
                if (value < 0) dRbed = Math.Abs(value);
                else this.dRbed = value;
                this.mustSave = true;
            }
        }
        /// <summary>
        /// Get/Set DRBes
        /// </summary>
        public double DRBes
        {
            get { return this.dRbes; }
            set
            {
                // Same rules as DRBed: the absolute value is stored, and a positive amount is
                // frozen when the row is locked.
                if (this.dRbes == value || (this.dRbes > 0 && this.RowValuesLocked() == true)) return;
                if (value < 0) dRbes = Math.Abs(value);
                else this.dRbes = value;
                this.mustSave = true;
            }
        }

        /// <summary>
        /// Get/Set DRNBed
        /// </summary>
        public double DRNBed
        {
            get { return this.dRNBed; }
            set
            {
                // Same rules as DRBed for the N debit amount.
                if (this.dRNBed == value || (this.dRNBed > 0 && this.RowValuesLocked() == true)) return;
                if (value < 0) dRNBed = Math.Abs(value);
                else this.dRNBed = value;
                this.mustSave = true;
            }
        }
        /// <summary>
        /// Get/Set DRNBes
        /// </summary>
        public double DRNBes
        {
            get { return this.dRNBes; }
            set
            {
                // Same rules as DRBed for the N credit amount.
                if (this.dRNBes == value || (this.dRNBes > 0 && this.RowValuesLocked() == true)) return;
                if (value < 0) dRNBes = Math.Abs(value);
                else this.dRNBes = value;
                this.mustSave = true;
            }
        }
        /// <summary>
        /// True when either N amount is positive.
        /// </summary>
        public bool ISN { get { return this.DRNBed > 0 || this.DRNBes > 0; } }

        public bool RowValuesLocked()
        {
            // A row is locked when it has no Doc or its Doc has type CRDT.
            if (Doc == null || Doc.DocType == DocTypes.CRDT) return true;
            return false;
        }

        public void FillRowDataAndCheckAll()
        {
            try
            {
                try
                {
                    // Each full-name property is read only for its side effect of loading and
                    // caching the referenced objects. The check's BookId is read the same way.
                    string i = this.T1FullName;
                    i = this.T2FullName;
                    i = this.T3FullName;
                    i = this.ProjectFullName;
                    i = this.MoneyTypeName;
                    i = this.CodeFullName;
                    i = this.CCFullName;

                    if (this.GetCheck() != null)
                    {
                        int chk = GetCheck().BookId;
                        string str = chk.ToString();
                    }
                }
                catch
                {

                    // After any exception the whole round of reads is repeated once, and a failure
                    // in that second round is swallowed by the outer catch.
                    string i = this.T1FullName;
                    i = this.T2FullName;
                    i = this.T3FullName;
                    i = this.ProjectFullName;
                    i = this.MoneyTypeName;
                    i = this.CodeFullName;
                    i = this.CCFullName;

                    if (this.GetCheck() != null)
                    {
                        int chk = GetCheck().BookId;
                        string str = chk.ToString();
                    }
                }
            }
            catch { }
            // The row is marked clean whatever the reads did. Call this after loading, because any
            // edit made before it would lose its pending-save mark.
            this.mustSave = false;
        }




        /// <summary>
        /// Get: T1
        /// </summary>
        public string T1FullName
        {
            get
            {
                try
                {
                    // Uses T1's own CodeFullName, and any exception gives an empty string.
                    if (this.T1 != null)
                        return this.T1.CodeFullName();
                }
                catch { }
                return "";
            }
        }
        /// <summary>
        /// Get: T2
        /// </summary>
        public string T2FullName
        {
            get { return (this.T2 == null ? "" : this.T2.Name); }
        }

        /// <summary>
        /// Cached text for T3FullName. It is cleared by the T3 setter together with the
        /// non-serialized ancestor list.
        /// </summary>
        string _T3FullName = string.Empty;
        [NonSerialized]
        List<ORG.T3> T3Tothis;
        /// <summary>
        /// Get: T3
        /// </summary>
        public string T3FullName
        {
            get
            {
                if (String.IsNullOrEmpty(this._T3FullName))
                {
                    try
                    {
                        // For example, an ancestor list of A then B builds "  >>  A  >>  B", with
                        // a leading separator. A null entry adds a fixed placeholder text. When no
                        // list is found the cache stays empty, so the next read tries again.
                        if (this.T3Tothis == null && this.T3 != null) this.T3Tothis = this.T3.GetParentToThis();
                        if (this.T3Tothis == null)
                            this._T3FullName = string.Empty;
                        else
                        {
                            foreach (ORG.T3 t3 in this.T3Tothis)
                            {
                                if (t3 != null)
                                    this._T3FullName = this._T3FullName + "  >>  " + t3.Name;
                                else
                                    this._T3FullName = this._T3FullName + "  >>  " + "--ا";
                            }
                        }
                    }
                    catch { return ""; }
                }
                return _T3FullName;
            }
        }
        /// <summary>
        /// Cached text for CCFullName. It is reset by the CC setter together with the
        /// non-serialized ancestor list.
        /// </summary>
        string _CCFullName = string.Empty;
        [NonSerialized]
        List<ORG.CostCenter> parentToCC;
        /// <summary>
        /// Get: CC
        /// </summary>
        public string CCFullName
        {
            get
            {
                if (string.IsNullOrEmpty(this._CCFullName))
                {
                    try
                    {
                        // Built the same way as T3FullName, except that a missing ancestor list
                        // caches a single space. The empty check then fails, and the list is not
                        // looked up again until the CC setter resets it.
                        if (this.parentToCC == null && this.CC != null) this.parentToCC = this.CC.GetParentToThis();
                        if (this.parentToCC == null)
                            this._CCFullName = " ";
                        else
                        {
                            foreach (ORG.CostCenter cc in this.parentToCC)
                            {
                                if (cc == null)
                                    this._CCFullName = this._CCFullName + "  >>  " + "--ا";
                                else
                                    this._CCFullName = this._CCFullName + "  >>  " + cc.Name;
                            }
                        }
                    }
                    catch { return ""; }
                }
                return _CCFullName;
            }
        }

        /// <summary>
        /// Get: AccPoint
        /// </summary>
        public string ProjectFullName
        {
            get
            {
                try
                {
                    // Uses the project's CodeFullName method, and any exception gives an empty
                    // string.
                    if (this.Project != null)
                        return this.Project.CodeFullName();
                }
                catch { }
                return "";
            }
        }
        /// <summary>
        /// Get: AccCode
        /// </summary>
        public string CodeFullName
        {
            get
            {
                try
                {
                    // Reads CodeFullName from the attached account, and any exception gives an
                    // empty string.
                    if (this.ACCCode != null)
                        return this.ACCCode.CodeFullName;
                }
                catch { }
                return "";
            }
        }




        /// <summary>
        /// Get: ريال  پول
        /// </summary>
        public string MonyName
        {
            get
            {
                // With no currency, or after an exception, a fixed default currency name is
                // returned instead of an empty string.
                try
                {
                    if (this.MoneyType != null)
                        return this.MoneyType.Name;
                }
                catch { }
                return "ريال";
            }
        }
        /// <summary>
        /// Get/Set Other Side Is Duality
        /// </summary>
        bool otherSideIsDoulaty = true;
        /// <summary>
        /// Starts as true, and only real changes raise mustSave.
        /// </summary>
        public bool OtherSideIsDoulaty
        {
            get { return otherSideIsDoulaty; }
            set
            {
                if (otherSideIsDoulaty != value)
                {
                    otherSideIsDoulaty = value;
                    this.mustSave = true;
                }
            }
        }
        /// <summary>
        /// Get/Set ایا شماره سند ورودی بستانکار یا بدهکار می باشد؟  
        /// برای ردیفهای غیر تبدیلی نیاز داریم
        /// </summary>
        bool lastRowWasBed = true;
        /// <summary>
        /// Starts as true. This flag is not tracked by mustSave.
        /// </summary>
        public bool LastRowWasBed
        {
            get { return lastRowWasBed; }
            set { lastRowWasBed = value; }
        }




        /// <summary>
        /// ورودي اصلاحي
        /// </summary>
        protected bool isForModify = false;
        /// <summary>
        /// ISPrePay and ISTempPey both start false and raise mustSave when they change.
        /// </summary>
        protected bool iSPrePay;
        protected bool iSTempPey;

        /// <summary>
        /// Get/Set Flag Row Is For Modify
        /// </summary>
        public bool IsForModify
        {
            get { return isForModify; }
            set
            {
                if (isForModify != value)
                {
                    isForModify = value;
                    this.mustSave = true;
                }
            }
        }
        /// <summary>
        /// آیا ردیف در مراحل آخر سازگار نمودن قبضهای پیش پرداخت می باشد
        /// </summary>
        public bool ISPrePay
        {
            get { return iSPrePay; }
            set
            {
                if (iSPrePay == value) return;
                iSPrePay = value;
                mustSave = true;
            }
        }
        public bool ISTempPey
        {
            get { return iSTempPey; }
            set
            {
                if (iSTempPey == value) return;
                iSTempPey = value;
                mustSave = true;
            }
        }


        /// <summary>
        /// A plain flag with no mustSave tracking.
        /// </summary>
        bool _RowMustCheckBecauseOfCopy = false;
        public bool RowMustCheckBecauseOfCopy
        {
            get { return _RowMustCheckBecauseOfCopy; }
            set { _RowMustCheckBecauseOfCopy = value; }
        }


        /// <summary>
        /// Both start at -1. They are read-only from outside and protected, so only this class or a
        /// subclass can set them.
        /// </summary>
        protected long orgDocNo = -1;
        protected long orgRowNo = -1;
        public long OrgDocNo
        {
            get { return orgDocNo; }
        }
        public long OrgRowNo
        {
            get { return orgRowNo; }
        }
        public bool TmpControl
        {
            get;
            set;
        }

        protected int unitId = -1;
        public int OrganUnitId
        {
            get
            {
                return unitId;
            }
            set
            {
                // A real change clears _OrganUnit so the next OrganUnit_GET reloads it.
                if (value == unitId) return;
                unitId = value;
                this.mustSave = true;
                this._OrganUnit = null;
            }
        }
        protected RATES.BL.ORG.OrganizationUnit _OrganUnit;
        public RATES.BL.ORG.OrganizationUnit OrganUnit_GET()
        {
            // Loads only when the cache is empty. It does not compare ids, so it depends on
            // OrganUnitId's setter having cleared the cache.
            if (this._OrganUnit == null)
            {
                this._OrganUnit = RATES.BL.ORG.OrganizationUnit.Load(this.OrganUnitId);
            }
            return this._OrganUnit;
        }
        public void OrganUnit_SET(RATES.BL.ORG.OrganizationUnit value)
        {
            // The cache is assigned before OrganUnitId, and a different id then clears it again.
            // The next OrganUnit_GET reloads by id. The unit's CostCenterId is copied through a
            // setter that is ignored once a positive center is set and the row is locked.
            if (BaseObject.ISEqualByCompare(this._OrganUnit, value)) return;
            this._OrganUnit = value;
            this.OrganUnitId = value == null ? -1 : value.Id;
            this.CostCenterId = value == null ? -1 : value.CostCenterId;
        }
        public string OrganUnitName
        {
            get
            {
                // Calls OrganUnit_GET up to twice. It returns an empty name when the unit cannot
                // be loaded.
                if (this.OrganUnit_GET() != null) return this.OrganUnit_GET().Name;
                return "";
            }
        }

        // Methodes
        /// <summary>
        /// شروع سال مالي يك سند 
        /// </summary>
        public static void CheckYearActivity(int T3Id, int Year)
        {
            try
            {
                if (BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        // The server path runs the procedure and then refreshes the cache for this
                        // T3Id. The client path forwards the same arguments by method name, and
                        // both rethrow any failure.
                        DAL.Helper.DALCaller.DoExecute(10301,
                        "usp_ACC_Load_CheckYearActivity",
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                        new SP_Parameter(ParamType.Int, "@Year", ParameterDirection.Input, Year));
                        BL.Cache.CacheControl.Refresh(T3Id, true);//گردیش جدول در حافظه 
                    }
                    catch { throw; }
                }
                else
                {
                    try
                    {
                        Helper.APSHelper.Execute<SegmentedDocRow>(System.Reflection.MethodInfo.GetCurrentMethod().Name, T3Id, Year);
                    }
                    catch { throw; }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        public static System.Collections.Generic.List<SegmentedDocRow> Load(long docId, int year)
        {
            try
            {
                if (BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        // Each returned row is turned into a new object through FillBy. No Doc is
                        // attached, so every row starts locked. A null container, or one with no
                        // rows, gives an empty list.
                        List<SegmentedDocRow> lst = new List<SegmentedDocRow>();
                        DataContainer dc = DAL.Helper.DALCaller.DoExecute(10301,
                        "usp_ACC_Load_SegmentedDocRows",
                        new SP_Parameter(ParamType.BigInt, "@DId", ParameterDirection.Input, docId),
                        new SP_Parameter(ParamType.Int, "@Year", ParameterDirection.Input, year));
                        if (dc != null && dc.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in dc.AllRows())
                            {
                                SegmentedDocRow dr = new SegmentedDocRow();
                                dr.FillBy(row);
                                lst.Add(dr);
                            }
                        }
                        return lst;
                    }
                    catch { throw; }
                }
                else
                {
                    // The client result is cast with as, so anything that is not a list of rows
                    // comes back as null, not as an exception.
                    return Helper.APSHelper.Execute<SegmentedDocRow>(System.Reflection.MethodInfo.GetCurrentMethod().Name, docId, year) as List<SegmentedDocRow>;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// فیلد کدحساب
        /// </summary>
        /// <returns>نام .</returns>
        public static System.Collections.Generic.List<SegmentedDocRow> LoadByTCode(int tCode, int mid, int t3Id, byte year, DateTime FDate, DateTime TDate)
        {
            try
            {
                if (BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        // Same loading pattern as Load. Here the rows are filtered by TCode, T3Id,
                        // Mid, year and the date range passed to the procedure.
                        List<SegmentedDocRow> lst = new List<SegmentedDocRow>();
                        DataContainer dc = DAL.Helper.DALCaller.DoExecute(10301,
                        "usp_ACC_Load_SegmentedDocRowsByTCode",
                        new SP_Parameter(ParamType.Int, "@TCode", ParameterDirection.Input, tCode),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.Int, "@Mid", ParameterDirection.Input, mid),
                        new SP_Parameter(ParamType.TinyInt, "@Year", ParameterDirection.Input, year),
                        new SP_Parameter(ParamType.Datetime, "@FDate", ParameterDirection.Input, FDate),
                        new SP_Parameter(ParamType.Datetime, "@TDate", ParameterDirection.Input, TDate)
            );
                        if (dc != null && dc.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in dc.AllRows())
                            {
                                SegmentedDocRow dr = new SegmentedDocRow();
                                dr.FillBy(row);
                                lst.Add(dr);
                            }
                        }
                        return lst;
                    }
                    catch { throw; }
                }
                else
                {
                    // The client path forwards all six arguments by method name. A result of the
                    // wrong type becomes null.
                    return Helper.APSHelper.Execute<SegmentedDocRow>(System.Reflection.MethodInfo.GetCurrentMethod().Name, tCode, mid, t3Id, year, FDate, TDate) as List<SegmentedDocRow>;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int Save(SegmentedDocRow data, int count, bool IsLstRow, long Id)
        {
            try
            {
                if (BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    // Sends the row key from the Id argument along with DRId, the four Fr amounts
                    // and the T4 to T34 codes, plus IsLstRow and count. It sends no other member,
                    // such as the DR amounts, MyId or TCode.
                    DataContainer dc = DAL.Helper.DALCaller.DoExecute(10301,
                    "usp_ACC_Save_SegmentedDocRow",
                            new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, Id),
                            new SP_Parameter(ParamType.BigInt, "@DRId", ParameterDirection.Input, data.DRId),
                            new SP_Parameter(ParamType.BigInt, "@FrBed", ParameterDirection.Input, data.FrBed),
                            new SP_Parameter(ParamType.BigInt, "@FrBes", ParameterDirection.Input, data.FrBes),
                            new SP_Parameter(ParamType.BigInt, "@FrNBed", ParameterDirection.Input, data.FrNBed),
                            new SP_Parameter(ParamType.BigInt, "@FrNBes", ParameterDirection.Input, data.FrNBes),
                            new SP_Parameter(ParamType.Int, "@T4", ParameterDirection.Input, data.t4),
                            new SP_Parameter(ParamType.Varchar, "@T5", ParameterDirection.Input, data.T5),
                            new SP_Parameter(ParamType.Int, "@T6", ParameterDirection.Input, data.T6),
                            new SP_Parameter(ParamType.Int, "@T7", ParameterDirection.Input, data.T7),
                            new SP_Parameter(ParamType.Int, "@T8", ParameterDirection.Input, data.T8),
                            new SP_Parameter(ParamType.Int, "@T9", ParameterDirection.Input, data.T9),
                            new SP_Parameter(ParamType.Int, "@T10", ParameterDirection.Input, data.T10),
                            new SP_Parameter(ParamType.Int, "@T11", ParameterDirection.Input, data.T11),
                            new SP_Parameter(ParamType.Int, "@T12", ParameterDirection.Input, data.T12),
                            new SP_Parameter(ParamType.Int, "@T13", ParameterDirection.Input, data.T13),
                            new SP_Parameter(ParamType.Int, "@T14", ParameterDirection.Input, data.T14),
                            new SP_Parameter(ParamType.Varchar, "@T15", ParameterDirection.Input, data.T15),
                            new SP_Parameter(ParamType.Varchar, "@T16", ParameterDirection.Input, data.T16),
                            new SP_Parameter(ParamType.Varchar, "@T17", ParameterDirection.Input, data.T17),
                            new SP_Parameter(ParamType.Int, "@T18", ParameterDirection.Input, data.T18),
                            new SP_Parameter(ParamType.Varchar, "@T19", ParameterDirection.Input, data.T19),
                            new SP_Parameter(ParamType.Int, "@T20", ParameterDirection.Input, data.T20),
                            new SP_Parameter(ParamType.Int, "@T21", ParameterDirection.Input, data.T21),
                            new SP_Parameter(ParamType.Int, "@T22", ParameterDirection.Input, data.T22),
                            new SP_Parameter(ParamType.Int, "@T23", ParameterDirection.Input, data.T23),
                            new SP_Parameter(ParamType.Varchar, "@T24", ParameterDirection.Input, data.T24),
                            new SP_Parameter(ParamType.Int, "@T25", ParameterDirection.Input, data.T25),
                            new SP_Parameter(ParamType.Varchar, "@T26", ParameterDirection.Input, data.T26),
                            new SP_Parameter(ParamType.Varchar, "@T27", ParameterDirection.Input, data.T27),
                            new SP_Parameter(ParamType.Varchar, "@T28", ParameterDirection.Input, data.T28),
                            new SP_Parameter(ParamType.Varchar, "@T29", ParameterDirection.Input, data.T29),
                            new SP_Parameter(ParamType.Varchar, "@T30", ParameterDirection.Input, data.T30),
                            new SP_Parameter(ParamType.Int, "@T31", ParameterDirection.Input, data.T31),
                            new SP_Parameter(ParamType.Int, "@T32", ParameterDirection.Input, data.T32),
                            new SP_Parameter(ParamType.Varchar, "@T33", ParameterDirection.Input, data.T33),
                            new SP_Parameter(ParamType.Varchar, "@T34", ParameterDirection.Input, data.T34),
                            new SP_Parameter(ParamType.Bit, "@IsLstRow", ParameterDirection.Input, IsLstRow),
                            new SP_Parameter(ParamType.Int, "@Count", ParameterDirection.Input, count)
                    );
                    // Returns the first cell of the first result row when it is boxed as an int,
                    // and -1 for any other type or for an empty result.
                    if (dc != null && dc.Data.Count > 0)
                        return (dc.Data[0][0] as int?) ?? -1;

                    else
                        return -1;
                }
                else
                {
                    // The client path forwards the row object itself, so it goes through
                    // serialization and its non-serialized links are dropped on the way.
                    Object Identity = Helper.APSHelper.Execute<SegmentedDocRow>(System.Reflection.MethodInfo.GetCurrentMethod().Name, data, count, IsLstRow, Id);
                    return (Identity as int?) ?? -1;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }







        /// <summary>
        /// The code text of the attached account. The ACCCode getter tries it before the id lookup,
        /// and CodeId's setter blanks it on every change.
        /// </summary>
        private string codeFromDb = "";




        /// <summary>
        /// Creates an empty row. The number fields start at zero, the check, T2 doc, measure-free
        /// and unit fields start at their -1 defaults, and there is no Doc, so locked setters
        /// ignore writes until Doc is assigned.
        /// </summary>
        public SegmentedDocRow()
            : base()
        {
        }

        #endregion
    }
}

/*
 * Models one fixed-asset card. Its goods item, holder, cost center, three location levels and
 * credit source are stored as ids and resolved lazily through cached lookups, which reload
 * whenever the stored id no longer matches the cached object's Id. Editable (cleared by a
 * document, an export or direct-import row, or finalization) guards goods, amortization and holder
 * fields; EditableSimple (cleared only by a document or finalization) guards location, cost center
 * and credit source. Seve builds a full parameter list with GetParams, copies the returned id and
 * serials back through SaveReturnData, writes an entity log entry and clears MustSave. A typical
 * static operation runs its procedure, refreshes the cache for the caller's scope, logs a success
 * or failure entry and reads its answer from the first result cell.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Acc;
using RATES.BL.Cache;
using RATES.BL.CRDT;
using RATES.BL.Enums;
using RATES.BL.Helper;
using RATES.BL.Interfaces.AST;
using RATES.BL.ORG;
using RATES.BL.Search;
using RATES.BL.STK;
using RATES.BL.STK.Enums;
using RATES.DAL.Helper;
using ParameterDirection = System.Data.ParameterDirection;
using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;
using DataCol = TELVEVIO.DATA.Types.DataContainer.DataCol;

#endregion

namespace RATES.BL.AST
{
    /// <summary>
    /// Business object for one fixed-asset card. Setters raise mustSave only when the value really
    /// changes, and most of them are gated by Editable or EditableSimple. Every static operation
    /// runs its stored procedure directly when BELDEVAN.ExecutedIsServer is true; otherwise it forwards
    /// the same arguments to the server through APSHelper.Execute, looked up by method name.
    /// </summary>
    [Serializable]
    public class Card : BASE
                        , ICard
    {
        #region کد نوع

        public const Int16 TypeId = 37;

        #endregion

        #region Object for load

        /// <summary>
        /// Shared boxed Int32 markers, 0 for the without-document case and 1 for the with-document
        /// case as their names pair them. Each is boxed once when the type initialises, so every
        /// caller that uses them receives the same object instance.
        /// </summary>
        public static readonly Object EtcForLoadWithoutDoc = (Object) 0;
        public static readonly Object EtcForLoadWithDoc = (Object) 1;

        #endregion

        #region only in book doc

        /// <summary>
        /// Label texts for the rate field. RateName returns the first when IsDescending is true and
        /// the second when amortization is direct, matching how RateForCalculate reads Rate
        /// differently in the two modes.
        /// </summary>
        public const String RateNameDecending = "نرخ استهلاك (درصد):";
        public const String RateNameDirect = "عمر مفيد (سال):";
        private const String InitialDocDetail = "سند افتتاحيه دارائي‌هاي ثابت";
        private const String AssetInitialBedRowsDetail = " ثبت خودكار هنگام ايجاد سوابق اموال";
        private const String AssetInitialBesRowDetail = "ثبت بهاي اموال سنواتي در حساب‌ها";
        /// <summary>
        /// Template text holding the $CardName, $CardCode and $NewCardCode placeholders. These
        /// correspond to a card's CardCode and NewCardCode values and are meant to be replaced by
        /// string substitution before the text is used.
        /// </summary>
        private const String AssetInitialBesAmorRowsDetail = "استهلاك انباشته كارت اموال  \"$CardName\"  به شماره قديم  \"$CardCode\" و شماره جديد \"$NewCardCode\"";

        #endregion

        /// <summary>
        /// Names of the procedures run by ChangeHolder, SaleCard, DropCard and FinalizeCards in
        /// their server branches. The other operations in this class write their procedure names
        /// inline at the call.
        /// </summary>
        private const String SP_ChangeHolder = "USP_AST_SAVE_ChangeHolder";
        private const String SP_SaleCard = "USP_AST_SAVE_SaleCard";
        private const String SP_DropCard = "USP_AST_SAVE_DropCard";
        private const String SP_FinalizeCard = "USP_AST_SAVE_FinalizeCard";

        #region Property

        #region Filed

        /// <summary>
        /// Dirty flag raised by most setters only when a value really changes; Seve clears it once
        /// the saved card holds a positive Id. The SETADSERIAL, L0SERIAL and Finalize setters never
        /// touch it, and SaveReturnData writes fields directly, so neither path marks the card
        /// dirty.
        /// </summary>
        protected Boolean mustSave = false;
        /// <summary>
        /// -1 marks a card not yet stored. Every display helper (SETADSERIALSTR, L0SERIALSTR,
        /// SerialForGrd, NewCardCode) returns its placeholder label while Id is below 1, and the
        /// instance Delete returns true without any call in that case.
        /// </summary>
        protected Int64 id = -1;
        /// <summary>
        /// Scope id handed to the Articles, ASTLocation and CreditSource lookups and compared with
        /// the caller's scope in Delete. The constructor fills it from the logged-in client when
        /// running on the client side, and leaves it at -1 on the server.
        /// </summary>
        protected Int32 t3Id = -1;

        protected String lstDocNo = "";
        protected DateTime lstDocDate = HSDate.DefaultDateTimeForAPP;
        protected Int32 goodsId = -1;
        /// <summary>
        /// Cached goods item behind Goods2. GoodsId resets it to null whenever the id changes, and
        /// the Goods2 getter also discards it when its Id no longer equals GoodsId.
        /// </summary>
        protected Articles _goods2 = null;
        protected Int64 serial = -1;
        /// <summary>
        /// Per-goods sequence number of the card. NewCardCode appends it after the goods code, for
        /// example goods code 1205 with 3 gives 1205-3.
        /// </summary>
        protected Int32 goddsCardSerial = -1;
        protected Int64 sETADSERIAL;
        protected Int64 l0SERIAL;
        protected Boolean isDescending = true;
        /// <summary>
        /// Percent rate when isDescending is true, or a number of years when amortization is
        /// direct. RateForCalculate converts the second case into a percentage.
        /// </summary>
        protected Byte rate = 0;
        /// <summary>
        /// Starts at 1, and the MinValue setter rejects anything below 1, so the field never drops
        /// under 1 through the property.
        /// </summary>
        protected Int32 minValue = 1;
        /// <summary>
        /// The holder's person id. It is exposed as UserId; HolderId, in contrast, resolves the
        /// Personnel object first and returns that object's Id.
        /// </summary>
        protected Int32 holderId = -1;
        /// <summary>
        /// Lookup caches for cost center, holder, the three location levels and credit source. Each
        /// matching id setter clears its cache, and each getter reloads when the cached Id differs
        /// from the stored id.
        /// </summary>
        protected CostCenter _CC = null;
        protected Personnel _Person = null;
        protected Int32 receiptId = -1;
        protected String cardCode = "";
        protected String varData01 = "";
        protected String varData02 = "";
        protected String varData03 = "";
        protected String varData04 = "";
        protected String varData05 = "";
        protected String varData06 = "";
        protected String varData07 = "";
        protected String varData08 = "";
        protected String varData09 = "";
        protected String varData10 = "";
        protected String varData11 = "";
        protected String varData12 = "";
        protected String varData13 = "";
        protected String varData14 = "";
        /// <summary>
        /// A positive value means an accounting document exists for the card. That makes both
        /// Editable and EditableSimple false, which locks nearly every gated setter.
        /// </summary>
        protected Int64 docId = -1;
        /// <summary>
        /// When true, both edit flags become false. The Finalize setter changes the value without
        /// marking the card dirty.
        /// </summary>
        protected Boolean finalize = false;
        protected Int32 locationId = -1;
        protected Int32 cCId = -1;
        protected Int32 l0Id = -1;
        protected Int32 l1Id = -1;
        protected Int32 l2Id = -1;
        protected ASTLocation _L0 = null;
        protected ASTLocation _L1 = null;
        protected ASTLocation _L2 = null;
        protected CreditSource _T2M = null;
        protected Int64 exportRowId;
        /// <summary>
        /// A positive value in either of these row ids makes Editable false. EditableSimple does
        /// not look at them, so location, cost center and credit source stay editable for such
        /// cards.
        /// </summary>
        protected Int64 directImpExpRowId;
        protected Int32 t2MId = -1;
        /// <summary>
        /// Passed to the AccCode lookups in AccInitialCode and AccInitialCodeId to choose the
        /// initial-goods account.
        /// </summary>
        protected Boolean isForModify = true;
        /// <summary>
        /// exportId and directImpId decide IsFromDirectImport and ExportOrImportId; iniDocId
        /// decides IsIni. No setter in this class writes them.
        /// </summary>
        protected Int32 exportId;
        protected Int32 directImpId;
        protected Int64 iniDocId;
        protected Byte lastState = 0;
        protected Double rateForCalculate;
        /// <summary>
        /// Upper end of the calculation period sent by GetParams. It is raised to the
        /// start-or-expert date when it is earlier than that date.
        /// </summary>
        protected DateTime _CalCulatedDataEndDate;

        #endregion

        #region GoodsInitialItems

        /// <summary>
        /// String mirror of the amortization choice, written by the AmortizationType setter as
        /// "True" or "False" from the resulting IsDescending. It is exposed through the public
        /// XmlAmortizationType property, while AmortizationType itself is excluded from XML.
        /// </summary>
        private String xmlAmortizationType;
        /// <summary>
        /// Ceiling for later Rate changes. The Goods2 setter seeds it from the goods item's rate;
        /// otherwise the Rate setter seeds it with the current rate the first time a value within
        /// range arrives.
        /// </summary>
        private Byte tempRate = 0;
        /// <summary>
        /// String mirror of the holder id, written by the Holder setter, so the holder survives XML
        /// serialization while Holder itself is ignored by the serializer.
        /// </summary>
        private String xmlHolder;

        #endregion


        /// <summary>
        /// Sets every field to its "nothing chosen" value: ids at -1, codes and variable data
        /// empty, descending amortization with rate 0 and minimum value 1.
        /// </summary>
        public Card()
        {
            this.mustSave = false;
            this.id = -1;
            // A client-side card is created in the logged-in user's scope. A server-side card
            // starts at -1 and needs T3Id set before any lookup or Delete check can succeed.
            this.t3Id = BELDEVAN.ExecutedIsServer ? -1 : BELDEVAN.Client.LogedUserT3Id;
            this.serial = -1;
            this.goodsId = -1;
            this.goddsCardSerial = -1;
            this.isDescending = true;
            this.rate = 0;
            this.minValue = 1;
            this.holderId = -1;

            this.receiptId = -1;
            this.cardCode = "";
            this.varData01 = "";
            this.varData02 = "";
            this.varData03 = "";
            this.varData04 = "";
            this.varData05 = "";
            this.varData06 = "";
            this.varData07 = "";
            this.varData08 = "";
            this.varData09 = "";
            this.varData10 = "";
            this.varData11 = "";
            this.varData12 = "";
            this.varData13 = "";
            this.varData14 = "";
            this.docId = -1;

            this.locationId = -1;

            this.cCId = -1;
            this.l0Id = -1;
            this.l1Id = -1;
            this.l2Id = -1;
        }

        /// <summary>
        /// Public setter so callers can force or clear the dirty flag; Seve and the list overload
        /// clear it themselves after a successful save.
        /// </summary>
        public Boolean MustSave
        {
            get
            {
                return this.mustSave;
            }
            set
            {
                this.mustSave = value;
            }
        }

        /// <summary>
        /// Changing Id marks the card dirty. SaveReturnData.SetToCard writes the field directly
        /// instead, so applying a saved id does not re-mark the card.
        /// </summary>
        public Int64 Id
        {
            get
            {
                return this.id;
            }
            set
            {
                if (this.id != value)
                {
                    this.id = value;
                    this.mustSave = true;
                }
            }
        }

        public Int32 T3Id
        {
            get
            {
                return this.t3Id;
            }
            set
            {
                if (this.t3Id != value)
                {
                    this.t3Id = value;
                    this.mustSave = true;
                }
            }
        }

        #region SETADSERIAL

        /// <summary>
        /// Setter ignores unchanged values and does not raise mustSave, so this value alone never
        /// makes the card need saving.
        /// </summary>
        public Int64 SETADSERIAL
        {
            get
            {
                return this.sETADSERIAL;
            }
            set
            {
                if (this.sETADSERIAL == value)
                {
                    return;
                }
                this.sETADSERIAL = value;
            }
        }

        /// <summary>
        /// Read-only display form built by GetSetadSerial from this card's SETADSERIAL, Id and
        /// Serial.
        /// </summary>
        public String SETADSERIALSTR
        {
            get { return GetSetadSerial(this.SETADSERIAL, this.Id, this.Serial); }
        }

        /// <summary>
        /// Decision order: Id below 1 returns the unsaved-card label; otherwise a Serial of exactly
        /// 0 returns the second label; otherwise SETADSERIAL is written as text and left-padded
        /// with zeros to 7 characters.
        /// </summary>
        public static String GetSetadSerial(Int64 SETADSERIAL, Int64 Id, Int64 Serial)
        {
            if (Id < 1)
            {
                return "جديد";
            }
            // Example: Id 10, Serial 4, SETADSERIAL 123 gives "0000123". A value of 7 digits or
            // more is returned unpadded and unchanged.
            return Serial == 0 ? 
                   "در حکم مصرف" : 
                   SETADSERIAL.ToString().PadLeft(7, '0');
        }

        #endregion

        #region L0SERIAL

        /// <summary>
        /// Like SETADSERIAL, the setter skips equal values and never raises mustSave.
        /// </summary>
        public Int64 L0SERIAL
        {
            get
            {
                return this.l0SERIAL;
            }
            set
            {
                if (this.l0SERIAL == value)
                {
                    return;
                }
                this.l0SERIAL = value;
            }
        }

        public String L0SERIALSTR
        {
            get
            {
                // Display rule: unsaved card gives the first label; Serial 0 gives the second.
                // Otherwise the first 3 characters of GoodsCode are prefixed to L0SERIAL padded to
                // 5 digits. Example: goods code 12345 and L0SERIAL 42 give 12300042. A goods code
                // shorter than 3 characters (including "" when Goods2 is null) gives just 00042.
                return this.Id < 1
                           ? "جديد"
                           : this.Serial == 0
                                 ? "در حکم مصرف"
                                 : this.GoodsCode.Length >= 3
                                       ? this.GoodsCode.Substring(0, 3) + this.L0SERIAL.ToString().PadLeft(5, '0')
                                       : this.L0SERIAL.ToString().PadLeft(5, '0');
            }
        }

        #endregion

        /// <summary>
        /// Setter raises mustSave on change and is not gated by the edit flags, so it can be
        /// changed even on a finalized card.
        /// </summary>
        public Int64 Serial
        {
            get
            {
                return this.serial;
            }
            set
            {
                if (this.serial != value)
                {
                    this.serial = value;
                    this.mustSave = true;
                }
            }
        }

        public String SerialForGrd
        {
            // Grid text: placeholder label for an unsaved card, the second label when Serial is 0,
            // otherwise Serial as plain digits without padding.
            get { return this.Id < 1 ? "جديد" : this.Serial == 0 ? "در حکم مصرف" : this.Serial.ToString(); }
        }

        public Int32 GoodsId
        {
            get
            {
                return this.goodsId;
            }
            set
            {
                // Only an editable card accepts a new goods id. The cached Articles object is
                // cleared at the same time so the next Goods2 read fetches the new item.
                if (Editable && (this.goodsId != value))
                {
                    this.goodsId = value;
                    this._goods2 = null;
                    this.mustSave = true;
                }
            }
        }

        public Int32 GoddsCardSerial
        {
            get
            {
                return this.goddsCardSerial;
            }
            set
            {
                if (this.goddsCardSerial != value)
                {
                    this.goddsCardSerial = value;
                    this.mustSave = true;
                }
            }
        }

        [XmlIgnore]
        public Articles Goods2
        {
            get
            {
                // Reloads when nothing is cached or the cached item's Id no longer equals GoodsId.
                // A GoodsId of 0 or below leaves the result null, and then every Goods* display
                // property falls back to an empty string.
                if (_goods2 == null || _goods2.Id != GoodsId)
                {
                    _goods2 = null;

                    if (GoodsId > 0)
                    {
                        // The lookup is scoped by this card's t3Id, so a card whose scope is still
                        // -1 on the server looks goods up under that value.
                        _goods2 = Articles.FindAccrualById(GoodsId, this.t3Id);
                    }
                }

                return _goods2;
            }
            set
            {
                // On a card that is not editable the setter does nothing at all, including leaving
                // the cache untouched.
                if (Editable)
                {
                    if (value == null)
                    {
                        // Assigning null clears the goods id through the GoodsId setter, which
                        // also drops the cached item.
                        GoodsId = -1;
                        return;
                    }
                    // Only a different item copies its amortization settings. tempRate is set
                    // before Rate so the Rate setter's ceiling equals the goods rate; because the
                    // new value equals the ceiling, it is accepted.
                    if (this.goodsId != value.Id)
                    {
                        GoodsId = value.Id;
                        IsDescending = value.IsDescending;
                        this.tempRate = value.Rate;
                        Rate = value.Rate;
                    }
                    // Cached after GoodsId changed, because the GoodsId setter nulls _goods2; the
                    // next Goods2 read then returns this instance instead of reloading it.
                    _goods2 = value;
                }
            }
        }

        [XmlIgnore]
        public AST_Types ASTTYpe
        {
            // Without a goods item the type is cast from 0. All LbVar, Vis and VarMask properties
            // read from this value.
            get { return Goods2 == null ? (AST_Types) 0 : (AST_Types) Goods2.AstTypeIndex; }
        }

        public String GoodsCode
        {
            get { return Goods2 == null ? "" : Goods2.Code; }
        }

        public String GoodsName
        {
            get { return Goods2 == null ? "" : Goods2.Name; }
        }

        public String GoodsOldCode
        {
            get { return Goods2 == null ? "" : Goods2.LocalCode; }
        }

        public Boolean IsDescending
        {
            get
            {
                return this.isDescending;
            }
            set
            {
                // Editable gates the flag because it decides how Rate is read; a card with a
                // document or an export or import row keeps its amortization method.
                if (!Editable)
                {
                    return;
                }
                if (this.isDescending == value)
                {
                    return;
                }
                this.isDescending = value;
                this.mustSave = true;
            }
        }

        [XmlIgnore]
        public AmortizationTypes AmortizationType
        {
            get { return this.isDescending ? AmortizationTypes.Descending : AmortizationTypes.Direct; }
            set
            {
                // Goes through IsDescending, so on a non-editable card the flag stays as it was.
                // The XML mirror is written afterwards and records the flag's actual resulting
                // value, not the requested one.
                this.IsDescending = value == AmortizationTypes.Descending;
                this.xmlAmortizationType = this.IsDescending.ToString();
            }
        }

        /// <summary>
        /// Plain string storage with no parsing. Setting it does not change IsDescending.
        /// </summary>
        public String XmlAmortizationType
        {
            get
            {
                return this.xmlAmortizationType;
            }
            set
            {
                this.xmlAmortizationType = value;
            }
        }

        public Int32 AmortizationTypeIndex
        {
            get
            {
                // The getter returns the enum's own Index; the setter treats 0 as descending and
                // any other value as direct.
                return this.AmortizationType.Index;
            }
            set
            {
                this.IsDescending = (value == 0);
            }
        }

        public virtual Byte Rate
        {
            get
            {
                // Returns the raw stored byte through RateByLOadDB. The property is virtual, so a
                // derived class may read it differently while RateByLOadDB always returns the
                // field.
                return RateByLOadDB;
            }
            set
            {
                // Non-editable cards ignore rate changes, and so do equal values; neither case
                // marks the card dirty.
                if (!Editable)
                {
                    return;
                }
                
                if (this.rate == value)
                {
                    return;
                }

                // Values above 100 are clamped to 100 before the ceiling check, so the clamp
                // applies even when tempRate is lower. A Byte can never be negative, so the next
                // branch is not reached.
                if (value > 100)
                {
                    this.rate = 100;
                }
                else if (value < 0)
                {
                    this.rate = 0;
                }
                else
                {
                    // The first in-range change seeds the ceiling from the current rate, and
                    // larger values are then refused silently. Example: rate 0 and tempRate 0
                    // accepts 20; a later 30 sets tempRate to 20 and is dropped; 15 is accepted.
                    // After goods are assigned, the ceiling is the goods item's rate.
                    if (this.tempRate == 0)
                    {
                        this.tempRate = this.rate;
                    }
                    if (this.tempRate > 0 && value > this.tempRate)
                    {
                        return;
                    }
                    this.rate = value;
                }
                this.mustSave = true;
            }
        }

        /// <summary>
        /// Raw stored rate, returned without any clamping or mode conversion; GetParams sends Rate,
        /// which in this class returns the same value.
        /// </summary>
        public byte RateByLOadDB
        {
            get
            {
                return this.rate;
            }
        }

        public String RateName
        {
            // Picks the label for the rate input from the current amortization mode.
            get { return this.IsDescending ? RateNameDecending : RateNameDirect; }
        }

        public virtual Int32 MinValue
        {
            get
            {
                return this.minValue;
            }
            set
            {
                if (!Editable)
                {
                    return;
                }
                // Rejects values below 1 and equal values; only an accepted change marks the card
                // dirty.
                if ((this.minValue != value) && (value >= 1))
                {
                    this.minValue = value;
                    this.mustSave = true;
                }
            }
        }

        /// <summary>
        /// Alias of MinValue, so the same Editable gate and lower bound of 1 apply.
        /// </summary>
        public Int32 DropValue
        {
            get
            {
                return MinValue;
            }
            set
            {
                MinValue = value;
            }
        }

        /// <summary>
        /// Holds the holder's id, not a login user id; the Holder property resolves it to a
        /// Personnel object.
        /// </summary>
        public Int32 UserId
        {
            get
            {
                return this.holderId;
            }
            set
            {
                if (!Editable)
                {
                    return;
                }

                if (this.holderId != value)
                {
                    this.holderId = value;
                    this.mustSave = true;
                }
            }
        }

        [XmlIgnore]
        public Personnel Holder
        {
            get
            {
                // Reloads when the cache is empty or points to another person; a UserId of 0 or
                // below yields null without a lookup.
                if (this._Person == null || this._Person.Id != UserId)
                {
                    if (UserId > 0)
                    {
                        this._Person = Personnel.GetById(UserId);
                    }
                    else
                    {
                        this._Person = null;
                    }
                }
                return this._Person;
            }
            set
            {
                // Non-editable cards ignore the assignment entirely, including the XML mirror.
                if (!Editable)
                {
                    return;
                }
                if (value == null)
                {
                    UserId = -1;
                }
                else
                {
                    UserId = value.Id;
                }
                this._Person = value;
                // Written after UserId, so the mirror holds the id actually stored, or "-1" when
                // null was assigned.
                this.xmlHolder = UserId.ToString();
            }
        }

        public String XmlHolder
        {
            get
            {
                return this.xmlHolder;
            }
            set
            {
                this.xmlHolder = value;
            }
        }

        /// <summary>
        /// Not gated by Editable, so the receipt link can change on any card; only a real change
        /// marks it dirty.
        /// </summary>
        public Int32 ReceiptId
        {
            get
            {
                return this.receiptId;
            }
            set
            {
                if (this.receiptId != value)
                {
                    this.receiptId = value;
                    this.mustSave = true;
                }
            }
        }

        /// <summary>
        /// Not gated by Editable; CardCode is also edited in bulk through ExtraDataEditObject.
        /// </summary>
        public String CardCode
        {
            get
            {
                return this.cardCode;
            }
            set
            {
                if (this.cardCode != value)
                {
                    this.cardCode = value;
                    this.mustSave = true;
                }
            }
        }

        public String NewCardCode
        {
            // Built as goods code, a hyphen and GoddsCardSerial. Example: goods 1205, serial 3
            // gives 1205-3. An unsaved card shows the placeholder label, and a card without goods
            // gives -3.
            get { return this.Id < 1 ? "جديد" : this.GoodsCode + "-" + this.GoddsCardSerial; }
        }

        public String NewCardCodeForGrd
        {
            // Cards with serial below 1 show only the goods code; otherwise the full NewCardCode.
            get { return this.Id < 1 ? "جديد" : this.serial < 1 ? this.GoodsCode : NewCardCode; }
        }

        public Double RateForCalculate
        {
            get
            {
                // In descending mode the stored rate is already the percentage.
                if (this.isDescending)
                {
                    return Rate;
                }
                // In direct mode the rate holds useful life in years and is turned into a yearly
                // percentage: 5 years gives 100 / 5 = 20, 3 years gives about 33.33. A zero rate
                // returns 0 instead of dividing by zero.
                return this.Rate == 0 ? 0 : 100 / (Double) this.rate;
            }
        }

        [XmlIgnore]
        public Int64 DocId
        {
            get
            {
                return this.docId;
            }
            protected set
            {
                // Only positive, different values are taken, so the setter can never clear a
                // document link back to -1.
                if (this.docId != value && value > 0)
                {
                    this.docId = value;
                }
            }
        }

        public Boolean Finalize
        {
            get
            {
                return this.finalize;
            }
            set
            {
                // Changing Finalize does not raise mustSave, but it immediately locks both edit
                // flags.
                if (Finalize == value)
                {
                    return;
                }

                this.finalize = value;
            }
        }

        public Int32 LocationId
        {
            get
            {
                return this.locationId;
            }
            set
            {
                // Location, cost center, location levels and credit source check EditableSimple,
                // which ignores export and import rows, so these stay editable for imported cards.
                if (!EditableSimple)
                {
                    return;
                }
                if (this.locationId != value)
                {
                    this.locationId = value;
                    this.mustSave = true;
                }
            }
        }

        public Int32 CCId
        {
            get
            {
                return this.cCId;
            }
            set
            {
                if (!EditableSimple)
                {
                    return;
                }
                if (this.cCId == value)
                {
                    return;
                }
                // The cached CostCenter is dropped so the next CC read loads the new id.
                this.cCId = value;
                this._CC = null;
                this.mustSave = true;
            }
        }

        /// <summary>
        /// Alias that forwards to CCId, keeping the same EditableSimple gate.
        /// </summary>
        public Int32 CostCenterId
        {
            get
            {
                return CCId;
            }
            set
            {
                CCId = value;
            }
        }

        [XmlIgnore]
        public CostCenter CC
        {
            get
            {
                // Reloads when the cache is empty or stale. Unlike Holder there is no positive-id
                // check, so an id of -1 is also looked up.
                if (this._CC == null || this._CC.Id != CostCenterId)
                {
                    try
                    {
                        // Any exception from the lookup is swallowed and leaves CC null; CCCode
                        // and CCName then show empty strings.
                        this._CC = CostCenter.GetById(CostCenterId);
                    }
                    catch
                    {
                        this._CC = null;
                    }
                }
                return this._CC;
            }
            set
            {
                if (!EditableSimple)
                {
                    return;
                }
                // Setting the id first clears the cache through CCId, then the given object is
                // cached directly so no lookup follows.
                CostCenterId = value == null ? -1 : value.Id;
                this._CC = value;
            }
        }

        public Int32 L0Id
        {
            get
            {
                return this.l0Id;
            }
            set
            {
                if (!EditableSimple)
                {
                    return;
                }
                if (this.l0Id != value)
                {
                    // The cached level-0 location is cleared together with the id change.
                    this.l0Id = value;
                    this._L0 = null;
                    this.mustSave = true;
                }
            }
        }

        [XmlIgnore]
        public ASTLocation L0
        {
            get
            {
                if (this._L0 == null || this._L0.Id != L0Id)
                {
                    // Level 0 of the location tree, scoped by T3Id. The lookup runs even for an id
                    // of -1, and no exception is caught here.
                    this._L0 = ASTLocation.GetById(L0Id, 0, this.T3Id);
                }
                return this._L0;
            }
            set
            {
                if (!EditableSimple)
                {
                    return;
                }
                // Assigns the id through L0Id so the gate and dirty flag apply, then caches the
                // passed object.
                L0Id = value == null ? -1 : value.Id;
                this._L0 = value;
            }
        }

        public Int32 L1Id
        {
            get
            {
                return this.l1Id;
            }
            set
            {
                if (!EditableSimple)
                {
                    return;
                }
                if (this.l1Id != value)
                {
                    this.l1Id = value;
                    this._L1 = null;
                    this.mustSave = true;
                }
            }
        }

        [XmlIgnore]
        public ASTLocation L1
        {
            get
            {
                if (this._L1 == null || this._L1.Id != L1Id)
                {
                    // Same lazy lookup as L0 but for level 1; an exception from GetById reaches
                    // the caller.
                    this._L1 = ASTLocation.GetById(L1Id, 1, this.T3Id);
                }
                return this._L1;
            }
            set
            {
                if (!EditableSimple)
                {
                    return;
                }

                // A null location stores -1; the cache then holds null until an id is set.
                if (value == null)
                {
                    L1Id = -1;
                }
                else
                {
                    L1Id = value.Id;
                }
                this._L1 = value;
            }
        }

        public Int32 L2Id
        {
            get
            {
                return this.l2Id;
            }
            set
            {
                if (!EditableSimple)
                {
                    return;
                }
                if (this.l2Id != value)
                {
                    this.l2Id = value;
                    this._L2 = null;
                    this.mustSave = true;
                }
            }
        }

        [XmlIgnore]
        public ASTLocation L2
        {
            get
            {
                if (this._L2 == null || this._L2.Id != L2Id)
                {
                    // Level 2 lookup, scoped by the card's T3Id like the other levels.
                    this._L2 = ASTLocation.GetById(L2Id, 2, this.T3Id);
                }
                return this._L2;
            }
            set
            {
                if (!EditableSimple)
                {
                    return;
                }
                if (value == null)
                {
                    L2Id = -1;
                }
                else
                {
                    L2Id = value.Id;
                }
                this._L2 = value;
            }
        }

        public Int32 T2MId
        {
            get
            {
                return this.t2MId;
            }
            set
            {
                if (!EditableSimple)
                {
                    return;
                }
                if (this.t2MId != value)
                {
                    // Changing the credit source id marks the card dirty and drops the cached
                    // CreditSource.
                    this.t2MId = value;
                    this.mustSave = true;
                    this._T2M = null;
                }
            }
        }

        [XmlIgnore]
        public CreditSource T2M
        {
            get
            {
                if ((this._T2M == null) || (this._T2M.Id != this.T2MId))
                {
                    try
                    {
                        // Lookup failures are swallowed and leave T2M null, so AccInitialCode then
                        // receives null.
                        this._T2M = CreditSource.GetById(this.T2MId, this.T3Id);
                    }
                    catch
                    {
                        this._T2M = null;
                    }
                }
                return this._T2M;
            }
            set
            {
                if (!EditableSimple)
                {
                    return;
                }
                // Compares references, not ids, so a different instance with the same id still
                // runs the assignment; the T2MId setter then sees an equal id and keeps the card
                // clean.
                if (value != this._T2M)
                {
                    this.T2MId = value == null ? -1 : value.Id;
                    this._T2M = value;
                }
            }
        }

        /// <summary>
        /// Read-only here; a positive value makes Editable false.
        /// </summary>
        public Int64 ExportRowId
        {
            get
            {
                return this.exportRowId;
            }
        }

        public Int64 DirectImpExpRowId
        {
            get
            {
                return this.directImpExpRowId;
            }
        }

        /// <summary>
        /// Not gated by any edit flag; a real change marks the card dirty.
        /// </summary>
        public Boolean IsForModify
        {
            get
            {
                return this.isForModify;
            }
            set
            {
                if (this.isForModify == value)
                {
                    return;
                }
                this.isForModify = value;
                this.mustSave = true;
            }
        }

        public String LstDocNo
        {
            get { return this.lstDocNo; }
            set
            {
                if (this.lstDocNo == value)
                {
                    return;
                }
                // The dirty flag is raised before storing; the order has no effect because both
                // happen together.
                this.mustSave = true;
                this.lstDocNo = value;
            }
        }

        [XmlIgnore]
        public HSDate LstDocDate
        {
            get { return this.lstDocDate; }
            set
            {
                // Compared on the Miladi DateTime, so two HSDate values for the same day count as
                // equal and do not mark the card dirty.
                if (this.lstDocDate == value.Miladi)
                {
                    return;
                }
                this.mustSave = true;
                this.lstDocDate = value.Miladi;
            }
        }

        [XmlIgnore]
        public String LstDocDateStr
        {
            // Returns the HSDate through its conversion to String; the setter parses the text with
            // HSDate.GetSafeFrom before storing it.
            get { return this.LstDocDate; }
            set { LstDocDate = HSDate.GetSafeFrom(value); }
        }

        public Boolean EditableSimple
        {
            // True only while there is no document and the card is not finalized; export and
            // import rows do not matter here.
            get { return !HasDoc && !Finalize; }
        }

        public Boolean Editable
        {
            get
            {
                // Any export row, direct import row or finalization locks the card; otherwise it
                // stays editable only while DocId is below 1.
                if ((ExportRowId > 0) || (DirectImpExpRowId > 0) || Finalize)
                {
                    return false;
                }
                return this.DocId < 1;
            }
        }

        public Boolean NotEditable
        {
            get { return !Editable; }
        }

        public Boolean HasDoc
        {
            get
            {
                return this.docId > 0;
            }
        }

        /// <summary>
        /// Deletion follows the full Editable rule; the instance Delete also demands a matching
        /// scope.
        /// </summary>
        public Boolean Deletable
        {
            get { return Editable; }
        }

        #region FromDirectImport

        public Byte LastState
        {
            get { return this.lastState; }
        }

        public Boolean IsFromDirectImport
        {
            // A card counts as directly imported only without an export id. Example: exportId 0
            // and directImpId 7 gives true; exportId 4 and directImpId 7 gives false.
            get { return this.exportId < 1 && this.directImpId > 0; }
        }

        /// <summary>
        /// True once a positive initial document id is held.
        /// </summary>
        public Boolean IsIni
        {
            get { return this.iniDocId > 0; }
        }

        #endregion

        #region FromExportReceipt

        public Int32 ExportOrImportId
        {
            // Returns the direct import id for directly imported cards and the export id in every
            // other case.
            get { return IsFromDirectImport ? this.directImpId : this.exportId; }
        }

        #endregion

        #endregion

        #region Method

        public AccCode AccInitialCode()
        {
            // Both calls pass the lazily loaded credit source and the modify flag; T2M may be null
            // if its lookup failed.
            return AccCode.GetAccCodeForInitialGoods(this.T2M, this.IsForModify);
        }
        public Int32 AccInitialCodeId()
        {
            return AccCode.GetAccCodeIdForInitialGoods(this.T2M, this.IsForModify);
        }
        public Boolean Delete(Int32 UserId, Int32 Usert3Id, Int32 year)
        {
            // Refuses with an exception when the card is not deletable or belongs to another
            // scope, before any call is made.
            if (!Deletable || Usert3Id != this.T3Id)
            {
                throw new Exception("اين کارت را نمي توان حذف کرد");
            }
            // An unsaved card has nothing stored, so it counts as deleted without any call.
            if (this.Id < 1)
            {
                return true;
            }
            // Delegates to the list Delete with an empty note. Success means the returned id list
            // contains this card's Id.
            return
                Delete(
                    new List<Int64> { this.Id }
                    ,UserId
                    ,Usert3Id
                    ,""
                    ,year
                    ).Contains(this.Id);
        }

        public Boolean SaleCard(Int32 UserId, Int64 SaleValue, DateTime SaleDate, String SaleNote, Int32 T1Id, Int32 year)
        {
            // Forwards this card's scope and Id to the static SaleCard.
            return SaleCard(this.T3Id, UserId, this.Id, SaleValue, SaleDate, SaleNote, T1Id, year);
        }

        public override String ToString()
        {
            // Shows the card as its NewCardCode, or the placeholder label while unsaved.
            return NewCardCode;
        }

        #endregion

        #region Static

        #region Load

        #region Direct

        /// <summary>
        /// Touches every related object whose id is positive so each lazy cache gets filled right
        /// after loading. Each block has its own empty catch, so one failing lookup does not stop
        /// the rest. The result is the last name read, or an empty string.
        /// </summary>
        protected String CheckLoadableProperties()
        {
            String CheckErrorStr = "";
            try
            {
                // HolderId itself reads Holder, so this check already runs the person lookup.
                if (HolderId > 0)
                {
                    if (Holder != null)
                    {
                        CheckErrorStr = Holder.FirstName;
                    }
                }
            }
            catch
            {
            }
            try
            {
                if (CCId > 0)
                {
                    if (CC != null)
                    {
                        CheckErrorStr = CC.Name;
                    }
                }
            }
            catch
            {
            }
            try
            {
                if (L0Id > 0)
                {
                    if (L0 != null)
                    {
                        CheckErrorStr = L0.Name;
                    }
                }
            }
            catch
            {
            }
            try
            {
                if (L1Id > 0)
                {
                    if (L1 != null)
                    {
                        CheckErrorStr = L1.Name;
                    }
                }
            }
            catch
            {
            }
            try
            {
                if (L2Id > 0)
                {
                    if (L2 != null)
                    {
                        CheckErrorStr = L2.Name;
                    }
                }
            }
            catch
            {
            }
            try
            {
                if (T2MId > 0)
                {
                    if (T2M != null)
                    {
                        CheckErrorStr = T2M.Name;
                    }
                }
            }
            catch
            {
            }
            return CheckErrorStr;
        }

        /// <summary>
        /// Turns one data row into a Card through FillBy. Any exception returns null instead of
        /// throwing, so callers must skip null results.
        /// </summary>
        public static Card BaseConverter(DataRow dr)
        {
            try
            {
                Card res = new Card();
                res.FillBy(dr);
                // When no usable cost center id was filled, it is read from a CostCenterId column.
                // A null or DBNull value gives -1, and a missing or bad column leaves the field
                // unchanged.
                if (res.cCId < 1)
                {
                    try
                    {
                        DataCol col = dr["CostCenterId"];
                        res.cCId = col.Value == null || col.Value is DBNull ? -1 : Convert.ToInt32(col.Value);
                    }
                    catch
                    {
                    }
                }
                // Warms the lookup caches; the returned string is not used.
                res.CheckLoadableProperties();
                return res;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Loads all cards of one goods item through a CachableList. Exceptions from Load are
        /// rethrown to the caller.
        /// </summary>
        public static CachableList<Card> LoadCardListForGoodsId(Int32 t3Id, Int32 goodsId)
        {
            CachableList<Card> cl = null;
            try
            {
                // The list is keyed by goodsId with null id and level. The converter is given as
                // the string "BaseConverter", so it must keep matching the static method's name.
                cl = new CachableList<Card>(
                    CacheControl.NullId
                    , CacheControl.NullLevelId
                    , goodsId
                    , "usp_AST_Load_CardListForGoodsId"
                    , "BaseConverter"
                    );
                cl.Load();
            }
            catch (Exception e)
            {
                throw e;
            }
            return cl;
        }

        #endregion

        #endregion

        #region کالاها

        /// <summary>
        /// The 14 variable data slots are plain strings with no edit gate. Each raises mustSave
        /// only on a real change, and GetParams sends all 14.
        /// </summary>
        public String VarData01
        {
            get
            {
                return this.varData01;
            }
            set
            {
                if (this.varData01 == value)
                {
                    return;
                }
                this.varData01 = value;
                this.mustSave = true;
            }
        }

        public String VarData02
        {
            get
            {
                return this.varData02;
            }
            set
            {
                if (this.varData02 == value)
                {
                    return;
                }
                this.varData02 = value;
                this.mustSave = true;
            }
        }

        public String VarData03
        {
            get
            {
                return this.varData03;
            }
            set
            {
                if (this.varData03 == value)
                {
                    return;
                }
                this.varData03 = value;
                this.mustSave = true;
            }
        }

        public String VarData04
        {
            get
            {
                return this.varData04;
            }
            set
            {
                if (this.varData04 == value)
                {
                    return;
                }
                this.varData04 = value;
                this.mustSave = true;
            }
        }

        public String VarData05
        {
            get
            {
                return this.varData05;
            }
            set
            {
                if (this.varData05 == value)
                {
                    return;
                }
                this.varData05 = value;
                this.mustSave = true;
            }
        }

        public String VarData06
        {
            get
            {
                return this.varData06;
            }
            set
            {
                if (this.varData06 == value)
                {
                    return;
                }
                this.varData06 = value;
                this.mustSave = true;
            }
        }

        public String VarData07
        {
            get
            {
                return this.varData07;
            }
            set
            {
                if (this.varData07 == value)
                {
                    return;
                }
                this.varData07 = value;
                this.mustSave = true;
            }
        }

        public String VarData08
        {
            get
            {
                return this.varData08;
            }
            set
            {
                if (this.varData08 == value)
                {
                    return;
                }
                this.varData08 = value;
                this.mustSave = true;
            }
        }

        public String VarData09
        {
            get
            {
                return this.varData09;
            }
            set
            {
                if (this.varData09 == value)
                {
                    return;
                }
                this.varData09 = value;
                this.mustSave = true;
            }
        }

        public String VarData10
        {
            get
            {
                return this.varData10;
            }
            set
            {
                if (this.varData10 == value)
                {
                    return;
                }
                this.varData10 = value;
                this.mustSave = true;
            }
        }

        public String VarData11
        {
            get
            {
                return this.varData11;
            }
            set
            {
                if (this.varData11 == value)
                {
                    return;
                }
                this.varData11 = value;
                this.mustSave = true;
            }
        }

        public String VarData12
        {
            get
            {
                return this.varData12;
            }
            set
            {
                if (this.varData12 == value)
                {
                    return;
                }
                this.varData12 = value;
                this.mustSave = true;
            }
        }

        public String VarData13
        {
            get
            {
                return this.varData13;
            }
            set
            {
                if (this.varData13 == value)
                {
                    return;
                }
                this.varData13 = value;
                this.mustSave = true;
            }
        }

        public String VarData14
        {
            get
            {
                return this.varData14;
            }
            set
            {
                if (this.varData14 == value)
                {
                    return;
                }
                this.varData14 = value;
                this.mustSave = true;
            }
        }

        /// <summary>
        /// Label, visibility and mask for each variable slot come from the card's asset type, which
        /// follows the goods item; with no goods the type is cast from 0.
        /// </summary>
        public String LbVar01 { get { return ASTTYpe.LbVar01; } }

        public Boolean Vis01 { get { return ASTTYpe.Vis01; } }

        public String VarMask01 { get { return ASTTYpe.VarMask01; } }

        public String LbVar02 { get { return ASTTYpe.LbVar02; } }

        public Boolean Vis02 { get { return ASTTYpe.Vis02; } }

        public String VarMask02 { get { return ASTTYpe.VarMask02; } }

        public String LbVar03 { get { return ASTTYpe.LbVar03; } }

        public Boolean Vis03 { get { return ASTTYpe.Vis03; } }

        public String VarMask03 { get { return ASTTYpe.VarMask03; } }

        public String LbVar04 { get { return ASTTYpe.LbVar04; } }

        public Boolean Vis04 { get { return ASTTYpe.Vis04; } }

        public String VarMask04 { get { return ASTTYpe.VarMask04; } }

        public String LbVar05 { get { return ASTTYpe.LbVar05; } }

        public Boolean Vis05 { get { return ASTTYpe.Vis05; } }

        public String VarMask05 { get { return ASTTYpe.VarMask05; } }

        public String LbVar06 { get { return ASTTYpe.LbVar06; } }

        public Boolean Vis06 { get { return ASTTYpe.Vis06; } }

        public String VarMask06 { get { return ASTTYpe.VarMask06; } }

        public String LbVar07 { get { return ASTTYpe.LbVar07; } }

        public Boolean Vis07 { get { return ASTTYpe.Vis07; } }

        public String VarMask07 { get { return ASTTYpe.VarMask07; } }

        public String LbVar08 { get { return ASTTYpe.LbVar08; } }

        public Boolean Vis08 { get { return ASTTYpe.Vis08; } }

        public String VarMask08 { get { return ASTTYpe.VarMask08; } }

        public String LbVar09 { get { return ASTTYpe.LbVar09; } }

        public Boolean Vis09 { get { return ASTTYpe.Vis09; } }

        public String VarMask09 { get { return ASTTYpe.VarMask09; } }

        public String LbVar10 { get { return ASTTYpe.LbVar10; } }

        public Boolean Vis10 { get { return ASTTYpe.Vis10; } }

        public String VarMask10 { get { return ASTTYpe.VarMask10; } }

        public String LbVar11 { get { return ASTTYpe.LbVar11; } }

        public Boolean Vis11 { get { return ASTTYpe.Vis11; } }

        public String VarMask11 { get { return ASTTYpe.VarMask11; } }

        public String LbVar12 { get { return ASTTYpe.LbVar12; } }

        public Boolean Vis12 { get { return ASTTYpe.Vis12; } }

        public String VarMask12 { get { return ASTTYpe.VarMask12; } }

        public String LbVar13 { get { return ASTTYpe.LbVar13; } }

        public Boolean Vis13 { get { return ASTTYpe.Vis13; } }

        public String VarMask13 { get { return ASTTYpe.VarMask13; } }

        public String LbVar14 { get { return ASTTYpe.LbVar14; } }

        public Boolean Vis14 { get { return ASTTYpe.Vis14; } }

        public String VarMask14 { get { return ASTTYpe.VarMask14; } }

        #endregion

        public static SP_Parameter[] GetParams(CardInitiallItems card, Int32 UserId, Byte year)
        {
            // @DateForEndOfCalculate takes the later of _CalCulatedDataEndDate and the
            // start-or-expert date. Example: a field still at default(DateTime) with a start of
            // 2020-03-01 sends 2020-03-01.
            return new[]
                   {
                       new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                       , new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, card.Id)
                       , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, card.T3Id)
                       , new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input, card.goodsId)
                       , new SP_Parameter(ParamType.Bit, "@IsDescending", ParameterDirection.Input, card.isDescending)
                       , new SP_Parameter(ParamType.TinyInt, "@Rate", ParameterDirection.Input, card.Rate)
                       , new SP_Parameter(ParamType.Int, "@MinValue", ParameterDirection.Input, card.minValue)
                       , new SP_Parameter(ParamType.Int, "@HolderId", ParameterDirection.Input, card.holderId)
                       , new SP_Parameter(ParamType.Int, "@ReceiptId", ParameterDirection.Input, card.receiptId)
                       , new SP_Parameter(ParamType.NVarChar, "@CardCode", ParameterDirection.Input, card.cardCode)
                       , new SP_Parameter(ParamType.NVarChar, "@varData01", ParameterDirection.Input, card.varData01)
                       , new SP_Parameter(ParamType.NVarChar, "@varData02", ParameterDirection.Input, card.varData02)
                       , new SP_Parameter(ParamType.NVarChar, "@varData03", ParameterDirection.Input, card.varData03)
                       , new SP_Parameter(ParamType.NVarChar, "@varData04", ParameterDirection.Input, card.varData04)
                       , new SP_Parameter(ParamType.NVarChar, "@varData05", ParameterDirection.Input, card.varData05)
                       , new SP_Parameter(ParamType.NVarChar, "@varData06", ParameterDirection.Input, card.varData06)
                       , new SP_Parameter(ParamType.NVarChar, "@varData07", ParameterDirection.Input, card.varData07)
                       , new SP_Parameter(ParamType.NVarChar, "@varData08", ParameterDirection.Input, card.varData08)
                       , new SP_Parameter(ParamType.NVarChar, "@varData09", ParameterDirection.Input, card.varData09)
                       , new SP_Parameter(ParamType.NVarChar, "@varData10", ParameterDirection.Input, card.varData10)
                       , new SP_Parameter(ParamType.NVarChar, "@varData11", ParameterDirection.Input, card.varData11)
                       , new SP_Parameter(ParamType.NVarChar, "@varData12", ParameterDirection.Input, card.varData12)
                       , new SP_Parameter(ParamType.NVarChar, "@varData13", ParameterDirection.Input, card.varData13)
                       , new SP_Parameter(ParamType.NVarChar, "@varData14", ParameterDirection.Input, card.varData14)
                       , new SP_Parameter(ParamType.DateTime, "@BuyDate", ParameterDirection.Input, card.BuyDate.Miladi)
                       , new SP_Parameter(ParamType.Decimal, "@BuyValue", ParameterDirection.Input, card.Buy)
                       , new SP_Parameter(ParamType.DateTime, "@DateOfStartOfUse", ParameterDirection.Input
                           , card.StartDateOrExpertDate.Miladi)
                       , new SP_Parameter(ParamType.Decimal, "@StarterValue", ParameterDirection.Input
                           , card.RecordPriceFinal)
                       , new SP_Parameter(ParamType.Decimal, "@Amortization", ParameterDirection.Input
                       , card.RecordAmortizationFinal)
                       , new SP_Parameter(ParamType.Decimal, "@Repair", ParameterDirection.Input, card.Repair)
                       , new SP_Parameter(ParamType.Decimal, "@Transport", ParameterDirection.Input, card.Transport)
                       , new SP_Parameter(ParamType.Decimal, "@Etc", ParameterDirection.Input, card.Etc)
                       , new SP_Parameter(ParamType.Decimal, "@Install", ParameterDirection.Input, card.Install)
                       , new SP_Parameter(ParamType.Decimal, "@ExprtValue", ParameterDirection.Input, card.Expert)
                       , new SP_Parameter(ParamType.Int, "@LocationId", ParameterDirection.Input, card.LocationId)
                       , new SP_Parameter(ParamType.DateTime, "@ChangeLocationDate", ParameterDirection.Input
                           , card.StartDateOrExpertDate.Miladi)
                       , new SP_Parameter(ParamType.Int, "@CCId", ParameterDirection.Input, card.CCId)
                       , new SP_Parameter(ParamType.Int, "@L0Id", ParameterDirection.Input, card.L0Id)
                       , new SP_Parameter(ParamType.Int, "@L1Id", ParameterDirection.Input, card.L1Id)
                       , new SP_Parameter(ParamType.Int, "@L2Id", ParameterDirection.Input, card.L2Id)
                       , new SP_Parameter(ParamType.Int, "@T2MId", ParameterDirection.Input, card.T2MId)
                       , new SP_Parameter(ParamType.NVarChar, "@LstDocNo", ParameterDirection.Input, card.LstDocNo)
                       , new SP_Parameter(ParamType.DateTime, "@LstDocDate", ParameterDirection.Input
                           , card.LstDocDate.Miladi)
                       , new SP_Parameter(ParamType.BigInt, "@ExportRowId", ParameterDirection.Input
                           , card.ExportRowId)
                       , new SP_Parameter(ParamType.DateTime, "@DateForEndOfCalculate", ParameterDirection.Input
                           , card._CalCulatedDataEndDate < card.StartDateOrExpertDate.Miladi ?
                             card.StartDateOrExpertDate.Miladi : card._CalCulatedDataEndDate)
                       , new SP_Parameter(ParamType.TinyInt, "@Year", ParameterDirection.Input, year)
                   };
        }

        /// <summary>
        /// Saves one card. On the server it runs the procedure directly; on the client it forwards
        /// card, user and year to the server and returns whatever card comes back.
        /// </summary>
        public static CardInitiallItems Seve(CardInitiallItems card, Int32 UserId, Byte year)
        {
            // A null card returns null without any call.
            if (card == null)
            {
                return null;
            }

            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(
                    10301
                    , "usp_AST_Save_Card"
                    , GetParams(card, UserId, year)
                    );
                // The whole cache is refreshed with no scope argument, unlike the scoped refreshes
                // in the other operations.
                CacheControl.Refresh();

                // Result data is read only when the first table exists and is non-empty; otherwise
                // the card is returned with its old id and MustSave untouched.
                if (dc != null && dc.Data != null && dc.Data[0].Length != 0)
                {
                    try
                    {
                        SaveReturnData srd = new SaveReturnData();
                        try
                        {
                            // The first row carries the stored id, serial, goods card serial and
                            // location id. A failure while copying them is reported but does not
                            // stop the logging below.
                            srd.FillBy(dc.AllRows()[0]);
                            if (srd != null)
                            {
                                srd.SetToCard(card);
                            }
                        }
                        catch (Exception spe)
                        {
                            ErrorReporter.SaveError(spe);
                        }

                        // Log
                        if (card.Id > 0)
                        {
                            // The two-digit year is widened for the log: below 80 it goes into the
                            // 1400s, otherwise into the 1300s. Examples: 2 gives 1402, 95 gives
                            // 1395.
                            if (LogSetting.IsLoggable(card.T3Id, year < 80 ? 1400 + year : 1300 + year, "Card", (byte)LogOperationType.Add))
                            {
                                String log = LogSetting.GetXMLFromObject(card);
                                EntityLog.Save(year < 80 ? 1400 + year : 1300 + year, "Card", card.Id, true, (byte)LogOperationType.Add, log, UserId, card.T3Id);
                            }
                            // Cleared only when the card holds a positive Id after the copy-back;
                            // a card still without an id stays dirty.
                            card.MustSave = false;
                        }
                    }
                    catch
                    {
                        // Any other exception first writes a failed log entry with the card's XML,
                        // then rethrows unchanged.
                        if (LogSetting.IsLoggable(card.T3Id, year < 80 ? 1400 + year : 1300 + year, "Card", (byte)LogOperationType.Add))
                        {
                            String log = LogSetting.GetXMLFromObject(card);
                            EntityLog.Save(year < 80 ? 1400 + year : 1300 + year, "Card", card.Id, false, (byte)LogOperationType.Add, log, UserId, card.T3Id);
                        }
                        throw;
                    }
                }

                return card;
            }
            // Reads RealTimeAmortization before forwarding when the card has mustCalc set; the
            // value is not stored here.
            if (card.mustCalc)
            {
                double decCalculate = card.RealTimeAmortization;
            }
            // The returned object is cast with as, so a result of another type becomes null.
            return APSHelper.Execute<Card>(MethodInfo.GetCurrentMethod().Name, new Object[] { card, UserId, year }) as CardInitiallItems;
        }

        #region covert

        /// <summary>
        /// Saves many cards in one master-detail call. A null or empty list returns null. On the
        /// client the whole list is forwarded and the returned list is cast back.
        /// </summary>
        public static List<CardInitiallItems> Seve(List<CardInitiallItems> cards, Int32 UserId, Byte year)
        {
            if (cards == null || cards.Count == 0)
            {
                return null;
            }

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Header row for the master call: Id -400, the first card's scope and user,
                    // every other column DBNull. The scope is taken from cards[0] only, so all
                    // cards should share it.
                    SP_Parameter[] firstSpp =
                        {
                            new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                            , new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, -400)
                            , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, cards[0].T3Id)
                            , new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Bit, "@IsDescending", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.TinyInt, "@Rate", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Int, "@MinValue", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Int, "@HolderId", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Int, "@ReceiptId", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@CardCode", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData01", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData02", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData03", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData04", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData05", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData06", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData07", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData08", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData09", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData10", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData11", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData12", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData13", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@varData14", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.DateTime, "@BuyDate", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Decimal, "@BuyValue", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.DateTime, "@DateOfStartOfUse", ParameterDirection.Input
                                , DBNull.Value)
                            , new SP_Parameter(ParamType.Decimal, "@StarterValue", ParameterDirection.Input
                                , DBNull.Value)
                            , new SP_Parameter(ParamType.Decimal, "@Amortization", ParameterDirection.Input
                                , DBNull.Value)
                            , new SP_Parameter(ParamType.Decimal, "@Repair", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Decimal, "@Transport", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Decimal, "@Etc", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Decimal, "@Install", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Decimal, "@ExprtValue", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Int, "@LocationId", ParameterDirection.Input, DBNull.Value)

                            , new SP_Parameter(ParamType.DateTime, "@ChangeLocationDate", ParameterDirection.Input
                                , DBNull.Value)
                            , new SP_Parameter(ParamType.Int, "@CCId", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Int, "@L0Id", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Int, "@L1Id", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Int, "@L2Id", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.Int, "@T2MId", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.NVarChar, "@LstDocNo", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.DateTime, "@LstDocDate", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.BigInt, "@ExportRowId", ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.DateTime, "@DateForEndOfCalculate", ParameterDirection.Input
                                , DBNull.Value)
                        };
                    // One parameter array per card, in list order; the result lookup below relies
                    // on that order.
                    List<SP_Parameter[]> param = new List<SP_Parameter[]>();
                    foreach (CardInitiallItems card in cards)
                    {
                        param.Add(GetParams(card, UserId, year));
                    }
                    // The same procedure serves as master and detail, with @T3Id named as the last
                    // argument.
                    List<DataContainer> dcList = DALCaller.MasterDetailSave(
                        "usp_AST_Save_Card"
                        , "usp_AST_Save_Card"
                        , firstSpp
                        , param
                        , "@T3Id"
                        );

                    CacheControl.Refresh();

                    if (dcList != null && dcList.Count > 0)
                    {
                        try
                        {
                            // Result container x + 1 belongs to card x, the first container being
                            // skipped. A list with fewer containers than cards plus one makes the
                            // indexer throw, and the outer catches rethrow that.
                            for (Int32 x = 0; x < cards.Count; x++)
                                try
                                {
                                    SaveReturnData srd = new SaveReturnData();
                                    try
                                    {
                                        srd.FillBy(dcList[x + 1].AllRows()[0]);
                                        if (srd != null)
                                        {
                                            srd.SetToCard(cards[x]);
                                        }
                                    }
                                    catch (Exception spe)
                                    {
                                        // A failed copy-back logs a failed add with this card's
                                        // XML and reports the error, then continues; a card that
                                        // already had a positive Id is also logged as successful
                                        // below.
                                        if (LogSetting.IsLoggable(cards[x].T3Id, year < 80 ? 1400 + year : 1300 + year, "Card", (byte)LogOperationType.Add))
                                        {
                                            String logError = LogSetting.GetXMLFromObject(cards[x]);
                                            EntityLog.Save(year < 80 ? 1400 + year : 1300 + year, "Card", cards[x].Id, false, (byte)LogOperationType.Add, logError, UserId, cards[x].T3Id);
                                        }
                                        ErrorReporter.SaveError(spe);
                                    }

                                    // Log
                                    if (cards[x].Id > 0)
                                    {
                                        // Success logging and clearing MustSave happen per card,
                                        // only when the card holds a positive Id.
                                        if (LogSetting.IsLoggable(cards[x].T3Id, year < 80 ? 1400 + year : 1300 + year, "Card", (byte)LogOperationType.Add))
                                        {
                                            String log = LogSetting.GetXMLFromObject(cards[x]);
                                            EntityLog.Save(year < 80 ? 1400 + year : 1300 + year, "Card", cards[x].Id, true, (byte)LogOperationType.Add, log, UserId, cards[x].T3Id);
                                        }
                                        cards[x].MustSave = false;
                                    }
                                }
                                catch
                                {
                                    throw;
                                }
                        }
                        catch
                        {
                            throw;
                        }
                    }

                    // Returns the same list instance, with ids and serials filled in where results
                    // were read.
                    return cards;
                }
                return APSHelper.Execute<Card>(MethodInfo.GetCurrentMethod().Name, new Object[] { cards, UserId, year }) as
                       List<CardInitiallItems>;
            }
            catch
            {
                throw;
            }
        }

        public static Boolean SeveExtraDetail(List<ExtraDataEditObject> cards, Int32 userId, Int32 t3Id)
        {
            // Both pass-throughs delegate to ExtraDataEditObject, which holds the bulk edit logic
            // for card code and last document data.
            return ExtraDataEditObject.SeveExtraDetail(cards, userId, t3Id);
        }

        public static List<ExtraDataEditObject> LoadCardsForExtraEditing(List<Int64> cardsIds, Int32 userId, Int32 t3Id)
        {
            return ExtraDataEditObject.LoadCardsForExtraEditing(cardsIds, userId, t3Id);
        }

        #endregion

        /// <summary>
        /// Deletes cards by id and returns the ids the procedure reports back. On the server the
        /// ids go as one comma-separated string with the finalization note. On the client,
        /// non-positive ids are checked first.
        /// </summary>
        public static List<Int64> Delete(List<Int64> Ids, Int32 UserId, Int32 UserT3Id, String DeleteNoteForFinalize, Int32 year)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "usp_AST_Del_ASTCard"
                        , new[]
                          {
                              new SP_Parameter(ParamType.BigInt, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.NVarChar, "@IdList", ParameterDirection.Input
                                  , Convertors.ConvertToCommaSeparatedObjects(Ids, true))
                              , new SP_Parameter(ParamType.NVarChar, "@DeleteNoteForFinalize", ParameterDirection.Input
                                  , DeleteNoteForFinalize)
                          }
                        );
                    // Refreshes the cache for the caller's scope, with the second argument set to
                    // true.
                    CacheControl.Refresh(UserT3Id, true);
                    List<Int64> result = new List<Int64>();
                    // Log text: "Finalize=0," then the id list and the note appended directly.
                    // Example: ids 5 and 9 with note "x" give Finalize=0, followed by the list
                    // text and x. The year goes to the log unchanged here, unlike Seve which
                    // widens it.
                    String StrForLog = "Finalize=0," + Convertors.ConvertToCommaSeparatedObjects(Ids, true) + DeleteNoteForFinalize;
                    // No result data counts as failure: a failed delete entry with entity id 0 is
                    // logged, and an empty list is returned.
                    if (dc == null || dc.Data.Count == 0)
                    {
                        if (LogSetting.IsLoggable(UserT3Id, year, "Card", (byte)LogOperationType.Delete))
                        {
                            String logError = LogSetting.GetXMLFromObject(StrForLog);
                            EntityLog.Save(year, "Card", 0, false, (byte)LogOperationType.Delete, logError, UserId, UserT3Id);
                        }
                        return result;
                    }
                    // Each result row's first cell becomes an id, with -1 given as the fallback
                    // value for cells that do not convert.
                    dc.AllRows().ForEach(
                        dr => { result.Add(Convertors.GetInt64(dr[0].Value, -1)); }
                        );
                    if (LogSetting.IsLoggable(UserT3Id, year, "Card", (byte)LogOperationType.Delete))
                    {
                        String log = LogSetting.GetXMLFromObject(StrForLog);
                        EntityLog.Save(year, "Card", 0, true, (byte)LogOperationType.Delete, log, UserId, UserT3Id);
                    }
                    return result;
                }
                // On the client, a null or empty list returns an empty list without calling the
                // server.
                if (Ids == null || Ids.Count == 0)
                {
                    return new List<Int64>();
                }
                // Collects only positive ids. If none remain, the original list is returned
                // unchanged without a call, so unsaved cards look deleted.
                List<Int64> IdData = new List<Int64>();
                Ids.ForEach(
                    i =>
                    {
                        if (i > 0)
                        {
                            IdData.Add(i);
                        }
                    }
                    );
                if (IdData.Count == 0)
                {
                    return Ids;
                }
                // The full original list is forwarded, non-positive ids included, with a null note
                // replaced by an empty string.
                return APSHelper.Execute<Card>(
                    MethodInfo.GetCurrentMethod().Name
                    , new Object[] { Ids, UserId, UserT3Id, DeleteNoteForFinalize ?? "", year }
                    ) as List<Int64>;
            }
            catch
            {
                throw;
            }
        }

        #region کارت های ابطال شده

        /// <summary>
        /// Marks cards as cancelled through usp_AST_Save_ExpiredCard, carrying date, unit and code
        /// ids. It follows the same server or client split and id filtering as Delete, including
        /// returning the input list when no id is positive.
        /// </summary>
        public static List<Int64> DeleteSDE(
            List<Int64> Ids
            , Int32 UserId
            , Int32 UserT3Id
            , String DeleteNoteForFinalize
            , DateTime DeleteDate
            , Int32 t1Id
            , Int32 unitId
            , Int32 codeId
            , Int32 year
            )
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "usp_AST_Save_ExpiredCard"
                        , new[]
                          {
                              new SP_Parameter(ParamType.BigInt, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.NVarChar, "@IdList", ParameterDirection.Input
                                  , Convertors.ConvertToCommaSeparatedObjects(Ids, true))
                              , new SP_Parameter(ParamType.NVarChar, "@DeleteNoteForFinalize", ParameterDirection.Input
                                  , DeleteNoteForFinalize)
                              , new SP_Parameter(ParamType.Date, "@DeleteDate", ParameterDirection.Input, DeleteDate)
                              , new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, t1Id)
                              , new SP_Parameter(ParamType.Int, "@UnitId", ParameterDirection.Input, unitId)
                              , new SP_Parameter(ParamType.Int, "@CodeId", ParameterDirection.Input, codeId)
                          }
                        );
                    CacheControl.Refresh(UserT3Id, true);
                    List<Int64> result = new List<Int64>();
                    // The History object only feeds the log. Its type index 11 also serves as the
                    // logged entity id, and the note starts with "Finalize=1," followed by the id
                    // list and the note.
                    History h = new History();
                    h.TypeIndex = 11;
                    h.Note = "Finalize=1," + Convertors.ConvertToCommaSeparatedObjects(Ids, true) + DeleteNoteForFinalize;
                    // Empty result: a failed add entry is logged and an empty list is returned.
                    // Otherwise the first cell of every row becomes a returned id.
                    if (dc == null || dc.Data.Count == 0)
                    {
                        if (LogSetting.IsLoggable(UserT3Id, year, "Card", (byte)LogOperationType.Add))
                        {
                            String logError = LogSetting.GetXMLFromObject(h);
                            EntityLog.Save(year, "Card", h.TypeIndex, false, (byte)LogOperationType.Add, logError, UserId, UserT3Id);
                        }
                        return result;
                    }
                    dc.AllRows().ForEach(
                        dr => { result.Add(Convertors.GetInt64(dr[0].Value, -1)); }
                        );

                    if (LogSetting.IsLoggable(UserT3Id, year, "Card", (byte)LogOperationType.Add))
                    {
                        String log = LogSetting.GetXMLFromObject(h);
                        EntityLog.Save(year, "Card", h.TypeIndex, true, (byte)LogOperationType.Add, log, UserId, UserT3Id);
                    }
                    return result;
                }
                if (Ids == null || Ids.Count == 0)
                {
                    return new List<Int64>();
                }
                List<Int64> IdData = new List<Int64>();
                Ids.ForEach(
                    i =>
                    {
                        if (i > 0)
                        {
                            IdData.Add(i);
                        }
                    }
                    );
                if (IdData.Count == 0)
                {
                    return Ids;
                }
                // Forwards every argument in signature order, with a null note replaced by an
                // empty string.
                return
                    APSHelper.Execute<Card>(
                        MethodInfo.GetCurrentMethod().Name
                        , new Object[]
                          {
                              Ids
                              , UserId
                              , UserT3Id
                              , DeleteNoteForFinalize ?? ""
                              , DeleteDate
                              , t1Id
                              , unitId
                              , codeId
                              , year
                          }
                        ) as List<Int64>;
            }
            catch
            {
                throw;
            }
        }


        #endregion

        #region

        /// <summary>
        /// Creates the initial accounting document for the given cards and returns the new document
        /// id, or -1. On the client a null id list becomes empty before forwarding.
        /// </summary>
        public static Int64 SendInitialAccDoc(Int32 T3Id, Int32 UserId, Byte ActiveYear, Boolean ForModify, List<Int64> Ids)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "usp_AST_Save_SendASTCardDoc"
                       , new[]
                         {
                             new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                             , new SP_Parameter(ParamType.BigInt, "@UserId", ParameterDirection.Input, UserId)
                             , new SP_Parameter(ParamType.Int, "@ActiveYear", ParameterDirection.Input, ActiveYear)
                             , new SP_Parameter(ParamType.Int, "@ForModify", ParameterDirection.Input, ForModify)
                             , new SP_Parameter(ParamType.NVarChar, "@IdList", ParameterDirection.Input
                                 , Convertors.ConvertToCommaSeparatedObjects(Ids, true))
                         }
                        );
                    CacheControl.Refresh(T3Id, true);

                    // An empty AccDoc stands in for logging when no document comes back, so the
                    // failed log entry uses that empty object's Id.
                    AccDoc iaDoc = new AccDoc();

                    // Only null data is rejected here. With data present, the first row's first
                    // cell is read as the document id, the document is loaded for the log, and the
                    // id is returned.
                    if (dc != null && dc.Data != null)
                    {
                        iaDoc = AccDoc.LoadById(Convertors.GetInt64(dc.AllRows()[0].Cols[0].Value));

                        // The year is widened for logging: below 80 goes into the 1400s, else into
                        // the 1300s. Example: ActiveYear 3 logs under 1403.
                        if (LogSetting.IsLoggable(T3Id, ActiveYear < 80 ? 1400 + ActiveYear : 1300 + ActiveYear, "AccDoc", (byte)LogOperationType.Add))
                        {
                            String log = LogSetting.GetXMLFromObject(iaDoc);
                            EntityLog.Save(ActiveYear < 80 ? 1400 + ActiveYear : 1300 + ActiveYear, "AccDoc", iaDoc.Id, true, (byte)LogOperationType.Add, log, UserId, T3Id);
                        }

                        return Convertors.GetInt64(
                        dc.AllRows()[0].Cols[0].Value
                        , -1
                        );
                    }
                    if (LogSetting.IsLoggable(T3Id, ActiveYear < 80 ? 1400 + ActiveYear : 1300 + ActiveYear, "AccDoc", (byte)LogOperationType.Add))
                    {
                        String logError = LogSetting.GetXMLFromObject(iaDoc);
                        EntityLog.Save(ActiveYear < 80 ? 1400 + ActiveYear : 1300 + ActiveYear, "AccDoc", iaDoc.Id, false
                                       , (byte)LogOperationType.Add, logError, UserId, T3Id);
                    }
                    // -1 signals that the procedure returned no data; a failed AccDoc entry has
                    // already been logged.
                    return -1;
                }
                if (Ids == null)
                {
                    Ids = new List<Int64>();
                }
                // The forwarded result goes through Convertors.GetInt64 with -1 as the fallback.
                return Convertors.GetInt64(
                    APSHelper.Execute<Card>(
                        MethodInfo.GetCurrentMethod().Name
                        , new Object[] { T3Id, UserId, ActiveYear, ForModify, Ids }
                        ), -1);
            }
            catch
            {
                throw;
            }
        }


        #endregion

        #region نهایی شدن کارت های ضاصلت تصفیه

        public static List<Int64> FinalizeCards(Int32 T3Id, Int32 UserId, List<Int64> Ids, Int32 year)
        {
            // Rejects an empty or null list with an exception before either branch runs, on server
            // and client alike.
            if (Ids == null || Ids.Count == 0)
                throw new Exception("AST_C43L2241:" + Environment.NewLine + "کارتي براي نهايي شدن انتخاب نشده است");

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // The id list goes as VarChar text; the returned rows list the finalized ids.
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , SP_FinalizeCard
                        , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.VarChar, "@IdList", ParameterDirection.Input
                                  , Convertors.ConvertToCommaSeparatedObjects(Ids, true))
                          }
                        );
                    CacheControl.Refresh(T3Id, true);

                    List<Int64> result = new List<Int64>();
                    // Log text "Finalize=1," plus the id list, logged as an update with entity id
                    // 1. Example: ids 5 and 9 produce that prefix followed by the list text.
                    String logData = "Finalize=1," + Convertors.ConvertToCommaSeparatedObjects(Ids, true);
                    // No data means no card was finalized: a failed update entry is logged and an
                    // empty list returned.
                    if (dc == null || dc.Data.Count == 0)
                    {
                        if (LogSetting.IsLoggable(T3Id, year, "Card", (byte)LogOperationType.Update))
                        {
                            String logError = LogSetting.GetXMLFromObject(logData);
                            EntityLog.Save(year, "Card", 1, false, (byte)LogOperationType.Update, logError, UserId, T3Id);
                        }
                        return result;
                    }
                    dc.AllRows().ForEach(
                        dr => { result.Add(Convertors.GetInt64(dr[0].Value, -1)); }
                        );
                    if (LogSetting.IsLoggable(T3Id, year, "Card", (byte)LogOperationType.Update))
                    {
                        String log = LogSetting.GetXMLFromObject(logData);
                        EntityLog.Save(year, "Card", 1, true, (byte)LogOperationType.Update, log, UserId, T3Id);
                    }
                    return result;
                }
                // The client forwards the original arguments; the result is cast to a list, and
                // null is returned if the type differs.
                return APSHelper.Execute<Card>(
                    MethodInfo.GetCurrentMethod().Name
                    , new Object[] { T3Id, UserId, Ids, year }
                    ) as List<Int64>;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region تغییر متصدی

        /// <summary>
        /// Moves cards to a new holder and optionally to new location levels. It returns the
        /// procedure's first result cell read as a boolean; a null id list on the client is
        /// replaced by an empty one before forwarding.
        /// </summary>
        public static Boolean ChangeHolder(Int32 T3Id, Int32 UserId, List<Int64> Ids, Int32 newHolderId, Int32 OldHolder, Boolean ChangeAllCards, Boolean ChangeLocation, Int32 L0Id, Int32 L1Id, Int32 L2Id, Int32 year)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // Joins the ids with commas and no spaces: 5, 9 gives "5,9"; a null or empty list
                // gives "". The string's length is passed as the parameter size.
                String strIdliest = "";
                if (Ids != null)
                    foreach (Int64 longId in Ids)
                    {
                        strIdliest += (strIdliest == "" ? "" : ",") + longId.ToString();
                    }
                // Location ids below 1 are sent as DBNull, so an unset level reaches the procedure
                // as NULL rather than -1.
                DataContainer dc = DALCaller.DoExecute(
                    10301
                    , SP_ChangeHolder
                    , new[]
                      {
                          new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                          , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                          , new SP_Parameter(ParamType.VarChar, "@Ids", ParameterDirection.Input, strIdliest
                              , strIdliest.Length)
                          , new SP_Parameter(ParamType.Int, "@HolderId", ParameterDirection.Input, newHolderId)
                          , new SP_Parameter(ParamType.Int, "@OldHolder", ParameterDirection.Input, OldHolder)
                          , new SP_Parameter(ParamType.Bit, "@AllCards", ParameterDirection.Input, ChangeAllCards)
                          , new SP_Parameter(ParamType.Bit, "@ChangeLocation", ParameterDirection.Input, ChangeLocation)
                          , new SP_Parameter(ParamType.Int, "@L0Id", ParameterDirection.Input
                              , L0Id < 1 ? (object)DBNull.Value : L0Id)
                          , new SP_Parameter(ParamType.Int, "@L1Id", ParameterDirection.Input
                              , L1Id < 1 ? (object)DBNull.Value : L1Id)
                          , new SP_Parameter(ParamType.Int, "@L2Id", ParameterDirection.Input
                              , L2Id < 1 ? (object)DBNull.Value : L2Id)
                      }
                    );
                CacheControl.Refresh(T3Id, true);

                // The log text repeats every argument; DBNull location ids print as empty text in
                // the concatenation.
                String strlog = "HolderId=" + newHolderId +
                                ",OldHolder=" + OldHolder +
                                ",AllCards=" + ChangeAllCards.ToString() +
                                ",Ids=" + strIdliest +
                                ",L0Id=" + (L0Id < 1 ? (object)DBNull.Value : L0Id) +
                                ",L1Id=" + (L1Id < 1 ? (object)DBNull.Value : L1Id) +
                                ",L2Id=" + (L2Id < 1 ? (object)DBNull.Value : L2Id) +
                                ",ChangeLocation=" + ChangeLocation.ToString();
                // No result data returns false after a failed CardHistory entry; 8 is used as the
                // logged entity id.
                if (dc == null || dc.Data.Count == 0)
                {
                    if (LogSetting.IsLoggable(T3Id, year, "CardHistory", (byte)LogOperationType.Add))
                    {
                        String logError = LogSetting.GetXMLFromObject(strlog);
                        EntityLog.Save(year, "CardHistory", 8, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
                    }
                    return false;
                }
                if (LogSetting.IsLoggable(T3Id, year, "CardHistory", (byte)LogOperationType.Add))
                {
                    String log = LogSetting.GetXMLFromObject(strlog);
                    EntityLog.Save(year, "CardHistory", 8, true, (byte)LogOperationType.Add, log, UserId, T3Id);
                }
                // Only a boxed true in the first cell gives true; any other type makes the as cast
                // null and the result false.
                return (dc.Data[0][0] as Boolean?) == true;
            }
            if (Ids == null)
            {
                Ids = new List<Int64>();
            }
            return (APSHelper.Execute<Card>(
                    MethodInfo.GetCurrentMethod().Name
                    , new Object[] { T3Id, UserId, Ids, newHolderId, OldHolder, ChangeAllCards, ChangeLocation, L0Id, L1Id, L2Id, year }
                    ) as Boolean?) == true;
        }

        #endregion

        #region CanSDE

        /// <summary>
        /// Runs a check procedure for one card, date, type index and year. The result set is not
        /// read, so the method returns normally unless the call throws.
        /// </summary>
        public static void CheckCanSDE(Int32 T3Id, Int32 UserId, Int64 Id, DateTime Date, Byte TypeIndex, Byte year)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DALCaller.DoExecute(
                    10301
                    , "USP_AST_LOAD_CanSDE"
                    , new[]
                      {
                          new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                          , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                          , new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, Id)
                          , new SP_Parameter(ParamType.Date, "@Date", ParameterDirection.Input, Date)
                          , new SP_Parameter(ParamType.tinyint, "@TypeIndex", ParameterDirection.Input, TypeIndex)
                          , new SP_Parameter(ParamType.tinyint, "@Year", ParameterDirection.Input, year)
                      }
                    );
                return;
            }
            APSHelper.Execute<Card>(
                MethodInfo.GetCurrentMethod().Name
                , new Object[] { T3Id, UserId, Id, Date, TypeIndex, year }
                );
        }

        #endregion

        #region فروش کارت

        /// <summary>
        /// Records a sale of one card and returns the procedure's first cell read as a boolean.
        /// </summary>
        public static Boolean SaleCard(
            Int32 T3Id, Int32 UserId, Int64 Id, Int64 SaleValue, DateTime SaleDate, String SaleNote, Int32 T1Id, Int32 year)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(
                    10301
                    , SP_SaleCard
                    , new[]
                      {
                          new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                          , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                          , new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, Id)
                          , new SP_Parameter(ParamType.BigInt, "@SaleValue", ParameterDirection.Input, SaleValue)
                          , new SP_Parameter(ParamType.Date, "@SaleDate", ParameterDirection.Input, SaleDate)
                          , new SP_Parameter(ParamType.VarChar, "@SaleNote", ParameterDirection.Input, SaleNote)
                          , new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id)
                      }
                    );
                CacheControl.Refresh(T3Id, true);
                // Builds a History record with type 6 only for the log entry; the procedure
                // receives the same values as separate parameters.
                History h = new History();
                h.CardId = Id;
                h.Date = SaleDate;
                h.HValue = SaleValue;
                h.Note = SaleNote;
                h.T1Id = T1Id;
                h.TypeIndex = 6;
                // Empty result returns false after a failed CardHistory entry keyed by the card
                // id; the year is passed to the log unchanged.
                if (dc == null || dc.Data.Count == 0)
                {
                    if (LogSetting.IsLoggable(T3Id, year, "CardHistory", (byte)LogOperationType.Add))
                    {
                        String logError = LogSetting.GetXMLFromObject(h);
                        EntityLog.Save(year, "CardHistory", Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
                    }
                    return false;
                }
                if (LogSetting.IsLoggable(T3Id, year, "CardHistory", (byte)LogOperationType.Add))
                {
                    String log = LogSetting.GetXMLFromObject(h);
                    EntityLog.Save(year, "CardHistory", Id, true, (byte)LogOperationType.Add, log, UserId, T3Id);
                }
                return (dc.Data[0][0] as Boolean?) == true;
            }
            // On the client a non-boolean or null result counts as false.
            return (APSHelper.Execute<Card>(
                    MethodInfo.GetCurrentMethod().Name
                    , new Object[] { T3Id, UserId, Id, SaleValue, SaleDate, SaleNote, T1Id, year }
                    ) as Boolean?) == true;
        }


        #region Grant Card

        /// <summary>
        /// Same flow as SaleCard through USP_AST_SAVE_GrantCard, but without History or log
        /// entries; year is forwarded to the server and not used in the server branch.
        /// </summary>
        public static Boolean GrantCard(
            Int32 T3Id, Int32 UserId, Int64 Id, Int64 GrantValue, DateTime GrantDate, String GrantNote, Int32 T1Id, Int32 year)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(
                    10301
                    , "USP_AST_SAVE_GrantCard"
                    , new[]
                      {
                          new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                          , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                          , new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, Id)
                          , new SP_Parameter(ParamType.BigInt, "@GrantValue", ParameterDirection.Input, GrantValue)
                          , new SP_Parameter(ParamType.Date, "@GrantDate", ParameterDirection.Input, GrantDate)
                          , new SP_Parameter(ParamType.VarChar, "@GrantNote", ParameterDirection.Input, GrantNote)
                          , new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id)
                      }
                    );
                CacheControl.Refresh(T3Id, true);

                // Empty result is false; otherwise only a boxed true in the first cell gives true.
                if (dc == null || dc.Data.Count == 0)
                {
					return false;
				}
				else return (dc.Data[0][0] as Boolean?) == true;
            }
            return (APSHelper.Execute<Card>(
                    MethodInfo.GetCurrentMethod().Name
                    , new Object[] { T3Id, UserId, Id, GrantValue, GrantDate, GrantNote, T1Id, year }
                    ) as Boolean?) == true;
        }

        #endregion
        
        #endregion

        #region back-Sale_Check

        /// <summary>
        /// Asks the procedure whether a card with the given sale value may be dropped or sold and
        /// returns its first cell as a boolean. The cache is refreshed even though this is a load
        /// procedure.
        /// </summary>
        public static Boolean CHKDropSold(Int32 T3Id, Int32 UserId, Int64 CardId, Int64 SaleValue)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(
                    10301
                    , "usp_AST_LOAD_CHKDropSold"
                    , new[]
                      {
                          new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                          , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                          , new SP_Parameter(ParamType.BigInt, "@CardId", ParameterDirection.Input, CardId)
                          , new SP_Parameter(ParamType.BigInt, "@Salevalue", ParameterDirection.Input, SaleValue)
                      }
                    );
                CacheControl.Refresh(T3Id, true);
                if (dc == null || dc.Data.Count == 0)
                {
                    return false;
                }
                return (dc.Data[0][0] as Boolean?) == true;
            }
            return (APSHelper.Execute<Card>(
                    MethodInfo.GetCurrentMethod().Name
                    , new Object[] { T3Id, UserId, CardId, SaleValue }
                    ) as Boolean?) == true;
        }

        #endregion

        #region کارت های بدون سند تسویه

        /// <summary>
        /// Runs USP_AST_LOAD_DocLessSDE for the given card list or, depending on HaveList, without
        /// one, then refreshes the cache. Nothing is returned, and both branches only rethrow
        /// exceptions.
        /// </summary>
        public static void DocLessSDE(Int32 T3Id, Int32 UserId, String CardList, Byte Year, Boolean HaveList, DateTime UserDate)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DALCaller.DoExecute(
                        10301
                        , "USP_AST_LOAD_DocLessSDE"
                        , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.Nvarchar, "@CardList", ParameterDirection.Input, CardList)
                              , new SP_Parameter(ParamType.tinyint, "@Year", ParameterDirection.Input, Year)
                              , new SP_Parameter(ParamType.bit, "@HaveList", ParameterDirection.Input, HaveList)
                              , new SP_Parameter(ParamType.Datetime, "@UserDate", ParameterDirection.Input, UserDate)
                          }
                        );
                    CacheControl.Refresh(T3Id, true);
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                try
                {
                    APSHelper.Execute<Card>(
                        MethodInfo.GetCurrentMethod().Name
                        , new Object[] { T3Id, UserId, CardList, Year, HaveList, UserDate }
                        );
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Stores an amortization state for one card and date. Neither branch refreshes the cache
        /// or writes a log entry.
        /// </summary>
        public static void SaveSDEAmor(Int32 T3Id, DateTime Date, Int32 UserId, Int64 Id, Byte TypeIndex)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DALCaller.DoExecute(
                        10301
                        , "USP_AST_Save_SDEAmorState"
                        , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.Date, "@Date", ParameterDirection.Input, Date)
                              , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, Id)
                              , new SP_Parameter(ParamType.tinyint, "@TypeIndex", ParameterDirection.Input, TypeIndex)
                          }
                        );
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                try
                {
                    APSHelper.Execute<Card>(
                        MethodInfo.GetCurrentMethod().Name
                        , new Object[] { T3Id, Date, UserId, Id, TypeIndex }
                        );
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Deletes amortization states matching a state type and a type index within the scope,
        /// again without cache refresh or logging.
        /// </summary>
        public static void DeleteSDEAmor(Int32 T3Id, Byte StateTypeIndex, Byte TypeIndex)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DALCaller.DoExecute(
                        10301
                        , "USP_AST_Del_SDEAmorState"
                        , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.tinyint, "@StateTypeIndex", ParameterDirection.Input
                                  , StateTypeIndex)
                              , new SP_Parameter(ParamType.tinyint, "@TypeIndex", ParameterDirection.Input, TypeIndex)
                          }
                        );
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                try
                {
                    APSHelper.Execute<Card>(
                        MethodInfo.GetCurrentMethod().Name
                        , new Object[] { T3Id, StateTypeIndex, TypeIndex }
                        );
                }
                catch
                {
                    throw;
                }
            }
        }

        #endregion

        #region ایجاد سند ابطال

        /// <summary>
        /// Creates the accounting document for sold cards and reports whether the procedure
        /// returned a nonzero first cell. AccDoc loading and logging happen only on the server.
        /// </summary>
        public static Boolean CreateDocForSoldCards(
            Int32 T3Id, Int32 UserId, String CardList, Int64 CardId, Byte Year, Boolean HaveList, DateTime UserDate)
        {
            bool retBool;
			// Empty placeholder document used when logging a failure before any document was
			// loaded.
			AccDoc iaDoc = new AccDoc();

            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "USP_AST_SAVE_SoldCardsDoc"
                        , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.BigInt, "@CardId", ParameterDirection.Input, CardId)
                              , new SP_Parameter(ParamType.nvarchar, "@CardList", ParameterDirection.Input, CardList)
                              , new SP_Parameter(ParamType.Tinyint, "@Year", ParameterDirection.Input, Year)
                              , new SP_Parameter(ParamType.bit, "@HaveList", ParameterDirection.Input, HaveList)
                              , new SP_Parameter(ParamType.datetime, "@UserDate", ParameterDirection.Input, UserDate)
                          }
                        );
                    CacheControl.Refresh(T3Id, true);

                    // No data returns false right away after logging a failed AccDoc add under the
                    // widened year.
                    if (dc == null || dc.Data.Count == 0)
                    {
                        if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
                        {
                            String logError = LogSetting.GetXMLFromObject(iaDoc);
                            EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
                        }
                        return false;
                    }
                    // The first cell is read as the new document id and the document is loaded for
                    // the success log.
                    iaDoc = AccDoc.LoadById(Convertors.GetInt64(dc.Data[0][0]));


                    if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
                    {
                        String log = LogSetting.GetXMLFromObject(iaDoc);
                        EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, true, (byte)LogOperationType.Add, log, UserId, T3Id);
                    }

                    // Success is any first cell other than a boxed Int32 zero. A value boxed as
                    // another type makes the cast null, and null != 0 is true, so that also counts
                    // as success.
                    retBool = (dc.Data[0][0] as Int32?) != 0;
                }
                catch
                {
                    // Any exception logs a failed entry with whichever document was loaded so far,
                    // then rethrows.
                    if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
                    {
                        String logError = LogSetting.GetXMLFromObject(iaDoc);
                        EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
                    }
                    throw;
                }
            }
            else
            {
                try
                {
                    // The client forwards the arguments in signature order, CardList before
                    // CardId, and treats a non-boolean result as false.
                    retBool = (APSHelper.Execute<Card>(
                        MethodInfo.GetCurrentMethod().Name
                        , new Object[] { T3Id, UserId, CardList, CardId, Year, HaveList, UserDate }) as Boolean?) == true;
                }
                catch
                {
                    throw;
                }
            }
            return retBool;
        }

        #endregion

        #region سند اهدا

        public static Boolean CreateDocForGrantCards(
            Int32 T3Id, Int32 UserId, String CardId, Byte Year, DateTime UserDate, Byte GrantKind, Int64 GrantValue)
        {
            AccDoc iaDoc = new AccDoc();
            bool retBool;

            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "USP_AST_SAVE_CreateDocForGrantCards"
                         , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.nvarchar, "@CardList", ParameterDirection.Input, CardId)
                              , new SP_Parameter(ParamType.Tinyint, "@Year", ParameterDirection.Input, Year)
                              , new SP_Parameter(ParamType.datetime, "@UserDate", ParameterDirection.Input, UserDate)
                              , new SP_Parameter(ParamType.tinyint, "@GrantKind", ParameterDirection.Input, GrantKind)
                              , new SP_Parameter(ParamType.BigInt, "@GrantValue", ParameterDirection.Input, GrantValue)                          
                          }
                        );
                    CacheControl.Refresh(T3Id, true);

                    if (dc == null || dc.Data.Count == 0)
                    {
                        if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
                        {
                            String logError = LogSetting.GetXMLFromObject(iaDoc);
                            EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
                        }
                        return false;
                    }
                    iaDoc = AccDoc.LoadById(Convertors.GetInt64(dc.Data[0][0]));


                    if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
                    {
                        String log = LogSetting.GetXMLFromObject(iaDoc);
                        EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, true, (byte)LogOperationType.Add, log, UserId, T3Id);
                    }

                    // As in the sold-cards document, any first cell other than a boxed Int32 zero
                    // counts as success.
                    retBool = (dc.Data[0][0] as Int32?) != 0;
                }
                catch
                {
                    if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
                    {
                        String logError = LogSetting.GetXMLFromObject(iaDoc);
                        EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
                    }
                    throw;
                }
            }
            else
            {
                try
                {
					retBool = (APSHelper.Execute<Card>(
						MethodInfo.GetCurrentMethod().Name
						, new Object[] { T3Id, UserId, CardId, Year, UserDate,GrantKind,GrantValue }) as Boolean?) == true; 
                }
                catch
                {
                    throw;
                }
            }
            return retBool;
		}

        #endregion

        #region سند ننت

        public static Boolean CreateDocForExpiredCards(Int32 T3Id, Int32 UserId, String CardList, Byte Year,
            Boolean HaveList, DateTime UserDate, Int32 R_T3Id, int projectId)
        {
            AccDoc iaDoc = new AccDoc();
            Boolean retBool;
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "USP_AST_SAVE_CreateDocForExpiredCards"
                        , new[]
                            {
                                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                                , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                                , new SP_Parameter(ParamType.nvarchar, "@CardList", ParameterDirection.Input, CardList)
                                , new SP_Parameter(ParamType.Tinyint, "@Year", ParameterDirection.Input, Year)
                                , new SP_Parameter(ParamType.bit, "@HaveList", ParameterDirection.Input,
                                    HaveList)
                                , new SP_Parameter(ParamType.datetime, "@UserDate", ParameterDirection.Input,
                                    UserDate)
                                , new SP_Parameter(ParamType.Int, "@DrT3Id", ParameterDirection.Input, R_T3Id)
                                , new SP_Parameter(ParamType.Int, "@ProjectId", ParameterDirection.Input, projectId)
                            }
                        );
                    CacheControl.Refresh(T3Id, true);

                    if (dc == null || dc.Data.Count == 0)
                    {
                        if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc",
                            (byte) LogOperationType.Add))
                        {
                            String logError = LogSetting.GetXMLFromObject(iaDoc);
                            EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, false,
                                (byte) LogOperationType.Add, logError, UserId, T3Id);
                        }
                        return false;
                    }
                    iaDoc = AccDoc.LoadById(Convertors.GetInt64(dc.Data[0][0]));


                    if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc",
                        (byte) LogOperationType.Add))
                    {
                        String log = LogSetting.GetXMLFromObject(iaDoc);
                        EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, true,
                            (byte) LogOperationType.Add, log, UserId, T3Id);
                    }

                    // Success rule matches the other document creators: first cell not a boxed
                    // Int32 zero.
                    retBool = (dc.Data[0][0] as Int32?) != 0;
                }
                catch
                {
                    if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc",
                        (byte) LogOperationType.Add))
                    {
                        String logError = LogSetting.GetXMLFromObject(iaDoc);
                        EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, false,
                            (byte) LogOperationType.Add, logError, UserId, T3Id);
                    }
                    throw;
                }
            }
            else
            {
                try
                {
                    retBool = (APSHelper.Execute<Card>(
                        MethodInfo.GetCurrentMethod().Name
                        ,
                        new Object[]
                            {T3Id, UserId, CardList, Year, HaveList, UserDate, R_T3Id, projectId}) as Boolean?) == true;
                }
                catch
                {
                    throw;
                }
            }
            return retBool;
        }

        #endregion

        #region ایجاد سند اموال تصفیه

        /// <summary>
        /// Same document flow for dropped cards, using USP_AST_SAVE_CreateDocForDropedCards.
        /// </summary>
        public static Boolean CreateDocForDropCards(
            Int32 T3Id, Int32 UserId, String CardList, Byte Year, Boolean HaveList, DateTime UserDate)
        {
            AccDoc iaDoc = new AccDoc();
            Boolean retBool;
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "USP_AST_SAVE_CreateDocForDropedCards"
                        , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.nvarchar, "@CardList", ParameterDirection.Input, CardList)
                              , new SP_Parameter(ParamType.Tinyint, "@Year", ParameterDirection.Input, Year)
                              , new SP_Parameter(ParamType.bit, "@HaveList", ParameterDirection.Input, HaveList)
                              , new SP_Parameter(ParamType.datetime, "@UserDate", ParameterDirection.Input, UserDate)
                          }
                        );
                    CacheControl.Refresh(T3Id, true);

                    if (dc == null || dc.Data.Count == 0)
                    {
                        if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
                        {
                            String logError = LogSetting.GetXMLFromObject(iaDoc);
                            EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
                        }
                        return false;
                    }
                    iaDoc = AccDoc.LoadById(Convertors.GetInt64(dc.Data[0][0]));


                    if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
                    {
                        String log = LogSetting.GetXMLFromObject(iaDoc);
                        EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, true, (byte)LogOperationType.Add, log, UserId, T3Id);
                    }

                    retBool = (dc.Data[0][0] as Int32?) != 0;
                }
                catch
                {
                    if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
                    {
                        String logError = LogSetting.GetXMLFromObject(iaDoc);
                        EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
                    }
                    throw;
                }
            }
            else
            {
                try
                {
                    retBool =
                    (APSHelper.Execute<Card>(
                            MethodInfo.GetCurrentMethod().Name
                            , new Object[] { T3Id, UserId, CardList, Year, HaveList, UserDate }
                            ) as Boolean?) == true;
                }
                catch
                {
                    throw;
                }
            }
            return retBool;
        }

        #endregion

        #region سند تغییر متصدی

        /// <summary>
        /// Creates the document for cards moved between scopes: T3IdOrg is the source scope and
        /// T3Id the target. Cache refresh and logging use T3Id only.
        /// </summary>
        public static Boolean CreateDocForTransferredCards(
            Int32 T3IdOrg, Int32 T3Id, Int32 UserId, DateTime UserDate, Byte Year, String CardList)
        {

		  AccDoc iaDoc = new AccDoc();
            Boolean retBool;

		  // The client branch also sits inside this try, so a failing forward is logged as a
		  // failed AccDoc entry too before being rethrown.
		  try
		  {
			  if (BELDEVAN.ExecutedIsServer)
              {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "USP_AST_SAVE_CreateDocForTransferredCards"
                        , new[]
						{
							new SP_Parameter(ParamType.Int, "@T3IdOrg", ParameterDirection.Input, T3IdOrg)
							,new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
							, new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
							, new SP_Parameter(ParamType.datetime, "@UserDate", ParameterDirection.Input, UserDate)
							, new SP_Parameter(ParamType.Tinyint, "@Year", ParameterDirection.Input, Year)		
							, new SP_Parameter(ParamType.nvarchar, "@CardList", ParameterDirection.Input, CardList)	 

						}
                        );
					CacheControl.Refresh(T3Id, true);

					if (dc == null || dc.Data.Count == 0)
					{
						if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
						{
							String logError = LogSetting.GetXMLFromObject(iaDoc);
							EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
						}
						return false;
					}
                    iaDoc = AccDoc.LoadById(Convertors.GetInt64(dc.Data[0][0]));


					if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
					{
						String log = LogSetting.GetXMLFromObject(iaDoc);
						EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, true, (byte)LogOperationType.Add, log, UserId, T3Id);
					}

				    // Success when the first cell is not a boxed Int32 zero, as in the other
				    // document creators.
				    retBool = (dc.Data[0][0] as Int32?) != 0;
                }
              else
              {
			    retBool = (APSHelper.Execute<Card>(
                     MethodInfo.GetCurrentMethod().Name
                     , new Object[] { T3IdOrg,T3Id,UserId,UserDate,Year,CardList }
                    ) as Boolean?) == true;
			}
		  }
		  catch
		  {
			  if (LogSetting.IsLoggable(T3Id, Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", (byte)LogOperationType.Add))
			  {
				  String logError = LogSetting.GetXMLFromObject(iaDoc);
				  EntityLog.Save(Year < 80 ? 1400 + Year : 1300 + Year, "AccDoc", iaDoc.Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
			  }
			  throw;
		  }

          return retBool;
        }

        #endregion

        #region برای اسناد تسویه

        /// <summary>
        /// Runs the preparatory drop-document procedure and returns its first cell read as a
        /// boolean. An empty result gives false.
        /// </summary>
        public static Boolean CreatePreDropDoc(Int32 T3Id, Int32 UserId, DateTime UserDate)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "USP_AST_SAVE_CreatePreDropedDoc"
                        , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.datetime, "@UserDate", ParameterDirection.Input, UserDate)
                          }
                        );
                    CacheControl.Refresh(T3Id, true);

                    if (dc == null || dc.Data.Count == 0)
                    {
                        return false;
                    }
                    return (dc.Data[0][0] as Boolean?) == true;
                }
                return (APSHelper.Execute<Card>(
                        MethodInfo.GetCurrentMethod().Name
                        , new Object[] { T3Id, UserId, UserDate }
                        ) as Boolean?) == true;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region برای ابطال کارت های سبز

        /// <summary>
        /// Same pattern for the preparatory sold-cards document.
        /// </summary>
        public static Boolean CreatePresoldDoc(Int32 T3Id, Int32 UserId, DateTime UserDate)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "USP_AST_SAVE_CreatePreSoldDoc"
                        , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.datetime, "@UserDate", ParameterDirection.Input, UserDate)
                          }
                        );
                    CacheControl.Refresh(T3Id, true);

                    if (dc == null || dc.Data.Count == 0)
                    {
                        return false;
                    }
                    return (dc.Data[0][0] as Boolean?) == true;
                }
                return (APSHelper.Execute<Card>(
                        MethodInfo.GetCurrentMethod().Name
                        , new Object[] { T3Id, UserId, UserDate }
                        ) as Boolean?) == true;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region برای ننت ها

        /// <summary>
        /// Same pattern for the preparatory cancelled-cards document.
        /// </summary>
        public static Boolean CreatePreExpireDoc(Int32 T3Id, Int32 UserId, DateTime UserDate)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "USP_AST_SAVE_CreatePreExpiredDoc"
                        , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.datetime, "@UserDate", ParameterDirection.Input, UserDate)
                          }
                        );
                    CacheControl.Refresh(T3Id, true);

                    if (dc == null || dc.Data.Count == 0)
                    {
                        return false;
                    }
                    return (dc.Data[0][0] as Boolean?) == true;
                }
                return (APSHelper.Execute<Card>(
                        MethodInfo.GetCurrentMethod().Name
                        , new Object[] { T3Id, UserId, UserDate }
                        ) as Boolean?) == true;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region تصفیه کارت اموال

        /// <summary>
        /// Records the drop of one card and returns the procedure's first cell read as a boolean.
        /// History with type 5 is built only for the log.
        /// </summary>
        public static Boolean DropCard(
            Int32 T3Id, Int32 UserId, Int64 Id, DateTime DropDate, String DropNote, Int32 T1Id, Int32 year)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , SP_DropCard
                        , new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                              , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, Id)
                              , new SP_Parameter(ParamType.Date, "@DropDate", ParameterDirection.Input, DropDate)
                              , new SP_Parameter(ParamType.VarChar, "@DropNote", ParameterDirection.Input, DropNote)
                              , new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id)
                          }
                        );
                    CacheControl.Refresh(T3Id, true);
                    History h = new History();
                    h.CardId = Id;
                    h.Date = DropDate;
                    h.Note = DropNote;
                    h.T1Id = T1Id;
                    h.TypeIndex = 5;
                    // Empty result logs a failed CardHistory add keyed by the card id and returns
                    // false.
                    if (dc == null || dc.Data.Count == 0)
                    {
                        if (LogSetting.IsLoggable(T3Id, year, "CardHistory", (byte)LogOperationType.Add))
                        {
                            String logError = LogSetting.GetXMLFromObject(h);
                            EntityLog.Save(year, "CardHistory", Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
                        }
                        return false;
                    }
                    if (LogSetting.IsLoggable(T3Id, year, "CardHistory", (byte)LogOperationType.Add))
                    {
                        String log = LogSetting.GetXMLFromObject(h);
                        EntityLog.Save(year, "CardHistory", Id, true, (byte)LogOperationType.Add, log, UserId, T3Id);
                    }
                    return (dc.Data[0][0] as Boolean?) == true;
                }
                return (APSHelper.Execute<Card>(
                    MethodInfo.GetCurrentMethod().Name
                    , new Object[] { T3Id, UserId, Id, DropDate, DropNote, T1Id, year }
                    ) as Boolean?) == true;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region تغيير مديريت

        /// <summary>
        /// Moves a card to another scope and returns the id the procedure reports, or 0 when no
        /// data comes back. This branch performs no cache refresh.
        /// </summary>
        public static long TransferredCard(
            long OrgCardId, int ToT3Id, int UserId, DateTime TransferDate, string Note, int T3Id, int year)
		{

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute(
                        10301
                        , "usp_AST_Save_TransferredCard"
                        , new[]
                          {
                              new SP_Parameter(ParamType.bigint, "@OrgCardId", ParameterDirection.Input, OrgCardId)
							  ,new SP_Parameter(ParamType.Int, "@ToT3Id", ParameterDirection.Input, ToT3Id)
							  , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                              , new SP_Parameter(ParamType.datetime, "@TransferDate", ParameterDirection.Input, TransferDate)
							  , new SP_Parameter(ParamType.nvarchar, "@TransferNote", ParameterDirection.Input, Note)

                          }
                        );
                    // History type 23 records original card id and target scope for the log only.
                    History h = new History();
                    
                    h.Date = TransferDate;
                    h.Note = Note;
                    h.TypeIndex = 23;
					h.OrgCardId = OrgCardId;
					h.T3Id = ToT3Id;
                    if (dc == null || dc.Data.Count == 0)
                    {
                        if (LogSetting.IsLoggable(T3Id, year, "CardHistory", (byte)LogOperationType.Add))
                        {
                            String logError = LogSetting.GetXMLFromObject(h);
                            // The failure entry uses the History object's own Id, since no new id
                            // exists.
                            EntityLog.Save(year, "CardHistory", h.Id, false, (byte)LogOperationType.Add, logError, UserId, T3Id);
                        }
                        return 0;
                    }
                    if (LogSetting.IsLoggable(T3Id, year, "CardHistory", (byte)LogOperationType.Add))
                    {
                        String log = LogSetting.GetXMLFromObject(h);
                        // On success the log entry is keyed by the returned new id, read from the
                        // same first cell that is returned.
                        EntityLog.Save(year, "CardHistory", Convert.ToInt64( dc.Data[0][0]), true, (byte)LogOperationType.Add, log, UserId, T3Id);
                    }
                    
					return Convert.ToInt64(dc.Data[0][0]);
					
                }
                // Convert.ToInt64 of a null forwarded result gives 0, the same value the server
                // branch returns for no data.
                return 
                Convert.ToInt64(APSHelper.Execute<Card>(
                    MethodInfo.GetCurrentMethod().Name
					, new Object[] { OrgCardId, ToT3Id, UserId, TransferDate, Note, T3Id, year }
                    ));
            }
            catch
            {
                throw;
            }
        }

        #endregion



		/// <summary>
		/// Asks whether a grant value is acceptable for a card and returns the first cell read as a
		/// boolean; empty results give false. The cache is refreshed after the check.
		/// </summary>
		public static bool LoadCheckGrantValue(int T3Id, long CardId, long GrantValue)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
					DataContainer dc = DALCaller.DoExecute(
						10301
						, "USP_AST_LOAD_CheckGrantValue"
						, new[]
                          {
                              new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
							  , new SP_Parameter(ParamType.BigInt, "@CardId", ParameterDirection.Input, CardId)
							  , new SP_Parameter(ParamType.BigInt, "@GrantValue", ParameterDirection.Input, GrantValue)
                          }
                        );
                    CacheControl.Refresh(T3Id, true);

					if (dc == null || dc.Data.Count == 0)
					{
                        return false;
					}

					return (dc.Data[0][0] as Boolean?) == true;

                }

                return
					(APSHelper.Execute<Card>(
                    MethodInfo.GetCurrentMethod().Name
					, new Object[] { T3Id, CardId, GrantValue}
					) as Boolean?) == true;

            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Convert

        /// <summary>
        /// Display values for grids, all derived on read from the asset type and amortization mode.
        /// </summary>
        public Int32 ASTTYpeIndex
        {
            get { return ASTTYpe.Index; }
        }

        public String ASTTYpeName
        {
            get { return ASTTYpe.NameFA; }
        }

        public Int32 AmortizationTypeNIndex
        {
            get { return this.AmortizationType.Index; }
        }

        public String AmortizationTypeName
        {
            get { return this.AmortizationType.NameFA; }
        }

        public String CCCode
        {
            // Reading these triggers the lazy CC lookup; a failed lookup shows empty text.
            get { return CC == null ? "" : CC.Code; }
        }

        public String CCName
        {
            get { return CC == null ? "" : CC.Name; }
        }

        public String HolderCode
        {
            // The holder's national code is used as the holder code.
            get { return Holder == null ? "" : Holder.NationalCode; }
        }

        public Int32 HolderId
        {
            // Derived from the resolved Personnel, so it is -1 when the lookup returns null, even
            // if UserId is positive.
            get { return Holder == null ? -1 : Holder.Id; }
        }

        public String HolderName
        {
            // Full name from Personnel, or empty when no holder resolves.
            get { return Holder == null ? "" : Holder.FullName(); }
        }

        public String L0Name
        {
            // Each location name triggers the matching level lookup; an exception there reaches
            // the caller.
            get { return L0 == null ? "" : L0.Name; }
        }

        public String L1Name
        {
            get { return L1 == null ? "" : L1.Name; }
        }

        public String L2Name
        {
            get { return L2 == null ? "" : L2.Name; }
        }

        public String T2MCode
        {
            // Credit source code and name come through the swallowing T2M lookup, so failures show
            // empty text.
            get { return T2M == null ? "" : T2M.Code; }
        }

        public String T2MName
        {
            get { return T2M == null ? "" : T2M.Name; }
        }

        public String GoodsL1Code
        {
            // Ancestor codes and names come from GetParentToThis, index 0 for level 1, 1 for level
            // 2 and 2 for level 3. The list is fetched twice per read, and a list too short gives
            // empty text.
            get { return Goods2 != null && Goods2.GetParentToThis().Count > 0 ? Goods2.GetParentToThis()[0].Code : ""; }
        }

        public String GoodsL1Name
        {
            get { return Goods2 != null && Goods2.GetParentToThis().Count > 0 ? Goods2.GetParentToThis()[0].Name : ""; }
        }

        public String GoodsL2Code
        {
            get { return Goods2 != null && Goods2.GetParentToThis().Count > 1 ? Goods2.GetParentToThis()[1].Code : ""; }
        }

        public String GoodsL2Name
        {
            get { return Goods2 != null && Goods2.GetParentToThis().Count > 1 ? Goods2.GetParentToThis()[1].Name : ""; }
        }

        public String GoodsL3Code
        {
            get { return Goods2 != null && Goods2.GetParentToThis().Count > 2 ? Goods2.GetParentToThis()[2].Code : ""; }
        }

        public String GoodsL3Name
        {
            get { return Goods2 != null && Goods2.GetParentToThis().Count > 2 ? Goods2.GetParentToThis()[2].Name : ""; }
        }

        #endregion

        #region Helper_Object

        /// <summary>
        /// Carrier for the first result row of a card save. FillBy fills its public fields, and
        /// SetToCard copies them onto the card.
        /// </summary>
        [Serializable]
        public class SaveReturnData : BASE
        {
            /// <summary>
            /// Public fields hold the returned id, serials and location id; id and locationId start
            /// at -1 when the row lacks them.
            /// </summary>
            public Int64 id = -1;
            public Int64 serial;
            public Int32 goddsCardSerial;
            public Int32 locationId = -1;

            /// <summary>
            /// Writes the card's fields directly, bypassing setters, so neither Editable nor
            /// mustSave is involved. The Id check in Seve then decides whether MustSave is cleared.
            /// </summary>
            public void SetToCard(Card card)
            {
                card.id = id;
                card.serial = serial;
                card.goddsCardSerial = goddsCardSerial;
                card.locationId = locationId;
            }

            /// <summary>
            /// Same copy for a CardInitiallItems card, used by both Seve overloads.
            /// </summary>
            public void SetToCard(CardInitiallItems card)
            {
                card.id = id;
                card.serial = serial;
                card.goddsCardSerial = goddsCardSerial;
                card.locationId = locationId;
            }
        }

        /// <summary>
        /// Light projection of a card for bulk editing of card code, last document data and
        /// location, and for search. It has its own dirty flag, which SeveExtraDetail and
        /// saveExtraLocation check.
        /// </summary>
        [Serializable]
        public class ExtraDataEditObject : BASE, IBaseSearchable
        {
            /// <summary>
            /// Procedure names for saving edits, loading cards by id and searching; SP_Name exposes
            /// the search one.
            /// </summary>
            private const String SP_SaveExtraData = "usp_AST_SAVE_CardExtraDataEditor";
            private const String SP_LoadCardsForExtraEditor = "usp_AST_LOAD_CardsForExtraEditor";
            private const String SP_SearechCardsForExtraEditor = "Usp_AST_Search_CradsForExtra";

            /// <summary>
            /// Read-only values come from loaded rows; only card code, last document number and
            /// date, and the location and cost center ids have setters.
            /// </summary>
            Int64 id = -1;
            String articleName = "";
            Int64 articleCode;
            String cardCode = "";
            String lstDocNo = "";
            DateTime lstDocDate;
            String lstEditorName = "";
            DateTime lastEditTime;
            Int64 sETADSERIAL;
            Int64 l0SERIAL;
            /// <summary>
            /// Suffix shown after the date when the last typed text could not be parsed; cleared on
            /// a valid or unchanged value.
            /// </summary>
            String strErrorForLastDate = "";

            // ذخیره
            bool mustSave = false;

            /// <summary>
            /// Location and cost center ids edited in bulk; saveExtraLocation sends all four.
            /// </summary>
            int l0id;
            int l1id;
            int l2id;
            int ccid;

            /// <summary>
            ///     چون برای نشان دادن از این استفاه می شود
            /// </summary>
            protected ASTLocation l0 = null;
            /// <summary>
            /// Cached level 1 and 2 locations; each getter reloads when the cached Id differs.
            /// </summary>
            protected ASTLocation l1 = null;
            protected ASTLocation l2 = null;

            public Int64 Id
            {
                get { return this.id; }
            }

            public Int64 ArticleCode
            {
                get { return this.articleCode; }
            }

            public String ArticleName
            {
                get { return this.articleName; }
            }

            /// <summary>
            /// A real change marks the object for the next SeveExtraDetail.
            /// </summary>
            public String CardCode
            {
                get { return this.cardCode; }
                set
                {
                    if (this.cardCode == value)
                    {
                        return;
                    }
                    this.cardCode = value;
                    this.mustSave = true;
                }
            }

            public String LstDocNo
            {
                get { return this.lstDocNo; }
                set
                {
                    if (this.lstDocNo == value)
                    {
                        return;
                    }
                    this.lstDocNo = value;
                    this.mustSave = true;
                }
            }

            /// <summary>
            /// Stored as a Miladi DateTime; an assignment compares on Miladi, so an equal date does
            /// not mark the object dirty.
            /// </summary>
            [XmlIgnore]
            public HSDate LstDocDateHS
            {
                get { return this.lstDocDate; }
                set
                {
                    if (this.lstDocDate == value.Miladi)
                    {
                        return;
                    }
                    this.lstDocDate = value.Miladi;
                    this.mustSave = true;
                }
            }

            [XmlIgnore]
            public String LstDocDate
            {
                // Display text is the date plus the error suffix, for example a valid date
                // followed by the suffix and the rejected text.
                get { return LstDocDateHS + this.strErrorForLastDate; }
                set
                {
                    // Typing the same text as the current date clears any earlier error without
                    // changing anything.
                    if (LstDocDateHS.ToString() == value)
                    {
                        this.strErrorForLastDate = "";
                        return;
                    }
                    try
                    {
                        // Conversion of the text to HSDate may throw; the old date then stays and
                        // the suffix records the rejected input.
                        HSDate newHSdate = value;
                        LstDocDateHS = newHSdate;
                        this.strErrorForLastDate = "";
                        this.mustSave = true;
                    }
                    catch
                    {
                        strErrorForLastDate = " نامعتبر" + value;
                    }
                }
            }

            [XmlIgnore]
            public HSDate LastEditTime
            {
                get { return this.lastEditTime; }
            }

            public String LstEditorName
            {
                get { return this.lstEditorName; }
            }

            /// <summary>
            /// Setting CCID does not mark the object dirty, so a cost center change alone is not
            /// saved by saveExtraLocation, which runs only when mustSave is true.
            /// </summary>
            public Int32 CCID
            {
                get
                {
                    return this.ccid;
                }
                set
                {
                    this.ccid = value;
                }
            }

            /// <summary>
            /// Level id setters skip equal values and mark the object dirty on change.
            /// </summary>
            public Int32 L0Id
            {
                get
                {
                    return this.l0id;
                }
                set
                {
                    if (this.l0id == value)
                    {
                        return;
                    }
                    this.l0id = value;
                    this.mustSave = true;
                }
            }

            public Int32 L1Id
            {
                get
                {
                    return this.l1id;
                }
                set
                {
                    if (this.l1id == value)
                    {
                        return;
                    }
                    this.l1id = value;
                    this.mustSave = true;
                }
            }

            public Int32 L2Id
            {
                get
                {
                    return this.l2id;
                }
                set
                {
                    if (this.l2id == value)
                    {
                        return;
                    }
                    this.l2id = value;
                    this.mustSave = true;
                }
            }

            [XmlIgnore]
            public ASTLocation L0
            {
                get
                {
                    if ((this.l0 == null) || (this.l0.Id != L0Id))
                    {
                        // Uses the logged-in client's scope for the lookup, not a scope stored on
                        // the object.
                        this.l0 = ASTLocation.GetById(L0Id, 0, BELDEVAN.Client.LogedUserT3Id);
                    }
                    return this.l0;
                }
                set
                {
                    // A null location stores -1 through L0Id, marking the object dirty if the id
                    // changed.
                    if (value == null)
                    {
                        L0Id = -1;
                    }
                    else
                    {
                        L0Id = value.Id;
                    }
                    this.l0 = value;
                }
            }

            [XmlIgnore]
            public ASTLocation L1
            {
                get
                {
                    if ((this.l1 == null) || (this.l1.Id != L1Id))
                    {
                        this.l1 = ASTLocation.GetById(L1Id, 1, BELDEVAN.Client.LogedUserT3Id);
                    }
                    return this.l1;
                }
                set
                {
                    if (value == null)
                    {
                        L1Id = -1;
                    }
                    else
                    {
                        L1Id = value.Id;
                    }
                    this.l1 = value;
                }
            }

            [XmlIgnore]
            public ASTLocation L2
            {
                get
                {
                    if ((this.l2 == null) || (this.l2.Id != L2Id))
                    {
                        this.l2 = ASTLocation.GetById(L2Id, 2, BELDEVAN.Client.LogedUserT3Id);
                    }
                    return this.l2;
                }
                set
                {
                    if (value == null)
                    {
                        L2Id = -1;
                    }
                    else
                    {
                        L2Id = value.Id;
                    }
                    this.l2 = value;
                }
            }

            /// <summary>
            /// Only code inside the assembly may reset the flag, as SeveExtraDetail does after
            /// saving.
            /// </summary>
            public Boolean MustSave
            {
                get
                {
                    return this.mustSave;
                }
                internal set
                {
                    this.mustSave = value;
                }
            }

            public Int64 SETADSERIAL
            {
                get
                {
                    return this.sETADSERIAL;
                }
            }

            [XmlIgnore]
            public String SETADSERIALSTR
            {
                // The L0SERIAL value is passed in the Serial position, so an L0SERIAL of 0 shows
                // the second label instead of a padded number.
                get { return GetSetadSerial(SETADSERIAL, this.Id, this.L0SERIAL); }
            }

            public Int64 L0SERIAL
            {
                get
                {
                    return this.l0SERIAL;
                }
            }

            /// <summary>
            /// Free row number with no use inside this class.
            /// </summary>
            public Int32 RowNum { get; set; }

            #region Save

            /// <summary>
            /// Only card code and last document number and date are sent by the bulk save; location
            /// changes go through saveExtraLocation.
            /// </summary>
            public SP_Parameter[] GetParam(Int32 userId, Int32 t3Id)
            {
                return new[]
                       {
                           new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, Id)
                           , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                           , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)
                           , new SP_Parameter(ParamType.NVarChar, "@CardCode", ParameterDirection.Input, CardCode)
                           , new SP_Parameter(ParamType.NVarChar, "@LstDocNo", ParameterDirection.Input, LstDocNo)
                           , new SP_Parameter(ParamType.DateTime, "@LstDocDate", ParameterDirection.Input
                               , LstDocDateHS.Miladi)
                       };
            }

            /// <summary>
            /// Loads the edit projections for the given card ids. Null or empty input returns null;
            /// no data returns an empty list; rows that fail to convert are skipped.
            /// </summary>
            public static List<ExtraDataEditObject> LoadCardsForExtraEditing(List<Int64> cardsIds, Int32 userId,
                Int32 t3Id)
            {
                if (cardsIds == null || cardsIds.Count == 0)
                {
                    return null;
                }

                try
                {
                    if (BELDEVAN.ExecutedIsServer)
                    {
                        // The id list always starts with 0, so ids 5 and 9 give "0,5,9"; its
                        // length is passed as the parameter size.
                        String strIds = "0";

                        foreach (Int64 liI in cardsIds)
                        {
                            strIds += "," + liI.ToString();
                        }

                        DataContainer dc = DALCaller.DoExecute(
                            10301
                            , SP_LoadCardsForExtraEditor
                            , new[]
                              {
                                  new SP_Parameter(ParamType.VarChar, "@IdList", ParameterDirection.Input, strIds
                                      , strIds.Length)
                                  , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                                  , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)
                              }
                            );

                        List<ExtraDataEditObject> resList = new List<ExtraDataEditObject>();

                        if (dc == null || dc.Data.Count == 0)
                        {
                            return resList;
                        }

                        ExtraDataEditObject edo = null;
                        foreach (DataRow dr in dc.AllRows())
                        {
                            edo = BaseConverter(dr);
                            if (edo != null)
                            {
                                resList.Add(edo);
                            }
                        }

                        return resList;
                    }
                    return
                        APSHelper.Execute<ExtraDataEditObject>(
                            MethodInfo.GetCurrentMethod().Name
                            , new Object[] { cardsIds, userId, t3Id }
                            ) as List<ExtraDataEditObject>;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Saves cost center and location levels for one edited card and writes a CardHistory
            /// entry of type 8. A null card or an unchanged one returns false without calling the
            /// procedure.
            /// </summary>
            public static Boolean saveExtraLocation(ExtraDataEditObject card, Int32 userid, Int32 t3id, Int32 year)
            {
                if (card == null)
                {
                    return false;
                }

                try
                {
                    if (BELDEVAN.ExecutedIsServer)
                    {
                        if (card.mustSave)
                        {
                            DataContainer dc = DALCaller.DoExecute(
                                                10301, "usp_AST_save_CardExtraLocation",
                                                new[]
                                                {
                                                    new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input
                                                        , card.Id)
                                                    , new SP_Parameter(ParamType.Int, "@CCId", ParameterDirection.Input
                                                        , card.CCID)
                                                    , new SP_Parameter(ParamType.Int, "@L0Id", ParameterDirection.Input
                                                        , card.L0Id)
                                                    , new SP_Parameter(ParamType.Int, "@L1Id", ParameterDirection.Input
                                                        , card.L1Id)
                                                    , new SP_Parameter(ParamType.Int, "@L2Id", ParameterDirection.Input
                                                        , card.L2Id)
                                                    , new SP_Parameter(ParamType.Int, "@userid", ParameterDirection.Input
                                                        , userid)
                                                    , new SP_Parameter(ParamType.Int, "@t3id", ParameterDirection.Input
                                                        , t3id)
                                                }
                                              );
                            // The History date is the current date from BELDEVAN.DSRealDate; the
                            // record only feeds the log.
                            History h = new History();
                            h.CardId = card.Id;
                            h.TypeIndex = 8;
                            h.Date = BELDEVAN.DSRealDate;
                            if (dc == null || dc.Data.Count == 0)
                            {
                                if (LogSetting.IsLoggable(t3id, year, "CardHistory", (byte)LogOperationType.Add))
                                {
                                    String logError = LogSetting.GetXMLFromObject(h);
                                    EntityLog.Save(year, "CardHistory", card.Id, false, (byte)LogOperationType.Add, logError, userid, t3id);
                                }
                                return false;
                            }
                            if (LogSetting.IsLoggable(t3id, year, "CardHistory", (byte)LogOperationType.Add))
                            {
                                String log = LogSetting.GetXMLFromObject(h);
                                EntityLog.Save(year, "CardHistory", card.Id, true, (byte)LogOperationType.Add, log, userid, t3id);
                            }
                            // Success only when the first cell holds a boxed true.
                            return
                                (dc.Data[0][0] as Boolean?) == true;
                        }
                        return false;
                    }
                    // The client forwards card, user, scope and year and treats a non-boolean
                    // result as false.
                    return
                        (APSHelper.Execute<ExtraDataEditObject>(
                                MethodInfo.GetCurrentMethod().Name
                                , new Object[] { card, userid, t3id, year }
                                ) as Boolean?) == true;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Saves card code and last document data for every changed object in one list call.
            /// Null or empty input returns false; otherwise true unless an exception escapes.
            /// </summary>
            public static Boolean SeveExtraDetail(List<ExtraDataEditObject> cards, Int32 userId, Int32 t3Id)
            {
                if (cards == null || cards.Count == 0)
                {
                    return false;
                }

                try
                {
                    if (BELDEVAN.ExecutedIsServer)
                    {
                        // Only objects with MustSave set produce a parameter array; unchanged ones
                        // are left out of the call.
                        List<SP_Parameter[]> ListSPP = new List<SP_Parameter[]>();
                        foreach (ExtraDataEditObject card in cards)
                        {
                            if (card.MustSave)
                            {
                                ListSPP.Add(card.GetParam(userId, t3Id));
                            }
                        }
                        // The list call runs even when no object changed, with an empty parameter
                        // list.
                        List<DataContainer> dList = DALCaller.ListAction(
                            SP_SaveExtraData
                            , ListSPP
                            );
                        CacheControl.Refresh(t3Id);
                        if (dList != null && dList.Count > 0)
                        {
                            // When any result comes back, every object in the list gets MustSave
                            // cleared, including those that were not sent.
                            foreach (ExtraDataEditObject edo in cards)
                            {
                                edo.MustSave = false;
                            }
                        }
                        return true;
                    }
                    APSHelper.Execute<ExtraDataEditObject>(
                        MethodInfo.GetCurrentMethod().Name
                        , new Object[] { cards, userId, t3Id }
                        );
                    return true;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            #endregion

            #region Convert

            /// <summary>
            /// Fills an object from a row and rebuilds L0SERIAL with the article code prefix. Any
            /// exception returns null.
            /// </summary>
            public static ExtraDataEditObject BaseConverter(DataRow dr)
            {
                try
                {
                    ExtraDataEditObject res = new ExtraDataEditObject();
                    res.FillBy(dr);
                    // Article codes above 999 prefix their first three digits without padding:
                    // code 4521 with L0SERIAL 17 gives 45217. Codes up to 999 leave L0SERIAL
                    // unchanged.
                    if (res.articleCode > 999)
                    {
                        res.l0SERIAL = Int64.Parse(res.articleCode.ToString().Substring(0, 3) + res.l0SERIAL.ToString());
                    }
                    return res;
                }
                catch
                {
                }
                return null;
            }

            #endregion

            #region IBaseSearchable Members

            /// <summary>
            /// Returns a new empty list for any input without searching.
            /// </summary>
            public Object DoSearchOne(SearchObject FieldObject, string SP_Name, Int32 T3Id)
            {
                return new List<ExtraDataEditObject>();
            }

            /// <summary>
            /// Runs the generic search with the given procedure and scope, converting each row and
            /// skipping rows that fail conversion.
            /// </summary>
            public Object DoSearch(SearchObject FieldObject, string SP_Name, Int32 T3Id)
            {
                List<ExtraDataEditObject> resList = new List<ExtraDataEditObject>();

                DataContainer dc = SearchHelper.DoSearch(FieldObject, SP_Name, T3Id);

                ExtraDataEditObject edo = null;
                foreach (DataRow dr in dc.AllRows())
                {
                    edo = BaseConverter(dr);
                    if (edo != null)
                    {
                        resList.Add(edo);
                    }
                }
                return resList;
            }

            /// <summary>
            /// Searchable columns offered to the search screen, paired with their display captions.
            /// </summary>
            public List<SearchObject> FieldObjects()
            {
                return new List<SearchObject>
                       {
                           new SearchObject("ArticleCode", "كد"),
                           new SearchObject("ArticleName", "شرح"),
                           new SearchObject("SETADSERIAL", "سريال در ستاد"),
                           new SearchObject("L0SERIAL", "سريال طبقه اموال"),
                           new SearchObject("Id", "شناسه"),
                       };
            }

            public String SP_Name
            {
                get { return SP_SearechCardsForExtraEditor; }
            }

            #endregion

            #region IBaseSearchable_Helper Members

            /// <summary>
            /// Search identity maps to the card id, article name and article code.
            /// </summary>
            public Int64 SearchId
            {
                get { return this.Id; }
            }

            public String SearchName
            {
                get { return this.ArticleName; }
            }

            public String SearchCode
            {
                get { return this.ArticleCode.ToString(); }
            }

            public Int32 SearchCount { get; set; }

            public DateTime SearchSelectTime { get; set; }

            public String SearchHsDateTime
            {
                // Converts the selection time to HSDate and formats it with date, time and
                // fractional seconds.
                get { return ((HSDate) this.SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff"); }
            }

            /// <summary>
            /// Reloads this card's projection by id within the client's scope and returns the first
            /// object, or null when nothing loads.
            /// </summary>
            public object LoadBySearchId(Int32 userId)
            {
                List<ExtraDataEditObject> items = LoadCardsForExtraEditing(
                    new List<long>{ this.id}
                    ,userId
                    ,RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                if (items != null && items.Count > 0)
                {
                    return items[0];
                }
                return null;
            }

            #endregion
        }

        #endregion
    }
}

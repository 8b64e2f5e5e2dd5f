/*
 * Describes an asset card's initial costs and dates, and builds an amortization report row for
 * each card of a goods item. CardInitiallItems extends Card with the buy price, appraisal
 * (Expert), repair, install, transport and other costs, plus the buy and start dates. Its setters
 * mark mustSave and mustCalc, and mustCalc makes RealTimeAmortization recompute through Calculator
 * on its next read. Static loaders run stored procedures when the process is the server; otherwise
 * they forward the call by method name through APSHelper. Rows become cards through BaseConverter.
 * CardAmortizationReport picks the buy and appraisal histories out of a card's history list and
 * folds the remaining histories into final figures.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.DAL.Helper;
using RATES.BL.Cache;
using RATES.BL.Interfaces.AST;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.BL.ORG;
using RATES.BL.CRDT;
using RATES.BL.Acc;
using RATES.BL.AccUse;

namespace RATES.BL.AST
{
    /// <summary>
    /// A report row for one card. A failure while it is built is kept in ex instead of thrown, so
    /// callers still get a row for that card.
    /// </summary>
    [Serializable]
    public class CardAmortizationReport : CardInitiallItems
    {
        /// <summary>
        /// First and last stored snapshots for the card. If only one of them is found, the
        /// constructor makes both fields point to it.
        /// </summary>
        private StoredHistory firstForCard;
        private StoredHistory lastForCard;
        /// <summary>
        /// History records left after the buy and appraisal entries are removed. Calculate replays
        /// them in list order.
        /// </summary>
        private List<History> listOfHisOfCard;
        private History BuyHis;
        private History ExpertHis;
        private DateTime dateOfRecord;
        /// <summary>
        /// Null after a successful build; otherwise it holds the exception that stopped
        /// construction.
        /// </summary>
        private Exception ex;
        private const byte roundNumbers = 1;

        protected double dropValue, saleValue;
        /// <summary>
        /// Loads the cards of the goods item for the logged user's T3Id and builds a row only for
        /// cards whose T3Id matches that user. An exception caught for one card is saved through
        /// ErrorReporter and becomes an error-only row, and the loop goes on with the next card.
        /// </summary>
        public static List<CardAmortizationReport> GetGoodmortizationReport(Articles goods, DateTime ToDate)
        {
            List<CardAmortizationReport> res = new List<CardAmortizationReport>();
            try
            {
                foreach (Card card in Card.LoadCardListForGoodsId(BELDEVAN.Client.LogedUserT3Id, goods.Id))
                {
                    try
                    {
                        if (card.T3Id == BELDEVAN.Client.LogedUserT3Id)
                        {
                            res.Add(new CardAmortizationReport(goods, card, ToDate));
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorReporter.SaveError(ex);
                        res.Add(new CardAmortizationReport(ex));
                    }
                }
            }
            catch
            {
                throw;
            }
            return res;
        }

        /// <summary>
        /// The steps run in a fixed order: Combine the card, look up the first and last stored
        /// snapshots, split out the buy and appraisal histories, check them, zero the figures, then
        /// Calculate. Any exception along the way is stored in ex rather than thrown.
        /// </summary>
        public CardAmortizationReport(Articles good, Card card, DateTime toDate)
        {
            try
            {
                Combine(card);
                firstForCard = StoredHistory.FindFirstForCard(BELDEVAN.Client.LogedUserT3Id, card.GoodsId, card.Id);
                lastForCard = StoredHistory.FindLastForCard(BELDEVAN.Client.LogedUserT3Id, card.GoodsId, card.Id);

                listOfHisOfCard = History.LoadLastListForCardId(card.Id);
                if (listOfHisOfCard == null)
                    listOfHisOfCard = new List<History>();

                // Takes the first Bye record out of the list. The break right after Remove matters
                // because moving a List enumerator on after the list changes throws
                // InvalidOperationException.
                foreach (History his in listOfHisOfCard)
                {
                    if (his.HistoryType == HistoryTypes.Bye)
                    {
                        BuyHis = his;
                        listOfHisOfCard.Remove(his);
                        break;
                    }
                }

                // Same pattern for the first Expert record, searched in the list that no longer
                // holds the buy entry.
                foreach (History his in listOfHisOfCard)
                {
                    if (his.HistoryType == HistoryTypes.Expert)
                    {
                        ExpertHis = his;
                        listOfHisOfCard.Remove(his);
                        break;
                    }
                }

                // The card needs at least one of a buy or an appraisal history. Otherwise this
                // exception ends up in ex.
                if (BuyHis == null && ExpertHis == null)
                    throw new Exception("B AND H can not be Null\nCAR054");

                // At least one stored snapshot is needed, because Calculate starts its fold from
                // lastForCard.
                if (firstForCard == null && lastForCard == null)
                    throw new Exception("FF AND LF can not be Null\nCAR056");

                // Blank placeholders so Calculator always gets non-null buy and appraisal
                // histories. The appraisal placeholder still carries the Expert type.
                if (BuyHis == null)
                    BuyHis = new History();
                if (ExpertHis == null)
                {
                    ExpertHis = new History();
                    ExpertHis.HistoryType = HistoryTypes.Expert;
                }
                // When only one snapshot exists, it serves as both the first and the last.
                if (firstForCard == null)
                    firstForCard = lastForCard;
                if (lastForCard == null)
                    lastForCard = firstForCard;

                _goods2 = good;
                this.dateOfRecord = toDate;
                // The figures are zeroed so that after Calculate they come only from the final
                // snapshot.
                this.recordPrice = 0;
                this.amortization = 0;
                this.repair = 0;
                this.install = 0;
                this.transport = 0;
                this.etc = 0;
                this.dropValue = 0;
                this.saleValue = 0;
                Calculate();
                // Cleared only after Calculate succeeds, so a half-built row keeps its error.
                this.ex = null;
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }

        }

        /// <summary>
        /// Error-only row. All figures keep their default values.
        /// </summary>
        public CardAmortizationReport(Exception ex)
        {
            this.ex = ex;
        }

        /// <summary>
        /// True once the final snapshot holds a positive drop value. IsSoled works the same way for
        /// the sale value.
        /// </summary>
        private bool IsExpier
        {
            get
            {
                return dropValue > 0;
            }
        }

        private bool IsSoled
        {
            get
            {
                return saleValue > 0;
            }
        }

        /// <summary>
        /// Folds the histories. Each Calculator.Clculate call gets the previous snapshot and
        /// returns the next one. With histories h1 and h2: s1 = Clculate(..., lastForCard, h1), s2
        /// = Clculate(..., s1, h2), and the fields are copied from s2. With an empty list the
        /// figures come straight from lastForCard.
        /// </summary>
        private void Calculate()
        {
            StoredHistory lastHis = lastForCard;
            foreach (History his in listOfHisOfCard)
            {
                lastHis = Calculator.Clculate(this, BuyHis, ExpertHis, firstForCard, lastHis, his);
            }

            recordPrice = lastHis.RecordPrice;
            amortization = lastHis.Amortization;
            repair = lastHis.Repair;
            install = lastHis.Install;
            transport = lastHis.Transport;
            etc = lastHis.Etc;
            dropValue = lastHis.DropValue;
            saleValue = lastHis.SaleValue;
        }

        /// <summary>
        /// Unlike most setters in the base class, this one ignores Editable and sets only mustSave,
        /// not mustCalc. SaleValue behaves the same.
        /// </summary>
        public double DropValue
        {
            get
            {
                return dropValue;
            }
            set
            {
                if (dropValue != value)
                {
                    dropValue = value;
                    mustSave = true;
                }
            }
        }

        public double SaleValue
        {
            get
            {
                return saleValue;
            }
            set
            {
                if (saleValue != value)
                {
                    saleValue = value;
                    mustSave = true;
                }
            }
        }

    }

    /// <summary>
    /// A card with its initial cost items. Setters write only while Editable and only when the
    /// value changes. mustSave tracks unsaved edits, and mustCalc marks the cached amortization as
    /// out of date.
    /// </summary>
    [Serializable]
    public class CardInitiallItems : Card, ICard, ICardInitiallItems
    {
        #region ctor
        /// <summary>
        /// Both dates start at the last usable day, which is the day before the first day of the
        /// real date's year, once that value has been computed.
        /// </summary>
        public CardInitiallItems()
            : base()
        {
            this.recordPrice = 0;
            this.amortization = 0;
            this.repair = 0;
            this.install = 0;
            this.transport = 0;
            this.etc = 0;
            this.startDateOrExpertDate = this.buyDate = LastUsableDay.Miladi.Date;
            this.buy = 0;
            this.expert = 0;
        }

        /// <summary>
        /// Puts both the buy date and the start date on the given date, bypassing the setter
        /// checks.
        /// </summary>
        public CardInitiallItems(DateTime startDateOrExpertDate)
            : this()
        {
            this.startDateOrExpertDate = this.buyDate = startDateOrExpertDate;
        }

        #endregion
        /// <summary>
        /// Per-instance copy of the last usable day. It is refilled from the shared value whenever
        /// it is null or still the default, so it picks up the shared value once that is computed.
        /// </summary>
        protected HSDate LastUsableDayForThisOne
        {
            get
            {
                if (_LastUsableDayForThisOne == null || _LastUsableDayForThisOne == HSDate.DefaultDateTimeForAPPHS)
                    _LastUsableDayForThisOne = LastUsableDay;
                return _LastUsableDayForThisOne;
            }
        }

        private HSDate _LastUsableDayForThisOne = HSDate.DefaultDateTimeForAPPHS;
        /// <summary>
        /// Computed only when BELDEVAN.RUNTIME is set: the first day of the year of
        /// BELDEVAN.DSRealDate, minus one day, which is the last day of the previous year. A
        /// failure is swallowed and leaves the default, so the next read tries again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        private static HSDate LastUsableDay
        {
            get
            {
                if (_LastUsableDay == HSDate.DefaultDateTimeForAPPHS && BELDEVAN.RUNTIME)
                {
                    try
                    {
                        _LastUsableDay = new HSDate(BELDEVAN.DSRealDate).FirstDayOfYear.AddDays(-1);
                    }
                    catch { }
                }
                return _LastUsableDay;
            }
        }
        [NonSerialized]
        private static HSDate _LastUsableDay = HSDate.DefaultDateTimeForAPPHS;

        public List<CardsRates> CardsRates { get { return cardsRates; } set { cardsRates = value; } }

        public int LifeTime
        {
            get { return lifeTime; }
            set { lifeTime = value; }
        }

        public double RevaluationValue
        {
            get
            {
                return revaluationValue;
            }
            set
            {
                revaluationValue = value;
            }
        }


        public int RowNo { get { return rowNo; } set { rowNo = value; } }

        /// <summary>
        /// Reads the raw field, so it ignores the override in UseExpertAsRecordPrice for saved
        /// cards with a zero buy price.
        /// </summary>
        public bool NotUseExpertAsRecordPrice { get { return !useExpertAsRecordPrice; } }

        /// <summary>
        /// The cost setters share one rule. A changed value on an editable card is stored and
        /// raises mustSave and mustCalc, so the next RealTimeAmortization read recomputes.
        /// </summary>
        public double RecordPrice
        {
            get
            {
                return recordPrice;
            }
            set
            {
                if (Editable)
                    if (recordPrice != value)
                    {
                        recordPrice = value;
                        mustSave = true;
                        mustCalc = true;
                    }
            }
        }
        /// <summary>
        /// This setter is not gated by Editable, so it also changes a card that is not editable.
        /// </summary>
        public double Amortization
        {
            get
            {
                return amortization;
            }
            set
            {
                if (amortization != value)
                {
                    amortization = value;
                    mustSave = true;
                    mustCalc = true;
                }
            }
        }
        public double Repair
        {
            get
            {
                return repair;
            }
            set
            {
                if (Editable)
                    if (repair != value)
                    {
                        repair = value;
                        mustSave = true;
                        mustCalc = true;
                    }
            }
        }
        public double Install
        {
            get
            {
                return install;
            }
            set
            {
                if (Editable)
                    if (install != value)
                    {
                        install = value;
                        mustSave = true;
                        mustCalc = true;
                    }
            }
        }
        public double Transport
        {
            get
            {
                return transport;
            }
            set
            {
                if (Editable)
                    if (transport != value)
                    {
                        transport = value;
                        mustSave = true;
                        mustCalc = true;
                    }
            }
        }
        public double Etc
        {
            get
            {
                return etc;
            }
            set
            {
                if (Editable)
                    if (etc != value)
                    {
                        etc = value;
                        mustSave = true;
                        mustCalc = true;
                    }
            }
        }

        /// <summary>
        /// Sum of repair, install, transport and other costs. The setter acts only on zero: it
        /// clears Buy and all four costs through their own setters, which raise mustSave and
        /// mustCalc. A non-zero value is ignored.
        /// </summary>
        public double AllOthers
        {
            get
            {
                return Repair + Install + Transport + Etc;
            }
            set
            {
                if (Editable)
                    if (value == 0)
                    {
                        Buy =
                            Repair = Install = Transport = Etc = 0;
                    }
            }
        }

        /// <summary>
        /// A new buy date is taken only when the card is editable, the value is not null, the
        /// calendar day differs and the date is not after the last usable day. An accepted date
        /// also moves the start date to the same day. buyDate is set first, so the start setter's
        /// "before buy date" check passes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public HSDate BuyDate
        {
            get
            {
                return (HSDate)buyDate;
            }
            set
            {
                if (Editable && value != null)
                {
                    // Only the Date parts are compared, so a different time of day on the same day
                    // counts as no change.
                    if (buyDate.Date != value.Miladi.Date)
                        if (value.Miladi <= LastUsableDayForThisOne.Miladi)
                        {
                            buyDate = value.Miladi;
                            StartDateOrExpertDate = buyDate;
                            mustSave = true;
                        }
                }
            }
        }
        /// <summary>
        /// Empty string when there is no buy date. The setter parses through HSDate.GetSafeFrom and
        /// then follows the BuyDate rules, so a null result is ignored.
        /// </summary>
        public string BuyDateStr
        {
            get
            {
                if (BuyDate != null)
                    return BuyDate.ToString();
                return "";
            }
            set
            {
                BuyDate = HSDate.GetSafeFrom(value);
            }
        }

        public double Buy
        {
            get
            {
                return buy;
            }
            set
            {
                if (Editable)
                    if (buy != value)
                    {
                        buy = value;
                        mustSave = true;
                        mustCalc = true;
                    }
            }
        }
        /// <summary>
        /// A positive appraisal sets AllOthers to zero, which clears Buy, Repair, Install,
        /// Transport and Etc. From then on RealTimeEndValue comes from Expert alone. Setting it to
        /// zero leaves the other costs as they are.
        /// </summary>
        public double Expert
        {
            get
            {
                return expert;
            }
            set
            {
                if (Editable)
                    if (expert != value)
                    {
                        expert = value;
                        if (expert > 0)
                            AllOthers = 0;
                        mustSave = true;
                        mustCalc = true;
                    }
            }
        }

        /// <summary>
        /// Same checks as BuyDate: editable, a different day, and not after the last usable day. A
        /// date before the buy date throws instead of being ignored. Unlike BuyDate, it does not
        /// change the buy date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public HSDate StartDateOrExpertDate
        {
            get
            {
                return (HSDate)startDateOrExpertDate;
            }
            set
            {
                if (Editable)
                {
                    if (startDateOrExpertDate.Date != value.Miladi.Date)
                        if (value.Miladi <= LastUsableDayForThisOne.Miladi)
                        {
                            if (value.Miladi < buyDate)
                                throw new Exception("تاريخ بهره برداري بايد پس از تاريخ خريد باشد");
                            startDateOrExpertDate = value.Miladi;
                            mustSave = true;
                            mustCalc = true;
                        }
                }
            }
        }

        /// <summary>
        /// String form of the start date. It follows the same parse-then-set path as BuyDateStr.
        /// </summary>
        public string StartDateOrExpertDateStr
        {
            get
            {
                if (StartDateOrExpertDate != null)
                    return StartDateOrExpertDate.ToString();
                return "";
            }
            set
            {
                StartDateOrExpertDate = HSDate.GetSafeFrom(value);
            }
        }

        //Calculated
        public double RealTimeRecordPrice
        {
            // End value minus amortization, raised to at least 1 and then to at least MinValue.
            // Example: Buy 1000 and costs 200 with amortization 1250 gives -50, which becomes 1.
            // If MinValue is higher, the result is MinValue.
            get
            {
                double res = RealTimeEndValue - RealTimeAmortization;
                if (res < 1)
                    res = 1;

                if (res < MinValue)
                    res = MinValue;

                return res;
            }
        }
        /// <summary>
        /// The appraisal when UseExpertAsRecordPrice is true, including the override for saved
        /// cards with a zero buy price. Otherwise the computed record price.
        /// </summary>
        public double RecordPriceFinal
        {
            get
            {
                if(UseExpertAsRecordPrice)
                    return Expert;
                else
                    return RealTimeRecordPrice;
            }
        }

        /// <summary>
        /// The user-entered amortization when UseUserAmortization is set; otherwise the computed
        /// one.
        /// </summary>
        public double RecordAmortizationFinal
        {
            get
            {
                if (UseUserAmortization)
                    return Amortization;
                else
                    return RealTimeAmortization;
            }
        }

        /// <summary>
        /// The appraisal wins when it is positive. Otherwise: Buy 1000 with Repair 50 and Transport
        /// 30 gives 1080.
        /// </summary>
        public double RealTimeEndValue
        {
            get
            {
                if (Expert > 0)
                {
                    return Expert;
                }
                else
                    return Buy + AllOthers;
            }
        }

        /// <summary>
        /// A rate change on an editable card raises mustCalc but not mustSave.
        /// </summary>
        public override byte Rate
        {
            get
            {
                return base.Rate;
            }
            set
            {
                if (Editable)
                    if (base.Rate != value)
                    {
                        mustCalc = true;
                        base.Rate = value;
                    }
            }
        }
        /// <summary>
        /// Lazy calculation. When mustCalc is set, Calculator.ClculateForAssetInitiall runs with
        /// the current start date and costs. The resulting amortization and record date are cached
        /// and the flag is cleared, so later reads reuse them until a setter raises mustCalc again.
        /// </summary>
        public double RealTimeAmortization
        {
            get
            {
                if (mustCalc)
                {
                    StoredHistory sh = Calculator.ClculateForAssetInitiall(this, StartDateOrExpertDate, Buy, Expert, Repair, Transport, Install, Etc);
                    _RealTimeAmortization = sh.Amortization;
                    _CalCulatedDataEndDate = sh.DateOfRecord;

                    mustCalc = false;
                }
                return _RealTimeAmortization;
            }
        }

        /// <summary>
        /// Cached amortization. BaseConverter seeds it with the stored amortization.
        /// </summary>
        private double _RealTimeAmortization;


         
        /// <summary>
        /// Chooses whether RecordAmortizationFinal returns the stored Amortization or the computed
        /// one.
        /// </summary>
        public bool UseUserAmortization
        {
            get
            {
                return useUserAmortization;
            }
            set
            {
                if (Editable)
                    if (useUserAmortization != value)
                    {
                        useUserAmortization = value;
                        mustSave = true;
                        mustCalc = true;
                    }
            }
        }


        /// <summary>
        /// A saved card (id above 0) with a zero buy price always reports true, whatever the stored
        /// flag says. The setter writes the raw flag.
        /// </summary>
        public bool UseExpertAsRecordPrice
        {
            get
            {
                if (id > 0 && buy == 0)
                {
                    return true;
                }
                else
                    return useExpertAsRecordPrice;
            }
            set
            {
                if (Editable)
                    if (useExpertAsRecordPrice != value)
                    {
                        // The appraisal is cleared only when the flag is being switched off, and
                        // before the flag changes. Because of this, the Expert setter still runs
                        // while the card is editable.
                        if (useExpertAsRecordPrice)
                            Expert = 0; // Meghdar e' Expert kole tarikhco pak bokon
                        useExpertAsRecordPrice = value;
                        mustSave = true;
                        mustCalc = true;
                    }
            }
        }


        /// <summary>
        /// Loads through the CachableList helper, which takes the procedure name, the T3Id,
        /// Card.EtcForLoadWithoutDoc and a fixed short argument.
        /// </summary>
        public static CachableList<CardInitiallItems> LoadCardListWhitoutDoc(int t3Id)
        {
            return CachableList<CardInitiallItems>.GetLoadedAfterCheck("usp_AST_Load_CardFullList",
                t3Id,
                Card.EtcForLoadWithoutDoc,
                (short)37
                 );
        }

        public static List<CardInitiallItems> LoadCardListWhitDoc(int t3Id)
        {
            List<CardInitiallItems> res = new List<CardInitiallItems>();
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_AST_Load_CardFullList", new SP_Parameter[] { 
                    new SP_Parameter(ParamType.Int,  "@T3Id", ParameterDirection.Input, t3Id),
                     new SP_Parameter(ParamType.Variant,  "@Etc", ParameterDirection.Input, 0)});
                    int i = 1;
                    CardInitiallItems card = null;
                    if (cont != null && cont.Data.Count > 0)
                        foreach (DataContainer.DataRow dr in cont.AllRows())
                        {
                            card = CardInitiallItems.BaseConverter(dr);
                            if (card != null)
                                res.Add(card);
                            i++;
                        }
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
                    res = APSHelper.Execute<CardInitiallItems>(MethodBase.GetCurrentMethod().Name, t3Id) as List<CardInitiallItems>;
                }
                catch
                {
                    throw;
                }
            }
            return res;
        }

        private const string SP_LoadIdListCards = "USP_AST_LOAD_ASTINICARDSBYIDS";

        /// <summary>
        /// On the server, the ids are sent as one comma-separated varchar whose declared length
        /// equals the string length. On a client, the list and the T3Id are forwarded by method
        /// name.
        /// </summary>
        public static List<CardInitiallItems> LoadCardListByIdList(List<long> IdsForEdit, int cardT3Id)
        {
            List<CardInitiallItems> res = new List<CardInitiallItems>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    string sIds = "";
                    foreach (long id in IdsForEdit)
                    {
                        // Builds the list: for ids 5, 12 and 40 the string goes "5", "5,12",
                        // "5,12,40". An empty id list sends an empty string.
                        sIds = (sIds == "" ? "" : sIds + ",") + id.ToString();
                    }
                    DataContainer cont = DALCaller.DoExecute((short)10301, SP_LoadIdListCards, new SP_Parameter[] { 
                    new SP_Parameter(ParamType.VarChar,  "@IdList", ParameterDirection.Input, sIds, sIds.Length),
                     new SP_Parameter(ParamType.Int,  "@T3Id", ParameterDirection.Input, cardT3Id)
                    });
                    CardInitiallItems card = null;
                    if (cont != null && cont.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in cont.AllRows())
                        {
                            card = CardInitiallItems.BaseConverter(dr);
                            if (card != null)
                            {
                                res.Add(card);
                            }
                        }
                    }
                }
                else
                {
                    res = APSHelper.Execute<CardInitiallItems>(MethodBase.GetCurrentMethod().Name, IdsForEdit, cardT3Id) as List<CardInitiallItems>;
                }
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Wraps one id in a list. Returns the first row found, or null when there is none.
        /// </summary>
        public static CardInitiallItems LoadCardById(long id, int cardT3Id)
        {
            List<CardInitiallItems> res = LoadCardListByIdList(new List<long>() { id }, cardT3Id);
            if (res.Count > 0)
            {
                return res[0];
            }
            else
                return null;
        }

        /// <summary>
        /// Fills a new card from the row. If cCId is below 1, it reads CostCenterId, using -1 for
        /// null or DBNull, and ignores any error there. Any other failure returns null, which
        /// callers skip.
        /// </summary>
        public static CardInitiallItems BaseConverter(DataContainer.DataRow dr)
        {
            CardInitiallItems card;
            try
            {
                card = new CardInitiallItems();
                card.FillBy(dr);
                if (card.cCId < 1)
                {
                    try
                    {
                        card.cCId = dr["CostCenterId"].Value == null || dr["CostCenterId"].Value is DBNull ? -1 : Convert.ToInt32(dr["CostCenterId"].Value);
                    }
                    catch { }
                }
                card.CheckLoadableProperties();
                // mustCalc stays true, as initialised, unless the mustcalc column lookup returns
                // null.
                if (dr["mustcalc"] == null)
                {
                    card.mustCalc = false;
                }
                // Seeds the cache with the stored amortization, so RealTimeAmortization returns it
                // without recalculating while mustCalc is false.
                card._RealTimeAmortization = card.amortization;
                return card;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Saves under the current client year. On success the returned id is copied in and
        /// mustSave cleared. Otherwise it returns false and mustSave stays set.
        /// </summary>
        public bool Save(int UserId)
        {
            CardInitiallItems card = Card.Seve(this, UserId, BELDEVAN.Client.CurrenClientYear);
            if (card != null && card.id > 0)
            {
                this.id = card.Id;
                mustSave = false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Marked NonSerialized, so the document reference is not carried through serialization.
        /// The link is recorded through DocId in SETDoc.
        /// </summary>
        [NonSerialized]
        private AccDoc _doc;
        /// <summary>
        /// Acts only when the reference changes. It sets DocId to the document's Id, or to -1 for
        /// null, and then keeps the reference.
        /// </summary>
        public void SETDoc(AccDoc value)
        {
            if (_doc != value)
            {
                if (value == null)
                {
                    DocId = -1;
                }
                else
                {
                    DocId = value.Id;
                }
                _doc = value;
            }
        }

        public AccDoc GETDoc()
        {
            return _doc;
        }

        /// <summary>
        /// Empty string when no document is attached. DocDate follows the same rule.
        /// </summary>
        public string DocNo
        {
            get
            {
                if (_doc == null)
                    return "";
                else
                    return _doc.DocNoStr;
            }
        }

        public string DocDate
        {
            get
            {
                if (_doc == null)
                    return "";
                else
                    return _doc.Date.ToString();
            }
        }

        #region static
        /// <summary>
        /// On the server, runs the procedure with the card id, T3Id and goods id, and turns every
        /// row into a CardsRates through FillBy. No rows gives an empty list. On a client, the call
        /// is forwarded by method name.
        /// </summary>
        public static List<CardsRates> LoadCardsRates(long cardId, int cardT3Id, double goodsId)
        {
            try
            {
                List<CardsRates> cardsRates = new List<CardsRates>();
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer cont = DALCaller.DoExecute((short)10301, "USP_AST_LOAD_CardsRates", new SP_Parameter[] { 
                    new SP_Parameter(ParamType.BigInt,  "@CardId", ParameterDirection.Input, cardId),
                     new SP_Parameter(ParamType.Int,  "@T3Id", ParameterDirection.Input, cardT3Id),
                     new SP_Parameter(ParamType.BigInt,  "@GoodsId", ParameterDirection.Input, goodsId),
                    });
                    if (cont != null && cont.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in cont.AllRows())
                        {
                            CardsRates card = new CardsRates();
                            card.FillBy(dr);
                            cardsRates.Add(card);
                        }
                    }
                    return cardsRates;
                }
                else
                {
                    return APSHelper.Execute<CardInitiallItems>(MethodBase.GetCurrentMethod().Name, cardId, cardT3Id, goodsId) as List<CardsRates>;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        protected double recordPrice, amortization, repair, install, transport, etc;
        protected double revaluationValue;
        protected int lifeTime;
        protected List<CardsRates> cardsRates;
        private int rowNo;
        protected bool useUserAmortization;
        protected bool useExpertAsRecordPrice;
        protected DateTime  buyDate;
        protected double buy, expert;
        protected DateTime startDateOrExpertDate;

        /// <summary>
        /// Starts true, so the first RealTimeAmortization read computes unless BaseConverter
        /// cleared the flag.
        /// </summary>
        internal bool mustCalc = true;

        /// <summary>
        /// C, T3 and AccToPasYears: the kinds the asset screens (046) start their SendDocType fields with.
        /// </summary>
        public enum SendDocType : byte { SendAllAtOneRow = 1, SendEachAtOneRow = 2, SendEachTabAtOneRow = 3, SendEachTabAtOneDoc = 4, C = 5, T3 = 6, AccToPasYears = 7 }

        /// <summary>
        /// The last states (history TypeIndex) that take a card out of use.
        /// </summary>
        public enum ResultStateType { Dropped = 5, Saled = 6, Deleted = 11, VotedByT3 = 13, Transferred = 18 }
    }
}

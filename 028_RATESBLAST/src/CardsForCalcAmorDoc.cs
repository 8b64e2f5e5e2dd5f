/*
 * Computes yearly amortization rows for one asset card and saves them. It also holds static
 * helpers that load cards, run related stored procedures and create documents. Each static data
 * method runs a stored procedure when BELDEVAN.ExecutedIsServer is true; otherwise it forwards the
 * same call, by method name and arguments, through APSHelper.Execute. CalculateCardForAmor reads
 * the card data, its history values and its stored history rows, then walks forward year by year
 * from the last stored row to the current date. It collects new StoredHistory rows in the reporter
 * object's ForCraeteDoc list, which SaveCalcedData writes. A static card-data cache set by SDEData
 * is shared by all instances and cleared when a calculation returns, and a caller-supplied
 * reporter delegate receives progress states and can stop the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using DL = RATES.DAL.Helper.DALCaller;
using BL = RATES.BL;
namespace RATES.BL.AST
{
    /// <summary>
    /// Instances travel as arguments of forwarded calls, for example the card that SaveCalcedData
    /// passes through APSHelper.Execute on the client path.
    /// </summary>
    [Serializable()]
    public class CardsForCalcAmorDoc : BASE
    {
        /// <summary>
        /// Card key used by every load and save in this class; -1 until it is set through CardId.
        /// </summary>
        private long cardId = -1;
        /// <summary>
        /// Passed with cardId to the card-data loaders; LoadForCalc stamps the requested t3Id on
        /// each card it converts.
        /// </summary>
        private int t3Id = (-1);

        /// <summary>
        /// Filled by ListOfStoredHistories on first use and reused afterwards, so the IsRevaluated
        /// flag of a later call on the same instance has no effect.
        /// </summary>
        private List<StoredHistory> _ListOfStoredHistories = null;

        /// <summary>
        /// Filled by ListOfHistories on first use and kept for the life of the instance.
        /// </summary>
        private List<History> _ListOfHistories = null;

        /// <summary>
        /// Per-instance card data, loaded once by CardData unless the shared static copy is set.
        /// </summary>
        private CardInitiallItems _CardData = null;

        /// <summary>
        /// Static, so one value is shared by every instance. SDEData fills it, CardData prefers it
        /// over the per-instance copy, and CalculateCardForAmor sets it back to null before each of
        /// its returns.
        /// </summary>
        private static CardInitiallItems _SDECardData = null;
        /// <summary>
        /// Read by StateInt and State; ReturnState resets it to 0.
        /// </summary>
        private double value = 0;

        /// <summary>
        /// Result of the current calculation: running totals, final prices and the ForCraeteDoc
        /// rows that SaveCalcedData writes. Each CalculateCardForAmor call creates a new one.
        /// </summary>
        private CalcForAmorReporterObj ro;
        /// <summary>
        /// Progress callback supplied to CalculateCardForAmor; when null, CallReport neither
        /// reports nor stops anything.
        /// </summary>
        private CalcForAmorReporter reporter;

        private const string SP_Load = "USP_AST_LOADS_CardsForCalcAmorDoc";
        private const string SP_LoadStoredHistories = "USP_AST_LOADS_CardsForCalcAmorDoc";
        private const string SP_LoadHistories = "USP_AST_LOADS_CardsForCalcAmorDoc";

        /// <summary>
        /// Plain accessor for the card key; set it before calling CalculateCardForAmor or CardData,
        /// since both load by this id.
        /// </summary>
        public long CardId
        {
            get
            {
                return cardId;
            }

            set
            {
                cardId = value;
            }
        }

        /// <summary>
        /// Maps value into three buckets. A negative value gives -1, a value from 0 up to but not
        /// including 1 gives 0, and 1 or more gives 1. A NaN fails every comparison and falls to
        /// the last branch, giving 1.
        /// </summary>
        public int StateInt
        {
            get
            {
                if (value < 0) return -1;
                else if (value >= 0 && value < 1) return 0;
                else if (value >= 1) return 1;
                else return 1;
            }
        }

        /// <summary>
        /// Same thresholds as StateInt, but returns a Persian label instead of a number; NaN again
        /// lands in the final branch.
        /// </summary>
        public string State
        {
            get
            {
                if (value < 0) return "در حال پردازش";
                else if (value >= 0 && value < 1) return "پردازش شده";
                else if (value >= 1) return "نامشخص";
                else return "نامشخص"; ;
            }
        }

        /// <summary>
        /// Returns the result of the last calculation on this instance, or null before
        /// CalculateCardForAmor has run.
        /// </summary>
        public CalcForAmorReporterObj GetReporterObject()
        {
            return ro;
        }

        /// <summary>
        /// Returns true only when the reporter asked to stop. With no reporter or no result object
        /// it returns false, so the calculation carries on without reporting.
        /// </summary>
        bool CallReport(CalcForAmorReporterState state)
        {
            if (reporter == null)
                return false;

            if (ro == null)
                return false;

            ro.State = state;
            // The delegate receives ro by reference, so it may change fields or replace the
            // object; the Stop check reads whatever ro holds afterwards.
            reporter(ref ro);
            
            return ro.State == CalcForAmorReporterState.Stop;
        }

        /// <summary>
        /// When the shared static card data is set, it replaces the per-instance copy on every
        /// call. Otherwise the card is loaded on the first call, its rates are loaded for the
        /// card's GoodsId, and later calls reuse both.
        /// </summary>
        public CardInitiallItems CardData()
        {
            if (_SDECardData != null)
            {
                _CardData = _SDECardData;
            }
            else if (_CardData == null)
            {
                _CardData = CardInitiallItems.LoadCardById(cardId, t3Id);
                // Rates are loaded after the card because the query needs the GoodsId of the card
                // just loaded.
                _CardData.CardsRates = CardInitiallItems.LoadCardsRates(cardId, t3Id, _CardData.GoodsId);
            }
            return _CardData;
        }

        /// <summary>
        /// Loads into the shared static cache only if it is empty. A second call with another card
        /// id still returns the first card until a calculation clears the cache, and meanwhile
        /// CardData on any instance returns this card.
        /// </summary>
        public static CardInitiallItems SDEData(long ScardId, int St3Id)
        {
            if (_SDECardData == null)
            {
                _SDECardData = CardInitiallItems.LoadCardById(ScardId, St3Id);
                _SDECardData.CardsRates = CardInitiallItems.LoadCardsRates(ScardId, St3Id, _SDECardData.GoodsId);
            }
            return _SDECardData;
        }

        /// <summary>
        /// Removes rows through USP_AST_Del_ExtraAmorRow for the given T3Id and card; exceptions
        /// are rethrown unchanged.
        /// </summary>
        public static void DelExtraAmorRow(int t3Id, long cardId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DL.DoExecute((short)10301, "USP_AST_Del_ExtraAmorRow", new SP_Parameter[]{
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input,t3Id),
                        new SP_Parameter(ParamType.bigint, "@CardId", ParameterDirection.Input,cardId),
                    });
                }
                else
                {
                    // Client path: the current method name and the same arguments, in order, are
                    // forwarded so the server runs this method with ExecutedIsServer true.
                    APSHelper.Execute<BL.AST.CardsForCalcAmorDoc>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]
                    {
                        t3Id,cardId
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the whole calculation for this card and returns ro. Before each return the shared
        /// static card data is cleared and ReturnState runs, which sends Finalize when a reporter
        /// and ro exist. Rows are written only on paths that call SaveCalcedData; a reporter stop
        /// or too little history returns without saving anything.
        /// </summary>
        public CalcForAmorReporterObj CalculateCardForAmor(int UserId, HSDate currenMonthFirstDay, CalcForAmorReporter reporterMethod)
        {
            try
            {
                ro = new CalcForAmorReporterObj();
                reporter = reporterMethod;

                // Uses the logged-in user's T3Id, not this instance's t3Id, both here and again
                // after saving on the main path.
                DelExtraAmorRow(BELDEVAN.Client.LogedUserT3Id, cardId);  //عاملی
                if (CardData() == null) _CardData = _SDECardData;
                // Each reporter call is a stopping point; a stop returns the partial ro with no
                // rows saved.
                if (CallReport(CalcForAmorReporterState.Start))
                {
                    _SDECardData = null;
                    return ReturnState();
                }

                if (CallReport(CalcForAmorReporterState.ReadingHis))
                {
                    _SDECardData = null;
                    return ReturnState();
                }

                // The history entries are type-indexed values, such as prices and exit events,
                // read below by TypeIndex.
                List<History> hLst = ListOfHistories(UserId);
                List<StoredHistory> shLst = new List<StoredHistory>();
                // Cards with a nonzero LifeTime load revalued stored histories (IsRevaluated
                // true); the others load the plain ones.
                if (_CardData.LifeTime == 0)
                    shLst = ListOfStoredHistories(UserId, false);
                else
                    shLst = ListOfStoredHistories(UserId, true);

                // At least two history entries and one stored row are needed; with fewer the run
                // ends with nothing saved.
                if ((hLst == null) || (hLst.Count < 2))
                {
                    _SDECardData = null;
                    return ReturnState();
                }

                if ((shLst == null) || (shLst.Count == 0))
                {
                    _SDECardData = null;
                    return ReturnState();
                }

                // Stored rows are taken in list order. The first is the base row, giving extra
                // costs and the revalued price, and the last is where the new calculation starts.
                StoredHistory endSH = shLst.LastOrDefault(); //*1402/02/03
                StoredHistory beginSH = shLst.FirstOrDefault(); //*1402/02/03
                // Months already covered by stored rows; compared later with the month limit held
                // in evRateAgainYear.
                int monthForCal = new DateDiFF((HSDate)beginSH.DateOfRecord, (HSDate)endSH.DateOfRecord).Months;


                HSDate EndDate = (HSDate)endSH.DateOfRecord;//محاسبه تا تاریخ
                // Today's date from BELDEVAN. It is replaced by the exit date when the card has
                // left, and later moved back to a month end.
                HSDate realDate = (HSDate)BELDEVAN.DSRealDate; //تاریخ روز جاری

                double beyVal = 0;
                double tameliVal = 0;
                double totalVal = 0;//قیمت کل برای استهلاک تجمیع شده

                // The purchase price comes from history type 24 for cards with a LifeTime and from
                // type 0 otherwise; only the second kind also reads type 1. A missing entry makes
                // FirstOrDefault return null, and reading HValue then throws.
                if (_CardData.LifeTime != 0)
                {
                    beyVal = Math.Round(
                             hLst.FirstOrDefault(s => s.TypeIndex == 24).HValue);//قیمت خرید دارایی
                    tameliVal = 0;
                }
                else
                {
                    beyVal = Math.Round(
                             hLst.FirstOrDefault(s => s.TypeIndex == 0).HValue);//قیمت خرید دارایی
                    tameliVal = Math.Round(
                            hLst.FirstOrDefault(s => s.TypeIndex == 1).HValue);//قیمت تاسیس
                }

                // When both prices are positive only the purchase price counts; otherwise both are
                // added, so a zero value adds nothing. Example: purchase 1000, type-1 value 200,
                // repair 50, transport and etc 0 gives 1050. Purchase 0 and type-1 value 200 gives
                // 250.
                if (beyVal > 0 && tameliVal > 0)
                    totalVal = beyVal + beginSH.Repair + beginSH.Transport + beginSH.Etc; //*1402/02/03
                else
                    totalVal = beyVal + tameliVal + beginSH.Repair + beginSH.Transport + beginSH.Etc;  //*1402/02/03

                ro.ByeVal = Math.Round(beyVal);
                ro.FullEndValue = Math.Round(totalVal);

                // Adds each stored row's rounded amortization to ro.AmorVal. AmorValFull starts as
                // the same total, and the main loop later replaces it with the rounded running
                // sum.
                shLst.ForEach(sh => //*1402/02/03
                {
                    ro.AmorVal += Math.Round(sh.Amortization);
                });
                ro.AmorValFull = ro.AmorVal;

                // Same accumulation for the revalued amortization.
                shLst.ForEach(sh => //*1402/02/03
                {
                    ro.AmorEvVal += Math.Round(sh.EvAmortization);
                });
                ro.AmorEvValFull = ro.AmorEvVal;

                if (CallReport(CalcForAmorReporterState.CcalHis))
                {
                    _SDECardData = null;
                    return ReturnState();
                }

                // The price fields show the last stored row's values until new rows change them.
                ro.Price = Math.Round(endSH.RecordPrice);
                ro.EvPrice = Math.Round(endSH.EvRecordPrice);
                // The last stored row already records a sale, drop or delete, so only one closing
                // row is written. It has no amortization, is dated at the end of the month before
                // realDate and keeps the price, never below 1. The row is saved and the run ends.
                if (endSH.SaleValue > 0 || endSH.DropValue > 0 || endSH.DeleteValue > 0) //*1402/02/03
                {
                    StoredHistory closingRow = new StoredHistory
                    {
                        Amortization = 0,
                        DateOfRecord = GetLastDayOfPrevMonth(realDate),
                        DeleteValue = 0,
                        DropValue = 0,
                        Etc = 0,
                        Install = 0,
                        IsStarterYear = false,
                        RecordPrice = endSH.RecordPrice >= 1 ? endSH.RecordPrice : 1,
                        Repair = 0,
                        SaleValue = 0,
                        Transport = 0,
                        YYForDoc = endSH.YYForDoc, //*1402/02/03
                        Id = -1,
                        T3Id = CardData().T3Id,
                        CardId = cardId,
                        CCId = endSH.CCId
                    };
                    ro.ForCraeteDoc.Add(closingRow);

                    SaveCalcedData(this, UserId);
                    _SDECardData = null;
                    return ReturnState();
                }


                // Sentinels: saleVal counts only when above 0, while dropVal and deleteVal use -1
                // for absent, so a recorded value of 0 still counts as an exit.
                double saleVal = 0;
                double deleteVal = -1;
                double dropVal = -1;
                // Only the first exit entry in list order is used. Transferred and VotedByT3
                // entries move realDate to their date without setting any exit value.
                History exitHis = hLst.FirstOrDefault(h => h.TypeIndex == (int)CardInitiallItems.ResultStateType.Dropped || h.TypeIndex == (int)CardInitiallItems.ResultStateType.Saled || h.TypeIndex == (int)CardInitiallItems.ResultStateType.Deleted || h.TypeIndex == (int)CardInitiallItems.ResultStateType.Transferred || h.TypeIndex == (int)CardInitiallItems.ResultStateType.VotedByT3);
                if (exitHis != null)
                {
                    realDate = (HSDate)exitHis.Date;
                    if (exitHis.TypeIndex == (int)CardInitiallItems.ResultStateType.Dropped)
                        dropVal = exitHis.HValue;
                    if (exitHis.TypeIndex == (int)CardInitiallItems.ResultStateType.Saled)
                        saleVal = exitHis.HValue;
                    if (exitHis.TypeIndex == (int)CardInitiallItems.ResultStateType.Deleted)
                        deleteVal = exitHis.HValue;
                }

                // minVal is the floor that no remaining price may go below in the amount formulas.
                int minVal = CardData().MinValue;
                byte per = CardData().Rate;
                List<CardsRates> rts = CardData().CardsRates;
                // isDec starts from the card's setting and is replaced by the chosen rate's
                // IsDescending once a rate is selected.
                bool isDec = CardData().IsDescending;
                bool isLine = CardData().IsDescending;
                double priceAgain = 0;
                double evPriceAgain = 0;

                // A float, so the year count can hold fractions, such as 7.5 when a rate change
                // leaves 90 of 120 months.
                float priceAgainYear = 0; //*1402/11/14 تغییر از int به float برای دارایی 2.5 ساله
                float evRateAgainYear = 0;

                double shSum = 0;
                double shEvSum = 0;

                // Every new row uses the cost-center id of the last stored row.
                int CCId = endSH.CCId;

                bool isIni = CardData().IsIni;//ini
                // Starting point of the new calculation: the last stored row's date.
                HSDate begin = (HSDate)endSH.DateOfRecord;//*1402/02/03

                int day = begin.Day;
                int month = begin.Month;
                bool dec = false;
                // A start date on day 15 or earlier is moved back one month, so that month is
                // counted again; dec records this and later adds one month to prevRateMonths. From
                // month 1 it goes back a year and forward 11 months, landing in month 12 of the
                // previous year.
                if (day <= 15)
                {
                    dec = true;
                    if (month == 1)
                    {
                        begin = begin.AddYears(-1);
                        begin = begin.AddMonths(11);
                    }
                    else
                        begin = begin.AddMonths(-1);
                }

                // Only positive amortizations count here, so the opening check below can tell
                // whether anything has been amortized at all.
                shSum = shLst.Where(y => y.Amortization > 0).Sum(x => x.Amortization);//*1402/02/03
                // Revalued sums are kept only for cards with a nonzero LifeTime.
                shEvSum = (_CardData.LifeTime != 0) ? shLst.Where(y => y.EvAmortization > 0).Sum(x => x.EvAmortization) : 0; //*1402/20/03


                // Opening case: nothing amortized yet, the card flagged IsIni, time between
                // exactly two stored rows and a positive rate. GetShForIni computes the
                // amortization for that whole span as one row carrying the first stored row's Id.
                // The row is added both to the working list and to the rows to save.
                if (shSum == 0 & isIni == true && monthForCal > 0 && shLst.Count == 2 && per > 0)
                {
                    int monthsForCal = new DateDiFF((HSDate)beginSH.DateOfRecord, (HSDate)endSH.DateOfRecord).Months;
                    if (monthsForCal > 0)
                    {
                        StoredHistory shIni = GetShForIni(beginSH.Id, priceAgain, monthsForCal, CardData().MinValue, (HSDate)beginSH.DateOfRecord, //*1402/02/03
                            (HSDate)endSH.DateOfRecord, CardData().IsDescending, totalVal, CardData().Rate, 0);//*1402/02/03
                        shLst.Add(shIni);
                        ro.ForCraeteDoc.Add(shIni);
                        // Adds the rounded amortization of every row in shLst, now including
                        // shIni, to ro.AmorVal, while AmorValFull is set to shIni's amount alone.
                        shLst.ForEach(sh => //*1402/02/03
                        {
                            ro.AmorVal += Math.Round(sh.Amortization);
                        });
                        ro.AmorValFull = Math.Round(shIni.Amortization);//*1402/02/03
                        ro.Price = Math.Round(shIni.RecordPrice);
                        // An opening price of exactly 1 ends the run right after saving the
                        // opening row.
                        if (shIni.RecordPrice == 1)
                        {
                            SaveCalcedData(this, UserId);
                            _SDECardData = null;
                            return ReturnState();
                        }
                    }
                }
                else if (shSum == 0 & isIni == true && monthForCal > 0)
                {
                    int count = shLst.Count;
                }


                // Recomputed over all rows, including negative values and any opening row just
                // added, so priceAgain is the total cost minus everything amortized so far.
                // Example: total 10000 and stored amortizations 3000 and 1500 give priceAgain
                // 5500.
                shSum = shLst.Sum(x => x.Amortization);//*1402/02/03
                shEvSum = (_CardData.LifeTime != 0) ? shLst.Sum(x => x.EvAmortization) : 0;//*1402/02/03
                priceAgain = totalVal - shSum;
                // The revalued remainder starts from the first stored row's EvRecordPrice. It is 0
                // when that price is not positive or the card has no LifeTime.
                evPriceAgain = (_CardData.LifeTime != 0) ? ((beginSH.EvRecordPrice > 0) ? (beginSH.EvRecordPrice - shEvSum) : 0) : 0; //*1402/02/03

                int year = 0;
                int PrevYear = 0;
                year = begin.Year;
                PrevYear = (year - 1);
                int RateYears = 0;
                int prevRateMonths = 0;
                // rts must hold at least one rate; indexing an empty list throws.
                CardsRates cRate = rts[0];
                bool isRateChanged = false;
                // Base for straight-line amounts; a rate change rebases it to the remaining price.
                double rateBasePrice = totalVal;//قیمت پایه یک دوره محاسبات استهلاک برای تغییر نرخ
                // With a zero rate the selection is skipped, leaving priceAgainYear and
                // evRateAgainYear at 0; the per == 0 branch below handles that case.
                if (per > 0)
                {
                    foreach (var item in rts)
                    {
                        // Picks the rate with the highest Year not past the two-digit year of
                        // begin, or one year further when begin is the year's last day. Example:
                        // begin in 1401 gives 1, so rates for years 0, 1 and 2 pick year 1, or
                        // year 2 if begin is the last day of 1401. cRate starts at rts[0] and only
                        // moves to later years.
                        if ((begin != GetLastDayOfYear(begin.Year, true)) && (Convert.ToInt32(begin.Year.ToString().Substring(2, 2)) >= item.Year) ||
                            ((begin == GetLastDayOfYear(begin.Year, true)) && ((Convert.ToInt32(begin.Year.ToString().Substring(2, 2)) + 1) >= item.Year)))
                        {
                            if (cRate.Year < item.Year)
                                cRate = item;
                        }
                    }
                    RateYears = cRate.Rate;

                    isDec = cRate.IsDescending;
                    if (_CardData.LifeTime != 0)
                    {
                        // With a LifeTime, the year count is the ceiling of 3500 divided by the
                        // rate for descending cards, or LifeTime itself otherwise. evRateAgainYear
                        // is that count in whole months. Example: a descending rate of 25 gives
                        // 140 years and 1680 months. RateYears then becomes LifeTime for the
                        // amount formulas.
                        priceAgainYear = (isDec) ? (int)Math.Ceiling((double)3500 / RateYears) : _CardData.LifeTime;
                        evRateAgainYear = (float)Math.Truncate(priceAgainYear * 12d);
                        RateYears = _CardData.LifeTime;//برای استفاده در محاسبه با استفاده از نرخ استهلاک
                    }
                    else
                    {
                        // Once any chosen rate is flagged Changed, isRateChanged stays true for
                        // the rest of the run.
                        if (cRate.Changed == true)//سال خاتمه و افزایش
                            isRateChanged = true;
                        if (isRateChanged == true)
                        {
                            // On a change, the months already used between the first and last
                            // stored rows (plus one when begin was moved back) are taken off the
                            // rate's total months. Example: a 10-year rate with 30 used months
                            // gives (120 - 30) / 12 = 7.5 years, and the straight-line base
                            // becomes the remaining price.
                            prevRateMonths = new DateDiFF((HSDate)beginSH.DateOfRecord, (HSDate)endSH.DateOfRecord).Months;
                            if (dec == true && prevRateMonths != 0)
                                prevRateMonths++;

                            priceAgainYear = (float)(Math.Truncate((double)((RateYears * 12) - prevRateMonths)) / 12d);//*1402/20/01

                            rateBasePrice = priceAgain;
                        }
                        else
                        {
                            priceAgainYear = RateYears;
                        }
                        // For descending cards the year count becomes the ceiling of 3500 divided
                        // by it. evRateAgainYear is the month limit derived from the final year
                        // count.
                        priceAgainYear = (isDec) ? (int)Math.Ceiling((double)3500 / priceAgainYear) : priceAgainYear;

                        evRateAgainYear = (float)Math.Truncate(priceAgainYear * 12d);
                    }
                }

                // A card with Serial 0 gets one row holding the full total as its price, dated at
                // the end of the month before realDate and carrying any exit values; no
                // amortization is computed.
                if (CardData().Serial == 0)//موهومی
                {
                    StoredHistory shm = new StoredHistory
                    {
                        Amortization = 0,
                        DateOfRecord = GetLastDayOfPrevMonth(realDate),
                        DeleteValue = Math.Round(deleteVal >= 0 ? priceAgain : 0),
                        DropValue = dropVal >= 0 ? priceAgain - minVal : 0,
                        Etc = 0,
                        Install = 0,
                        IsStarterYear = false,
                        RecordPrice = totalVal,
                        Repair = 0,
                        SaleValue = saleVal > 0 ? saleVal : 0,
                        Transport = 0,
                        YYForDoc = endSH.YYForDoc, //*1402/02/03
                        Id = -1,
                        T3Id = CardData().T3Id,
                        CardId = cardId,
                        CCId = endSH.CCId
                    };
                    ro.ForCraeteDoc.Add(shm);
                    SaveCalcedData(this, UserId);
                    _SDECardData = null;
                    return ReturnState();
                }

                //********************* بر اساس کاربری
                if (per == 0)
                {
                    // With a zero rate nothing is amortized. One row at the last stored date
                    // records the remaining price (at least 1), the revalued remainder and any
                    // exit values, and then the run ends.
                    StoredHistory bm1 = new StoredHistory
                    {
                        Amortization = 0,
                        DateOfRecord = EndDate,
                        DeleteValue = Math.Round(deleteVal >= 0 ? priceAgain : 0),
                        DropValue = dropVal >= 0 ? priceAgain - minVal : 0,
                        Etc = 0,
                        Install = 0,
                        IsStarterYear = false,
                        RecordPrice = priceAgain >= 1 ? priceAgain : 1,
                        Repair = 0,
                        SaleValue = saleVal > 0 ? saleVal : 0,
                        Transport = 0,
                        YYForDoc = Convert.ToByte(year.ToString().Substring(2, 2)),
                        Id = -1,
                        T3Id = CardData().T3Id,
                        CardId = cardId,
                        CCId = CCId,
                        EvAmortization = 0,
                        EvRecordPrice = (_CardData.LifeTime != 0) ? ((evPriceAgain >= 1) ? evPriceAgain : 0) : 0
                    };
                    ro.ForCraeteDoc.Add(bm1);
                    SaveCalcedData(this, UserId);
                    _SDECardData = null;
                    return ReturnState();
                }

                // A positive rate whose month limit is 0 or less, for example after a change that
                // used up all months, writes off everything but 1 in a single row. For a start
                // year below 1395 the row takes the date from GetLastDayOfYear(95) and year 95;
                // otherwise it takes realDate and its year.
                if (evRateAgainYear <= 0)
                {
                    StoredHistory bm1 = new StoredHistory
                    {
                        Amortization = priceAgain - 1,
                        DateOfRecord = (year < 1395) ? GetLastDayOfYear(95) : realDate,
                        DeleteValue = Math.Round(deleteVal >= 0 ? priceAgain : 0),
                        DropValue = dropVal >= 0 ? priceAgain - minVal : 0,
                        Etc = 0,
                        Install = 0,
                        IsStarterYear = false,
                        RecordPrice = 1,
                        Repair = 0,
                        SaleValue = saleVal > 0 ? saleVal : 0,
                        Transport = 0,
                        YYForDoc = (year < 1395) ? Convert.ToByte(95) : Convert.ToByte(realDate.Year.ToString().Substring(2, 2)),
                        Id = -1,
                        T3Id = CardData().T3Id,
                        CardId = cardId,
                        CCId = CCId,
                        EvAmortization = 0,
                        EvRecordPrice = (_CardData.LifeTime != 0) ? ((evPriceAgain >= 1) ? evPriceAgain : 0) : 0
                    };
                    ro.ForCraeteDoc.Add(bm1);

                    SaveCalcedData(this, UserId);
                    _SDECardData = null;
                    return ReturnState();
                }

                //****************************************************

                //آخرین استهلاک سال قبل
                double lastPrice = 0;
                double lastEvPrice = 0;

                //آخرین استهلاک سال قبل
                StoredHistory lasSTRec = shLst.LastOrDefault(sh => sh.YYForDoc == Convert.ToByte(PrevYear.ToString().Substring(2, 2)));
                if (lasSTRec != null)
                    lastPrice = lasSTRec.RecordPrice;
                else
                    lastPrice = priceAgain;
                if (lasSTRec != null && _CardData.LifeTime != 0 && lasSTRec.EvRecordPrice > 0)
                    lastEvPrice = lasSTRec.EvRecordPrice;
                else
                    lastEvPrice = evPriceAgain;

                //1/2 month calc
                if (!(realDate.Month <= 6 && realDate.Day == 31) && !(realDate.Month > 6 && realDate.Day == 30))
                {
                    if (!(realDate.Month == 12 && realDate.IsLeapYear() && realDate.Day == 30))
                    {
                        if (!(realDate.Month == 12 && !realDate.IsLeapYear() && realDate.Day == 29))
                        {
                            // realDate moves to the end of the previous month unless it already is
                            // a month end: day 31 in months 1 to 6, day 30 in months 7 to 11, and
                            // day 30 or 29 in month 12 depending on leap year. Example: day 20 of
                            // month 5 becomes day 31 of month 4, so only whole months are
                            // amortized.
                            realDate = GetLastDayOfPrevMonth(realDate);
                        }
                    }
                }

                int testMonths = 0;
                // Months from the start date to the adjusted realDate, which is how much time is
                // still to be amortized.
                testMonths = new DateDiFF(begin, realDate).Months;

                // Nothing is added when any of these holds: no months remain, the stored months
                // already reach the limit under an unchanged rate, the limit is negative under a
                // changed rate, or either remainder equals minVal. Then one zero-amortization row
                // at realDate keeps the remaining price and exit values, and the run ends.
                if (testMonths <= 0 || ((monthForCal >= evRateAgainYear && cRate.Changed == false) || (evRateAgainYear < 0 && cRate.Changed == true) || (priceAgain == minVal || evPriceAgain == minVal)))
                {//** migration****************************************
                    StoredHistory bm1 = new StoredHistory
                    {
                        Amortization = 0,
                        DateOfRecord = realDate,
                        DeleteValue = Math.Round(deleteVal >= 0 ? priceAgain : 0),
                        DropValue = dropVal >= 0 ? priceAgain - minVal : 0,
                        Etc = 0,
                        Install = 0,
                        IsStarterYear = false,
                        RecordPrice = priceAgain >= 1 ? priceAgain : 1,
                        Repair = 0,
                        SaleValue = saleVal > 0 ? saleVal : 0,
                        Transport = 0,
                        YYForDoc = Convert.ToByte(realDate.Year.ToString().Substring(2, 2)),
                        Id = -1,
                        T3Id = CardData().T3Id,
                        CardId = cardId,
                        CCId = CCId,
                        EvAmortization = 0,
                        EvRecordPrice = (_CardData.LifeTime != 0) ? ((evPriceAgain >= 1) ? evPriceAgain : 0) : 0
                    };
                    ro.ForCraeteDoc.Add(bm1);
                    SaveCalcedData(this, UserId);
                    _SDECardData = null;
                    return ReturnState();
                }


                double amortization = 0;
                int Months1 = 0;
                double evAmortization = 0;//استهلاک مجدد تجدید ارزیابی شده

                // Each pass covers one year, from begin to that year's last day or to realDate in
                // the final year, and writes at most one row. The loop stops once the month limit
                // is passed under an unchanged rate, the price falls to minVal or below, or no
                // months remain.
                while (((monthForCal <= evRateAgainYear && cRate.Changed == false) || (evRateAgainYear > 0 && cRate.Changed == true)) &&
                    priceAgain > minVal && testMonths > 0)
                {//1    حلقه اصلی 
                    // onDate keeps the previous end, so a rate change measures used months up to
                    // the start of this year.
                    HSDate onDate = EndDate; //*1402/02/03
                    EndDate = (year == realDate.Year) ? realDate : GetLastDayOfYear(year, true);

                    // The rate is chosen again for each year, so a newer rate applies from the
                    // year it becomes valid.
                    foreach (var item in rts)
                    {
                        if ((begin != GetLastDayOfYear(begin.Year, true)) && (Convert.ToInt32(begin.Year.ToString().Substring(2, 2)) >= item.Year) ||
                            ((begin == GetLastDayOfYear(begin.Year, true)) && ((Convert.ToInt32(begin.Year.ToString().Substring(2, 2)) + 1) >= item.Year)))
                        {
                            if (cRate.Year < item.Year)
                                cRate = item;
                        }
                    }
                    RateYears = cRate.Rate;
                    isDec = cRate.IsDescending;
                    if (_CardData.LifeTime != 0)
                    {
                        priceAgainYear = (isDec) ? (int)Math.Ceiling((double)3500 / RateYears) : _CardData.LifeTime;
                        evRateAgainYear = (float)Math.Truncate(priceAgainYear * 12d);
                        RateYears = _CardData.LifeTime;//برای استفاده در محاسبه با استفاده از نرخ استهلاک
                    }
                    else
                    {
                        if (cRate.Changed == true)//سال خاتمه و افزایش
                            isRateChanged = true;
                        if (isRateChanged == true)
                        {
                            prevRateMonths = new DateDiFF((HSDate)beginSH.DateOfRecord, onDate).Months;
                            if (dec == true && prevRateMonths != 0)
                                prevRateMonths++;

                            priceAgainYear = (float)(Math.Truncate((double)((RateYears * 12) - prevRateMonths)) / 12d);//*1402/20/01

                            rateBasePrice = priceAgain;
                        }
                        else
                        {
                            priceAgainYear = RateYears;
                        }
                        priceAgainYear = (isDec) ? (int)Math.Ceiling((double)3500 / priceAgainYear) : priceAgainYear;

                        evRateAgainYear = (float)Math.Truncate(priceAgainYear * 12d);
                    }

                    // Months1 counts the months in this year's span; a span of zero months writes
                    // no row but still advances the year.
                    Months1 = new DateDiFF(begin, EndDate).Months;
                    if (Months1 > 0)
                    {
                        if (isDec)
                        {


                            // Descending with at least 12 months left: the amount is the rate as a
                            // percentage of lastPrice, prorated by Months1 / 12. Example:
                            // lastPrice 10000, rate 20 and 6 months give 1000. Once the remainder
                            // is below 5 percent of the total, everything down to minVal is taken.
                            if (((evRateAgainYear - monthForCal >= 12) && cRate.Changed == false) || ((evRateAgainYear >= 12) && cRate.Changed == true))
                            {//*1402/01/31 
                                if (priceAgain < (5 * totalVal / 100))
                                {//طبق مهلت بودجه آخرین استهلاک زمانی محاسبه میشود که ارزش دارایی به 5 درصد ارزش اولیه برسد                        
                                    amortization = priceAgain - minVal;
                                    priceAgain = minVal;
                                }
                                else
                                {
                                    // The amount may not push the price below minVal. Otherwise
                                    // the remainder is recomputed as the total minus all
                                    // amortization so far, rather than decremented.
                                    amortization = Math.Round(lastPrice * RateYears / 100 * Months1 / 12);
                                    if (priceAgain - amortization < minVal)
                                    {
                                        amortization = priceAgain - minVal;
                                        priceAgain = minVal;
                                    }
                                    else
                                    {
                                        priceAgain = totalVal - (shSum + amortization);
                                    }
                                }

                                // Revalued amounts follow the same rules, based on the first
                                // stored row's EvRecordPrice and on lastEvPrice. Cards without a
                                // LifeTime, or with the revalued remainder at minVal or below, get
                                // 0 for both values.
                                if (_CardData.LifeTime != 0 && evPriceAgain < (5 * beginSH.EvRecordPrice / 100))
                                {
                                    evAmortization = evPriceAgain - minVal;
                                    evPriceAgain = minVal;
                                }
                                else if (_CardData.LifeTime != 0 && evPriceAgain > minVal)
                                {
                                    evAmortization = Math.Round(lastEvPrice * RateYears / 100 * Months1 / 12);
                                    if (evPriceAgain - evAmortization < minVal)
                                    {
                                        evAmortization = evPriceAgain - minVal;
                                        evPriceAgain = minVal;
                                    }
                                    else
                                    {
                                        evPriceAgain = beginSH.EvRecordPrice - (shEvSum + evAmortization);
                                    }
                                }
                                else
                                {
                                    evAmortization = 0;
                                    evPriceAgain = 0;
                                }
                            }
                            else
                            {
                                // Fewer than 12 months left: the amount is a Months1 / 12 share of
                                // lastPrice above minVal. Example: lastPrice 3000, minVal 0 and 6
                                // months give 1500.
                                if (priceAgain < (5 * totalVal / 100))
                                {
                                    amortization = priceAgain - minVal;
                                    priceAgain = minVal;
                                }
                                else
                                {
                                    amortization = Math.Round((lastPrice - minVal) * Months1 / 12);
                                    priceAgain = totalVal - (shSum + amortization);
                                }//پایان 1.5 درصدی تنزل مستقیم

                                if (_CardData.LifeTime != 0 && evPriceAgain < (5 * beginSH.EvRecordPrice / 100))
                                {
                                    evAmortization = evPriceAgain - minVal;
                                    evPriceAgain = minVal;
                                }
                                else if (_CardData.LifeTime != 0 && evPriceAgain > minVal)
                                {
                                    evAmortization = Math.Round((lastEvPrice - minVal) * Months1 / 12);
                                    evPriceAgain = beginSH.EvRecordPrice - (shEvSum + evAmortization);
                                }
                                else
                                {
                                    evAmortization = 0;
                                    evPriceAgain = 0;
                                }
                            }
                        }
                        else
                        {
                            // Straight line: the base price divided by the year count, prorated by
                            // months. Example: base 12000, 5 years and 12 months give 2400. A year
                            // count of 0 or less writes off everything down to minVal.
                            if (priceAgainYear > 0)
                            {
                                amortization = Math.Round((rateBasePrice / priceAgainYear) * Months1 / 12);
                                if (priceAgain - amortization < minVal)
                                {
                                    amortization = priceAgain - minVal;
                                    priceAgain = minVal;
                                }
                                else
                                {
                                    priceAgain = totalVal - (shSum + amortization);
                                }
                            }
                            else
                            {
                                amortization = priceAgain - minVal;
                                priceAgain = minVal;
                            }

                            if (_CardData.LifeTime != 0 && evPriceAgain > minVal)
                            {
                                // The revalued straight-line amount divides the first stored row's
                                // EvRecordPrice by the same year count.
                                evAmortization = Math.Round((beginSH.EvRecordPrice / priceAgainYear) * Months1 / 12);
                                if (evPriceAgain - evAmortization < minVal)
                                {
                                    evAmortization = evPriceAgain - minVal;
                                    evPriceAgain = minVal;
                                }
                                else
                                {
                                    evPriceAgain = beginSH.EvRecordPrice - (shEvSum + evAmortization);
                                }
                            }
                            else
                            {
                                evAmortization = 0;
                                evPriceAgain = 0;
                            }
                        }//پایان استثنا دارایی تنزل مستقیم

                        // The new row holds this span's amounts, dated at its end and filed under
                        // its two-digit year. The price is kept at 1 or more, and the revalued
                        // price is 0 when below 1 or for cards without a LifeTime.
                        StoredHistory sh = new StoredHistory
                        {
                            Amortization = amortization,
                            DateOfRecord = EndDate,
                            DeleteValue = 0,
                            DropValue = 0,
                            Etc = 0,
                            Install = 0,
                            IsStarterYear = false,
                            RecordPrice = priceAgain >= 1 ? priceAgain : 1,
                            Repair = 0,
                            SaleValue = 0,
                            Transport = 0,
                            YYForDoc = Convert.ToByte(year.ToString().Substring(2, 2)),
                            Id = -1,
                            T3Id = CardData().T3Id,
                            CardId = cardId,
                            CCId = CCId,
                            EvAmortization = evAmortization,
                            EvRecordPrice = (_CardData.LifeTime != 0) ? ((evPriceAgain >= 1) ? evPriceAgain : 0) : 0
                        };
                        ro.ForCraeteDoc.Add(sh);
                    }//پایان استثنا استهلاک

                    // Advances to the next year. The running sums feed the next span's remainder,
                    // and lastPrice becomes this year's ending price, the next descending base.
                    year++;
                    begin = EndDate;
                    monthForCal = monthForCal + Months1;
                    testMonths = testMonths - Months1;
                    shSum += amortization;
                    shEvSum += evAmortization;

                    lastPrice = priceAgain;
                    lastEvPrice = evPriceAgain;

                    // ro keeps both the added amounts (AmorVal) and the rounded running totals
                    // (AmorValFull), plus the latest prices.
                    ro.AmorVal += Math.Round(amortization);
                    ro.AmorValFull = Math.Round(shSum);
                    ro.Price = Math.Round(priceAgain);

                    ro.AmorEvVal += Math.Round(evAmortization);
                    ro.AmorEvValFull = Math.Round(shEvSum);
                    ro.EvPrice = Math.Round(evPriceAgain);
                }//پایان حلقه اصلی در استهلاک

                // After the loop, an exit (a sale above 0, or any recorded drop or delete) adds a
                // closing row at the last end date, filed under the last processed year. The drop
                // value is the remainder above minVal, and the delete value is the rounded
                // remainder.
                if (saleVal > 0 || dropVal >= 0 || deleteVal >= 0)
                {
                    StoredHistory bm1 = new StoredHistory
                    {
                        Amortization = 0,
                        DateOfRecord = EndDate,
                        DeleteValue = Math.Round(deleteVal >= 0 ? priceAgain : 0),
                        DropValue = dropVal >= 0 ? priceAgain - minVal : 0,
                        Etc = 0,
                        Install = 0,
                        IsStarterYear = false,
                        RecordPrice = priceAgain >= 1 ? priceAgain : 1,
                        Repair = 0,
                        SaleValue = saleVal > 0 ? saleVal : 0,
                        Transport = 0,
                        YYForDoc = Convert.ToByte((year - 1).ToString().Substring(2, 2)),
                        Id = -1,
                        T3Id = CardData().T3Id,
                        CardId = cardId,
                        CCId = CCId,
                        EvAmortization = 0,
                        EvRecordPrice = (_CardData.LifeTime != 0) ? ((evPriceAgain >= 1) ? evPriceAgain : 0) : 0
                    };
                    ro.ForCraeteDoc.Add(bm1);
                }
                // The collected rows are saved first; extra rows are then removed again for the
                // logged-in user's T3Id.
                SaveCalcedData(this, UserId);
                DelExtraAmorRow(BELDEVAN.Client.LogedUserT3Id, cardId);  //عاملی
                _SDECardData = null;

            }
            catch (Exception exc)
            {
                // Any exception whose message lacks "timeout", or that mentions "null reference",
                // is rethrown. A timeout alone ends the run through ReturnState with whatever ro
                // holds.
                if (!exc.Message.ToLower().Contains("timeout") || exc.Message.ToLower().Contains("null reference"))
                    throw exc;
                else
                {
                    _SDECardData = null;
                    return ReturnState();
                }
            }
            _SDECardData = null;
            return ReturnState();
        }

        /// <summary>
        /// Builds one opening row covering fromDate to toDate, starting from TotalPrice. The month
        /// limit is Rate times 12, or for descending cards the ceiling of 3500 divided by Rate,
        /// times 12. The returned row carries the summed amortization, the final price, shId as its
        /// Id, IsStarterYear true and YYForDoc 0.
        /// </summary>
        public StoredHistory GetShForIni(long shId, double recordPrice, int MonthsForCal, int MinValue, HSDate fromDate
            , HSDate toDate, bool isDescending, double TotalPrice, byte Rate, int iniType)
        {
            double vv = 0;
            double shSum = 0;

            int Months1 = 0;
            int RateYears = 0;
            int monthForCal = 0;
            RateYears = ((isDescending) ? (int)Math.Ceiling((double)3500 / Rate) : Rate) * 12;

            int year = 0;
            year = fromDate.Year;
            HSDate begin = fromDate;
            recordPrice = TotalPrice;

            // Yearly walk like the main loop: each pass takes the span up to the year's last day
            // or to toDate and adds its amount to shSum.
            while (monthForCal <= RateYears && recordPrice > MinValue && MonthsForCal > 0)
            {//حلقه اصلی در استهلاک                        
                begin = (year == toDate.Year) ? toDate : GetLastDayOfYear(year, true);
                Months1 = new DateDiFF(fromDate, begin).Months;
                if (Months1 > 0)
                {
                    if (isDescending)
                    {
                        // Descending: a percentage of the current price while more than 12 months
                        // remain, otherwise a Months1 / 12 share of the price above MinValue.
                        if (RateYears - monthForCal > 12)
                        {
                            vv = Math.Round(recordPrice * Rate / 100 * Months1 / 12);
                            if (recordPrice - vv < MinValue)
                            {
                                vv = recordPrice - MinValue;
                                recordPrice = MinValue;
                            }
                            else
                            {
                                recordPrice = TotalPrice - (shSum + vv);
                            }
                        }
                        else
                        {


                            vv = Math.Round((recordPrice - MinValue) * Months1 / 12);
                            recordPrice = TotalPrice - (shSum + vv);
                        }
                    }
                    else
                    {
                        // Straight line divides TotalPrice by Rate, used as a number of years.
                        // Example: total 12000, Rate 10 and 12 months give 1200.
                        vv = Math.Round((TotalPrice) / Rate * Months1 / 12);
                        if (recordPrice - vv < MinValue)
                        {
                            vv = recordPrice - MinValue;
                            recordPrice = MinValue;
                        }
                        else
                        {
                            recordPrice = TotalPrice - (shSum + vv);
                        }
                    }
                }
                year++;
                fromDate = begin;

                monthForCal = monthForCal + Months1;

                MonthsForCal = MonthsForCal - Months1;
                shSum += vv;
            }
            StoredHistory sh = new StoredHistory
            {
                Amortization = shSum,
                DateOfRecord = toDate,
                DeleteValue = 0,
                DropValue = 0,
                Etc = 0,
                Install = 0,
                IsStarterYear = true,
                RecordPrice = recordPrice, //پایان استثنا استهلاک
                Repair = 0,
                SaleValue = 0,
                Transport = 0,
                YYForDoc = 0,
                Id = shId,
                T3Id = CardData().T3Id,
                CardId = cardId
            };
            return sh;
        }

        /// <summary>
        /// Last day of month 12 for a year given as a byte: day 29, or day 30 in a leap year.
        /// </summary>
        public HSDate GetLastDayOfYear(byte year)
        {
            HSDate dd = new HSDate(year, 12, 29, true);
            if (dd.IsLeapYear())
                return dd.AddDays(1);
            else
                return dd;
        }
        /// <summary>
        /// Same rule for a full year number. With dataIsHs the date is built through
        /// HSDate.ToMiladi; otherwise it comes from a System.DateTime with those numbers.
        /// </summary>
        public HSDate GetLastDayOfYear(int year, bool dataIsHs)
        {
            HSDate dd = (dataIsHs) ? (HSDate)(HSDate.ToMiladi(year, 12, 29)) : (HSDate)new System.DateTime(year, 12, 29);
            if (dd.IsLeapYear())
                return dd.AddDays(1);
            else
                return dd;
        }


        /// <summary>
        /// Runs USP_AST_LOAD_AmorLessSDE for the T3Id, refreshes the cache for that T3Id and turns
        /// each row into a card, skipping rows that fail to convert. A null or empty result gives
        /// an empty list. The client path returns null if the forwarded result is not a list of
        /// cards.
        /// </summary>
        public static System.Collections.Generic.List<CardsForCalcAmorDoc> LoadAmorLessSDE(int T3Id, byte Typeindex, bool IsLastYear)
        {
            System.Collections.Generic.List<CardsForCalcAmorDoc> retLst = new System.Collections.Generic.List<CardsForCalcAmorDoc>();
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dsResult = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "USP_AST_LOAD_AmorLessSDE", new TELVEVIO.DATA.Types.SP_Parameter[] {
                            new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, T3Id),
                            new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.tinyint, "@Typeindex", System.Data.ParameterDirection.Input, Typeindex),
                            new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.bit, "@IsLastYear", System.Data.ParameterDirection.Input, IsLastYear)
                        });
                    // The cache refresh runs right after the procedure, whether or not it returned
                    // rows.
                    CacheControl.Refresh(T3Id, true);

                    if (dsResult == null || dsResult.Data.Count == 0)
                        return retLst;
                    else
                    {
                        foreach (var dr in dsResult.AllRows())
                        {
                            BL.AST.CardsForCalcAmorDoc card = BaseConverter(dr);
                            if (card != null)
                                retLst.Add(card);
                        }
                        return retLst;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                return retLst = BL.Helper.APSHelper.Execute<BL.AST.CardsForCalcAmorDoc>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]
                {
                    T3Id, Typeindex, IsLastYear
                }) as System.Collections.Generic.List<CardsForCalcAmorDoc>;
            }
        }

        /// <summary>
        /// Runs usp_AST_LOAD_SDEctrl for the T3Id and ignores any result; the client path forwards
        /// the call.
        /// </summary>
        public static void LoadSDEctrl(int T3Id)
        {
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_AST_LOAD_SDEctrl", new TELVEVIO.DATA.Types.SP_Parameter[] {
                            new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, T3Id),
                        });
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                try
                {
                    BL.Helper.APSHelper.Execute<CardsForCalcAmorDoc>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]
                    {
                        T3Id
                    });
                }
                catch (Exception err)
                {
                    throw err;
                }
            }
        }

        /// <summary>
        /// Last day of the month before the given date: day 31 for months 1 to 6, 30 for months 7
        /// to 11, and 29 or 30 for month 12 depending on leap year. Example: a date in month 7
        /// gives day 31 of month 6.
        /// </summary>
        public static HSDate GetLastDayOfPrevMonth(HSDate hsdate)
        {
            HSDate hd = hsdate.AddMonths(-1);

            int t = (hd.Month <= 6) ? 31 : 30;
            if (hd.Month == 12)
                t = (hd.IsLeapYear()) ? 30 : 29;
            return new HSDate(hd.Year, hd.Month, t, true);
        }

        /// <summary>
        /// Common exit of CalculateCardForAmor: it resets value, sends Finalize (a stop answer is
        /// ignored here) and returns ro.
        /// </summary>
        private CalcForAmorReporterObj ReturnState()
        {
            value = 0;
            CallReport(CalcForAmorReporterState.Finalize);
            return ro;
        }

        /// <summary>
        /// Loads stored histories for the card and user once and caches them on the instance.
        /// </summary>
        private List<StoredHistory> ListOfStoredHistories(int UserId, bool IsRevaluated)
        {
            if (_ListOfStoredHistories == null)
            {
                _ListOfStoredHistories = StoredHistory.LoadCardStoredHistories(cardId, UserId, IsRevaluated); //*1402/02/03
            }
            return _ListOfStoredHistories;
        }

        /// <summary>
        /// Loads history entries for the card and user once per instance.
        /// </summary>
        private List<History> ListOfHistories(int UserId)
        {
            if (_ListOfHistories == null)
            {
                _ListOfHistories = History.LoadCardHistories(cardId, UserId);
            }
            return _ListOfHistories;
        }

        /// <summary>
        /// Builds the three parameters of USP_AST_LOADS_CardsForCalcAmorDoc.
        /// </summary>
        private static TELVEVIO.DATA.Types.SP_Parameter[] GetLoadParams(int t3Id, int userId, HSDate lastMonthLastDay)
        {
            var x = new TELVEVIO.DATA.Types.SP_Parameter[3];
            x[0] = new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id);

            // The date sent is the day after lastMonthLastDay, taken from its Miladi date.
            x[1] = new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Date, "@LastMonthLastDay", System.Data.ParameterDirection.Input, lastMonthLastDay.Miladi.Date.AddDays(1));

            x[2] = new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, userId);
            return x;
        }

        /// <summary>
        /// The server path runs the load procedure, converts each row and stamps the requested t3Id
        /// on each card. Rows that fail to convert are skipped, and a null or empty result gives an
        /// empty list. The client path forwards all four arguments and returns null if the result
        /// is not a list.
        /// </summary>
        public static List<CardsForCalcAmorDoc> LoadForCalc(int t3Id, int userId, HSDate lastMonthLastDay, int year)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dtCont = DALCaller.DoExecute((short)10301, "USP_AST_LOADS_CardsForCalcAmorDoc", GetLoadParams(t3Id, userId, lastMonthLastDay));
                    List<CardsForCalcAmorDoc> lst = new List<CardsForCalcAmorDoc> { };
                    History hh2 = new History();
                    hh2.HValue = (-1); hh2.TypeIndex = 12;

                    if (dtCont == null || dtCont.Data.Count == 0)
                    {
                        return lst;
                    }
                    else
                    {
                        CardsForCalcAmorDoc card = null;
                        foreach (var item in dtCont.AllRows())
                        {
                            card = BaseConverter(item);
                            if (card != null)
                            {
                                card.t3Id = t3Id;
                                lst.Add(card);
                            }
                        }
                        return lst;
                    }
                }
                else
                {
                    return BL.Helper.APSHelper.Execute<BL.AST.CardsForCalcAmorDoc>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]
                    {
                        t3Id, userId, lastMonthLastDay, year
                    }) as List<CardsForCalcAmorDoc>;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public static bool SaveCalcedData(CardsForCalcAmorDoc card, int userId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    SP_Parameter[] sp = History.GetValSetForCalcedParams(card.cardId, userId);
                    List<SP_Parameter[]> details = new List<SP_Parameter[]>();
                    foreach (var h in card.ro.ForCraeteDoc)
                    {
                        details.Add(h.GetSaveParams(userId));
                    }
                    DL.MasterDetailSave("USP_AST_SAVE_HistoryValSetForCalced", "USP_AST_SAVE_StoredHistory", sp, details, "@UserId");
                    return true;
                }
                else
                {
                    return BL.Helper.APSHelper.Execute<BL.AST.CardsForCalcAmorDoc>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]
                    {
                        card,userId
                    }) as bool? ?? false;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Saves only the master part through USP_AST_SAVE_HistoryValSetForCalced, with no detail
        /// rows.
        /// </summary>
        public static bool SaveCalcedDataForExitFromCalcs(CardsForCalcAmorDoc card, int userId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    SP_Parameter[] sp = History.GetValSetForCalcedParams(card.CardId, userId);
                    DL.DoExecute((short)10301, "USP_AST_SAVE_HistoryValSetForCalced", sp);
                    return true;
                }
                else
                {
                    return BL.Helper.APSHelper.Execute<BL.AST.CardsForCalcAmorDoc>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]
                    {
                        card,userId
                    }) as bool? ?? false;
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Passes straight through to StoredHistory, which creates the document for the given year.
        /// </summary>
        public static bool CreateDocForCalced(int t3Id, int userId, int year)
        {
            return StoredHistory.CreateDocForCalcedSH(t3Id, userId, year);
        }

        /// <summary>
        /// Passes straight through to StoredHistory for revalued amounts, using the given date.
        /// </summary>
        public static bool CreateDocForEvCalced(int t3Id, int userId, System.DateTime userDate)
        {
            return StoredHistory.CreateDocForEvCalcedSH(t3Id, userId, userDate);
        }

        /// <summary>
        /// Any exception from FillBy yields null, which the loaders drop from their lists.
        /// </summary>
        public static CardsForCalcAmorDoc BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                CardsForCalcAmorDoc doc = new CardsForCalcAmorDoc();
                doc.FillBy(dr);
                return doc;
            }
            catch (Exception)
            {
                return null;
            }

        }

        public static void CheckConvertGoods(int T3Id)
        {
        }

        /// <summary>
        /// Runs USP_AST_SAVE_CreateDocForFixRevSH for T3Id and UserId, or forwards the call on the
        /// client path.
        /// </summary>
        public static void DocForFixRevSH(int T3Id, int UserId)
        {
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "USP_AST_SAVE_CreateDocForFixRevSH", new TELVEVIO.DATA.Types.SP_Parameter[] {
                            new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, T3Id),
                            new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId)
                        });
                }
                else
                {
                    BL.Helper.APSHelper.Execute<CardsForCalcAmorDoc>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]
                    {
                        T3Id, UserId
                    });
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }

}

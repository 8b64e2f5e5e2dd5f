/*
 * Computes asset depreciation (amortization) and the resulting book value across HSDate calendar
 * years. The card entry points add up purchase, appraisal and extra costs and hand the total to
 * Calculate. Calculate walks each year from start to end, prorates by months and, where per-year
 * rate rows exist, switches method or rate per year. Clculate instead advances a stored record by
 * one history event: it accrues daily depreciation since the last record, then adds the event's
 * amount to the matching component. Calculate_CurrentASTs repeats the yearly walk without rate
 * rows and adds into a result the caller passes in.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Acc;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

namespace RATES.BL.AST
{
    [Serializable]
    public static class Calculator
    {

        /// <summary>
        /// The end date is the day before the first day of the active year, so depreciation runs up
        /// to the close of the previous year.
        /// </summary>
        public static StoredHistory ClculateForAssetInitiall(Card cr, HSDate buyDateOrExpertDate,
          double buyHis, double expertHis, double repair, double transport, double install, double etc)
        {
            return ClculateForAssetInitiall(cr, buyDateOrExpertDate, buyHis, expertHis, repair, transport, install, etc, ActiceYears.GetFirstDayOfActiveYear.AddDays(-1).Miladi);
        }

        public static StoredHistory ClculateForAssetInitiall(Card cr, HSDate buyDateOrExpertDate,
          double buyHis, double expertHis, double repair, double transport, double install,
          double etc, DateTime EddDate)
        {
            // All cost components form one base, passed as both first and start value; a card that
            // is not descending is treated as straight-line.
            double FirstCost = buyHis + expertHis + install + repair + transport + etc;
            return Calculate(buyDateOrExpertDate.Miladi, EddDate, FirstCost, FirstCost, cr.DropValue, cr.Rate, cr.IsDescending == false, cr);

        }

        /// <summary>
        /// For straight-line (IsDirect) the rate is read as a useful life in years; otherwise it is
        /// an annual percent applied to a shrinking value. Returns total amortization, book value
        /// and record date, with DropValue as the floor for the book value.
        /// </summary>
        public static StoredHistory Calculate(DateTime start, DateTime End, double FirstValue, double StartValue,
          double DropValue, double rate, bool IsDirect, Card cr)
        {
            StoredHistory result = new StoredHistory();

            HSDate sta = new HSDate(start);
            int StartYear = sta.Year;
            int StartMont = sta.Month;
            int Startday = sta.Day;
            HSDate en = new HSDate(End);
            int EndYear = en.Year;
            int EndMont = en.Month;


            double ValueForCalculate;
            if (StartValue == 0)
                StartValue = FirstValue;
            // A DropValue of exactly 1 is not subtracted from the base, though it still acts as
            // the floor at the end.
            ValueForCalculate = StartValue - (DropValue == 1 ? 0 : DropValue);

            if (IsDirect && rate != 0)
            {
                ValueForCalculate = FirstValue - (DropValue == 1 ? 0 : DropValue);
                // A life in years becomes an annual percent: a rate of 4 gives 25, so a 1200 base
                // loses 300 per full year.
                rate = (100 / (double)rate);
            }

            double Am = 0;



            // These are the per-year rate rows for the card; with none, the card's own rate and
            // method apply throughout.
            List<CardsRates> Crates = CardInitiallItems.LoadCardsRates(-1, cr.T3Id, cr.GoodsId);
            bool changed = false;
            int sumOfMonth = 0;
            int M = 0;
            // From the second year on, prevM and M hold the previous year's month window, so
            // sumOfMonth counts months already depreciated; it adds 0 in the first year.
            int prevM = 0;
            int Y = StartYear;
            for (int i = StartYear; i <= EndYear; i++)
            {
                if (i != StartYear)
                {
                    prevM = StartMont;
                    M = EndMont;
                    Y++;
                }
                // An asset started on or before the 15th is charged for its start month. A start
                // on the 10th of month 4 gives StartMont 3, and in a year ending at month 12 that
                // is a 9/12 share.
                if (i == StartYear && Startday <= 15)
                    StartMont = sta.Month - 1;
                else if (i == StartYear)
                    StartMont = sta.Month;
                else
                    StartMont = 0;

                if (i == EndYear)
                    EndMont = en.Month;
                else
                    EndMont = 12;


                // Starting from the first row, this keeps the row with the greatest Year not past
                // the last two digits of Y; for example, 1402 gives 2.
                CardsRates yearRate = Crates.Count > 0 ? Crates[0] : new CardsRates();
                foreach (CardsRates k in Crates)
                {
                    if (Convert.ToInt32(Y.ToString().Substring(2, 2)) >= k.Year
                      && yearRate.Year < k.Year)
                        yearRate = k;
                }
                int Krate = yearRate.Rate;
                // With no rate rows the card keeps its own method.
                if (Crates.Count > 0)
                    IsDirect = !yearRate.IsDescending;
                // Once any year's row is marked Changed, the flag stays set for every later year.
                if (yearRate.Changed)
                    changed = true;
                sumOfMonth += (M - prevM);
                if (changed)
                {
                    if (IsDirect)
                    {
                        // After a change, the straight-line rate is spread over the remaining
                        // life. Krate 10 years with 9 months used gives (120 - 9) / 12 = 9.25
                        // years, about 10.81 percent. A non-positive remainder leaves the rate
                        // non-positive, and the year's amount is zeroed below.
                        rate = (float)(System.Math.Truncate((double)((double)Krate * 12) - sumOfMonth) / 12); 
                        rate = rate > 0 ? 100 / rate : rate;
                    }
                    else rate = Krate;
                }


                // The annual amount is prorated by the months in this year's window.
                Am = ValueForCalculate * rate / 100;
                Am = Am * (double)(EndMont - StartMont) / 12;

                if (Am < 0)
                    Am = 0;
                if (rate <= 0)
                    Am = 0;
                    result.Amortization += Am;
                // Declining balance, and straight-line after a change, reduce the base by this
                // year's amount; plain straight-line keeps a constant base.
                if (IsDirect == false || changed)
                {
                    ValueForCalculate -= Am;
                }
            }

            // Only the total is rounded, and the book value is measured from StartValue.
            result.Amortization = Math.Round(result.Amortization);
            result.RecordPrice = StartValue - result.Amortization;
            result.DateOfRecord = en.LastDayOfMonth.Miladi;

                // For example, with StartValue 1000, DropValue 100 and rounded amortization 950,
                // RecordPrice becomes 100 and amortization 900.
                if (result.RecordPrice < DropValue)
                {
                    double tmp = DropValue - result.RecordPrice;
                    result.RecordPrice = DropValue;
                    result.Amortization -= tmp;
                    if (result.Amortization < 0)
                        result.Amortization = 0;
                }
            return result;
        }



        /// <summary>
        /// Components are carried over from lastCalculated before this event's amount is added, so
        /// the accrual here uses the costs known before the event.
        /// </summary>
        public static StoredHistory Clculate(Card cr, History Buy, History Expert,
          StoredHistory firstOfYear, StoredHistory lastCalculated, History his)
        {
            StoredHistory result = new StoredHistory();
            double daysOfYear = 365;
            // The day divisor follows the HSDate year of the event date.
            if (((HSDate)his.Date).IsLeapYear())
                daysOfYear = 366;
            result.Repair += lastCalculated.Repair;
            result.Transport += lastCalculated.Transport;
            result.Etc += lastCalculated.Etc;
            result.Install += lastCalculated.Install;
            result.DropValue += lastCalculated.DropValue;
            result.SaleValue += lastCalculated.SaleValue;
            // The record date never moves backwards.
            result.DateOfRecord = his.Date > lastCalculated.DateOfRecord ? his.Date : lastCalculated.DateOfRecord;
            result.Amortization = 0;
            result.RecordPrice = lastCalculated.RecordPrice;

            // Accrual stops once an appraisal (DropValue) or sale value has been recorded.
            if (lastCalculated.DropValue == 0 && lastCalculated.SaleValue == 0)
            {
                // This counts days since the last record, clamped to 0 for an event dated earlier.
                double day = (his.Date - lastCalculated.DateOfRecord).Days;
                if (day < 0)
                    day = 0;
                double ValueForCalculation = 0;
                // Declining balance uses the book value at the start of the year, while
                // straight-line uses purchase plus appraisal history values; both add the
                // accumulated extra costs.
                if (cr.IsDescending)
                    ValueForCalculation = firstOfYear.RecordPrice + result.Install + result.Repair + result.Transport + result.Etc;
                else
                {
                    double sum = 0;
                    if (Buy != null)
                        sum += Buy.HValue;
                    if (Expert != null)
                        sum += Expert.HValue;
                    ValueForCalculation = sum + result.Install + result.Repair + result.Transport + result.Etc;
                }

                // Daily proration: 73 days at RateForCalculate 20 on a 1000 base in a 365-day year
                // gives 73 × 20 × 1000 / 36500 = 40. A MinValue of 1 is not subtracted.
                result.Amortization = day * cr.RateForCalculate * (ValueForCalculation - (cr.MinValue == 1 ? 0 : cr.MinValue))
                  / (100 * daysOfYear);
                result.RecordPrice = lastCalculated.RecordPrice - result.Amortization;
            }

            // Appraisal amounts go to DropValue and sales to SaleValue, which switches off accrual
            // on later calls; any other type adds nothing.
            if ((BaseEnum)his.HistoryType == (BaseEnum)HistoryTypes.Repair)
                result.Repair += his.HValue;
            else if ((BaseEnum)his.HistoryType == (BaseEnum)HistoryTypes.Install)
                result.Install += his.HValue;
            else if ((BaseEnum)his.HistoryType == (BaseEnum)HistoryTypes.Transport)
                result.Transport += his.HValue;
            else if ((BaseEnum)his.HistoryType == (BaseEnum)HistoryTypes.Etc)
                result.Etc += his.HValue;
            else if ((BaseEnum)his.HistoryType == (BaseEnum)HistoryTypes.Expert)
                result.DropValue += his.HValue;
            else if ((BaseEnum)his.HistoryType == (BaseEnum)HistoryTypes.Saling)
                result.SaleValue += his.HValue;
            return result;
        }


        /// <summary>
        /// This function added from calculate to calculate special table 
        /// </summary>
        public static void Calculate_CurrentASTs(DateTime start, DateTime End, double FirstValue, double StartValue,
          double DropValue, double rate, bool IsDirect,double currentAmor, ref StoredHistory result)
        {
            // Unlike Calculate, there are no per-year rate rows, no StartValue fallback and no
            // mid-month rule, so the first year always includes its start month. Amounts add onto
            // whatever result.Amortization already holds.
            HSDate sta = (HSDate)start;
            int StartYear = sta.Year;
            int StartMont = sta.Month;
            
            HSDate en = (HSDate)End;
            int EndYear = en.Year;
            int EndMont = en.Month;

            double ValueForCalculate;
            ValueForCalculate = StartValue - (DropValue == 1 ? 0 : DropValue);

            if (IsDirect && rate != 0)
            {
                ValueForCalculate = FirstValue - (DropValue == 1 ? 0 : DropValue);
                rate = (100 / (double)rate);
            }

            double Am = 0;
            for (int i = StartYear; i <= EndYear; i++)
            {
                if (i == StartYear)
                    StartMont = sta.Month -1;
                else
                    StartMont = 0;

                if (i == EndYear)
                    EndMont = en.Month;
                else
                    EndMont = 12;

                  
                Am = ValueForCalculate  * rate / 100;
                Am = Am * (double)(EndMont - StartMont) / 12;

                if (Am < 0)
                    Am = 0;
                
                result.Amortization  += Am;
                if (IsDirect == false)
                {                    
                    ValueForCalculate -= Am;
                }
            }

            // Rounding and RecordPrice include any amortization already in result, not just this
            // period's.
            result.Amortization = Math.Round(result.Amortization);
            result.RecordPrice = StartValue - result.Amortization;
            // The record time is the last second, 23:59:59, of the end month's last day.
            result.DateOfRecord = en.LastDayOfMonth.Miladi.Date.AddDays(1).AddSeconds(-1);
            result.YYForDoc = TELVEVIO.DATA.Utils.Convertors.GetMax3CharYear(EndYear);
                // The same floor rule as in Calculate applies.
                if (result.RecordPrice < DropValue)
                {
                    double tmp = DropValue - result.RecordPrice;
                    result.RecordPrice = DropValue;
                    result.Amortization  -= tmp;
                    if (result.Amortization < 0)
                        result.Amortization = 0;
                }
        }
    }
}

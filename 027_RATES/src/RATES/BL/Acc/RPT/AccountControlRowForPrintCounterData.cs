/*
 * Accumulates totals over AccountControlRows passed one at a time to AddRow, and exposes them as
 * percentages for a printed control report. AddRow always adds to the overall count and to the
 * BedData and BesData sums. Only rows flagged MustShowOnPrint also update the controlled totals,
 * and for each of the six ResultType checks they go to either the F bucket (NotOk) or the T bucket
 * (OK). The percentage properties compute from these totals on every read, dividing by
 * zero-guarded denominators, so each read reflects only the rows added so far. No list of rows is
 * kept, so a row added twice is counted twice.
 */
using System;
using RTL = TELVEVIO.DATA.Types;
using RACC = RATES.BL.Acc;
using RCache = RATES.BL.Cache; 

namespace RATES.BL.Acc.RPT
{
    [Serializable()]
    public class AccountControlRowForPrintCounterData
    {
        /// <summary>
        /// Number of rows passed to AddRow, whatever their flags; through GetAllCount it is the
        /// denominator of ControledPercent, NotControledPercent and every F and T percent property
        /// without Controled in its name.
        /// </summary>
        internal int AllCount = 0;
        /// <summary>
        /// Plain running sums of every row's BedData and BesData; values are added as they come, so
        /// negative amounts lower the sum.
        /// </summary>
        internal double AllBedData = 0;
        internal double AllBesData = 0;

        /// <summary>
        /// Rows whose BedData, or BesData, is strictly positive: a row with both positive counts in
        /// both, and a zero or negative amount counts in neither.
        /// </summary>
        internal int AllCountBed = 0;
        internal int AllCountBes = 0;

        /// <summary>
        /// The same positive-amount counts as AllCountBed and AllCountBes, restricted to
        /// MustShowOnPrint rows.
        /// </summary>
        internal int AllControldCountBed = 0;
        internal int AllControldCountBes = 0;

        /// <summary>
        /// Count and sums over MustShowOnPrint rows only; they are the denominators of every
        /// ControledPercent, ControledPercentBed and ControledPercentBes property.
        /// </summary>
        internal int AllControledCount = 0;
        internal double AllControledBedData = 0;
        internal double AllControledBesData = 0;

        /// <summary>
        /// F1 to F6 collect MustShowOnPrint rows whose ResultType1 to ResultType6 is NotOk; one row
        /// can land in several F buckets, one per check.
        /// </summary>
        internal int F1Count = 0;
        internal double F1BedData = 0;
        internal double F1BesData = 0;
        internal int F2Count = 0;
        internal double F2BedData = 0;
        internal double F2BesData = 0;
        internal int F3Count = 0;
        internal double F3BedData = 0;
        internal double F3BesData = 0;
        internal int F4Count = 0;
        internal double F4BedData = 0;
        internal double F4BesData = 0;
        internal int F5Count = 0;
        internal double F5BedData = 0;
        internal double F5BesData = 0;
        internal int F6Count = 0;
        internal double F6BedData = 0;
        internal double F6BesData = 0;

        /// <summary>
        /// T1 to T6 mirror the F buckets for results equal to OK; a result that is neither NotOk
        /// nor OK adds to no bucket, so Fn plus Tn can stay below AllControledCount.
        /// </summary>
        internal int T1Count = 0;
        internal double T1BedData = 0;
        internal double T1BesData = 0;
        internal int T2Count = 0;
        internal double T2BedData = 0;
        internal double T2BesData = 0;
        internal int T3Count = 0;
        internal double T3BedData = 0;
        internal double T3BesData = 0;
        internal int T4Count = 0;
        internal double T4BedData = 0;
        internal double T4BesData = 0;
        internal int T5Count = 0;
        internal double T5BedData = 0;
        internal double T5BesData = 0;
        internal int T6Count = 0;
        internal double T6BedData = 0;
        internal double T6BesData = 0;

        /// <summary>
        /// Adds one row to every total it qualifies for and only reads the row; a null row throws
        /// on the first member access.
        /// </summary>
        public void AddRow(AccountControlRows r)
        {
            AllCount++;
            if (r.BedData > 0)
                AllCountBed++;
            if (r.BesData > 0)
                AllCountBes++;

            AllBedData += r.BedData;
            AllBesData += r.BesData;

            // Rows not flagged for print stop here: they count in the overall totals and so in the
            // All denominators, but never in a controlled total or an F or T bucket.
            if (r.MustShowOnPrint)
            {
                AllControledCount++;
                AllControledBedData += r.BedData;
                AllControledBesData += r.BesData;

                if (r.BedData > 0)
                    AllControldCountBed++;
                if (r.BesData > 0)
                    AllControldCountBes++;

                // Each ResultTypeN is tested on its own, so one row may add to F1 and T2 at once.
                // Example: ResultType1 NotOk, ResultType2 OK, the rest neither, BedData 50, which
                // raises F1Count and T2Count by one and F1BedData and T2BedData by 50.
                if (r.ResultType1 == AccountControlRows.ResultType.NotOk)
                {
                    F1Count++;
                    F1BedData += r.BedData;
                    F1BesData += r.BesData;
                }
                else
                    if (r.ResultType1 == AccountControlRows.ResultType.OK)
                    {
                        T1Count++;
                        T1BedData += r.BedData;
                        T1BesData += r.BesData;
                    }
                if (r.ResultType2 == AccountControlRows.ResultType.NotOk)
                {
                    F2Count++;
                    F2BedData += r.BedData;
                    F2BesData += r.BesData;
                }
                else
                    if (r.ResultType2 == AccountControlRows.ResultType.OK)
                    {
                        T2Count++;
                        T2BedData += r.BedData;
                        T2BesData += r.BesData;
                    }
                if (r.ResultType3 == AccountControlRows.ResultType.NotOk)
                {
                    F3Count++;
                    F3BedData += r.BedData;
                    F3BesData += r.BesData;
                }
                else
                    if (r.ResultType3 == AccountControlRows.ResultType.OK)
                    {
                        T3Count++;
                        T3BedData += r.BedData;
                        T3BesData += r.BesData;
                    }
                if (r.ResultType4 == AccountControlRows.ResultType.NotOk)
                {
                    F4Count++;
                    F4BedData += r.BedData;
                    F4BesData += r.BesData;
                }
                else
                    if (r.ResultType4 == AccountControlRows.ResultType.OK)
                    {
                        T4Count++;
                        T4BedData += r.BedData;
                        T4BesData += r.BesData;
                    }
                if (r.ResultType5 == AccountControlRows.ResultType.NotOk)
                {
                    F5Count++;
                    F5BedData += r.BedData;
                    F5BesData += r.BesData;
                }
                else
                    if (r.ResultType5 == AccountControlRows.ResultType.OK)
                    {
                        T5Count++;
                        T5BedData += r.BedData;
                        T5BesData += r.BesData;
                    }
                if (r.ResultType6 == AccountControlRows.ResultType.NotOk)
                {
                    F6Count++;
                    F6BedData += r.BedData;
                    F6BesData += r.BesData;
                }
                else
                    if (r.ResultType6 == AccountControlRows.ResultType.OK)
                    {
                        T6Count++;
                        T6BedData += r.BedData;
                        T6BesData += r.BesData;
                    }
            }
        }

        /// <summary>
        /// Denominator guard: a zero total is replaced by 1, so no division is by zero; with no
        /// rows added the numerators are zero too and every percentage reads 0.
        /// </summary>
        public double GetAllBedData { get { if (AllBedData != 0) return AllBedData; else return 1; } }
        public double GetAllBesData { get { if (AllBesData != 0) return AllBesData; else return 1; } }

        /// <summary>
        /// Positive-amount counts of controlled rows, returned as double with the same zero-to-1
        /// guard.
        /// </summary>
        public double GetAllControldCountBed { get { if (AllControldCountBed != 0) return AllControldCountBed; else return 1; } }
        public double GetAllControldCountBes { get { if (AllControldCountBes != 0) return AllControldCountBes; else return 1; } }

        /// <summary>
        /// The same guard written the other way round: a controlled sum of exactly 0 becomes 1.
        /// </summary>
        public double GetAllControledBedData { get { if (AllControledBedData == 0) return 1; else return AllControledBedData; } }
        public double GetAllControledBesData { get { if (AllControledBesData == 0) return 1; else return AllControledBesData; } }

        /// <summary>
        /// Typed double, so an int numerator such as F1Count divided by them gives floating-point,
        /// not integer, division: 3 of 8 rows gives 37.5, not 0.
        /// </summary>
        private double GetAllCount { get { if (AllCount != 0) return AllCount; else return 1; } }
        private double GetAllControledCount { get { if (AllControledCount != 0) return AllControledCount; else return 1; } }

        /// <summary>
        /// Share of added rows that were flagged MustShowOnPrint, and its complement; both add up
        /// to 100 once a row was added. Example: 10 rows, 4 flagged, giving 40 and 60.
        /// </summary>
        public double ControledPercent { get { return (AllControledCount / GetAllCount) * 100; } }
        public double NotControledPercent { get { return ((AllCount - AllControledCount) / GetAllCount) * 100; } }

        #region F1
        /// <summary>
        /// Each F and T group has three pairs, for count, BedData and BesData; the plain percent
        /// divides by all-row totals, the Controled one by controlled-row totals. Example: 10 rows,
        /// 4 flagged, one with ResultType1 NotOk, giving F1percent 10 and F1ControledPercent 25.
        /// </summary>
        public double F1percent { get { return (F1Count / GetAllCount) * 100; } }
        public double F1ControledPercent { get { return (F1Count / GetAllControledCount) * 100; } }

        /// <summary>
        /// Sum-based shares: with total BedData 200, F1BedData 50 gives F1percentBed 25, and if
        /// flagged rows carry 100 of that BedData, F1ControledPercentBed is 50.
        /// </summary>
        public double F1percentBed { get { return (F1BedData / GetAllBedData) * 100; } }
        public double F1ControledPercentBed { get { return (F1BedData / GetAllControledBedData) * 100; } }

        public double F1percentBes { get { return (F1BesData / GetAllBesData) * 100; } }
        public double F1ControledPercentBes { get { return (F1BesData / GetAllControledBesData) * 100; } }
        #endregion
        #region F2
        public double F2percent { get { return (F2Count / GetAllCount) * 100; } }
        public double F2ControledPercent { get { return (F2Count / GetAllControledCount) * 100; } }

        public double F2percentBed { get { return (F2BedData / GetAllBedData) * 100; } }
        public double F2ControledPercentBed { get { return (F2BedData / GetAllControledBedData) * 100; } }

        public double F2percentBes { get { return (F2BesData / GetAllBesData) * 100; } }
        public double F2ControledPercentBes { get { return (F2BesData / GetAllControledBesData) * 100; } }
        #endregion
        #region F3
        public double F3percent { get { return (F3Count / GetAllCount) * 100; } }
        public double F3ControledPercent { get { return (F3Count / GetAllControledCount) * 100; } }

        public double F3percentBed { get { return (F3BedData / GetAllBedData) * 100; } }
        public double F3ControledPercentBed { get { return (F3BedData / GetAllControledBedData) * 100; } }

        public double F3percentBes { get { return (F3BesData / GetAllBesData) * 100; } }
        public double F3ControledPercentBes { get { return (F3BesData / GetAllControledBesData) * 100; } }
        #endregion
        #region F4
        public double F4percent { get { return (F4Count / GetAllCount) * 100; } }
        public double F4ControledPercent { get { return (F4Count / GetAllControledCount) * 100; } }

        public double F4percentBed { get { return (F4BedData / GetAllBedData) * 100; } }
        public double F4ControledPercentBed { get { return (F4BedData / GetAllControledBedData) * 100; } }

        public double F4percentBes { get { return (F4BesData / GetAllBesData) * 100; } }
        public double F4ControledPercentBes { get { return (F4BesData / GetAllControledBesData) * 100; } }
        #endregion
        #region F5
        public double F5percent { get { return (F5Count / GetAllCount) * 100; } }
        public double F5ControledPercent { get { return (F5Count / GetAllControledCount) * 100; } }

        public double F5percentBed { get { return (F5BedData / GetAllBedData) * 100; } }
        public double F5ControledPercentBed { get { return (F5BedData / GetAllControledBedData) * 100; } }

        public double F5percentBes { get { return (F5BesData / GetAllBesData) * 100; } }
        public double F5ControledPercentBes { get { return (F5BesData / GetAllControledBesData) * 100; } }
        #endregion
        #region F6
        public double F6percent { get { return (F6Count / GetAllCount) * 100; } }
        public double F6ControledPercent { get { return (F6Count / GetAllControledCount) * 100; } }

        public double F6percentBed { get { return (F6BedData / GetAllBedData) * 100; } }
        public double F6ControledPercentBed { get { return (F6BedData / GetAllControledBedData) * 100; } }

        public double F6percentBes { get { return (F6BesData / GetAllBesData) * 100; } }
        public double F6ControledPercentBes { get { return (F6BesData / GetAllControledBesData) * 100; } }
        #endregion


        #region T1
        /// <summary>
        /// The T groups use the same formulas as the F groups and are fed by results equal to OK.
        /// </summary>
        public double T1percent { get { return (T1Count / GetAllCount) * 100; } }
        public double T1ControledPercent { get { return (T1Count / GetAllControledCount) * 100; } }

        public double T1percentBed { get { return (T1BedData / GetAllBedData) * 100; } }
        public double T1ControledPercentBed { get { return (T1BedData / GetAllControledBedData) * 100; } }

        public double T1percentBes { get { return (T1BesData / GetAllBesData) * 100; } }
        public double T1ControledPercentBes { get { return (T1BesData / GetAllControledBesData) * 100; } }
        #endregion
        #region T2
        public double T2percent { get { return (T2Count / GetAllCount) * 100; } }
        public double T2ControledPercent { get { return (T2Count / GetAllControledCount) * 100; } }

        public double T2percentBed { get { return (T2BedData / GetAllBedData) * 100; } }
        public double T2ControledPercentBed { get { return (T2BedData / GetAllControledBedData) * 100; } }

        public double T2percentBes { get { return (T2BesData / GetAllBesData) * 100; } }
        public double T2ControledPercentBes { get { return (T2BesData / GetAllControledBesData) * 100; } }
        #endregion
        #region T3
        public double T3percent { get { return (T3Count / GetAllCount) * 100; } }
        public double T3ControledPercent { get { return (T3Count / GetAllControledCount) * 100; } }

        public double T3percentBed { get { return (T3BedData / GetAllBedData) * 100; } }
        public double T3ControledPercentBed { get { return (T3BedData / GetAllControledBedData) * 100; } }

        public double T3percentBes { get { return (T3BesData / GetAllBesData) * 100; } }
        public double T3ControledPercentBes { get { return (T3BesData / GetAllControledBesData) * 100; } }
        #endregion
        #region T4
        public double T4percent { get { return (T4Count / GetAllCount) * 100; } }
        public double T4ControledPercent { get { return (T4Count / GetAllControledCount) * 100; } }

        public double T4percentBed { get { return (T4BedData / GetAllBedData) * 100; } }
        public double T4ControledPercentBed { get { return (T4BedData / GetAllControledBedData) * 100; } }

        public double T4percentBes { get { return (T4BesData / GetAllBesData) * 100; } }
        public double T4ControledPercentBes { get { return (T4BesData / GetAllControledBesData) * 100; } }
        #endregion
        #region T5
        public double T5percent { get { return (T5Count / GetAllCount) * 100; } }
        public double T5ControledPercent { get { return (T5Count / GetAllControledCount) * 100; } }

        public double T5percentBed { get { return (T5BedData / GetAllBedData) * 100; } }
        public double T5ControledPercentBed { get { return (T5BedData / GetAllControledBedData) * 100; } }

        public double T5percentBes { get { return (T5BesData / GetAllBesData) * 100; } }
        public double T5ControledPercentBes { get { return (T5BesData / GetAllControledBesData) * 100; } }
        #endregion
        #region T6
        public double T6percent { get { return (T6Count / GetAllCount) * 100; } }
        public double T6ControledPercent { get { return (T6Count / GetAllControledCount) * 100; } }

        public double T6percentBed { get { return (T6BedData / GetAllBedData) * 100; } }
        public double T6ControledPercentBed { get { return (T6BedData / GetAllControledBedData) * 100; } }

        public double T6percentBes { get { return (T6BesData / GetAllBesData) * 100; } }
        public double T6ControledPercentBes { get { return (T6BesData / GetAllControledBesData) * 100; } }
        #endregion

    }
}

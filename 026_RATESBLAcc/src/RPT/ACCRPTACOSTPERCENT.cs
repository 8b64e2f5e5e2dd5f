/*
 * Loads a second cost report by calling USP_RPT_ACC_GroupCostInALLCOST with the same fourteen
 * filter arguments as ACCRPTACOST, and exposes five rounded shares for each row. Off the server
 * the call goes through APSHelper.Execute under its own method name. On the server each returned
 * row is filled through BaseConverter, rows that fail are dropped, and the remaining rows are
 * numbered from 1. All five ratio properties divide one amount by aCostWOAS, so that field is the
 * shared base of every share.
 */
#region
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA;
using RATES.BL;
using RATES.BL.Helper;
using RATES.BL.CRDT;
using RATES.DAL.Helper;
using RATES.BL.AccUse;
#endregion
namespace RATES.BL.Acc.RPT
{
    [Serializable]
    public class ACCRPTACOSTPERCENT : BASE
    {
        #region Fields
        protected string code;
        protected string name;
        /// <summary>
        /// aCostWOAS is the common divisor of RatioAP, RatioMLM, RatioET, RatioAMPA and
        /// RatioRefahi, so a wrong value here skews all five shares at once.
        /// </summary>
        protected long aCostWOAS;
        protected long aP;
        protected long mLM;
        protected long eT;
        protected long aMPA;
        protected long refahi;
        protected int _RowNum;
        /// <summary>
        /// These are scratch fields that each ratio getter overwrites with its unrounded quotient
        /// on every read, and no other member reads them.
        /// </summary>
        protected double ratioAP;
        protected double ratioMLM;
        protected double ratioET;
        protected double ratioAMPA;
        protected double ratioRefahi;
        #endregion
        #region BaseConverter
        /// <summary>
        /// A failure of any kind during FillBy comes back as null instead of an exception, and that
        /// null is the signal LoadRPTData uses to drop the row.
        /// </summary>
        public static ACCRPTACOSTPERCENT BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ACCRPTACOSTPERCENT RptACOSTPERCENT = new ACCRPTACOSTPERCENT();
                RptACOSTPERCENT.FillBy(dr);
                return RptACOSTPERCENT;
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region LoadRPTData
        public static List<ACCRPTACOSTPERCENT> LoadRPTData(bool isSetad, int t3, byte year, bool level, bool finaldoc, int T2Mid, string T2DCode, int T2RId, int T2BId, int T2RHId, char T2FCode, int T2AZId, DateTime FDate, DateTime TDate)
        {
            List<ACCRPTACOSTPERCENT> result;
            if (!BELDEVAN.ExecutedIsServer)
            {
                // The method name and the fourteen arguments are passed in signature order, and
                // the as cast gives null rather than an exception if the result is not a
                // List<ACCRPTACOSTPERCENT>.
                result = APSHelper.Execute<ACCRPTACOSTPERCENT>(
                    MethodBase.GetCurrentMethod().Name,
                    isSetad, t3, year, level, finaldoc, T2Mid, T2DCode, T2RId, T2BId, T2RHId, T2FCode, T2AZId, FDate, TDate) as List<ACCRPTACOSTPERCENT>;
                return result;
            }
            else
            {
                // The parameter list and its order are identical to those in
                // ACCRPTACOST.LoadRPTData, and only the procedure name differs.
                DataContainer dc = DALCaller.DoExecute(10301, "USP_RPT_ACC_GroupCostInALLCOST",
                        new SP_Parameter(ParamType.Int, "@IsSetad", ParameterDirection.Input, isSetad),
                        new SP_Parameter(ParamType.Int, "@T3id", ParameterDirection.Input, t3),
                        new SP_Parameter(ParamType.Int, "@Year", ParameterDirection.Input, year),
                        new SP_Parameter(ParamType.Int, "@Level", ParameterDirection.Input, level),
                        new SP_Parameter(ParamType.Int, "@finalDoc", ParameterDirection.Input, finaldoc),
                        new SP_Parameter(ParamType.Int, "@T2Mid", ParameterDirection.Input, T2Mid),
                        new SP_Parameter(ParamType.Char, "@T2DCode", ParameterDirection.Input, T2DCode),
                        new SP_Parameter(ParamType.Int, "@T2RId", ParameterDirection.Input, T2RId),
                        new SP_Parameter(ParamType.Int, "@T2BId", ParameterDirection.Input, T2BId),
                        new SP_Parameter(ParamType.Int, "@T2RHId", ParameterDirection.Input, T2RHId),
                        new SP_Parameter(ParamType.Char, "@T2FCode", ParameterDirection.Input, T2FCode),
                        new SP_Parameter(ParamType.Int, "@T2AZId", ParameterDirection.Input, T2AZId),
                        new SP_Parameter(ParamType.Datetime, "@FDate", ParameterDirection.Input, FDate),
                        new SP_Parameter(ParamType.Datetime, "@TDate", ParameterDirection.Input, TDate));
                // The list is created before the row check, so a null dc or a result with no rows
                // returns an empty list rather than null.
                result = new List<ACCRPTACOSTPERCENT>();
                if (dc != null && dc.Data.Count > 0)
                {
                    ACCRPTACOSTPERCENT RptACOSTPERCENT = null;
                    // The counter advances only for rows that convert, so the numbering has no
                    // gaps: with three rows where the first fails, the other two become 1 and 2.
                    int row = 1;
                    // A row that fails to convert is skipped.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        RptACOSTPERCENT = BaseConverter(dr);
                        if (RptACOSTPERCENT == null)
                            continue;
                        RptACOSTPERCENT._RowNum = row;
                        row++;
                        result.Add(RptACOSTPERCENT);
                    }
                }
                return result;
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// کد
        /// </summary>
        public string Code
        {
            get { return code; }
        }
        /// <summary>
        /// نام حقوقی
        /// </summary>
        public string Name
        {
            get { return name; }
        }
        /// <summary>
        /// حقوق خالص
        /// </summary>
        public long ACostWOAS
        {
            get { return aCostWOAS; }
        }
        /// <summary>
        /// ا.پایره
        /// </summary>
        public long AP
        {
            get { return aP; }
        }
        /// <summary>
        /// م.ل.م
        /// </summary>
        public long MLM
        {
            get { return mLM; }
        }
        /// <summary>
        /// عیدی تسویه
        /// </summary>
        public long ET
        {
            get { return eT; }
        }
        /// <summary>
        /// حق مسکن
        /// </summary>
        public long AMPA
        {
            get { return aMPA; }
        }
        /// <summary>
        /// رفاهی
        /// </summary>
        public long Refahi
        {
            get { return refahi; }
        }
        /// <summary>
        /// ا.پایه نسبت به کل هزینه
        /// </summary>
        public double RatioAP
        {
            get
            {
                // All five ratios share this zero guard: with aCostWOAS = 0 the divisor is 1, so
                // the result is the raw amount. For example aP = 400 and aCostWOAS = 1600 give
                // 0.25, while aP = 400 and aCostWOAS = 0 give 400.
                if (aCostWOAS != 0)
                    ratioAP = Convert.ToDouble(aP) / Convert.ToDouble(aCostWOAS);
                else
                    ratioAP = Convert.ToDouble(aP) / Convert.ToDouble(aCostWOAS + 1);
                // Rounding to two places uses the default to-even midpoint rule, so a quotient of
                // exactly 0.125 shows as 0.12.
                return Math.Round(ratioAP, 2);
            }
        }
        /// <summary> MLM
        /// و م.ل.م به کل هزینه
        /// </summary>
        public double RatioMLM
        {
            get
            {
                // For example mLM = 150 with aCostWOAS = 1000 gives 0.15.
                if (aCostWOAS != 0)
                    ratioMLM = Convert.ToDouble(mLM) / Convert.ToDouble(aCostWOAS);
                else
                    ratioMLM = Convert.ToDouble(mLM) / Convert.ToDouble(aCostWOAS + 1);
                return Math.Round(ratioMLM, 2);
            }
        }
        /// <summary>
        /// عیدی و پاداش به کل هزینه
        /// </summary>
        public double RatioET
        {
            get
            {
                // For example eT = 1 with aCostWOAS = 3 gives 0.333…, which is returned as 0.33.
                if (aCostWOAS != 0)
                    ratioET = Convert.ToDouble(eT) / Convert.ToDouble(aCostWOAS);
                else
                    ratioET = Convert.ToDouble(eT) / Convert.ToDouble(aCostWOAS + 1);
                return Math.Round(ratioET, 2);
            }
        }
        /// <summary>
        /// حق مسکن و ماهیانه به کل هزینه
        /// </summary>
        public double RatioAMPA
        {
            get
            {
                // For example aMPA = 50 with aCostWOAS = 200 gives 0.25, and with aCostWOAS = 0
                // the result is 50.
                if (aCostWOAS != 0)
                    ratioAMPA = Convert.ToDouble(aMPA) / Convert.ToDouble(aCostWOAS);
                else
                    ratioAMPA = Convert.ToDouble(aMPA) / Convert.ToDouble(aCostWOAS + 1);
                return Math.Round(ratioAMPA, 2);
            }
        }
        /// <summary>
        /// رفاهی به کل هزینه
        /// </summary>
        public double RatioRefahi
        {
            get
            {
                // Each share has its own numerator over the same divisor, so before rounding the
                // five shares add up to the five amounts summed and divided by aCostWOAS; after
                // each one is rounded separately, their displayed total can drift from that sum by
                // a few hundredths.
                if (aCostWOAS != 0)
                    ratioRefahi = Convert.ToDouble(refahi) / Convert.ToDouble(aCostWOAS);
                else
                    ratioRefahi = Convert.ToDouble(refahi) / Convert.ToDouble(aCostWOAS + 1);
                return Math.Round(ratioRefahi, 2);
            }
        }
        #endregion
    }
}

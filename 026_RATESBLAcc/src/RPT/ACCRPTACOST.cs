/*
 * Loads one cost report as a list of row objects and exposes two rounded ratios for each row. When
 * BELDEVAN.ExecutedIsServer is false, LoadRPTData sends its own method name and arguments to
 * APSHelper.Execute. On the server it runs USP_RPT_ACC_ALLCOST through DALCaller, turns each
 * returned row into an instance with BaseConverter, and numbers the rows it keeps from 1. The
 * read-only properties expose the row fields, and RatioAMor and RatioSanavat divide AA and ACS by
 * ACost each time they are read.
 */
namespace RATES.BL.Acc.RPT
{
    #region
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Reflection;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.DATA;
    using RATES.BL.Helper;
    using RATES.DAL.Helper;
    #endregion
    [Serializable]
    public class ACCRPTACOST : BASE
    {
        #region Fields
        /// <summary>
        /// Nothing in this class assigns these fields directly, apart from the FillBy call in
        /// BaseConverter and the _RowNum assignment in LoadRPTData, and none of them has a setter.
        /// </summary>
        protected string code;
        protected long aCost;
        protected string name;
        protected long aCostWOA;
        protected long aCostWOAS;
        protected int _RowNum;
        protected long aA;
        protected long aCS;
        /// <summary>
        /// These are scratch fields that the ratio getters overwrite on every read with the
        /// unrounded quotient, while the getters return the rounded value.
        /// </summary>
        protected double ratioAA;
        protected double ratioACS;
        #endregion
        #region BaseConverter
        /// <summary>
        /// Any exception thrown while filling from the row is swallowed and returned as null, and
        /// LoadRPTData treats that null as one row to skip rather than as a failure of the whole
        /// report.
        /// </summary>
        public static ACCRPTACOST BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ACCRPTACOST RptACOST = new ACCRPTACOST();
                RptACOST.FillBy(dr);
                return RptACOST;
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region LoadRPTData
        public static List<ACCRPTACOST> LoadRPTData(bool isSetad, int t3, byte year, bool level, bool finaldoc, int T2Mid, string T2DCode, int T2RId, int T2BId, int T2RHId, char T2FCode, int T2AZId, DateTime FDate, DateTime TDate)
        {
            List<ACCRPTACOST> result;
            // Off the server nothing is read from the database here: the method name and all
            // fourteen arguments go to APSHelper.Execute in declaration order, and the as cast
            // yields null instead of throwing if the returned object is not a List<ACCRPTACOST>.
            if (!BELDEVAN.ExecutedIsServer)
            {
                result = APSHelper.Execute<ACCRPTACOST>(
                    MethodBase.GetCurrentMethod().Name,
                    isSetad, t3, year, level, finaldoc, T2Mid, T2DCode, T2RId, T2BId, T2RHId, T2FCode, T2AZId, FDate, TDate) as List<ACCRPTACOST>;
                return result;
            }
            else
            {
                // The three booleans are passed under ParamType.Int and the two code arguments
                // under ParamType.Char, in the same order as the method signature.
                DataContainer dc = DALCaller.DoExecute(10301, "USP_RPT_ACC_ALLCOST",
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
                // The list is created before the row check, so a null dc or an empty result gives
                // callers on the server path an empty list rather than null.
                result = new List<ACCRPTACOST>();
                if (dc != null && dc.Data.Count > 0)
                {
                    ACCRPTACOST RptACOST = null;
                    // Only converted rows are counted, so if the second of three rows fails to
                    // convert, the first and third rows get RowNum 1 and 2.
                    int row = 1;
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        // A row that BaseConverter cannot convert (null) is skipped.
                        RptACOST = BaseConverter(dr);
                        if (RptACOST == null)
                            continue;
                        RptACOST._RowNum = row;
                        row++;
                        result.Add(RptACOST);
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
        /// کل هزینه
        /// </summary>
        public long ACost
        {
            get { return aCost; }
        }
        /// <summary>
        /// حقوق بگیر
        /// </summary>
        public long ACostWOA
        {
            get { return aCostWOA; }
        }
        /// <summary>
        /// حقوق خالص
        /// </summary>
        public long ACostWOAS
        {
            get { return aCostWOAS; }
        }
        public int RowNum
        {
            get { return _RowNum; }
        }
        /// <summary>
        /// مانده ا.ا
        /// </summary>
        public long AA
        {
            get { return aA; }
        }
        /// <summary>
        /// ا.ا و س
        /// </summary>
        public long ACS
        {
            get { return aCS; }
        }
        /// <summary>
        /// نسبت ا.ا به کل
        /// </summary>
        public double RatioAMor
        {
            get
            {
                // When aCost is zero the divisor becomes aCost + 1, which is 1, so the result is
                // AA itself and not an infinity or NaN from double division; for example aA = 250
                // and aCost = 1000 give 0.25, while aA = 250 and aCost = 0 give 250.
                if (aCost != 0)
                    ratioAA = Convert.ToDouble(aA) / Convert.ToDouble(aCost);
                else
                    ratioAA = Convert.ToDouble(aA) / Convert.ToDouble(aCost + 1);
                // Math.Round to two digits uses the default to-even midpoint rule, so 0.125
                // becomes 0.12, and 1/3 becomes 0.33.
                return Math.Round(ratioAA, 2);
            }
        }
        /// <summary>
        /// نسبت ا.ا و س به کل هزینه
        /// </summary>
        public double RatioSanavat
        {
            get
            {
                // The same zero guard applies with ACS in place of AA: aCS = 300 and aCost = 1200
                // give 0.25, and with aCost = 0 the getter returns aCS rounded to two places.
                if (aCost != 0)
                    ratioACS = Convert.ToDouble(aCS) / Convert.ToDouble(aCost);
                else
                    ratioACS = Convert.ToDouble(aCS) / Convert.ToDouble(aCost + 1);
                return Math.Round(ratioACS, 2);
            }
        }
        #endregion
    }
}

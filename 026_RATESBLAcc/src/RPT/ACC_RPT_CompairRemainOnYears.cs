/*
 * Compares a balance REM with four other balances, REM_1 to REM_4, for rows loaded from
 * USP_ACC_RPT_CompairRemainOnYears. LoadReport either hands the call to APSHelper.Execute on the
 * client side, or it runs the procedure, turns each row into an item through BaseConverter and
 * stamps the item with the call's year and code arguments. The derived properties compute absolute
 * differences and percentage changes from the stored fields on every read, so nothing is cached.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.Acc.RPT
{
    [TELVEVIO.DATA.BUS_ClassRegister("گزارش تطبیقی مانده های سنواتی", "گزارش تطبیقی مانده های سنواتی", true)]
    [Serializable()]
    public class ACC_RPT_CompairRemainOnYears : TELVEVIO.DATA.Types.BaseNameCode
    {

        #region Const

        const string SP_LoadRpt = "USP_ACC_RPT_CompairRemainOnYears";

        #endregion Const
        #region PropertyVar

        /// <summary>
        /// There are no setters for these in this class; they stay zero unless the inherited FillBy
        /// sets them.
        /// </summary>
        int rn;
        long rem;
        long rem_1;
        long rem_2;
        long rem_3;
        long rem_4;

        #endregion PropertyVar
        #region PropertyReadOnly

        public int RN { get { return rn; } }
        public long REM { get { return rem; } }
        /// <summary>
        /// Math.Abs on a long throws OverflowException for long.MinValue, so a balance of exactly
        /// that value makes this getter throw.
        /// </summary>
        public long REM_ABS { get { return Math.Abs(rem); } }
        /// <summary>
        /// Absolute gap between the two balances. For example, REM = 150 and REM_1 = 100 give 50,
        /// and REM = -50 with REM_1 = 100 gives 150.
        /// </summary>
        public long RemDiff_1 { get { return Math.Abs(REM - REM_1); } }
        public double RemPer_1
        {
            get
            {
                // Percent change of REM relative to REM_1. For example, REM = 150 and REM_1 = 100
                // give 150*100/100 - 100 = 50, and REM = 50 gives -50. When REM_1 is 0 there is no
                // base, so the result is 0 if REM is also 0 and 100 otherwise. The sign follows
                // the raw values, so REM = -50 against REM_1 = 100 gives -150.
                return (REM_1 != 0 || REM == 0) ? ((REM_1 != 0) ? ((double)REM * 100 / (double)REM_1 - (double)100) : 0) : 100;
            }
        }
        public long REM_1 { get { return rem_1; } }
        public long REM_1_ABS { get { return Math.Abs(rem_1); } }
        public long RemDiff_2 { get { return Math.Abs(REM - REM_2); } }
        public double RemPer_2
        {
            get
            {
                // Same rule as RemPer_1 with REM_2 as the base. RemPer_3 and RemPer_4 repeat it
                // with REM_3 and REM_4.
                return (REM_2 != 0 || REM == 0) ? ((REM_2 != 0) ? ((double)REM * 100 / (double)REM_2 - (double)100) : 0) : 100;
            }
        }
        public long REM_2 { get { return rem_2; } }
        public long REM_2_ABS { get { return Math.Abs(rem_2); } }
        public long RemDiff_3 { get { return Math.Abs(REM - REM_3); } }
        public double RemPer_3
        {
            get
            {
                return (REM_3 != 0 || REM == 0) ? ((REM_3 != 0) ? ((double)REM * 100 / (double)REM_3 - (double)100) : 0) : 100;
            }
        }
        public long REM_3 { get { return rem_3; } }
        public long REM_3_ABS { get { return Math.Abs(rem_3); } }
        public long RemDiff_4 { get { return Math.Abs(REM - REM_4); } }
        public double RemPer_4
        {
            get
            {
                return (REM_4 != 0 || REM == 0) ? ((REM_4 != 0) ? ((double)REM * 100 / (double)REM_4 - (double)100) : 0) : 100;
            }
        }
        public long REM_4 { get { return rem_4; } }
        public long REM_4_ABS { get { return Math.Abs(rem_4); } }

        /// <summary>
        /// فهرست کد های حساب تفصیلی
        /// </summary>
        public string T3CodeList { get; set; }
        /// <summary>
        /// کد حساب تفصیلی اصلی گزارش
        /// </summary>
        public string MainT3Code { get; set; }

        /// <summary>
        /// LoadReport sets YYYY, MainT3Code and T3CodeList on each item after FillBy, so those
        /// three echo the call's arguments. CodeLevel is not assigned there.
        /// </summary>
        public int YYYY { get; set; }
        public int CodeLevel { get; set; }
        #endregion PropertyReadOnly
        #region Method 
        public static List<ACC_RPT_CompairRemainOnYears> LoadReport(int userId, string t3CodeList
            , string mainT3Code, int codeLevel, int yyyy)

        {
            // On the client side, the reflected method name and five arguments go to
            // APSHelper.Execute. The as cast turns a null or non-list result into null.
            if (!BELDEVAN.ExecutedIsServer)
                return (APSHelper.Execute<ACC_RPT_CompairRemainOnYears>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { userId, t3CodeList, mainT3Code, codeLevel, yyyy }) as List<ACC_RPT_CompairRemainOnYears>);
            List<ACC_RPT_CompairRemainOnYears> result;
            ACC_RPT_CompairRemainOnYears item;
            // Five named parameters are sent. yyyy goes as @CrYYYY, and codeLevel reaches only the
            // procedure, not the items.
            DataContainer dc = DALCaller.DoExecute((short)BLCodeHelper.BLEnum.ACC, SP_LoadRpt, new SP_Parameter("@UserId", ParamType.Int, userId)
                , new SP_Parameter("@T3CodeList", ParamType.VarChar, t3CodeList), new SP_Parameter("@MainT3Code", ParamType.VarChar, mainT3Code)
                , new SP_Parameter("@CrYYYY", ParamType.Int, yyyy), new SP_Parameter("@CodeLevel", ParamType.Int, codeLevel));

            result = new List<ACC_RPT_CompairRemainOnYears>();
            // A null or empty container leaves result as an empty list.
            if (dc != null && dc.Data.Count > 0)
                dc.AllRows().ForEach(dr =>
                {
                    // A row whose conversion throws gives null and is skipped. The shared item
                    // variable is reassigned on each row, while the list keeps each object it was
                    // given.
                    item = BaseConverter(dr);
                    if (item != null)
                    {
                        item.YYYY = yyyy;
                        item.MainT3Code = mainT3Code;
                        item.T3CodeList = t3CodeList;
                        result.Add(item);
                    }
                });
            return result;

        }

        public static ACC_RPT_CompairRemainOnYears BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {

            try
            {
                // Exceptions from FillBy are swallowed, so one bad row does not stop LoadReport.
                ACC_RPT_CompairRemainOnYears item = new ACC_RPT_CompairRemainOnYears();
                item.FillBy(dr);
                return item;
            }
            catch
            {
                return null;
            }
        }
        #endregion Method
    }
}

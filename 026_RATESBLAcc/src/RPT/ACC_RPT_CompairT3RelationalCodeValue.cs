using System;
using System.Collections.Generic;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.Acc.RPT
{
    /// <summary>
    /// Compares detail-account balances held by the reporting side with those of the related other
    /// side, for the previous year end and for the current period.
    /// </summary>
    [TELVEVIO.DATA.BUS_ClassRegister("گزارش تطبیقی{تفصیلیِ عملیاتی} با کدینگ های وابسته", "گزارش تطبیقی{تفصیلیِ عملیاتی} با کدینگ های وابسته", true)]
    [Serializable()]
    public class ACC_RPT_CompairT3RelationalCodeValue : TELVEVIO.DATA.Types.BaseNameCode
    {

        #region Const

        const string SP_LoadRpt = "USP_ACC_RPT_CompairT3RelationalCodeValue";

        #endregion Const
        #region PropertyVar

        int rn;
        long repoterPreVal;

        long otherPreVal;
        long repoterVal;

        long otherVal;
        int otherSideCode;

        string otherSideName;
        int otherSideId;

        string t3Code;
        string t3Name;

        bool independent;
        int t2Id;

        string t2MCode;
        string t2MName;

        int t2DYYYY;
        string t2RCode;

        string t2RName;
        string t2BCode;

        string t2BName;
        string t2RHCode;

        string t2RHName;
        string t2AZCode;

        string t2AZName;
        string t2RTCode;

        string t2RTName;
        #endregion PropertyVar
        #region PropertyReadOnly

        /// <summary>
        /// شماره سرشماره
        /// </summary>
        public int RN { get { return rn; } }
        /// <summary>
        /// مانده مالی تفصیلی گزارش گیرنده در پایان سال گذشته
        /// </summary>
        public long RepoterPreVal { get { return Math.Abs(repoterPreVal); } }
        /// <summary>
        /// مانده مالی تفصیلی مدرک مبدا در پایان سال گذشته
        /// </summary>
        public long OtherPreVal { get { return Math.Abs(otherPreVal); } }
        /// <summary>
        /// مانده مالی تفصیلی گزارش گیرنده
        /// </summary>
        public long RepoterVal { get { return Math.Abs(repoterVal); } }
        /// <summary>
        /// مانده مالی تفصیلی مدرک مبدا
        /// </summary>
        public long OtherVal { get { return Math.Abs(otherVal); } }
        /// <summary>
        /// کد مبدا مدرک متضاد گزارش گیرنده
        /// </summary>
        public int OtherSideCode { get { return otherSideCode; } }
        public string OtherSideName { get { return otherSideName; } }
        public int OtherSideId { get { return otherSideId; } }
        /// <summary>
        /// کد حساب
        /// </summary>
        public string T3Code { get { return t3Code; } }
        /// <summary>
        /// عنوان حساب
        /// </summary>
        public string T3Name { get { return t3Name; } }
        /// <summary>
        /// استقلال حساب
        /// </summary>
        public bool Independent { get { return independent; } }
        /// <summary>
        /// گزارش گیرنده مدارک مالی حساب های کل
        /// </summary>
        public int T2Id { get { return t2Id; } }
        /// <summary>
        /// کد حساب معین کل
        /// </summary>
        public string T2MCode { get { return t2MCode; } }
        /// <summary>
        /// عنوان حساب معین کل
        /// </summary>
        public string T2MName { get { return t2MName; } }
        /// <summary>
        /// سال مالی مدرک حساب های کل
        /// </summary>
        public int T2DYYYY { get { return t2DYYYY; } }
        /// <summary>
        /// شماره مدرک حساب های کل
        /// </summary>
        public string T2RCode { get { return t2RCode; } }
        /// <summary>
        /// شماره سند حساب های کل
        /// </summary>
        public string T2RName { get { return t2RName; } }
        /// <summary>
        /// کد تفکیک سوم
        /// </summary>
        public string T2BCode { get { return t2BCode; } }
        /// <summary>
        /// عنوان تفکیک سوم
        /// </summary>
        public string T2BName { get { return t2BName; } }
        /// <summary>
        /// کد تفکیک چهارم
        /// </summary>
        public string T2RHCode { get { return t2RHCode; } }
        /// <summary>
        /// عنوان تفکیک چهارم
        /// </summary>
        public string T2RHName { get { return t2RHName; } }
        /// <summary>
        /// کد تفکیک پنجم
        /// </summary>
        public string T2AZCode { get { return t2AZCode; } }
        /// <summary>
        /// عنوان تفکیک پنجم
        /// </summary>
        public string T2AZName { get { return t2AZName; } }
        /// <summary>
        /// کد تفکیک ششم
        /// </summary>
        public string T2RTCode { get { return t2RTCode; } }
        /// <summary>
        /// عنوان تفکیک ششم
        /// </summary>
        public string T2RTName { get { return t2RTName; } }

        /// <summary>
        /// Sums the raw signed values, not the absolute values that the public properties expose,
        /// so balances of opposite sign cancel. For example, a reporter value of 500 and another of
        /// -300 give 200, while RepoterVal and OtherVal show 500 and 300.
        /// </summary>
        long _diffPre { get { return repoterPreVal + otherPreVal; } }
        long _diffYear { get { return repoterVal + otherVal; } }
        /// <summary>
        /// Total difference across the previous year end and the current period. For example, a
        /// previous difference of 200 and a current one of -50 give 150.
        /// </summary>
        long _diffAll { get { return _diffPre + _diffYear; } }

        /// <summary>
        /// These three show magnitudes only. Use DiffAllBed and DiffAllBes when the side of the
        /// total matters.
        /// </summary>
        public long PreDiff { get { return Math.Abs(_diffPre); } }
        public long Diff { get { return Math.Abs(_diffYear); } }
        public long DiffAll { get { return Math.Abs(_diffAll); } }
        /// <summary>
        ///  مغایرت صورتی
        /// </summary>
        public long DiffAllBed { get { return _diffAll >= 0 ? _diffAll : 0; } }
        /// <summary>
        ///  مغایرت صورتی
        /// </summary>
        public long DiffAllBes { get { return _diffAll < 0 ? Math.Abs(_diffAll) : 0; } }
        /// <summary>
        /// استقلال حساب
        /// </summary>
        public string IndependentDetail { get { return Independent ? "مستقل" : "غير مستقل"; } }

        #endregion PropertyReadOnly
        #region Method 
        /// <summary>
        /// On a client the call is forwarded by method name with the arguments in this order. On
        /// the server, withPre and withT2 are passed as bit parameters.
        /// </summary>
        public static List<ACC_RPT_CompairT3RelationalCodeValue> LoadReport(int userId, int reportT3Id, bool withPre, bool withT2, int reportYYYY)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return (APSHelper.Execute<ACC_RPT_CompairT3RelationalCodeValue>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { userId, reportT3Id, withPre, withT2, reportYYYY }) as List<ACC_RPT_CompairT3RelationalCodeValue>);
            ACC_RPT_CompairT3RelationalCodeValue item;

            DataContainer dc = DALCaller.DoExecute((short)BLCodeHelper.BLEnum.ACC, SP_LoadRpt, new SP_Parameter("@UserId", ParamType.Int, userId)
                , new SP_Parameter("@ReportT3Id", ParamType.Int, reportT3Id), new SP_Parameter("@WithPre", ParamType.Bit, withPre)
                , new SP_Parameter("@WithT2", ParamType.Bit, withT2), new SP_Parameter("@CrYYYY", ParamType.Int, reportYYYY));

            List<ACC_RPT_CompairT3RelationalCodeValue> result = new List<ACC_RPT_CompairT3RelationalCodeValue>();
            if (dc != null && dc.Data.Count > 0)
                dc.AllRows().ForEach(dr =>
                {
                    item = BaseConverter(dr);
                    // Rows that fail to convert are skipped, so the list can be shorter than the
                    // row set.
                    if (item != null)
                    {
                        result.Add(item);
                    }
                });
            return result;

        }

        /// <summary>
        /// Returns null when FillBy throws. LoadReport drops such rows.
        /// </summary>
        public static ACC_RPT_CompairT3RelationalCodeValue BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {

            try
            {
                ACC_RPT_CompairT3RelationalCodeValue item = new ACC_RPT_CompairT3RelationalCodeValue();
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

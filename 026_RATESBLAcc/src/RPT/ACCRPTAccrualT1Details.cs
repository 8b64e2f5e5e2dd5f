/*
 * Builds detail rows for two report variants, GetReport and GetUnitReport. They differ only in the
 * stored procedure they call and in GetReport also sending code.Code as @TCode. On the server each
 * procedure row is filled into a new instance, and its TCode and TName are then overwritten from
 * the CodeDetails argument. When chkZeroRemain is true, rows whose Remain is zero are dropped. Off
 * the server both methods pass their nine arguments, under their own method names, to
 * APSHelper.Execute.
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
    /// <summary>
    /// کلاس اطلاعات مربوط به تفصیلی های حسابداری
    /// </summary>
    [Serializable]
    public class ACCRPTAccrualT1Details : BASE
    {
        #region اعضا
        private long remain;
        private string t1FullCode;
        private string tenDigitCode;
        private string t1Name;
        /// <summary>
        /// The report methods call FillBy on each row and then overwrite TCode and TName, so any
        /// value FillBy placed in these two fields is discarded.
        /// </summary>
        private int tCode;
        private string tName;
        private DateTime date;
        private int personnelTypeCode;
        private string t13;
        private string t31;
        #endregion
        #region خواص
        /// <summary>
        /// P نوع پرسنل
        /// </summary>
        public int PersonnelTypeCode
        {
            get { return personnelTypeCode; }
            set { personnelTypeCode = value; }
        }
        /// <summary>
        /// تاریخ سند آخرین گردش
        /// </summary>
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        /// <summary>
        /// ۳ نام سطح
        /// </summary>
        public string TName
        {
            get { return tName; }
            set { tName = value; }
        }
        /// <summary>
        /// ۳ سطح
        /// </summary>
        public int TCode
        {
            get { return tCode; }
            set { tCode = value; }
        }
        /// <summary>
        /// ۱ نام تفضیلی
        /// </summary>
        public string T1Name
        {
            get { return t1Name; }
            set { t1Name = value; }
        }
        /// <summary>
        /// ۱۰ رقمی سطح ۱
        /// </summary>
        public string TenDigitCode
        {
            get { return tenDigitCode; }
            set { tenDigitCode = value; }
        }
        /// <summary>
        /// کد کامل تفضیلی
        /// </summary>
        public string T1FullCode
        {
            get { return t1FullCode; }
            set { t1FullCode = value; }
        }
        /// <summary>
        /// مانده
        /// </summary>
        public long Remain
        {
            get { return remain; }
            set { remain = value; }
        }
        public string T13
        {
            get { return t13; }
            set { t13 = value; }
        }
        public string T31
        {
            get { return t31; }
            set { t31 = value; }
        }
        #endregion
        #region متدها
        /// <summary>
        /// قراءت اسناد
        /// </summary>
        public static List<ACCRPTAccrualT1Details> GetReport(int accrT1Code, CodeDetails code, int t3Id, byte year, bool finalDoc, DateTime fDate, DateTime tDate, bool chkZeroRemain, bool bedReport)
        {
            try
            {
                DataContainer dc;
                // The server path comes first, and the forwarding return after this block is
                // reached only when ExecutedIsServer is false.
                if (BELDEVAN.ExecutedIsServer)
                {
                    // The list is created before the query, so a null dc or an empty result still
                    // returns an empty list, not null.
                    List<ACCRPTAccrualT1Details> _rptDocuments = new List<ACCRPTAccrualT1Details>();
                    // Both code.Formula and code.Code are read here, so a null CodeDetails throws
                    // on the server path, while the client path forwards the CodeDetails object
                    // itself.
                    dc = DALCaller.DoExecute(10301, "usp_ACC_RPT_AccrualT1", new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id), new SP_Parameter(ParamType.TinyInt, "@Year", ParameterDirection.Input, year), new SP_Parameter(ParamType.Bit, "@FinalDoc", ParameterDirection.Input, finalDoc), new SP_Parameter(ParamType.Datetime, "@FDate", ParameterDirection.Input, fDate), new SP_Parameter(ParamType.Datetime, "@TDate", ParameterDirection.Input, tDate), new SP_Parameter(ParamType.NVarChar, "@TCodeClause", ParameterDirection.Input, code.Formula), new SP_Parameter(ParamType.Int, "@AccrualT1Code", ParameterDirection.Input, accrT1Code), new SP_Parameter(ParamType.NVarChar, "@TCode", ParameterDirection.Input, code.Code), new SP_Parameter(ParamType.Int, "@BedReport", ParameterDirection.Input, bedReport));
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in dc.AllRows())
                        {
                            var doc = new ACCRPTAccrualT1Details();
                            doc.FillBy(row);
                            // These assignments run after FillBy, so every returned row carries
                            // the caller's code and name; for example, with code.Code = 5, every
                            // row has TCode 5.
                            doc.TCode = code.Code;
                            doc.TName = code.Name;
                            // With chkZeroRemain true a row is kept only if Remain is nonzero, so
                            // negative Remain values stay. With false every row is kept, and the
                            // flag itself is never sent to the procedure.
                            if (chkZeroRemain == true)
                            {
                                if (doc.Remain != 0)
                                {
                                    _rptDocuments.Add(doc);
                                }
                            }
                            else
                            {
                                _rptDocuments.Add(doc);
                            }
                        }
                    }
                    return _rptDocuments;
                }
                // This line is reached only off the server. The same nine arguments go to
                // APSHelper.Execute in signature order under the name GetReport, and the as cast
                // gives null if the result is not a List<ACCRPTAccrualT1Details>.
                return APSHelper.Execute<ACCRPTAccrualT1Details>(MethodBase.GetCurrentMethod().Name, accrT1Code, code, t3Id, year, finalDoc, fDate, tDate, chkZeroRemain, bedReport) as List<ACCRPTAccrualT1Details>;
            }
            catch (Exception exc) { throw exc; }
        }

        /// <summary>
        /// قراءت اسناد
        /// </summary>
        public static List<ACCRPTAccrualT1Details> GetUnitReport(int accrT1Code, CodeDetails code, int t3Id, byte year, bool finalDoc, DateTime fDate, DateTime tDate, bool chkZeroRemain, bool bedReport)
        {
            try
            {
                DataContainer dc;
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<ACCRPTAccrualT1Details> _rptDocuments = new List<ACCRPTAccrualT1Details>();
                    // The parameters match GetReport's except that no @TCode is sent, so here
                    // code.Code is used only to set TCode on each returned row.
                    dc = DALCaller.DoExecute(10301, "usp_ACC_RPT_AccrualT1Unit", new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id), new SP_Parameter(ParamType.TinyInt, "@Year", ParameterDirection.Input, year), new SP_Parameter(ParamType.Bit, "@FinalDoc", ParameterDirection.Input, finalDoc), new SP_Parameter(ParamType.Datetime, "@FDate", ParameterDirection.Input, fDate), new SP_Parameter(ParamType.Datetime, "@TDate", ParameterDirection.Input, tDate), new SP_Parameter(ParamType.NVarChar, "@TCodeClause", ParameterDirection.Input, code.Formula), new SP_Parameter(ParamType.Int, "@AccrualT1Code", ParameterDirection.Input, accrT1Code), new SP_Parameter(ParamType.Int, "@BedReport", ParameterDirection.Input, bedReport));
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in dc.AllRows())
                        {
                            var doc = new ACCRPTAccrualT1Details();
                            doc.FillBy(row);
                            doc.TCode = code.Code;
                            doc.TName = code.Name;
                            // This is the same zero-Remain filter as in GetReport, applied after
                            // TCode and TName are set; a filtered row is dropped along with those
                            // values.
                            if (chkZeroRemain == true)
                            {
                                if (doc.Remain != 0)
                                {
                                    _rptDocuments.Add(doc);
                                }
                            }
                            else
                            {
                                _rptDocuments.Add(doc);
                            }
                        }
                    }
                    return _rptDocuments;
                }
                // The call is forwarded under the name GetUnitReport with the same argument list
                // that GetReport forwards.
                return APSHelper.Execute<ACCRPTAccrualT1Details>(MethodBase.GetCurrentMethod().Name, accrT1Code, code, t3Id, year, finalDoc, fDate, tDate, chkZeroRemain, bedReport) as List<ACCRPTAccrualT1Details>;
            }
            catch (Exception exc) { throw exc; }
        }
        #endregion
    }
}

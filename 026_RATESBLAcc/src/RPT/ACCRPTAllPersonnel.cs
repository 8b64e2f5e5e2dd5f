/*
 * Loads a per-personnel report through USP_RPT_ACC_AllPersonelSeperation, using the same fourteen
 * filter arguments and the same load pattern as ACCRPTACOST and ACCRPTACOSTPERCENT. Off the server
 * LoadRPTData passes its name and arguments to APSHelper.Execute. On the server it converts each
 * row with BaseConverter, drops rows that fail, and numbers the rest from 1 in result order. Every
 * amount is a long exposed through a read-only property, and no values are derived from them.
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
    /// <summary>
    /// کلاس ACCRPTAllPersonnel کلاس تفصیلی
    /// </summary>
    [Serializable]
	public class ACCRPTAllPersonnel : BASE
    {
        #region Fields
        /// <summary>
        /// Nothing in this class assigns these fields directly except through the FillBy call in
        /// BaseConverter, and none of them has a setter.
        /// </summary>
        protected string code;
        protected string name;
        protected long aP;
        protected long income;
        protected long tP;
        protected long kD;
        protected long kP;
        protected long iP;
        protected long sC;
        protected long fD;
        protected long sAP;
        /// <summary>
        /// This is the row's position among the rows that converted. Only LoadRPTData sets it, so
        /// an instance returned directly by BaseConverter keeps the default value 0.
        /// </summary>
        protected int _RowNum;
        #endregion
        #region BaseConverter
        /// <summary>
        /// An exception while filling from the row becomes a null return, which LoadRPTData skips
        /// instead of failing the whole report.
        /// </summary>
        public static ACCRPTAllPersonnel BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ACCRPTAllPersonnel RptAllPersonnel = new ACCRPTAllPersonnel();
                RptAllPersonnel.FillBy(dr);
                return RptAllPersonnel;
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region LoadRPTData
        public static List<ACCRPTAllPersonnel> LoadRPTData(bool isSetad, int t3, byte year, bool level, bool finaldoc, int T2Mid, string T2DCode, int T2RId, int T2BId, int T2RHId, char T2FCode, int T2AZId, DateTime FDate, DateTime TDate)
        {
            List<ACCRPTAllPersonnel> result;
            // Off the server the fourteen arguments go to APSHelper.Execute in signature order,
            // and the as cast yields null rather than an exception if the result is not a
            // List<ACCRPTAllPersonnel>.
            if (!BELDEVAN.ExecutedIsServer)
            {
                result = APSHelper.Execute<ACCRPTAllPersonnel>(
                    MethodBase.GetCurrentMethod().Name,
                    isSetad, t3, year, level, finaldoc, T2Mid, T2DCode, T2RId, T2BId, T2RHId, T2FCode, T2AZId, FDate, TDate) as List<ACCRPTAllPersonnel>;
                return result;
            }
            else
            {
                // The parameter list and its order match the two cost reports exactly, with the
                // booleans sent as ParamType.Int and the two codes as ParamType.Char.
                DataContainer dc = DALCaller.DoExecute(10301, "USP_RPT_ACC_AllPersonelSeperation",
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
                // The list is created before the row check, so a null dc or an empty result
                // returns an empty list rather than null.
                result = new List<ACCRPTAllPersonnel>();
                if (dc != null && dc.Data.Count > 0)
                {
                    ACCRPTAllPersonnel RptAllPersonnel = null;
                    // Only converted rows advance the counter, so four rows with the third failing
                    // are numbered 1, 2 and 3.
                    int row = 1;
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        // A null from BaseConverter (an unconvertible row) is skipped.
                        RptAllPersonnel = BaseConverter(dr);
                        if (RptAllPersonnel == null)
                            continue;
                        RptAllPersonnel._RowNum = row;
                        row++;
                        result.Add(RptAllPersonnel);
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
        /// جمع حقوق
        /// </summary>
        public long AP
        {
            get { return aP; }
        }
        /// <summary>
        /// درآمد
        /// </summary>
        public long Income
        {
            get { return income; }
        }
        /// <summary>
        /// جمع کسورات سهم مالیات
        /// </summary>
        public long TP
        {
            get { return tP; }
        }
        /// <summary>
        /// جمع کسورات سهم بازنشستگی
        /// </summary>
        public long KD
        {
            get { return kD; }
        }
        /// <summary>
        /// جمع خالص پرداختی
        /// </summary>
        public long KP
        {
            // Convert.ToInt64 on a value that is already a long returns it unchanged, so KP reads
            // the same as the field.
            get { return Convert.ToInt64(kP); }
        }
        /// <summary>
        /// جمع کسورات سهم بیمه
        /// </summary>
        public long IP
        {
            get { return iP; }
        }
        /// <summary>
        /// جمع هزینه
        /// </summary>
        public long SC
        {
            get { return sC; }
        }
        /// <summary>
        /// جمع کسورات (-)
        /// </summary>
        public long FD
        {
            get { return fD; }
        }
        /// <summary>
        ///جمع سهم حق بیمه ( + معوق)
        /// </summary>
        public long SAP
        {
            get { return sAP; }
        }
        #endregion
    }
}

/*
 * Builds one line of the general balance report for a single coding node. LoadTrzData sends the
 * filters, the date range and the node's Formula to usp_ACC_RPT_GeneralBalance, or forwards all
 * eighteen arguments through APSHelper when not on the server. It then labels the returned row
 * with the node's Name and Code. For MId 1 and codes 99001 or 99002 it exchanges every Bed/Bes
 * pair before returning. The eight long fields hold these paired amounts and are reached through
 * the properties.
 */
using System;
using TELVEVIO.DATA.Types;
using System.Data;

using RATES.BL.Helper;
using RATES.BL.Cache;
using System.Reflection;

namespace RATES.BL.Acc
{
    [Serializable]
    public class CodeGTrz : BaseNameCode
    {
        int rowNum;
        int code;
        string name;

        /// <summary>
        /// The amounts are kept in four Bed/Bes pairs, and LoadTrzData exchanges the two halves of
        /// each pair together.
        /// </summary>
        long dygBed;
        long dygBes;
        long sygBed;
        long sygBes;
        long eygBed;
        long eygBes;
        long divBed;
        long divBes;

        public static CodeGTrz LoadTrzData(bool isSetad,
                                                int t3Id,
                                                bool level,
                                                bool finalDoc,
                                                int t2MId,
                                                int t2RId,
                                                int t2BId,
                                                int t2RHId,
                                                int t2AZId,
                                                string t2DCode,
                                                char t2FCode,
                                                byte year,
                                                DateTime FDate,
                                                DateTime TDate,
                                                CodeDetails codes,
                                                int MId, 
                                                bool IsFirstMonth,
                                                DateTime FMDate)
        {
            // Starts as an empty result, so when no rows come back the caller gets zero amounts, a
            // null Name and Code 0 rather than null.
            CodeGTrz temp = new CodeGTrz();
            // The arguments are packed in parameter order, including the whole codes object, and
            // forwarded by method name; the reply is cast back to CodeGTrz.
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<CodeGTrz>(MethodInfo.GetCurrentMethod().Name, new object[] {
                                                                                                    isSetad,
                                                                                                    t3Id,
                                                                                                    level,
                                                                                                    finalDoc,
                                                                                                    t2MId,
                                                                                                    t2RId,
                                                                                                    t2BId,
                                                                                                    t2RHId,
                                                                                                    t2AZId,
                                                                                                    t2DCode,
                                                                                                    t2FCode,
                                                                                                    year,
                                                                                                    FDate,
                                                                                                    TDate,
                                                                                                    codes,
                                                                                                    MId,
                                                                                                    IsFirstMonth, 
                                                                                                    FMDate }) as CodeGTrz;
            // codes.Formula is sent as @TCodeClause, so codes must not be null on this path. Year
            // goes as tinyint, and isSetad, level, finalDoc and IsFirstMonth are passed as flags.
            DataContainer dataContainer = DAL.Helper.DALCaller.DoExecute(10301,
                "usp_ACC_RPT_GeneralBalance",
                new SP_Parameter(ParamType.Int, "@IsSetad", ParameterDirection.Input, isSetad),
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                new SP_Parameter(ParamType.Tinyint, "@Year", ParameterDirection.Input, year),
                new SP_Parameter(ParamType.Bit, "@Level", ParameterDirection.Input, level),
                new SP_Parameter(ParamType.Bit, "@finalDoc", ParameterDirection.Input, finalDoc),
                new SP_Parameter(ParamType.Int, "@T2MId", ParameterDirection.Input, t2MId),
                new SP_Parameter(ParamType.Char, "@T2DCode", ParameterDirection.Input, t2DCode),
                new SP_Parameter(ParamType.Int, "@T2RId", ParameterDirection.Input, t2RId),
                new SP_Parameter(ParamType.Int, "@T2BId", ParameterDirection.Input, t2BId),
                new SP_Parameter(ParamType.Int, "@T2RHId", ParameterDirection.Input, t2RHId),
                new SP_Parameter(ParamType.Char, "@T2FCode", ParameterDirection.Input, t2FCode),
                new SP_Parameter(ParamType.Int, "@T2AZId", ParameterDirection.Input, t2AZId),
                new SP_Parameter(ParamType.Datetime, "@FDate", ParameterDirection.Input, FDate),
                new SP_Parameter(ParamType.Datetime, "@TDate", ParameterDirection.Input, TDate),
                new SP_Parameter(ParamType.Nvarchar, "@TCodeClause", ParameterDirection.Input, codes.Formula),
                new SP_Parameter(ParamType.Bit, "@IsFirstMonth", ParameterDirection.Input, IsFirstMonth),
                new SP_Parameter(ParamType.Datetime, "@FMDate", ParameterDirection.Input, FMDate));
            if (dataContainer != null && dataContainer.Data.Count > 0)
            {
                // When several rows come back, each one replaces the previous one in temp, so only
                // the last row is returned.
                foreach (DataContainer.DataRow dr in dataContainer.AllRows())
                {
                    CodeGTrz _temp = new CodeGTrz();
                    _temp.FillBy(dr);
                    // Name and Code come from the node passed in, not from the row, so the code
                    // test below depends on which node the caller passed.
                    _temp.Name = codes.Name;
                    _temp.Code = codes.Code;
                    temp = _temp;
                    
                    //اگر در سال 93 هستیم مانده و گردش حسابهای 1 و 2 یعنی سود و زیان جاری و سود و زیان جمع جابجا میشوند
                    //زیرا زمانی که سال رو به 94 تغییر میدادیم و به پروسیجر .نتیجه جهت درستی رو ارسال میکرد
                    //.پس بدین دلیل در ینجا این تصمیم گرفته شده است
                    if (MId == 1)
                    {
                        // All four Bed/Bes pairs are exchanged. Example: DYGBed 500 and DYGBes 200
                        // become DYGBed 200 and DYGBes 500.
                        if (temp.Code == 99001 || temp.Code == 99002)
                        {
                            // swap holds one half while the other is copied across, and the same
                            // variable is reused for each of the four pairs.
                            long swap = temp.DYGBed;
                            temp.DYGBed = temp.DYGBes;
                            temp.DYGBes = swap;

                            swap = temp.SYGBed;
                            temp.SYGBed = temp.SYGBes;
                            temp.SYGBes = swap;

                            swap = temp.EYGBed;
                            temp.EYGBed = temp.EYGBes;
                            temp.EYGBes = swap;

                            swap = temp.DivBed;
                            temp.DivBed = temp.DivBes;
                            temp.DivBes = swap;
                        }
                    }
                }
            }            
            return temp;
        }

        public long DivBes
        {
            get { return divBes; }
            set { divBes = value; }
        }

        public long DivBed
        {
            get { return divBed; }
            set { divBed = value; }
        }

        public long DYGBes
        {
            get { return dygBes; }
            set { dygBes = value; }
        }

        public long DYGBed
        {
            get { return dygBed; }
            set { dygBed = value; }
        }

        public long SYGBes
        {
            get { return sygBes; }
            set { sygBes = value; }
        }

        public long SYGBed
        {
            get { return sygBed; }
            set { sygBed = value; }
        }

        public long EYGBes
        {
            get { return eygBes; }
            set { eygBes = value; }
        }

        public long EYGBed
        {
            get { return eygBed; }
            set { eygBed = value; }
        }

        /// <summary>
        /// Overwritten from the coding node after each row is read, whatever the row itself
        /// supplied.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Code
        {
            get { return code; }
            set { code = value; }
        }

        public int RowNum
        {
            get { return rowNum; }
            set { rowNum = value; }
        }
    }
}

/*
 * Builds the report that USP_RPT_ACC_OrganizationalSeperation returns as a list of ACCRPTET rows.
 * When BELDEVAN.ExecutedIsServer is false, LoadRPTData hands the whole call, with all fourteen
 * arguments, to APSHelper.Execute and returns that result. Otherwise it runs the procedure through
 * DALCaller and passes each row to BaseConverter, which creates an instance and calls the
 * inherited FillBy. Conversion failures become null and are skipped, and every surviving row
 * receives a consecutive 1-based _RowNum. The properties are read-only views of the protected
 * fields.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.Helper.Interfaces;
using System.Reflection;

namespace RATES.BL.Acc.RPT
{   
        /// <summary>
        /// One row of the report; nothing in this class writes the value fields, so their contents
        /// depend entirely on what FillBy does with the data row.
        /// </summary>
        [Serializable]
    public class ACCRPTET: BASE
    {
        #region Methods

        /// <summary>
        /// Catches any exception from construction or FillBy and reports it only as a null return,
        /// which LoadRPTData treats as a row to drop.
        /// </summary>
        public static ACCRPTET BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ACCRPTET c = new ACCRPTET();
                c.FillBy(dr);

                return c;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// The signature matches ACCRPTAmoozesh.LoadRPTData; only the procedure name and the row
        /// type differ.
        /// </summary>
        public static List<ACCRPTET> LoadRPTData(bool isSetad, int t3, byte year, bool level, bool finaldoc,
            int T2Mid, string T2DCode, int T2RId, int T2BId, int T2RHId, char T2FCode, int T2AZId, DateTime FDate, DateTime TDate)
        {
            // The remote call is keyed by the name that MethodInfo.GetCurrentMethod returns, and
            // the arguments go in signature order; a result of any other type is turned into null
            // by the as cast.
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ACCRPTET>(MethodInfo.GetCurrentMethod().Name,
                    isSetad, t3, year, level, finaldoc, T2Mid, T2DCode, T2RId, T2BId, T2RHId, T2FCode, T2AZId, FDate, TDate) as List<ACCRPTET>;

            // The parameter names are the procedure's own and must match it exactly; values are
            // handed over in the same order as the method arguments.
            SP_Parameter[] param = new SP_Parameter[] {
                    new SP_Parameter(ParamType.Int, "@IsSetad", System.Data.ParameterDirection.Input, isSetad),
                    new SP_Parameter(ParamType.Int, "@T3id", System.Data.ParameterDirection.Input, t3),
                    new SP_Parameter(ParamType.Int, "@Year", System.Data.ParameterDirection.Input, year),    
                    new SP_Parameter(ParamType.Int, "@Level", System.Data.ParameterDirection.Input, level),
                    new SP_Parameter(ParamType.Int, "@finalDoc", System.Data.ParameterDirection.Input, finaldoc),
                    new SP_Parameter(ParamType.Int, "@T2Mid", System.Data.ParameterDirection.Input, T2Mid),
                    new SP_Parameter(ParamType.Char, "@T2DCode", System.Data.ParameterDirection.Input, T2DCode),
                    new SP_Parameter(ParamType.Int, "@T2RId", System.Data.ParameterDirection.Input, T2RId),
                    new SP_Parameter(ParamType.Int, "@T2BId", System.Data.ParameterDirection.Input, T2BId),
                    new SP_Parameter(ParamType.Int, "@T2RHId", System.Data.ParameterDirection.Input, T2RHId),
                    new SP_Parameter(ParamType.Char, "@T2FCode", System.Data.ParameterDirection.Input, T2FCode),
                    new SP_Parameter(ParamType.Int, "@T2AZId", System.Data.ParameterDirection.Input, T2AZId),
                    new SP_Parameter(ParamType.Datetime, "@FDate", System.Data.ParameterDirection.Input, FDate),
                    new SP_Parameter(ParamType.Datetime, "@TDate", System.Data.ParameterDirection.Input, TDate)};

            // The command is built under the same numeric identifier 10301 that every loader in
            // this folder uses.
            DataContainer data = DAL.Helper.DALCaller.DoExecute(10301, "USP_RPT_ACC_OrganizationalSeperation", param);

            List<ACCRPTET> lsAccLst = new List<ACCRPTET>();
            // Without data the method returns an empty list rather than null, so the caller can
            // bind or iterate it directly.
            if (data != null && data.Data.Count > 0)
            {
                ACCRPTET ci = null;
                int rowInd = 1;
                foreach (DataContainer.DataRow item in data.AllRows())
                {
                    ci = BaseConverter(item);
                    // The counter moves only after a successful conversion, so numbering has no
                    // gaps; with rows A, B and C where B fails, A is 1 and C is 2.
                    if (ci == null)
                        continue;
                    ci._RowNum = rowInd;
                    rowInd += 1;

                    lsAccLst.Add(ci);
                }
            }

            return lsAccLst;
        }

        #endregion

        /// <summary>
        /// Every field except _RowNum is filled outside this class; the getters return them as they
        /// are.
        /// </summary>
        protected string code;
        protected string name;
        protected long eT;
        protected long tC;
        protected long eS;
        protected long cE;
        protected long eP;
        protected long bP;
        protected long tM;
        protected long kHGH;
        protected long s_ET;
        /// <summary>
        /// Holds the 1-based position set in LoadRPTData; this class gives no public getter for it.
        /// </summary>
        protected int _RowNum;

        public string Code { get { return code; } }
        public string Name { get { return name; } }
        public Int64 ET { get { return eT; } }
        public Int64 TC { get { return tC; } }
        public Int64 ES { get { return eS; } }
        public Int64 CE { get { return cE; } }
        public Int64 EP { get { return eP; } }
        public Int64 BP { get { return bP; } }
        public Int64 TM { get { return tM; } }
        public Int64 KHGH { get { return kHGH; } }
        public Int64 S_ET { get { return s_ET; } }

    }
}

/*
 * Loads rows of a report from the stored procedure USP_RPT_ACC_OtherOrganizationalSeperation and
 * exposes each row's values read-only. LoadRPTData either hands the call to APSHelper.Execute on
 * the client side, or it builds fourteen parameters, runs the procedure and turns each row into an
 * ACCRPTSET through BaseConverter, numbering the rows that convert. RowNum is the only value this
 * class's own code assigns; the rest are left to the inherited FillBy call.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.Acc.RPT
{
    [BUS_ClassRegister("حساب تفکیک های سازمانی سال های قبل", "حساب تفکیک های سازمانی سال های قبل", true)]

    [Serializable()]
    public class ACCRPTSET : BASE
    {
        /// <summary>
        /// These fields are protected, so subclasses can set them, but outside code can only read
        /// them through the getters below.
        /// </summary>
        protected string code;
        protected string name;
        protected long s_ET;
        protected long sSET;

        protected long hO;

        protected long bC;

        protected long sJC;

        protected long rFC;

        protected long sP;

        protected long aNR;
        /// <summary>
        /// Position among the rows that converted, starting at 1. It stays zero until LoadRPTData
        /// sets it.
        /// </summary>
        protected int _RowNum;


        public static ACCRPTSET BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {

            // Any exception from construction or FillBy is swallowed and turned into null, so the
            // caller drops a bad row instead of ending the load.
            try
            {
                ACCRPTSET book = new ACCRPTSET();

                book.FillBy(dr);

                return book;
            }
            catch
            {
                return null;
            }
        }

        public static List<ACCRPTSET> LoadRPTData(bool isSetad, int t3, byte year, bool level, bool finaldoc, int T2Mid, string T2DCode, int T2RId, int T2BId, int T2RHId, char T2FCode, int T2AZId, DateTime FDate, DateTime TDate)
        {
            // On the client, the call goes to APSHelper.Execute with this method's reflected name
            // and all fourteen arguments in order. The result is cast with as, so a null or
            // non-list result comes back as null rather than as an empty list.
            if (!BELDEVAN.ExecutedIsServer)
                return (APSHelper.Execute<ACCRPTSET>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { isSetad, t3, year, level, finaldoc, T2Mid, T2DCode, T2RId, T2BId, T2RHId, T2FCode, T2AZId, FDate, TDate }) as List<ACCRPTSET>);
            // The bool arguments isSetad, level and finaldoc are sent under ParamType.Int, and the
            // char T2FCode is sent under ParamType.Char. The array follows the order of the
            // method's parameter list.
            SP_Parameter[] parameters = { 
               new SP_Parameter(ParamType.Int, "@IsSetad", System.Data.ParameterDirection.Input, isSetad) 
              ,new SP_Parameter(ParamType.Int, "@T3id", System.Data.ParameterDirection.Input, t3) 
              ,new SP_Parameter(ParamType.Int, "@Year", System.Data.ParameterDirection.Input, year) 
              ,new SP_Parameter(ParamType.Int, "@Level", System.Data.ParameterDirection.Input, level) 
              ,new SP_Parameter(ParamType.Int, "@finalDoc", System.Data.ParameterDirection.Input, finaldoc) 
              ,new SP_Parameter(ParamType.Int, "@T2Mid", System.Data.ParameterDirection.Input, T2Mid) 
              ,new SP_Parameter(ParamType.Char, "@T2DCode", System.Data.ParameterDirection.Input, T2DCode) 
              ,new SP_Parameter(ParamType.Int, "@T2RId", System.Data.ParameterDirection.Input, T2RId) 
              ,new SP_Parameter(ParamType.Int, "@T2BId", System.Data.ParameterDirection.Input, T2BId) 
              ,new SP_Parameter(ParamType.Int, "@T2RHId", System.Data.ParameterDirection.Input, T2RHId) 
              ,new SP_Parameter(ParamType.Char, "@T2FCode", System.Data.ParameterDirection.Input, T2FCode) 
              ,new SP_Parameter(ParamType.Int, "@T2AZId", System.Data.ParameterDirection.Input, T2AZId)
              ,new SP_Parameter(ParamType.Datetime, "@FDate", System.Data.ParameterDirection.Input, FDate)
              ,new SP_Parameter(ParamType.Datetime, "@TDate", System.Data.ParameterDirection.Input, TDate)
            };

            DataContainer dcIndicator = DALCaller.DoExecute((short)BL.Helper.BLCodeHelper.BLEnum.ACC, "USP_RPT_ACC_OtherOrganizationalSeperation", parameters);

            List<ACCRPTSET> LisObjects = new List<ACCRPTSET>();

            if (dcIndicator != null && dcIndicator.Data.Count > 0)
            {
                ACCRPTSET objItem = null;
                // Only rows that convert are counted. For rows A, a failing row and C, A gets
                // RowNum 1 and C gets 2, with no gap.
                int ri = 1;
                foreach (TELVEVIO.DATA.Types.DataContainer.DataRow dr in dcIndicator.AllRows())
                {
                    objItem = BaseConverter(dr);
                    if (objItem == null)
                        continue;
                    objItem._RowNum = ri; ri++;
                    LisObjects.Add(objItem);
                }

            }
            // The list is empty, not null, when the procedure returns a null container or no data.
            return LisObjects;
        }
        #region Property
        public string Code { get { return this.code; } }
        public string Name { get { return this.name; } }
        public long S_ET { get { return this.s_ET; } }
        public long SSET { get { return this.sSET; } }
        public long HO { get { return this.hO; } }
        public long BC { get { return this.bC; } }
        public long SJC { get { return this.sJC; } }
        public long RFC { get { return this.rFC; } }
        public long SP { get { return this.sP; } }
        public long ANR { get { return this.aNR; } }
        public int RowNum { get { return this._RowNum; } }
        #endregion
        #region Constructors
        public ACCRPTSET()
            : base()
        { }


        #endregion
    }
}

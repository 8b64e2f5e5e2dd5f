/*
 * Loads one accounting report as a list of typed rows. LoadRPTData either forwards the call
 * through APSHelper when BELDEVAN.ExecutedIsServer is false, or runs USP_RPT_ACC_Amoozesh through
 * DALCaller with fourteen filter parameters. Each returned row goes to BaseConverter, which builds
 * an object and calls the inherited FillBy with the row. Rows that fail conversion are dropped,
 * and the kept rows are numbered from 1 in the order AllRows yields them. The public properties
 * only read the protected fields.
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
        /// Report row type; within this class, new instances come only from BaseConverter, and
        /// _RowNum is the only field the class itself assigns.
        /// </summary>
        [Serializable]
    public class ACCRPTAmoozesh: BASE
    {
        #region Methods

        /// <summary>
        /// Turns one data row into an object and returns null instead of throwing if construction
        /// or FillBy fails, so every caller has to check for null.
        /// </summary>
        public static ACCRPTAmoozesh BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ACCRPTAmoozesh c = new ACCRPTAmoozesh();
                c.FillBy(dr);

                return c;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Every argument is forwarded unchanged, both to the remote call and to the procedure
        /// parameters, so adding one means editing both lists in the same order.
        /// </summary>
        public static List<ACCRPTAmoozesh> LoadRPTData(bool isSetad, int t3, byte year, bool level, bool finaldoc,
            int T2Mid, string T2DCode, int T2RId, int T2BId, int T2RHId, char T2FCode, int T2AZId, DateTime FDate, DateTime TDate)
        {

            // The client path sends this method's own name, taken by reflection, so renaming
            // LoadRPTData changes what is sent; the cast uses as, which gives null rather than an
            // exception when the result is not a List<ACCRPTAmoozesh>.
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ACCRPTAmoozesh>(MethodInfo.GetCurrentMethod().Name, 
                    isSetad, t3, year, level, finaldoc, T2Mid, T2DCode, T2RId, T2BId, T2RHId, T2FCode, T2AZId, FDate, TDate) as List<ACCRPTAmoozesh>;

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

            DataContainer data = DAL.Helper.DALCaller.DoExecute(10301, "USP_RPT_ACC_Amoozesh", param);

            List<ACCRPTAmoozesh> lsAccLst = new List<ACCRPTAmoozesh>();
            // On this server path a null container or zero data gives an empty list, not null.
            if (data != null && data.Data.Count > 0)
            {
                ACCRPTAmoozesh ci = null;
                int rowInd = 1;
                foreach (DataContainer.DataRow item in data.AllRows())
                {
                    ci = BaseConverter(item);
                    // Rejected rows are skipped without using up a number: if the second of three
                    // rows fails, the third row gets row number 2.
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

        protected string code;
        protected string name;
        protected long aAC;
        protected long pP;
        protected long tP;
        protected long bB;
        protected long sK;
        protected long rP;
        protected long aB;
        protected long sR;
        /// <summary>
        /// Assigned only by LoadRPTData; no property in this class exposes it.
        /// </summary>
        protected int _RowNum;

        public string Code { get { return code; } }
        public string Name { get { return name; } }
        public Int64 AAC { get { return aAC; } }
        public Int64 PP { get { return pP; } }
        public Int64 TP { get { return tP; } }
        public Int64 BB { get { return bB; } }
        public Int64 SK { get { return sK; } }
        public Int64 RP { get { return rP; } }
        public Int64 AB { get { return aB; } }
        public Int64 SR { get { return sR; } }
    }
}

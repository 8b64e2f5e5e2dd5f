/*
 * Returns the rows of USP_RPT_ACC_EnergyCost as ACCRPTEnergy objects. LoadRPTData decides where it
 * runs: on a client it delegates to APSHelper.Execute under its own method name, and on the server
 * it builds the parameter array and calls DALCaller.DoExecute. Each result row is converted by
 * BaseConverter, which uses the inherited FillBy and returns null on any failure. Null conversions
 * are left out, and the rest get a running row number that starts at 1. The value fields are
 * exposed only through read-only properties.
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
        /// Report row whose cost columns live in the protected long fields; only BaseConverter
        /// creates instances inside this class.
        /// </summary>
        [Serializable]
    public class ACCRPTEnergy: BASE
    {
        #region Methods

        /// <summary>
        /// Any exception, whether from FillBy or elsewhere, is swallowed here; the only sign of a
        /// bad row is the null return.
        /// </summary>
        public static ACCRPTEnergy BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ACCRPTEnergy c = new ACCRPTEnergy();
                c.FillBy(dr);

                return c;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Same fourteen filters as the other loaders in this folder; each value goes unchanged to
        /// both the remote call and the procedure.
        /// </summary>
        public static List<ACCRPTEnergy> LoadRPTData(bool isSetad, int t3, byte year, bool level, bool finaldoc,
            int T2Mid, string T2DCode, int T2RId, int T2BId, int T2RHId, char T2FCode, int T2AZId, DateTime FDate, DateTime TDate)
        {
            // The client branch returns straight away, so none of the parameter building below
            // runs there; the as cast gives null if the remote result has another type.
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ACCRPTEnergy>(MethodInfo.GetCurrentMethod().Name,
                    isSetad, t3, year, level, finaldoc, T2Mid, T2DCode, T2RId, T2BId, T2RHId, T2FCode, T2AZId, FDate, TDate) as List<ACCRPTEnergy>;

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

            // The returned container may be null, and the check that follows guards against that
            // before AllRows is read.
            DataContainer data = DAL.Helper.DALCaller.DoExecute(10301, "USP_RPT_ACC_EnergyCost", param);

            List<ACCRPTEnergy> lsAccLst = new List<ACCRPTEnergy>();
            // An empty or null result gives an empty list on this path; the client path can still
            // return null from its cast.
            if (data != null && data.Data.Count > 0)
            {
                ACCRPTEnergy ci = null;
                int rowInd = 1;
                foreach (DataContainer.DataRow item in data.AllRows())
                {
                    ci = BaseConverter(item);
                    // A row that did not convert neither enters the list nor advances rowInd, so
                    // if the first row fails, the second becomes row 1.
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
        /// These fields are only read by the getters below; nothing in this class assigns them.
        /// </summary>
        protected string code;
        protected string name;
        protected long aC;
        protected long power;
        protected long cG;
        protected long water;
        protected long wO;
        protected long motor;
        protected long oil;
        protected long wagon;
        protected long other;
        /// <summary>
        /// Numbered by LoadRPTData from 1; it is not exposed by a property here.
        /// </summary>
        protected int _RowNum;

        public string Code { get { return code; } }
        public string Name { get { return name; } }
        public Int64 AC { get { return aC; } }
        public Int64 Power { get { return power; } }
        public Int64 CG { get { return cG; } }
        public Int64 Water { get { return water; } }
        public Int64 WO { get { return wO; } }
        public Int64 Motor { get { return motor; } }
        public Int64 Oil { get { return oil; } }
        public Int64 Wagon { get { return wagon; } }
        public Int64 Other { get { return other; } }

    }
}

/*
 * Loads the SDG accounting report in four ways, and each way returns a list of ACCRPTSDG rows.
 * LoadRPTData and LoadRPTDataFinal call USP_RPT_ACC_SDG and USP_RPT_ACC_SDG_Final_Only and leave
 * out the @T3id parameter when t3 is 0. LoadRPTDataSetad and LoadRPTDataFinalSetad call the _Setad
 * procedures and always send t3, year and level. Every loader forwards to APSHelper.Execute when
 * BELDEVAN.ExecutedIsServer is false. On the server, rows go through BaseConverter, failed rows
 * are skipped, and the rest are numbered from 1. The ratio properties round on read.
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
    /// Report row with long amounts and three double ratios; RowNum exposes the number that the
    /// loaders assign.
    /// </summary>
    [Serializable]
    public class ACCRPTSDG : BASE
    {
        #region Methods

        /// <summary>
        /// Returns null when construction or the inherited FillBy throws; all four loaders skip
        /// such rows.
        /// </summary>
        public static ACCRPTSDG BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ACCRPTSDG c = new ACCRPTSDG();
                c.FillBy(dr);

                return c;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// t3 selects between two parameter sets; year is always sent.
        /// </summary>
        public static List<ACCRPTSDG> LoadRPTData(int t3, byte year)
        {
            // Delegates by method name with the arguments t3 and year; a result of another type
            // becomes null through the as cast.
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ACCRPTSDG>(MethodInfo.GetCurrentMethod().Name, t3, year) as List<ACCRPTSDG>;

            DataContainer data;
            // A t3 of 0 sends only @Year and leaves out @T3id; any other value, negative ones
            // included, is sent as @T3id. For example, t3 = 0 gives one parameter, and t3 = 5
            // gives two.
            if (t3 == 0)
            {
                SP_Parameter[] param = new SP_Parameter[] {
                                        new SP_Parameter(ParamType.Int, "@Year", System.Data.ParameterDirection.Input, year) };
                data = DAL.Helper.DALCaller.DoExecute(10301, "USP_RPT_ACC_SDG", param);
            }
            else
            {
                SP_Parameter[] param = new SP_Parameter[] {
                                        new SP_Parameter(ParamType.Int, "@T3id", System.Data.ParameterDirection.Input, t3),
                                        new SP_Parameter(ParamType.Int, "@Year", System.Data.ParameterDirection.Input, year) };
                data = DAL.Helper.DALCaller.DoExecute(10301, "USP_RPT_ACC_SDG", param);
            }

            // Null or empty data gives an empty list; otherwise rows are numbered 1, 2, and so on
            // over the rows that converted.
            List<ACCRPTSDG> lsAccLst = new List<ACCRPTSDG>();
            if (data != null && data.Data.Count > 0)
            {
                ACCRPTSDG ci = null;
                int rowInd = 1;
                foreach (DataContainer.DataRow item in data.AllRows())
                {
                    ci = BaseConverter(item);
                    if (ci == null)
                        continue;
                    ci._RowNum = rowInd;
                    rowInd += 1;

                    lsAccLst.Add(ci);
                }
            }

            return lsAccLst;
        }


        /// <summary>
        /// Same shape as LoadRPTData, but it calls USP_RPT_ACC_SDG_Final_Only.
        /// </summary>
        public static List<ACCRPTSDG> LoadRPTDataFinal(int t3, byte year)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ACCRPTSDG>(MethodInfo.GetCurrentMethod().Name, t3, year) as List<ACCRPTSDG>;

            DataContainer data;
            // As in LoadRPTData, t3 = 0 drops the @T3id parameter and only @Year is sent.
            if (t3 == 0)
            {
                SP_Parameter[] param = new SP_Parameter[] {
                                        new SP_Parameter(ParamType.Int, "@Year", System.Data.ParameterDirection.Input, year) };
                data = DAL.Helper.DALCaller.DoExecute(10301, "USP_RPT_ACC_SDG_Final_Only", param);
            }
            else
            {
                SP_Parameter[] param = new SP_Parameter[] {
                                        new SP_Parameter(ParamType.Int, "@T3id", System.Data.ParameterDirection.Input, t3),
                                        new SP_Parameter(ParamType.Int, "@Year", System.Data.ParameterDirection.Input, year) };
                data = DAL.Helper.DALCaller.DoExecute(10301, "USP_RPT_ACC_SDG_Final_Only", param);
            }

            List<ACCRPTSDG> lsAccLst = new List<ACCRPTSDG>();
            if (data != null && data.Data.Count > 0)
            {
                ACCRPTSDG ci = null;
                int rowInd = 1;
                foreach (DataContainer.DataRow item in data.AllRows())
                {
                    ci = BaseConverter(item);
                    if (ci == null)
                        continue;
                    ci._RowNum = rowInd;
                    rowInd += 1;

                    lsAccLst.Add(ci);
                }
            }

            return lsAccLst;
        }

        public static List<ACCRPTSDG> LoadRPTDataFinalSetad(int t3, byte year, bool level)
        {
            // The remote call passes three arguments here, so they must stay in step with this
            // signature.
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ACCRPTSDG>(MethodInfo.GetCurrentMethod().Name, t3, year, level) as List<ACCRPTSDG>;

            SP_Parameter[] param = new SP_Parameter[] {
                                        new SP_Parameter(ParamType.Int, "@T3id", System.Data.ParameterDirection.Input, t3),
                                        new SP_Parameter(ParamType.Int, "@Year", System.Data.ParameterDirection.Input, year),
                                        new SP_Parameter(ParamType.Int, "@Level", System.Data.ParameterDirection.Input, level) };
            // Calls USP_RPT_ACC_SDG_Final_Only_Setad; the row handling below matches the other
            // three loaders.
            DataContainer data = DAL.Helper.DALCaller.DoExecute(10301, "USP_RPT_ACC_SDG_Final_Only_Setad", param);


            List<ACCRPTSDG> lsAccLst = new List<ACCRPTSDG>();
            if (data != null && data.Data.Count > 0)
            {
                ACCRPTSDG ci = null;
                int rowInd = 1;
                foreach (DataContainer.DataRow item in data.AllRows())
                {
                    ci = BaseConverter(item);
                    if (ci == null)
                        continue;
                    // Row numbers advance only for converted rows, so a failed row leaves no gap.
                    ci._RowNum = rowInd;
                    rowInd += 1;

                    lsAccLst.Add(ci);
                }
            }

            return lsAccLst;
        }

        /// <summary>
        /// Setad counterpart of LoadRPTData; t3, year and level are always sent.
        /// </summary>
        public static List<ACCRPTSDG> LoadRPTDataSetad(int t3, byte year, bool level)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ACCRPTSDG>(MethodInfo.GetCurrentMethod().Name, t3, year, level) as List<ACCRPTSDG>;

            // This loader names the first parameter @T3Id, while the other loaders use @T3id.
            SP_Parameter[] param = new SP_Parameter[] {
                        new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3),
                                     new SP_Parameter(ParamType.Int, "@Year", System.Data.ParameterDirection.Input, year),
                                     new SP_Parameter(ParamType.Int, "@Level", System.Data.ParameterDirection.Input, level) };
            // Calls USP_RPT_ACC_SDG_Setad with the three parameters built above.
            DataContainer data = DAL.Helper.DALCaller.DoExecute(10301, "USP_RPT_ACC_SDG_Setad", param);


            List<ACCRPTSDG> lsAccLst = new List<ACCRPTSDG>();
            if (data != null && data.Data.Count > 0)
            {
                ACCRPTSDG ci = null;
                int rowInd = 1;
                foreach (DataContainer.DataRow item in data.AllRows())
                {
                    ci = BaseConverter(item);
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
        /// Nothing in this class assigns the amount and ratio fields; only _RowNum is set here, by
        /// the loaders.
        /// </summary>
        protected string code;
        protected Int64 sDG;
        protected string name;
        /// <summary>
        /// The three ratio fields keep full precision; only their getters round.
        /// </summary>
        protected double jariRatio;
        protected double aniRatio;
        protected double vajhNaghdRatio;
        protected int _RowNum;
        protected Int64 dJ;
        protected Int64 bJ;
        protected Int64 dP;
        protected Int64 dA;



        public string Code { get { return code; } }
        public string Name { get { return name; } }
        public Int64 SDG { get { return sDG; } }
        public Int64 DJ { get { return dJ; } }
        public Int64 BJ { get { return bJ; } }
        public Int64 DA { get { return dA; } }
        public Int64 DP { get { return dP; } }
        /// <summary>
        /// Rounds to two decimals with Math.Round's default mode each time it is read, so a stored
        /// 1.2345 reads as 1.23 while the field keeps 1.2345.
        /// </summary>
        public double JariRatio { get { return Math.Round(jariRatio, 2); } }
        public double AniRatio { get { return Math.Round(aniRatio, 2); } }
        public double VajheNaghdRatio { get { return Math.Round(vajhNaghdRatio, 2); } }
        /// <summary>
        /// Sequence number from whichever loader produced the row, counted from 1 over converted
        /// rows only.
        /// </summary>
        public int RowNum { get { return _RowNum; } }

    }
}

/*
 * Reads the remaining BedRemain and BesRemain amounts, on top of BaseNameCode's own members, for a
 * T3 id, a two-digit year, a final-document flag, a date range and a code filter. AccrualBalance
 * and AccrualBalanceUnit take the same arguments and build the same six parameters; they differ
 * only in the stored procedure they run, usp_ACC_RPT_AccrualT1Balance or
 * usp_ACC_RPT_AccrualT1BalanceUnit. Off the server both forward their own method name and
 * arguments to APSHelper; on the server each fills one object per returned row and hands back only
 * the first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc
{
    /// <summary>
    /// It is corresponded to ACC.M_ACC_T1Balance Table.
    /// </summary>
    [Serializable]
    public class AccrualT1Balance : BaseNameCode
    {
        /// <summary>
        /// Both amounts are long values filled from the report row by FillBy.
        /// </summary>
        private long bedRemain;
        private long besRemain;

        // 發八 加加加加 Getters/Setters 加加加加
        public long BedRemain { get { return bedRemain; } set { bedRemain = value; } }
        public long BesRemain { get { return besRemain; } set { besRemain = value; } }

        // 發八 加加加加 Methods 加加加加
        public static AccrualT1Balance AccrualBalance(int t3Id, byte year, bool finalDoc, DateTime FDate, DateTime TDate, CodeDetails codes)
        {
            // The argument array keeps the signature order t3Id, year, finalDoc, FDate, TDate,
            // codes for the forwarded call.
            if (!RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                object[] param = { t3Id, year, finalDoc, FDate, TDate, codes };
                return RATES.BL.Helper.APSHelper.Execute<AccrualT1Balance>(System.Reflection.MethodBase.GetCurrentMethod().Name, param) as AccrualT1Balance;
            }
            else
            {
                List<AccrualT1Balance> result = new List<AccrualT1Balance>();
                // Only codes.Formula is sent, as @TCodeClause, so codes must not be null: a null
                // codes throws NullReferenceException here, before any database call.
                SP_Parameter[] p = new SP_Parameter[]{
                 new SP_Parameter(ParamType.Int,"@T3id",ParameterDirection.Input,t3Id),
                 new SP_Parameter(ParamType.Tinyint,"@year",ParameterDirection.Input,year),
                 new SP_Parameter(ParamType.Bit,"@finalDoc",ParameterDirection.Input,finalDoc),
                 new SP_Parameter(ParamType.Datetime,"@FDate",ParameterDirection.Input,FDate),
                 new SP_Parameter(ParamType.Datetime,"@TDate",ParameterDirection.Input,TDate),
                 new SP_Parameter(ParamType.Nvarchar,"@TCodeClause",ParameterDirection.Input,codes.Formula)
                };

                // Same parameter set as AccrualBalanceUnit; a change to one parameter list should
                // be made in both methods.
                DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)RATES.BL.Helper.DALHelperForAPS.DbTypes.ACC, "usp_ACC_RPT_AccrualT1Balance", p);
                if (dc != null && dc.Data.Count > 0)
                {

                    foreach (DataContainer.DataRow row in dc.AllRows())
                    {
                        AccrualT1Balance obj = new AccrualT1Balance();
                        obj.FillBy(row);
                        result.Add(obj);
                    }
                }
                // Only the first row is used; any further rows are built and dropped.
                return result[0];
            }
        }

        /// <summary>
        /// Same steps as AccrualBalance, but the server path runs the Unit report procedure.
        /// </summary>
        public static AccrualT1Balance AccrualBalanceUnit(int t3Id, byte year, bool finalDoc, DateTime FDate, DateTime TDate, CodeDetails codes)
        {
            if (!RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                object[] param = { t3Id, year, finalDoc, FDate, TDate, codes };
                return RATES.BL.Helper.APSHelper.Execute<AccrualT1Balance>(System.Reflection.MethodBase.GetCurrentMethod().Name, param) as AccrualT1Balance;
            }
            else
            {
                List<AccrualT1Balance> result = new List<AccrualT1Balance>();
                SP_Parameter[] p = new SP_Parameter[]{
                 new SP_Parameter(ParamType.Int,"@T3id",ParameterDirection.Input,t3Id),
                 new SP_Parameter(ParamType.Tinyint,"@year",ParameterDirection.Input,year),
                 new SP_Parameter(ParamType.Bit,"@finalDoc",ParameterDirection.Input,finalDoc),
                 new SP_Parameter(ParamType.Datetime,"@FDate",ParameterDirection.Input,FDate),
                 new SP_Parameter(ParamType.Datetime,"@TDate",ParameterDirection.Input,TDate),
                 new SP_Parameter(ParamType.Nvarchar,"@TCodeClause",ParameterDirection.Input,codes.Formula)
                };

                // The only line that differs from AccrualBalance's server path.
                DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)RATES.BL.Helper.DALHelperForAPS.DbTypes.ACC, "usp_ACC_RPT_AccrualT1BalanceUnit", p);
                if (dc != null && dc.Data.Count > 0)
                {

                    foreach (DataContainer.DataRow row in dc.AllRows())
                    {
                        AccrualT1Balance obj = new AccrualT1Balance();
                        obj.FillBy(row);
                        result.Add(obj);
                    }
                }
                // As in AccrualBalance, only the first row is returned.
                return result[0];
            }
        }
        // 加加加加 Methods 加加加加
    }
}

/*
 * Wraps a GUID that the database issues for a requested action, so a client can later ask whether
 * that action already ran on the server, for example after losing the server's reply. On the
 * server (BELDEVAN.ExecutedIsServer), GetNewOne and IsFinished call stored procedures through
 * DALCaller with code 10301. Elsewhere they send the same method name and arguments through
 * APSHelper, so the server side runs them. ThrowExceptionIfIsFinished turns a positive check into
 * an exception whose message tells the user the request was already carried out.
 */
using System;
using RATES.DAL.Common;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using System.Data.Sql;
using System.Data;
using System.Reflection;

namespace RATES.BL.Helper
{
    [Serializable]
    public class GBUIHelper
    {
        /// <summary>
        /// Stays "" unless GetNewOne fills it. The GBUI getter parses it anew on every read, and
        /// new Guid("") throws a FormatException.
        /// </summary>
        private string gBUI = "";

        public Guid GBUI
        {
            get
            {
                return new Guid(gBUI);
            }
        }

        public bool IsFinished()
        {
            return IsFinished(this);
        }
        public void ThrowExceptionIfIsFinished()
        {

            if (IsFinished())
            {
                throw new Exception("در خواست شما قابل اجرا نيست.\r\n" + "دليل بروز خطا:" + "\r\n" + "1- در خواست شما توسط سرور اصلي اجرا شده است اما به دليل خطاي ارتباطي پاسخ مناسب از سرور دريافت نشده است." + " پنجره فعلي را بسته و اطمينان داشته باشيد، عمليات مورد نظر انجام شده است");
            }
        }

        public static GBUIHelper GetNewOne(int T3Id, int UserId, int ActionId, string ActionDetail)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                const string LOADSPNAme = "USP_PUB_LOADS_GETNEWGBUI";
                DataContainer dc = DALCaller.DoExecute((short)10301, LOADSPNAme,
                    new SP_Parameter[] {
                    new SP_Parameter(ParamType.Int,    "@T3Id", ParameterDirection.Input, T3Id),
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                    new SP_Parameter(ParamType.Int, "@ActionId", ParameterDirection.Input, ActionId),
                    new SP_Parameter(ParamType.NVarChar, "@ActionDetail", ParameterDirection.Input, ActionDetail)
                    });
                // No container, no rows or an empty first row means no GUID was issued, and the
                // method returns null.
                if (dc == null || dc.Data.Count == 0 || dc.Data[0].Length == 0)
                    return null;


                // The first cell of the first row is kept as text and only parsed when GBUI is
                // read.
                return new GBUIHelper { gBUI = dc.Data[0][0].ToString()};
            }

            // The arguments go in the same order as this method's parameters, so the server side
            // can call GetNewOne again with them.
            return APSHelper.ExecuteGetObject<GBUIHelper>(MethodBase.GetCurrentMethod().Name, T3Id, UserId, ActionId, ActionDetail);
        }
        public static bool IsFinished(GBUIHelper gb)
        {
            try
            {

                if (BELDEVAN.ExecutedIsServer)
                {
                    const string LOADSPNAmeForCheck = "usp_PUB_Load_CheckGBUI";
                    DataContainer dc = DALCaller.DoExecute((short)10301, LOADSPNAmeForCheck,
                        new SP_Parameter[] {
                    new SP_Parameter(ParamType.VarChar,    "@GBUID", ParameterDirection.Input, gb.GBUI)
                    });
                    try
                    {
                        if (
                            dc != null
                            && dc.Data != null
                            && dc.Data.Count > 0
                        )
                        {
                            // The first cell of the first result row is read as the finished flag.
                            // An empty result falls through to false.
                            return Convert.ToBoolean(dc.AllRows()[0][0].Value);
                        }
                    }
                    catch
                    {
                        throw;
                    }
                    return false;
                }

                // The remote answer is read as a nullable bool, so a null or non-bool result
                // counts as not finished.
                return APSHelper.Execute<GBUIHelper>(MethodBase.GetCurrentMethod().Name, gb) as bool? ?? false;
            }
            catch
            {
                throw;
            }
        }
    }
}

/*
 * Issues and checks access tokens through stored procedures. On the server, each method calls its
 * procedure directly. Otherwise it forwards the same call to the APS service through
 * APSHelper.Execute, naming itself with MethodBase.GetCurrentMethod so that the remote side runs
 * this same method with the same arguments.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using TELVEVIO.IO.Helper;
using TELVEVIO.DATA;
using RATES.BL.Helper;
using RATES.BL.Helper.Properties;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;

namespace TORRITRA.BL.Helper
{
    [Serializable]
    public class ServiceUtiles
    {
        private const string USP_Token          = "USP_A_WBS_VB_CN_SAVE_GetToken";
        private const string USP_Token_Validate = "USP_A_WBS_VB_CN_LOAD_ValidateToken";
        private const short  RT_UTILITY         = 10301;

        public static string GetToken(string UserCode, string Password, string ActionName, string SysData)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer ds = DALCaller.DoExecute(RT_UTILITY, USP_Token, 
                    new SP_Parameter("@UserCode", ParamType.Varchar, UserCode),
                    new SP_Parameter("@Password", ParamType.Varchar, Password),
                    new SP_Parameter("@ActionName", ParamType.Varchar, ActionName),
                    new SP_Parameter("@SysData"   , ParamType.NVarChar, SysData)
                    );
                // The token is the first cell of the first row. The server returns "-3" when there
                // is no such cell, and a client gets "-4" when the remote call yields null or a
                // non-string.
                if (ds != null && ds.Data.Count > 0 && ds.Data[0].Length > 0 && ds.Data[0][0] != null)
                {
                    return ds.Data[0][0].ToString();
                }
                return "-3";
            }
            else
            {
                // The array order must match the parameter order, because the remote side calls
                // this method by name with these values.
                return APSHelper.Execute<ServiceUtiles>(MethodBase.GetCurrentMethod().Name, new object[]
                    { UserCode, Password, ActionName, SysData }) as string ?? "-4";
            }
        }

        public static Boolean ValidateToken(string Token,string SysData)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer ds = DALCaller.DoExecute(RT_UTILITY, USP_Token_Validate, new SP_Parameter("@Token", ParamType.Varchar, Token),
                                                        new SP_Parameter("@SysData",ParamType.NVarChar,SysData));
                // An empty result, or a first cell that is not a Boolean, counts as an invalid
                // token.
                if (ds != null && ds.Data.Count > 0 && ds.Data[0].Length > 0 && ds.Data[0][0] != null)
                {
                    return (ds.Data[0][0] as Boolean?) ?? false;
                }
                return false;
            }
            else
            {
                return (APSHelper.Execute<ServiceUtiles>(MethodBase.GetCurrentMethod().Name, new object[] { Token,SysData }) as Boolean?) ?? false;
            }
        }
    }
}

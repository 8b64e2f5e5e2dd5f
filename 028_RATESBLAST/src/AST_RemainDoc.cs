/*
 * Creates, checks and saves remain documents for asset cards of a T3Id through stored procedures.
 * Every public method follows the same two-branch pattern. On the server it calls DALCaller with
 * the same first argument, 10301, and a procedure name. On a client it forwards its own name and
 * arguments through APSHelper and reads a boolean answer. Parameter arrays come from the GetParams
 * overloads, except in CreateDocForConvertedCards and the two Has checks, which build their own.
 */
using System;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.CRDT;
using RATES.BL.ORG;

namespace RATES.BL.AST
{
    [Serializable]
    public class AST_RemainDoc : BASE
    {
        /// <summary>
        /// Procedure run by SaveRemain.
        /// </summary>
        const string SAVE_AST_RemainDoc = "USP_AST_SAVE_RemainDoc";

        /// <summary>
        /// Unlike the other converters in this module, a failure is passed to ErrorReporter.Save
        /// before null is returned, so conversion errors are recorded rather than silently dropped.
        /// </summary>
        public static AST_RemainDoc BaseConverter(DataContainer.DataRow dr)
        {
            AST_RemainDoc newObj = new AST_RemainDoc();
            try
            {
                newObj.FillBy(dr);

            }
            catch (Exception ex)
            {
                ErrorReporter.Save(ex);
                newObj = null;
            }
            return newObj;
        }

        /// <summary>
        /// On the server, success means the procedure returned a non-null container with at least
        /// one row; the contents of that row are not read.
        /// </summary>
        public static bool CreateDocForConvertedCards(int t3Id, int userId, DateTime userDate)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                SP_Parameter[] prms = new SP_Parameter[3];
                prms[0] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id);
                prms[1] = new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId);
                prms[2] = new SP_Parameter(ParamType.DateTime, "@UserDate", ParameterDirection.Input, userDate);

                DataContainer data = DALCaller.DoExecute((short)10301, "USP_AST_SAVE_CreateDocForConvertedCards", prms);
                // A row-less result counts as failure even if the procedure ran without error.
                return data != null && data.Data.Count != 0;
            }
            else
            {                
                // The client treats a null reply or any non-bool reply as false, so transport
                // failures and a real false look the same to the caller.
                object answer =
                    APSHelper.Execute<AST_RemainDoc>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, userId, userDate });
                // `as bool?` yields null for anything that is not a boxed bool, and `?? false`
                // turns that into false.
                return (answer as bool?) ?? false;
            }    
        }

        public static bool CreateDocForRevCnvCards(int t3Id, int userId, DateTime userDate)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // Sends @T3Id, @UserId and @UserDate in that order through the three-argument
                // GetParams.
                DataContainer data = DALCaller.DoExecute((short)10301, "USP_AST_SAVE_CreateDocForRevCnvCards", GetParams(t3Id, userId, userDate));
                return data != null && data.Data.Count != 0;
            }
            else
            {
                object answer =
                    APSHelper.Execute<AST_RemainDoc>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, userId, userDate });
                return (answer as bool?) ?? false;
            }   
        }

        public static bool CreateDocForReversedSH(int t3Id, int userId, DateTime userDate)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer data = DALCaller.DoExecute((short)10301, "USP_AST_SAVE_CreateDocForReversedSH", GetParams(t3Id, userId, userDate));
                return data != null && data.Data.Count != 0;
            }
            else
            {
                object answer =
                    APSHelper.Execute<AST_RemainDoc>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, userId, userDate });
                return (answer as bool?) ?? false;
            }
              
        }

        public static bool CreateSDeditDoc(int t3Id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // Uses the two-parameter set, with no @UserDate.
                DataContainer data = DALCaller.DoExecute((short)10301, "USP_AST_SAVE_CreateSDeditDoc", GetParams(t3Id, userId));
                return data != null && data.Data.Count != 0;
            }
            else
            {
                object answer =
                    APSHelper.Execute<AST_RemainDoc>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, userId });
                return (answer as bool?) ?? false;
            }
        }

        /// <summary>
        /// Fresh arrays are built on each call, so no SP_Parameter instance is shared between
        /// executions.
        /// </summary>
        static SP_Parameter[] GetParams(int t3Id, int userId)
        {

            return new SP_Parameter[] 
                {  
				new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id) , 
				new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId) 
				 
            };
        }

        static SP_Parameter[] GetParams(int t3Id, int userId, DateTime userDate)
        {

            return new SP_Parameter[] 
                {  
				new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id) , 
				new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId) , 
				new SP_Parameter(ParamType.DateTime, "@UserDate", ParameterDirection.Input, userDate) 
				 
            };
        }

        static SP_Parameter[] GetParamsTD(int t3Id, int userId,bool isLastYear)
        {

            return new SP_Parameter[] 
                {  
				new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id) , 
				new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId) , 
                new SP_Parameter(ParamType.bit, "@IsLastYear", ParameterDirection.Input, isLastYear) 
				 
            };
        }

        /// <summary>
        /// Reads the first column of the first row as the answer. If that value is not a boxed
        /// bool, for example an int 1 or a database null, the result is false. A null or empty
        /// result is also false.
        /// </summary>
        public static bool HasRemainDoc(int t3Id)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                object[] o = new object[1] { t3Id };
                return (APSHelper.Execute<AST_RemainDoc>(MethodInfo.GetCurrentMethod().Name, o) as bool?) ?? false;
            }
            else
            {
                SP_Parameter[] prms = new SP_Parameter[1];
                prms[0] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id);

                DataContainer data = DALCaller.DoExecute((short)10301, "USP_AST_Load_HasRemainDoc", prms);
                if (data == null || data.Data.Count == 0)
                    return false;

                return (data.Data[0][0] as bool?) ?? false;
            }
        }

        /// <summary>
        /// Same check-and-read pattern as HasRemainDoc, but against
        /// USP_AST_LOAD_RemainedConvertGoodsDoc.
        /// </summary>
        public static bool HasRemainedConvertGoodsDoc(int t3Id)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                object[] o = new object[1] { t3Id };
                return (APSHelper.Execute<AST_RemainDoc>(MethodInfo.GetCurrentMethod().Name, o) as bool?) ?? false;
            }
            else
            {
                SP_Parameter[] prms = new SP_Parameter[1];
                prms[0] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id);

                DataContainer data = DALCaller.DoExecute((short)10301, "USP_AST_LOAD_RemainedConvertGoodsDoc", prms);
                if (data == null || data.Data.Count == 0)
                    return false;

                return (data.Data[0][0] as bool?) ?? false;
            }
        }

        /// <summary>
        /// Runs USP_AST_SAVE_RemainDoc_ED; RemainDoc_EDCY below differs only in the procedure it
        /// runs.
        /// </summary>
        public static bool RemainDoc_ED(int t3Id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer data = DALCaller.DoExecute((short)10301, "USP_AST_SAVE_RemainDoc_ED", GetParams(t3Id, userId));
                return data != null && data.Data.Count != 0;
            }
            else
            {
                object answer =
                    APSHelper.Execute<AST_RemainDoc>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, userId });
                return (answer as bool?) ?? false;
            }
        }

        public static bool RemainDoc_EDCY(int t3Id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer data = DALCaller.DoExecute((short)10301, "USP_AST_SAVE_RemainDoc_EDCurrentYear", GetParams(t3Id, userId));
                return data != null && data.Data.Count != 0;
            }
            else
            {
                object answer =
                    APSHelper.Execute<AST_RemainDoc>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, userId });
                return (answer as bool?) ?? false;
            }
        }

        public static bool RemainDoc_TD(int t3Id, int userId,bool isLastYear)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer data = DALCaller.DoExecute((short)10301, "USP_AST_SAVE_RemainDoc_TD", GetParamsTD(t3Id, userId,isLastYear));
                return data != null && data.Data.Count != 0;
            }
            else
            {
                object answer =
                    APSHelper.Execute<AST_RemainDoc>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, userId, isLastYear });
                return (answer as bool?) ?? false;
            }
        }

        /// <summary>
        /// Saves the remain document with SAVE_AST_RemainDoc, using the same true-if-any-row rule
        /// as the other save methods.
        /// </summary>
        public static bool SaveRemain(int t3Id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer data = DALCaller.DoExecute((short)10301, SAVE_AST_RemainDoc, GetParams(t3Id, userId));
                return data != null && data.Data.Count != 0;
            }
            else
            {
                object answer =
                    APSHelper.Execute<AST_RemainDoc>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, userId });
                return (answer as bool?) ?? false;
            }
        }
    

        public AST_RemainDoc()
        {
        }


    }
}

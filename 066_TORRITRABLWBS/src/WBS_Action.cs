/*
 * Runs a batch of stored procedure calls on the server side and logs each batch. DoList runs the
 * procedures in one DALCaller.ListAction call when there are several, or through DoExecute when
 * there is one. It then writes a log entry with the first action's user, system and token data
 * plus capped request and result JSON and the duration, and only after that rethrows any execution
 * error. The results come back as a zipped, serialised List<DataContainer>; on the client side the
 * same call is forwarded through APSHelper.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using static TELVEVIO.IO.Helper.Compressors;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Reflection;

namespace TORRITRA.BL.WBS
{
    /// <summary>
    /// Declares the action members with default (private) access; WBS_Action redeclares public
    /// members with the same names.
    /// </summary>
    [Serializable()]
    public class IWBS_Action
    {
        SP_Parameter[] Params { get; set; }
        string SP_Name { get; set; }
        string SysInfo { get; set; }
        string UserInfo { get; set; }
        string Token { get; set; }
    }


    /// <summary>
    /// One stored procedure call: the procedure name, its parameters and the token and context data
    /// used for logging.
    /// </summary>
    [Serializable()]
    public class WBS_Action:IWBS_Action
    {
        #region SP
        private const string SP_LOG = "USP_A_WBS_VB_CN_SAVE_ActionLog";
        #endregion

        #region members
        #endregion

        #region properties
        
        /// <summary>
        /// The public members that Json.NET writes when DoList logs the request.
        /// </summary>
        public List<SP_Parameter> Params { get; set; }        
        public string SP_Name { get; set; }
        new public string SysInfo { get; set; }
        new public string UserInfo { get; set; }
        new public string Token { get; set; }

        #endregion

        #region methods

        /// <summary>
        /// Returns zipped, serialised results, one DataContainer per action. Empty or null input,
        /// or a null first item, returns a zipped empty list without running or logging anything.
        /// </summary>
        public static byte[] DoList(List<WBS_Action> waList, string MiddleServerInfo)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    if (waList == null || waList.Count < 1 || waList[0] == null)
                        return Zip.Compress(Serializer.Serialize(new List<DataContainer>()));

                    List<DataContainer> dcr = null;

                    // Execution errors are held here so the log entry is still written before the
                    // error reaches the caller.
                    Exception LastException = null;

                    DateTime dt = DateTime.Now;

                    WBS_Action waMain = waList[0];


                    // Several actions run in a single ListAction call with the names and parameter
                    // arrays in the same order.
                    if (waList.Count > 1)
                    {
                        List<string> spNames = new List<string>();
                        List<SP_Parameter[]> ListOfParams = new List<SP_Parameter[]>();

                        for (int i = 0; i < waList.Count; i++)
                        {
                            spNames.Add(waList[i].SP_Name);
                            ListOfParams.Add(waList[i].Params.ToArray());
                        }

                        try { dcr = DALCaller.ListAction(spNames, ListOfParams); }
                        catch (Exception ex) { LastException = ex; }
                    }
                    else
                    {
                        try
                        {
                            dcr = new List<DataContainer>();
                            dcr.Add(DALCaller.DoExecute(10301, waMain.SP_Name
                            
                                , waMain.Params));
                        }
                        catch (Exception ex) { LastException = ex; }
                    }

                    // Logging uses only the first action's UserInfo, SysInfo and Token; any
                    // failure while logging is swallowed so it cannot replace the execution result
                    // or error.
                    try
                    {
                        List<SP_Parameter> pr = new List<SP_Parameter>();
                        pr.Add(new SP_Parameter("@UserInfo", ParamType.NVarChar, waMain.UserInfo));
                        pr.Add(new SP_Parameter("@SysInfo", ParamType.NVarChar, waMain.SysInfo));
                        pr.Add(new SP_Parameter("@Token", ParamType.NVarChar, waMain.Token));
                        pr.Add(new SP_Parameter("@MiddleServerInfo", ParamType.NVarChar, MiddleServerInfo));

                        try
                        {
                            string request = "";
                            // Only the first 50 actions are logged: a batch of 120 writes 50 into
                            // @RequestData.
                            if (waList.Count > 50)
                            {
                                List<WBS_Action> lst50 = new List<WBS_Action>();
                                for (int i = 0; i < 50; i++)
                                    lst50.Add(waList[i]);
                                request = JsonConvert.SerializeObject(lst50);
                            }
                            else
                                request = JsonConvert.SerializeObject(waList);

                            // The string length is passed as the parameter size so long JSON is
                            // not cut to a default size.
                            pr.Add(new SP_Parameter("@RequestData", ParamType.NVarChar, request, request.Length));
                        }
                        catch (Exception ex)
                        { pr.Add(new SP_Parameter("@RequestData", ParamType.NVarChar, ex.ToString())); }

                        if (dcr == null)
                        {
                            pr.Add(new SP_Parameter("@ResultData", ParamType.NVarChar, "Result IS NULL"));
                        }
                        else
                        {
                            try
                            {
                                string result = "";
                                // The result log is capped the same way, at the first 50
                                // containers.
                                if (dcr.Count > 50)
                                {
                                    List<DataContainer> lst50 = new List<DataContainer>();
                                    for (int i = 0; i < 50; i++)
                                        lst50.Add(dcr[i]);
                                    result = JsonConvert.SerializeObject(lst50);
                                }
                                else
                                    result = JsonConvert.SerializeObject(dcr);
                                pr.Add(new SP_Parameter("@ResultData", ParamType.NVarChar, result, result.Length));
                            }
                            catch (Exception ex)
                            { pr.Add(new SP_Parameter("@ResultData", ParamType.NVarChar, ex.ToString())); }
                        }

                        // Whole seconds from the start of DoList, including execution and log
                        // preparation.
                        pr.Add(new SP_Parameter("@Duration", ParamType.Int, Convert.ToInt32((DateTime.Now - dt).TotalSeconds)));

                        DALCaller.DoExecute(
                            10301
                            , WBS_Action.SP_LOG
                            , pr
                            );
                    }
                    catch { }

                    // Thrown only after logging, so a failed batch still leaves a log row.
                    if (LastException != null)
                        throw LastException;

                    return Zip.Compress(Serializer.Serialize(dcr));
                }
                catch (Exception ex) { throw ex; }
            }
            else
            {
                try
                {
                    // Client side: the server-side method with the same name is invoked through
                    // APSHelper, and a non-byte[] result becomes null.
                    return APSHelper.Execute<WBS_Action>(MethodBase.GetCurrentMethod().Name, new object[] { waList, MiddleServerInfo }) as byte[];
                }
                catch (Exception ex) { throw ex; }
            }
        }  
        #endregion methods

        #region Creation/Destruction
        public WBS_Action() { }
        #endregion
    }
}

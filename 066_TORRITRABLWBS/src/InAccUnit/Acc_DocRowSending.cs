/*
 * Finds accounting document rows due to be sent, forwards each one as a stored-procedure call to a
 * remote service, and records which rows the service accepted. Every public entry point checks
 * BELDEVAN.ExecutedIsServer: on the client side it forwards the call by method name through
 * APSHelper.Execute, and on the server side it works locally. SendDataToVB gets a token, loads
 * rows, builds one WBS_Action per row and sends them all at once. The private overload then
 * matches replies to rows by position and passes the accepted pairs to SaveSentResult. The static
 * _NextTimeToTryToLoad field throttles how often a send is attempted.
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

namespace TORRITRA.BL.WBS.InAccUnit
{
    [Serializable()]
    public class Acc_DocRowSending : BASE
    {
        /// <summary>
        /// Starts five minutes in the past so the first SendDataToVB call in the process is not
        /// throttled.
        /// </summary>
        static DateTime _NextTimeToTryToLoad = DateTime.Now.AddMinutes(-5);

        #region SP
        /// <summary>
        /// These procedure names are passed as plain strings to the data layer or to the remote
        /// service.
        /// </summary>
        private const string SP_LOAD = "USP_A_WBS_VB_RPT_AccDocRowLoader";
        private const string SP_SaveSentResult = "USP_A_WBS_VB_SAVE_AccDocRowSent";
        private const string SP_SaveData = "USP_A_WBS_VB_ACC_SAVE_DocRow";
        #endregion

        #region members
        #endregion

        #region properties
        /// <summary>
        /// On the server this returns true straight away; on the client it runs the method of the
        /// same name remotely, and a missing or non-bool reply becomes false.
        /// </summary>
        public static bool GetWBS(int userId)
        {
            if(BELDEVAN.ExecutedIsServer)
                return true;

            return APSHelper.Execute<Acc_DocRowSending>(MethodBase.GetCurrentMethod().Name, new object[] { userId }) as bool? ?? false;
        }

        /// <summary>
        /// Row values sent to the remote service; SendDataToVB copies each one into the
        /// SP_Parameter of the same name.
        /// </summary>
        short dYYYY;
        int docNo;
        int rowNo;

        long docId;
        long inT3_Id;
        long dT3Code;
        long dT3CodeMain;
        DateTime docDate;
        int code;
        int t1Id;
        string t2CodeL0;
        short t2CodeL1YYYY;
        string t2CodeL2;
        string t2CodeL3;
        string t2CodeL4;
        byte t2CodeL5FX;
        string t2CodeL6;
        string t2CodeL7;
        long inRowT3Code;
        long bed;
        long bes;
        long nBed;
        long nBes;
        int unitId;
        int yYYYMM;
        #endregion

        #region methods
        /// <summary>
        /// The server branch returns an empty list. Client callers receive whatever the remote call
        /// returns cast to the list type, which is null if the reply has any other type.
        /// </summary>
        public static List<Acc_DocRowSending> LoadToSend(int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return new List<Acc_DocRowSending>();
            }

            return APSHelper.Execute<Acc_DocRowSending>(MethodBase.GetCurrentMethod().Name, new object[] { userId }) as List<Acc_DocRowSending>;
        }

        public static bool SaveSentResult(int userId, List<KeyValuePair<long, long>> results)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter[]> paramList = new List<SP_Parameter[]>();
                results.ForEach(kp =>
                {
                    // One parameter array per pair, so three pairs lead to three executions of
                    // SP_SaveSentResult in a single ListAction call.
                    paramList.Add(new SP_Parameter[]
                        { 
                            new SP_Parameter("@UserId", ParamType.Int, userId),
                            new SP_Parameter("@DocId", ParamType.BigInt, kp.Key),                            
                            new SP_Parameter("@DocRowId", ParamType.BigInt, kp.Value),
                        });
                });
                DALCaller.ListAction(SP_SaveSentResult, paramList);

                return true;
            }
            else
            {
                return APSHelper.Execute<Acc_DocRowSending>(MethodBase.GetCurrentMethod().Name, new object[] { userId, results }) as bool? ?? false;
            }
        }

        /// <summary>
        /// Any failure while filling from the row is swallowed and gives null rather than a partial
        /// object.
        /// </summary>
        static Acc_DocRowSending BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                Acc_DocRowSending ret = new Acc_DocRowSending();
                ret.FillBy(dr);
                return ret;
            }
            catch { return null; }
        }



        #region Sender

        /// <summary>
        /// Returns false when throttled or when there is nothing to send. Setup failures throw.
        /// </summary>
        public static bool SendDataToVB(int userId)
        {
            try
            {
                if (DateTime.Now < _NextTimeToTryToLoad)
                    return false;

                // The next attempt is pushed two minutes ahead before any check that can throw, so
                // a failing config or token still waits two minutes before retrying.
                _NextTimeToTryToLoad = DateTime.Now.AddMinutes(2);


                // Only the client side may send; the server has no path to the remote service
                // here.
                if (BELDEVAN.ExecutedIsServer)
                    throw new Exception("SendDataToVB Wrong Side!");


                #region Load Cfg
                var cfg = Configs.Instance(userId);
                if(cfg == null || string.IsNullOrEmpty(cfg.URL_Token))
                    throw new Exception("cfg.URL_Token IS NULL");
                 #endregion

                #region Get TOKEN
                string token = Helper.GetToken(cfg);

                if (string.IsNullOrEmpty(token))
                    throw new Exception("token IS NULL");
                #endregion

                #region service Call

                // LoadToSend runs on the server through APSHelper, so the rows come back across
                // that call.
                var Data = LoadToSend(userId);
                if (Data == null || Data.Count < 1)
                {
                    // With nothing pending, the wait grows to five minutes.
                    _NextTimeToTryToLoad = DateTime.Now.AddMinutes(5);
                    return false;
                }

                // Every action carries the same token and procedure name; only the row values
                // differ.
                List<WBS_Action> waList = new List<WBS_Action>();
                Data.ForEach(d =>
                {
                    WBS_Action wa = new WBS_Action();
                    wa.SP_Name = SP_SaveData;
                    wa.Token = token;
                    wa.Params = new List<SP_Parameter>();
                    wa.Params.Add(new SP_Parameter("@UserId", ParamType.Int, userId));
                    wa.Params.Add(new SP_Parameter("@DT3Code", ParamType.BigInt, d.dT3Code));
                    wa.Params.Add(new SP_Parameter("@InT3_Id", ParamType.BigInt,d.inT3_Id));
                    wa.Params.Add(new SP_Parameter("@DT3CodeMain", ParamType.BigInt, d.dT3CodeMain));
                    wa.Params.Add(new SP_Parameter("@DocId", ParamType.BigInt,d.docId));
                    wa.Params.Add(new SP_Parameter("@DYYYY", ParamType.Smallint,d.dYYYY));
                    wa.Params.Add(new SP_Parameter("@DocDate", ParamType.DateTime,d.docDate));
                    wa.Params.Add(new SP_Parameter("@DocNo", ParamType.Int,d.docNo));
                    wa.Params.Add(new SP_Parameter("@RowNo", ParamType.Int,d.rowNo));
                    wa.Params.Add(new SP_Parameter("@Code", ParamType.Int,d.code));
                    wa.Params.Add(new SP_Parameter("@T1Id", ParamType.Int,d.t1Id));
                    wa.Params.Add(new SP_Parameter("@T2CodeL0", ParamType.VarChar,d.t2CodeL0));
                    wa.Params.Add(new SP_Parameter("@T2CodeL1YYYY", ParamType.SmallInt, d.t2CodeL1YYYY));
                    wa.Params.Add(new SP_Parameter("@T2CodeL2", ParamType.VarChar, d.t2CodeL2));
                    wa.Params.Add(new SP_Parameter("@T2CodeL3", ParamType.VarChar, d.t2CodeL3));
                    wa.Params.Add(new SP_Parameter("@T2CodeL4", ParamType.VarChar, d.t2CodeL4));
                    wa.Params.Add(new SP_Parameter("@T2CodeL5FX", ParamType.TinyInt,d.t2CodeL5FX));
                    wa.Params.Add(new SP_Parameter("@T2CodeL6", ParamType.VarChar,d.t2CodeL6));
                    wa.Params.Add(new SP_Parameter("@T2CodeL7", ParamType.VarChar,d.t2CodeL7));
                    wa.Params.Add(new SP_Parameter("@InRowT3Code", ParamType.BigInt, d.inRowT3Code));
                    wa.Params.Add(new SP_Parameter("@Bed", ParamType.BigInt,d.bed));
                    wa.Params.Add(new SP_Parameter("@Bes", ParamType.BigInt,d.bes));
                    wa.Params.Add(new SP_Parameter("@NBed", ParamType.BigInt,d.nBed));
                    wa.Params.Add(new SP_Parameter("@NBes", ParamType.BigInt,d.nBes));
                    wa.Params.Add(new SP_Parameter("@UnitId", ParamType.Int,d.unitId));
                    wa.Params.Add(new SP_Parameter("@YYYYMM", ParamType.Int,d.yYYYMM));

                    waList.Add(wa);
                });

                // The delay depends on batch size. With 30 rows the next try is 90 seconds away,
                // and with 200 rows it is 5 seconds, so large backlogs drain quickly.
                _NextTimeToTryToLoad = DateTime.Now.AddSeconds(Data.Count < 50? 90: 5);
                return SendDataToVB(userId, Data, cfg, waList);

                #endregion
            }
            catch (Exception ex) { throw ex; }
        }
        
        /// <summary>
        /// Any outcome other than saving at least one accepted row ends in an exception.
        /// </summary>
        static bool SendDataToVB(int userId, List<Acc_DocRowSending> data, Configs cfg, List<WBS_Action> waList)
        {
            if (BELDEVAN.ExecutedIsServer)
                throw new Exception("SendDataToVB Wrong Side!");

            try
            {
                if (data == null || data.Count < 1)
                    throw new Exception("data IS NULL OR EMPTY");

                if (waList == null || waList.Count < 1)
                    throw new Exception("waList IS NULL OR EMPTY");

                // The replies are assumed to line up one-to-one with waList, and so with data, by
                // index.
                List<DataContainer> dcr = Helper.DoListAction(cfg, waList);


                List<KeyValuePair<long, long>> results = new List<KeyValuePair<long, long>>();

                // If the reply count differs from the row count, nothing is saved and the method
                // falls through to the throw.
                if (dcr != null && dcr.Count == data.Count)
                {
                    for (int i = 0; i < data.Count; i++)
                    {
                        // A row counts as accepted only when its reply has at least one data row
                        // whose first cell is boolean true. For example, the replies [true, false,
                        // null] produce one pair, from data[0].
                        if (dcr[i] != null && dcr[i].Data.Count > 0 && dcr[i].Data[0][0] as Boolean? == true)
                            results.Add(new KeyValuePair<long, long>(data[i].docId, data[i].inT3_Id));
                    }

                    // The return value comes from SaveSentResult, which runs on the server through
                    // APSHelper.
                    if (results.Count > 0)
                        return SaveSentResult(userId, results);
                }

                // This is reached when the counts do not match or no row was accepted.
                throw new Exception("No RESULT");
            }
            catch (Exception ex) { throw ex; }
        }
             
        #endregion Sender
        #endregion methods

        #region Creation/Destruction
        /// <summary>
        /// The parameterless constructor is used by BaseConverter before FillBy.
        /// </summary>
        public Acc_DocRowSending() { }
        #endregion
    }
}

/*
 * Pulls bank account data for a list of pending requests and records how each request went. Load
 * reads the request rows through a stored procedure, or forwards the call through APSHelper when
 * not running on the server, and turns each row into an ObnerexBankHelper. GetDataFromBankObnerex
 * fetches report data for each account and stores it through CHConflict, in chunks when it is
 * large. It then stamps the request and response times and any error on the item and persists it
 * with Save. The property setters share a mustSave flag, and Save only writes when that flag is
 * set.
 */
namespace RATES.BL.ObnerexServiceHelper
{
    using TELVEVIO.DATA.Types;
    using RATES.BL.BANK.OBNEREX;
    using RATES.BL.Helper;
    using RATES.BL.MellatServiceHelper;
    using RATES.BL.RP;
    using RATES.DAL.Common;
    using RATES.DAL.Helper;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    using System.Threading;

    [Serializable]
    public class ObnerexBankHelper : BaseNameCode
    {
        private const string SP_LOAD = "USP_LINK_Bank_LOAD_ObnerexBankHelper";
        private const string SP_Save = "USP_LINK_BANK_Save_ObnerexBankHelper";
        private const string SP_SaveJobs = "USP_LINK_Bank_Save_T1AccountNumberIntoJobTable";
        private long accountnumber;
        private int requestdate;
        private System.DateTime insertdate;
        private System.DateTime requesttime;
        private System.DateTime responsetime;
        private string errormessage = "";

        public long AccountNumber =>
            this.accountnumber;

        public string RequestDateSTR =>
            this.requestdate.ToString();

        public System.DateTime InsertDate =>
            this.insertdate;

        public System.DateTime RequestTime
        {
            get => 
                this.requesttime;
            set
            {
                // Only a real change sets mustSave, so assigning the same value leaves the item
                // marked as unchanged.
                if (this.requesttime != value)
                {
                    base.mustSave = true;
                }
                this.requesttime = value;
            }
        }

        public System.DateTime ResponseTime
        {
            get => 
                this.responsetime;
            set
            {
                if (this.responsetime != value)
                {
                    base.mustSave = true;
                }
                this.responsetime = value;
            }
        }

        public string ErrorMessage
        {
            get => 
                this.errormessage;
            set
            {
                if (this.errormessage != value)
                {
                    base.mustSave = true;
                }
                this.errormessage = value;
            }
        }

        /// <summary>
        /// Returns null instead of throwing when FillBy fails on a row, so one bad row does not
        /// stop PrepairList.
        /// </summary>
        public static ObnerexBankHelper BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            ObnerexBankHelper converter;
            try
            {
                converter = new ObnerexBankHelper();
                converter.FillBy(dr);
            }
            catch
            {
                converter = null;
            }
            return converter;
        }

        public override string ToString() =>
            base.ToString();

        public static List<ObnerexBankHelper> Load()
        {
            // On a client the call is forwarded by this method's own name, so renaming the method
            // would break the forwarded call.
            if (!BELDEVAN.ExecutedIsServer)
            {
                return (APSHelper.Execute<ObnerexBankHelper>(MethodInfo.GetCurrentMethod().Name, new object[0]) as List<ObnerexBankHelper>);
            }
            DataContainer dc = DALCaller.DoExecute((short) 10301, "USP_LINK_Bank_LOAD_ObnerexBankHelper", new SP_Parameter[0]);
            return PrepairList(dc);
        }

        public static List<ObnerexBankHelper> PrepairList(DataContainer dc)
        {
            List<ObnerexBankHelper> ret = new List<ObnerexBankHelper>();
            // Rows converted before a failure stay in the list, so a partial list can be returned
            // instead of an exception.
            try
            {
                dc.AllRows().ForEach(delegate (TELVEVIO.DATA.Types.DataContainer.DataRow dr) {
                    ObnerexBankHelper item = BaseConverter(dr);
                    if (item != null)
                    {
                        ret.Add(item);
                    }
                });
                return ret;
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// The ErrorMessage length is passed as the nvarchar parameter size, so an empty message
        /// gives a size of zero.
        /// </summary>
        private static SP_Parameter[] PrepairParameterlist(ObnerexBankHelper data) => 
            new SP_Parameter[] { 
                new SP_Parameter(ParamType.BigInt, "@AccountNumber", ParameterDirection.Input, data.AccountNumber),
                new SP_Parameter(ParamType.Int, "@RequestDate", ParameterDirection.Input, data.requestdate),
                new SP_Parameter(ParamType.datetime, "@InsertDate", ParameterDirection.Input, data.InsertDate),
                new SP_Parameter(ParamType.datetime, "@RequestTime", ParameterDirection.Input, data.RequestTime),
                new SP_Parameter(ParamType.datetime, "@ResponseTime", ParameterDirection.Input, data.ResponseTime),
                new SP_Parameter(ParamType.nvarchar, "@ErrorMessage", ParameterDirection.Input, data.ErrorMessage, data.ErrorMessage.Length)
            };

        public static bool Save(ObnerexBankHelper data)
        {
            // An unchanged item causes no call at all and returns false.
            if (!data.mustSave)
            {
                return false;
            }
            if (!BELDEVAN.ExecutedIsServer)
            {
                // A remote result that is not a bool becomes false, and the flag is cleared either
                // way.
                bool retval = (APSHelper.Execute<ObnerexBankHelper>(MethodInfo.GetCurrentMethod().Name, new object[] { data }) as bool?) ?? false;
                data.mustSave = false;
                return retval;
            }
            DALCaller.DoExecute((short) 10301, "USP_LINK_BANK_Save_ObnerexBankHelper", PrepairParameterlist(data));
            return true;
        }

        public static void StartPrepairJobs()
        {
            // Same split as Load: clients forward by method name, and the server runs the
            // job-table procedure with no parameters.
            if (!BELDEVAN.ExecutedIsServer)
            {
                APSHelper.Execute<ObnerexBankHelper>(MethodInfo.GetCurrentMethod().Name, new object[0]);
            }
            else
            {
                DALCaller.DoExecute((short) 10301, "USP_LINK_Bank_Save_T1AccountNumberIntoJobTable", new SP_Parameter[0]);
            }
        }

        /// <summary>
        /// Obnerex runs first. An exception escaping it, such as one from Load, means the second
        /// bank's fetch never runs.
        /// </summary>
        public static void GetDataFromBank()
        {
            GetDataFromBankObnerex();
            MelatBankHelper.GetDataFromBank();
        }

        public static void GetDataFromBankObnerex()
        {
            List<ObnerexBankHelper> list = Load();
            // The action code is fixed at 1 for every account in this run.
            int actioncode = 1;
            foreach (ObnerexBankHelper item in list)
            {
                // The current time will almost always differ from the loaded value, so this sets
                // mustSave and the Save call at the end of the loop goes ahead.
                item.RequestTime = DateTime.Now;
                List<ListActicnOject> oList = null;
                try
                {
                    oList = AccountReportData.GetAccountReportDataListActicnOjectForInsertToDB(item.AccountNumber, item.requestdate, actioncode);
                    if ((oList != null) && (oList.Count > 0))
                    {
                        // Above 1000 rows, 500-row chunks are taken while more than 1000 remain,
                        // then the rest goes as one final chunk. For example, 2300 rows give
                        // chunks of 500, 500, 500 and 800, and 1001 rows give 500 and 501.
                        if (oList.Count > 0x3e8)
                        {
                            int temp = oList.Count;
                            int oSkipCount = 0;
                            List<List<ListActicnOject>> oRangeList = new List<List<ListActicnOject>>();
                            while (temp > 0)
                            {
                                int oRangeCount;
                                if (temp > 0x3e8)
                                {
                                    oRangeCount = 500;
                                }
                                else
                                {
                                    oRangeCount = temp;
                                }
                                oRangeList.Add(oList.GetRange(oSkipCount, oRangeCount));
                                oSkipCount += oRangeCount;
                                temp = oList.Count - oSkipCount;
                            }
                            // Chunks are saved from last to first. An error whose message contains
                            // "duplicate" is ignored for every chunk except index 0. Any other
                            // error, or any error on the first chunk, is rethrown and ends up in
                            // the item's ErrorMessage.
                            for (int i = oRangeList.Count - 1; i >= 0; i--)
                            {
                                try
                                {
                                    CHConflict.SaveObnerexBankAccountingData(oRangeList[i]);
                                }
                                catch (Exception ex)
                                {
                                    if ((i == 0) || !ex.Message.Contains("duplicate"))
                                    {
                                        throw ex;
                                    }
                                }
                            }
                        }
                        else
                        {
                            CHConflict.SaveObnerexBankAccountingData(oList);
                        }
                    }
                    // A successful pass clears any error left from an earlier run, which marks the
                    // item for saving if an error was stored.
                    item.ErrorMessage = "";
                }
                catch (Exception ex)
                {
                    // Both the short message and the full exception text, including the stack
                    // trace, are kept.
                    item.ErrorMessage = ex.Message + Environment.NewLine + ex.ToString();
                }
                // The response time and save happen after success or failure alike, so every
                // loaded item is written back.
                item.ResponseTime = DateTime.Now;
                Save(item);
                // A one-second pause separates consecutive accounts.
                Thread.Sleep(0x3e8);
            }
        }
    }
}

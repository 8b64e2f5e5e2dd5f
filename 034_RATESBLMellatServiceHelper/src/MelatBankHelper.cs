/*
 * Reads the list of Mellat bank accounts and request dates from a stored procedure, or through a
 * remote call when not running on the server. For each account, it fetches that date's report rows
 * and stores them with CHConflict. It then writes request and response times and any error text
 * back through a second procedure. Load feeds PrepairList, which turns each row into an object
 * with BaseConverter. GetDataFromBank drives the loop and calls Save once per account. Save only
 * writes when a setter has changed a value and raised mustSave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Data;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;


using RATES.DAL.Helper;
using RATES.BL.Helper;

using RATES.BL.BANK.MELAT;
using RATES.BL.RP;
using RATES.DAL.Common;

namespace RATES.BL.MellatServiceHelper
{
    [Serializable]
    public class MelatBankHelper : BaseNameCode
    {
        #region ----   SP name   ----
        /// <summary>
        /// Procedure read by Load; SP_Save below is the one Save writes through.
        /// </summary>
        const string SP_LOAD = "USP_LINK_Bank_LOAD_MelatBankHelper";
        const string SP_Save = "USP_LINK_BANK_Save_ObnerexBankHelper";
        #endregion // ----  SP name ----

        #region ----- Property -----

        private string errormessage = "";

        private Int64 accountnumber;
        /// <summary>
        /// بانك ملت شماره حساب
        /// </summary>
        public Int64 AccountNumber
        {
            get { return accountnumber; }
        }

        private string requestdate;
        public string RequestDateSTR
        {
            get { return requestdate; }
        }

        private DateTime insertdate;
        public DateTime InsertDate
        {
            get { return insertdate; }
        }

        private DateTime requesttime;
        public DateTime RequestTime
        {
            get { return requesttime; }
            // Raises mustSave only when the value actually changes; Save returns early without it.
            set { if ( requesttime != value ) mustSave = true; requesttime = value; }
        }

        private DateTime responsetime;
        public DateTime ResponseTime
        {
            get { return responsetime; }
            set { if ( responsetime != value ) mustSave = true; responsetime = value; }
        }

        public string ErrorMessage
        {
            get { return errormessage; }
            set { if ( errormessage != value ) mustSave = true; errormessage = value; }
        }

        #endregion // ---Property ----

        #region ---- methods ----
        /// <summary>
        /// Convert DataRow to object
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static MelatBankHelper BaseConverter( DataContainer.DataRow dr )
        {
            // Any exception from FillBy turns into a null result, which PrepairList drops.
            try
            {
                MelatBankHelper data = new MelatBankHelper();
                data.FillBy( dr );
                return data;
            }
            catch
            {
                return null;
            }
        }//end BaseConverter

        /// <summary>
        /// Convert all rows from DataContainer to MelatBankHelper list.
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static List<MelatBankHelper> PrepairList( DataContainer dc )
        {
            List<MelatBankHelper> result = new List<MelatBankHelper>();
            try
            {
                // An exception partway stops the remaining rows, but the objects already added are
                // still returned.
                dc.AllRows().ForEach( delegate (DataContainer.DataRow dr )
                {
                    MelatBankHelper data = BaseConverter( dr );
                    if (data != null) result.Add( data );
                });
            }
            catch { }
            return result;
        }

        public override string ToString()
        {
            return base.ToString();
        }
        #endregion // --- methods ----

        #region ----  load , save , delet  ----
        public static List<MelatBankHelper> Load()
        {
            // Server side queries the database directly; otherwise the method name goes to
            // APSHelper and the reply is cast, giving null if it is not a List<MelatBankHelper>.
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dt = DALCaller.DoExecute( (short) RATES.DAL.Common.eClient.eMasterData, SP_LOAD, new SP_Parameter[0] );
                return PrepairList( dt );
            }
            else
                return APSHelper.Execute<MelatBankHelper>( MethodBase.GetCurrentMethod().Name ) as List<MelatBankHelper>;
        }
        //-----------------------------------
        public static void GetDataFromBank()
        {
            List<MelatBankHelper> accountList = Load();
            // The same destination number, 1, is passed for every account.
            int destinationAccountNo = 1;
            foreach ( var acc in accountList )
            {
                #region MyRegion
                // Stamping the start time normally changes the value, which marks the account for
                // saving later.
                acc.RequestTime = DateTime.Now;
                List<ListActicnOject> ListAccount = null;
                try
                {
                    // Expects requestdate to hold at least eight characters laid out as YYYYMMDD
                    // and rebuilds it as YYYY/MM/DD. A shorter string throws and is recorded as
                    // the account's error below.
                    string _RequestDate = acc.requestdate.ToString().Substring( 0, 4 ) + "/" + acc.requestdate.ToString().Substring( 4, 2 ) + "/" + acc.requestdate.ToString().Substring( 6, 2 );
                    ListAccount = AccountReportData.GetAccountReportDataListActicnOjectForInsertToDB( acc.AccountNumber, _RequestDate, destinationAccountNo );

                    if ( ListAccount != null && ListAccount.Count > 0 )
                    {
                        // Lists over 1000 rows are split into chunks; smaller ones are saved in a
                        // single call.
                        if ( ListAccount.Count > 1000 )
                        {
                            int count = ListAccount.Count;
                            int countlist = 0;
                            List<List<ListActicnOject>> listofAccount = new List<List<ListActicnOject>>();
                            while ( count > 0 )
                            {
                                int take;
                                // Takes 500 rows while more than 1000 remain, then the whole rest
                                // at once. For 2300 rows: 500, 500, 500 and a final 800.
                                if ( count > 1000 )
                                {
                                    take = 500;
                                }
                                else
                                {
                                    take = count;
                                }
                                listofAccount.Add( ListAccount.GetRange( countlist, take ) );
                                countlist += take;
                                count = ListAccount.Count - countlist;
                            }
                            // Chunks are saved last first. For every chunk except the first, an
                            // error whose message contains "duplicate" is ignored and the loop
                            // goes on. Any other error, or any error on chunk 0, ends the loop,
                            // and chunks already saved stay saved.
                            for ( int i = listofAccount.Count - 1 ; i >= 0 ; i-- )
                            {
                                try
                                {
                                    CHConflict.SaveMelatBankAccountingData( listofAccount[i] );
                                }
                                catch ( Exception ex )
                                {
                                    if ( i == 0 || !ex.Message.Contains( "duplicate" ) )
                                    {
                                        throw ex;
                                    }
                                }
                            }
                        }
                        else
                        {
                            CHConflict.SaveMelatBankAccountingData( ListAccount );
                        }
                    }
                    // Clears an error left by an earlier failure; if the text changes, mustSave is
                    // raised.
                    acc.ErrorMessage = "";
                }
                catch ( Exception ex )
                {
                    // Stores the short message followed by the full exception text, including the
                    // stack trace.
                    acc.ErrorMessage = ex.Message + System.Environment.NewLine + ex.ToString();
                }
                acc.ResponseTime = DateTime.Now;
                // Each account is saved on its own, with a one-second pause before the next one.
                Save( acc );
                Thread.Sleep( 1000 );
                #endregion
            }
        }

      
        //-----------------------------------
        static SP_Parameter[] PrepairParameterlist( MelatBankHelper data )
        {
            // Slashes are removed before the int conversion, so YYYYMMDD and YYYY/MM/DD give the
            // same number. The error text's length is passed as the nvarchar size.
            return new SP_Parameter[] {new SP_Parameter(ParamType.BigInt,"@AccountNumber",ParameterDirection.Input,data.AccountNumber),
            new SP_Parameter(ParamType.Int,"@RequestDate",ParameterDirection.Input,Convertors.GetInt32(data.requestdate.Replace("/",""))),
            new SP_Parameter(ParamType.datetime,"@InsertDate",ParameterDirection.Input,data.InsertDate),
            new SP_Parameter(ParamType.datetime,"@RequestTime",ParameterDirection.Input,data.RequestTime),
            new SP_Parameter(ParamType.datetime,"@ResponseTime",ParameterDirection.Input,data.ResponseTime),
            new SP_Parameter(ParamType.nvarchar,"@ErrorMessage",ParameterDirection.Input,data.ErrorMessage,data.ErrorMessage.Length)};
        }

        //-----------------------------
        public static bool Save( MelatBankHelper data )
        {
            // Returns false without touching the database or remote service when nothing changed.
            if ( !data.mustSave ) return false;
            if ( BELDEVAN.ExecutedIsServer )
            {
                DALCaller.DoExecute( (short) RATES.DAL.Common.eClient.eMasterData, SP_Save, PrepairParameterlist( data ) );
                return true;
            }
            else
            {
                // A reply that is not a bool counts as false. mustSave is cleared after the call
                // whatever the reply.
                bool result = ( APSHelper.Execute<MelatBankHelper>( MethodBase.GetCurrentMethod().Name, data ) as bool? ) == true;
                data.mustSave = false;
                return result;
            }
        }
        //-------------------------------
        #endregion // ----  load , save , delet ----
    }//end class MelatBankHelper
}

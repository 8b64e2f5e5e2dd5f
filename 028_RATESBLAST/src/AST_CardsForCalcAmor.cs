/*
 * Loads the asset cards used for the amortization calculation for one T3Id, as a list of read-only
 * records. The two-argument Load runs the USP_AST_LOAD_CardsForAmorCalc procedure when on the
 * server. On a client, both Load overloads forward the call through APSHelper by method name. Each
 * returned row becomes an instance through BaseConverter, and its ArticleName is then looked up
 * from Articles by the card's BigIntCode.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using System.Data;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using System.Reflection;
using RATES.BL.STK;



namespace RATES.BL.AST
{
    [Serializable]
    public class AST_CardsForCalcAmor : BASE
    {
        protected long id;
        public long Id { get { return id; } }

        protected long bigIntCode;
        public long BigIntCode { get { return bigIntCode; } }

        protected string articleName = "";
        public string ArticleName { get { return articleName; } }

        protected string cardCode = "";
        public string CardCode { get { return cardCode; } }

        protected long sETADSERIAL;
        public long SETADSERIAL { get { return sETADSERIAL; } }

        protected long l0SERIAL;
        public long L0SERIAL { get { return l0SERIAL; } }

        protected double recordPrice;
        public double RecordPrice { get { return recordPrice; } }

        protected double amortization;
        public double Amortization { get { return amortization; } }

        /// <summary>
        /// Builds one record from a data row via FillBy; any exception thrown while filling is
        /// swallowed and null is returned, so callers must skip null results rather than expect one
        /// object per row.
        /// </summary>
        public static AST_CardsForCalcAmor BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                AST_CardsForCalcAmor ast = new AST_CardsForCalcAmor();
                ast.FillBy(dr);
                return ast;
            }
            catch { }

            return null;
        }

        #region Constants
        /// <summary>
        /// Stored procedure run by the server branch of the two-argument Load.
        /// </summary>
        const string SP_Load = "USP_AST_LOAD_CardsForAmorCalc";
        private const short TypeId = 106;
        #endregion

        public AST_CardsForCalcAmor()
        {}

        /// <summary>
        /// Client-only entry point: it throws if already running on the server, otherwise it sends
        /// "Load" with T3Id and the current time through APSHelper; a reply that is not a list of
        /// this type comes back as null.
        /// </summary>
        public static List<AST_CardsForCalcAmor> Load(int T3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
                throw new Exception("Client method called by APS");

            object answer =
                APSHelper.Execute<AST_CardsForCalcAmor>(MethodInfo.GetCurrentMethod().Name, new object[] { T3Id, DateTime.Now });
            return answer as List<AST_CardsForCalcAmor>;
        }

        /// <summary>
        /// Does the work on the server; on a client it forwards T3Id and DateTime.Now under the
        /// same method name, so the client's own DSDate is not sent.
        /// </summary>
        public static List<AST_CardsForCalcAmor> Load(int T3Id, DateTime DSDate)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // @MaxDate is the first day of the month of BELDEVAN.DSRealDate, taken as the
                // Miladi date with its time part dropped; e.g. a DSRealDate in the middle of a
                // month becomes that month's first day.
                DataContainer data = DALCaller.DoExecute((short)10301, SP_Load,
                    new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, T3Id),
                    new SP_Parameter(ParamType.Date, "@MaxDate", System.Data.ParameterDirection.Input, 
                        ((HSDate)BELDEVAN.DSRealDate).FirstDayOfMonth.Miladi.Date));

                // A null or row-less result gives an empty list, not null, so callers can iterate
                // without a null check.
                if (data == null || data.Data.Count == 0)
                    return new List<RATES.BL.AST.AST_CardsForCalcAmor>();

                List<AST_CardsForCalcAmor> answer = new List<AST_CardsForCalcAmor>();
                // Rows that fail conversion are dropped, so the list can be shorter than the
                // result set.
                data.AllRows().ForEach(delegate(DataContainer.DataRow dr)
                {
                    AST_CardsForCalcAmor newObj = BaseConverter(dr);
                    if (newObj != null)
                    {
                        answer.Add(newObj);
                        // The object is already in the list, so setting its name here still shows
                        // in the result; if no article matches the code, ArticleName keeps its
                        // empty default.
                        Articles a = Articles.GetByCode(T3Id, newObj.bigIntCode.ToString());
                        if (a != null)
                            newObj.articleName = a.Name;
                    }
                });
                return answer;
            }
            else
            {
                object answer =
                    APSHelper.Execute<AST_CardsForCalcAmor>(MethodInfo.GetCurrentMethod().Name, new object[] { T3Id, DateTime.Now });
                return answer as List<AST_CardsForCalcAmor>;
            }
        }
    
    
    }

}

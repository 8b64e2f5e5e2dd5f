// RATES.BL.AST.AST_CardRPTBaseAmor, a card row of the amortization reports (written from its callers).
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.BL.AST
{
    /// <summary>
    /// A card row with its amortization by year: Y_0 is the amortization accumulated before the first
    /// year shown, Y_1 to Y_5 that of each year up to the report's year and Y_6 the total to the end of
    /// it; YA_ is the same for the revaluation surplus, YR_ after the revaluation, YEV_ for the revalued
    /// part. The report's procedure works these out; this class carries them.
    /// </summary>
    [Serializable]
    public class AST_CardRPTBaseAmor : AST_CardRPTBase
    {
        private long cardId = -1;
        private double y_0, y_1, y_2, y_3, y_4, y_5, y_6;
        private double yA_0, yA_1, yA_2, yA_3, yA_4, yA_5, yA_6;
        private double yR_0, yR_1, yR_2, yR_3, yR_4, yR_5, yR_6;
        private double yEV_0, yEV_1, yEV_2, yEV_3, yEV_4, yEV_5, yEV_6;
        private string hLastState, hLastYearState;
        private DateTime hLastDate = HSDate.DefaultDateTimeForAPP;
        private double recPriceY, recordPriceAfterEV, evRecordPrice, revaluationsurplus, revaluationReduce;
        private DateTime revaluationDate = HSDate.DefaultDateTimeForAPP;
        private DateTime dateDropedCards = HSDate.DefaultDateTimeForAPP;
        private DateTime iniDocDate = HSDate.DefaultDateTimeForAPP;
        private int daraEcode, hazineEstehlak, estehlakeAnbashte, orgDaraEcode, orgHazineEstehlak, orgEstehlakeAnbashte;
        private int impairAccCode, revaluateAccCode;
        private string orgGoodsCode;
        private byte orgRate;
        private bool orgIsDescending;
        private int t1Id = -1;

        public long CardId { get { return cardId; } set { cardId = value; } }
        public double Y_0 { get { return y_0; } }
        public double Y_1 { get { return y_1; } }
        public double Y_2 { get { return y_2; } }
        public double Y_3 { get { return y_3; } }
        public double Y_4 { get { return y_4; } }
        public double Y_5 { get { return y_5; } }
        public double Y_6 { get { return y_6; } }
        public double YA_0 { get { return yA_0; } }
        public double YA_1 { get { return yA_1; } }
        public double YA_2 { get { return yA_2; } }
        public double YA_3 { get { return yA_3; } }
        public double YA_4 { get { return yA_4; } }
        public double YA_5 { get { return yA_5; } }
        public double YA_6 { get { return yA_6; } }
        public double YR_0 { get { return yR_0; } }
        public double YR_1 { get { return yR_1; } }
        public double YR_2 { get { return yR_2; } }
        public double YR_3 { get { return yR_3; } }
        public double YR_4 { get { return yR_4; } }
        public double YR_5 { get { return yR_5; } }
        public double YR_6 { get { return yR_6; } }
        public double YEV_0 { get { return yEV_0; } }
        public double YEV_1 { get { return yEV_1; } }
        public double YEV_2 { get { return yEV_2; } }
        public double YEV_3 { get { return yEV_3; } }
        public double YEV_4 { get { return yEV_4; } }
        public double YEV_5 { get { return yEV_5; } }
        public double Yev_6 { get { return yEV_6; } }
        public string HLastState { get { return hLastState; } }
        public string HLastYearState { get { return hLastYearState; } }
        public string HLastDate { get { return ((HSDate)hLastDate).ToString(); } }
        /// <summary>
        /// Book value at the end of the report's year.
        /// </summary>
        public double RecPriceY { get { return recPriceY; } }
        public double RecordPriceAfterEV { get { return recordPriceAfterEV; } }
        public double EvRecordPrice { get { return evRecordPrice; } }
        public double Revaluationsurplus { get { return revaluationsurplus; } }
        public double RevaluationReduce { get { return revaluationReduce; } }
        public string RevaluationDate { get { return ((HSDate)revaluationDate).ToString(); } }
        public string DateDropedCardsStr { get { return ((HSDate)dateDropedCards).ToString(); } }
        public string InidocdateStr { get { return ((HSDate)iniDocDate).ToString(); } }
        public int DaraEcode { get { return daraEcode; } }
        public int HazineEstehlak { get { return hazineEstehlak; } }
        public int EstehlakeAnbashte { get { return estehlakeAnbashte; } }
        public int OrgDaraEcode { get { return orgDaraEcode; } }
        public int OrgHazineEstehlak { get { return orgHazineEstehlak; } }
        public int OrgEstehlakeAnbashte { get { return orgEstehlakeAnbashte; } }
        public int ImpairAccCode { get { return impairAccCode; } }
        public int RevaluateAccCode { get { return revaluateAccCode; } }
        public string OrgGoodsCode { get { return orgGoodsCode; } }
        public byte OrgRate { get { return orgRate; } }
        public string CalculateOldtypeName { get { return orgIsDescending ? Card.RateNameDecending : Card.RateNameDirect; } }
        public int T1Id { get { return t1Id; } }

        public static new AST_CardRPTBaseAmor BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                AST_CardRPTBaseAmor row = new AST_CardRPTBaseAmor();
                row.FillBy(dr);
                if (row.cardId < 1)
                    row.cardId = row.id;
                return row;
            }
            catch
            {
            }
            return null;
        }

        const string SP_InYearForY = "USP_AST_RPT_AmorInYearForY";
        const string SP_InYearForYA = "USP_AST_RPT_AmorInYearForYA";
        const string SP_InYearForYR = "USP_AST_RPT_AmorInYearForYR";

        /// <summary>
        /// The card's amortization of the four years before year (two digits) and before them.
        /// </summary>
        public static AST_CardRPTBaseAmor LoadAmorInYearForY(int t3Id, int year, long cardId)
        {
            return InYear(SP_InYearForY, MethodBase.GetCurrentMethod().Name, t3Id, year, cardId, null, null, null);
        }

        /// <summary>
        /// As LoadAmorInYearForY, counting only the histories of kind typeIndex up to date.
        /// </summary>
        public static AST_CardRPTBaseAmor LoadAmorInYearForY(int t3Id, int year, long cardId, int typeIndex, DateTime date, int userId)
        {
            return InYear(SP_InYearForY, MethodBase.GetCurrentMethod().Name, t3Id, year, cardId, typeIndex, date, userId);
        }

        /// <summary>
        /// The amortization of the card's revaluation surplus, by year.
        /// </summary>
        public static AST_CardRPTBaseAmor LoadAmorInYearForYA(int t3Id, int year, long cardId)
        {
            return InYear(SP_InYearForYA, MethodBase.GetCurrentMethod().Name, t3Id, year, cardId, null, null, null);
        }

        public static AST_CardRPTBaseAmor LoadAmorInYearForYA(int t3Id, int year, long cardId, int typeIndex, DateTime date)
        {
            return InYear(SP_InYearForYA, MethodBase.GetCurrentMethod().Name, t3Id, year, cardId, typeIndex, date, null);
        }

        /// <summary>
        /// The card's amortization after its revaluation, by year.
        /// </summary>
        public static AST_CardRPTBaseAmor LoadAmorInYearForYR(int t3Id, int year, long cardId)
        {
            return InYear(SP_InYearForYR, MethodBase.GetCurrentMethod().Name, t3Id, year, cardId, null, null, null);
        }

        public static AST_CardRPTBaseAmor LoadAmorInYearForYR(int t3Id, int year, long cardId, int typeIndex, DateTime date, int userId)
        {
            return InYear(SP_InYearForYR, MethodBase.GetCurrentMethod().Name, t3Id, year, cardId, typeIndex, date, userId);
        }

        /// <summary>
        /// On a client the call goes to the server under the caller's name, with the caller's arguments.
        /// </summary>
        static AST_CardRPTBaseAmor InYear(string spName, string method, int t3Id, int year, long cardId, int? typeIndex, DateTime? date, int? userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<AST_CardRPTBaseAmor> rows = Rows<AST_CardRPTBaseAmor>(spName, BaseConverter,
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new SP_Parameter(ParamType.Int, "@Year", ParameterDirection.Input, year),
                    new SP_Parameter(ParamType.BigInt, "@CardId", ParameterDirection.Input, cardId),
                    new SP_Parameter(ParamType.Int, "@TypeIndex", ParameterDirection.Input, typeIndex),
                    new SP_Parameter(ParamType.DateTime, "@Date", ParameterDirection.Input, date),
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId));
                return rows.Count > 0 ? rows[0] : null;
            }
            List<object> args = new List<object> { t3Id, year, cardId };
            if (typeIndex.HasValue)
                args.Add(typeIndex.Value);
            if (date.HasValue)
                args.Add(date.Value);
            if (userId.HasValue)
                args.Add(userId.Value);
            return APSHelper.ExecuteGetObject<AST_CardRPTBaseAmor>(method, args.ToArray());
        }

        /// <summary>
        /// The amortization by year of the card made from orgCardId (a card moved from another unit).
        /// </summary>
        public static AST_CardRPTBaseAmor LOADOrgCardAmor(long orgCardId, int year)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<AST_CardRPTBaseAmor> rows = Rows<AST_CardRPTBaseAmor>("USP_AST_RPT_OrgCardAmor", BaseConverter,
                    new SP_Parameter(ParamType.BigInt, "@OrgCardId", ParameterDirection.Input, orgCardId),
                    new SP_Parameter(ParamType.Int, "@Year", ParameterDirection.Input, year));
                return rows.Count > 0 ? rows[0] : null;
            }
            return APSHelper.ExecuteGetObject<AST_CardRPTBaseAmor>(MethodBase.GetCurrentMethod().Name, orgCardId, year);
        }

        /// <summary>
        /// The filters of the general amortization report: the unit, the report's year, the last state
        /// (0 for all), the three account codes (0 for any) and the date ranges, each used only when its
        /// has-flag is set.
        /// </summary>
        static List<SP_Parameter> GeneralParams(int t3Id, int year, int state, int daraeCode, int hazineEstehlakCode, int estehlakAnbashteCode,
            DateTime fLastDate, DateTime tLastDate, DateTime fStartDate, DateTime tStartDate, DateTime fBuyDate, DateTime tBuyDate,
            bool hasFLastDate, bool hasTLastDate, bool hasFStartDate, bool hasTStartDate, bool hasFBuyDate, bool hasTBuyDate,
            bool byCards, DateTime yearFirstDay, DateTime yearEnd)
        {
            return new List<SP_Parameter>
            {
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                new SP_Parameter(ParamType.Int, "@Year", ParameterDirection.Input, year),
                new SP_Parameter(ParamType.Int, "@State", ParameterDirection.Input, state),
                new SP_Parameter(ParamType.Int, "@DaraeCode", ParameterDirection.Input, daraeCode),
                new SP_Parameter(ParamType.Int, "@HazineEstehlakCode", ParameterDirection.Input, hazineEstehlakCode),
                new SP_Parameter(ParamType.Int, "@EstehlakAnbashteCode", ParameterDirection.Input, estehlakAnbashteCode),
                new SP_Parameter(ParamType.DateTime, "@FLastDate", ParameterDirection.Input, hasFLastDate ? (object)fLastDate : null),
                new SP_Parameter(ParamType.DateTime, "@TLastDate", ParameterDirection.Input, hasTLastDate ? (object)tLastDate : null),
                new SP_Parameter(ParamType.DateTime, "@FStartDate", ParameterDirection.Input, hasFStartDate ? (object)fStartDate : null),
                new SP_Parameter(ParamType.DateTime, "@TStartDate", ParameterDirection.Input, hasTStartDate ? (object)tStartDate : null),
                new SP_Parameter(ParamType.DateTime, "@FBuyDate", ParameterDirection.Input, hasFBuyDate ? (object)fBuyDate : null),
                new SP_Parameter(ParamType.DateTime, "@TBuyDate", ParameterDirection.Input, hasTBuyDate ? (object)tBuyDate : null),
                new SP_Parameter(ParamType.Bit, "@ByCards", ParameterDirection.Input, byCards),
                new SP_Parameter(ParamType.DateTime, "@YearFirstDay", ParameterDirection.Input, yearFirstDay),
                new SP_Parameter(ParamType.DateTime, "@YearEnd", ParameterDirection.Input, yearEnd)
            };
        }

        public static List<AST_CardRPTBaseAmor> LoadGeneralAmorReport(int t3Id, int year, int state, int daraeCode, int hazineEstehlakCode, int estehlakAnbashteCode,
            DateTime fLastDate, DateTime tLastDate, DateTime fStartDate, DateTime tStartDate, DateTime fBuyDate, DateTime tBuyDate,
            bool hasFLastDate, bool hasTLastDate, bool hasFStartDate, bool hasTStartDate, bool hasFBuyDate, bool hasTBuyDate,
            bool byCards, DateTime yearFirstDay, DateTime yearEnd)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return Rows<AST_CardRPTBaseAmor>("USP_AST_RPT_GeneralAmorReport", BaseConverter,
                    GeneralParams(t3Id, year, state, daraeCode, hazineEstehlakCode, estehlakAnbashteCode, fLastDate, tLastDate, fStartDate, tStartDate,
                        fBuyDate, tBuyDate, hasFLastDate, hasTLastDate, hasFStartDate, hasTStartDate, hasFBuyDate, hasTBuyDate, byCards, yearFirstDay, yearEnd).ToArray());
            }
            return APSHelper.Execute<AST_CardRPTBaseAmor>(MethodBase.GetCurrentMethod().Name, t3Id, year, state, daraeCode, hazineEstehlakCode, estehlakAnbashteCode,
                fLastDate, tLastDate, fStartDate, tStartDate, fBuyDate, tBuyDate, hasFLastDate, hasTLastDate, hasFStartDate, hasTStartDate, hasFBuyDate, hasTBuyDate,
                byCards, yearFirstDay, yearEnd) as List<AST_CardRPTBaseAmor>;
        }

        /// <summary>
        /// The general report for the cards of one goods code (unit); hasEvaluated says whether any of them
        /// was revalued.
        /// </summary>
        public static List<AST_CardRPTBaseAmor> LoadGeneralAmorReport2(int t3Id, int year, int state, int daraeCode, int hazineEstehlakCode, int estehlakAnbashteCode,
            DateTime fLastDate, DateTime tLastDate, DateTime fStartDate, DateTime tStartDate, DateTime fBuyDate, DateTime tBuyDate,
            bool hasFLastDate, bool hasTLastDate, bool hasFStartDate, bool hasTStartDate, bool hasFBuyDate, bool hasTBuyDate,
            bool byCards, DateTime yearFirstDay, DateTime yearEnd, string unit, bool hasEvaluated)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter> ps = GeneralParams(t3Id, year, state, daraeCode, hazineEstehlakCode, estehlakAnbashteCode, fLastDate, tLastDate, fStartDate, tStartDate,
                    fBuyDate, tBuyDate, hasFLastDate, hasTLastDate, hasFStartDate, hasTStartDate, hasFBuyDate, hasTBuyDate, byCards, yearFirstDay, yearEnd);
                ps.Add(new SP_Parameter(ParamType.NVarChar, "@Unit", ParameterDirection.Input, unit));
                ps.Add(new SP_Parameter(ParamType.Bit, "@HasEvaluated", ParameterDirection.Input, hasEvaluated));
                return Rows<AST_CardRPTBaseAmor>("USP_AST_RPT_GeneralAmorReport2", BaseConverter, ps.ToArray());
            }
            return APSHelper.Execute<AST_CardRPTBaseAmor>(MethodBase.GetCurrentMethod().Name, t3Id, year, state, daraeCode, hazineEstehlakCode, estehlakAnbashteCode,
                fLastDate, tLastDate, fStartDate, tStartDate, fBuyDate, tBuyDate, hasFLastDate, hasTLastDate, hasFStartDate, hasTStartDate, hasFBuyDate, hasTBuyDate,
                byCards, yearFirstDay, yearEnd, unit, hasEvaluated) as List<AST_CardRPTBaseAmor>;
        }

        /// <summary>
        /// The goods codes that have cards under the general report's filters.
        /// </summary>
        public static List<long> LOAD_ArtListOfSavedCardsSelectiveAmor(int t3Id, int year, int state, int daraeCode, int hazineEstehlakCode, int estehlakAnbashteCode,
            DateTime fLastDate, DateTime tLastDate, DateTime fStartDate, DateTime tStartDate, DateTime fBuyDate, DateTime tBuyDate,
            bool hasFLastDate, bool hasTLastDate, bool hasFStartDate, bool hasTStartDate, bool hasFBuyDate, bool hasTBuyDate,
            bool byCards, DateTime yearFirstDay, DateTime yearEnd)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return Ids("USP_AST_LOAD_ArtListOfSavedCardsSelectiveAmor",
                    GeneralParams(t3Id, year, state, daraeCode, hazineEstehlakCode, estehlakAnbashteCode, fLastDate, tLastDate, fStartDate, tStartDate,
                        fBuyDate, tBuyDate, hasFLastDate, hasTLastDate, hasFStartDate, hasTStartDate, hasFBuyDate, hasTBuyDate, byCards, yearFirstDay, yearEnd).ToArray());
            }
            return APSHelper.Execute<AST_CardRPTBaseAmor>(MethodBase.GetCurrentMethod().Name, t3Id, year, state, daraeCode, hazineEstehlakCode, estehlakAnbashteCode,
                fLastDate, tLastDate, fStartDate, tStartDate, fBuyDate, tBuyDate, hasFLastDate, hasTLastDate, hasFStartDate, hasTStartDate, hasFBuyDate, hasTBuyDate,
                byCards, yearFirstDay, yearEnd) as List<long>;
        }

        /// <summary>
        /// Whether a card of the goods code unit under the filters was revalued before yearEnd.
        /// </summary>
        public static bool LoadHasEvaluatedGeneral(int t3Id, int daraeCode, int hazineEstehlakCode, int estehlakAnbashteCode,
            DateTime fStartDate, DateTime tStartDate, DateTime fBuyDate, DateTime tBuyDate,
            bool hasFStartDate, bool hasTStartDate, bool hasFBuyDate, bool hasTBuyDate, DateTime yearEnd, string unit)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "USP_AST_LOAD_HasEvaluatedGeneral",
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new SP_Parameter(ParamType.Int, "@DaraeCode", ParameterDirection.Input, daraeCode),
                    new SP_Parameter(ParamType.Int, "@HazineEstehlakCode", ParameterDirection.Input, hazineEstehlakCode),
                    new SP_Parameter(ParamType.Int, "@EstehlakAnbashteCode", ParameterDirection.Input, estehlakAnbashteCode),
                    new SP_Parameter(ParamType.DateTime, "@FStartDate", ParameterDirection.Input, hasFStartDate ? (object)fStartDate : null),
                    new SP_Parameter(ParamType.DateTime, "@TStartDate", ParameterDirection.Input, hasTStartDate ? (object)tStartDate : null),
                    new SP_Parameter(ParamType.DateTime, "@FBuyDate", ParameterDirection.Input, hasFBuyDate ? (object)fBuyDate : null),
                    new SP_Parameter(ParamType.DateTime, "@TBuyDate", ParameterDirection.Input, hasTBuyDate ? (object)tBuyDate : null),
                    new SP_Parameter(ParamType.DateTime, "@YearEnd", ParameterDirection.Input, yearEnd),
                    new SP_Parameter(ParamType.NVarChar, "@Unit", ParameterDirection.Input, unit));
                return dc != null && dc.Data.Count > 0 && Convert.ToBoolean(dc.Data[0][0]);
            }
            return APSHelper.Execute<AST_CardRPTBaseAmor>(MethodBase.GetCurrentMethod().Name, t3Id, daraeCode, hazineEstehlakCode, estehlakAnbashteCode,
                fStartDate, tStartDate, fBuyDate, tBuyDate, hasFStartDate, hasTStartDate, hasFBuyDate, hasTBuyDate, yearEnd, unit) as bool? ?? false;
        }

        /// <summary>
        /// Of the cards ids, those whose Finalize flag equals finalized.
        /// </summary>
        public static List<long> is_Finalized(List<long> ids, bool finalized)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                string idList = string.Join(",", ids);
                return Ids("USP_AST_LOAD_IsFinalized",
                    new SP_Parameter(ParamType.VarChar, "@IdList", ParameterDirection.Input, idList, idList.Length),
                    new SP_Parameter(ParamType.Bit, "@Finalize", ParameterDirection.Input, finalized));
            }
            return APSHelper.Execute<AST_CardRPTBaseAmor>(MethodBase.GetCurrentMethod().Name, ids, finalized) as List<long>;
        }

        /// <summary>
        /// The first column of every row, as numbers; values that are not numbers are left out.
        /// </summary>
        static List<long> Ids(string spName, params SP_Parameter[] ps)
        {
            DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute((short)10301, spName, ps);
            List<long> result = new List<long>();
            if (dc == null)
                return result;
            foreach (object[] row in dc.Data)
            {
                long value;
                if (row.Length > 0 && row[0] != null && long.TryParse(row[0].ToString(), out value))
                    result.Add(value);
            }
            return result;
        }
    }
}

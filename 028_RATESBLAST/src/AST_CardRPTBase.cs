// RATES.BL.AST.AST_CardRPTBase, one asset card as the card lists show it (written from its callers).
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using RATES.BL.Helper;
using RATES.BL.Interfaces.AST;
using RATES.BL.ORG;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.BL.AST
{
    /// <summary>
    /// A card row of the card lists: the columns of the card view (card, goods levels, holder, location,
    /// stored values and last state), filled by name. It is read-only, apart from the grid's row number and the values a detail row copies.
    /// </summary>
    [Serializable]
    public class AST_CardRPTBase : BASE, ICard
    {
        protected long id = -1;
        protected int t3Id = -1;
        protected string t3Code, t3Name;
        protected long serial = -1;
        protected int goodsId = -1, goodsParentId = -1;
        protected string goodsCode, goodsName, goodsOldCode, nameEN, measure;
        protected string goodsL1Code, goodsL1Name, goodsL2Code, goodsL2Name, goodsL3Code, goodsL3Name;
        protected int goddsCardSerial = -1;
        protected bool isDescending;
        protected byte rate;
        protected int minValue;
        protected int costCenterId = -1;
        protected string cCCode, cCName;
        protected int holderId = -1;
        protected string holderCode, holderName;
        protected int editorId = -1;
        protected string editorCode, editorName;
        protected int receiptId = -1;
        protected string cardCode;
        protected string varData01, varData02, varData03, varData04, varData05, varData06, varData07;
        protected string varData08, varData09, varData10, varData11, varData12, varData13, varData14;
        protected int locationId = -1, l0Id = -1, l1Id = -1, l2Id = -1;
        protected string l0Name, l1Name, l2Name;
        protected int t2MId = -1, t2Id = -1;
        protected string t2MCode, t2MName;
        protected long docId = -1;
        protected int docNo;
        protected DateTime docDate = HSDate.DefaultDateTimeForAPP;
        protected string lstDocNo;
        protected DateTime lstDocDate = HSDate.DefaultDateTimeForAPP;
        protected DateTime buyDate = HSDate.DefaultDateTimeForAPP;
        protected DateTime startDateOrExpertDate = HSDate.DefaultDateTimeForAPP;
        protected double buy, expert, repair, transport, etc, install;
        protected double recordPrice, amortization, realTimeEndValue, revaluationValue, sellValue;
        protected int lifeTime;
        protected long exportRowId, directImpExpRowId;
        protected int exportId, directImpId, indirectImport, importKindIndex;
        protected bool finalize;
        protected long sETADSERIAL, l0SERIAL;
        protected byte lastState;
        protected string lastStateUser, lastStateNote;
        protected DateTime lstStateDate = HSDate.DefaultDateTimeForAPP;
        protected long orgCardId;
        protected int toT3Id;
        protected DateTime transferDate = HSDate.DefaultDateTimeForAPP;
        protected long transferredToDocId, transferredFromDocId, iMDocId, eXDocId;
        private int rowNum;

        public int RowNum { get { return rowNum; } set { rowNum = value; } }
        public long Id { get { return id; } }
        public int T3Id { get { return t3Id; } }
        public string T3Code { get { return t3Code; } }
        public string T3Name { get { return t3Name; } }
        public long Serial { get { return serial; } }
        public int GoodsId { get { return goodsId; } }
        public int GoodsParentId { get { return goodsParentId; } }
        public string GoodsCode { get { return goodsCode; } }
        public string GoodsName { get { return goodsName; } }
        public string GoodsOldCode { get { return goodsOldCode; } }
        public string NameEN { get { return nameEN; } }
        public string Measure { get { return measure; } }
        public string GoodsL1Code { get { return goodsL1Code; } set { goodsL1Code = value; } }
        public string GoodsL1Name { get { return goodsL1Name; } }
        public string GoodsL2Code { get { return goodsL2Code; } set { goodsL2Code = value; } }
        public string GoodsL2Name { get { return goodsL2Name; } }
        public string GoodsL3Code { get { return goodsL3Code; } }
        public string GoodsL3Name { get { return goodsL3Name; } }
        public int GoddsCardSerial { get { return goddsCardSerial; } }
        public bool IsDescending { get { return isDescending; } }
        public byte Rate { get { return rate; } }
        public int MinValue { get { return minValue; } }
        public string CalculatetypeName { get { return isDescending ? Card.RateNameDecending : Card.RateNameDirect; } }
        /// <summary>
        /// Descending cards keep a yearly percentage; the others keep years of life, so 5 years gives 20.
        /// </summary>
        public double RateForCalculate { get { return isDescending || rate == 0 ? rate : 100.0 / rate; } }
        public int CCId { get { return costCenterId; } }
        public int CostCenterId { get { return costCenterId; } }
        public string CCCode { get { return cCCode; } }
        public string CCName { get { return cCName; } }
        public int HolderId { get { return holderId; } }
        public string HolderCode { get { return holderCode; } }
        public string HolderName { get { return holderName; } }
        public int EditorId { get { return editorId; } }
        public string EditorCode { get { return editorCode; } }
        public string EditorName { get { return editorName; } }
        public int ReceiptId { get { return receiptId; } }
        public string CardCode { get { return cardCode; } }
        public long CardCodeDouble { get { long v; return long.TryParse(cardCode, out v) ? v : 0; } }
        /// <summary>
        /// Goods code, dash, the card's serial within the goods; "new" for an unsaved card.
        /// </summary>
        public string NewCardCode { get { return id < 1 ? "جديد" : goodsCode + "-" + goddsCardSerial; } }
        /// <summary>
        /// NewCardCode as a number for sorting; 0 when it is not one.
        /// </summary>
        public long NewCardCodeForSort { get { long v; return long.TryParse(NewCardCode, out v) ? v : 0; } }
        public string SETADSERIALSTR { get { return Card.GetSetadSerial(sETADSERIAL, id, serial); } }
        /// <summary>
        /// The level-1 goods code and the serial padded to five digits, e.g. "12" and 7 give "1200007".
        /// </summary>
        public string L0SERIALSTR
        {
            get { return id < 1 ? "جديد" : serial == 0 ? "در حکم مصرف" : goodsL1Code + l0SERIAL.ToString().PadLeft(5, '0'); }
        }
        public string VarData01 { get { return varData01; } }
        public string VarData02 { get { return varData02; } }
        public string VarData03 { get { return varData03; } }
        public string VarData04 { get { return varData04; } }
        public string VarData05 { get { return varData05; } }
        public string VarData06 { get { return varData06; } }
        public string VarData07 { get { return varData07; } }
        public string VarData08 { get { return varData08; } }
        public string VarData09 { get { return varData09; } }
        public string VarData10 { get { return varData10; } }
        public string VarData11 { get { return varData11; } }
        public string VarData12 { get { return varData12; } }
        public string VarData13 { get { return varData13; } }
        public string VarData14 { get { return varData14; } }
        public int LocationId { get { return locationId; } }
        public int L0Id { get { return l0Id; } }
        public int L1Id { get { return l1Id; } }
        public int L2Id { get { return l2Id; } }
        public string L0Name { get { return l0Name; } }
        public string L1Name { get { return l1Name; } }
        public string L2Name { get { return l2Name; } }
        public int T2MId { get { return t2MId; } }
        public int T2Id { get { return t2Id; } }
        public string T2MCode { get { return t2MCode; } }
        public string T2MName { get { return t2MName; } }
        public long DocId { get { return docId; } }
        public bool HasDoc { get { return docId > 0; } }
        public string DocNo { get { return docId > 0 ? docNo.ToString().PadLeft(5, '0') : ""; } }
        public string DocDate { get { return docId > 0 ? ((HSDate)docDate).ToString() : ""; } }
        public string LstDocNo { get { return lstDocNo; } }
        public HSDate LstDocDate { get { return lstDocDate; } }
        public string LstDocDateStr { get { return LstDocDate.ToString(); } }
        public HSDate BuyDate { get { return buyDate; } }
        public string BuyDateStr { get { return BuyDate.ToString(); } }
        public HSDate StartDateOrExpertDate { get { return startDateOrExpertDate; } }
        public string StartDateOrExpertDateStr { get { return StartDateOrExpertDate.ToString(); } }
        /// <summary>
        /// The day the card came into use.
        /// </summary>
        public HSDate StarterDate { get { return startDateOrExpertDate; } }
        public double Buy { get { return buy; } set { buy = value; } }
        public double Expert { get { return expert; } }
        public double Repair { get { return repair; } }
        public double Transport { get { return transport; } }
        public double Etc { get { return etc; } }
        public double Install { get { return install; } }
        public double AllOthers { get { return repair + install + transport + etc; } }
        public double RecordPrice { get { return recordPrice; } }
        public double Amortization { get { return amortization; } }
        public double RealTimeAmortization { get { return amortization; } }
        public double RecordAmortizationFinal { get { return amortization; } }
        public double RealTimeEndValue { get { return realTimeEndValue; } }
        /// <summary>
        /// End value less amortization, at least 1 and at least MinValue.
        /// </summary>
        public double RealTimeRecordPrice { get { return Math.Max(Math.Max(realTimeEndValue - amortization, 1), minValue); } }
        /// <summary>
        /// A saved card with no purchase value is valued by its appraisal.
        /// </summary>
        public bool UseExpertAsRecordPrice { get { return id > 0 && buy == 0; } }
        public bool NotUseExpertAsRecordPrice { get { return !UseExpertAsRecordPrice; } }
        public double RecordPriceFinal { get { return UseExpertAsRecordPrice ? expert : RealTimeRecordPrice; } }
        public double RevaluationValue { get { return revaluationValue; } }
        public double SellValue { get { return sellValue; } }
        public int LifeTime { get { return lifeTime; } }
        public long ExportRowId { get { return exportRowId; } }
        public long DirectImpExpRowId { get { return directImpExpRowId; } }
        /// <summary>
        /// A direct import is a card with a direct-import row and no export.
        /// </summary>
        public bool IsFromDirectImport { get { return exportId < 1 && directImpId > 0; } }
        public int ExportOrImportId { get { return IsFromDirectImport ? directImpId : exportId; } }
        public int IndirectImport { get { return indirectImport; } }
        public int ImportKindIndex { get { return importKindIndex; } }
        public bool Finalize { get { return finalize; } }
        public string Finalization { get { return finalize ? "تکميل شده" : "ويرايش و تکميل"; } }
        /// <summary>
        /// Same rule as Card.Editable: no export or direct-import row, not finalized and no document.
        /// </summary>
        public bool Editable { get { return exportRowId < 1 && directImpExpRowId < 1 && !finalize && docId < 1; } }
        public bool NotEditable { get { return !Editable; } }
        public byte LastState { get { return lastState; } }
        public string LastStateUser { get { return lastStateUser; } }
        public string LastStateNote { get { return lastStateNote; } }
        public string LastStateDateStr { get { return ((HSDate)lstStateDate).ToString(); } }
        public long OrgCardId { get { return orgCardId; } }
        public int ToT3Id { get { return toT3Id; } }
        public string ToT3IdCode { get { return toT3Id <= 0 ? string.Empty : ((BaseNameCode)T3.GetById(toT3Id, 0)).Code; } }
        public string ToT3IdName { get { return toT3Id <= 0 ? string.Empty : ((BaseNameCode)T3.GetById(toT3Id, 0)).Name; } }
        public string TransferDateStr { get { return ((HSDate)transferDate).ToString(); } }
        public long TransferredToDocId { get { return transferredToDocId; } }
        public long TransferredFromDocId { get { return transferredFromDocId; } }
        public long IMDocId { get { return iMDocId; } }
        public long EXDocId { get { return eXDocId; } }
        /// <summary>
        /// The document of the card's own record; 0 for a card that came by issue, import or from
        /// another card, whose document is elsewhere.
        /// </summary>
        public long AccDocSavabegh { get { return ExportOrImportId != 0 || indirectImport != 0 || orgCardId != 0 ? 0 : docId; } }
        /// <summary>
        /// The import document for a direct import, else the issue document.
        /// </summary>
        public long AccDocRH { get { return IsFromDirectImport ? iMDocId : eXDocId; } }

        /// <summary>
        /// A card can be sold, dropped, deleted, given or moved only while its last state is none of these.
        /// </summary>
        public bool CanChangeState()
        {
            return !Enum.IsDefined(typeof(CardInitiallItems.ResultStateType), (int)lastState);
        }

        /// <summary>
        /// What LoadList reports to its caller: the rows loaded so far out of the total. Setting Cancel
        /// stops the load.
        /// </summary>
        public class ReportForLoadCardlist
        {
            readonly List<AST_CardRPTBase> loaded;

            public ReportForLoadCardlist(List<AST_CardRPTBase> loaded, int totalCount)
            {
                this.loaded = loaded;
                TotalCount = totalCount;
            }

            public int LodedCount { get { return loaded.Count; } }
            public int TotalCount { get; private set; }
            public bool Cancel { get; set; }

            public List<AST_CardRPTBase> LoadedData()
            {
                return loaded;
            }
        }

        public delegate void LoadCardlistReporter(ReportForLoadCardlist e);

        const string SP_LoadList = "USP_AST_LOADS_CardRPTBase";
        const string SP_LoadCard = "USP_AST_LOAD_Card";
        const string SP_LoadForHolder = "USP_AST_LOADS_Card";

        public static AST_CardRPTBase BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                AST_CardRPTBase row = new AST_CardRPTBase();
                row.FillBy(dr);
                return row;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Loads the cards of t3Id (and of its children when t3AndChilds) under the goods code artCode
        /// ("0" for all) with or without a document, whose last state is state (0 for all), and hands them
        /// to reporter.
        /// </summary>
        public static void LoadList(bool withoutDoc, bool withDoc, bool t3AndChilds, int t3Id, string artCode,
            LoadCardlistReporter reporter, int state, byte astTypeIndex, bool isAccrual)
        {
            List<AST_CardRPTBase> rows = LoadRows(withoutDoc, withDoc, t3AndChilds, t3Id, artCode, state, astTypeIndex, isAccrual)
                ?? new List<AST_CardRPTBase>();
            if (reporter != null)
                reporter(new ReportForLoadCardlist(rows, rows.Count));
        }

        public static List<AST_CardRPTBase> LoadRows(bool withoutDoc, bool withDoc, bool t3AndChilds, int t3Id, string artCode,
            int state, byte astTypeIndex, bool isAccrual)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return Rows<AST_CardRPTBase>(SP_LoadList, BaseConverter,
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new SP_Parameter(ParamType.Bit, "@WithoutDoc", ParameterDirection.Input, withoutDoc),
                    new SP_Parameter(ParamType.Bit, "@WithDoc", ParameterDirection.Input, withDoc),
                    new SP_Parameter(ParamType.Bit, "@T3AndChilds", ParameterDirection.Input, t3AndChilds),
                    new SP_Parameter(ParamType.NVarChar, "@ArtCode", ParameterDirection.Input, artCode),
                    new SP_Parameter(ParamType.Int, "@State", ParameterDirection.Input, state),
                    new SP_Parameter(ParamType.TinyInt, "@ASTTypeIndex", ParameterDirection.Input, astTypeIndex),
                    new SP_Parameter(ParamType.Bit, "@IsAccrual", ParameterDirection.Input, isAccrual));
            }
            return APSHelper.Execute<AST_CardRPTBase>(MethodBase.GetCurrentMethod().Name,
                withoutDoc, withDoc, t3AndChilds, t3Id, artCode, state, astTypeIndex, isAccrual) as List<AST_CardRPTBase>;
        }

        /// <summary>
        /// The card of t3Id found by its id, its old code or its new code (the others are -1 or empty);
        /// null when there is none.
        /// </summary>
        public static AST_CardRPTBase LoadCardsData(int t3Id, long cardId, string cardCode, string newCardCode)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<AST_CardRPTBase> rows = Rows<AST_CardRPTBase>(SP_LoadCard, BaseConverter,
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, cardId < 1 ? null : (object)cardId),
                    new SP_Parameter(ParamType.NVarChar, "@CardCode", ParameterDirection.Input, string.IsNullOrEmpty(cardCode) ? null : cardCode),
                    new SP_Parameter(ParamType.NVarChar, "@NewCardCode", ParameterDirection.Input, string.IsNullOrEmpty(newCardCode) ? null : newCardCode));
                return rows.Count > 0 ? rows[0] : null;
            }
            return APSHelper.ExecuteGetObject<AST_CardRPTBase>(MethodBase.GetCurrentMethod().Name, t3Id, cardId, cardCode, newCardCode);
        }

        /// <summary>
        /// The cards in the keeping of holderId.
        /// </summary>
        public static List<AST_CardRPTBase> LoadAllForHolderId(int holderId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return Rows<AST_CardRPTBase>(SP_LoadForHolder, BaseConverter,
                    new SP_Parameter(ParamType.Int, "@HolderId", ParameterDirection.Input, holderId));
            }
            return APSHelper.Execute<AST_CardRPTBase>(MethodBase.GetCurrentMethod().Name, holderId) as List<AST_CardRPTBase>;
        }

        /// <summary>
        /// Runs a procedure on the server and converts its rows; rows that do not convert are left out.
        /// </summary>
        protected static List<T> Rows<T>(string spName, Func<DataContainer.DataRow, T> converter, params SP_Parameter[] ps) where T : class
        {
            DataContainer dc = DALCaller.DoExecute((short)10301, spName, ps);
            List<T> result = new List<T>();
            if (dc == null || dc.Data.Count == 0)
                return result;
            foreach (DataContainer.DataRow dr in dc.AllRows())
            {
                T row = converter(dr);
                if (row != null)
                    result.Add(row);
            }
            return result;
        }
    }
}

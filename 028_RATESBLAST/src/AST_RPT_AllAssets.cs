/*
 * Turns the rows of an all-assets report into card objects that carry display-ready text, and
 * holds a separate object of running amortization totals. LoadReport and LoadReportT3Ids check
 * BELDEVAN.ExecutedIsServer. On the server side they run a stored procedure through DALCaller;
 * otherwise they forward the call by method name through APSHelper. Each report row passes through
 * BaseConverter, which first fills the private fields with FillBy and then works out the derived
 * strings and numbers from those fields. Most properties expose a field as it stands, while a few
 * compute their value each time they are read. CalcForAmorReporterObj is used on its own, as a
 * container of amounts and history lists.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using RATES.BL.Interfaces.AST;
using RATES.BL.STK;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.Cache;
using System.Data.SqlClient;
using RATES.BL.CRDT;

namespace RATES.BL.AST
{
    /// <summary>
    /// One asset card in the report, which also serves as an ICard. Apart from YYYY and the few
    /// properties that have setters, every value is fixed once BaseConverter has run.
    /// </summary>
    [Serializable]
    public class AST_RPT_AllAssets : BASE, RATES.BL.Interfaces.AST.ICard
    {
        /// <summary>
        /// Apart from yyyy, orgGoodsCode, orgCardId, eXDocId, sellValue and lifeTime, which public
        /// setters also write, no code in this class assigns these fields. Their values therefore
        /// come from FillBy in BaseConverter, or they keep the type's default (0, false, null or
        /// DateTime.MinValue).
        /// </summary>
        private bool orgIsDescending;
        private bool isDescending;
        /// <summary>
        /// The index is cast to ImportKind in BaseConverter to get ImportKindName.
        /// </summary>
        private int importKindIndex;
        /// <summary>
        /// lSTypeIndex and lYTypeIndex are turned into the LstState and YearState text through
        /// GetStateName.
        /// </summary>
        private int lSTypeIndex;
        private int lYTypeIndex;
        private DateTime startDateOrExpertDate;
        private DateTime buyDate;
        private DateTime transferDate;
        private DateTime revaluationDate;
        private DateTime lstStateDate;
        private DateTime yearStateDate;
        private int rowNum;
        private string t3Code;
        private int daraEcode;
        private int hazineEstehlak;
        private int estehlakeAnbashte;
        private long bId;
        private string goodsName;
        private double realTimeEndValue;
        private double revaluationValue;
        private double amor01;
        private double amor02;
        private double amor03;
        private double amor04;
        private double evamor01;
        private double evamor02;
        private double evRecordPrice;
        private double evRecordPrice02;
        private double v01;
        private int t2Id;
        private string t2MCode;
        private string t2MName;
        private string goodsL3Code;
        private string goodsL3Name;
        private byte rate149;
        private int lifetime;
        private double amor10;
        private double amor11;
        private double amor12;
        private double amor13;
        private double amor14;
        private double amor15;
        private byte orgRate;
        private string holderCode;
        private string holderName;
        private string l0Name;
        private string l1Name;
        private string l2Name;
        private string cardCode;
        private double valueE;
        private double valueD;
        private double valueC;
        private double valueB;
        private double valueA;
        private int daraEName;
        private int hazineEstehlakName;
        private int estehlakeAnbashteName;
        private string t3Name;
        private string amortizationTypeName;
        private int amortizationTypeNIndex;
        private int amortizationTypeIndex;
        private string aSTTYpeName;
        private int aSTTYpeIndex;
        private string cCName;
        private string cCCode;
        private int cCId;
        private int costCenterId;
        private long docId;
        private int dropValue;
        private long directImpExpRowId;
        private long exportRowId;
        private int goddsCardSerial;
        private string goodsCode;
        private int goodsId;
        private string goodsL1Code;
        private string goodsL1Name;
        private string goodsL2Code;
        private string goodsL2Name;
        private string goodsOldCode;
        private int holderId;
        private long id;
        private bool isForModify;
        private int l0Id;
        private int l1Id;
        private int l2Id;
        private int locationId;
        private DateTime lstDocDate;
        private string lstDocDateStr;
        private string lstDocNo;
        private int minValue;
        private bool mustSave;
        private string newCardCode;
        private byte rate;
        private double rateForCalculate;
        private int receiptId;
        private long serial;
        private int t2MId;
        private int t3Id;
        private int userId;
        private string varData01;
        private string varData02;
        private string varData03;
        private string varData04;
        private string varData05;
        private string varData06;
        private string varData07;
        private string varData08;
        private string varData09;
        private string varData10;
        private string varData11;
        private string varData12;
        private string varData13;
        private string varData14;
        private string sETADSERIALSTR;
        private bool isFromDirectImport;
        private int exportOrImportId;
        private string l0SERIALSTR;
        private bool finalize;
        private byte lastState;
        private long sETADSERIAL;
        private long l0SERIAL;
        private int indirectImport;
        private long orgCardId;
        private int exportId;
        private int directImpId;
        private string lastStateUser;
        private string lastStateNote;
        private long iMDocId;
        private long oldL0SERIAL;
        private string goodsL1Codeold;
        private string orgGoodsCode;
        private int toT3Id;
        private long transferredToDocId;
        private long transferredFromDocId;
        private long eXDocId;
        private double sellValue;
        private int lifeTime;
        private int goodsParentId;
        private double amortization;
        private double buy;
        private DateTime docDate;
        private int docNo;
        private double expert;
        private double repair;
        private double transport;
        private double etc;
        private double install;
        private double recordPrice;
        private string measure;
        private int editorId;
        private string editorName;
        private string editorCode;
        private string nameEN;
        private DateTime iniDocDate;
        private int codeEvRecord;
        private double acceptedRevaluationInYear;
        /// <summary>
        /// Starts at -1 and changes only through the YYYY setter. FillBy may also write it, because
        /// it runs on a new instance.
        /// </summary>
        private int yyyy = -1;
        private long _CardCodeDouble = -1L;

        public int RowNum { get { return this.rowNum; } }
        public string T3Code { get { return this.t3Code; } }
        public int DaraEcode { get { return this.daraEcode; } }
        public int HazineEstehlak { get { return this.hazineEstehlak; } }
        public int EstehlakeAnbashte { get { return this.estehlakeAnbashte; } }
        public long BId { get { return this.bId; } }
        public string GoodsName { get { return this.goodsName; } }
        public double RealTimeEndValue { get { return this.realTimeEndValue; } }
        public double RevaluationValue { get { return this.revaluationValue; } }
        public double Amor01 { get { return this.amor01; } }
        public double Aamor02 { get { return this.amor02; } }
        public double Amor03 { get { return this.amor03; } }
        public double Dmor04 { get { return this.amor04; } }
        /// <summary>
        /// Worked on each read from the two fields, for example 1000 - 300 = 700. The result is not
        /// stored.
        /// </summary>
        public double DocumentPriceBeforeRevaluation { get { return this.RealTimeEndValue - this.Amor01; } }
        /// <summary>
        /// Pairs RevaluationValue with amor02, read through the Aamor02 property, in the same way
        /// the line above pairs RealTimeEndValue with amor01.
        /// </summary>
        public double DocumentPriceAfterRevaluation { get { return this.RevaluationValue - this.Aamor02; } }
        public double Evamor01 { get { return this.evamor01; } }
        public double Evamor02 { get { return this.evamor02; } }
        public double EvRecordPrice { get { return this.evRecordPrice; } }
        public double EvRecordPrice02 { get { return this.evRecordPrice02; } }
        public double V01 { get { return this.v01; } }
        public int T2Id { get { return this.t2Id; } }
        public string T2MCode { get { return this.t2MCode; } }
        public string T2MName { get { return this.t2MName; } }
        public string GoodsL3Code { get { return this.goodsL3Code; } }
        public string GoodsL3Name { get { return this.goodsL3Name; } }
        public byte Rate149 { get { return this.rate149; } }
        public int Lifetime { get { return this.lifetime; } }
        public double Amor10 { get { return this.amor10; } }
        public double Amor11 { get { return this.amor11; } }
        public double Amor12 { get { return this.amor12; } }
        public double Amor13 { get { return this.amor13; } }
        public double Amor14 { get { return this.amor14; } }
        public double Amor15 { get { return this.amor15; } }
        public byte OrgRate { get { return this.orgRate; } }
        /// <summary>
        /// The only plain read-write property here that is not mirrored into something else. No
        /// code in this class reads it.
        /// </summary>
        public int YYYY { get { return this.yyyy; } set { this.yyyy = value; } }
        /// <summary>
        /// The private-set auto-properties below are written only in BaseConverter. Until it runs
        /// they stay null.
        /// </summary>
        public string OrgRateName { get; private set; }
        public string RateName { get; private set; }
        public string ImportKindName { get; private set; }
        public string LstState { get; private set; }
        public string YearState { get; private set; }
        public string StartDateOrExpertDate { get; private set; }
        public string BuyDate { get; private set; }
        public string TransferDate { get; private set; }
        public string RevaluationDate { get; private set; }
        public string LstStateDate { get; private set; }
        public string YearStateDate { get; private set; }




        public string HolderCode { get { return this.holderCode; } }
        public string HolderName { get { return this.holderName; } }
        public string L0Name { get { return this.l0Name; } }
        public string L1Name { get { return this.l1Name; } }
        public string L2Name { get { return this.l2Name; } }
        public string CardCode { get { return this.cardCode; } }
        public double ValueE { get { return this.valueE; } }
        public double ValueD { get { return this.valueD; } }
        public double ValueC { get { return this.valueC; } }
        public double ValueB { get { return this.valueB; } }
        public double ValueA { get { return this.valueA; } }
        public int DaraEName { get { return this.daraEName; } }
        public int HazineEstehlakName { get { return this.hazineEstehlakName; } }
        public int EstehlakeAnbashteName { get { return this.estehlakeAnbashteName; } }
        public string T3Name { get { return this.t3Name; } }
        public string IniDocDateHS { get; private set; }

        /// <summary>
        /// Maps a numeric history state to its report name. The int is converted to HistoryTypes,
        /// and if that conversion throws or gives null, the number itself is returned as text, so 7
        /// becomes "7". The method never throws.
        /// </summary>
        private static string GetStateName(int state)
        {
            HistoryTypes hT = null;
            try { hT = (HistoryTypes)state; }
            catch { }
            return hT == null ? state.ToString() : hT.ReprtName;
        }
        /// <summary>
        /// Builds one card from a report row. FillBy runs first, because every later step reads the
        /// fields it fills. An exception in any step is swallowed. If the constructor itself fails,
        /// null is returned. If a later step fails, the object comes back with the steps before
        /// that point done and the later properties left at their defaults.
        /// </summary>
        public static AST_RPT_AllAssets BaseConverter(DataContainer.DataRow dr)
        {
            AST_RPT_AllAssets r = null;
            try
            {
                r = new AST_RPT_AllAssets();
                r.FillBy(dr);


                r.LstState = AST_RPT_AllAssets.GetStateName(r.lSTypeIndex);
                r.YearState = AST_RPT_AllAssets.GetStateName(r.lYTypeIndex);

                // Each DateTime goes through HSDate and is formatted with the same YYYY/MM/DD
                // pattern, so every date string in the report has one shape.
                r.StartDateOrExpertDate = ((HSDate)r.startDateOrExpertDate).ToString("YYYY/MM/DD");
                r.BuyDate = ((HSDate)r.buyDate).ToString("YYYY/MM/DD");
                r.TransferDate = ((HSDate)r.transferDate).ToString("YYYY/MM/DD");
                r.RevaluationDate = ((HSDate)r.revaluationDate).ToString("YYYY/MM/DD");
                r.LstStateDate = ((HSDate)r.lstStateDate).ToString("YYYY/MM/DD");
                r.YearStateDate = ((HSDate)r.yearStateDate).ToString("YYYY/MM/DD");
                
                // One of two fixed labels, picked by orgIsDescending. The line below makes the
                // same choice for the current rate using isDescending.
                r.OrgRateName = r.orgIsDescending ? "نرخ استهلاك (درصد):" : "عمر مفيد (سال):";
                r.RateName = r.isDescending ? "نرخ استهلاك (درصد):" : "عمر مفيد (سال):";

                r.LstDocDateStr = ((HSDate)r.lstDocDate).ToString("YYYY/MM/DD");
                r.DocDate = ((HSDate)r.docDate).ToString("YYYY/MM/DD");
                r.IniDocDateHS = ((HSDate)r.iniDocDate).ToString("YYYY/MM/DD");

                // NewCardCodeForSort and CardCodeDouble are set only when the code parses as a
                // whole number. A non-numeric or null code leaves the property at 0, so those
                // cards sort together at the low end.
                long _tempCardCode = 0;
                if (long.TryParse(r.NewCardCode, out _tempCardCode))
                    r.NewCardCodeForSort = _tempCardCode;

                if (long.TryParse(r.cardCode, out _tempCardCode))
                    r.CardCodeDouble = _tempCardCode;

                // A card with Id < 1 gets the first fixed label, and one with Serial == 0 gets the
                // second. Otherwise sETADSERIAL is padded to seven digits, so 1234 becomes
                // "0001234".
                r.SETADSERIALSTR = r.Id < 1 ? "جديد" : (r.Serial == 0 ? "در حکم مصرف" :
                    (r.sETADSERIAL.ToString()).PadLeft(7, '0'));

                // Same three-way choice as above. In the last case the goods level-1 code is
                // followed by l0SERIAL padded to five digits, so "12" with 45 gives "1200045".
                r.L0SERIALSTR = r.Id < 1 ? "جديد" : (r.Serial == 0 ? "در حکم مصرف" :
                   r.GoodsL1Code + r.l0SERIAL.ToString().PadLeft(5, '0'));

                // If the card came through an export or direct import, an indirect import, or from
                // another card, the value is 0. Otherwise it is the card's docId. ExportOrImportId
                // is worked out from exportId, directImpExpRowId and directImpId.
                r.AccDocSavabegh = r.ExportOrImportId != 0 || r.indirectImport != 0 || r.orgCardId != 0
                    ? 0 : r.docId;

                // Same rule as L0SERIALSTR, but it uses the older level-1 code and serial.
                r.OLDL0SERIALSTR = r.Id < 1 ? "جديد" : (r.Serial == 0 ? "در حکم مصرف" :
                   r.goodsL1Codeold + r.oldL0SERIAL.ToString().PadLeft(5, '0'));

                // Must be set before RecordPriceFinal below, which may read it.
                r.RealTimeRecordPrice = r.ValueE;

                // Copies the string that was formatted earlier, so it has to stay after the
                // LstStateDate assignment.
                r.LastStateDateStr = r.LstStateDate;

                r.DocNo = r.docNo.ToString().PadLeft(5, '0');

                // A saved card (Id > 0) whose buy field is exactly 0 takes the expert value as its
                // final record price. Every other card takes ValueE.
                r.RecordPriceFinal = r.UseExpertAsRecordPrice ? r.Expert : r.RealTimeRecordPrice;

                // ImportKind comes from an explicit conversion. A null result gives an empty name
                // instead of throwing.
                var _ik = (ImportKind)r.importKindIndex;
                r.ImportKindName = _ik == null ? "" : _ik.Name;
            }
            catch
            {

            }
            return r;
        }
        /// <summary>
        /// On the server it runs USP_AST_RPT_AllAssets with the four arguments passed by parameter
        /// name, so their order in the array does not matter there. Rows that BaseConverter returns
        /// as null are dropped. A missing or empty result gives an empty list. The client branch
        /// forwards the call under this method's own name.
        /// </summary>
        public static List<AST_RPT_AllAssets> LoadReport(int UserId, int T3Id, int yyyy, bool allT3s)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // The short code 10301 is passed to DALCaller together with the procedure name.
                // LoadReportT3Ids uses the same code.
                DataContainer _dc = DALCaller.DoExecute((short)10301,
                    "USP_AST_RPT_AllAssets", new SP_Parameter[]{
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                        new SP_Parameter(ParamType.Bit, "@AllT3s", ParameterDirection.Input, allT3s),
                        new SP_Parameter(ParamType.Int, "@YYYY", ParameterDirection.Input, yyyy)
                    }
                );

                var _r = new List<AST_RPT_AllAssets>();
                if (_dc != null && _dc.Data.Count > 0)
                    _dc.AllRows().ForEach(dr =>
                    {
                        var _x = AST_RPT_AllAssets.BaseConverter(dr);
                        if (_x != null)
                            _r.Add(_x);
                    });
                return _r;
            }
            else
                return APSHelper.Execute<AST_RPT_AllAssets>(MethodBase.GetCurrentMethod().Name, new object[]{
                    UserId, T3Id, yyyy, allT3s 
                }) as List<AST_RPT_AllAssets>;
        }
        /// <summary>
        /// Returns the ids in the first column of USP_AST_RPT_AllAssets_T3Ids. The client branch
        /// forwards the call by name, in the same way as LoadReport.
        /// </summary>
        public static List<int> LoadReportT3Ids(int UserId, int UserT3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer _dc = DALCaller.DoExecute((short)10301,
                    "USP_AST_RPT_AllAssets_T3Ids", new SP_Parameter[]{
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                        new SP_Parameter(ParamType.Int, "@UserT3Id", ParameterDirection.Input, UserT3Id)
                    }
                );

                var _r = new List<int>();
                if (_dc != null && _dc.Data.Count > 0)
                    _dc.AllRows().ForEach(dr =>
                    {
                        try
                        {
                            // Each row is parsed on its own. A row whose first cell is null or not
                            // an integer is skipped, and the rest of the list is still built.
                            _r.Add(int.Parse(dr[0].Value.ToString()));
                        }
                        catch { }
                    }
                    );
                return _r;
            }
            else
                return APSHelper.Execute<AST_RPT_AllAssets>(MethodBase.GetCurrentMethod().Name, new object[]{
                    UserId, UserT3Id }) as List<int>;
        }

        public string OrgGoodsCode { get { return this.orgGoodsCode; } set { this.orgGoodsCode = value; } }
        public long OrgCardId { get { return this.orgCardId; } set { this.orgCardId = value; } }
        public int ToT3Id { get { return this.toT3Id; } }
        /// <summary>
        /// T3.GetById is called on every read, for both the code and the name. An id of zero or
        /// less gives an empty string without any lookup.
        /// </summary>
        public string ToT3IdCode { get { return this.ToT3Id <= 0 ? string.Empty : (((BaseNameCode)T3.GetById(this.toT3Id, 0)).Code); } }
        public string ToT3IdName { get { return this.ToT3Id <= 0 ? string.Empty : (((BaseNameCode)T3.GetById(this.toT3Id, 0)).Name); } }
        public long TransferredToDocId { get { return this.transferredToDocId; } }
        public long TransferredFromDocId { get { return this.transferredFromDocId; } }
        public long IMDocId { get { return this.iMDocId; } }
        public long EXDocId { get { return this.eXDocId; } set { this.eXDocId = value; } }
        /// <summary>
        /// Set in BaseConverter from the export, import and origin-card checks.
        /// </summary>
        public long AccDocSavabegh { get; private set; }
        /// <summary>
        /// A direct-import card reports its import document, and any other card reports its export
        /// document.
        /// </summary>
        public long AccDocRH { get { return this.IsFromDirectImport ? this.IMDocId : this.EXDocId; } }
        /// <summary>
        /// One of two fixed labels, picked by the finalize flag.
        /// </summary>
        public string Finalization { get { return this.finalize ? "تکميل شده" : "ويرايش و تکميل"; } }
        public double SellValue { get { return this.sellValue; } set { this.sellValue = value; } }
        public int IndirectImport { get { return this.indirectImport; } }
        public int ImportKindIndex { get { return this.importKindIndex; } }
        /// <summary>
        /// Returns the name worked out from importKindIndex in BaseConverter. It is empty when
        /// ImportKind gave null.
        /// </summary>
        public string ImportKindIndexType { get { return this.ImportKindName; } }
        /// <summary>
        /// Returns the same formatted string as TransferDate.
        /// </summary>
        public string TransferDateStr { get { return this.TransferDate; } }
        public string OLDL0SERIALSTR { get; private set; }

        public int ASTTYpeIndex { get { return this.aSTTYpeIndex; } }
        public string ASTTYpeName { get { return this.aSTTYpeName; } }
        public int AmortizationTypeIndex { get { return this.amortizationTypeIndex; } }
        /// <summary>
        /// Reads the same value as AmortizationTypeIndex.
        /// </summary>
        public int AmortizationTypeNIndex { get { return this.AmortizationTypeIndex; } }
        public string AmortizationTypeName { get { return this.amortizationTypeName; } }
        public string CCCode { get { return this.cCCode; } }
        /// <summary>
        /// Returns costCenterId, the same as CostCenterId, and not the cCId field.
        /// </summary>
        public int CCId { get { return this.costCenterId; } }
        public string CCName { get { return this.cCName; } }
        /// <summary>
        /// Stays 0 unless cardCode parses as a long in BaseConverter.
        /// </summary>
        public long CardCodeDouble { get; private set; }
        public int CostCenterId { get { return this.costCenterId; } }
        /// <summary>
        /// Returns MinValue and not the dropValue field.
        /// </summary>
        public int DropValue { get { return this.MinValue; } }
        public long ExportRowId { get { return this.exportRowId; } }
        public int GoddsCardSerial { get { return this.goddsCardSerial; } }
        public string GoodsCode { get { return this.goodsCode; } }
        public int GoodsId { get { return this.goodsId; } }
        public int GoodsParentId { get { return this.goodsParentId; } }
        public string GoodsL1Code { get { return this.goodsL1Code; } }
        public string GoodsL1Name { get { return this.goodsL1Name; } }
        public string GoodsL2Code { get { return this.goodsL2Code; } }
        public string GoodsL2Name { get { return this.goodsL2Name; } }
        public string GoodsOldCode { get { return this.goodsOldCode; } }
        public int HolderId { get { return this.holderId; } }
        public long Id { get { return this.id; } }
        public bool IsDescending { get { return this.isDescending; } }
        /// <summary>
        /// Returns the rate label that BaseConverter chose from isDescending.
        /// </summary>
        public string CalculatetypeName { get { return this.RateName; } }
        public bool IsForModify { get { return this.isForModify; } }
        public int L0Id { get { return this.l0Id; } }
        public int L1Id { get { return this.l1Id; } }
        public int L2Id { get { return this.l2Id; } }
        /// <summary>
        /// Reads and writes the lifeTime field, which is separate from the lifetime field behind
        /// Lifetime above. The setter also sets mustSave.
        /// </summary>
        public int LifeTime { get { return this.lifeTime; } set { this.lifeTime = value; this.mustSave = true; } }
        public int LocationId { get { return this.locationId; } }
        public string LstDocDateStr { get; private set; }
        public string LstDocNo { get { return this.lstDocNo; } }
        public int MinValue { get { return this.minValue; } }
        public bool MustSave { get { return false; } }
        public string NewCardCode { get { return this.newCardCode; } }
        /// <summary>
        /// Stays 0 unless NewCardCode parses as a long in BaseConverter.
        /// </summary>
        public long NewCardCodeForSort { get; private set; }
        /// <summary>
        /// The byte Rate widened to double.
        /// </summary>
        public double RateForCalculate { get { return this.Rate; } }
        public int ReceiptId { get { return this.receiptId; } }
        public long Serial { get { return this.serial; } }
        public int T2MId { get { return this.t2MId; } }
        public int T3Id { get { return this.t3Id; } }
        public int UserId { get { return this.userId; } }
        public string VarData01 { get { return this.varData01; } }
        public string VarData02 { get { return this.varData02; } }
        public string VarData03 { get { return this.varData03; } }
        public string VarData04 { get { return this.varData04; } }
        public string VarData05 { get { return this.varData05; } }
        public string VarData06 { get { return this.varData06; } }
        public string VarData07 { get { return this.varData07; } }
        public string VarData08 { get { return this.varData08; } }
        public string VarData09 { get { return this.varData09; } }
        public string VarData10 { get { return this.varData10; } }
        public string VarData11 { get { return this.varData11; } }
        public string VarData12 { get { return this.varData12; } }
        public string VarData13 { get { return this.varData13; } }
        public string VarData14 { get { return this.varData14; } }
        public double Amortization { get { return this.amortization; } }
        public double Buy { get { return this.buy; } }
        public string BuyDateStr { get { return this.BuyDate; } }
        public string DocDate { get; private set; }
        public long DocId { get { return this.docId; } }
        public string DocNo { get; private set; }
        /// <summary>
        /// Any export row, direct-import row or finalize flag makes the card read-only. Otherwise
        /// it is editable only if it has no document yet. For example, with all three clear and
        /// DocId 0 the result is true, and with DocId 5 it is false.
        /// </summary>
        public bool Editable { get { return this.ExportRowId > 0 || this.DirectImpExpRowId > 0 || this.Finalize ? false : this.DocId < 1; } }
        public double Repair { get { return this.repair; } }
        public double Transport { get { return this.transport; } }
        public double Etc { get { return this.etc; } }
        public double Expert { get { return this.expert; } }
        /// <summary>
        /// Checks docId &gt; 0, which is the opposite of the DocId &lt; 1 test in Editable.
        /// </summary>
        public bool HasDoc { get { return this.docId > 0; } }
        public double Install { get { return this.install; } }
        public bool NotEditable { get { return !this.Editable; } }
        public bool NotUseExpertAsRecordPrice { get { return !this.UseExpertAsRecordPrice; } }
        public byte Rate { get { return this.rate; } }
        public double RealTimeAmortization { get { return this.Amortization; } }
        /// <summary>
        /// Set in BaseConverter to ValueE.
        /// </summary>
        public double RealTimeRecordPrice { get; private set; }
        public double RecordAmortizationFinal { get { return this.Amortization; } }
        public double RecordPrice { get { return this.recordPrice; } }
        /// <summary>
        /// Set once in BaseConverter. Reading Expert or ValueE later does not change it.
        /// </summary>
        public double RecordPriceFinal { get; private set; }
        /// <summary>
        /// Returns the formatted date string that is already stored. The ToString call leaves it
        /// unchanged.
        /// </summary>
        public string StartDateOrExpertDateStr { get { return this.StartDateOrExpertDate.ToString(); } }
        /// <summary>
        /// Uses an exact comparison with 0 on the double buy value.
        /// </summary>
        public bool UseExpertAsRecordPrice { get { return this.Id > 0 && this.buy == 0; } }
        public bool UseUserAmortization { get { return false; } }
        public string SETADSERIALSTR { get; private set; }
        public string L0SERIALSTR { get; private set; }
        public int EditorId { get { return this.editorId; } }
        public string EditorName { get { return this.editorName; } }
        public string EditorCode { get { return this.editorCode; } }
        public string NameEN { get { return this.nameEN; } }
        public string Measure { get { return this.measure; } }
        public long DirectImpExpRowId { get { return this.directImpExpRowId; } }
        /// <summary>
        /// True only when there is no export id and there is a direct-import row. ExportOrImportId,
        /// AccDocRH and the AccDocSavabegh calculation all depend on this.
        /// </summary>
        public bool IsFromDirectImport { get { return this.exportId < 1 && this.directImpExpRowId > 0; } }
        /// <summary>
        /// Gives directImpId for direct imports and exportId for everything else.
        /// </summary>
        public int ExportOrImportId { get { return this.IsFromDirectImport ? this.directImpId : this.exportId; } }
        public bool Finalize { get { return this.finalize; } }
        public byte LastState { get { return this.lastState; } }
        public string LastStateUser { get { return this.lastStateUser; } }
        public string LastStateNote { get { return this.lastStateNote; } }
        /// <summary>
        /// Converted from the raw field on each read, while LastStateDateStr holds the formatted
        /// text.
        /// </summary>
        public HSDate LastStateDate { get { return (HSDate)this.lstStateDate; } }
        public string LastStateDateStr { get; private set; }
        /// <summary>
        /// Explicit ICard member, so it can only be reached through an ICard reference.
        /// </summary>
        HSDate ICard.LstDocDate { get { return (HSDate)this.lstDocDate; } }
        public int CodeEvRecord { get { return this.codeEvRecord; } }

        public double AcceptedRevaluationInYear { get { return this.acceptedRevaluationInYear; } }
    }
    /// <summary>
    /// A container of amounts for an amortization calculation, with history lists alongside. No
    /// logic is shown for it here apart from the constructor and the State mapping.
    /// </summary>
    [Serializable]
    public class CalcForAmorReporterObj : BASE
    {
        /// <summary>
        /// The amounts start at zero. ShouldCalcList and ForCraeteDoc start as empty lists.
        /// HistoriesLisr, StoredHistoriesLisr, the HSDate properties and the other plain values are
        /// not set here, so they keep their defaults.
        /// </summary>
        public CalcForAmorReporterObj()
        {
            Price = 0;
            this.EvPrice = 0;
            this.DropedVal = 0;
            this.SaledVal = 0;
            this.AmorVal = 0;
            this.AmorEvVal = 0;
            this.DeleteVal = 0;
            this.AmorValFull = 0;
            this.AmorEvValFull = 0;
            this.FullEndValue = 0;

            this.ShouldCalcList = new List<History>();
            this.ForCraeteDoc = new List<StoredHistory>();
        }
        public int StateIndex { get; set; }
        /// <summary>
        /// Only the integer StateIndex is stored. Reading State converts it to
        /// CalcForAmorReporterState each time, and setting State stores value.Index.
        /// </summary>
        public CalcForAmorReporterState State { get { return (CalcForAmorReporterState)this.StateIndex; } set { this.StateIndex = value.Index; } }
        public double ByeVal { get; set; }
        public int Min_DropVal { get; set; }
        public byte Rate { get; set; }
        public bool IsDirect { get; set; }
        public double Price { get; set; }
        public double EvPrice { get; set; }
        public double DropedVal { get; set; }
        public double SaledVal { get; set; }
        public double AmorVal { get; set; }
        public double AmorEvVal { get; set; }
        public double DeleteVal { get; set; }
        public double AmorValFull { get; set; }
        public double AmorEvValFull { get; set; }
        public double FullEndValue { get; set; }
        public HSDate LastCalcDate { get; set; }
        /// <summary>
        /// Not created by the constructor, so it is null until a caller assigns a list. The same
        /// holds for StoredHistoriesLisr.
        /// </summary>
        public List<History> HistoriesLisr { get; set; }
        public List<History> ShouldCalcList { get; set; }
        public List<StoredHistory> StoredHistoriesLisr { get; set; }
        public List<StoredHistory> ForCraeteDoc { get; set; }
        public HSDate EndDateForCurrentCalc { get; set; }
        public HSDate StartDateForCurrentCalc { get; set; }
    }

}

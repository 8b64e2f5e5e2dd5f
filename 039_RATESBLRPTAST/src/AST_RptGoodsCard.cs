/*
 * Builds rows of a goods card report. Each row is filled from one result row of a stored
 * procedure. On the server the procedure runs directly; otherwise the call is forwarded by method
 * name through APSHelper. Each row holds one history amount and a type index, and the price
 * properties route that single amount into the bucket for its type and add buckets into totals.
 * Names, codes, money rates, providers and asset-type labels come from cached loaders keyed by the
 * row's ids, and BaseConverter reads them once after FillBy so they are loaded before rows are
 * handed out.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using System.Data;
using RATES.BL.Helper;
using System.Reflection;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Acc;
using RATES.BL.STK.Enums;
using RATES.BL.STK;
using RATES.BL.AST;

namespace RATES.BL.RPT.AST
{
    [Serializable()]
    public class AST_RptGoodsCard : BaseObject
    {
        /// <summary>
        /// Hides the base spName. Both list loaders execute this procedure by name through
        /// DALCaller.
        /// </summary>
        public new const string spName = "USP_AST_RPT_GoodsCard";

        #region Properties
        /// <summary>
        /// Row number within the list built by the loaders, starting at 1. It is set after
        /// conversion, not read from the data.
        /// </summary>
        protected int radif;
        protected int t3Id;
        protected long cardId;
        protected long historyId;
        /// <summary>
        /// The single amount of this history entry. Its meaning depends on typeIndex, and the price
        /// properties expose it only under the bucket matching that type.
        /// </summary>
        protected double historyValue;
        /// <summary>
        /// Raw history type as a byte. TypeIndexType casts it to HistoryTypes for the price and
        /// date properties.
        /// </summary>
        protected byte typeIndex;
        /// <summary>
        /// Date of the history entry. BuyDate exposes it only for purchase entries.
        /// </summary>
        protected DateTime date;
        protected long docRowId;
        protected long dId;
        protected long serial;
        protected int minValue;
        /// <summary>
        /// Together with isDescending, AmorizationType formats this either as a percentage
        /// (descending) or as a number of years (straight).
        /// </summary>
        protected byte rate;
        protected bool isDescending;
        protected string cardCode;
        protected string t2Name;
        protected string t2Code;
        protected string personnelCode;
        protected string holderFullName;
        protected short moneyId;
        /// <summary>
        /// Cached money type, loaded by money_Type for moneyId and t3Id.
        /// </summary>
        protected MoneyType _rate;
        protected string locationName;
        protected string floorName;
        protected string roomsName;

        protected int goodsId;
        /// <summary>
        /// Cached article for goodsId, loaded by goods4. The _goods1 to _goods3 fields cache the
        /// three parent levels in the same way.
        /// </summary>
        protected Articles _goods;

        protected int parentId3;
        protected Articles _goods3;

        protected int parentId2;
        protected Articles _goods2;

        protected int parentId1;
        protected Articles _goods1;

        protected DateTime docDate;
        protected int docNo;

        #region varible Data
        protected string varData01;
        protected string varData02;
        protected string varData03;
        protected string varData04;
        protected string varData05;
        protected string varData06;
        protected string varData07;
        protected string varData08;
        protected string varData09;
        protected string varData10;
        protected string varData11;
        protected string varData12;
        protected string varData13;
        protected string varData14;
        #endregion

        protected string description;

        protected int costCenterId;
        protected string costCenterName;
        protected string costCenterCode;

        protected string projectCode;
        protected string projectName;

        protected double bed;
        protected double bes;

        /// <summary>
        /// Holds the application default until BaseConverter replaces it with BELDEVAN.DSRealDate.
        /// It is exposed read-only through RptDate.
        /// </summary>
        private HSDate _RptDate = TELVEVIO.DATA.Types.HSDate.DefaultDateTimeForAPP; 
        #endregion

        #region Public Property
        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        public long CardId
        {
            get { return cardId; }
            set { cardId = value; }
        }
        public long HistoryId
        {
            get { return historyId; }
            set { historyId = value; }
        }
        public long Serial
        {
            get { return serial; }
            set { serial = value; }
        }
        public bool IsDesending
        {
            get { return isDescending; }
            set { isDescending = value; }
        }
        public string CardCode
        {
            get { return cardCode; }
            set { cardCode = value; }
        }
        public string CardSerial
        {
            // Joins the goods code and the serial with a dash: code "A12" and serial 7 give
            // "A12-7". When the article can't be loaded the code part is empty, giving "-7".
            get { return GoodsCode4 + '-' + Serial; }
        }
        public byte TypeIndex
        {
            get { return typeIndex; }
            set { typeIndex = value; }
        }
        public HistoryTypes TypeIndexType
        {
            get { return (HistoryTypes)TypeIndex; }
            set { TypeIndex = (byte)(value != null ? value : HistoryTypes.None); }
        }
        public double ChangeMoneyPrice
        {
            // Converts TotalPrice by the money rate: rate 2 and total 500 give 1000. With no
            // loadable money type the rate is 0, so this is 0 too.
            get { return MoneyRate * TotalPrice; }
        }
        public double BuyPrice
        {
            get
            {
                // Each bucket property returns historyValue when the type matches and 0 otherwise,
                // so a row's amount shows up only in the bucket of its own type.
                if (TypeIndexType == HistoryTypes.Bye)
                    return historyValue;
                else
                    return 0;
            }
        }
        public double ExpertPrice
        {
            get
            {
                if (TypeIndexType == HistoryTypes.Expert)
                    return historyValue;
                else
                    return 0;
            }
        }
        public double TransportPrice
        {
            get
            {
                if (TypeIndexType == HistoryTypes.Transport)
                    return historyValue;
                else
                    return 0;
            }
        }
        public double InstallPrice
        {
            get
            {
                if (TypeIndexType == HistoryTypes.Install)
                    return historyValue;
                else
                    return 0;
            }
        }
        public double RepairPrice
        {
            get
            {
                if (TypeIndexType == HistoryTypes.Repair)
                    return historyValue;
                else
                    return 0;
            }
        }
        public double EtcPrice
        {
            get
            {
                if (TypeIndexType == HistoryTypes.Etc)
                    return historyValue;
                else
                    return 0;
            }
        }
        public double SalePrice
        {
            get
            {
                if (TypeIndexType == HistoryTypes.Saling)
                    return historyValue;
                else
                    return 0;
            }
        }
        public double AmrotizationPrice
        {
            get
            {
                if (TypeIndexType == HistoryTypes.Amor)
                    return historyValue;
                else
                    return 0;
            }
        }
        public HSDate BuyDate
        {
            get
            {
                // Returns null for entries other than purchases. On a purchase the DateTime is
                // converted to HSDate on return.
                if (TypeIndexType == HistoryTypes.Bye)
                    return date;
                else
                    return null;
            }
        }
        public string BuyDateStr
        {
            get { return BuyDate.ToString(); }
        }
        public double OthersPrice
        {
            // Sums the transport, install, repair and etc buckets. Expert and sale amounts are not
            // part of it.
            get { return TransportPrice + InstallPrice + RepairPrice + EtcPrice; }
        }
        public double TotalPrice
        {
            // Purchase plus other costs. A Transport row with amount 200 gives 0 + 200 = 200.
            get { return BuyPrice + OthersPrice; }
        }
        public double RecordPrice
        {
            // Subtracts amortization from the total. An Amor row of 300 gives 0 - 300 = -300, and
            // a Bye row of 1000 gives 1000 - 0 = 1000.
            get { return TotalPrice - AmrotizationPrice; }
        }
        public long DocRowId
        {
            get { return docRowId; }
            set { docRowId = value; }
        }
        public long DId
        {
            get { return dId; }
            set { dId = value; }
        }
        public int MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }
        public byte Rate
        {
            get { return rate; }
            set { rate = value; }
        }
        public string T2Name
        {
            get { return t2Name; }
            set { t2Name = value; }
        }
        public string T2Code
        {
            get { return t2Code; }
            set { t2Code = value; }
        }
        public string ProjectCode
        {
            get { return projectCode; }
            set { projectCode = value; }
        }
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }
        public string PersonnelCode
        {
            get { return personnelCode; }
            set { personnelCode = value; }
        }
        public string HolderFullName
        {
            get { return holderFullName; }
            set { holderFullName = value; }
        }
        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }
        public short MoneyId
        {
            get { return moneyId; }
            set { moneyId = value; }
        }
        public double MoneyRate
        {
            get
            {
                // money_Type is called for the check and again for the value. It reuses its cache
                // while moneyId is unchanged, and a null result gives a rate of 0.
                if (money_Type() != null)
                    return money_Type().Rate;
                else
                    return 0;
            }
        }
        public string MoneyRateStr
        {
            get { return this.MoneyRate.ToString(); }
        }
        public string MoneyType
        {
            get
            {
                // Falls back to a fixed currency name when no money type can be loaded.
                if (money_Type() != null)
                {
                    return this.money_Type().Name;
                }
                return "ريال";
            }
        }
        public double ChangeFee
        {
            // Like ChangeMoneyPrice, but converts only the purchase amount, so it is 0 on
            // non-purchase rows.
            get { return MoneyRate * BuyPrice; }
        }
        public string LocationName
        {
            get { return locationName; }
            set { locationName = value; }
        }
        public string FloorName
        {
            get { return floorName; }
            set { floorName = value; }
        }
        public string RoomsName
        {
            get { return roomsName; }
            set { roomsName = value; }
        }

        public int ParentId1
        {
            get { return parentId1; }
            set { parentId1 = value; }
        }
        public string ParentName1
        {
            get
            {
                // Parent levels 1 to 3 and the goods itself (level 4) each resolve through their
                // own cached loader. Each gives an empty string when the article can't be loaded.
                Articles goods = goods1();
                if (goods != null)
                    return goods.Name;
                else
                    return "";
            }
        }
        public string ParentCode1
        {
            get
            {
                Articles goods = goods1();
                if (goods != null)
                    return goods.Code;
                else
                    return "";
            }
        }

        public int ParentId2
        {
            get { return parentId2; }
            set { parentId2 = value; }
        }
        public string ParentName2
        {
            get
            {
                Articles goods = goods2();
                if (goods != null)
                    return goods.Name;
                else
                    return "";
            }
        }
        public string ParentCode2
        {
            get
            {
                Articles goods = goods2();
                if (goods != null)
                    return goods.Code;
                else
                    return "";
            }
        }

        public int ParentId3
        {
            get { return parentId3; }
            set { parentId3 = value; }
        }
        public string ParentName3
        {
            get
            {
                Articles goods = goods3();
                if (goods != null)
                    return goods.Name;
                else
                    return "";
            }
        }
        public string ParentCode3
        {
            get
            {
                Articles goods = goods3();
                if (goods != null)
                    return goods.Code;
                else
                    return "";
            }
        }

        public int GoodsId4
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        public string GoodsName4
        {
            get
            {
                Articles goods = goods4();
                if (goods != null)
                    return goods.Name;
                else
                    return "";
            }
        }
        public string GoodsCode4
        {
            get
            {
                Articles goods = goods4();
                if (goods != null)
                    return goods.Code;
                else
                    return "";
            }
        }
        public string MeasureName
        {
            get
            {
                Articles goods = goods4();
                if (goods != null)
                    return goods.MeasureName;
                else
                    return "";
            }
        }

        public HSDate DocDate
        {
            get { return docDate; }
            set { docDate = value; }
        }
        public string DocDateStr
        {
            get { return this.DocDate.ToString(); }
        }
        public int DocNo
        {
            get { return docNo; }
            set { docNo = value; }
        }

        public long DocId
        {
            // Alias of DId: both read and write the same dId field.
            get { return dId; }
            set { dId = value; }
        }

        protected AST_Types _ast_types;
        public AST_Types Ast_Types
        {
            get
            {
                try
                {
                    // Loaded from the goods article once and then kept; it is not reloaded if
                    // GoodsId4 later changes. If ASTTypy is null, the lookup runs again on the
                    // next read.
                    if (_ast_types == null)
                    {
                        _ast_types = goods4().ASTTypy;
                    }
                    return _ast_types;
                }
                catch
                {
                    // Reached when goods4() returns null or the lookup throws. The label
                    // properties then fall back to empty strings.
                    return null;
                }
            }
        }
        /// <summary>
        /// Each VarDataNNlbl gives the caption that the asset type defines for the matching
        /// VarDataNN value. It is an empty string when the asset type can't be resolved.
        /// </summary>
        public string VarData01lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar01;
                else
                    return "";
            }
        }
        public string VarData01
        {
            get { return varData01; }
            set { varData01 = value; }
        }
        public string VarData02lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar02;
                else
                    return "";
            }
        }
        public string VarData02
        {
            get { return varData02; }
            set { varData02 = value; }
        }
        public string VarData03lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar03;
                else
                    return "";
            }
        }
        public string VarData03
        {
            get { return varData03; }
            set { varData03 = value; }
        }
        public string VarData04lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar04;
                else
                    return "";
            }
        }
        public string VarData04
        {
            get { return varData04; }
            set { varData04 = value; }
        }
        public string VarData05lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar05;
                else
                    return "";
            }
        }
        public string VarData05
        {
            get { return varData05; }
            set { varData05 = value; }
        }
        public string VarData06lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar06;
                else
                    return "";
            }
        }
        public string VarData06
        {
            get { return varData06; }
            set { varData06 = value; }
        }
        public string VarData07lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar07;
                else
                    return "";
            }
        }
        public string VarData07
        {
            get { return varData07; }
            set { varData07 = value; }
        }
        public string VarData08lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar08;
                else
                    return "";
            }
        }
        public string VarData08
        {
            get { return varData08; }
            set { varData08 = value; }
        }
        public string VarData09lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar09;
                else
                    return "";
            }
        }
        public string VarData09
        {
            get { return varData09; }
            set { varData09 = value; }
        }
        public string VarData10lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar10;
                else
                    return "";
            }
        }
        public string VarData10
        {
            get { return varData10; }
            set { varData10 = value; }
        }
        public string VarData11lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar11;
                else
                    return "";
            }
        }
        public string VarData11
        {
            get { return varData11; }
            set { varData11 = value; }
        }
        public string VarData12lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar12;
                else
                    return "";
            }
        }
        public string VarData12
        {
            get { return varData12; }
            set { varData12 = value; }
        }
        public string VarData13lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar13;
                else
                    return "";
            }
        }
        public string VarData13
        {
            get { return varData13; }
            set { varData13 = value; }
        }
        public string VarData14lbl
        {
            get
            {
                if (Ast_Types != null)
                    return Ast_Types.LbVar14;
                else
                    return "";
            }
        }
        public string VarData14
        {
            get { return varData14; }
            set { varData14 = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string CostCenterName
        {
            get { return costCenterName; }
            set { costCenterName = value; }
        }
        public string CostCenterCode
        {
            get { return costCenterCode; }
            set { costCenterCode = value; }
        }
        public string AmorizationType
        {
            get
            {
                // With rate 10, gives the descending text with 10 as a percentage when
                // isDescending is set, and otherwise the straight-line text with 10 as years.
                if (isDescending)
                    return "نزولي " + this.rate.ToString() + " درصد";
                else
                    return "مستقيم " + this.rate.ToString() + " ساله";
            }
        }

        protected int dealerId;
        protected Providers _provider;
        public int DealerId
        {
            get { return dealerId; }
            set { dealerId = value; }
        }
        public string ProviderCode
        {
            get
            {
                // Resolved from dealerId through the cached provider loader. Empty when no
                // provider is found.
                if (provider() != null)
                    return provider().Code;
                else
                    return "";
            }
        }
        public string ProviderName
        {
            get
            {
                if (provider() != null)
                    return provider().Name;
                else
                    return "";
            }
        }

        public string T3FullName
        {
            get
            {
                // Taken from the logged-in user, not from the row, so every row in a list shows
                // the same value.
                if (BELDEVAN.Client.LogedUserT3 != null)
                    return ((IBaseNameCode)BELDEVAN.Client.LogedUserT3).Name;
                else
                    return "";
            }
        }
        public HSDate RptDate
        {
            get { return _RptDate; }
        }
        #endregion

        #region Class methods

        #region Loader
        public Articles goods1()
        {
            try
            {
                // Reloads only when nothing is cached or parentId1 has changed. If FindById gives
                // null, the cache stays empty and the next call queries again. Any exception
                // returns null instead of propagating.
                if (_goods1 == null || _goods1.Id != parentId1)
                {
                    _goods1 = Articles.FindById(parentId1);
                }

                return _goods1;
            }
            catch
            {
                return null;
            }
        }

        public MoneyType money_Type()
        {
            try
            {
                // The cache is keyed by moneyId only. t3Id is passed to the lookup, but a change
                // in t3Id alone does not cause a reload.
                if (_rate == null || _rate.Id != moneyId)
                {
                    _rate = RATES.BL.Acc.MoneyType.FindById(moneyId, t3Id);
                }
                return _rate;
            }
            catch
            {
                return null;
            }
        }

        public Articles goods2()
        {
            try
            {
                if (_goods2 == null || _goods2.Id != parentId2)
                {
                    _goods2 = Articles.FindById(parentId2);
                }

                return _goods2;
            }
            catch
            {
                return null;
            }
        }

        public Articles goods3()
        {
            try
            {
                if (_goods3 == null || _goods3.Id != parentId3)
                {
                    _goods3 = Articles.FindById(parentId3);
                }

                return _goods3;
            }
            catch
            {
                return null;
            }
        }

        public Articles goods4()
        {
            try
            {
                // Same caching rule as goods1, keyed by goodsId. Its result feeds the level-4
                // name, code and measure, CardSerial and the asset type.
                if (_goods == null || _goods.Id != goodsId)
                {
                    _goods = Articles.FindById(goodsId);
                }

                return _goods;
            }
            catch
            {
                return null;
            }
        }

        public double TotalPriceBed
        {
            get
            {
                // Counts purchase, repair, transport and install amounts. Unlike OthersPrice it
                // leaves out Etc; Expert, Saling and Amor rows give 0.
                if (TypeIndexType == HistoryTypes.Bye
                    || TypeIndexType == HistoryTypes.Repair
                    || TypeIndexType == HistoryTypes.Transport
                    || TypeIndexType == HistoryTypes.Install
                    )
                    return historyValue;
                else
                    return 0;
            }
        }

        public double TotalPriceBes
        {
            get
            {
                // Only sale amounts go on this side. Amortization is reported separately by
                // AmoritizationBes.
                if (TypeIndexType == HistoryTypes.Saling)
                    return historyValue;
                else
                    return 0;
            }
        }

        public double AmoritizationBes
        {
            get
            {
                if (TypeIndexType == HistoryTypes.Amor)
                    return historyValue;
                else
                    return 0;
            }
        }
        public Providers provider()
        {
            try
            {
                // Same cache rule as the article loaders, keyed by dealerId and loaded through
                // Providers.GetById.
                if (_provider == null || _provider.Id != dealerId)
                {
                    _provider = Providers.GetById(dealerId);
                }

                return _provider;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        public static List<AST_RptGoodsCard> GetGoodsCardByGoodsId(int goodsId, int t3Id)
        {
            List<AST_RptGoodsCard> _retVal = new List<AST_RptGoodsCard>();

            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer data = DALCaller.DoExecute(10301, spName,
                        new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input, goodsId),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                    );
                    // i counts every source row, including rows BaseConverter rejects, so numbers
                    // can skip: if the second row fails, the rows returned are numbered 1 and 3.
                    int i = 1;
                    AST_RptGoodsCard newRow = null;

                    // With null or empty data, the method returns the empty list created above.
                    if (data != null && data.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in data.AllRows())
                        {
                            newRow = AST_RptGoodsCard.BaseConverter(row);
                            if (newRow != null)
                            {
                                newRow.radif = i;
                                _retVal.Add(newRow);
                            }

                            i += 1;
                        }
                    }
                    
                }
                catch
                {
                    // Exceptions reach the caller unchanged.
                    throw;
                }
            }
            else
            {
                try
                {
                    object resObj = APSHelper.Execute<AST_RptGoodsCard>
                        (
                        MethodBase.GetCurrentMethod().Name,
                        goodsId, t3Id
                        );

                    // The as cast gives null, not an empty list, when the result is not a
                    // List<AST_RptGoodsCard>.
                    _retVal = resObj as List<AST_RptGoodsCard>;
                }
                catch
                {
                    throw;
                }
            }
            return _retVal;
        }

        public static List<AST_RptGoodsCard> GetGoodsCardByGoodsParentId(int parentId, int t3Id)
        {
            List<AST_RptGoodsCard> _retVal = new List<AST_RptGoodsCard>();

            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer data = DALCaller.DoExecute(10301, spName,
                        new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input, -200),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.Int, "@ParentId", ParameterDirection.Input, parentId)
                    );
                    // Row numbering follows the same rule as in GetGoodsCardByGoodsId, skipping
                    // numbers for rejected rows.
                    int i = 1;
                    AST_RptGoodsCard newRow = null;

                    if (data != null && data.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in data.AllRows())
                        {
                            newRow = AST_RptGoodsCard.BaseConverter(row);
                            if (newRow != null)
                            {
                                newRow.radif = i;
                                _retVal.Add(newRow);
                            }

                            i += 1;
                        }
                    }

                }
                catch
                {
                    throw;
                }
            }
            else
            {
                try
                {
                    object resObj = APSHelper.Execute<AST_RptGoodsCard>
                        (
                        MethodBase.GetCurrentMethod().Name,
                        parentId, t3Id
                        );

                    // As in the other loader, a result of another type becomes null here.
                    _retVal = resObj as List<AST_RptGoodsCard>;
                }
                catch
                {
                    throw;
                }
            }
            return _retVal;

        }

        public static AST_RptGoodsCard BaseConverter(DataContainer.DataRow dr)
        {
            // Creates a row, fills it from dr and stamps the report date. Returns null if creating
            // or filling throws, and the loaders leave such rows out.
            try
            {
                AST_RptGoodsCard retVal = new AST_RptGoodsCard();

                retVal.FillBy(dr);
                try
                {
                    // Replaces the default report date set on the field.
                    retVal._RptDate = RATES.BL.Helper.BELDEVAN.DSRealDate;

                    // Reading these properties runs the money, provider and article loaders, so
                    // their results are cached on the row before it is returned. Any failure here
                    // is ignored and the row is still returned.
                    string s = retVal.ProjectName +
                        retVal.MoneyType +
                        retVal.ProviderName +
                        retVal.ParentName1 +
                        retVal.ParentName2 +
                        retVal.ParentName3 +
                        retVal.GoodsName4 +
                        retVal.MeasureName;

                }
                catch
                {
                }
                return retVal;
            }
            catch
            {
                return null;
            }
        }

        #endregion
    }
}

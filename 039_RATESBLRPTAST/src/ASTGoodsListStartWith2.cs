/*
 * Builds a list of goods report rows from four numeric filters and a first/end date range, with
 * one object per result row. GetGoodsListStartWith2ByT3Id runs the stored procedure itself when
 * BELDEVAN.ExecutedIsServer is true, and otherwise forwards the same arguments by method name
 * through APSHelper. On the server path, each row goes through BaseConverter and then gets a
 * 1-based Radif in row order. Goods and parent names are not part of the row: they are looked up
 * lazily through Articles.FindById and cached per object. The report date and user name are read
 * at access time, not stored.
 */
using System;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using RATES.BL.Helper;

using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;

using RATES.BL.STK;
using TELVEVIO.DATA.Interfaces;
namespace RATES.BL.RPT.AST
{

    /// <summary>
    /// One report row, serializable so it can be returned from the server path to a caller.
    /// </summary>
    [Serializable ]
    public class ASTGoodsListStartWith2 : BaseObject
    {
        /// <summary>
        /// Procedure name used only by the server branch of GetGoodsListStartWith2ByT3Id.
        /// </summary>
        public const string spName = "USP_AST_RPT_GoodsListStartWith2";


        #region Params
        #region Params.Int

        /// <summary>
        /// Set by GetGoodsListStartWith2ByT3Id after conversion, so any value filled from the row
        /// is replaced by the row's 1-based position.
        /// </summary>
        protected int radif;
        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

      
        protected int serial;
        public int Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        protected int t3Id;
        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }

        protected int goodsId;
        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        
        /// <summary>
        /// Cached article for goodsId. It stays valid only while its Id matches goodsId, so
        /// changing GoodsId forces a fresh lookup on the next access.
        /// </summary>
        protected Articles _goods;

        /// <summary>
        /// Reloads the article when the cache is empty or stale. Any exception from the lookup is
        /// swallowed and null is returned. If FindById returns null, the cache stays null and every
        /// later call queries again.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (_goods == null || _goods.Id != goodsId)
                    _goods = Articles.FindById(goodsId);
                return _goods;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns an empty string instead of throwing when the article cannot be found or the
        /// lookup fails.
        /// </summary>
        public string GoodsName
        {
            get
            {
                Articles a = goods();
                if (a != null)
                    return a.Name;
                return "";
            }

        }

        public string GoodsCode
        {
            get
            {
                Articles a = goods();
                if (a != null)
                    return a.Code;
                return "";
            }
        }


        /// <summary>
        /// Calls goods() twice. The second call normally returns the cached article, because the
        /// first call has just set it for the current goodsId.
        /// </summary>
        public string MeasureName
        {
            get
            {
                if (goods() != null)
                    return goods().MeasureName;
                return "";
            }
        }

        protected int parentId;
        public int ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        /// <summary>
        /// Same cache rule as _goods, but keyed by parentId and filled through parent().
        /// </summary>
        protected Articles _parent;

        /// <summary>
        /// Same lookup pattern as goods(): refresh on a null or mismatched Id, and return null on
        /// any exception.
        /// </summary>
        public Articles parent()
        {
            try
            {
                if (_parent == null || _parent.Id != parentId)
                    _parent = Articles.FindById(parentId);
                return _parent;
            }
            catch
            {
                return null;
            }
        }

        public string ParentName
        {
            get
            {
                Articles a = parent();
                if (a != null)
                    return a.Name;
                return "";
            }

        }

        protected int t2Id;
        public int T2Id
        {
            get { return t2Id; }
            set { t2Id = value; }
        }


        protected string t2Name;
        public string T2Name
        {
            get { return t2Name; }
            set { t2Name = value; }
        }

        protected byte rate;
        public byte Rate
        {
            get { return rate; }
            set { rate = value; }
        }
        protected bool isDescending;
        public bool IsDescending
        {
            get { return isDescending; }
            set { isDescending = value; }
        }


        /// <summary>
        /// Stored as DateTime but exposed as HSDate, so the getter and setter depend on conversions
        /// between the two types. The same pattern is used for the other three dates.
        /// </summary>
        protected DateTime buyDate;
        public HSDate BuyDate
        {
            get { return buyDate; }
            set { buyDate = value; }
        }
        /// <summary>
        /// Text form of BuyDate, produced by HSDate.ToString at each read.
        /// </summary>
        public string BuyDateStr
        {
            get { return BuyDate.ToString(); }
            
        }
        protected DateTime startDate;
        public HSDate StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        public string StartDateStr
        {
            get { return StartDate.ToString(); }

        }
        protected DateTime firstDate;
        public HSDate FirstDate
        {
            get { return firstDate; }
            set { firstDate = value; }
        }
        public string FirstDateStr
        {
            get { return FirstDate.ToString(); }

        }

        protected DateTime endDate;
        public HSDate EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        public string EndDateStr
        {
            get { return EndDate.ToString(); }

        }
        protected double buyPrice;
        public double BuyPrice
        {
            get { return buyPrice; }
            set { buyPrice = value; }
        }

        protected double expertPrice;
        public double ExpertPrice
        {
            get { return expertPrice; }
            set { expertPrice = value; }
        }

        protected double otherPrice;
        public double OtherPrice
        {
            get { return otherPrice; }
            set { otherPrice = value; }
        }

        protected double amortization;
        public double Amortization
        {
            get { return amortization; }
            set { amortization = value; }
        }
        /// <summary>
        /// Picks one of two fixed labels from isDescending: the first when it is true, the second
        /// otherwise. Only the flag is used, not the Amortization value.
        /// </summary>
        public string AmortizationType
        {
            get
            {
                if (isDescending)
                    return "نزولي"; 
                else
                return "مستقيم ده ساله";

            }
        }
        protected double recordPrice;
        public double RecordPrice
        {
            get { return recordPrice; }
            set { recordPrice = value; }
        }

        protected string holderFullName;
        public string HolderFullName
        {
            get { return holderFullName; }
            set { holderFullName = value; }
        }

        protected string roomsName;
        public string RoomsName
        {
            get { return roomsName; }
            set { roomsName = value; }
        }

        protected int projectId;

        protected string projectName;
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        protected int costCenterId;

        protected string costCenterName;
        public string CostCenterName
        {
            get { return costCenterName; }
            set { costCenterName = value; }
        }

        /// <summary>
        /// Evaluated on every read, so two reads of the same row can differ if the date changes
        /// between them.
        /// </summary>
        public string RptDate
        {
            get { return HSDate.Now; }
        }

        public string T3FullName
        {
            // Not taken from the result row. It reads the name of BELDEVAN.Client.LogedUserT3 each
            // time, so every row shows the current user's name.
            get { return BELDEVAN.Client.LogedUserT3.Name; }
        }

        /// <summary>
        /// Only buy and other prices are added, and ExpertPrice is left out. For example, BuyPrice
        /// 1000 and OtherPrice 250 give 1250.
        /// </summary>
        public double TotalPrice
        {
            get { return BuyPrice + OtherPrice;}
        }

        protected DateTime accDate;
        public HSDate AccDate
        {
            get { return accDate; }
            set { accDate = value; }
        }
        protected bool isStarterYear;
        public bool IsStarterYear
        {
            get { return isStarterYear; }
            set { isStarterYear = value; }
        }
        protected string docNo;
        public string DocNo
        {
            get { return docNo; }
            set { docNo = value; }
        }


        #region overrid methods
        #endregion
        #endregion

        /// <summary>
        /// Returns the rows for the given filters, numbered from 1. On the server path, no rows
        /// give an empty list rather than null. Exceptions from either path reach the caller.
        /// </summary>
        public static List<ASTGoodsListStartWith2> GetGoodsListStartWith2ByT3Id(int t3Id, int parentId, int t2Id, int costCenterId, int projectId,DateTime firstDate, DateTime endDate)
        {
            List<ASTGoodsListStartWith2> retVal = new List<ASTGoodsListStartWith2>();
            // The choice between a direct database call and a forwarded call depends only on
            // BELDEVAN.ExecutedIsServer.
            if (BELDEVAN.ExecutedIsServer)
            {


                try
                {
                    #region Call Procedure



                    // Passes all seven filters as named input parameters of spName. The entity
                    // type argument is AST_GoodsListInRoom, the same value used by the room
                    // report.
                    DataContainer dC = DALCaller.DoExecute((Int16)ORM.Enums.ORMEntityType.AST_GoodsListInRoom, spName
                    , new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id)
                    , new SP_Parameter(ParamType.datetime, "@FirstDate", System.Data.ParameterDirection.Input, firstDate)
                    , new SP_Parameter(ParamType.datetime, "@EndDate", System.Data.ParameterDirection.Input, endDate)
                    , new SP_Parameter(ParamType.Int, "@ParentId", System.Data.ParameterDirection.Input, parentId)
                    , new SP_Parameter(ParamType.Int, "@T2Id", System.Data.ParameterDirection.Input, t2Id)
                    , new SP_Parameter(ParamType.Int, "@CostCenterId", System.Data.ParameterDirection.Input, costCenterId)
                    , new SP_Parameter(ParamType.Int, "@ProjectId", System.Data.ParameterDirection.Input, projectId)

                    );
                    // Row counter, starting at 1. Three rows get Radif 1, 2 and 3, in the order
                    // AllRows returns them.
                    int cnt = 1;
                    ASTGoodsListStartWith2 a = null;
                    // With no rows the loop is skipped and retVal stays the empty list created
                    // above.
                    if (dC.AllRows().Count > 0)
                        foreach (DataContainer.DataRow row in dC.AllRows())
                        {
                            a = BaseConverter(row);
                            // Written after BaseConverter so the numbering overrides whatever
                            // FillBy set.
                            a.radif = cnt;
                            retVal.Add(a);
                            cnt++;
                        }

                    #endregion
                }
                catch { throw; }
            }
            else
            {
                try
                {
                    // The arguments are positional and must follow the order the server-side call
                    // expects: t3Id, parentId, t2Id, costCenterId, projectId, firstDate, endDate.
                    // Renaming this method breaks the lookup by name. If the result is not this
                    // list type, the "as" cast returns null.
                    retVal = APSHelper.Execute<ASTGoodsListStartWith2>(MethodBase.GetCurrentMethod().Name,
                     t3Id
                    , parentId
                    , t2Id
                    , costCenterId
                    , projectId
                    , firstDate
                    , endDate
                    ) as List<ASTGoodsListStartWith2>;
                }
                catch { throw; }
            }
            // Can be null on the client path if the forwarded result is not a List of this type.
            return retVal;
        }

        /// <summary>
        /// Creates a fresh object and hands the row to FillBy. Any failure is rethrown, so one bad
        /// row aborts the whole list.
        /// </summary>
        public static ASTGoodsListStartWith2 BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ASTGoodsListStartWith2 ret = new ASTGoodsListStartWith2();
                ret.FillBy(dr);

                return ret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }




        #endregion
    }
}

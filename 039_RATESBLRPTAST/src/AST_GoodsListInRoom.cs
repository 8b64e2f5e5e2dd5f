/*
 * Builds a goods-in-room report list filtered by three location ids and one more id. Each result
 * row becomes one object. GetGoodsListInRoomByLocationId either executes the stored procedure
 * directly, when BELDEVAN.ExecutedIsServer is true, or forwards its four arguments by method name
 * through APSHelper. Rows are converted by BaseConverter and numbered from 1. Goods code and name
 * come from a lazily cached Articles lookup rather than from the row.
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
    /// One row of the room report, serializable so the forwarded path can return it.
    /// </summary>
    [Serializable ]
    public class AST_GoodsListInRoom : BaseObject
    {
        public const string spName = "USP_AST_RPT_GoodsListInRoom";


        #region Params
        #region Params.Int

        /// <summary>
        /// Replaced by the row's 1-based position after conversion on the server path.
        /// </summary>
        protected int radif;
        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        protected int cardId;
        public int CardId
        {
            get { return cardId; }
            set { cardId = value; }
        }

        protected int goodsId;
        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        /// <summary>
        /// Cached article, refetched whenever its Id no longer matches goodsId.
        /// </summary>
        protected Articles _goods;

        /// <summary>
        /// Any exception from Articles.FindById turns into a null return. A null result is not
        /// cached, so the next call looks it up again.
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

        public string GoodsCode
        {
            get
            {
                // Returns an empty string when no article is found. The second goods() call reuses
                // the cache filled by the first.
                if (goods() != null)
                    return goods().Code;
                return "";
            }
        }
        public string GoodsName
        {
            get
            {
                if (goods() != null)
                    return goods().Name;
                return "";
            }
        }
        protected int l0Id;
        public int L0Id
        {
            get { return l0Id; }
            set { l0Id = value; }
        }

        protected string locationName;
        public string LocationName
        {
            get { return locationName; }
            set { locationName = value; }
        }

        protected int l1Id;
        public int L1Id
        {
            get { return l1Id; }
            set { l1Id = value; }
        }

        protected string floorName;
        public string FloorName
        {
            get { return floorName; }
            set { floorName = value; }
        }

        protected int l2Id;
        public int L2Id
        {
            get { return l2Id; }
            set { l2Id = value; }
        }

        protected string roomsName;
        public string RoomsName
        {
            get { return roomsName; }
            set { roomsName = value; }
        }
        protected int costCenterId;
        public int CostCenterId
        {
            get { return costCenterId; }
            set { costCenterId = value; }
        }
        protected string costCenterName;
        public string CostCenterName
        {
            get { return costCenterName; }
            set { costCenterName = value; }
        }
        protected string costCenterCode;
        public string CostCenterCode
        {
            get { return costCenterCode; }
            set { costCenterCode = value; }
        }
        protected string holderFullName;
        public string HolderfullName
        {
            get { return holderFullName; }
            set { holderFullName = value; }
        }

        /// <summary>
        /// Read from BELDEVAN.Client.LogedUserT3 at access time, not from the row.
        /// </summary>
        public string T3FullName
        {
            get { return BELDEVAN.Client.LogedUserT3.Name; }
        }

        /// <summary>
        /// Recomputed on each read, not stored with the row.
        /// </summary>
        public string RptDate
        {
            get { return HSDate.Now; }
        }

        #region overrid methods
        #endregion
        #endregion

        /// <summary>
        /// Returns numbered rows for the four ids. On the server path an empty result gives an
        /// empty list. Exceptions from either path go to the caller.
        /// </summary>
        public static List<AST_GoodsListInRoom> GetGoodsListInRoomByLocationId(int L0Id,int L1Id,int L2Id,int t3Id)
        {
            List<AST_GoodsListInRoom> retVal = new List<AST_GoodsListInRoom>();
            if (BELDEVAN.ExecutedIsServer)
            {


                try
                {
                    #region Call Procedure



                    // The four ids go to spName as named input parameters.
                    DataContainer dC = DALCaller.DoExecute((Int16)ORM.Enums.ORMEntityType.AST_GoodsListInRoom, spName
                    ,new SP_Parameter(ParamType.Int, "@L0Id", System.Data.ParameterDirection.Input, L0Id)
                    , new SP_Parameter(ParamType.Int, "@L1Id", System.Data.ParameterDirection.Input, L1Id)
                    , new SP_Parameter(ParamType.Int, "@L2Id", System.Data.ParameterDirection.Input, L2Id)
                    , new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id)
                    );
                    int cnt = 1;
                    AST_GoodsListInRoom a = null;
                    if (dC.AllRows().Count > 0)
                        foreach (DataContainer.DataRow row in dC.AllRows())
                        {
                            a = BaseConverter(row);
                            // The counter starts at 1 and is applied after BaseConverter, so it
                            // replaces any Radif filled from the row.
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
                    // Arguments must match the order this method declares them: L0Id, L1Id, L2Id,
                    // t3Id. The "as" cast yields null if the result is not a list of this type.
                    retVal = APSHelper.Execute<AST_GoodsListInRoom>(MethodBase.GetCurrentMethod().Name,
                    L0Id
                    , L1Id
                    , L2Id
                    , t3Id
                    ) as List<AST_GoodsListInRoom>;
                }
                catch { throw; }
            }
            return retVal;
        }

        /// <summary>
        /// Builds one object per row through FillBy. Any exception is rethrown and stops the whole
        /// list.
        /// </summary>
        public static AST_GoodsListInRoom BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                AST_GoodsListInRoom ret = new AST_GoodsListInRoom();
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

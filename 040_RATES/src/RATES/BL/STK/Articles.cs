using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using System.Collections;
using System.ComponentModel;
using RATES.BL.Cache;
using System.Reflection;
using RATES.BL.Search;

namespace RATES.BL.STK
{
    /// <summary>
    /// Besides its stored columns, an instance carries three payload strings for stock, provider
    /// and child data that GetParams sends with every save, plus lazily filled references to
    /// related objects that are rebuilt whenever their cached id no longer matches the stored id
    /// field.
    /// </summary>
    [Serializable]
    public class Articles : BaseNameCode, IComparer<Articles>, IComparable<Articles>, TELVEVIO.DATA.Interfaces.ITrvBrowsabale<Articles>, IBaseSearchable
    {
        #region + Declarations

        /// <summary>
        /// Used as the type key when CacheControl.ClearAllCachedData drops cached article lists in
        /// GetFirstLevelData, GetAccrualFirstLevelData and the leaf retry of FindFromRoot.
        /// </summary>
        public const short TypeId = 68;
        public const string FATypeName = "کالا";
        #region +Variables
        /// <summary>
        /// -1 means no parent; GetParams sends any value below 1 as DBNull.
        /// </summary>
        protected int parentId;
        protected string locaLCode = "";
        /// <summary>
        /// Both hold values from AllLevelsBySort (1, 2, 3 or the leaf level 0); the parent
        /// constructor sets nextLevelCode to GetNextLevel(levelCode), so a level-3 article gets 0
        /// and a leaf gets 0 as well.
        /// </summary>
        protected byte nextLevelCode;
        protected byte levelCode;
        protected string nameEN = "";
        protected int usedPeriod;
        protected double useAvg;
        protected double minExist;
        protected double maxExist;
        protected double orderPoint;
        protected double orderValue;
        protected Int16 orderTime;
        /// <summary>
        /// -1 marks a missing measure; GetParams sends negative measure ids as DBNull, and the
        /// Measure getters reload when the cached object's Id differs from these fields.
        /// </summary>
        protected Int16 measureId;
        protected short measureId2;
        /// <summary>
        /// Read through Coefficien2, which reports 1 whenever the stored factor is zero or
        /// negative.
        /// </summary>
        protected double coefficien2;
        protected Int16 measureId3;
        protected double coefficien3;
        protected int replacingId1;
        protected int replacingId2;
        protected byte buyType;
        protected string techNo = "";
        protected string barcode = "";
        protected string makeSeri = "";
        protected string serialNo = "";
        protected byte useType;
        protected bool expertConfirm;
        protected bool active;
        protected string note = "";
        protected int t3Id;
        protected int lobbyId;
        protected int cabinetId;
        protected int floorId;
        protected int boxId;
        protected string identifier = "";
        protected string commercialName = "";
        protected bool useDate;
        /// <summary>
        /// The *AccCode fields back up the *AccCodeId fields: the AssetAccCodeId and
        /// EndValueAccCodeId getters fall back to them while the id field is below 1, and the
        /// setters write both.
        /// </summary>
        protected int assetAccCode;
        protected int endValueAccCode;
        protected int assetAccCodeId;
        protected int endValueAccCodeId;
        protected bool isDescending;
        protected byte rate;
        protected byte astTypeIndex;
        protected int amorCostAccCodeId;
        protected int amorJamAccCodeId;
        protected string orgCode = "";
        /// <summary>
        /// Static, so one flag is shared by every instance; GetByParentData reads it to list
        /// children of a level-3 parent under level 4 instead of the leaf level 0.
        /// </summary>
        protected static bool isConverted = false;
        private bool isAccrual = false;

        /// <summary>
        /// Lazily loaded companions of the id fields above; each getter reloads its object when it
        /// is null or its Id differs from the stored id, and CleareLocalCachedData sets all of them
        /// back to null.
        /// </summary>
        protected Measure _Measure;
        protected Measure _Measure2;
        protected Measure _Measure3;
        protected Articles _Replacing1;
        protected Articles _Replacing2;
        protected GoodAddress _Lobby;
        protected GoodAddress _Floor;
        protected GoodAddress _Cabinet;
        protected GoodAddress _Box;
        protected Articles _Parent;
        protected ArticleData _ArticleData;
        /// <summary>
        /// Filled either by GoodesToCreateThis from the stored child ids or directly by
        /// SetChildsData.
        /// </summary>
        protected List<Articles> _GoodesToCreateThis;

        /// <summary>
        /// Written only by GetByCode and GetAccrualByCode, as the names of the article's ancestors
        /// from the root joined with " || ".
        /// </summary>
        protected string fullParentsName = "";
        protected bool editable = true;


        /// <summary>
        /// "-" stands for an empty payload: the ChildDataForSave and StockDataForSave setters,
        /// SetroviderData and CleareLocalCachedData all store "-" instead of an empty string, and
        /// GetParams passes these strings to the procedure as they are.
        /// </summary>
        protected string _StockDataForSave = "-";
        protected string _ProviderDataForSave = "-";
        protected string _ChildDataForSave = "-";


        /// <summary>
        /// Cache for MeasureName: _MeasureSetId records the MeasureId the cached name was taken
        /// for, and -1 forces the first read to load it.
        /// </summary>
        protected string _MeasureName = "";
        protected int _MeasureSetId = -1;

        #endregion +Variables

        #region + Constructors
        /// <summary>
        /// Leaves every field at its declared initializer (empty strings, numeric fields at zero)
        /// without the defaults the parent constructor applies; getNew, BaseConverter, GetFrom and
        /// the search factories build on it.
        /// </summary>
        protected Articles()
        {
        }
        /// <summary>
        /// Public way to get a bare instance, since the parameterless constructor is protected.
        /// </summary>
        public static Articles getNew()
        {
            return new Articles();
        }
        /// <summary>
        /// Builds a new article under a tree node: with a null node it gets root defaults,
        /// otherwise it copies the node's base data, loses its id, code and name, and is placed one
        /// level below the node or, when the node is already a leaf, beside it.
        /// </summary>
        public Articles(Articles parent)
        {

            // Root defaults: -1 marks every unset reference id (GetParams turns values below 1
            // into DBNull), while use average, the two conversion factors and rate start at 1 and
            // the article starts active.
            if (parent == null)
            {
                parentId = -1;
                locaLCode = "";
                nextLevelCode = 0;
                levelCode = 0;
                nameEN = "";
                usedPeriod = 0;
                useAvg = 1;
                minExist = 0;
                maxExist = 0;
                orderPoint = 0;
                orderValue = 0;
                orderTime = 0;
                measureId = -1;
                // These four go through their properties rather than the fields; because the
                // fields start at zero and the new values differ, each of these writes sets
                // mustSave.
                MeasureId2 = -1;
                MeasureId3 = -1;
                Coefficien2 = 1;
                Coefficien3 = 1;
                replacingId1 = -1;
                replacingId2 = -1;
                buyType = (byte)BuyTypes.Internal;
                techNo = "";
                barcode = "";
                makeSeri = "";
                serialNo = "";
                useType = 0;
                expertConfirm = false;
                active = true;
                note = "";
                // A new root article takes the logged-in user's T3.
                t3Id = BELDEVAN.Client.LogedUserT3Id;
                lobbyId = -1;
                cabinetId = -1;
                floorId = -1;
                boxId = -1;
                identifier = "";
                commercialName = "";
                useDate = false;
                assetAccCode = -1;
                endValueAccCode = -1;
                assetAccCodeId = -1;
                endValueAccCodeId = -1;
                isDescending = false;
                rate = 1;
                astTypeIndex = 0;
                amorCostAccCodeId = -1;
                amorJamAccCodeId = -1;
                orgCode = "";
            }

            else
            {
                // After copying the node's base data, the identity is reset to an unsaved state:
                // id -1, which GetParams sends as DBNull, with empty code and name.
                base.Combine(parent);

                id = -1;
                code = "";
                name = "";

                // Example: a level-2 node gives levelCode 3 and nextLevelCode 0; a level-3 node
                // gives levelCode 0 and nextLevelCode 0; a leaf node (level 0) gives 0 again,
                // because GetNextLevel stops at the last level.
                levelCode = GetNextLevel(parent.LevelCode);
                nextLevelCode = GetNextLevel(levelCode);

                // The level only stays equal to the node's level when the node is a leaf; the new
                // article then becomes a sibling and takes over the node's own parent id.
                if (levelCode != parent.LevelCode)
                {
                    _Parent = parent;
                    parentId = parent.Id;
                }
                else
                {
                    parentId = parent.parentId;
                    _Parent = parent._Parent;
                }

                locaLCode = "";
                replacingId1 = -1;
                replacingId2 = -1;
            }
            // The cache reset also clears _Parent, so it is assigned again afterwards; in the
            // sibling case the Parent getter sees that the cached Id differs from ParentId and
            // reloads the real parent.
            CleareLocalCachedData();
            _Parent = parent;
        }
        #endregion + Constructors


        #endregion + Declarations





        #region StaticMethods

        /// <summary>
        /// Walks AllLevelsBySort from its second entry and returns the entry before the match: 2
        /// gives 1, 3 gives 2 and the leaf 0 gives 3; level 1 and any unknown level fall through to
        /// 1.
        /// </summary>
        public static System.Byte GetpreviousLevel(int level)
        {
            for (int i = 1; i < AllLevelsBySort.Length; i++)
            {
                if (level == AllLevelsBySort[i])
                    return AllLevelsBySort[i - 1];
            }

            return 1;
        }
        /// <summary>
        /// Maps a level to its full code length through the parallel LevelLength array: 1 gives 3,
        /// 2 gives 5, 3 gives 7 and the leaf 0 gives 12; an unknown level gives 0.
        /// </summary>
        public static int GetLevelLen(byte levelId)
        {
            for (int i = 0; i < AllLevelsBySort.Length; i++)
            {
                if (AllLevelsBySort[i] == levelId)
                    return LevelLength[i];
            }
            return 0;
        }

        /// <summary>
        /// Reverse of GetLevelLen: length 3 gives level 1, 5 gives 2, 7 gives 3 and 12 gives the
        /// leaf level 0; any other length also returns 0, so callers cannot tell a 12-character
        /// code from an unmatched length by the result alone.
        /// </summary>
        public static byte GetLengthLev(int length)
        {
            for (int i = 0; i < LevelLength.Length; i++)
            {
                if (LevelLength[i] == length)
                    return AllLevelsBySort[i];
            }
            return 0;
        }

        /// <summary>
        /// Returns a fixed display label for levels 1, 2 and 3 only; the leaf level 0 and any other
        /// value get an empty string.
        /// </summary>
        public static string LevelNames(int levelId)
        {

            switch (levelId)
            {
                case 1:
                    return "طبقه";
                case 2:
                    return "گروه اصلي";
                case 3:
                    return "گروه فرعي";
            }
            return "";
        }

        /// <summary>
        /// Returns the level that follows in AllLevelsBySort: 1 gives 2, 2 gives 3 and 3 gives the
        /// leaf level 0.
        /// </summary>
        public static byte GetNextLevel(byte level)
        {

            // Handling the last level first keeps the lookup below from reading past the end of
            // the array at i + 1.
            if (level == LastLevel)
            {
                return LastLevel;
            }
            for (int i = 0; i < AllLevelsBySort.Length; i++)
            {
                if (AllLevelsBySort[i] == level)
                {
                    return AllLevelsBySort[i + 1];
                }
            }
            // A level not found in AllLevelsBySort is treated as the leaf.
            return LastLevel;

        }

        /// <summary>
        /// Remove any data from <paramref name="Data"/> object, that is not <see cref="Articles"/> or is not started with '2'  
        /// </summary>
        public static void SearchFilterForArticlesAs_Asset(ref object Data)
        {
            // Takes the branch of SearchFilterForArticles that keeps any BaseNameCode whose code
            // starts with '2', whether it is an Articles or not and whether it is active or not.
            SearchFilterForArticles(ref Data, true, false);
        }

        /// <summary>
        /// Remove any data from <paramref name="Data"/> object, that is not an active <see cref="Articles"/>
        /// </summary>
        public static void SearchFilterForArticles_Active(ref object Data)
        {
            // Keeps only Articles that are active and have a non-empty code; because assetOnly is
            // false, the first character of the code is not checked.
            SearchFilterForArticles(ref Data, false, true);
        }

        /// <summary>
        /// Remove any data from <paramref name="Data"/> object, that is not <see cref="Articles"/>
        /// </summary>
        /// <param name="assetOnly">Removed any data with code not started with '5'</param>
        public static void SearchFilterForAccrualArticles(ref object Data, bool assetOnly, bool activeOnly)
        {

            // A null input is replaced by an empty list, so the caller's variable always comes
            // back as a list after this call.
            if (Data == null)
            {
                Data = new List<BaseNameCode>();
            }
            // Data that is not an IList is left untouched.
            IList list = Data as IList;
            if (list == null)
                return;
            // Walking from the end keeps RemoveAt from shifting entries that are still to be
            // checked.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (activeOnly)
                {
                    Articles s = list[i] as Articles;
                    if (s == null || !s.Active || s.Code.Length <= 0 || (assetOnly && s.Code[0] != '5'))
                        list.RemoveAt(i);
                }
                else
                {
                    // Without activeOnly the assetOnly flag is ignored: only BaseNameCode items
                    // whose code starts with '5' stay, inactive ones included.
                    BaseNameCode s = list[i] as BaseNameCode;
                    if (s == null || s.Code.Length <= 0 || s.Code[0] != '5')
                        list.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Remove any data from <paramref name="Data"/> object, that is not <see cref="Articles"/>
        /// </summary>
        /// <param name="assetOnly">Removed any data with code not started with '2'</param>
        public static void SearchFilterForArticles(ref object Data, bool assetOnly, bool activeOnly)
        {
            if (Data == null)
            {
                // As in the accrual filter, null becomes an empty list and a non-IList value is
                // returned unchanged.
                Data = new List<BaseNameCode>();
            }
            IList list = Data as IList;

            if (list == null)
                return;
            // Same backward walk as the accrual filter, but with '2' as the required first
            // character.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                // Errors raised while checking one item are swallowed per item, so an item whose
                // check throws stays in the list and the walk continues.
                try
                {
                    if (activeOnly)
                    {
                        Articles s = list[i] as Articles;
                        if (s == null || !s.Active || s.Code.Length <= 0 || (assetOnly && s.Code[0] != '2'))
                            list.RemoveAt(i);
                    }
                    else
                    {
                        // Without activeOnly the assetOnly flag is ignored and every surviving
                        // item must have a code starting with '2'.
                        BaseNameCode s = list[i] as BaseNameCode;
                        if (s == null || s.Code.Length <= 0 || s.Code[0] != '2')
                            list.RemoveAt(i);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Convert.ToByte throws OverflowException for values outside 0 to 255, so only byte-sized
        /// levels can be passed here.
        /// </summary>
        public static byte NextLevel(int level)
        {
            return GetNextLevel(Convert.ToByte(level));
        }

        /// <summary>
        /// Narrows data in place to the articles that the export procedure accepts for this stock
        /// and T3; a null or empty list is left as it is.
        /// </summary>
        public static void RemoveUnExportableOnes(ref List<Articles> data, int stockId, int t3Id)
        {
            if (data == null || data.Count == 0)
                return;
            // The ids are joined with a leading comma that Substring(1) strips: ids 4 and 9 give
            // ",4,9" and then "4,9".
            string list = "";
            foreach (var item in data)
            {
                list += "," + item.Id.ToString();
            }

            // If the procedure accepts none of the ids, or nothing comes back, the whole list is
            // cleared.
            var acceptable = IdsCanExport(list.Substring(1), stockId, t3Id);
            if (acceptable == null || acceptable.Count == 0)
            {
                data.Clear();
                return;
            }

            // Removal is done in a second pass because removing from a List while enumerating it
            // with foreach throws InvalidOperationException.
            var forRemove = new List<Articles>();
            foreach (var item in data)
            {
                if (!acceptable.Contains(item.Id))
                    forRemove.Add(item);
            }

            foreach (var item in forRemove)
            {
                data.Remove(item);
            }
        }


        /// <summary>
        /// Returns the ids from a comma-separated list that the export procedure reports for the
        /// given stock and T3; the list string is sent as a VarChar sized to its own length.
        /// </summary>
        public static List<int> IdsCanExport(string IdList, int stockId, int t3Id)
        {
            try
            {
                // The server runs the procedure and reads the first column of every row; a client
                // forwards the same arguments through APSHelper and casts the result back to a
                // list of ints.
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<int> data = new List<int>();
                    DataContainer dc = DALHelperForAPS.DoExecute(
                     10301, "USP_STK_ReturnIdOfExportableArticles"
                     , new SP_Parameter(ParamType.VarChar, "@IdList", ParameterDirection.Input, IdList, IdList.Length)
                     , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                     , new SP_Parameter(ParamType.Int, "@StkId", ParameterDirection.Input, stockId)
                     );
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (var res in dc.AllRows())
                        {
                            // A first cell that is not an int is recorded as 0.
                            data.Add((res[0].Value as int?).GetValueOrDefault());
                        }
                    }
                    return data;
                }
                else
                    return APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, IdList, stockId, t3Id) as List<int>;
            }
            catch { throw; }
        }

        /// <summary>
        /// Maps every persisted property to the save procedure's parameters; ids below 1, negative
        /// numbers and empty strings become DBNull, while flags, bytes and the three payload
        /// strings are always sent as they are.
        /// </summary>
        public static SP_Parameter[] GetParams(Articles g, int UserId)
        {
            return new SP_Parameter[]
            {
                new SP_Parameter(ParamType.Int,"@UserId", ParameterDirection.Input,UserId),
                new SP_Parameter(ParamType.Int,"@Id", ParameterDirection.Input,g.Id<1 ?DBNull.Value:(object)g.Id),	
                new SP_Parameter(ParamType.NVarChar,"@Code", ParameterDirection.Input,string.IsNullOrEmpty(g.Code) ?DBNull.Value:(object)g.Code),	
                new SP_Parameter(ParamType.NVarChar,"@Name", ParameterDirection.Input,string.IsNullOrEmpty(g.Name)?DBNull.Value:(object)g.name),	
                new SP_Parameter(ParamType.Int,"@ParentId", ParameterDirection.Input,g.ParentId<1?DBNull.Value:(object)g.ParentId),	
                new SP_Parameter(ParamType.TinyInt,"@LevelCode", ParameterDirection.Input,g.LevelCode),	
                new SP_Parameter(ParamType.TinyInt,"@NextLevelCode", ParameterDirection.Input,g.NextLevelCode),	
                new SP_Parameter(ParamType.VarChar,"@NameEN", ParameterDirection.Input, string.IsNullOrEmpty(g.NameEN)?DBNull.Value:(object)g.NameEN),	
                new SP_Parameter(ParamType.Int,"@UsedPeriod", ParameterDirection.Input,g.UsedPeriod<1 ?DBNull.Value:(object)g.UsedPeriod),	
                new SP_Parameter(ParamType.Float,"@UseAvg", ParameterDirection.Input,g.UseAvg < 0 ?DBNull.Value:(object)g.UseAvg),	
                new SP_Parameter(ParamType.Float,"@MinExist", ParameterDirection.Input,g.MinExist < 0 ?DBNull.Value:(object)g.MinExist),	
                new SP_Parameter(ParamType.Float,"@MaxExist", ParameterDirection.Input,g.MaxExist < 0 ?DBNull.Value:(object)g.MaxExist),	
                new SP_Parameter(ParamType.Float,"@OrderPoint", ParameterDirection.Input,g.OrderPoint < 0 ?DBNull.Value:(object)g.OrderPoint),	
                new SP_Parameter(ParamType.Float,"@OrderValue", ParameterDirection.Input,g.OrderValue < 0 ?DBNull.Value:(object)g.OrderValue),	
                new SP_Parameter(ParamType.SmallInt,"@OrderTime", ParameterDirection.Input,g.OrderTime <0 ?DBNull.Value:(object)g.OrderTime),	
                new SP_Parameter(ParamType.SmallInt,"@MeasureId", ParameterDirection.Input,g.MeasureId <0 ?DBNull.Value:(object)g.MeasureId),	
                new SP_Parameter(ParamType.SmallInt,"@MeasureId2", ParameterDirection.Input,g.MeasureId2 <0 ?DBNull.Value:(object)g.MeasureId2),	
                new SP_Parameter(ParamType.Float,"@Coefficien2", ParameterDirection.Input,g.Coefficien2<0 ?DBNull.Value:(object)g.Coefficien2),	
                new SP_Parameter(ParamType.SmallInt,"@MeasureId3", ParameterDirection.Input,g.MeasureId3<0 ?DBNull.Value:(object)g.MeasureId3),	
                new SP_Parameter(ParamType.Float,"@Coefficien3", ParameterDirection.Input,g.Coefficien3<0 ?DBNull.Value:(object)g.Coefficien3),
                new SP_Parameter(ParamType.Int,"@ReplacingId1", ParameterDirection.Input,g.ReplacingId1<1 ?DBNull.Value:(object)g.ReplacingId1),	
                new SP_Parameter(ParamType.Int,"@ReplacingId2", ParameterDirection.Input,g.ReplacingId2<1 ?DBNull.Value:(object)g.ReplacingId2),	
                new SP_Parameter(ParamType.TinyInt,"@BuyType", ParameterDirection.Input,g.BuyType),	
                new SP_Parameter(ParamType.NVarChar,"@TechNo", ParameterDirection.Input, string.IsNullOrEmpty(g.TechNo)?DBNull.Value:(object)g.TechNo),	
                new SP_Parameter(ParamType.NVarChar,"@Barcode", ParameterDirection.Input, string.IsNullOrEmpty(g.Barcode)?DBNull.Value:(object)g.Barcode),	
                new SP_Parameter(ParamType.VarChar,"@MakeSeri", ParameterDirection.Input, string.IsNullOrEmpty(g.MakeSeri)?DBNull.Value:(object)g.MakeSeri),	
                new SP_Parameter(ParamType.VarChar,"@SerialNo", ParameterDirection.Input, string.IsNullOrEmpty(g.SerialNo)?DBNull.Value:(object)g.SerialNo),	
                new SP_Parameter(ParamType.tinyint,"@UseType", ParameterDirection.Input, g.UseType),	
                new SP_Parameter(ParamType.bit,"@ExpertConfirm", ParameterDirection.Input,g.ExpertConfirm),	
                new SP_Parameter(ParamType.bit,"@Active", ParameterDirection.Input,g.Active),	
                new SP_Parameter(ParamType.nvarchar,"@Note", ParameterDirection.Input, string.IsNullOrEmpty(g.Note)?DBNull.Value:(object)g.Note),	
                new SP_Parameter(ParamType.Int,"@T3Id", ParameterDirection.Input,g.T3Id<1?DBNull.Value:(object)g.T3Id),	
                new SP_Parameter(ParamType.Int,"@LobbyId", ParameterDirection.Input,g.LobbyId <1 ?DBNull.Value:(object)g.LobbyId),	
                new SP_Parameter(ParamType.Int,"@CabinetId", ParameterDirection.Input,g.CabinetId <1 ?DBNull.Value:(object)g.CabinetId),	
                new SP_Parameter(ParamType.Int,"@FloorId", ParameterDirection.Input,g.FloorId <1 ?DBNull.Value:(object)g.FloorId),	
                new SP_Parameter(ParamType.Int,"@BoxId", ParameterDirection.Input,g.BoxId <1 ?DBNull.Value:(object)g.BoxId),	
                new SP_Parameter(ParamType.nvarchar,"@Identifier", ParameterDirection.Input, string.IsNullOrEmpty(g.Identifier)?DBNull.Value:(object)g.Identifier),	
                new SP_Parameter(ParamType.nvarchar,"@CommercialName", ParameterDirection.Input, string.IsNullOrEmpty(g.CommercialName)?DBNull.Value:(object)g.CommercialName),	
                new SP_Parameter(ParamType.bit,"@UseDate", ParameterDirection.Input, g.UseDate),
                new SP_Parameter(ParamType.Int,"@AssetAccCode", ParameterDirection.Input,g.AssetAccCodeId<1?DBNull.Value:(object)g.AssetAccCodeId),	
                new SP_Parameter(ParamType.Int,"@EndValueAccCode", ParameterDirection.Input,g.EndValueAccCodeId<1?DBNull.Value:(object)g.EndValueAccCodeId),	
                new SP_Parameter(ParamType.bit,"@IsDescending", ParameterDirection.Input,g.IsDescending),	
                new SP_Parameter(ParamType.tinyint,"@Rate", ParameterDirection.Input,g.Rate),	
                new SP_Parameter(ParamType.tinyint,"@AstTypeIndex", ParameterDirection.Input,g.astTypeIndex),	
                new SP_Parameter(ParamType.Int,"@AmorCostAccCodeId", ParameterDirection.Input,g.AmorCostAccCodeId<1?DBNull.Value:(object)g.AmorCostAccCodeId),	
                new SP_Parameter(ParamType.Int,"@AmorJamAccCodeId", ParameterDirection.Input,g.AmorJamAccCodeId<1?DBNull.Value:(object)g.AmorJamAccCodeId),
                new SP_Parameter(ParamType.NVarChar,"@LocalCode", ParameterDirection.Input, string.IsNullOrEmpty(g.LocalCode)?DBNull.Value:(object)g.LocalCode),
                new SP_Parameter(ParamType.varchar,"@StockData", ParameterDirection.Input,g._StockDataForSave),
                new SP_Parameter(ParamType.varchar,"@ProviderData", ParameterDirection.Input,g._ProviderDataForSave),
                  new SP_Parameter(ParamType.varchar,"@ChildData", ParameterDirection.Input,g._ChildDataForSave),
                new SP_Parameter(ParamType.Int,"@CodeLen", ParameterDirection.Input,g.CodeLen())
            };
        }

        /// <summary>
        /// Deletes one article by id and returns the procedure's verdict; an id below 1 reports
        /// success without any call.
        /// </summary>
        public static bool Delete(int id, int UserId, int T3Id)
        {

            // Nothing stored exists for an unsaved id, so there is nothing to delete.
            if (id < 1)
                return true;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // The server passes only id and T3Id to the procedure; UserId is used only
                    // when the call is forwarded from a client.
                    DataContainer dc = DALHelperForAPS.DoExecute(
                                10301, "usp_STK_Del_Goods_T3Id"
                                , new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id)
                                , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id)
                                );
                    // The cache is refreshed before the result is read, so cached lists are
                    // dropped even when the procedure reports a failure.
                    CacheControl.Refresh();
                    // The first cell of the first row must be a bool to report success; no rows,
                    // or a non-bool cell, give false.
                    if (dc != null && dc.Data.Count > 0)
                        return (dc.Data[0][0] as bool?).GetValueOrDefault();
                    else
                        return false;
                }
                else
                {
                    // The remote result counts as true only when it is a boolean true.
                    object b = APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, id, UserId, T3Id);
                    if (b != null)
                        return (b as bool?).GetValueOrDefault();
                    else
                        return false;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes an article through usp_STK_Save_Goods and returns the saved state; a null
        /// article, or one whose MustSave is false, comes back unchanged without any call.
        /// </summary>
        public static Articles Save(Articles arti, int UserId, int t3Id)
        {
            if (arti == null || !arti.MustSave)
                return arti;
            if (BELDEVAN.ExecutedIsServer)
            {

                // GetParams builds the full parameter set, including the three payload strings and
                // CodeLen.
                DataContainer dc = DALHelperForAPS.DoExecute(
                    10301, "usp_STK_Save_Goods",
                    Articles.GetParams(arti, UserId));


                // Both the T3-specific cache and the general cache are refreshed after the save.
                CacheControl.Refresh(t3Id);
                CacheControl.Refresh();

                // On the server the first returned row is turned into a new Articles object and
                // that object is returned; if there are no rows or the conversion fails, the
                // argument is returned.
                if (dc != null && dc.Data.Count > 0)
                {
                    Articles Tmp = Articles.BaseConverter(dc.AllRows()[0]);
                    if (Tmp != null)
                        return Tmp;

                }
            }
            else
            {
                // On a client the returned object's non-null values are merged into the argument,
                // so the caller's instance itself is updated.
                Articles reslt = APSHelper.ExecuteGetObject<Articles>(MethodInfo.GetCurrentMethod().Name, arti, UserId, t3Id);
                if (reslt != null)
                    arti.CombineNotNull(reslt);
            }
            return arti;
        }

        /// <summary>
        /// Saves local codes for many articles in one master-detail call; the T3 of the first entry
        /// is used for the header.
        /// </summary>
        public static bool SaveLocalCodes(List<IdAndLocalCode> data, int UserId)
        {
            // A null or empty list or a user id below 1 raises a plain Exception with a fixed
            // message.
            if (data == null || data.Count < 1 || UserId < 1)
                throw new Exception("اطلاعات وارد شده پذيرفته نشد.");

            if (BELDEVAN.ExecutedIsServer)
            {
                // The same procedure serves header and rows: the header comes from GetForHeader
                // and the rows from GetForRows, which appends a closing row after the item rows.
                var b = DALHelperForAPS.MasterDetailSave(
                        "usp_STK_Save_GoodsLocalCodeList", "usp_STK_Save_GoodsLocalCodeList", IdAndLocalCode.GetForHeader(UserId, data[0].T3Id), IdAndLocalCode.GetForRows(data, UserId), "@T3Id");
                CacheControl.Refresh();
                // Success means the call returned a non-empty result.
                return b != null && b.Count > 0;
            }
            else
                return (APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, data, UserId) as bool?).GetValueOrDefault();
        }

        /// <summary>
        /// Fills a bare instance from one data row with FillBy; any exception during filling gives
        /// null.
        /// </summary>
        public static Articles BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                Articles bn = new Articles();
                bn.FillBy(dr);
                return bn;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Looks the article up in the cached tree instead of the database; level is the level of
        /// the article itself, used as the items level of its parent's child list.
        /// </summary>
        public static Articles FindById(int id, int parentId, int level, int t3Id)
        {
            if (id < 1)
                return null;
            CachableList<Articles> list;
            // A parentId of 1 or more selects the cached children of that parent; anything lower
            // selects the first level, which is always the logged-in user's.
            if (parentId >= 1)
                list = GetByParent(t3Id, parentId, level);
            else
                list = GetFirstLevelData();
            // Linear scan by id; no match gives null.
            foreach (Articles t in list)
            {
                if (t.Id == id)
                    return t;
            }
            return null;
        }

        /// <summary>
        /// Finds an article by its id alone (rows that keep only the goods id use it; Goods, the old
        /// name of this class, had it): the stored row is loaded as it is, without the cached tree
        /// that needs a T3.
        /// </summary>
        public static Articles FindById(int id)
        {
            // An id below 1 gives null; the server reads the stored row by @Id alone and converts
            // its first row, and a client forwards the id.
            if (id < 1)
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALHelperForAPS.DoExecute(10301, SPNames.Load,
                    new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id));
                if (dc != null && dc.Data.Count > 0)
                    return BaseConverter(dc.AllRows()[0]);
                return null;
            }
            return APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, id) as Articles;
        }

        /// <summary>
        /// Finds an article through the cached tree: on the server it first works out the article's
        /// parent and level, then searches that parent's cached children with the four-argument
        /// overload.
        /// </summary>
        public static Articles FindById(int id, int t3Id)
        {
            if (id < 1)
                return null;

            Articles result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // GoodsAndParents.FindParent supplies the parent id and level when it knows
                    // the article.
                    GoodsAndParents gp = GoodsAndParents.FindParent(id);
                    if (gp != null)
                        return FindById(id, gp.ParentId, gp.LevelCode, t3Id);
                    else
                    {
                        // Otherwise the row is read from the load procedure only to get ParentId
                        // and LevelCode (each -1 when missing); the article returned still comes
                        // from the cached list.
                        DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_STK_Load_Articles",
                         new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                         new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id));
                        if (dc != null && dc.Data.Count > 0)
                        {
                            DataContainer.DataRow dr = dc.AllRows()[0];
                            int parentid = Convertors.GetInt32(dr["ParentId"].Value, -1);
                            int slevel = Convertors.GetInt32(dr["LevelCode"].Value, -1);
                            return FindById(id, parentid, slevel, t3Id);
                        }
                    }
                }
                else
                    result = APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name,
                         id, t3Id < 1 ? BELDEVAN.Client.LogedUserT3Id : t3Id) as Articles;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Accrual twin of the cached lookup: the same scan, over GetAccrualByParent or
        /// GetAccrualFirstLevelData.
        /// </summary>
        public static Articles FindAccrualById(int id, int parentId, int level, int t3Id)
        {
            if (id < 1)
                return null;
            CachableList<Articles> list;
            if (parentId >= 1)
                list = GetAccrualByParent(t3Id, parentId, level);
            else
                list = GetAccrualFirstLevelData();
            foreach (Articles t in list)
            {
                if (t.Id == id)
                    return t;
            }
            return null;
        }

        /// <summary>
        /// Accrual twin of FindById(id, t3Id): GoodsAndParents.FindAccrualParent supplies parent
        /// and level, with the same load-procedure fallback, and the article is then searched in
        /// the accrual cached lists.
        /// </summary>
        public static Articles FindAccrualById(int id, int t3Id)
        {
            if (id < 1)
                return null;

            Articles result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    GoodsAndParents gp = GoodsAndParents.FindAccrualParent(id);
                    if (gp != null)
                        return FindAccrualById(id, gp.ParentId, gp.LevelCode, t3Id);
                    else
                    {
                        DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_STK_Load_Articles",
                         new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                         new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id));
                        if (dc != null && dc.Data.Count > 0)
                        {
                            DataContainer.DataRow dr = dc.AllRows()[0];
                            int parentid = Convertors.GetInt32(dr["ParentId"].Value, -1);
                            int slevel = Convertors.GetInt32(dr["LevelCode"].Value, -1);
                            return FindAccrualById(id, parentid, slevel, t3Id);
                        }
                    }
                }
                else
                    result = APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name,
                         id, t3Id < 1 ? BELDEVAN.Client.LogedUserT3Id : t3Id) as Articles;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Finds an article by local code; the code is trimmed first, and a null, empty or blank
        /// code gives null without any call.
        /// </summary>
        public static Articles FindBy(string localCode, int t3Id, bool isAccrual)
        {
            localCode = (localCode == null ? "" : localCode.Trim());
            if (string.IsNullOrEmpty(localCode))
                return null;
            Articles result = null;
            if (BELDEVAN.ExecutedIsServer)
            {
                // ParentId is -200 in accrual mode and -100 otherwise, the same pair the
                // first-level loads use; the first row is converted directly, not taken from the
                // cached tree.
                DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_STK_Load_Articles",                 
                 new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                 new SP_Parameter(ParamType.NVarChar, "@LocalCode", ParameterDirection.Input, localCode),
                 new SP_Parameter(ParamType.Int, "@ParentId", ParameterDirection.Input,isAccrual? -200 : -100));
                if (dc != null && dc.Data.Count > 0)
                {
                    result = BaseConverter(dc.AllRows()[0]);
                }
            }
            else
                result = APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name,
                      localCode, t3Id, isAccrual) as Articles;
            return result;
        }

        /// <summary>
        /// Finds an article by barcode; the barcode is trimmed first, and a null, empty or blank
        /// value gives null.
        /// </summary>
        public static Articles FindBy(int t3Id, string barCode)
        {

            barCode = (barCode == null ? "" : barCode.Trim());
            if (string.IsNullOrEmpty(barCode))
                return null;

            Articles result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_STK_Load_Articles",
                     new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                     new SP_Parameter(ParamType.NVarChar, "@Barcode", ParameterDirection.Input, barCode));
                    if (dc != null && dc.Data.Count > 0)
                    {
                        DataContainer.DataRow dr = dc.AllRows()[0];
                        // Id, ParentId and LevelCode from the matched row (each -1 when missing)
                        // feed the cached-tree lookup, so the result is the cached instance; no
                        // matching cached entry gives null.
                        int id = Convertors.GetInt32(dr["Id"].Value, -1);
                        int parentid = Convertors.GetInt32(dr["ParentId"].Value, -1);
                        int slevel = Convertors.GetInt32(dr["LevelCode"].Value, -1);
                        result = FindById(id, parentid, slevel, t3Id);
                    }
                }
                else
                    result = APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name,
                         barCode, t3Id) as Articles;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Builds a bare instance and fills it from any object through the base Combine.
        /// </summary>
        public static Articles GetFrom(object goods)
        {
            Articles result = new Articles();
            result.Combine(goods);
            return result;
        }
        #endregion StaticMethods

        #region + Gets and Sets
        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int ParentId
        {
            get { return parentId; }
            // Like the other data setters of this class, it sets mustSave only when the new value
            // differs, so writing the same value back does not mark the article for saving.
            set
            {
                if (parentId != value)
                {
                    parentId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string LocalCode
        {
            get { return locaLCode; }
            set
            {
                if (locaLCode != value)
                {
                    locaLCode = value;
                    mustSave = true;
                }
            }
        }


        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public byte NextLevelCode
        {
            get { return nextLevelCode; }
            set
            {
                if (nextLevelCode != value)
                {
                    nextLevelCode = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public byte LevelCode
        {
            get { return levelCode; }
            set
            {
                if (levelCode != value)
                {
                    levelCode = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string NameEN
        {
            get { return nameEN; }
            set
            {
                if (nameEN != value)
                {
                    nameEN = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int UsedPeriod
        {
            get { return usedPeriod; }
            set
            {
                if (usedPeriod != value)
                {
                    usedPeriod = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public double UseAvg
        {
            get { return useAvg; }
            set
            {
                if (useAvg != value)
                {
                    useAvg = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public double MinExist
        {
            get { return minExist; }
            set
            {
                if (minExist != value)
                {
                    minExist = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public double MaxExist
        {
            get { return maxExist; }
            set
            {
                if (maxExist != value)
                {
                    maxExist = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public double OrderPoint
        {
            get { return orderPoint; }
            set
            {
                if (orderPoint != value)
                {
                    orderPoint = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public double OrderValue
        {
            get { return orderValue; }
            set
            {
                if (orderValue != value)
                {
                    orderValue = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public Int16 OrderTime
        {
            get { return orderTime; }
            set
            {
                if (orderTime != value)
                {
                    orderTime = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public Int16 MeasureId
        {
            get { return measureId; }
            set
            {
                if (measureId != value)
                {
                    measureId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public Int16 MeasureId2
        {
            get { return measureId2; }
            set
            {
                if (measureId2 != value)
                {
                    measureId2 = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public double Coefficien2
        {
            // A stored factor of zero or below reads as 1: a stored 0 or -2 gives 1, while 2.5
            // stays 2.5.
            get { return coefficien2 <= 0 ? 1 : coefficien2; }
            set
            {
                if (coefficien2 != value)
                {
                    coefficien2 = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public Int16 MeasureId3
        {
            get { return measureId3; }
            set
            {
                if (measureId3 != value)
                {
                    measureId3 = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public double Coefficien3
        {
            // Same rule as Coefficien2: zero or a negative stored factor reads as 1.
            get { return coefficien3 <= 0 ? 1 : coefficien3; }
            set
            {
                if (coefficien3 != value)
                {
                    coefficien3 = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int ReplacingId1
        {
            get { return replacingId1; }
            set
            {
                if (replacingId1 != value)
                {
                    replacingId1 = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int ReplacingId2
        {
            get { return replacingId2; }
            set
            {
                if (replacingId2 != value)
                {
                    replacingId2 = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public byte BuyType
        {
            get { return buyType; }
            set
            {
                if (buyType != value)
                {
                    buyType = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string TechNo
        {
            get { return techNo; }
            set
            {
                if (techNo != value)
                {
                    techNo = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string Barcode
        {
            get { return barcode; }
            set
            {
                if (barcode != value)
                {
                    barcode = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string MakeSeri
        {
            get { return makeSeri; }
            set
            {
                if (makeSeri != value)
                {
                    makeSeri = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string SerialNo
        {
            get { return serialNo; }
            set
            {
                if (serialNo != value)
                {
                    serialNo = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public byte UseType
        {
            get { return useType; }
            set
            {
                if (useType != value)
                {
                    useType = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public bool ExpertConfirm
        {
            get { return expertConfirm; }
            set
            {
                if (expertConfirm != value)
                {
                    expertConfirm = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public bool Active
        {
            get { return active; }
            set
            {
                if (active != value)
                {
                    active = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string Note
        {
            get { return note; }
            set
            {
                if (note != value)
                {
                    note = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int T3Id
        {
            // A stored T3 below 1 reads as the logged-in user's T3, so GetParams and the address
            // getters fall back to it for articles without their own.
            get { return t3Id < 1 ? BELDEVAN.Client.LogedUserT3Id : t3Id; }
            set
            {
                if (t3Id != value)
                {
                    t3Id = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int LobbyId
        {
            get { return lobbyId; }
            set
            {
                if (lobbyId != value)
                {
                    lobbyId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int CabinetId
        {
            get { return cabinetId; }
            set
            {
                if (cabinetId != value)
                {
                    cabinetId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int FloorId
        {
            get { return floorId; }
            set
            {
                if (floorId != value)
                {
                    floorId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int BoxId
        {
            get { return boxId; }
            set
            {
                if (boxId != value)
                {
                    boxId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string Identifier
        {
            get { return identifier; }
            set
            {
                if (identifier != value)
                {
                    identifier = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string CommercialName
        {
            get { return commercialName; }
            set
            {
                if (commercialName != value)
                {
                    commercialName = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public bool UseDate
        {
            // Alias of HasExpDate; both read and write the same useDate field, and the change
            // check happens in HasExpDate.
            get { return HasExpDate; }
            set
            {
                HasExpDate = value;
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public bool HasExpDate
        {
            get { return useDate; }
            set
            {
                if (useDate != value)
                {
                    useDate = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int AssetAccCodeId
        {
            get
            {
                // While the id field is below 1, the plain account code field is returned instead.
                if (assetAccCodeId < 1)
                    return assetAccCode;

                return assetAccCodeId;
            }
            set
            {
                if (assetAccCodeId != value)
                {
                    // The setter writes both fields, so the fallback in the getter no longer
                    // applies after a set.
                    assetAccCode = assetAccCodeId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int EndValueAccCodeId
        {
            get
            {
                // Same fallback as AssetAccCodeId: the plain end-value account code is returned
                // while the id field is below 1.
                if (endValueAccCodeId < 1)
                    return endValueAccCode;

                return endValueAccCodeId;
            }
            set
            {
                if (endValueAccCodeId != value)
                {
                    endValueAccCode = endValueAccCodeId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public bool IsDescending
        {
            get { return isDescending; }
            set
            {
                if (isDescending != value)
                {
                    isDescending = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public byte Rate
        {
            get { return rate; }
            set
            {
                if (rate != value)
                {
                    rate = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public byte AstTypeIndex
        {
            get { return astTypeIndex; }
            set
            {
                if (astTypeIndex != value)
                {
                    astTypeIndex = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int AmorCostAccCodeId
        {
            get { return amorCostAccCodeId; }
            set
            {
                if (amorCostAccCodeId != value)
                {
                    amorCostAccCodeId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public int AmorJamAccCodeId
        {
            get { return amorJamAccCodeId; }
            set
            {
                if (amorJamAccCodeId != value)
                {
                    amorJamAccCodeId = value;
                    mustSave = true;
                }
            }
        }

        public bool IsAsset
        {
            // True for codes starting with '2' or '5', so accrual articles count as assets too; an
            // empty code gives false.
            get { return code.Length > 0 && (code[0] == '2' || code[0] == '5'); }
        }



        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string OrgCode
        {
            get { return orgCode; }
            // Unlike the data setters, this one does not set mustSave, and GetParams does not send
            // it.
            set { orgCode = value; }
        }

        /// <summary>
        /// Static: setting it changes how GetByParentData computes child levels for every article.
        /// </summary>
        public static bool IsConverted
        {
            get { return isConverted; }
            set { isConverted = value; }
        }

        [DefaultValue(false)]
        public bool IsAccrual
        {
            // Derived from the code only; an empty code gives false.
            get { return code.Length > 0 && code[0] == '5'; }
        }

        /// <summary>
        /// Instance access to the shared static value below.
        /// </summary>
        public int ACCCodeIdForGoodWith2InSTK { get { return ACCCodeIdForGoodWith2InSTKs; } }
        private static int _ACCCodeIdForGoodWith2InSTKs = -1;

        /// <summary>
        /// Level order used by the level helpers: 1, 2, 3 and then 0, which is the leaf level;
        /// LevelLength and LevelRealLength are parallel to it.
        /// </summary>
        public static readonly byte[] AllLevelsBySort = new byte[] { 1, 2, 3, 0 };
        public static int ACCCodeIdForGoodWith2InSTKs
        {
            get
            {
                // The account is loaded by a fixed code on first use and its Id is kept in the
                // static field; a failed or empty lookup leaves -1, so the lookup is tried again
                // on the next read.
                if (_ACCCodeIdForGoodWith2InSTKs < 1)
                {
                    try
                    {
                        RATES.BL.Acc.AccCode acc = RATES.BL.Acc.AccCode.LoadByCode("209801");
                        if (acc != null)
                            _ACCCodeIdForGoodWith2InSTKs = acc.Id;
                    }
                    catch
                    {

                    }
                }
                return _ACCCodeIdForGoodWith2InSTKs;
            }
        }
        /// <summary>
        /// Length of each level's own code segment: the differences between consecutive LevelLength
        /// entries (3, 5-3=2, 7-5=2, 12-7=5).
        /// </summary>
        public static readonly int[] LevelRealLength = new int[] { 3, 2, 2, 5 };

        /// <summary>
        /// Total code length at each level, used to cut a code into its ancestor prefixes in
        /// FindFromRoot and FindAccrualFromRoot.
        /// </summary>
        public static readonly int[] LevelLength = new int[] { 3, 5, 7, 12 };

        /// <summary>
        /// FirstLevel is 1 and LastLevel is 0, the first and last entries of AllLevelsBySort.
        /// </summary>
        public static byte FirstLevel { get { return AllLevelsBySort[0]; } }

        public static byte LastLevel { get { return AllLevelsBySort[AllLevelsBySort.Length - 1]; } }

        /// <summary>
        /// Static initializers run in textual order, so AllLevelsBySort is already set when
        /// LastLevel is read here and this array holds the leaf level 0.
        /// </summary>
        public static readonly byte[] UsableLevel = new byte[] { LastLevel };

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public string FullParentsName
        {
            get { return fullParentsName; }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public bool Editable
        {
            get { return editable; }
        }

        /// <summary>
        /// Null or an empty string is stored as "-", and mustSave is set only when the incoming
        /// value differs from the stored payload.
        /// </summary>
        public string ChildDataForSave
        {
            get
            {
                return _ChildDataForSave;
            }
            set
            {
                if (_ChildDataForSave != value)
                {
                    if (value == null || value == "")
                        _ChildDataForSave = "-";
                    else
                        _ChildDataForSave = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Same rule as ChildDataForSave: null or empty becomes "-", and an actual change sets
        /// mustSave.
        /// </summary>
        public string StockDataForSave
        {
            get
            {
                return _StockDataForSave;
            }
            set
            {
                if (_StockDataForSave != value)
                {
                    if (value == null || value == "")
                        _StockDataForSave = "-";
                    else
                        _StockDataForSave = value;
                    mustSave = true;
                }
            }
        }


        /// <summary>
        /// The name is recomputed only when nothing is cached or MeasureId has changed since it was
        /// cached; with no measure found a fixed default label is used.
        /// </summary>
        public string MeasureName
        {
            get
            {
                if (_MeasureName == "" || MeasureId != _MeasureSetId)
                {
                    _MeasureName = Measure == null ? "عدد" : Measure.Name;
                    _MeasureSetId = MeasureId;
                }
                return _MeasureName;
            }
        }


        /// <summary>
        /// Names of the second and third measures; empty when the article has none.
        /// </summary>
        public string MeasureName2
        {
            // Each read goes through the lazy Measure2 and Measure3 getters, so an unknown measure
            // id is looked up again on every read.
            get { return Measure2 == null ? "" : Measure2.Name; }
        }

        public string MeasureName3
        {
            get { return Measure3 == null ? "" : Measure3.Name; }
        }

        /// <summary>
        /// The asset type that AstTypeIndex stores.
        /// </summary>
        public Enums.AST_Types ASTTypy
        {
            get { return astTypeIndex; }
        }

        public Enums.AmortizationTypes AmortizationType { get { return (Enums.AmortizationTypes)this.IsDescending; } set { this.IsDescending = (bool)value; } }


        public int FirstLevelId { get { return FirstLevel; } }
        /// <summary>
        /// Level 3 gives NextLevel 0, which is the last level, so this is true; a leaf also gives
        /// true because GetNextLevel stays at 0.
        /// </summary>
        public bool NextLevelIsLastLevel { get { return NextLevel(LevelCode) == LastLevel; } }
        public bool ISSelectableForUse
        {
            // Only articles on the leaf level 0 can be selected, since UsableLevel holds only
            // LastLevel.
            get { return UsableLevel.Contains(this.levelCode); }
        }
        public int LastLevelId { get { return LastLevel; } }
        public int LevelId { get { return levelCode; } }



        #endregion

        #region Locals Objects Management
        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public Measure Measure
        {
            get
            {
                // Reloaded through Measure.FindById whenever nothing is cached or the cached Id no
                // longer matches measureId; if the lookup returns null, the next read tries again.
                if (_Measure == null || _Measure.Id != measureId)
                {
                    _Measure = RATES.BL.STK.Measure.FindById(measureId);
                }
                return _Measure;
            }
            set
            {
                // The id is set through MeasureId so that a change sets mustSave; null stores -1.
                if (value == null)
                    MeasureId = -1;
                else
                    MeasureId = value.Id;
                _Measure = value;
                // The MeasureName cache is refreshed here as well, so the next MeasureName read
                // uses the new measure without a lookup.
                _MeasureName = value == null ? "عدد" : value.Name;
                _MeasureSetId = MeasureId;
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public Measure Measure2
        {
            get
            {
                if (_Measure2 == null || _Measure2.Id != measureId2)
                {
                    // Same lazy rule as Measure, keyed on measureId2 and, for Measure3, on
                    // measureId3.
                    _Measure2 = RATES.BL.STK.Measure.FindById(measureId2);
                }
                return _Measure2;
            }
            set
            {
                if (value == null)
                    MeasureId2 = -1;
                else
                    MeasureId2 = value.Id;
                _Measure2 = value;
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public Measure Measure3
        {
            get
            {
                if (_Measure3 == null || _Measure3.Id != measureId3)
                {
                    _Measure3 = RATES.BL.STK.Measure.FindById(measureId3);
                }
                return _Measure3;
            }
            set
            {
                if (value == null)
                    MeasureId3 = -1;
                else
                    MeasureId3 = value.Id;
                _Measure3 = value;
            }
        }


        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public Articles Replacing1
        {
            get
            {
                // Reloaded through FindById with the raw t3Id field; on a client a value below 1
                // is replaced inside FindById by the logged-in user's T3.
                if (_Replacing1 == null || _Replacing1.Id != replacingId1)
                {
                    _Replacing1 = FindById(replacingId1, t3Id);
                }
                return _Replacing1;
            }
            set
            {
                if (value == null)
                    ReplacingId1 = -1;
                else
                    ReplacingId1 = value.Id;
                _Replacing1 = value;
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public Articles Replacing2
        {
            get
            {
                if (_Replacing2 == null || _Replacing2.Id != replacingId2)
                {
                    // Same lazy rule as Replacing1, keyed on replacingId2.
                    _Replacing2 = FindById(replacingId2, t3Id);
                }
                return _Replacing2;
            }
            set
            {
                if (value == null)
                    ReplacingId2 = -1;
                else
                    ReplacingId2 = value.Id;
                _Replacing2 = value;
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public GoodAddress Lobby
        {
            get
            {
                // The address getters pass the T3Id property, which falls back to the logged-in
                // user's T3, together with the address kind, and reload when the cached Id differs
                // from the stored id.
                if (_Lobby == null || _Lobby.Id != lobbyId)
                {
                    _Lobby = GoodAddress.GetById(lobbyId, (byte)Enums.GoodsAddressType.Lobby, T3Id);
                }
                return _Lobby;
            }
            set
            {
                if (value == null)
                    LobbyId = -1;
                else
                    LobbyId = value.Id;
                _Lobby = value;
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public GoodAddress Floor
        {
            get
            {
                if (_Floor == null || _Floor.Id != floorId)
                {
                    _Floor = GoodAddress.GetById(floorId, (byte)Enums.GoodsAddressType.Floor, T3Id);
                }
                return _Floor;
            }
            set
            {
                if (value == null)
                    FloorId = -1;
                else
                    FloorId = value.Id;
                _Floor = value;
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public GoodAddress Cabinet
        {
            get
            {
                if (_Cabinet == null || _Cabinet.Id != cabinetId)
                {
                    _Cabinet = GoodAddress.GetById(cabinetId, (byte)Enums.GoodsAddressType.Cabinet, T3Id);
                }
                return _Cabinet;
            }
            set
            {
                if (value == null)
                    CabinetId = -1;
                else
                    CabinetId = value.Id;
                _Cabinet = value;
            }
        }

        /// <summary>
        /// فيلد بلت اين سري
        /// </summary>
        public GoodAddress Box
        {
            get
            {
                if (_Box == null || _Box.Id != boxId)
                {
                    _Box = GoodAddress.GetById(boxId, (byte)Enums.GoodsAddressType.Box, T3Id);
                }
                return _Box;
            }
            set
            {
                if (value == null)
                    BoxId = -1;
                else
                    BoxId = value.Id;
                _Box = value;
            }
        }

        public Articles Parent
        {
            get
            {
                // Reloaded whenever the cached parent's Id differs from ParentId, which also
                // replaces a sibling-case parent set by the constructor.
                if (_Parent == null || _Parent.Id != ParentId)
                {
                    _Parent = FindById(ParentId, T3Id < 1 ? BELDEVAN.Client.LogedUserT3Id : T3Id);
                }
                return _Parent;
            }
        }

        public Articles AccrualParent
        {
            get
            {
                // Shares the _Parent cache with Parent, so a parent already loaded through either
                // getter is returned by both while its Id matches ParentId.
                if (_Parent == null || _Parent.Id != ParentId)
                {
                    _Parent = FindAccrualById(ParentId, T3Id < 1 ? BELDEVAN.Client.LogedUserT3Id : T3Id);
                }
                return _Parent;
            }
        }

        /// <summary>
        /// Built once and then cached: while _ArticleData is set, later calls return it whatever
        /// t3Id or accrual flag they pass, until the cache is cleared or GetParentToThis resets it.
        /// </summary>
        public ArticleData ArticleData(int t3Id, bool IsAccrual)
        {
            if (_ArticleData == null)
            {
                // An article without a code, such as a new one, uses the code recorded by
                // GetParentToThis or GetAccrualParentToThis instead.
                string artCode = string.IsNullOrEmpty(Code) ? codeForcurrentRootData : Code;
                if (IsAccrual)
                    _ArticleData = new ArticleData(t3Id, artCode, true);
                else
                    _ArticleData = new ArticleData(t3Id, artCode, false);

                // A result with an empty Code is discarded rather than cached, so the next call
                // builds it again.
                if (_ArticleData.Code == "")
                    _ArticleData = null;
            }
            return _ArticleData;
        }

        /// <summary>
        /// Drops every cached related object and resets the three payload strings to "-"; mustSave
        /// is left as it is.
        /// </summary>
        public void CleareLocalCachedData()
        {
            _Measure = null;
            _Measure2 = null;
            _Measure3 = null;
            _Replacing1 = null;
            _Replacing2 = null;
            _Lobby = null;
            _Floor = null;
            _Cabinet = null;
            _Box = null;
            _StockDataForSave = "-";
            _ProviderDataForSave = "-";
            _ChildDataForSave = "-";
            _Parent = null;
            _ArticleData = null;
        }
        #endregion END Locals Objects Management

        /// <summary>
        /// Children are listed through GetByParent, which returns null for a leaf article or a T3
        /// below 1.
        /// </summary>
        public CachableList<Articles> LoadGoodChildsListForThis(int t3Id)
        {
            return GetByParent(t3Id, this);
        }

        /// <summary>
        /// Uses the raw t3Id field, so an article without its own T3 gets null here instead of the
        /// logged-in user's children.
        /// </summary>
        public CachableList<Articles> LoadGoodChildsListForThis()
        {
            return GetByParent(t3Id, this);
        }


        /// <summary>
        /// Example: an article on level 3 has a code length of 7 and a leaf has 12.
        /// </summary>
        public int CodeLen()
        {
            return GetLevelLen(LevelCode);
        }

        /// <summary>
        /// Instance save through the static Save; mustSave is cleared after the call returns a
        /// non-null result.
        /// </summary>
        public bool Save(int UserId, int t3Id)
        {
            if (Save(this, UserId, t3Id) == null)
                return false;
            mustSave = false;
            return true;
        }

        /// <summary>
        /// Lazily builds the list of articles stored as this article's children from their ids.
        /// </summary>
        public List<Articles> GoodesToCreateThis()
        {
            if (_GoodesToCreateThis == null)
            {
                // An unsaved article, or a null id list, gives null without caching, so the load
                // is tried again on the next call.
                if (id < 1)
                    return null;
                List<GoodSAndChildsIds> childIds = GoodSAndChildsIds.LoadGoodsForParent(id);
                if (childIds == null)
                    return null;
                _GoodesToCreateThis = new List<Articles>();
                // The raw t3Id field is used, falling back to the logged-in user's T3 when below
                // 1.
                int t3 = t3Id;
                if (t3 < 1)
                    t3 = BELDEVAN.Client.LogedUserT3Id;
                foreach (GoodSAndChildsIds item in childIds)
                {
                    // Each child is resolved through the cached tree; ids that cannot be found are
                    // skipped.
                    Articles child = FindById(item.GoodIdChild, t3);
                    if (child != null)
                        _GoodesToCreateThis.Add(child);
                }
            }
            return _GoodesToCreateThis;
        }

        /// <summary>
        /// Sets the child list and its id payload together; through ChildDataForSave an empty or
        /// null list becomes "-" and a changed payload sets mustSave.
        /// </summary>
        public void SetChildsData(List<Articles> data)
        {
            _GoodesToCreateThis = data;
            ChildDataForSave = ConvertGoodsListTodata(data);
        }

        /// <summary>
        /// Joins the provider ids with commas: ids 4 and 9 give "4,9"; a null or empty list gives
        /// "".
        /// </summary>
        private string ConvertProvidersListTodata(List<Providers> data)
        {
            string result = "";
            if (data == null)
                return result;
            foreach (Providers item in data)
            {
                result = result == "" ? item.Id.ToString() : result + "," + item.Id.ToString();
            }
            return result;
        }

        /// <summary>
        /// Same comma join for article ids, used for the child payload.
        /// </summary>
        private string ConvertGoodsListTodata(List<Articles> data)
        {
            string result = "";
            if (data == null)
                return result;
            foreach (Articles item in data)
            {
                result = result == "" ? item.Id.ToString() : result + "," + item.Id.ToString();
            }
            return result;
        }

        /// <summary>
        /// Provider ids are written into _ProviderDataForSave; an empty or null list gives the "-"
        /// payload.
        /// </summary>
        public void SetroviderData(List<Providers> data)
        {
            // Unlike ChildDataForSave, this sets mustSave even when the payload is unchanged.
            string providerData = ConvertProvidersListTodata(data);
            _ProviderDataForSave = providerData == "" ? "-" : providerData;
            mustSave = true;
        }

        /// <summary>
        /// Asks usp_STK_Load_RemainArticle about one goods code for a T3; no rows, or a first cell
        /// that is not a bool, give false.
        /// </summary>
        public static bool LoadRemainArticle(string goodsCode, int t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(10301, "usp_STK_Load_RemainArticle",
                 new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                 new SP_Parameter(ParamType.NVarChar, "@GoodsCode", ParameterDirection.Input, goodsCode));
                if (dc == null || dc.Data.Count == 0)
                    return false;
                return (dc.Data[0][0] as bool?).GetValueOrDefault();
            }
            else
                return (APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, goodsCode, t3Id) as bool?).GetValueOrDefault();
        }

        public static void SaveConvert(Articles goods, Articles parent)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DALCaller.DoExecute(10301, "usp_STK_Save_ConvertGoods",
                 new SP_Parameter(ParamType.Nvarchar, "@OrgCode", ParameterDirection.Input, goods.Code),
                 new SP_Parameter(ParamType.Int, "@ParentId", ParameterDirection.Input, parent.Id),
                 new SP_Parameter(ParamType.Bit, "@IsDescending", ParameterDirection.Input, parent.IsDescending),
                 new SP_Parameter(ParamType.TinyInt, "@Rate", ParameterDirection.Input, parent.Rate),
                 new SP_Parameter(ParamType.Int, "@AmorCostAccCodeId", ParameterDirection.Input, parent.AmorCostAccCodeId),
                 new SP_Parameter(ParamType.Int, "@AmorJamAccCodeId", ParameterDirection.Input, parent.AmorJamAccCodeId),
                 new SP_Parameter(ParamType.Int, "@AssetAccCode", ParameterDirection.Input, parent.AssetAccCodeId),
                 new SP_Parameter(ParamType.Int, "@EndValueAccCode", ParameterDirection.Input, parent.EndValueAccCodeId));
            }
            else
                APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, goods, parent);
        }

        /// <summary>
        /// Passes a goods code and a parent code to the Excel conversion procedure and returns the
        /// first cell of the first row as text, or an empty string when there are no rows.
        /// </summary>
        public static string SaveConvertExcel(string goodsCode, string parentCode)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(10301, "usp_STK_Save_ConvertGoodsFromExcel",
                 new SP_Parameter(ParamType.Nvarchar, "@OrgCode", ParameterDirection.Input, goodsCode),
                 new SP_Parameter(ParamType.Nvarchar, "@ParentCode", ParameterDirection.Input, parentCode));
                if (dc == null || dc.Data.Count == 0)
                    return string.Empty;
                return dc.Data[0][0].ToString();
            }
            else
                return APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, goodsCode, parentCode).ToString();
        }

        /// <summary>
        /// Moves an article under another parent by sending both ids; nothing is returned.
        /// </summary>
        public static void SaveTransfer(Articles goods, Articles parent)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DALCaller.DoExecute(10301, "usp_STK_Save_TransferGoods",
                 new SP_Parameter(ParamType.Int, "@ParentId", ParameterDirection.Input, parent.Id),
                 new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, goods.Id));
            }
            else
                APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, goods, parent);
        }


        /// <summary>
        /// Accrual twin of GetFirstLevelData, loading first-level lists with the -200 parent value.
        /// </summary>
        public static CachableList<Articles> GetAccrualFirstLevelData()
        {
            CachableList<Articles> data = null;
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    data = new CachableList<Articles>(BELDEVAN.Client.LogedUserT3Id, FirstLevel, -200, SPNames.Load);
                    data.Load();
                    if (data.Count > 0)
                        return data;
                    CacheControl.ClearAllCachedData(BELDEVAN.Client.LogedUserT3Id, Articles.TypeId, FirstLevel);
                }
                catch { }
            }
            return data;
        }
        /// <summary>
        /// Loads the first level for the logged-in user's T3, trying up to five times: an empty
        /// list clears that cache entry and tries again, and exceptions are swallowed.
        /// </summary>
        public static CachableList<Articles> GetFirstLevelData()
        {
            CachableList<Articles> data = null;
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    data = new CachableList<Articles>(BELDEVAN.Client.LogedUserT3Id, FirstLevel, -100, SPNames.Load);
                    data.Load();
                    if (data.Count > 0)
                        return data;
                    // After five empty tries the last list is returned, which may be empty, or
                    // null if every construction threw.
                    CacheControl.ClearAllCachedData(BELDEVAN.Client.LogedUserT3Id, Articles.TypeId, FirstLevel);
                }
                catch { }
            }

            return data;
        }


        /// <summary>
        /// Children of a given article; a null article or a leaf gives null because a leaf has no
        /// children.
        /// </summary>
        public static CachableList<Articles> GetByParent(int t3Id, Articles parentItem)
        {
            if (parentItem == null)
                return null;

            if (parentItem.LevelCode == LastLevel)
                return null;

            return GetByParentData(t3Id, parentItem.Id, parentItem.LevelCode);
        }

        /// <summary>
        /// Accrual twin: same null and leaf checks, then GetAccrualByParentData.
        /// </summary>
        public static CachableList<Articles> GetAccrualByParent(int t3Id, Articles parentItem)
        {
            if (parentItem == null)
                return null;

            if (parentItem.LevelCode == LastLevel)
                return null;
            return GetAccrualByParentData(t3Id, parentItem.Id, parentItem.LevelCode);
        }

        /// <summary>
        /// Turns the parent's level into the children's level: parent level 2 gives 3, and parent
        /// level 3 gives 0, or 4 when IsConverted is set.
        /// </summary>
        public static CachableList<Articles> GetByParentData(int t3Id, int parentId, int parentLevel)
        {
            // A T3 or parent id below 1, or a leaf parent, gives null.
            if (t3Id < 1 || parentId < 1)
                return null;

            if (parentLevel == LastLevel)
                return null;
            int nip = NextLevel(parentLevel);
            if (IsConverted && nip == 0)
                nip = 4;
            return GetByParent(t3Id, parentId, nip);
        }

        /// <summary>
        /// Accrual twin without the IsConverted mapping, so children of a level-3 parent are always
        /// asked for at level 0.
        /// </summary>
        public static CachableList<Articles> GetAccrualByParentData(int t3Id, int parentId, int parentLevel)
        {
            if (t3Id < 1 || parentId < 1)
                return null;

            if (parentLevel == LastLevel)
                return null;
            return GetAccrualByParent(t3Id, parentId, NextLevel(parentLevel));
        }

        /// <summary>
        /// Fetches the cached child list for one parent and item level from CachableList; a T3 or
        /// parent id below 1 gives null.
        /// </summary>
        public static CachableList<Articles> GetByParent(int t3Id, int parentId, int itemsLevel)
        {
            if (t3Id < 1 || parentId < 1)
                return null;
            return CachableList<Articles>.GetLoadedAfterCheck(true, SPNames.Load, t3Id, itemsLevel, parentId);
        }

        /// <summary>
        /// Accrual twin using CachableList's accrual loader.
        /// </summary>
        public static CachableList<Articles> GetAccrualByParent(int t3Id, int parentId, int itemsLevel)
        {
            if (t3Id < 1 || parentId < 1)
                return null;
            return CachableList<Articles>.GetAccrualLoadedAfterCheck(true, SPNames.Load, t3Id, itemsLevel, parentId);
        }

        /// <summary>
        /// Turns search rows into articles by looking each code up in the cached tree; the mode
        /// decides which codes are kept.
        /// </summary>
        public static List<Articles> ConvertFromSearchResult(int t3Id, DataContainer dc, bool isAccrual)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                Articles tmp;
                List<Articles> result = new List<Articles>(dc.Data.Count);
                dc.AllRows().ForEach(delegate(DataContainer.DataRow res)
                {
                    try
                    {
                        // The first character of the code decides the case; a row with an empty or
                        // missing code throws and is skipped by the catch below.
                        string code = res["code"].Value.ToString().Substring(0, 1);
                        // Codes starting with '1' are resolved in both modes, always through the
                        // plain tree.
                        if (code == "1")
                        {
                            tmp = GetByCode(t3Id, res["code"].Value.ToString());
                            if (tmp != null)
                                result.Add(tmp);
                        }
                        // Codes starting with '2' are taken only in plain mode and codes starting
                        // with '5' only in accrual mode; any other first character is ignored.
                        if (!isAccrual)
                        {
                            if (code == "2")
                            {
                                tmp = GetByCode(t3Id, res["code"].Value.ToString());
                                if (tmp != null)
                                    result.Add(tmp);
                            }
                        }
                        else if (code == "5")
                        {
                            tmp = GetAccrualByCode(t3Id, res["code"].Value.ToString());
                            if (tmp != null)
                                result.Add(tmp);
                        }
                    }
                    catch
                    {
                    }
                });

                return result;
            }
            else
            {
                // Only the client path replaces a T3 below 1 with the logged-in user's T3 before
                // forwarding; a null remote result becomes an empty list.
                if (t3Id < 1)
                    t3Id = BELDEVAN.Client.LogedUserT3Id;
                List<Articles> data= APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, t3Id, dc, isAccrual) as List<Articles>;
                if (data == null)
                    return new List<Articles>();
                return data;
            }
        }

        /// <summary>
        /// Returns the deepest article on the path of the given code and records the names of its
        /// ancestors in fullParentsName.
        /// </summary>
        public static Articles GetByCode(int t3Id, string code)
        {
            Articles result = null;
            if (string.IsNullOrEmpty(code))
                return result;
            // FindFromRoot gives four slots, root to leaf, with null after the last level that
            // matched.
            List<Articles> data = FindFromRoot(t3Id, code);

            if (data[0] == null)
                return null;

            // Only the root was found, so it is returned without a parent-name string.
            if (data[1] == null)
                return data[0];

            if (data[2] == null)
            {
                data[1].fullParentsName = string.Format("{0}", data[0].Name);
                return data[1];
            }

            if (data[3] == null)
            {
                data[2].fullParentsName = string.Format("{0} || {1}", data[0].Name, data[1].Name);
                return data[2];
            }

            // Full match, e.g. a 12-character code with all four levels found: the leaf gets "Root
            // || Group || Subgroup", using the three ancestors' Name values.
            data[3].fullParentsName = string.Format("{0} || {1} || {2}", data[0].Name, data[1].Name, data[2].Name);
            return data[3];
        }

        /// <summary>
        /// Accrual twin of GetByCode, walking the accrual tree through FindAccrualFromRoot.
        /// </summary>
        public static Articles GetAccrualByCode(int t3Id, string code)
        {
            Articles result = null;
            if (string.IsNullOrEmpty(code))
                return result;
            List<Articles> data = FindAccrualFromRoot(t3Id, code);

            if (data[0] == null)
                return null;

            if (data[1] == null)
                return data[0];

            if (data[2] == null)
            {
                data[1].fullParentsName = string.Format("{0}", data[0].Name);
                return data[1];
            }

            if (data[3] == null)
            {
                data[2].fullParentsName = string.Format("{0} || {1}", data[0].Name, data[1].Name);
                return data[2];
            }

            data[3].fullParentsName = string.Format("{0} || {1} || {2}", data[0].Name, data[1].Name, data[2].Name);
            return data[3];
        }

        /// <summary>
        /// Finds the articles on the path to a code, one per level, by walking the cached tree from
        /// the root and matching the code's prefixes.
        /// </summary>
        public static List<Articles> FindFromRoot(int t3Id, string currentCode)
        {
            if (string.IsNullOrEmpty(currentCode))
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                List<Articles> articles = new List<Articles>(4);
                currentCode = currentCode.Trim();
                string f = "", s = "", t = "", fo = "";
                // Prefix lengths 3, 5, 7 and 12 come from LevelLength.
                int lc1 = LevelLength[0], lc2 = LevelLength[1], lc3 = LevelLength[2], lc4 = LevelLength[3];

                // Example: "12345678" (8 characters) gives f "123", s "12345" and t "1234567",
                // while fo stays empty because 8 is below 12; characters after the twelfth are
                // ignored.
                if (currentCode.Length >= lc1)
                {
                    f = currentCode.Substring(0, lc1);
                    if (currentCode.Length >= lc2)
                    {
                        s = currentCode.Substring(0, lc2);
                        if (currentCode.Length >= lc3)
                        {
                            t = currentCode.Substring(0, lc3);
                            if (currentCode.Length >= lc4)
                                fo = currentCode.Substring(0, lc4);
                        }
                    }
                }


                // The root level always comes from GetFirstLevelData, the logged-in user's list,
                // while the lower levels use the given t3Id.
                if (f != "")
                    foreach (Articles i in GetFirstLevelData())
                    {
                        if (i.Code == f)
                        {
                            articles.Add(i);

                            if (s == "")
                                break;

                            // Second and third levels come through GetByParent(t3Id, Articles), so
                            // the IsConverted level mapping applies to them.
                            foreach (Articles j in GetByParent(t3Id, i))
                            {
                                if (j.Code == s)
                                {
                                    articles.Add(j);

                                    if (t == "")
                                        break;

                                    foreach (Articles k in GetByParent(t3Id, j))
                                    {
                                        if (k.Code == t)
                                        {
                                            articles.Add(k);

                                            if (fo == "")
                                                break;
                                            // The leaf list gets at most two tries: if the code is
                                            // not found, that parent's cached leaf list is cleared
                                            // and loaded again; setting l to 3 leaves the loop
                                            // after a match.
                                            for (int l = 0; l < 2; l++)
                                            {
                                                try
                                                {
                                                    // The leaf level is asked for directly with
                                                    // LastLevel, so IsConverted does not affect it.
                                                    CachableList<Articles> tmp = GetByParent(t3Id, k.Id, LastLevel);
                                                    bool isFind = false;
                                                    foreach (Articles m in tmp)
                                                    {
                                                        if (m.Code == fo)
                                                        {
                                                            articles.Add(m);
                                                            isFind = true;
                                                            break;
                                                        }
                                                    }
                                                    if (isFind)
                                                        l = 3;
                                                    else
                                                        CacheControl.ClearAllCachedData(t3Id, Articles.TypeId, Articles.LastLevel, -100, k.Id);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            // Each break stops scanning the remaining siblings
                                            // once the matching node on that level has been
                                            // handled.
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                    }
                // The result is padded with nulls to exactly four entries, which GetByCode relies
                // on when it indexes slots 0 to 3.
                for (int i = articles.Count; i < 4; i++)
                    articles.Add(null);
                return articles;
            }
            else
            {
                if (t3Id < 1)
                    t3Id = BELDEVAN.Client.LogedUserT3Id;
                return APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, t3Id, currentCode) as List<Articles>;
            }
        }
        /// <summary>
        /// Accrual twin of FindFromRoot, using the accrual first-level and child lists.
        /// </summary>
        public static List<Articles> FindAccrualFromRoot(int t3Id, string currentCode)
        {
            if (string.IsNullOrEmpty(currentCode))
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                List<Articles> articles = new List<Articles>(4);
                currentCode = currentCode.Trim();
                string f = "", s = "", t = "", fo = "";
                int lc1 = LevelLength[0], lc2 = LevelLength[1], lc3 = LevelLength[2], lc4 = LevelLength[3];

                if (currentCode.Length >= lc1)
                {
                    f = currentCode.Substring(0, lc1);
                    if (currentCode.Length >= lc2)
                    {
                        s = currentCode.Substring(0, lc2);
                        if (currentCode.Length >= lc3)
                        {
                            t = currentCode.Substring(0, lc3);
                            if (currentCode.Length >= lc4)
                                fo = currentCode.Substring(0, lc4);
                        }
                    }
                }


                if (f != "")
                    foreach (Articles i in GetAccrualFirstLevelData())
                    {
                        if (i.Code == f)
                        {
                            articles.Add(i);

                            if (s == "")
                                break;

                            foreach (Articles j in GetAccrualByParent(t3Id, i))
                            {
                                if (j.Code == s)
                                {
                                    articles.Add(j);

                                    if (t == "")
                                        break;

                                    foreach (Articles k in GetAccrualByParent(t3Id, j))
                                    {
                                        if (k.Code == t)
                                        {
                                            articles.Add(k);

                                            if (fo == "")
                                                break;
                                            for (int l = 0; l < 2; l++)
                                            {
                                                try
                                                {
                                                    CachableList<Articles> tmp = GetAccrualByParent(t3Id, k.Id, LastLevel);
                                                    bool isFind = false;
                                                    foreach (Articles m in tmp)
                                                    {
                                                        if (m.Code == fo)
                                                        {
                                                            articles.Add(m);
                                                            isFind = true;
                                                            break;
                                                        }
                                                    }
                                                    // The retry clears the accrual leaf cache entry,
                                                    // keyed with -200 in place of -100.
                                                    if (isFind)
                                                        l = 3;
                                                    else
                                                        CacheControl.ClearAllCachedData(t3Id, Articles.TypeId, Articles.LastLevel, -200, k.Id);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                    }
                for (int i = articles.Count; i < 4; i++)
                    articles.Add(null);
                return articles;
            }
            else
            {
                if (t3Id < 1)
                    t3Id = BELDEVAN.Client.LogedUserT3Id;
                return APSHelper.Execute<Articles>(MethodInfo.GetCurrentMethod().Name, t3Id, currentCode) as List<Articles>;
            }
        }

        /// <summary>
        /// The casts pick the base class's IBaseNameCode overloads, so ordering follows the base
        /// comparison.
        /// </summary>
        public int Compare(Articles x, Articles y)
        {
            return base.Compare((TELVEVIO.DATA.Interfaces.IBaseNameCode)x, (TELVEVIO.DATA.Interfaces.IBaseNameCode)y);
        }

        public int CompareTo(Articles other)
        {
            return base.CompareTo((TELVEVIO.DATA.Interfaces.IBaseNameCode)other);
        }

        #region ITrvBrowsabale

        /// <summary>
        /// Explicit interface member that returns the same first-level list as the static
        /// GetFirstLevelData.
        /// </summary>
        List<Articles> TELVEVIO.DATA.Interfaces.ITrvBrowsabale<Articles>.GetFirstLevelData()
        {
            return Articles.GetFirstLevelData();
        }


        /// <summary>
        /// The parent argument is not used; the children of current are listed for the logged-in
        /// user's T3.
        /// </summary>
        public List<Articles> GetNextLevelData(Articles parent, Articles current)
        {

            return GetNextLevelData(current, BELDEVAN.Client.LogedUserT3Id);
        }

        /// <summary>
        /// A t3Id below 1 falls back to current.T3Id, which itself falls back to the logged-in
        /// user's T3.
        /// </summary>
        public List<Articles> GetNextLevelData(Articles current, int t3Id)
        {
            if (current == null)
                return null;

            if (t3Id < 1)
            {
                // When both are below 1 and the next level is the leaf level, an exception is
                // thrown instead of returning null.
                if (current.T3Id < 1 && current.NextLevelIsLastLevel)
                    throw new Exception("RATES.BL.STK.Articles >> GetNextLevelData FOR NextLevelIsLastLevel >> Need T3");
                t3Id = current.T3Id;
            }
            return GetByParent(t3Id, current);
        }

        public List<Articles> GetAccrualNextLevelData(Articles parent, Articles current)
        {

            return GetAccrualNextLevelData(current, BELDEVAN.Client.LogedUserT3Id);
        }

        /// <summary>
        /// Accrual twin of GetNextLevelData, listing through GetAccrualByParent.
        /// </summary>
        public List<Articles> GetAccrualNextLevelData(Articles current, int t3Id)
        {
            if (current == null)
                return null;

            if (t3Id < 1)
            {
                if (current.T3Id < 1 && current.NextLevelIsLastLevel)
                    throw new Exception("RATES.BL.STK.Articles >> GetNextLevelData FOR NextLevelIsLastLevel >> Need T3");
                t3Id = current.T3Id;
            }
            return GetAccrualByParent(t3Id, current);
        }

        /// <summary>
        /// The code whose root path _ArticleData currently holds; it may be the parent's code for
        /// an article without its own code.
        /// </summary>
        private string codeForcurrentRootData = "";

        /// <summary>
        /// Returns the cached root path when it belongs to the current Code; otherwise picks the
        /// logged-in user's T3, then the article's own, and throws when neither is 1 or more.
        /// </summary>
        public List<Articles> GetParentToThis()
        {
            if (_ArticleData == null || codeForcurrentRootData != Code)
            {
                int t3Id = BELDEVAN.Client.LogedUserT3Id;
                if (t3Id < 1)
                    t3Id = T3Id;
                if (t3Id < 1)
                    throw new Exception("RATES.BL.STK.Articles >> GetParentToThis Need T3");

                return GetParentToThis(t3Id);
            }
            else return _ArticleData.ArtFromRoot;
        }


        public List<Articles> GetParentToThis(int t3Id)
        {
            string code = Code;
            // An article without its own code uses its parent's code, which loads the parent
            // through the Parent getter.
            if (string.IsNullOrEmpty(code))
                code = Parent.Code;
            // A change of code drops the cached ArticleData before the new code is recorded, so
            // ArticleData builds it again for the new code.
            if (codeForcurrentRootData != code)
                _ArticleData = null;
            codeForcurrentRootData = code;
            if (ArticleData(t3Id, false) != null)
                return ArticleData(t3Id, false).ArtFromRoot;
            else
                return null;
        }

        /// <summary>
        /// Accrual twin of GetParentToThis, using AccrualParent and accrual ArticleData.
        /// </summary>
        public List<Articles> GetAccrualParentToThis()
        {
            if (_ArticleData == null || codeForcurrentRootData != Code)
            {
                int t3Id = BELDEVAN.Client.LogedUserT3Id;
                if (t3Id < 1)
                    t3Id = T3Id;
                if (t3Id < 1)
                    throw new Exception("RATES.BL.STK.Articles >> GetParentToThis Need T3");

                return GetAccrualParentToThis(t3Id);
            }
            else return _ArticleData.ArtFromRoot;
        }


        public List<Articles> GetAccrualParentToThis(int t3Id)
        {
            string code = Code;
            if (string.IsNullOrEmpty(code))
                code = AccrualParent.Code;
            if (codeForcurrentRootData != code)
                _ArticleData = null;
            codeForcurrentRootData = code;
            if (ArticleData(t3Id, true) != null)
                return ArticleData(t3Id, true).ArtFromRoot;
            else
                return null;
        }

        /// <summary>
        /// Refreshes the shared cache first, then drops this instance's cached objects so the next
        /// reads reload them.
        /// </summary>
        public void Refresh()
        {
            CacheControl.Refresh();
            CleareLocalCachedData();
        }
        #endregion

        #region IBaseSearchable Members

        /// <summary>
        /// Bare search instances for the search screens: the T3 goes straight into the field, so no
        /// mustSave flag is touched.
        /// </summary>
        public static IBaseSearchable GetEmptyIBaseSearchableInstance()
        {
            return GetEmptyIBaseSearchableInstance(BELDEVAN.Client.LogedUserT3Id);
        }

        public static IBaseSearchable GetEmptyIBaseSearchableInstance(int T3Id)
        {
            return new Articles() { t3Id = T3Id };
        }


        public static IBaseSearchable GetEmptyIBaseSearchableInstance(int T3Id, bool multiSelect)
        {
            return new Articles() { t3Id = T3Id, multiSelect = multiSelect };
        }

        public object DoSearch(RATES.BL.Search.SearchObject FieldObject, string SP_Name, int T3Id)
        {

            // A null search object gives an empty list rather than null.
            if (FieldObject == null)
                return new List<Articles>();

            // When the search object names no selectable levels, the leaf level from
            // GetUseableLevels ("0") is used.
            DataContainer dc = RATES.BL.Search.SearchHelper.DoSearch(FieldObject, SP_Name, T3Id, FieldObject.LevelCanSelect == "" ? GetUseableLevels : FieldObject.LevelCanSelect);

            if (dc == null || dc.Data.Count == 0)
                return new List<Articles>();
            bool isAccrual = false;
            // Accrual mode is read from the first search argument when it is a bool; any other
            // first argument leaves plain mode.
            if (FieldObject.Args != null && FieldObject.Args.Length > 0)
                isAccrual = (FieldObject.Args[0] as bool?).GetValueOrDefault();
            return (ConvertFromSearchResult(T3Id, dc, isAccrual));
        }

        /// <summary>
        /// The same search, in accrual mode when isAccrual is true (the search screen's IsAccrual).
        /// </summary>
        public static object DoSearch(RATES.BL.Search.SearchObject FieldObject, string SP_Name, int T3Id, bool isAccrual)
        {
            // Static overload with the mode given directly instead of being read from the search
            // arguments; otherwise the same search and conversion.
            if (FieldObject == null)
                return new List<Articles>();
            DataContainer dc = RATES.BL.Search.SearchHelper.DoSearch(FieldObject, SP_Name, T3Id, FieldObject.LevelCanSelect == "" ? GetUseableLevels : FieldObject.LevelCanSelect);
            if (dc == null || dc.Data.Count == 0)
                return new List<Articles>();
            return ConvertFromSearchResult(T3Id, dc, isAccrual);
        }

        /// <summary>
        /// Joins UsableLevel with commas and drops the trailing comma: { 0 } gives "0," and then
        /// "0"; an empty array would give "".
        /// </summary>
        protected static string GetUseableLevels
        {
            get
            {
                string result = "";
                foreach (int item in UsableLevel)
                {
                    result += item.ToString() + ",";
                }
                if (result.Length > 1)
                    result = result.Remove(result.Length - 1);
                return result;
            }
        }


        /// <summary>
        /// Columns shown by the search grid, as property name, caption and width; the selection
        /// column is added only in multi-select mode.
        /// </summary>
        public List<SearchObject> FieldObjects()
        {
            List<SearchObject> result = new List<SearchObject>();
            result.Add(new SearchObject("Note", "توضيح", true, 30));
            result.Add(new SearchObject("FullParentsName", "زيرمجموعه از", true, 150));
            result.Add(new SearchObject("LocalCode", "کد محلي", true, 20));
            result.Add(new SearchObject("MeasureName", "واحد سنجش", true, 20));
            result.Add(new SearchObject("Name", "نام", 100));
            result.Add(new SearchObject("Code", "كد", 30));
            if (multiSelect)
            {
                result.Add(new SearchObject("IsSelected", "انتخاب", true, true));
            }
            return result;
        }
        #region SearchableHelper

        protected bool isSelected = false;
        /// <summary>
        /// Plain selection state for multi-select searches; it never sets mustSave.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set { if (isSelected != value) { isSelected = value; } }
        }


        protected bool multiSelect = false;
        public bool MultiSelect
        {
            get { return multiSelect; }
            set { if (multiSelect != value) { multiSelect = value; } }
        }

        /// <summary>
        /// The search identity is the article's own Id, Name and Code.
        /// </summary>
        public long SearchId
        { get { return this.Id; } }
        public string SearchName
        {
            get { return this.Name; }
        }

        public string SearchCode
        {
            get { return this.Code; }
        }

        public int SearchCount
        {
            get;
            set;
        }
        public DateTime SearchSelectTime
        {
            get;
            set;
        }

        public string SearchHsDateTime
        {
            // Formats SearchSelectTime through an HSDate conversion with a fixed pattern.
            get { return ((HSDate)this.SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff"); }
        }

        #endregion SearchableHelper
        public string SP_Name
        {
            get { return "Usp_STK_SearchGoods"; }
        }
        /// <summary>
        /// The userId argument is not used; the article is reloaded by its own id for the logged-in
        /// user's T3.
        /// </summary>
        public object LoadBySearchId(int userId)
        {
            return FindById(this.id, BELDEVAN.Client.LogedUserT3Id);
        }

        #endregion





        /// <summary>
        /// Load is the procedure used for the first-level and child lists and FindById(int);
        /// SaveLocalCodeList has the same text as the literal SaveLocalCodes passes.
        /// </summary>
        public static class SPNames
        {
            public const string Load = "usp_STK_Load_Articles";
            public const string SaveLocalCodeList = "usp_STK_Save_GoodsLocalCodeList";
        }


        /// <summary>
        /// Immutable id, T3 and local code triple, turned into parameter rows for the master-detail
        /// local-code save.
        /// </summary>
        [Serializable]
        public class IdAndLocalCode
        {
            public const short TypeId = 21;

            private int id;

            public int Id
            {
                get { return id; }
            }
            private int t3Id;

            public int T3Id
            {
                get { return t3Id; }
            }
            private string localCode;

            public string LocalCode
            {
                get { return localCode; }
            }

            public IdAndLocalCode(int id, int t3Id, string localCode)
            {
                this.id = id;
                this.localCode = localCode;
                this.t3Id = t3Id;
            }

            /// <summary>
            /// Header row for the master-detail save: a fixed Id of -100 and an empty local code,
            /// with the given user and T3.
            /// </summary>
            internal static SP_Parameter[] GetForHeader(int UserId, int t3Id)
            {
                return new SP_Parameter[] { 
                 new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                 new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, -100),
                 new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                 new SP_Parameter(ParamType.NVarChar, "@LocalCode",  ParameterDirection.Input,"")};
            }

            /// <summary>
            /// One parameter row per entry in data, followed by a closing row; data must hold at
            /// least one entry because the closing row reads data[0].
            /// </summary>
            internal static List<SP_Parameter[]> GetForRows(List<IdAndLocalCode> data, int UserId)
            {
                List<SP_Parameter[]> result = new List<SP_Parameter[]>();
                SP_Parameter[] sp;

                foreach (IdAndLocalCode item in data)
                {
                    sp = new SP_Parameter[] { 
                 new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                 new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, item.Id),
                 new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, item.T3Id),
                 new SP_Parameter(ParamType.NVarChar, "@LocalCode",  ParameterDirection.Input,item.LocalCode)};
                    result.Add(sp);
                }


                // The closing row carries a fixed Id of -999, an empty local code and the first
                // entry's T3.
                sp = new SP_Parameter[] { 
                 new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                 new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, -999),
                 new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, data[0].T3Id),
                 new SP_Parameter(ParamType.NVarChar, "@LocalCode",  ParameterDirection.Input,"")};
                result.Add(sp);
                return result;
            }
        }
    }
}

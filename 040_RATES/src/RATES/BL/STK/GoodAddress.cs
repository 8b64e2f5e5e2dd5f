// RATES.BL.STK.GoodAddress, a place in a stock (lobby, floor, cabinet or box), which no part of the tree declares.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.STK.Enums;
using RATES.DAL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// A named place where goods are kept, of one GoodsAddressType, in one T3. Articles point at four of
    /// them (LobbyId, FloorId, CabinetId, BoxId).
    /// </summary>
    [Serializable]
    public class GoodAddress : BaseObject
    {
        public const short TypeId = 56;

        public static class SPNames
        {
            public const string Load = "usp_STK_Load_GoodAddressList";
            public const string Save = "usp_STK_Save_GoodAddress";
            public const string Delete = "usp_STK_Del_GoodsAddress";
        }

        protected string name = "";
        protected int t3Id = -1;
        protected byte typeIndex;

        public GoodAddress()
        {
            id = -1;
        }

        public GoodAddress(GoodsAddressType type, int t3Id, string name)
            : this()
        {
            this.typeIndex = (byte)type;
            this.t3Id = t3Id;
            Name = name;
        }

        /// <summary>
        /// Stored trimmed.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                string v = value == null ? "" : value.Trim();
                if (name != v)
                {
                    name = v;
                    mustSave = true;
                }
            }
        }

        public int T3Id
        {
            get { return t3Id; }
        }

        public byte TypeIndex
        {
            get { return typeIndex; }
        }

        public GoodsAddressType Type
        {
            get { return typeIndex; }
        }

        public override string ToString()
        {
            return Name;
        }

        public static GoodAddress BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                GoodAddress a = new GoodAddress();
                a.FillBy(dr);
                return a;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// The places of one type in a T3, from the cache (the type is the cache level).
        /// </summary>
        public static List<GoodAddress> LoadForType(GoodsAddressType type, int t3Id)
        {
            List<GoodAddress> result = new List<GoodAddress>();
            if (type == null)
                return result;
            CachableList<GoodAddress> all = CachableList<GoodAddress>.GetLoadedAfterCheck(t3Id, type.Index, SPNames.Load);
            if (all != null)
                foreach (GoodAddress a in all)
                    if (a.typeIndex == type.Index)
                        result.Add(a);
            return result;
        }

        /// <summary>
        /// The place of this type with this id in a T3; null for an id below 1 or one not found.
        /// </summary>
        public static GoodAddress GetById(int id, byte type, int t3Id)
        {
            if (id < 1)
                return null;
            foreach (GoodAddress a in LoadForType(type, t3Id))
                if (a.Id == id)
                    return a;
            return null;
        }

        /// <summary>
        /// Saves the place; on success it takes the stored id.
        /// </summary>
        public bool Save(int userId)
        {
            GoodAddress saved = Save(this, userId);
            if (saved == null)
                return false;
            if (!ReferenceEquals(saved, this))
                Combine(saved);
            mustSave = false;
            return Id > 0;
        }

        public static GoodAddress Save(GoodAddress a, int userId)
        {
            if (a == null || string.IsNullOrEmpty(a.Name))
                return null;
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.ExecuteGetObject<GoodAddress>(MethodBase.GetCurrentMethod().Name, a, userId);
            DataContainer dc = DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Save,
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, a.Id),
                new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, a.Name),
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, a.t3Id),
                new SP_Parameter(ParamType.TinyInt, "@TypeIndex", ParameterDirection.Input, a.typeIndex),
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId));
            CacheControl.Refresh();
            if (dc == null || dc.Data.Count == 0)
                return null;
            GoodAddress saved = BaseConverter(dc.AllRows()[0]);
            if (saved == null || saved.Id < 1)
                return null;
            a.id = saved.Id;
            a.mustSave = false;
            return a;
        }

        /// <summary>
        /// Deletes the place; true once the procedure has run (an unsaved place has nothing to delete).
        /// </summary>
        public bool Delete(int userId)
        {
            if (Id < 1)
                return true;
            if (!BELDEVAN.ExecutedIsServer)
                return (APSHelper.Execute(typeof(GoodAddress), this, MethodBase.GetCurrentMethod().Name, userId) as bool?) ?? false;
            DALHelperForAPS.Delete((long)Id, SPNames.Delete, userId);
            CacheControl.Refresh();
            return true;
        }
    }
}

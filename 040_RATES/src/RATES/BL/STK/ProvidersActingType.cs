// RATES.BL.STK.ProvidersActingType, the line of business of a provider, which no part of the tree declares.
using System;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// What a provider does (Providers.ActingTypeId): a code and a name, shared by all T3s.
    /// </summary>
    [Serializable]
    public class ProvidersActingType : BaseNameCode
    {
        public const short TypeId = 58;

        public static class SPNames
        {
            public const string Load = "usp_STK_Load_ProvidersActingTypeList";
            public const string Save = "usp_STK_Save_ProvidersActingType";
        }

        public ProvidersActingType()
        {
            id = -1;
            code = "";
            name = "";
        }

        public static ProvidersActingType BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ProvidersActingType t = new ProvidersActingType();
                t.FillBy(dr);
                return t;
            }
            catch
            {
            }
            return null;
        }

        public static CachableList<ProvidersActingType> LoadAll()
        {
            return CachableList<ProvidersActingType>.GetLoadedAfterCheck(SPNames.Load);
        }

        /// <summary>
        /// The acting type with this id; null for an id below 1 or one not found.
        /// </summary>
        public static ProvidersActingType Find(int id)
        {
            if (id < 1)
                return null;
            CachableList<ProvidersActingType> all = LoadAll();
            if (all != null)
                foreach (ProvidersActingType t in all)
                    if (t.Id == id)
                        return t;
            return null;
        }

        /// <summary>
        /// Saves the acting type; on success it takes the stored id.
        /// </summary>
        public bool Save(int userId)
        {
            ProvidersActingType saved = Save(this, userId);
            if (saved == null)
                return false;
            if (!ReferenceEquals(saved, this))
                Combine(saved);
            mustSave = false;
            return Id > 0;
        }

        public static ProvidersActingType Save(ProvidersActingType t, int userId)
        {
            if (t == null || string.IsNullOrEmpty(t.Name))
                return null;
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.ExecuteGetObject<ProvidersActingType>(MethodBase.GetCurrentMethod().Name, t, userId);
            DataContainer dc = DALHelperForAPS.DoExecute(DALHash.STK, SPNames.Save,
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, t.Id),
                new SP_Parameter(ParamType.NVarChar, "@Code", ParameterDirection.Input, t.Code ?? ""),
                new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, t.Name),
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId));
            CacheControl.Refresh();
            if (dc == null || dc.Data.Count == 0)
                return null;
            ProvidersActingType saved = BaseConverter(dc.AllRows()[0]);
            if (saved == null || saved.Id < 1)
                return null;
            t.id = saved.Id;
            t.mustSave = false;
            return t;
        }
    }
}

/*
 * Represents a code-and-name item of one of six types, kept per year, and loads, saves and deletes
 * such items through stored procedures. Each static data method runs DALCaller.DoExecute with code
 * 10301 when BELDEVAN.ExecutedIsServer is true, and otherwise forwards its method name and
 * arguments through APSHelper so the server runs the same method. The instance Save and Delete
 * wrap the static ones. TypeCode and YYYY can change only while an item has no positive id, and
 * Save skips the database whenever MustSave is false.
 */
using System;
using System.Collections.Generic;

using System.Reflection;

using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Types;

using RATES.DAL.Helper;
using RATES.BL.Helper;

using RATES.BL.BGT.BGTV4;

namespace RATES.BL.BGT.BGTV4
{
    [Serializable]
    public class BGTV4_SourceBase : BaseNameCode
    {
        #region Properties
        const string SP_LOAD_SourceBaseList = "USP_BGTV4_LOAD_SourceBaseList";
        const string SP_SAVE_SourceBase = "USP_BGTV4_SAVE_SourceBase";
        const string SP_Del_SourceBase = "USP_BGTV4_DELETE_SourceBase";

        const string SP_LOAD_RExecutiveList = "USP_BGTV4_Load_OrgClassification";
        const string SP_LOAD_RClassification = "USP_BGTV4_Load_CapitalFinancial";

        /// <summary>
        /// All six type codes in numeric order, 0 through 5.
        /// </summary>
        public static readonly byte[] AllTypes = new byte[]
        {
            TypeCodes.RNature,
            TypeCodes.RKind,
            TypeCodes.RLocality,
            TypeCodes.RCriteria,
            TypeCodes.RExecutiveOrg,
            TypeCodes.RClassification
        };

        byte typeCode;
        int yyyy;

        public string TypeName { get { return (GetTypeName(typeCode)); } }
        /// <summary>
        /// Both setters act only while id is 0 or below and the value differs, and then mark the
        /// item for saving; on a saved item an assignment is ignored.
        /// </summary>
        public byte TypeCode { get { return typeCode; } set { if (id <= 0 && typeCode != value) { mustSave = true; typeCode = value; } } }
        public int YYYY { get { return (yyyy); } set { if (id <= 0 && yyyy != value) { mustSave = true; yyyy = value; } } }
        #endregion

        /// <summary>
        /// Sends this item's current id and type; an item with id below 1 reports true without a
        /// call.
        /// </summary>
        public bool Delete(int userId)
        {
            return (BGTV4_SourceBase.Delete(userId, id, typeCode));
        }

        public bool Save(int userId)
        {
            return (BGTV4_SourceBase.Save(userId, this) != null);
        }

        public int CompareTo(BGTV4_SourceBase other) { return (base.CompareTo(other)); }

        public override int CompareTo(object obj) { return (base.CompareTo(obj)); }

        #region Static Members

        /// <summary>
        /// Display names for the type codes; GetName returns an empty string for any code outside
        /// 0–5.
        /// </summary>
        public static class TypeNames
        {
            public const string RNature = "ماهيت";
            public const string RKind = "نوع";
            public const string RLocality = "محل";
            public const string RCriteria = "ويژگي";
            public const string RExecutiveOrg = "رديف دستگاه";
            public const string RClassification = "طبقه\u200Cبندي";

            public static string GetName(byte typeCode)
            {
                switch (typeCode)
                {
                    case TypeCodes.RNature: return (RNature);
                    case TypeCodes.RKind: return (RKind);
                    case TypeCodes.RLocality: return (RLocality);
                    case TypeCodes.RCriteria: return (RCriteria);
                    case TypeCodes.RExecutiveOrg: return (RExecutiveOrg);
                    case TypeCodes.RClassification: return (RClassification);
                }
                return ("");
            }
        }

        public static class TypeCodes
        {
            public const byte RNature = 0;
            public const byte RKind = 1;
            public const byte RLocality = 2;
            public const byte RCriteria = 3;
            public const byte RExecutiveOrg = 4;
            public const byte RClassification = 5;
        }

        /// <summary>
        /// True for codes 0–3 only; RExecutiveOrg (4), RClassification (5) and unknown codes give
        /// false.
        /// </summary>
        public static bool TypeHasSimpleEditor(byte tpyeCode)
        {
            return (tpyeCode == BGTV4_SourceBase.TypeCodes.RNature ||
                tpyeCode == BGTV4_SourceBase.TypeCodes.RKind ||
                tpyeCode == BGTV4_SourceBase.TypeCodes.RLocality ||
                tpyeCode == BGTV4_SourceBase.TypeCodes.RCriteria);
        }

        public static string GetTypeName(byte level)
        {
            return BGTV4_SourceBase.TypeNames.GetName(level);
        }

        /// <summary>
        /// Returns null instead of throwing when FillBy fails, so LoadData drops that row.
        /// </summary>
        public static BGTV4_SourceBase BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                BGTV4_SourceBase ret = new BGTV4_SourceBase();
                ret.FillBy(dr);
                return (ret);
            }
            catch { return null; }
        }

        /// <summary>
        /// Looks up one item by id with year -1; an id of 0 or below, or an empty result, gives
        /// null. The returned item carries yyyy -1, because LoadData stamps the requested year on
        /// each row.
        /// </summary>
        public static BGTV4_SourceBase GetById(int userId, int id, byte typeCode, int t3Id)
        {
            if (id > 0)
            {
                List<BGTV4_SourceBase> lst = BGTV4_SourceBase.LoadData(userId, typeCode, -1, id, t3Id);
                if (lst != null && lst.Count > 0)
                    return (lst[0]);
            }
            return (null);
        }

        /// <summary>
        /// Loads all matching items, sending -1 as the id.
        /// </summary>
        public static List<BGTV4_SourceBase> LoadData(int userId, byte typeCode, int yyyy, int t3Id)
        {
            return LoadData(userId, typeCode, yyyy, -1, t3Id);
        }

        public static List<BGTV4_SourceBase> LoadData(int userId, byte typeCode, int yyyy, int id, int t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer ret_dc = DALCaller.DoExecute((Int16)10301, SP_LOAD_SourceBaseList,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@Type", ParamType.TinyInt, typeCode),
                    new SP_Parameter("@YYYY", ParamType.Int, yyyy),
                    new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                    new SP_Parameter("@Id", ParamType.Int, id));

                List<BGTV4_SourceBase> ret = new List<BGTV4_SourceBase>();

                if (ret_dc != null && ret_dc.Data.Count > 0)
                    ret_dc.AllRows().ForEach(dr =>
                    {
                        BGTV4_SourceBase itm = BaseConverter(dr);
                        if (itm != null)
                        {
                            // Type and year come from the request, not the row, and are written to
                            // the fields directly, bypassing the setters and their id check.
                            itm.typeCode = typeCode;
                            itm.yyyy = yyyy;
                            ret.Add(itm);
                        }
                    });

                return (ret);
            }
            // On the client, the id is passed on, so the server runs this same overload.
            return (APSHelper.Execute<BGTV4_SourceBase>(MethodBase.GetCurrentMethod().Name, userId, typeCode, yyyy, id, t3Id) as List<BGTV4_SourceBase>);
        }

        /// <summary>
        /// Null input, and items whose MustSave is false, come back unchanged without any call, so
        /// an unchanged item counts as saved. On the server a returned row sets the new id and
        /// clears mustSave; no row gives null.
        /// </summary>
        public static BGTV4_SourceBase Save(int userId, BGTV4_SourceBase obj)
        {
            if (obj == null)
                return obj;
            if (!obj.MustSave)
                return obj;

            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer ret_dc =
                DALCaller.DoExecute((Int16)10301, SP_SAVE_SourceBase,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@Id", ParamType.Int, obj.Id),
                    new SP_Parameter("@Type", ParamType.TinyInt, obj.typeCode),
                    new SP_Parameter("@YYYY", ParamType.Int, obj.yyyy),
                    new SP_Parameter("@Code", ParamType.VarChar, obj.Code),
                    new SP_Parameter("@Name", ParamType.NVarChar, obj.Name));

                if (ret_dc != null && ret_dc.Data.Count > 0)
                {
                    // The as int? cast yields null for a cell that is not an int, so the previous
                    // id is kept.
                    obj.id = (ret_dc.Data[0][0] as int?) ?? obj.id;
                    obj.mustSave = false;
                    return (obj);
                }
                return (null);
            }
            BGTV4_SourceBase ret = APSHelper.ExecuteGetObject<BGTV4_SourceBase>(MethodBase.GetCurrentMethod().Name, userId, obj);
            if (ret != null)
            {
                obj.id = ret.Id;
                // On the client, the mustSave value returned by the server is kept, so a save that
                // did not succeed stays pending.
                obj.mustSave = ret.MustSave;
                return (obj);
            }
            return (null);
        }

        /// <summary>
        /// Ids below 1 return true with no call. Otherwise the result is true only when the first
        /// cell is a bool true, and exceptions from either path propagate unchanged.
        /// </summary>
        public static bool Delete(int userId, int id, byte typeCode)
        {
            if (id < 1)
                return (true);

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer ret_dc = DALCaller.DoExecute((Int16)10301, SP_Del_SourceBase,
                        new SP_Parameter("@UserId", ParamType.Int, userId),
                        new SP_Parameter("@Id", ParamType.Int, id),
                        new SP_Parameter("@TypeCode", ParamType.TinyInt, typeCode));

                    if (ret_dc != null && ret_dc.Data.Count > 0)
                        return ((ret_dc.Data[0][0] as bool?).GetValueOrDefault());

                    return (false);
                }
                return ((APSHelper.Execute<BGTV4_SourceBase>(MethodBase.GetCurrentMethod().Name, userId, id, typeCode) as bool?).GetValueOrDefault());
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns 20 whatever typeCode is passed.
        /// </summary>
        public static int GetRealeLevelLen(byte typeCode)
        {
            return (20);
        }
        #endregion
    }
}

/*
 * Keeps a source record (code and name, a level, flags and links to six account codes) and saves,
 * loads and deletes it through stored procedures. Each static operation runs its procedure when
 * BELDEVAN.ExecutedIsServer is set and otherwise forwards its own name and arguments through
 * APSHelper, so the same call works on both sides. GetById on the server, GetAll, GetAllAndSet and
 * the T2Base conversion all search the list that CachableList returns for
 * usp_CRDT_Load_T2CreditSourceList, keyed by T3Id and level. Setters raise the inherited mustSave
 * flag on a change, and the instance Save writes only while that flag is set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using static TELVEVIO.DATA.Types.DataContainer;
using RATES.BL.Helper;
using RATES.BL.Interfaces.ACC;
using RATES.BL.AccHelper;
using RATES.DAL.Helper;
using System.Data;
using TELVEVIO.DATA.Types;
using RATES.BL.Interfaces.CRDT;
using RATES.BL.Cache;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Utils;
using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;

namespace RATES.BL.CRDT 
{
    /// <summary>
    /// این کلاس بر اساس کلاس 
    /// T2Base
    /// ایجاد شده تا
    /// منابع مالي و مولفه هاي فرصت را در خود نگه دارد
    /// </summary>
    [Serializable]
    public class CreditSource:BaseNameCode,ICreditSource
    {
        #region Data Members

        /// <summary>
        /// GetAll, GetById(id, t3Id) and the T2Base conversion only work with level 0.
        /// </summary>
        byte level;

        bool hProg;

        bool hEbl;

        protected bool createdForEvery;

        /// <summary>
        /// Keys of the six linked account codes. Each has a parent id and a cached IAccCode below,
        /// and assigning null to the matching property sets the key to -1.
        /// </summary>
        private int accCodeEMId;

        private int accCodeDEId;

        private int accCodeTEId;

        private int accCodeDVId;

        private int accCodeKTId;

        private int accCodeKDId;

        private bool hasRH;

        private Int32 t3Id;

        /// <summary>
        /// Untyped extra value, sent to the save procedure as a Variant parameter.
        /// </summary>
        private object variant;

        #endregion

        /// <summary>
        /// Parent ids of the six account codes. Each property getter passes its pair to
        /// Code.GetById, so an id and its parent id have to be changed together.
        /// </summary>
        private Int32 eMParentId;
        private Int32 dEParentId;
        private Int32 tEParentId;
        private Int32 dVParentId;
        private Int32 kTParentId;
        private Int32 kDParentId;

        #region Properties
        #region Level
        /// <summary>
        /// 0: منابع
        /// 1: پروژه
        /// 3: فعاليت
        /// </summary>
        public byte Level
        {
            // Raises mustSave only on a real change, like every setter in this class.
            set
            {
                if (level != value)
                {
                    level = value;
                    mustSave = true;
                }
            }
            get { return level; }
        }
        #endregion

        #region HProg
        public bool HProg
        {
            set
            {
                if (hProg != value)
                {
                    hProg = value;
                    mustSave = true;
                }
            }
            get { return hProg; }
        }
        #endregion

        #region CreatedForEvery
        public bool CreatedForEvery
        {
            set
            {
                if (createdForEvery != value)
                {
                    createdForEvery = value;
                    mustSave = true;
                }
            }
            get { return createdForEvery; }
        }
        #endregion

        #region HEbl
        /// <summary>
        /// اين سرفصل قابل تسويه مي باشد
        /// ؟
        /// به عنوان مثال سرفصل حق الزحمه و پشتيباني اين عدد بايد يک باشد تا پس از صدور فيش حقوقي در تجزيه حقوق بتوان آن را تسويه نمود
        /// </summary>
        public bool HEbl
        {
            // Sent to the save procedure as @HEbl.
            set
            {
                if (hEbl != value)
                {
                    hEbl = value;
                    mustSave = true;
                }
            }
            get { return hEbl; }
        }
        #endregion

        #region Acc codes
        /// <summary>
        /// Changing the id drops the cached _EM, so the EM getter loads the code again; the other
        /// five id setters below do the same for their own cache.
        /// </summary>
        public Int32 AccCodeEMId
        {
            set
            {
                if (accCodeEMId != value)
                {
                    accCodeEMId = value;
                    _EM = null;
                    mustSave = true;
                }
            }
            get { return accCodeEMId; }
        }

        public Int32 AccCodeDEId
        {
            set
            {
                if (accCodeDEId != value)
                {
                    accCodeDEId = value;
                    _DE = null;
                    mustSave = true;
                }
            }
            get { return accCodeDEId; }
        }

        public Int32 AccCodeTEId
        {
            set
            {
                if (accCodeTEId != value)
                {
                    accCodeTEId = value;
                    _TE = null;
                    mustSave = true;
                }
            }
            get { return accCodeTEId; }
        }

        public Int32 AccCodeDVId
        {
            set
            {
                if (accCodeDVId != value)
                {
                    accCodeDVId = value;
                    _DV = null;
                    mustSave = true;
                }
            }
            get { return accCodeDVId; }
        }

        public Int32 AccCodeKTId
        {
            set
            {
                if (accCodeKTId != value)
                {
                    accCodeKTId = value;
                    _KT = null;
                    mustSave = true;
                }
            }
            get { return accCodeKTId; }
        }

        public Int32 AccCodeKDId
        {
            set
            {
                if (accCodeKDId != value)
                {
                    accCodeKDId = value;
                    _KD = null;
                    mustSave = true;
                }
            }
            get { return accCodeKDId; }
        }
        #endregion

        public bool HasRH
        {
            set
            {
                if (hasRH != value)
                {
                    hasRH = value;
                    mustSave = true;
                }
            }
            get { return hasRH; }
        }

        public Int32 T3Id
        {
            set
            {
                if (t3Id != value)
                {
                    t3Id = value;
                    mustSave = true;
                }
            }
            get { return t3Id; }
        }

        public object Variant
        {
            set
            {
                if (variant != value)
                {
                    variant = value;
                    mustSave = true;
                }
            }
            get { return variant; }
        }


        #region Parent Ids
        public Int32 EMParentId
        {
            set
            {
                if (eMParentId != value)
                {
                    eMParentId = value;
                    mustSave = true;
                }
            }
            get { return eMParentId; }
        }
        public Int32 DEParentId
        {
            set
            {
                if (dEParentId != value)
                {
                    dEParentId = value;
                    mustSave = true;
                }
            }
            get { return dEParentId; }
        }
        public Int32 TEParentId
        {
            set
            {
                if (tEParentId != value)
                {
                    tEParentId = value;
                    mustSave = true;
                }
            }
            get { return tEParentId; }
        }
        public Int32 DVParentId
        {
            set
            {
                if (dVParentId != value)
                {
                    dVParentId = value;
                    mustSave = true;
                }
            }
            get { return dVParentId; }
        }
        public Int32 KTParentId
        {
            set
            {
                if (kTParentId != value)
                {
                    kTParentId = value;
                    mustSave = true;
                }
            }
            get { return kTParentId; }
        }
        public Int32 KDParentId
        {
            set
            {
                if (kDParentId != value)
                {
                    kDParentId = value;
                    mustSave = true;
                }
            }
            get { return kDParentId; }
        }
        #endregion

        /// <summary>
        /// نام روابط مربوط به عدد سطح
        /// سرفصل بودجه
        /// و
        /// فاکتور مالي 
        /// </summary>
        public string LevelName
        {
            // Computed from T2Base.GetLevName for the current level each time, so it follows Level
            // without being stored.
            get
            {
                return T2Base.GetLevName(level);
            }
        }

        #endregion
        #region Funcions
        /// <summary>
        /// Deletes by the current Id; a record that was never saved (Id below 1) counts as deleted
        /// and returns true.
        /// </summary>
        public bool Delete(int UserId)
        {
            return Delete(this.Id, UserId);
        }

        /// <summary>
        /// The static Save returns -1 when mustSave is clear, so an unchanged record returns false
        /// here. A positive result becomes the record's id and clears mustSave, so calling Save
        /// again without a change also returns false.
        /// </summary>
        public bool Save(int UserId)
        {
            int i = Save(this, UserId);
            if (i > 0)
            {
                id = i;
                this.mustSave = false;
                return true;
            }
            return false;
        }
        #endregion

        #region Static
        /// <summary>
        /// Fills a new instance from a data row; any exception goes to ErrorReporter.SaveError and
        /// gives null.
        /// </summary>
        public static CreditSource BaseConverter(DataRow dr)
        {
            try
            {
                CreditSource P = new CreditSource();
                P.FillBy(dr);
                return P;
            }
            catch (Exception e)
            {
                ErrorReporter.SaveError(e);
            }
            return null;
        }

        /// <summary>
        /// واکشي سرفصل هاي منابع
        /// </summary>
        public static CreditSource GetById(Int32 id, byte level, int t3Id)
        {
            // Ids below 1 return null without touching the cache or the server.
            if (id < 1)
                return null;
            try
            {
                // On the server, the whole list for this T3Id and level comes from CachableList
                // and is searched for a matching Id; Find gives null when nothing matches.
                // Elsewhere the call goes to the server by this method's name.
                if (BELDEVAN.ExecutedIsServer)
                    return
                        ((List<CreditSource>)CachableList<CreditSource>.
                        GetLoadedAfterCheck(true,t3Id, level,
                        "usp_CRDT_Load_T2CreditSourceList"))
                        .Find(x => x.Id == id);
                return APSHelper.ExecuteGetObject<CreditSource>(
                   MethodBase.GetCurrentMethod().Name,
                   new object[] { id, level, t3Id });
            }
            catch
            {
                throw;
            }

        }

        public static CreditSource GetById(Int32 id, Int32 t3Id)
        {
            // Shortcut for level 0, the same level used by GetAll and the T2Base conversion.
            return GetById(id, 0, t3Id);
        }

        public static bool Delete(Int32 id, int UserId)
        {
            // An id below 1 returns true at once, because a record that was never stored has
            // nothing to delete.
            if (id < 1) return true;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.Delete(id,
                        "usp_CRDT_Del_T2CreditSource",
                        UserId, TypeIdHelper.GetTypeId(typeof(CreditSource)));

                    // The procedure's answer is read as a bool from the first cell of the first
                    // row; an empty result, or a cell that is not a bool, gives false.
                    if (dc != null && dc.Data.Count > 0)
                        return (dc.Data[0][0] as bool?) ?? false;

                    return false;
                }
                
                object o = APSHelper.Execute<CreditSource>(
                    MethodBase.GetCurrentMethod().Name,
                   new object[] { id, UserId });
                // Only a boxed bool from the forwarded call counts; null or any other type becomes
                // false.
                return (o!=null)?((o as bool?) ?? false):false;
            }
            catch
            {
                throw;
            }

        }

        public static Int32 Save(CreditSource crs, int UserId)
        {
            // Returns -1 for a null record or one with mustSave clear, so an unchanged record
            // never reaches the database.
            if (crs == null || !crs.mustSave) return -1;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Sends UserId, Id, code, name, level, both flags, the six account code ids,
                    // HasRH, T3Id and Variant, then reads the first cell of the first row as the
                    // resulting id. A missing or non-int value gives -1.
                    DataContainer dc = DALCaller.DoExecute((short)10301,
                        "usp_CRDT_Save_T2CreditSource",
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, crs.Id),
                        new SP_Parameter(ParamType.VarChar, "@Code", ParameterDirection.Input, crs.Code),
                        new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, crs.Name),
                        new SP_Parameter(ParamType.TinyInt, "@Level", ParameterDirection.Input, crs.Level),
                        new SP_Parameter(ParamType.Bit, "@HProg", ParameterDirection.Input, crs.HProg),
                        new SP_Parameter(ParamType.Bit, "@HEbl", ParameterDirection.Input, crs.HEbl),
                        new SP_Parameter(ParamType.Int, "@AccCodeEMId", ParameterDirection.Input, crs.AccCodeEMId),
                        new SP_Parameter(ParamType.Int, "@AccCodeDEId", ParameterDirection.Input, crs.AccCodeDEId),
                        new SP_Parameter(ParamType.Int, "@AccCodeTEId", ParameterDirection.Input, crs.AccCodeTEId),
                        new SP_Parameter(ParamType.Int, "@AccCodeDVId", ParameterDirection.Input, crs.AccCodeDVId),
                        new SP_Parameter(ParamType.Int, "@AccCodeKTId", ParameterDirection.Input, crs.AccCodeKTId),
                        new SP_Parameter(ParamType.Int, "@AccCodeKDId", ParameterDirection.Input, crs.AccCodeKDId),
                        new SP_Parameter(ParamType.Bit, "@HasRH", ParameterDirection.Input, crs.HasRH),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, crs.T3Id),
                        new SP_Parameter(ParamType.Variant, "@Variant", ParameterDirection.Input, crs.Variant)
                        );

                    if (dc != null && dc.Data.Count > 0)
                        return (dc.Data[0][0] as int?) ?? -1;
                    return -1;

                }
                object o = APSHelper.Execute<CreditSource>(
                    MethodBase.GetCurrentMethod().Name, new object[] { crs, UserId });
                // The forwarded call must return a boxed int; anything else, null included,
                // becomes -1.
                return (o != null) ? ((o as int?) ?? -1) : -1;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Properties
        #region Acc Coding
        /// <summary>
        /// Setting a code stores its Id and ParentId through the tracked setters, which raise
        /// mustSave and clear _EM; _EM is assigned last so the object passed in stays as the cache.
        /// Null stores -1 for both ids. The getter reloads through Code.GetById when the cache is
        /// empty or its Id differs from accCodeEMId. For example, after AccCodeEMId is set directly
        /// to 8, the next read loads code 8 using the current eMParentId.
        /// </summary>
        public IAccCode EM
        {
            set
            {
                if (value == null)
                {
                    this.AccCodeEMId = -1;
                    this.EMParentId = -1;
                }
                else
                {
                    this.AccCodeEMId = value.Id;
                    this.EMParentId = value.ParentId;
                }
                _EM = value;
            }
            get
            {
                if (_EM == null || _EM.Id != accCodeEMId)
                    _EM = RATES.BL.AccHelper.Code.GetById(accCodeEMId, eMParentId);
                return _EM;
            }
        }

        /// <summary>
        /// Same pattern as EM, backed by accCodeDEId, dEParentId and _DE.
        /// </summary>
        public IAccCode DE
        {
            set
            {
                if (value == null)
                {
                    this.AccCodeDEId = -1;
                    this.DEParentId = -1;
                }
                else
                {
                    this.AccCodeDEId = value.Id;
                    this.DEParentId = value.ParentId;
                }
                _DE = value;
            }
            get
            {
                if (_DE == null || _DE.Id != accCodeDEId)
                    _DE = RATES.BL.AccHelper.Code.GetById(accCodeDEId, dEParentId);
                return _DE;
            }
        }

        /// <summary>
        /// Same pattern as EM, backed by accCodeTEId, tEParentId and _TE.
        /// </summary>
        public IAccCode TE
        {
            set
            {
                if (value == null)
                {
                    this.AccCodeTEId = -1;
                    this.TEParentId = -1;
                }
                else
                {
                    this.AccCodeTEId = value.Id;
                    this.TEParentId = value.ParentId;
                }
                _TE = value;
            }
            get
            {
                if (_TE == null || _TE.Id != accCodeTEId)
                    _TE = RATES.BL.AccHelper.Code.GetById(accCodeTEId, tEParentId);
                return _TE;
            }
        }

        /// <summary>
        /// Same pattern as EM, backed by accCodeDVId, dVParentId and _DV.
        /// </summary>
        public IAccCode DV
        {
            set
            {
                if (value == null)
                {
                    this.AccCodeDVId = -1;
                    this.DVParentId = -1;
                }
                else
                {
                    this.AccCodeDVId = value.Id;
                    this.DVParentId = value.ParentId;
                }
                _DV = value;
            }
            get
            {
                if (_DV == null || _DV.Id != accCodeDVId)
                    _DV = RATES.BL.AccHelper.Code.GetById(accCodeDVId, dVParentId);
                return _DV;
            }
        }

        /// <summary>
        /// Same pattern as EM, backed by accCodeKTId, kTParentId and _KT.
        /// </summary>
        public IAccCode KT
        {
            set
            {
                if (value == null)
                {
                    this.AccCodeKTId = -1;
                    this.KTParentId = -1;
                }
                else
                {
                    this.AccCodeKTId = value.Id;
                    this.KTParentId = value.ParentId;
                }
                _KT = value;
            }
            get
            {
                if (_KT == null || _KT.Id != accCodeKTId)
                    _KT = RATES.BL.AccHelper.Code.GetById(accCodeKTId, kTParentId);
                return _KT;
            }
        }

        /// <summary>
        /// Same pattern as EM, backed by accCodeKDId, kDParentId and _KD.
        /// </summary>
        public IAccCode KD
        {
            set
            {
                if (value == null)
                {
                    this.AccCodeKDId = -1;
                    this.KDParentId = -1;
                }
                else
                {
                    this.AccCodeKDId = value.Id;
                    this.KDParentId = value.ParentId;
                }
                _KD = value;
            }
            get
            {
                if (_KD == null || _KD.Id != accCodeKDId)
                    _KD = RATES.BL.AccHelper.Code.GetById(accCodeKDId, kDParentId);
                return _KD;
            }
        }

        /// <summary>
        /// Cached account code objects: each id setter clears its cache, and the matching property
        /// getter fills it again.
        /// </summary>
        private IAccCode _EM;
        private IAccCode _DE;
        private IAccCode _TE;
        private IAccCode _DV;
        private IAccCode _KT;
        private IAccCode _KD;
        #endregion
        #endregion

        #region Static Control Functions For External Use
        /// <summary>
        /// دريافت همه سرفصل هاي مربوط به منابع و فاکتورهاي مالي
        /// </summary>
        public static List<CreditSource> GetAll(Int32 t3Id)
        {
             // Returns the level 0 list that CachableList supplies for this T3Id and the load
             // procedure. It runs the same way on client and server.
             return (List<CreditSource>)
                CachableList<CreditSource>.
                    GetLoadedAfterCheck(true, t3Id, 0, "usp_CRDT_Load_T2CreditSourceList");
        }

        public static void GetAllAndSet(Int32 t3Id, bool ByRef, ref List<CreditSource> lstData)
        {
            // When ByRef is true, CacheControl.Refresh runs before the load. The caller's list is
            // created if null and cleared first, so entries from an earlier call never remain.
            if (ByRef) CacheControl.Refresh();
            if (lstData == null) lstData = new List<CreditSource>();
            lstData.Clear();
            List<CreditSource> tmp = (List<CreditSource>)
                CachableList<CreditSource>.
                    GetLoadedAfterCheck(true, t3Id, 0, "usp_CRDT_Load_T2CreditSourceList");
            foreach (CreditSource t2M in tmp)
            {
                lstData.Add(t2M);
            }
        }

        /// <summary>
        /// تعيين اينکه کد سرفصل مربوط به منابع از نوع دولتي يا مرکب است يا نه
        /// </summary>
        public static bool T2MIsDoulati(string T2MCode)
        {
            // Null becomes empty, then PadLeft and Substring keep exactly two leading characters,
            // padding short codes on the left. Examples: "1105" gives "11" and true, "21" gives
            // true, "2" becomes " 2" and false, and an empty code becomes two spaces and false.
            if (T2MCode == null)
                T2MCode = "";
            T2MCode = T2MCode.PadLeft(2, ' ').Substring(0, 2);
            return T2MCode == "11" || T2MCode == "21";

        }

        public static implicit operator CreditSource(T2Base t2M)
        {
            // Only level 0 converts. The result is the cached CreditSource from GetAll for the
            // input's T3Id with the same Id, and null when no entry matches.
            if (t2M == null || t2M.Level != 0)
                return null;
            foreach (CreditSource interS in GetAll(t2M.T3Id))
            {
                if (interS.Id == t2M.Id)
                    return interS;
            }
            return null;
        }

        #endregion
    }
}

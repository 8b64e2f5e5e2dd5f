/*
 * Business-layer records for budget data of three kinds, ExecutiveOrg, T4 and OrgClassification,
 * each read and written (and, for the last two, deleted) through named stored procedures. Each
 * static Load, Save and Delete that reaches the data layer branches on BELDEVAN.ExecutedIsServer.
 * When it is true, the method calls DALCaller.DoExecute with typed SP_Parameter values and turns
 * result rows into objects through BaseConverter and the inherited FillBy. Otherwise it hands the
 * current method's name and its arguments to APSHelper and casts what comes back. Setters of ids,
 * years and flags raise the inherited mustSave flag only when the value changes, and a successful
 * Save copies the returned id onto the same object and clears that flag.
 */
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;





namespace RATES.BL.BGT.BGTV4
{
    /// <summary>
    /// ExecutiveOrg record keyed by t3Id. Unlike the other two types, it is created dirty by its
    /// public constructor, and its Save never checks mustSave, so every call with a non-null object
    /// reaches the procedure.
    /// </summary>
    [Serializable]
    public class BGTV4_ExecutiveOrg : BaseNameCode
    {
        private const string SP_Load = "USP_BGTV4_LOAD_ExecutiveOrg";
        private const string SP_Save = "USP_BGTV4_SAVE_ExecutiveOrg";

        private int t3Id;

        /// <summary>
        /// Parameterless constructor used by BaseConverter; the public constructor chains to it and
        /// then marks the new object as needing a save.
        /// </summary>
        private BGTV4_ExecutiveOrg() { }

        public BGTV4_ExecutiveOrg(int t3Id) :this()
         {
            this.t3Id = t3Id;            
            this.mustSave = true;
        }

        /// <summary>
        /// Returns true when the static Save returns an object. Since this instance is never null
        /// here, false means the server call returned no row or the remote call returned null.
        /// </summary>
        public bool Save(int userId)
        {
            return Save(userId, this) != null;
        }

        /// <summary>
        /// Builds an object from one row via the inherited FillBy. Any exception is passed to
        /// ErrorReporter.SaveError, and the method returns null instead of throwing.
        /// </summary>
        public static BGTV4_ExecutiveOrg BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                var result = new BGTV4_ExecutiveOrg();
                result.FillBy(dr);
                return result;
            }
            catch (Exception exception)
            {
                ErrorReporter.SaveError(exception);
            }
            return null;
        }

        /// <summary>
        /// Returns a single record or null. The server side uses only the first row of the result,
        /// even if several come back, and a first row that fails conversion also yields null.
        /// </summary>
        public static BGTV4_ExecutiveOrg Load(int userId, int t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                var d = DALCaller.DoExecute(10301, SP_Load,

                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                );

                if (d != null && d.Data.Count > 0)
                {
                   var item= BaseConverter(d.AllRows()[0]);
                    if (item != null)
                    {
                        // The converted object is given the requested t3Id so that a later Save
                        // sends it back as @T3Id.
                        item.t3Id = t3Id;
                        return item;
                    }                    
                }

                return null;
            }
            else
            {
                // The call is forwarded by this method's name with the same arguments; the as-cast
                // gives null when the remote result is not an ExecutiveOrg.
                return (APSHelper.Execute<BGTV4_ExecutiveOrg>(MethodBase.GetCurrentMethod().Name,
                        userId, t3Id) as BGTV4_ExecutiveOrg);

            }
        }

        /// <summary>
        /// Returns null for a null argument and when no result comes back; otherwise it returns the
        /// argument itself, updated in place.
        /// </summary>
        public static BGTV4_ExecutiveOrg Save(int userId, BGTV4_ExecutiveOrg data)
        {
            if (data == null)
            {
                return data;

            }
            else if (BELDEVAN.ExecutedIsServer)
            {
                // @Code is sent as an integer: Convertors.GetInt32 converts the current Code
                // string, with the current id passed as its second argument.
                DataContainer r = DALCaller.DoExecute(10301, SP_Save,
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, data.Id),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input,data.t3Id),
                        new SP_Parameter(ParamType.Int, "@Code", ParameterDirection.Input,Convertors.GetInt32( data.Code, data.id)),
                        new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input,data.Name)
                        );
                



                if (r != null && r.Data.Count > 0)
                {
                    // The first cell of the first row becomes the id, and code is then rewritten
                    // as that id in text, so after a server save Code mirrors Id; for example, a
                    // returned 42 gives id 42 and code "42".
                    data.id = Convertors.GetInt32(r.Data[0][0], data.Id);
                    data.code = data.id.ToString();
                    data.mustSave = false;                  
                    return data;
                }
            }
            else
            {
                // The remote copy's id, code and mustSave are copied onto the caller's object, and
                // that object is returned rather than the copy, so existing references see the
                // result.
                var item = RATES.BL.Helper.APSHelper.ExecuteGetObject<BGTV4_ExecutiveOrg>(MethodBase.GetCurrentMethod().Name, userId, data);
                if (item != null)
                {
                    data.id = item.id;
                    data.code = item.code;
                    data.mustSave = item.mustSave;
                    return data;
                }
            }
            // Reached when the server call returned nothing usable or the remote call returned
            // null; in both cases data keeps its old id and mustSave.
            return null;
        }
    }

    /// <summary>
    /// A T4 row for one t3Id and year, identified by six related BGTV4_SourceBase parts. Each part
    /// has an id that Save sends, plus code and name copies used to compose this record's own code
    /// and name. Parts are assigned through the one-argument overloads and fetched lazily through
    /// the (userId, t3Id) overloads, which cache the fetched object until its id no longer matches.
    /// </summary>
    [Serializable]
    public class BGTV4_T4 : BaseNameCode
    {
        private const string SP_LOAD = "USP_BGTV4_LOAD_SourceIntegratedRelations";
        private const string SP_SAVE = "USP_BGTV4_SAVE_SourceIntegratedRelations";
        private const string SP_Delete = "USP_BGTV4_Delete_SourceIntegratedRelations";

        #region fields

        /// <summary>
        /// rowNum's setter does not touch mustSave, so changing it never makes the record pending.
        /// </summary>
        protected int rowNum;
        protected int t3Id;
        protected int yyyy;

        /// <summary>
        /// Each part keeps a code, a name and an id; a cleared part has id -1 and empty code and
        /// name.
        /// </summary>
        protected string orgClassificationCode;
        protected string orgClassificationName;
        protected int orgClassificationId;

        /// <summary>
        /// New objects start active; the IsActive setter marks the record dirty only on a change.
        /// </summary>
        protected bool isActive = true;

        protected string rNatureCode;
        protected string rNatureName;
        protected int rNatureId;

        protected string rKindCode;
        protected string rKindName;
        protected int rKindId;

        protected string rLocalityCode;
        protected string rLocalityName;
        protected int rLocalityId;

        protected string rCriteriaCode;
        protected string rCriteriaName;
        protected int rCriteriaId;

        protected string capitalFinancialCode;
        protected string capitalFinancialName;
        protected int capitalFinancialId;
        #endregion

        #region Child objects
        /// <summary>
        /// Cached part objects, set by the one-argument overloads and replaced by the two-argument
        /// overloads when the cached Id differs from the stored id.
        /// </summary>
        BGTV4_SourceBase _RNature;
        BGTV4_SourceBase _RKind;
        BGTV4_SourceBase _RLocality;
        BGTV4_SourceBase _RCriteria;
        BGTV4_SourceBase _CapitalFinancial;
        BGTV4_SourceBase _OrgClassification;
        #endregion

        /// <summary>
        /// Used by BaseConverter. The public constructor only adds t3Id and yyyy and, unlike
        /// ExecutiveOrg, does not set mustSave.
        /// </summary>
        private BGTV4_T4() { }

        public BGTV4_T4(int t3Id, int yyyy) : this()
        {
            this.t3Id = t3Id;
            this.yyyy = yyyy;
        }

        #region properies

        public int RowNum { get { return rowNum; } set { rowNum = value; } }
        /// <summary>
        /// T3Id and YYYY ignore changes once the record has a positive id, so a stored row cannot
        /// be moved to another t3Id or year through these setters; before that, a change marks the
        /// record dirty.
        /// </summary>
        public int T3Id { get { return t3Id; } private set { if (t3Id == value || id > 0) return; t3Id = value; mustSave = true; } }
        public int YYYY { get { return yyyy; } private set { if (yyyy == value || id > 0) return; yyyy = value; mustSave = true; } }

        public bool IsActive { get { return isActive; } set { if (isActive == value) return; isActive = value; mustSave = true; } }

        public string RNatureCode { get { return rNatureCode; } private set { rNatureCode = value; } }
        public string RNatureName { get { return rNatureName; } private set { rNatureName = value; } }
        /// <summary>
        /// Changing the id marks the record dirty, but assigning the same id does not. The
        /// one-argument RNature below goes through this setter, so passing null stores -1 and
        /// dirties the record only if the id was not already -1.
        /// </summary>
        public int RNatureId { get { return rNatureId; } set { if (rNatureId == value) return; rNatureId = value; mustSave = true; } }
        /// <summary>
        /// Assigns the part: the id goes through RNatureId, code and name are copied from the
        /// object, the cache is replaced, and then the combined code and name are recomputed.
        /// Passing null clears the part.
        /// </summary>
        public void RNature(BGTV4_SourceBase value)
        {
            if (value == null)
                RNatureId = -1;
            else
                RNatureId = value.Id;
            rNatureName = value == null ? string.Empty : value.Name;
            rNatureCode = value == null ? string.Empty : value.Code;
            _RNature = value;
            SetNameAndCode();

        }
        /// <summary>
        /// Returns null when BELDEVAN.RUNTIME is false. Otherwise it reuses the cached part and
        /// calls GetById with type code RNature only when nothing is cached or the cached Id
        /// differs from RNatureId, for example after RNatureId was set directly.
        /// </summary>
        public BGTV4_SourceBase RNature(int userId,int t3Id)
        {
            if (!BELDEVAN.RUNTIME)
                return null;
            if (_RNature == null || _RNature.Id != RNatureId)
                _RNature = BGTV4_SourceBase.GetById(userId, RNatureId, BGTV4_SourceBase.TypeCodes.RNature, t3Id); ;
            return _RNature;
        }

        public string RKindCode { get { return rKindCode; } private set { rKindCode = value; } }
        public string RKindName { get { return rKindName; } private set { rKindName = value; } }
        public int RKindId { get { return rKindId; } set { if (rKindId == value) return; rKindId = value; mustSave = true; } }
        /// <summary>
        /// Same pattern as RNature: null clears the part to id -1 with empty text, and the combined
        /// code and name are rebuilt after each assignment.
        /// </summary>
        public void RKind(BGTV4_SourceBase value)
        {
            if (value == null)
                RKindId = -1;
            else
                RKindId = value.Id;
            rKindName = value == null ? string.Empty : value.Name;
            rKindCode = value == null ? string.Empty : value.Code;
            _RKind = value;
            SetNameAndCode();

        }
        /// <summary>
        /// Lazy fetch with type code RKind, cached until its Id no longer equals RKindId; returns
        /// null when BELDEVAN.RUNTIME is false.
        /// </summary>
        public BGTV4_SourceBase RKind(int userId, int t3Id)
        {
            if (!BELDEVAN.RUNTIME)
                return null;
            if (_RKind == null || _RKind.Id != RKindId)
                _RKind = BGTV4_SourceBase.GetById(userId, RKindId, BGTV4_SourceBase.TypeCodes.RKind,  t3Id); ;
            return _RKind;
        }

        public string RLocalityCode { get { return rLocalityCode; } private set { rLocalityCode = value; } }
        public string RLocalityName { get { return rLocalityName; } private set { rLocalityName = value; } }
        public int RLocalityId { get { return rLocalityId; } set { if (rLocalityId == value) return; rLocalityId = value; mustSave = true; } }
        /// <summary>
        /// Same pattern: assigning updates RLocalityId through its change-checking setter, then
        /// rebuilds the combined code and name.
        /// </summary>
        public void RLocality(BGTV4_SourceBase value)
        {
            if (value == null)
                RLocalityId = -1;
            else
                RLocalityId = value.Id;
            rLocalityName = value == null ? string.Empty : value.Name;
            rLocalityCode = value == null ? string.Empty : value.Code;
            _RLocality = value;
            SetNameAndCode();

        }
        /// <summary>
        /// Lazy fetch with type code RLocality, refreshed only when the cached Id no longer equals
        /// RLocalityId.
        /// </summary>
        public BGTV4_SourceBase RLocality(int userId, int t3Id)
        {
            if (!BELDEVAN.RUNTIME)
                return null;
            if (_RLocality == null || _RLocality.Id != RLocalityId)
                _RLocality = BGTV4_SourceBase.GetById(userId, RLocalityId, BGTV4_SourceBase.TypeCodes.RLocality, t3Id); ;
            return _RLocality;
        }


        public string RCriteriaCode { get { return rCriteriaCode; } private set { rCriteriaCode = value; } }
        public string RCriteriaName { get { return rCriteriaName; } private set { rCriteriaName = value; } }
        public int RCriteriaId { get { return rCriteriaId; } set { if (rCriteriaId == value) return; rCriteriaId = value; mustSave = true; } }
        /// <summary>
        /// Same pattern: null stores -1 and empty text for the criteria part before the combined
        /// code and name are rebuilt.
        /// </summary>
        public void RCriteria(BGTV4_SourceBase value)
        {
            if (value == null)
                RCriteriaId = -1;
            else
                RCriteriaId = value.Id;
            rCriteriaName = value == null ? string.Empty : value.Name;
            rCriteriaCode = value == null ? string.Empty : value.Code;
            _RCriteria = value;
            SetNameAndCode();

        }
        /// <summary>
        /// Lazy fetch with type code RCriteria, refreshed only when the cached Id no longer equals
        /// RCriteriaId.
        /// </summary>
        public BGTV4_SourceBase RCriteria(int userId, int t3Id)
        {
            if (!BELDEVAN.RUNTIME)
                return null;
            if (_RCriteria == null || _RCriteria.Id != RCriteriaId)
                _RCriteria = BGTV4_SourceBase.GetById(userId, RCriteriaId, BGTV4_SourceBase.TypeCodes.RCriteria, t3Id); ;
            return _RCriteria;
        }

        public string CapitalFinancialCode { get { return capitalFinancialCode; } private set { capitalFinancialCode = value; } }
        public string CapitalFinancialName { get { return capitalFinancialName; } private set { capitalFinancialName = value; } }
        public int CapitalFinancialId { get { return capitalFinancialId; } set { if (capitalFinancialId == value) return; capitalFinancialId = value; mustSave = true; } }
        /// <summary>
        /// Same pattern for the capital financial part, which is the last segment of the combined
        /// code and name.
        /// </summary>
        public void CapitalFinancial(BGTV4_SourceBase value)
        {
            if (value == null)
                CapitalFinancialId = -1;
            else
                CapitalFinancialId = value.Id;
            capitalFinancialName = value == null ? string.Empty : value.Name;
            capitalFinancialCode = value == null ? string.Empty : value.Code;
            _CapitalFinancial = value;
            SetNameAndCode();

        }
        /// <summary>
        /// The lookup here uses type code RClassification, and it is refreshed only when the cached
        /// Id differs from CapitalFinancialId.
        /// </summary>
        public BGTV4_SourceBase CapitalFinancial(int userId, int t3Id)
        {
            if (!BELDEVAN.RUNTIME)
                return null;
            if (_CapitalFinancial == null || _CapitalFinancial.Id != CapitalFinancialId)
                _CapitalFinancial = BGTV4_SourceBase.GetById(userId, CapitalFinancialId, BGTV4_SourceBase.TypeCodes.RClassification, t3Id); ;
            return _CapitalFinancial;
        }

        public string OrgClassificationCode { get { return orgClassificationCode; } private set { orgClassificationCode = value; } }
        public string OrgClassificationName { get { return orgClassificationName; } private set { orgClassificationName = value; } }
        public int OrgClassificationId { get { return orgClassificationId; } set { if (orgClassificationId == value) return; orgClassificationId = value; mustSave = true; } }
        /// <summary>
        /// Same pattern for the organisation classification part, which is the first segment of the
        /// combined code and name.
        /// </summary>
        public void OrgClassification(BGTV4_SourceBase value)
        {
            if (value == null)
                OrgClassificationId = -1;
            else
                OrgClassificationId = value.Id;
            orgClassificationName = value == null ? string.Empty : value.Name;
            orgClassificationCode = value == null ? string.Empty : value.Code;
            _OrgClassification = value;
            SetNameAndCode();

        }
        /// <summary>
        /// The lookup here uses type code RExecutiveOrg, and it is refreshed only when the cached
        /// Id differs from OrgClassificationId.
        /// </summary>
        public BGTV4_SourceBase OrgClassification(int userId, int t3Id)
        {
            if (!BELDEVAN.RUNTIME)
                return null;
            if (_OrgClassification == null || _OrgClassification.Id != OrgClassificationId)
                _OrgClassification = BGTV4_SourceBase.GetById(userId, OrgClassificationId, BGTV4_SourceBase.TypeCodes.RExecutiveOrg, t3Id); ;
            return _OrgClassification;
        }

        /// <summary>
        /// For example, Code "A_B____" and Name "X, Y, , , , " give "A_B____ - X, Y, , , , ".
        /// </summary>
        public string CodeNameMixed { get { return $"{Code} - {Name}"; } }
        #endregion

        #region Methods
        /// <summary>
        /// Проверяет, нужно ли записывать объект в базу и выполняет сохранение, если это требуется.
        /// </summary>
        /// <returns>Если объект был залит в базу, вернет True</returns>
        public bool Save(int userId)
        {
            // The static Save returns the object itself when nothing is pending, which would read
            // as success, so this check makes the result false in that case.
            if (!mustSave) return false;
            return Save(userId, this)!=null;
        }

        /// <summary>
        /// Rebuilds code and name from the six stored codes and names in a fixed order:
        /// organisation classification, nature, kind, locality, criteria, capital financial. Null
        /// parts format as empty, so codes "A" and "B" with the rest unset give "A_B____". It
        /// writes the fields directly, so it does not mark the record dirty.
        /// </summary>
        private void SetNameAndCode()
        {
            this.code = String.Format("{0}_{1}_{2}_{3}_{4}_{5}", orgClassificationCode, rNatureCode, rKindCode, rLocalityCode, rCriteriaCode, capitalFinancialCode);
            this.name = string.Format("{0}, {1}, {2}, {3}, {4}, {5}", orgClassificationName, rNatureName, rKindName, rLocalityName, rCriteriaName, capitalFinancialName);
        }

        #endregion

        #region Utils


        /// <summary>
        /// Returns all T4 rows for the year and t3Id. On the server side, an empty result gives an
        /// empty list rather than null, and rows whose conversion fails are skipped.
        /// </summary>
        public static List<BGTV4_T4> Load(int userId, int yyyy, int t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                var p = DALCaller.DoExecute(10301, SP_LOAD,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@YYYY", ParamType.Int, yyyy),
                    new SP_Parameter("@T3Id", ParamType.Int, t3Id)
                    );
                var result = new List<BGTV4_T4>();
                if (p != null && p.Data.Count > 0)
                {
                    BGTV4_T4 item = null;
                    p.AllRows().ForEach(dr =>
                    {
                        item = BaseConverter(dr); if (item != null)
                        {
                            // The requested t3Id and year are written straight to the fields,
                            // bypassing the guarded setters. Code and name are then rebuilt from
                            // the codes and names FillBy loaded.
                            item.t3Id = t3Id; item.yyyy = yyyy;
                            item.SetNameAndCode();
                            result.Add(item);
                        }
                    });
                }
                return result;
            }
            else
                return (APSHelper.Execute<BGTV4_T4>(MethodBase.GetCurrentMethod().Name,
                        userId,yyyy, t3Id) as List<BGTV4_T4>);
        }

        /// <summary>
        /// Fills a new object from a row; any exception is swallowed and null is returned, which
        /// Load treats as a row to skip.
        /// </summary>
        public static BGTV4_T4 BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                var result = new BGTV4_T4();
                result.FillBy(dr);
                return result;
            }
            catch
            {

            }
            return null;
        }
        /// <summary>
        /// Sends the record's id, t3Id and year with all six part ids. On success, the returned id
        /// is stored and mustSave is cleared on the same instance, which is returned.
        /// </summary>
        public static BGTV4_T4 Save(int userId, BGTV4_T4 data)
        {
            // Returns the object unchanged, not null, when nothing is pending, so a null return
            // here only ever means the save call produced no result.
            if (data == null || !data.mustSave) return data;
            if (BELDEVAN.ExecutedIsServer)
            {
                var p = DALCaller.DoExecute(10301,SP_SAVE,
                    new SP_Parameter("@UserId",ParamType.Int,userId),
                    new SP_Parameter("@Id",ParamType.Int,data.id),
                    new SP_Parameter("@T3Id",ParamType.Int,data.t3Id),
                    new SP_Parameter("@YYYY",ParamType.Int,data.yyyy),
                    new SP_Parameter("@RNatureId",ParamType.Int,data.rNatureId),
                    new SP_Parameter("@RKindId",ParamType.Int,data.rKindId),
                    new SP_Parameter("@RLocalityId",ParamType.Int,data.rLocalityId),
                    new SP_Parameter("@RCriteriaId",ParamType.Int,data.rCriteriaId),
                    new SP_Parameter("@CapitalFinancialId",ParamType.Int,data.capitalFinancialId),
                    new SP_Parameter("@OrgClassificationId",ParamType.Int,data.orgClassificationId)
                    );
                // With no result row, the method returns null and the object keeps both its id and
                // its pending state.
                if (p == null || p.Data.Count < 1) return null;
                data.id = Convertors.GetInt32(p.Data[0][0], data.Id);
                data.mustSave = false;
                return data;
            }
            else
            {
                // Only the id is copied back from the remote result; code and name stay as
                // computed locally.
                BGTV4_T4 result = APSHelper.ExecuteGetObject<BGTV4_T4>(MethodBase.GetCurrentMethod().Name, userId, data);
                // On the client path a null remote result is returned as null and mustSave stays
                // true.
                if (result != null)
                {
                    data.id = result.Id;
                    data.mustSave = false;
                    return data;
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the first cell of the procedure result read as a bool, so a missing row, a null
        /// cell or a non-bool value all give false. data must not be null, since its id is read on
        /// the server path.
        /// </summary>
        public static bool Delete(int userId, BGTV4_T4 data)
        {
          
            if (BELDEVAN.ExecutedIsServer)
            {
                var p = DALCaller.DoExecute(10301, SP_Delete,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@Id", ParamType.Int, data.id)
                    );
                if (p != null && p.Data.Count>0)
                {
                    return (p.Data[0][0] as bool?).GetValueOrDefault();
                }
                return false;
            }
            else
                return (APSHelper.Execute<BGTV4_T4>(MethodBase.GetCurrentMethod().Name,
                        userId, data) as bool?).GetValueOrDefault();
        }
        #endregion
    }


    /// <summary>
    /// Organisation classification row under one executive org and year. Its code and name are sent
    /// to the procedure as they are stored rather than computed, and RowNum has a private setter
    /// and is given by the three-argument constructor.
    /// </summary>
    [Serializable]
    public class BGTV4_OrgClassification : BaseNameCode
    {
        private const string SP_LOAD = "USP_BGTV4_LOAD_OrgClassification";
        private const string SP_SAVE = "USP_BGTV4_SAVE_ORGCLASSIFICATION";
        private const string SP_DELETE = "USP_BGTV4_DELETE_OrgClassification";

        private int rowNum;
        private int yyyy;
        private int executiveOrgId;

        private BGTV4_OrgClassification() { }

        public BGTV4_OrgClassification(int executiveOrgId,int yyyy) : this() {
            this.executiveOrgId = executiveOrgId;
            this.yyyy = yyyy;
        }
        public BGTV4_OrgClassification(int executiveOrgId, int yyyy, int rowNumber) : this(executiveOrgId,yyyy)
        {
            this.rowNum = rowNumber;
        }

        public int RowNum { get { return rowNum; } private set { rowNum = value; } }
        /// <summary>
        /// Year and executive org changes mark the record dirty; unlike T4, these setters do not
        /// stop accepting changes once an id exists.
        /// </summary>
        public int YYYY { get { return yyyy; } private set { if (yyyy == value) return; yyyy = value; mustSave = true; } }
        public int ExecutiveOrgId { get { return executiveOrgId; }private set { if (executiveOrgId == value) return; executiveOrgId = value; mustSave = true; } }


        /// <summary>
        /// Short-circuits: with nothing pending, it returns false without contacting the procedure.
        /// </summary>
        public bool Save(int userId)
        {
            return mustSave && Save(userId, this) != null;
        }

        /// <summary>
        /// Exceptions during FillBy are swallowed, and the null result marks a row that Load skips.
        /// </summary>
        public static BGTV4_OrgClassification BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                var result = new BGTV4_OrgClassification();
                result.FillBy(dr);
                return result;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Lists the classifications for one executive org and year. The server side gives an empty
        /// list for no rows, and each item gets the requested executiveOrgId and year written
        /// directly to its fields, without marking it dirty.
        /// </summary>
        public static List<BGTV4_OrgClassification> Load(int userId,int executiveOrgId,int yyyy)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                var d = DALCaller.DoExecute(10301, SP_LOAD,
                     new SP_Parameter("@UserId", ParamType.Int, userId),
                     new SP_Parameter("@ExecutiveOrgId", ParamType.Int, executiveOrgId),
                     new SP_Parameter("@YYYY", ParamType.Int, yyyy)
                    );
                var result = new List<BGTV4_OrgClassification>();
                if (d != null && d.Data.Count > 0)
                {
                    d.AllRows().ForEach(dr =>
                    {
                        var item = BaseConverter(dr);
                        if (item != null)
                        {
                            item.executiveOrgId = executiveOrgId;
                            item.yyyy = yyyy;
                            result.Add(item);
                        }
                    });
                }

                return result;
            }
            else
                return (APSHelper.Execute<BGTV4_OrgClassification>(MethodBase.GetCurrentMethod().Name,
                        userId, executiveOrgId,yyyy) as List<BGTV4_OrgClassification>);
        }

        /// <summary>
        /// Returns null for a null argument or when the server call returns no row; otherwise it
        /// returns the same instance with a new id and mustSave cleared. It does not check mustSave
        /// itself; the instance Save does.
        /// </summary>
        public static BGTV4_OrgClassification Save(int userId, BGTV4_OrgClassification item)
        {
            if (item == null) return item;
            if (BELDEVAN.ExecutedIsServer)
            {
                var d = DALCaller.DoExecute(10301, SP_SAVE,
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
                    new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, item.id),
                    new SP_Parameter(ParamType.Int, "@ExecutiveOrgId", ParameterDirection.Input, item.executiveOrgId),
                    new SP_Parameter(ParamType.Varchar, "@Code", ParameterDirection.Input, item.code),
                    new SP_Parameter(ParamType.Varchar, "@Name", ParameterDirection.Input, item.name),
                    new SP_Parameter(ParamType.Int, "@YYYY", ParameterDirection.Input, item.yyyy));
                
                if (d == null || d.Data.Count < 1) return null;
                // The id is taken from the first cell of the first row, with the old id passed as
                // the second argument to Convertors.GetInt32.
                item.id = Convertors.GetInt32(d.Data[0][0], item.id);
                item.mustSave = false;
            }
            else
            {
                // Only the id is copied from the returned object, and mustSave is then cleared on
                // the caller's instance.
                BGTV4_OrgClassification result = RATES.BL.Helper.APSHelper.Execute<BGTV4_OrgClassification>(MethodBase.GetCurrentMethod().Name, userId, item) as BGTV4_OrgClassification;
                item.id = result.id;
                item.mustSave = false;
            }

            return item;

        }

        /// <summary>
        /// Deletes by id alone. The result is the first cell read as a bool, so a missing or
        /// non-bool answer gives false, and the client path treats a non-bool remote result the
        /// same way.
        /// </summary>
        public static bool Delete(int userId, int id)
        {
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                var d = DALCaller.DoExecute(10301, SP_DELETE,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@Id", ParamType.VarChar, id)
                    );

                if (d != null && d.Data.Count > 0)
                {
                    return (d.Data[0][0] as bool?).GetValueOrDefault();
                }

                return false;
            }
            else
            {
                return (RATES.BL.Helper.APSHelper.Execute<BGTV4_OrgClassification>(MethodBase.GetCurrentMethod().Name,
                        userId, id) as bool?).GetValueOrDefault();
            }
        }

    }
}

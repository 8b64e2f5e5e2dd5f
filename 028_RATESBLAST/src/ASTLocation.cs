/*
 * Represents a named location record, identified by a type code and a T3Id, and loads, saves and
 * deletes it through stored procedures. Each static operation checks BELDEVAN.ExecutedIsServer: on
 * the server it calls DALCaller or the cached list directly, and otherwise it forwards the same
 * method name and arguments through APSHelper. Property setters raise the inherited mustSave flag,
 * and Save skips objects that do not have it set. After any server-side save or delete, the cache
 * for the location's T3Id is refreshed, so later LoadForType calls see the change.
 */
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.BL.AST.Enums;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
namespace RATES.BL.AST
{
    [Serializable]
    public class ASTLocation : BaseObject
    {
        private const short TypeId = 61;
        private byte type;
        private int t3Id;
        private string name;

        /// <summary>
        /// A fresh object has type 0 and a T3Id of -1, which Save still sends as-is if the object
        /// is marked for saving.
        /// </summary>
        public ASTLocation() 
        {
            type = 0;
            t3Id = -1;
        }

        /// <summary>
        /// Name is assigned through its property, so a non-null name marks the object for saving,
        /// while type and t3Id go straight into the fields without marking it.
        /// </summary>
        public ASTLocation(ASTLocationType type, int t3Id, string name) 
        {
            this.type = (byte)type;
            this.t3Id = t3Id;
            this.Name = name;
        }

        #region Properties

        public ASTLocationType Type
        {
            get { return (ASTLocationType)type; }
            set
            {
                // Compares through the Type getter, which casts the stored byte, so the comparison
                // happens at the enum level before the value is narrowed back to a byte.
                if (Type != value)
                {
                    type = (byte)value;
                    mustSave = true;
                }
            }
        }

        public int T3Id
        {
            get { return t3Id; }
            set
            {
                if (t3Id != value)
                {
                    t3Id = value;
                    mustSave = true;
                }
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    mustSave = true;
                }
            }
        }

        #endregion

        #region PublicMethods

        /// <summary>
        /// The T3Id argument only selects which cache gets refreshed; the row is deleted by this
        /// object's Id.
        /// </summary>
        public bool Delete(int UserId, int t3Id)
        {
            return ASTLocation.Delete(this.Id, UserId, t3Id);
        }

        /// <summary>
        /// The static Save returns -1 for an unmarked object and -200 for a non-integer result, so
        /// only a positive new id counts as success; on success the id is stored and the object is
        /// no longer marked for saving.
        /// </summary>
        public bool Save(int UserId)
        {
            int ret = ASTLocation.Save(this, UserId);
            if (ret > 0)
            {
                id = ret;
                mustSave = false;
                return true;
            }
            return false;
        }

        #endregion    

        /// <summary>
        /// Builds an object from one data row; any failure is reported and null is returned, so
        /// callers must expect nulls.
        /// </summary>
        public static ASTLocation BaseConverter(DataContainer.DataRow dr) 
        {
            try
            {
                var retBase = new ASTLocation();
                retBase.FillBy(dr);
                return retBase;
            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
            }
            return null;
        }

        #region Static methods

        /// <summary>
        /// On the server it scans the cached list for the given type and T3Id rather than querying
        /// by id, so a location filed under another type or T3Id yields null.
        /// </summary>
        public static ASTLocation GetById(int id, byte type, int t3Id) 
        {
            if (id < 1)
                return null;
            
            ASTLocation ret;            
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    foreach (ASTLocation aloc in LoadForType(type, t3Id))
                    {
                        if (aloc.Id == id)
                            return aloc;
                    }
                    return null;
                }
                    
                ret = APSHelper.ExecuteGetObject<ASTLocation>(MethodInfo.GetCurrentMethod().Name, new object[] { id, type, t3Id });
                return ret;
            }
            catch
            {
                throw;
            }
        }
        
        public static ASTLocation Find(int id, byte type, int t3Id)
        {
            return ASTLocation.GetById(id, type, t3Id);
        }

        /// <summary>
        /// An id below 1 has never been saved, so it counts as already deleted and returns true.
        /// </summary>
        public static bool Delete(int id, int UserId, int t3Id)
        {
            if (id < 1)
                return true;

            DataContainer obj;
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    obj = DALCaller.Delete(id
                                , "usp_AST_Del_ASTLocation"
                                , UserId);
                    // The cache is refreshed before the result is checked, so it is reloaded even
                    // when the delete reports failure.
                    RATES.BL.Cache.CacheControl.Refresh(t3Id, false);
                    if (obj == null || obj.Data.Count == 0)
                        return false;
                    // The first cell of the first row is the outcome; a missing or non-boolean
                    // value gives false.
                    return (obj.Data[0][0] as bool?).GetValueOrDefault();
                }

                object result = RATES.BL.Helper.APSHelper.Execute<ASTLocation>(MethodInfo.GetCurrentMethod().Name
                        , new object[] { id, UserId, t3Id });
                if (result == null)
                    return false;

                return (result as bool?).GetValueOrDefault();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns -1 for a null object or one with no unsaved changes, without touching the
        /// database.
        /// </summary>
        public static int Save(ASTLocation aSTLocation, int UserId)
        {            
            if (aSTLocation == null || !aSTLocation.MustSave)
                return -1;

            DataContainer obj;            
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    obj = DALCaller.DoExecute(10301
                                             , "usp_AST_Save_ASTLocation"
                                             , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                                             , new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, aSTLocation.Id)
                                             , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, aSTLocation.T3Id)
                                             , new SP_Parameter(ParamType.TinyInt, "@Type", ParameterDirection.Input, aSTLocation.type)
                                             , new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, aSTLocation.Name)
                                           );
                    RATES.BL.Cache.CacheControl.Refresh(aSTLocation.T3Id, false);
                    if (obj == null || obj.Data.Count == 0)
                        return -1;
                    // The first cell holds the saved row's id; a non-integer value becomes -200,
                    // which the instance Save treats as failure.
                    return (obj.Data[0][0] as int?).GetValueOrDefault(-200);
                }

                    object result = RATES.BL.Helper.APSHelper.Execute<ASTLocation>(MethodInfo.GetCurrentMethod().Name
                        , new object[] { aSTLocation, UserId });
                return (result as int?).GetValueOrDefault(-200);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Load Series

        public static CachableList<ASTLocation> LoadForType(ASTLocationType type, int t3Id)
        {
            return LoadForType((byte)type, t3Id);
        }

        /// <summary>
        /// The list comes from the cache keyed by T3Id and type, loaded through the list stored
        /// procedure when the check requires it.
        /// </summary>
        public static CachableList<ASTLocation> LoadForType(byte type, int t3Id)
        {
            try
            {
                CachableList<ASTLocation> ret;                
                ret = CachableList<ASTLocation>.GetLoadedAfterCheck(t3Id, type
                    , "usp_AST_Load_ASTLocationList");
                return ret;
            }
            catch
            {
                throw;
            }            
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Lists and combo boxes display the location by its Name, which may be null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        #endregion
    }
}

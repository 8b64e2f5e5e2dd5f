/*
 * Represents one folder in a tree of folders that is scoped by a T3Id and, at the top level, by an
 * object type name. Each load, save and delete either runs a stored procedure directly when
 * BELDEVAN.ExecutedIsServer is true or forwards the same call through APSHelper. Rows become
 * objects through BaseConverter, which fills the fields and keeps the code in step with
 * IndexForCodingObjects. Child lists and first-level lists come from CachableList caches, and the
 * ReLoad methods refresh those caches in place. A save only goes out when the mustSave flag is
 * set, and the Name and IndexForCodingObjects setters raise that flag on a real change.
 */
using System;
using System.Data;
using System.Collections.Generic;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using RATES.BL.Cache;

namespace RATES.BL
{
    [Serializable]
    public class Folders : BaseNameCode
    {
        /// <summary>
        /// Fixed Persian display label for this type.
        /// </summary>
        public const string FATypeName = "پوشه";

        private string typeName;
        /// <summary>
        /// Id of the containing folder; the load methods treat values below 1 as the first level.
        /// </summary>
        private int parentId;
        private int t3Id;
        /// <summary>
        /// Numeric index that also serves as the folder's Code, e.g. 3 gives Code "3".
        /// </summary>
        private byte indexForCodingObjects;

        #region constructor and methodes
        /// <summary>
        /// Used by BaseConverter, which fills every field from a data row afterwards; the -1 ids
        /// mark them as not yet set.
        /// </summary>
        private Folders()
        {
            typeName = "";
            parentId = -1;
            t3Id = -1;
            indexForCodingObjects = 0;
        }

        /// <summary>
        /// New folders get a fixed Persian default name and index 0. The name is written straight
        /// to the field, so the Name setter's change tracking does not run.
        /// </summary>
        public Folders(Int32 t3Id, Int32 parentId, String objectTypeName)
        {
            this.typeName = objectTypeName;
            this.parentId = parentId;
            indexForCodingObjects = 0;
            this.t3Id = t3Id;
            this.name = "پوشه جديد";
        }

        /// <summary>
        /// Same as the string overload, but takes the type name from objectType.Name, so a null
        /// objectType throws.
        /// </summary>
        public Folders(Int32 t3Id, Int32 parentId, Type objectType)
        {
            this.typeName = objectType.Name;
            this.parentId = parentId;
            indexForCodingObjects = 0;
            this.t3Id = t3Id;
            this.name = "پوشه جديد";
        }

        /// <summary>
        /// Lets the caller choose the coding index, which later becomes Code.
        /// </summary>
        public Folders(Int32 t3Id, Int32 parentId, String objectTypeName, byte indexForCodingObjects)
        {
            this.typeName = objectTypeName;
            this.parentId = parentId;
            this.indexForCodingObjects = indexForCodingObjects;
            this.t3Id = t3Id;
            this.name = "پوشه جديد";
        }

        /// <summary>
        /// Builds a folder from one data row. On any failure the error is recorded through
        /// ErrorReporter and null is returned instead of throwing, so callers must handle null.
        /// </summary>
        public static Folders BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                Folders folder = new Folders();
                folder.FillBy(dr);
                // Keeps the stored code in step with the index so that both read the same text.
                folder.code = folder.indexForCodingObjects.ToString();
                return folder;
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
            return null;
        }

        public Boolean Delete(int UserId)
        {
            return Delete(this.Id, UserId);
        }

        /// <summary>
        /// Returns true for ids below 1 without any call, because such a folder was never stored.
        /// Otherwise it reads a Boolean from the first cell of the result and treats a missing row,
        /// a null or a non-Boolean value as false.
        /// </summary>
        public static Boolean Delete(int folderId, int UserId)
        {
            if (folderId < 1) return true;
            try
            {
                Boolean? result;
                if (BELDEVAN.ExecutedIsServer)
                {                    
                    var dc = DALCaller.Delete(folderId, "usp_PUB_Del_Folders", UserId, TypeIdHelper.GetTypeId(typeof(Folders)));                    
                    if (dc != null && dc.Data.Count > 0)
                    {
                        result = dc.Data[0][0] as Boolean?;
                        return result.HasValue ? result.GetValueOrDefault() : false;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {                    
                    object[] execParam = new object[] { folderId, UserId };
                    // The remote call is made by this method's own name, so renaming Delete
                    // changes which method is called there.
                    var o = APSHelper.Execute<Folders>(System.Reflection.MethodBase.GetCurrentMethod().Name, execParam);
                    if (o == null) return false;
                    result = o as Boolean?;
                    return result.HasValue ? result.GetValueOrDefault() : false;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null for ids below 1. On the client it asks the server for the object; on the
        /// server it loads by id and converts the first row. It returns null when no row comes back
        /// or when BaseConverter fails.
        /// </summary>
        public static Folders GetById(int id)
        {
            if (id < 1) return null;
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] execParam = new object[] { id };
                    return APSHelper.ExecuteGetObject<Folders>("GetById", execParam);
                }
                DataContainer ds = DALCaller.LoadByID(id, "usp_PUB_Load_FoldersById");                

                if (ds != null && ds.Data.Count > 0)
                {
                    return BaseConverter(ds.AllRows()[0]);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return null;
        }

        /// <summary>
        /// Finds the folder by scanning the cached list, not by querying by id. It scans the
        /// children of the given parent, or the first level of objectTypeName when parentFolderId
        /// is below 1, and returns null when the id is not in that list.
        /// </summary>
        public static Folders GetById(int id, int parentFolderId,string objectTypeName, int t3Id)
        {
            if (id < 1) return null;
            foreach (Folders f in LoadByParentId(objectTypeName, parentFolderId, t3Id))
            {
                if (f.Id == id)
                {
                    return f;                    
                }
            }
            return null;
        }

        /// <summary>
        /// Reads children through the cache keyed by t3Id and parentId. Any exception is swallowed
        /// and a null result becomes an empty list, so callers always get a list.
        /// </summary>
        public static List<Folders> LoadByParentId(int parentId, int t3Id)
        {
            if (parentId < 1) return new List<Folders>();
            List<Folders> result = new List<Folders>();

            try
            {
                result = CachableList<Folders>.GetLoadedAfterCheck(t3Id, parentId, "usp_PUB_Load_Folders");
            }
            catch { }
            if (result == null) result = new List<Folders>();
            return result;            
        }

        /// <summary>
        /// Loads the children when parentFolderId is 1 or more and the type's first-level folders
        /// otherwise; errors give an empty list. Example: parentFolderId 0 with type "X" loads the
        /// first level for "X".
        /// </summary>
        public static List<Folders> LoadByParentId(string objectTypeName, int parentFolderId, int t3Id)
        {
            List<Folders> result = new List<Folders>();
            try
            {
                if (parentFolderId >= 1)
                    result = LoadByParentId(parentFolderId, t3Id);
                else
                    result = LoadFirsLevelFor(objectTypeName, t3Id);
            }
            catch
            {
                
            }
            if (result == null) result = new List<Folders>();
            return result;
        }

        public static List<Folders> LoadByParentId(Type objectType, int parentId, int t3Id)
        {
            return LoadByParentId(objectType.Name, parentId, t3Id);
        }

        /// <summary>
        /// Returns the cache object itself so that ReLoadFirsLevelFor can refresh it; unlike the
        /// other overloads, this one lets exceptions propagate.
        /// </summary>
        public static CachableList<Folders> LoadFirsLevelFor(int t3Id, string objectTypeName)
        {                                    
            try
            {
                return CachableList<Folders>.GetLoadedAfterCheck("usp_PUB_Load_Folders", t3Id, objectTypeName);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Wraps the cache overload and turns any exception into an empty list.
        /// </summary>
        public static List<Folders> LoadFirsLevelFor(string objectTypeName, int t3Id)
        {
            try
            {
                return LoadFirsLevelFor(t3Id, objectTypeName);
            }
            catch { return new List<Folders>(); }
        }

        public static List<Folders> LoadFirsLevelFor(Type objectType, int t3Id)
        {
            return LoadFirsLevelFor(objectType.Name, t3Id);
        }

        /// <summary>
        /// Fetches the same cached list that LoadByParentId uses, refreshes it in place and returns
        /// it; errors or a null result give an empty list.
        /// </summary>
        public static List<Folders> ReLoadByParentId(Int32 parentId, Int32 t3Id)
        {            
            if (parentId < 1) return new List<Folders>();
            List<Folders> result = new List<Folders>();
            try
            {
                CachableList<Folders> cached = CachableList<Folders>.GetLoadedAfterCheck(t3Id, parentId, "usp_PUB_Load_Folders");
                cached.Refresh();
                result = cached;
            }
            catch { }
            if (result == null) result = new List<Folders>();
            return result;            
        }

        /// <summary>
        /// For the first level the refreshed rows are copied into a new list, while the child
        /// branch returns the cached instance itself.
        /// </summary>
        public static List<Folders> ReLoadByParentId(string objectTypeName, int parentId, int t3Id)
        {
            List<Folders> result = new List<Folders>();
            try
            {
                if (parentId >= 1)
                    result = ReLoadByParentId(parentId, t3Id);
                else
                    foreach (Folders f in ReLoadFirsLevelFor(objectTypeName, t3Id))
                    {
                        result.Add(f);
                    }
            }
            catch
            {

            }
            if (result == null) result = new List<Folders>();
            return result;
        }

        /// <summary>
        /// Refreshes the first-level cache for the type and returns it; any failure yields an empty
        /// list.
        /// </summary>
        public static List<Folders> ReLoadFirsLevelFor(string objectTypeName, Int32 t3Id)
        {
            try
            {
                CachableList<Folders> cached = LoadFirsLevelFor(t3Id, objectTypeName);
                cached.Refresh();
                return cached;
            }
            catch
            {
                return new List<Folders>();
            }

        }

        /// <summary>
        /// On a positive id from the static Save, stores it as this object's id and clears
        /// mustSave. Zero or a negative value means nothing was saved, which includes the case
        /// where no change was pending.
        /// </summary>
        public Boolean Save(Int32 UserId)
        {
            int result = Save(this, UserId);

            if (result <= 0)
                return false;
            else
            {
                id = result;
                mustSave = false;
                return true;
            }
        }

        /// <summary>
        /// Returns -1 without contacting anything for a null folder or one with no pending change.
        /// The server path sends every field to the save procedure and reads the resulting id from
        /// the first cell, using -1 when that cell is absent or not an Int32.
        /// </summary>
        public static Int32 Save(Folders folder, int UserId)
        {
            if (folder == null || !folder.MustSave) return -1;
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] execParam = new object[] { folder, UserId };
                    // A null or non-Int32 reply becomes -1.
                    return APSHelper.Execute<Folders>("Save", execParam) as Int32? ?? -1;
                }

                SP_Parameter[] p = new SP_Parameter[]{
                                 new SP_Parameter(ParamType.SmallInt, "@Type", System.Data.ParameterDirection.Input, TypeIdHelper.GetTypeId(typeof(Folders))),
                                 new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId),
                                 new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, folder.Id),
                                 new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, folder.T3Id),
                                 new SP_Parameter(ParamType.Int, "@ParentId", System.Data.ParameterDirection.Input, folder.ParentId),
                                 new SP_Parameter(ParamType.VarChar, "@TypeName", System.Data.ParameterDirection.Input, folder.TypeName),
                                 new SP_Parameter(ParamType.NVarChar, "@Name", System.Data.ParameterDirection.Input, folder.Name),
                                 new SP_Parameter(ParamType.TinyInt, "@IndexForCodingObjects", System.Data.ParameterDirection.Input, folder.IndexForCodingObjects)};

                DataContainer dc = DALCaller.DoExecute((short)10301, "usp_PUB_Save_Folders", p);
                if (dc != null && dc.Data.Count > 0)
                    return dc.Data[0][0] as Int32? ?? -1;
                else
                    return -1;

            }
            catch
            {
                throw;
            }

        }

        public override string ToString()
        {
            return this.Name;
        }

        #endregion constructor and methodes

        #region Properties
        public string TypeName
        { get { return typeName; } }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Marks the folder dirty only on a real change, so assigning the same name leaves
                // Save a no-op.
                if (name != value)
                {
                    name = value;
                    mustSave = true;
                }
            }
        }

        public Int32 ParentId
        { get { return parentId; } }

        public Int32 T3Id
        { get { return t3Id; } }

        public byte IndexForCodingObjects
        {
            get { return indexForCodingObjects; }
            // Protected, so only this class or a subclass can change the index; a change updates
            // both code and the dirty flag.
            protected set
            {
                if (indexForCodingObjects != value)
                {
                    code = value.ToString();
                    indexForCodingObjects = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Derived from the index on every read, ignoring the code field; e.g. index 12 reads as
        /// "12".
        /// </summary>
        public override string Code
        {
            get
            {
                return indexForCodingObjects.ToString();
            }
        }
        #endregion properties
    }
}

/*
 * Per-type node of the cache tree: it keeps one child per level id, creates them on demand, and
 * passes data lookups, serialising and file deletion down to them. Its T3Id and TypeId are fixed
 * at construction and read by every node below.
 */
namespace RATES.BL.Cache
{
    #region Add referenced namespaces
    using System;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// به ازای هر سطحی که داشته باشیم
    /// یک کلاس 
    /// CachableListCollectionOfTypesOfLevel
    /// 
    /// </summary>
    public class CachableListCollectionOfTypes
    {
        private int t3Id;
        private Int16 typeId;
        /// <summary>
        /// Left null until first use; every access goes through LevelData.
        /// </summary>
        private List<CachableListCollectionOfTypesOfLevel> levelData;

        public CachableListCollectionOfTypes(int t3Id, Int16 typeId)
        {
            this.t3Id = t3Id;
            this.typeId = typeId;
            levelData = null;
        }

        public List<CachableListCollectionOfTypesOfLevel> LevelData
        {
            // CompareExchange installs a new list only if the field is still null, so racing
            // threads end up sharing one list and the losing list is discarded.
            get { if (levelData == null) System.Threading.Interlocked.CompareExchange(ref levelData, new List<CachableListCollectionOfTypesOfLevel>(), null); return levelData; }
        }

        public Int16 TypeId
        {
            get { return typeId; }
        }

        public int T3Id
        {
            get { return t3Id; }
        }

        /// <summary>
        /// به ازای هر لول
        ///یک کلاس
        /// CachableListCollectionOfTypesOfLevel
        /// </summary>
        /// <param name="levelId"></param>
        private CachableListCollectionOfTypesOfLevel FindOrAddNewLevel(long levelId)
        {
            // A linear search followed by an add under one lock keeps level ids unique in this
            // node.
            lock (LevelData)
            {
                foreach (CachableListCollectionOfTypesOfLevel ctl in LevelData)
                {
                    if (ctl.LevelId == levelId)
                        return ctl;
                }
                CachableListCollectionOfTypesOfLevel o = new CachableListCollectionOfTypesOfLevel(this, levelId);
                LevelData.Add(o);
                return o;
            }
        }

        /// <summary>
        /// The older path, which resolves the level and parent and then the etc list in one call.
        /// </summary>
        [Obsolete("CALL GETDATAFOR (long levelId, long parentId) INSTEAD THEN CALL .Data(etc)", false)]
        public List<ICachableList> Data(long levelId, long parentId, object etc)
        {
            return FindOrAddNewLevel(levelId).Data(parentId, etc);
        }

        public CachableListCollectionOfTypesOfLevelOFParent GETDATAFOR(long levelId, long parentId)
        {
            return FindOrAddNewLevel(levelId).GETDATAFOR(parentId);
        }


        /// <summary>
        /// Holding the lock while serialising means a level cannot be added during the walk.
        /// </summary>
        public void SerialiseData()
        {
            lock (LevelData)
                foreach (CachableListCollectionOfTypesOfLevel item in LevelData)
                {
                    item.SerialiseData();
                }
        }

        public void DeleteFile()
        {
            lock (LevelData)
                foreach (CachableListCollectionOfTypesOfLevel item in LevelData)
                {
                    item.DeleteFile();
                }
        }

    }
}

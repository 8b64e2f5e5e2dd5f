/*
 * Per-level node: it keeps one child per parent id, created on demand under a lock, and reads T3Id
 * and TypeId from the type node that created it. GETDATAFOR and the older Data both resolve a
 * parent child here; SerialiseData and DeleteFile pass the call to every parent child.
 */
namespace RATES.BL.Cache
{
    #region Add referenced namespaces
    using System;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// به ازای هر پرنتی که داشته باشیم
    /// یک کلاس
    /// CachableListCollectionOfTypesOfLevelOFParent
    /// 
    /// 
    /// </summary>
    public class CachableListCollectionOfTypesOfLevel
    {
        /// <summary>
        /// Back reference to the owning type node, used to answer T3Id and TypeId without storing
        /// copies.
        /// </summary>
        private CachableListCollectionOfTypes creator;
        private long levelId;
        private List<CachableListCollectionOfTypesOfLevelOFParent> parentdata;

        public CachableListCollectionOfTypesOfLevel(CachableListCollectionOfTypes creator, long levelId)
        {
            this.creator = creator;
            this.levelId = levelId;
            parentdata = null;
        }

        public List<CachableListCollectionOfTypesOfLevelOFParent> Parentdata
        {
            // Lazy creation with CompareExchange, so concurrent first reads share one list.
            get { if (parentdata == null) System.Threading.Interlocked.CompareExchange(ref parentdata, new List<CachableListCollectionOfTypesOfLevelOFParent>(), null); return parentdata; }
        }


        public long LevelId
        {
            get { return levelId; }
        }

        public int T3Id
        {
            get { return creator.T3Id; }
        }

        public Int16 TypeId
        {
            get { return creator.TypeId; }
        }

        /// <summary>
        /// به ازای هر پرنت
        /// یک کلاس
        /// CachableListCollectionOfTypesOfLevelOFParent
        /// 
        /// </summary>
        /// <param name="parentId"></param>
        public CachableListCollectionOfTypesOfLevelOFParent FindOrAddNewParent(long parentId)
        {
            // The lock covers both the search and the add, so each parent id has at most one
            // child.
            lock (Parentdata)
            {
                foreach (CachableListCollectionOfTypesOfLevelOFParent ct in Parentdata)
                {
                    if (ct.ParentId == parentId)
                        return ct;
                }
                CachableListCollectionOfTypesOfLevelOFParent o = new CachableListCollectionOfTypesOfLevelOFParent(this, parentId);
                Parentdata.Add(o);
                return o;
            }
        }


        /// <summary>
        /// Public entry point that returns the parent node, creating it if needed, so that callers
        /// can then ask for lists by etc.
        /// </summary>
        public CachableListCollectionOfTypesOfLevelOFParent GETDATAFOR(long parentId)
        {
            return FindOrAddNewParent(parentId);
        }

        [Obsolete("CALL GETDATAFOR (long parentId) INSTEAD THEN CALL .Data(etc)", false)]
        public List<ICachableList> Data(long parentId, object etc)
        {
            return FindOrAddNewParent(parentId).Data(etc);
        }


        /// <summary>
        /// The parent list stays locked while each child serialises, so the lock is held for the
        /// whole file writing pass.
        /// </summary>
        public void SerialiseData()
        {
            lock (Parentdata)
                Parentdata.ForEach((cctLp) =>
                   {
                       cctLp.SerialiseData();
                   });
        }

        public void DeleteFile()
        {
            lock (Parentdata)
                Parentdata.ForEach((cctLp) =>
                    {
                        cctLp.DeleteFile();
                    });
        }
    }
}

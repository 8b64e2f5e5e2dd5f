/*
 * Per-parent node: it keeps one leaf per distinct etc value, and reads its level, T3Id and type
 * from the level node above it. Leaves are matched with CacheProperties.IsEqual, not by reference,
 * so equal etc objects share one leaf. DebuggerNonUserCode makes the debugger step over this
 * class.
 */
namespace RATES.BL.Cache
{
    #region Add referenced namespaces
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    #endregion

    /// <summary>
    /// به ازای هر اتیسی که داشته باشیم
    /// یک کلاس
    /// CachableListCollectionOfTypesOfLevelOFParentOfEtc
    /// </summary>
    [DebuggerNonUserCode]
    public class CachableListCollectionOfTypesOfLevelOFParent
    {
        private CachableListCollectionOfTypesOfLevel creator;
        private long parentId;
        /// <summary>
        /// Lazy, like the other levels; it is read only through EtcData.
        /// </summary>
        private List<CachableListCollectionOfTypesOfLevelOFParentOfEtc> etcData;

        public CachableListCollectionOfTypesOfLevelOFParent(CachableListCollectionOfTypesOfLevel creator, long parentId)
        {
            this.creator = creator;
            this.parentId = parentId;
            etcData = null;
        }

        public List<CachableListCollectionOfTypesOfLevelOFParentOfEtc> EtcData
        {
            get { if (etcData == null) System.Threading.Interlocked.CompareExchange(ref etcData, new List<CachableListCollectionOfTypesOfLevelOFParentOfEtc>(), null); return etcData; }
        }

        /// <summary>
        /// به ازای هر اتیسی
        /// یک کلاس
        /// CachableListCollectionOfTypesOfLevelOFParentOfEtc
        /// </summary>
        /// <param name="etc"></param>
        public CachableListCollectionOfTypesOfLevelOFParentOfEtc FindOrAddNewEtc(object etc)
        {
            lock (EtcData)
            {
                foreach (CachableListCollectionOfTypesOfLevelOFParentOfEtc ct in EtcData)
                {
                    // Matching uses CacheProperties.IsEqual, so two different objects that this
                    // method treats as equal resolve to the same leaf.
                    if (CacheProperties.IsEqual(ct.Etc, etc))
                        return ct;
                }
                CachableListCollectionOfTypesOfLevelOFParentOfEtc o = new CachableListCollectionOfTypesOfLevelOFParentOfEtc(this, etc);
                EtcData.Add(o);
                return o;
            }
        }

        /// <summary>
        /// Returns the leaf's list, which on first access may be loaded from the leaf's .CDT file.
        /// </summary>
        public List<ICachableList> Data(Object etc)
        {
            return FindOrAddNewEtc(etc).Data;
        }


        /// <summary>
        /// Serialising is passed to every leaf under the list lock; a leaf writes only when it
        /// holds data.
        /// </summary>
        public void SerialiseData()
        {
            lock (EtcData)
                EtcData.ForEach((cctL) =>
                    {
                        cctL.SerialiseData();
                    });
        }

        public void DeleteFile()
        {
            lock (EtcData)
                EtcData.ForEach((cctL) =>
                    {
                        cctL.DeleteFile();
                    });
        }

        public long ParentId
        {
            get { return parentId; }
        }

        public long LevelId
        {
            get { return creator.LevelId; }
        }

        public int T3Id
        {
            get { return creator.T3Id; }
        }

        public Int16 TypeId
        {
            get { return creator.TypeId; }
        }
    }
}

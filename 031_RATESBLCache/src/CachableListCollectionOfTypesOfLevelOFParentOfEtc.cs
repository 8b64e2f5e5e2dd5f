/*
 * Leaf of the cache tree: it holds the cached list for one T3Id, type, level, parent and etc. The
 * list is loaded lazily from a compressed .CDT file whose name is built from those keys, and it is
 * written back only when its first element is a non-empty IList.
 */
namespace RATES.BL.Cache
{
    #region Add referenced namespaces
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using TELVEVIO.IO.Helper;
    using TELVEVIO.DATA.Types;
    #endregion

    public class CachableListCollectionOfTypesOfLevelOFParentOfEtc
    {
        private CachableListCollectionOfTypesOfLevelOFParent creator;
        private object etc;
        private List<ICachableList> data;
        /// <summary>
        /// Caches the file name after its first use, because the keys that build it do not change.
        /// </summary>
        private string _GetNameForSerialiseData;

        public CachableListCollectionOfTypesOfLevelOFParentOfEtc(CachableListCollectionOfTypesOfLevelOFParent creator, object etc)
        {
            this.creator = creator;
            this.etc = etc;
            data = null;
            _GetNameForSerialiseData = null;
        }

        public List<ICachableList> Data
        {
            get
            {
                // On first access the list is read from disk; if nothing can be read, it becomes
                // an empty list. A loaded list whose first element is missing, not an IList, or an
                // empty IList has its file deleted, but the loaded list stays in memory.
                if (data == null)
                {
                    DeSerialize();
                    if (data == null)
                        data = new List<ICachableList>();
                    else
                        if (data.Count == 0 || !(data[0] is IList) || (data[0] as IList).Count == 0)
                            DeleteFile();
                }
                return data;
            }
        }
        public object Etc
        {
            get { return etc; }
        }

        /// <summary>
        /// Returns only the first element, or null when the list is empty.
        /// </summary>
        public ICachableList FindData()
        {
            if (Data.Count == 0)
                return null;
            return Data[0];
        }

        private string GetNameForSerialiseData()
        {
            // For T3Id 5, TypeId 3, LevelId 2 and ParentId -1, the name is the cache prefix
            // followed by "_T5_TY3_L2_P-1_E", then etc.ToString() passed through
            // Files.GetTrueFileName, then ".CDT".
            if (String.IsNullOrEmpty(_GetNameForSerialiseData))
            {
                String etcStr = Files.GetTrueFileName(etc.ToString());
                _GetNameForSerialiseData = string.Format("{0}_T{1}_TY{2}_L{3}_P{4}_E{5}.CDT",
                   CacheControl.CachePreFullFilename(), creator.T3Id, creator.TypeId, creator.LevelId, creator.ParentId,
                    etcStr);
            }
            return _GetNameForSerialiseData;
        }

        internal bool HasData()
        {
            // Uses the same test as the Data getter's delete rule, so a list that would be deleted
            // on load is never written.
            if (data == null || data.Count == 0 || !(data[0] is IList) || (data[0] as IList).Count == 0)
                return false;
            return true;
        }

        public void SerialiseData()
        {
            // This checks the field, not the Data property, so a leaf that has never been read
            // writes nothing.
            if (HasData())
                Serializer.SerializeWithComperssSafe(GetNameForSerialiseData(), data);
        }

        /// <summary>
        /// Any error while deleting is swallowed, and a missing file is skipped.
        /// </summary>
        public void DeleteFile()
        {
            string filename = GetNameForSerialiseData();
            if (File.Exists(filename))
                try
                {
                    File.Delete(filename);
                }
                catch { }
        }
        public void DeSerialize()
        {
            // The "as" cast yields null for content of another type, and the Data getter then
            // replaces that null with an empty list.
            data = Serializer.DeSeriallizeCompressedSafe(GetNameForSerialiseData()) as List<ICachableList>;
        }
    }
}

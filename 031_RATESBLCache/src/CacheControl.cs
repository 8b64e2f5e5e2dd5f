/*
 * Keeps an in-process cache of lists in FullAPSCachedDataDic, keyed by T3Id and then nested by
 * type, level, parent and an Etc value, and decides when that cache is reloaded, cleared or
 * written to disk. Most public methods first check BELDEVAN.ExecutedIsServer. On the server they
 * work on the dictionary under a lock taken on the dictionary itself; elsewhere they forward the
 * call by method name and arguments through APSHelper.Execute. GetForT3 is the main lookup, and it
 * also runs the timed jobs: it refreshes properties from the database at most every 180 seconds
 * and autosaves at most every 7200 seconds. FindDateFor and FindSholudRefresh tell whether a
 * cached list is older than the date known for its key. The ClearAllCachedData overloads drop one
 * branch of the tree at a chosen depth.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using System.Reflection;
using System.Diagnostics;

namespace RATES.BL.Cache
{
    /// <summary>
    /// DebuggerNonUserCode makes the debugger treat every member as non-user code, so with Just My
    /// Code enabled it steps over this class.
    /// </summary>
    [Serializable, DebuggerNonUserCode]
    public static class CacheControl
    {
        #region events
        public delegate void CacheControlErrorEventHandler(object sender, Exception ex);
        /// <summary>
        /// Raised only through SendCacheControlError, which isolates each subscriber's exceptions.
        /// </summary>
        public static event CacheControlErrorEventHandler CacheControlError;

        /// <summary>
        /// Each handler is invoked on its own target, so static and instance handlers both run.
        /// An exception from one handler is swallowed so the remaining handlers still
        /// get the error.
        /// </summary>
        public static void SendCacheControlError(object sender, Exception ex)
        {
            if (CacheControlError != null)
            {
                // The outer catch also covers GetInvocationList, so raising the error can never
                // throw back into the cache code that is reporting a failure.
                try
                {
                    Delegate[] lst = CacheControlError.GetInvocationList();
                    foreach (Delegate item in lst)
                    {
                        try
                        {
                            // DynamicInvoke goes through reflection, so an exception a handler
                            // throws arrives wrapped in TargetInvocationException; the catch below
                            // swallows it either way.
                            item.DynamicInvoke(new object[] { sender, ex });
                        }
                        catch
                        {; }
                    }
                }
                catch
                {; }
            }
        }

        #endregion

        private const bool CacheFileNameChangeByAPSVersion = true;
        private const string CacheFileNameBaseStrForNotVersionMode = "4000P00";
        /// <summary>
        /// Cap on how many T3 collections GetForT3 keeps in memory before it evicts one, but only
        /// while RemoveOverMaxtT3_Ids is true.
        /// </summary>
        private const int MaxT3OnData = 60;
        private static string _CachePreFullFilename = null;

        /// <summary>
        /// Minimum gap in seconds between two property reloads from the database, checked in
        /// RefreshPropertiesIfNeeded.
        /// </summary>
        private static int _SecondsForRefreshPropertiesFromDB = 180;
        /// <summary>
        /// Minimum gap in seconds (two hours) between two automatic saves of the whole cache,
        /// checked in SerializeDataIfNeeded.
        /// </summary>
        private static int _SecondsForAutoSaveCachedData = 7200;
        private static TimeSpan _MinTimeForRefreshProperties = new TimeSpan(0L);

        /// <summary>
        /// Receives (T3Id, typeId, levelId) after a partial clear; the depths above the cleared one
        /// are passed as 0, so a whole-T3 clear reports (T3Id, 0, 0).
        /// </summary>
        public delegate void ClearCachedDataReportHandeler(int T3Id, short typeId, long levelId);
        public delegate void ClearAllCachedDataReportHandeler();
        public static event ClearAllCachedDataReportHandeler ClearAllCachedDataReporter;
        public static event ClearCachedDataReportHandeler ClearCachedDataReporter;

        /// <summary>
        /// A boxed int 0, so it compares equal only to other boxed zeros and not to a null Etc.
        /// </summary>
        public static readonly object NullEtc = 0;

        // The "no key" value of the tenant, level and parent keys: -100, as the -100 buckets of CachableListCollection.
        public const int NullId = -100;
        public const long NullLevelId = -100;
        public const long NullParentId = -100;

        internal static string CachePreFilename()
        {
            // Builds the prefix shared by all version-bound cache files: the version with its dots
            // removed, followed by a space. For example, version "1.2.3" gives "123 ".
            return string.Format("{0} ", APSVersion().Replace(".", ""));
        }

        internal static string CacheFolder()
        {
            return TELVEVIO.IO.Helper.Folders.ApplicationSaveDataFolder;
        }

        public static string CachePreFullFilename()
        {
            if (_CachePreFullFilename == null)
            {
                // Computed on the first call and then reused, so a later change to CacheFolder or
                // APSVersion does not affect the returned value.
                _CachePreFullFilename = string.Format("{0}{1}", CacheFolder(), CachePreFilename());
            }
            return _CachePreFullFilename;
        }

        public static string APSVersion()
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return TELVEVIO.IO.Helper.Application.Version;
            }
            else
            {
                // The forwarded call returns an object; a result that is not a string becomes "",
                // which makes CachePreFilename just " ".
                object vl = APSHelper.Execute(typeof(CacheControl), null, MethodBase.GetCurrentMethod().Name, new object[] { });
                return vl as string ?? "";
            }
        }

        internal static void CleareCacheFiles()
        {
            DirectoryInfo dir = new DirectoryInfo(CacheFolder());
            // The mask keeps only files that start with the current version prefix, so files
            // written under other versions or under the fixed base name, such as the last-time
            // file, are left alone.
            FileInfo[] flds = dir.GetFiles(CachePreFilename() + "*.*");
            List<FileInfo> AllDeletedWill = new List<FileInfo>();
            List<FileInfo> AllMustTryTryDelte = new List<FileInfo>();

            // Deletion runs in three passes. A file that fails to delete in one pass is retried in
            // the next, and anything still failing after the third pass is ignored, so the method
            // never throws for a locked file.
            foreach (FileInfo f in flds)
            {
                try
                {
                    if (f.Exists)
                    {
                        f.Delete();
                    }
                }
                catch
                {
                    AllDeletedWill.Add(f);
                }
            }

            foreach (FileInfo f in AllDeletedWill)
            {
                try
                {
                    if (f.Exists)
                    {
                        f.Delete();
                    }
                }
                catch
                {
                    AllMustTryTryDelte.Add(f);
                }
            }

            foreach (FileInfo f in AllMustTryTryDelte)
            {
                try
                {
                    if (f.Exists)
                    {
                        f.Delete();
                    }
                }
                catch
                {; }
            }
        }

        public static void DisposeTimers()
        {
        }

        #region Properties
        public static int SecondsForRefreshPropertiesFromDB
        {
            get
            {
                // Read-only here; the backing field keeps its initial value of 180 unless
                // something inside this class assigns it.
                return CacheControl._SecondsForRefreshPropertiesFromDB;
            }
        }

        public static int SecondsForAutoSaveCachedData
        {
            get
            {
                return CacheControl._SecondsForAutoSaveCachedData;
            }
        }

        public static TimeSpan MinTimeForRefreshProperties
        {
            get
            {
                return CacheControl._MinTimeForRefreshProperties;
            }
        }

        public static bool FirstTimeCheckForCachedDataDic = true;
        private static HSDate lastLoadOfPropertiesTime = null;

        public static DateTime LastLoadOfPropertiesTime
        {
            get
            {
                // Loads the value lazily from disk on first read. If nothing usable is stored, it
                // falls back to HSDate.DefaultDateTimeForAPP, so the getter never returns from a
                // null field.
                if (lastLoadOfPropertiesTime == null)
                {
                    DeSerializeLastTime();
                }
                if (lastLoadOfPropertiesTime == null)
                {
                    lastLoadOfPropertiesTime = HSDate.DefaultDateTimeForAPP;
                }
                return lastLoadOfPropertiesTime.Miladi;
            }
            set
            {
                // Writes to disk only when the value really changes. Setting the same DateTime
                // again skips SerialiseLastTime.
                if (lastLoadOfPropertiesTime == null || lastLoadOfPropertiesTime.Miladi != value)
                {
                    // The DateTime is assigned to an HSDate field, so this relies on a conversion
                    // that HSDate provides.
                    lastLoadOfPropertiesTime = value;
                    SerialiseLastTime();
                }
            }
        }

        #endregion
        private static string GetNameForSerialiseDateTime()
        {
            // Uses the fixed base string instead of the version prefix, so this file keeps its
            // name across versions and CleareCacheFiles does not match it.
            return string.Format("{0}{1} APS.LDT", CacheFolder(), CacheFileNameBaseStrForNotVersionMode);
        }

        public static void SerialiseLastTime()
        {
            try
            {
                try
                {
                    if (lastLoadOfPropertiesTime != null)
                    {
                        // The lock is taken on the HSDate instance. Because the setter replaces
                        // that instance, a save and a change to the value do not share one lock.
                        lock (lastLoadOfPropertiesTime)
                        {
                            TELVEVIO.IO.Helper.Serializer.Serialize(GetNameForSerialiseDateTime(), lastLoadOfPropertiesTime);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Save failures are reported to CacheControlError subscribers with this label
                    // and are not rethrown; the outer catch absorbs anything the reporting itself
                    // throws.
                    SendCacheControlError("CacheControl.SerializeList()_FULL_LastTime", ex);
                }
            }
            catch
            {; }

        }

        public static void DeSerializeLastTime()
        {
            // The cast with "as" leaves the field null for any result that is not an HSDate. The
            // LastLoadOfPropertiesTime getter then replaces null with the default date.
            lastLoadOfPropertiesTime = TELVEVIO.IO.Helper.Serializer.DeSeriallize(GetNameForSerialiseDateTime()) as HSDate;
        }

        static void StartTimersIfNeed()
        {
        }

        public static void CleareAllOldAPSCacheFiles()
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    // The presence of the last-time file is the guard. Once it exists, the cache
                    // folder is never wiped here again.
                    if (File.Exists(GetNameForSerialiseDateTime()))
                    {
                        return;
                    }
                    // Builds a sibling folder path: the cache folder's full name followed by
                    // "_BEF" and the base string.
                    string fieldName = string.Format("{0}_BEF{1}", Directory.GetParent(GetNameForSerialiseDateTime()).FullName, CacheFileNameBaseStrForNotVersionMode);
                    if (Directory.Exists(fieldName))
                    {
                        // Any leftover from an earlier run is removed first, because
                        // Directory.Move fails when the target already exists.
                        Directory.Delete(fieldName, true);
                    }
                    string fileName = CacheFolder();
                    if (Directory.Exists(fileName))
                    {
                        // Moving the folder aside and then deleting the moved copy empties the
                        // cache location in one rename. A fresh empty folder is created under the
                        // original path even when no cache folder existed before. Every failure
                        // along the way is swallowed.
                        Directory.Move(fileName, fieldName);
                    }
                    Directory.CreateDirectory(fileName);
                    if (Directory.Exists(fieldName))
                    {
                        Directory.Delete(fieldName, true);
                    }
                }
                catch
                {
                }
            }
            else
            {
                APSHelper.Execute(typeof(CacheControl), null, MethodBase.GetCurrentMethod().Name, new object[] { });
            }
        }

        public static void ClearAllCachedData()
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // Only this overload resets BELDEVAN.APS.MustClearCachedData. The other paths that
                // check that flag call this overload, so the flag is cleared by the same step that
                // clears the cache.
                lock (FullAPSCachedDataDic)
                {
                    BELDEVAN.APS.MustClearCachedData = false;
                    // The dictionary is cleared in place rather than replaced, because the
                    // dictionary instance is the lock object for every cache operation in this
                    // class.
                    FullAPSCachedDataDic.Clear();
                    // Removes the version-prefixed files on disk as well, so the next load cannot
                    // bring back the data that was just dropped.
                    CleareCacheFiles();
                    if (ClearAllCachedDataReporter != null)
                    {
                        try
                        {
                            ClearAllCachedDataReporter();
                        }
                        catch { }
                    }
                }
            }
            else
            {
                APSHelper.Execute(typeof(CacheControl), null, "ClearAllCachedData", new object[] { });
            }
        }

        public static void ClearAllCachedData(int T3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                lock (FullAPSCachedDataDic)
                {
                    CachableListCollection FulData = null;
                    // The T3 collection stays in the dictionary with its type list emptied, so a
                    // later GetForT3 finds it instead of creating a new one.
                    if (FullAPSCachedDataDic.TryGetValue(T3Id, out FulData))
                    {
                        FulData.DeleteFile();
                        FulData.TypeData.Clear();
                    }
                    // The reporter fires even when T3Id was not cached. A handler exception is
                    // swallowed so the clear still counts as done.
                    if (ClearCachedDataReporter != null)
                    {
                        try
                        {
                            ClearCachedDataReporter(T3Id, 0, 0);
                        }
                        catch { }
                    }
                }
            }
            else
            {
                APSHelper.Execute(typeof(CacheControl), null, MethodBase.GetCurrentMethod().Name, new object[] { T3Id });
            }
        }

        /// <summary>
        /// ClearAllData
        /// </summary>
        public static void ClearAllCachedData(int T3Id, Int16 typeId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                lock (FullAPSCachedDataDic)
                {
                    CachableListCollection FulData = null;
                    if (FullAPSCachedDataDic.TryGetValue(T3Id, out FulData))
                    {
                        // Only the first type entry with a matching TypeId is emptied, together
                        // with its file; the loop stops at that entry.
                        foreach (CachableListCollectionOfTypes TypeData in FulData.TypeData)
                        {
                            if (TypeData.TypeId == typeId)
                            {
                                TypeData.DeleteFile();
                                TypeData.LevelData.Clear();
                                break;
                            }
                        }
                    }
                }
                // Unlike the T3-only overload, this one notifies after releasing the dictionary
                // lock.
                if (ClearCachedDataReporter != null)
                {
                    try
                    {
                        ClearCachedDataReporter(T3Id, typeId, 0);
                    }
                    catch { }
                }
            }
            else
            {
                APSHelper.Execute(typeof(CacheControl), null, MethodBase.GetCurrentMethod().Name, new object[] { T3Id, typeId });
            }
        }

        public static void ClearAllCachedData(int T3Id, Int16 typeId, long levelId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                lock (FullAPSCachedDataDic)
                {
                    CachableListCollection FulData = null;
                    if (FullAPSCachedDataDic.TryGetValue(T3Id, out FulData))
                    {
                        // Walks type, then level, and stops at the first match at each depth. If
                        // any key along the way is missing, nothing is cleared, but the reporter
                        // still fires.
                        foreach (CachableListCollectionOfTypes TypeData in FulData.TypeData)
                        {
                            if (TypeData.TypeId == typeId)
                            {
                                foreach (CachableListCollectionOfTypesOfLevel levelData in TypeData.LevelData)
                                {
                                    if (levelData.LevelId == levelId)
                                    {
                                        levelData.DeleteFile();
                                        levelData.Parentdata.Clear();
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
                if (ClearCachedDataReporter != null)
                {
                    try
                    {
                        ClearCachedDataReporter(T3Id, typeId, levelId);
                    }
                    catch { }
                }
            }
            else
            {
                APSHelper.Execute(typeof(CacheControl), null, MethodBase.GetCurrentMethod().Name, new object[] { T3Id, typeId, levelId });
            }
        }

        /// <summary>
        /// Clears one parent entry and its file. Unlike the shallower overloads, it fires no
        /// ClearCachedDataReporter.
        /// </summary>
        public static void ClearAllCachedData(int T3Id, Int16 typeId, long levelId, long parentId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                lock (FullAPSCachedDataDic)
                {
                    CachableListCollection FulData = null;
                    if (FullAPSCachedDataDic.TryGetValue(T3Id, out FulData))
                    {
                        foreach (CachableListCollectionOfTypes TypeData in FulData.TypeData)
                        {
                            if (TypeData.TypeId == typeId)
                            {
                                foreach (CachableListCollectionOfTypesOfLevel levelData in TypeData.LevelData)
                                {
                                    if (levelData.LevelId == levelId)
                                    {
                                        foreach (CachableListCollectionOfTypesOfLevelOFParent ParentData in levelData.Parentdata)
                                        {
                                            if (ParentData.ParentId == parentId)
                                            {
                                                ParentData.DeleteFile();
                                                ParentData.EtcData.Clear();
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                APSHelper.Execute(typeof(CacheControl), null, MethodBase.GetCurrentMethod().Name, new object[] { T3Id, typeId, levelId, parentId });
            }
        }

        public static void ClearAllCachedData(ICachableList data)
        {
            // Takes every key, including Etc, from the list itself, so exactly the deepest bucket
            // that holds this list is cleared.
            ClearAllCachedData(data.T3Id, data.TypeId, data.LevelId, data.ParentId, data.Etc);
        }

        public static void ClearAllCachedData(int T3Id, Int16 typeId, long levelId, long parentId, object ETC)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                lock (FullAPSCachedDataDic)
                {
                    CachableListCollection FulData = null;
                    if (FullAPSCachedDataDic.TryGetValue(T3Id, out FulData))
                    {
                        foreach (CachableListCollectionOfTypes TypeData in FulData.TypeData)
                        {
                            if (TypeData.TypeId == typeId)
                            {
                                foreach (CachableListCollectionOfTypesOfLevel levelData in TypeData.LevelData)
                                {
                                    if (levelData.LevelId == levelId)
                                    {
                                        foreach (CachableListCollectionOfTypesOfLevelOFParent ParentData in levelData.Parentdata)
                                        {
                                            if (ParentData.ParentId == parentId)
                                            {
                                                foreach (CachableListCollectionOfTypesOfLevelOFParentOfEtc EtcData in ParentData.EtcData)
                                                {
                                                    // Etc values are matched with
                                                    // CacheProperties.IsEqual rather than ==, because
                                                    // Etc is an object and == would compare boxed values
                                                    // by reference.
                                                    if (CacheProperties.IsEqual(EtcData.Etc, ETC))
                                                    {
                                                        EtcData.DeleteFile();
                                                        EtcData.Data.Clear();
                                                        break;
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                APSHelper.Execute(typeof(CacheControl), null, MethodBase.GetCurrentMethod().Name, new object[] { T3Id, typeId, levelId, parentId });
            }
        }

        public static CachableListCollection GetForT3(int t3Id)
        {
            lock (FullAPSCachedDataDic)
            {
                // Any id below 1 is treated as the shared bucket. For example, 0 and -5 both map
                // to -100, the same key as NullId.
                if (t3Id < 1) t3Id = -100;
                CachableListCollection rslt = null;

                bool mustAFixInLoadedPropertise = false;
                // Runs once per process. It checks that the stored last-load time is plausible
                // against the database date before any cached data is used.
                if (FirstTimeCheckForCachedDataDic)
                {
                    FirstTimeCheckForCachedDataDic = false;

                    DateTime nowDBDate = BELDEVAN.DSRealDate;
                    // A stored time more than 45 days behind the database date, or more than 6
                    // hours ahead of it, is treated as stale. For example, 50 days behind resets
                    // it to two days before the database date and wipes the whole cache.
                    if (LastLoadOfPropertiesTime < nowDBDate.AddDays(-45) || LastLoadOfPropertiesTime > nowDBDate.AddHours(6))
                    {
                        mustAFixInLoadedPropertise = true;
                        LastLoadOfPropertiesTime = nowDBDate.AddDays(-2);
                    }
                }

                // This checks the DALMachineData flag, not BELDEVAN.APS.MustClearCachedData, which
                // the other paths check. ClearAllCachedData then resets the second flag too.
                if (mustAFixInLoadedPropertise || DALMachineData.MustClearCachedData)
                {
                    RATES.BL.Helper.DALMachineData.MustClearCachedData = false;
                    ClearAllCachedData();
                }

                if (FullAPSCachedDataDic.TryGetValue(t3Id, out rslt))
                {
                    // The flag marks a collection that has already been reconciled with the
                    // database once. After that, only the global refresh every 180 seconds applies
                    // to it.
                    if (rslt.LoadeDPropFromDBAfterLoad)
                    {
                        if (RefreshPropertiesIfNeeded())
                        {
                            // The entry is read again after a refresh, so the caller gets whatever
                            // object the refresh left under this key.
                            FullAPSCachedDataDic.TryGetValue(t3Id, out rslt);
                        }
                    }
                    else
                    {
                        // On first use after a load, the flag is set before refreshing so a
                        // reentrant call does not repeat the work. If the global refresh is not
                        // due, only this T3 is refreshed, and without the -100 bucket.
                        rslt.LoadeDPropFromDBAfterLoad = true;
                        if (RefreshPropertiesIfNeeded())
                        {
                            FullAPSCachedDataDic.TryGetValue(t3Id, out rslt);
                        }
                        else if (Refresh(t3Id, false))
                        {
                            FullAPSCachedDataDic.TryGetValue(t3Id, out rslt);
                        }
                    }
                    // The autosave check rides on ordinary cache hits; a newly created collection
                    // returns without it.
                    SerializeDataIfNeeded();
                }
                else
                {
                    // Eviction drops the entry at position 2 of the current key order, but first
                    // saves it to disk so it can be reloaded later.
                    if (RemoveOverMaxtT3_Ids && FullAPSCachedDataDic.Count > MaxT3OnData)
                    {
                        int rmId = FullAPSCachedDataDic.Keys.ToArray()[2];
                        CachableListCollection tmpData = null;
                        if (FullAPSCachedDataDic.TryGetValue(rmId, out tmpData))
                        {
                            tmpData.SerialiseData();
                            FullAPSCachedDataDic.Remove(rmId);
                        }
                    }

                    // A new collection is added as it is, with no refresh here. Its
                    // LoadeDPropFromDBAfterLoad state then decides what the next GetForT3 does.
                    rslt = new CachableListCollection(t3Id);
                    FullAPSCachedDataDic.Add(t3Id, rslt);
                }
                return rslt;
            }
        }

        static bool RefreshPropertiesIfNeeded()
        {
            DateTime NOW = DateTime.Now;
            // Both timestamps start at class initialization, so the first property reload happens
            // only after more than 180 seconds. For example, a gap of 200 seconds triggers a
            // reload, and a gap of exactly 180 does not.
            if ((NOW - _LastTimeForRefreshPropsFromDB).TotalSeconds > SecondsForRefreshPropertiesFromDB)
            {
                // The time is stored before Refresh runs. Refresh swallows its own errors, so a
                // failing reload is not retried until the next window.
                _LastTimeForRefreshPropsFromDB = NOW;
                Refresh();
                return true;
            }
            return false;
        }

        static bool SerializeDataIfNeeded()
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DateTime NOW = DateTime.Now;
                bool rslt = false;
                if ((NOW - _LastTimeForSerializeData).TotalSeconds > SecondsForAutoSaveCachedData)
                {
                    _LastTimeForSerializeData = NOW;
                    // SystemTimerAreActive is set only while the save runs. It is reset after the
                    // try block, so it also goes back to false when SerializeList throws.
                    BELDEVAN.APS.SystemTimerAreActive = true;
                    try
                    {
                        if (BELDEVAN.APS.MustClearCachedData)
                        {
                            BELDEVAN.APS.MustClearCachedData = false;
                            ClearAllCachedData();
                        }
                        SerializeList();
                        rslt = true;
                    }
                    catch
                    {
                        // A failed save returns false, but _LastTimeForSerializeData has already
                        // moved forward, so the next attempt waits another full interval.
                        rslt = false;
                    }
                    BELDEVAN.APS.SystemTimerAreActive = false;
                }
                return rslt;
            }
            else
            {
                MethodBase theM = MethodBase.GetCurrentMethod();
                // A forwarded result that is not a bool counts as false.
                return (APSHelper.Execute(typeof(CacheControl), null, theM.Name, new object[] { }) as bool?) ?? false;
            }
        }

        public static DateTime FindDateFor(ICachableList data)
        {
            return FindDateFor(data.T3Id, data.TypeId, data.LevelId, data.ParentId, data.Etc);
        }

        public static DateTime FindDateFor(int T3Id, Int16 typeId, long levelId, long parentId, object etc)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                lock (FullAPSCachedDataDic)
                {
                    // A pending clear is done before the lookup, so a date is never read from data
                    // that is marked for clearing.
                    if (BELDEVAN.APS.MustClearCachedData)
                    {
                        BELDEVAN.APS.MustClearCachedData = false;
                        ClearAllCachedData();
                    }
                    // GetForT3 takes the same lock again, which is allowed because Monitor locks
                    // are reentrant for the owning thread. The first properties entry whose Etc
                    // matches supplies the date.
                    foreach (CacheProperties props in GetForT3(T3Id).PropertiesFromDB(typeId, levelId, parentId))
                    {
                        if (props.EtcIsEqualTo(etc))
                        {
                            return props.Date;
                        }
                    }
                    // No matching entry gives the application default date, so callers can always
                    // compare the result with >.
                    return HSDate.DefaultDateTimeForAPP;
                }
            }
            else
            {
                MethodBase theM = MethodBase.GetCurrentMethod();
                object rslt = APSHelper.Execute(typeof(CacheControl), null, theM.Name, new object[] { T3Id, typeId, levelId, parentId, etc });
                return (rslt as DateTime?) ?? HSDate.DefaultDateTimeForAPP;
            }
        }

        public static DateTime FindDateFor(int T3Id, Int16 typeId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                lock (FullAPSCachedDataDic)
                {
                    // Answers at type level: it returns Max_date of the entry that CacheProperties
                    // yields for this T3 and type, and ignores level, parent and Etc.
                    return CacheProperties.FindOrAddFor(T3Id).FindOrAddFor(typeId).Max_date;
                }
            }
            else
            {
                object rslt = APSHelper.Execute(typeof(CacheControl), null, "FindDateFor", new object[] { T3Id, typeId });
                return (rslt as DateTime?) ?? HSDate.DefaultDateTimeForAPP;
            }
        }
        #region FindSholudRefresh

        public static bool FindSholudRefresh(ICachableList data)
        {
            // Strictly later means stale. If the database date equals the list's Date, no refresh
            // is needed.
            return (FindDateFor(data.T3Id, data.TypeId, data.LevelId, data.ParentId, data.Etc) > data.Date);
        }
        //Test if database.Date is more than cache refresh
        public static bool FindSholudRefreshByTypeId(ICachableList data)
        {
            return (FindDateFor(data.T3Id, data.TypeId, data.LevelId, data.ParentId, data.Etc) > data.Date);
        }

        public static bool FindSholudRefresh(int t3Id, Int16 typeId, long levelId, long parentId, object etc, DateTime lstDate)
        {
            return (FindDateFor(t3Id, typeId, levelId, parentId, etc) > lstDate);
        }

        public static bool FindSholudRefresh(int t3Id, Int16 typeId, long levelId, long parentId, object etc)
        {
            // The list and its date are read under one lock. A key with no cached list reports
            // false, because there is nothing to refresh.
            lock (FullAPSCachedDataDic)
            {
                ICachableList data = FindListFor(typeId, t3Id, levelId, parentId, etc);
                if (data == null)
                    return false;
                return (FindDateFor(t3Id, typeId, levelId, parentId, etc) > data.Date);
            }
        }

        #endregion

        public static CachableListCollectionOfTypesOfLevelOFParent GETDATAFOR(Int16 typeId, int t3Id, long levelId, long parentId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                CachableListCollection data = GetForT3(t3Id);
                // No lock is held here: GetForT3 locks only while fetching the collection, and
                // GETDATAFOR on that collection runs after the lock is released.
                return data.GETDATAFOR(typeId, levelId, parentId);
            }
            else
            {
                // Throws off the server, because this method returns a live cache object and has
                // no forwarding path; the message text names FindListFor.
                throw new Exception("FindListFor: WRONG CALL");
            }
        }

        /// <summary>
        /// USE GETDATAFOR INSTEAD
        /// </summary>
        [Obsolete("CALL GETDATAFOR (Int16 typeId, long levelId, long parentID) INSTEAD THEN CALL .Data(etc)[0]")]
        public static ICachableList FindListFor(Int16 typeId, int t3Id, long levelId, long parentId, object etc)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                lock (FullAPSCachedDataDic)
                {
                    CachableListCollection data = GetForT3(t3Id);
                    List<ICachableList> lst = data.Data(typeId, levelId, parentId, etc);
                    // Returns only the first list stored in the bucket, or null when the bucket is
                    // missing or empty.
                    return ((lst == null || lst.Count == 0) ? null : lst[0]);
                }
            }
            else
            {
                MethodBase theM = MethodBase.GetCurrentMethod();
                object rslt = APSHelper.Execute(typeof(CacheControl), null, theM.Name, new object[] { typeId, t3Id, levelId, parentId, etc });
                return rslt as ICachableList;
            }

        }
        #region LOAD_FROM_DATA_BASE
        #region Refresh
        public static bool Refresh(List<int> ForT3Ids)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    lock (FullAPSCachedDataDic)
                    {
                        if (BELDEVAN.APS.MustClearCachedData)
                        {
                            // ClearAllCachedData resets BELDEVAN.APS.MustClearCachedData itself,
                            // so the flag is not reset here.
                            ClearAllCachedData();
                        }
                        return CachableListCollection.Refresh(ForT3Ids, false);
                    }
                }
                else
                {
                    MethodBase theM = MethodBase.GetCurrentMethod();
                    // Any exception, on either path, is swallowed by the outer catch and reported
                    // as false.
                    return (APSHelper.Execute(typeof(CacheControl), null, theM.Name, new object[] { ForT3Ids }) as bool?) ?? false;
                }
            }
            catch { }
            return false;
        }


        public static bool Refresh(int forT3ID, bool With_100)
        {
            List<int> lst = new List<int>();
            // Puts the shared -100 bucket in front of the requested id unless the id already is
            // -100. For example, Refresh(7, true) refreshes [-100, 7], and Refresh(-100, true)
            // refreshes only [-100].
            if (With_100 && forT3ID != -100)
            {
                lst.Add(-100);
            }
            lst.Add(forT3ID);
            return Refresh(lst);
        }

        public static bool Refresh(int forT3ID)
        {
            return Refresh(forT3ID, true);
        }

        public static void Refresh()
        {
            try
            {
                // Wraps RefreshUnSafe so a failing reload never reaches the caller. Use
                // RefreshUnSafe where the caller needs to see the exception.
                RefreshUnSafe();
            }
            catch { }
        }

        public static void RefreshUnSafe()
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                lock (FullAPSCachedDataDic)
                {
                    if (BELDEVAN.APS.MustClearCachedData)
                    {
                        ClearAllCachedData();
                    }
                    CachableListCollection.Refresh();
                }
            }
            else
            {
                MethodBase theM = MethodBase.GetCurrentMethod();
                APSHelper.Execute(typeof(CacheControl), null, theM.Name, new object[] { });
            }
        }
        #endregion

        /// <summary>
        /// Deletes the disk file of every cached T3 but keeps the data in memory. It does not check
        /// BELDEVAN.ExecutedIsServer.
        /// </summary>
        public static void DeleteFile()
        {
            lock (FullAPSCachedDataDic)
            {
                foreach (CachableListCollection item in FullAPSCachedDataDic.Values)
                {
                    item.DeleteFile();
                }
            }
        }
        #endregion

        /// <summary>
        /// The dictionary instance also serves as the lock for all cache work in this class, so
        /// this field must keep pointing at the same object. The initial capacity of 6 is only a
        /// sizing hint.
        /// </summary>
        public static volatile Dictionary<int, CachableListCollection> FullAPSCachedDataDic = new Dictionary<int, CachableListCollection>(6);
        static DateTime _LastTimeForRefreshPropsFromDB = DateTime.Now;
        static DateTime _LastTimeForSerializeData = DateTime.Now;
        public delegate void ExtraSerializerHadeler();
        public static event ExtraSerializerHadeler SerializerEvent;
        /// <summary>
        /// While false, GetForT3 never evicts, regardless of how many T3 collections are cached.
        /// </summary>
        private static bool RemoveOverMaxtT3_Ids = false;

        /// <summary>
        /// serialize all data in FullAPSCachedDataDic
        /// </summary>
        public static void SerializeList()
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                lock (FullAPSCachedDataDic)
                {
                    foreach (CachableListCollection item in FullAPSCachedDataDic.Values)
                    {
                        // Order matters: the cached collections are saved first, then
                        // CacheProperties, the last-load time, logged-user data and finally extra
                        // subscribers.
                        item.SerialiseData();
                    }
                    CacheProperties.SerializeCPC();
                    SerialiseLastTime();
                    BELDEVAN.SerializeLogedUserData();
                    if (SerializerEvent != null)
                    {
                        try
                        {
                            // Subscribers run as one multicast call, so the first handler that
                            // throws stops the remaining ones. The exception is then swallowed.
                            SerializerEvent();
                        }
                        catch { }
                    }
                }
            }
            else
            {
                APSHelper.Execute(typeof(CacheControl), null, MethodBase.GetCurrentMethod().Name, new object[] { });
            }
        }
    }
}

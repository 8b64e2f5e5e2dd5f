/*
 * Keeps lists of T as cache entries keyed by type id, t3 id, level id, parent id and an extra etc
 * value, filling them from a stored procedure. On the server (BELDEVAN.ExecutedIsServer),
 * LoadAfterCheckForEmpty finds the slot for a key under CacheControl's locks and reuses the list
 * at index 0 when its Date is not older than CacheControl's date. Otherwise it fills the list
 * through LoadDataFromDAL, which runs the procedure and turns each row into a T with a static
 * converter on T found by reflection, and then writes the slot back to its file. On a client, the
 * same instance methods send their arguments by method name through APSHelper.Execute and return
 * the server's answer. The static GetLoadedAfterCheck, Find, AddToList and GetById wrappers fill
 * in default keys, and Load and the Refresh methods copy a cached list into an existing instance
 * with Combine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Data;


using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.Cache
{
    /// <summary>
    /// The Serializable mark lets whole lists, including their items and key fields, go through
    /// .NET binary serialisation.
    /// </summary>
    [Serializable]
    public class CachableList<T> : List<T>, ICachableList
    {
        // Staic
        public static readonly Exception NullRowDetected = new Exception("NullRow");
        /// <summary>
        /// Placeholder for the etc key when a list has no extra key; it is read from CacheControl
        /// on each access, not stored here.
        /// </summary>
        public static object NullEtc { get { return CacheControl.NullEtc; } }


        // instance info 
        protected CacheProperties properties = null;
        
        /// <summary>
        /// Name of the stored procedure that fills the list; an empty name makes
        /// LoadAfterCheckForEmpty treat the list as not loadable and makes LoadDataFromDAL return
        /// without touching the items.
        /// </summary>
        protected string spName = null;
        /// <summary>
        /// Name of the public static method on T that turns one DataContainer row into a T; most
        /// constructors and overloads default it to BaseConverter.
        /// </summary>
        protected string converterMetodeName = null;
        protected int t3Id = 0;
        /// <summary>
        /// When false, LoadDataFromDAL does nothing and the Refresh methods return false, clearing
        /// the list only if spName is also empty.
        /// </summary>
        protected bool loadable = false;

        /// <summary>
        /// Extra argument for a two-parameter converter during one load; LoadAfterCheckForEmpty
        /// sets it just before LoadDataFromDAL and resets it to null after a load that succeeds.
        /// </summary>
        protected object extraDataForUseByConvertor = null;

        #region Public Properties
        public string SpName { get { return spName; } }
        public bool Loadable { get { return loadable; } set { loadable = value; } }
        public int T3Id { get { return t3Id; } }
        public string ConverterMetodeName { get { return converterMetodeName; } }
        #region ICachableList Members


        /// <summary>
        /// These key getters all read through Properties, so they throw a NullReferenceException on
        /// an instance whose properties were never set, such as one made by the parameterless
        /// constructor.
        /// </summary>
        public short TypeId { get { return Properties.TypeId; } }
        public long LevelId { get { return Properties.LevelId; } }
        public long ParentId { get { return Properties.ParentId; } }
        public DateTime Date
        {
            // Date of the data this list holds; LoadAfterCheckForEmpty compares it with
            // CacheControl's date for the entry and reloads when it is earlier.
            get { return Properties.Date; }
            set { Properties.Date = value; }
        }
        public object Etc { get { return Properties.Etc; } }
        /// <summary>
        /// Assigning a different CacheProperties changes every key getter above at once.
        /// </summary>
        public CacheProperties Properties { get { return properties; } set { properties = value; } }
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves properties, spName and converter name null; the class uses such instances as
        /// carriers for calls that take every key as an argument (Find, AddToList, DeleteFromList,
        /// LoadAfterCheckForEmpty).
        /// </summary>
        private CachableList() { }
        /// <summary>
        /// Base constructor that all keyed constructors reach; it stores the key bundle as given
        /// and marks the list loadable.
        /// </summary>
        private CachableList (int t3Id,CacheProperties properties, string spName, string converterMetodeName)
        {
            // cach bea information
            this.properties = properties;
            // When the key has a positive parent id, the t3 id argument is replaced by
            // CacheControl.NullParentId cast to int, so parent-keyed lists never carry the
            // caller's t3 id.
            if (this.properties.ParentId > 0) this.t3Id = (int)CacheControl.NullParentId;
            else this.t3Id = t3Id;

            // instans information
            this.spName = spName;
            this.converterMetodeName = converterMetodeName;
            // Lists built here always start loadable; inside LoadAfterCheckForEmpty loadability is
            // decided by whether spName is empty instead.
            this.loadable = true;
        }

        /// <summary>
        /// These public constructors differ only in which keys they take: omitted ids become
        /// CacheControl's Null values and an omitted converter becomes BaseConverter, and all of
        /// them end in the five-argument constructor below.
        /// </summary>
        public CachableList(string spName, long parentId, string converterMetodeName) : this(CacheControl.NullId, CacheControl.NullLevelId, parentId, spName, converterMetodeName) { }
        public CachableList(string spName, long parentId) : this(CacheControl.NullId, CacheControl.NullLevelId, parentId, spName, "BaseConverter") { }
        public CachableList(string spName, string converterMetodeName) : this(CacheControl.NullId, CacheControl.NullLevelId, CacheControl.NullParentId, spName, converterMetodeName) { }
        public CachableList(string spName) : this(CacheControl.NullId, CacheControl.NullLevelId, CacheControl.NullParentId, spName, "BaseConverter") { }
        public CachableList(int t3Id, string spName, string converterMetodeName) : this(t3Id, CacheControl.NullLevelId, CacheControl.NullParentId, spName, converterMetodeName) { }
        public CachableList(int t3Id, string spName) : this(t3Id, CacheControl.NullLevelId, CacheControl.NullParentId, spName, "BaseConverter") { }
        public CachableList(int t3Id, long levelId, string spName, string converterMetodeName) : this(t3Id, levelId, CacheControl.NullParentId, spName, converterMetodeName) { }
        public CachableList(int t3Id, long levelId, string spName) : this(t3Id, levelId, CacheControl.NullParentId, spName, "BaseConverter") { }
        public CachableList(int t3Id, long levelId, long parentId, string spName) : this(t3Id, levelId, parentId, spName, "BaseConverter") { }

        /// <summary>
        /// Builds the key bundle from T's id in TypeIdCollection, the given level and parent ids,
        /// the application's default date and the null etc key, then calls the private constructor.
        /// </summary>
        public CachableList(int t3Id, long levelId, long parentId, string spName, string converterMetodeName) : this(t3Id,new CacheProperties(TypeIdCollection.GetTypeId(typeof(T)), levelId, parentId, TELVEVIO.DATA.Types.HSDate.DefaultDateTimeForAPP, NullEtc), spName, converterMetodeName) { this.loadable = true; }

        /// <summary>
        /// Fills this instance from the shared cache rather than straight from the database, so
        /// repeated Loads with the same keys reuse one cached list.
        /// </summary>
        public void Load()
        {
            try { 
                // Runs the cached load with this instance's keys (loadable, no forced reload),
                // then Combine copies the cached list's keys and items into this object; a null
                // result is ignored by Combine and leaves the items unchanged.
                this.Combine(GetLoadedAfterCheck(
                    true,
                    false,
                    properties.TypeId,
                    t3Id,
                    properties.LevelId,
                    properties.ParentId,
                    properties.Etc,
                    spName,
                    converterMetodeName,null));}
            catch { throw; }
        }
        #region UpdatingForListOfObjects

        /// <summary>
        /// Adds an item to the cached list that has this instance's keys; the return value is true
        /// only when such a cached list was found and the item was added to it.
        /// </summary>
        public bool AddToListForCurrentList(T ForrAdd)
        {
            bool toret = AddToList(ForrAdd, TypeId, T3Id, LevelId,ParentId, Etc);
            // On a client the server changed only its own cached copy, so the item is also added
            // to this local list to keep both in step.
            if (toret && !BELDEVAN.ExecutedIsServer) base.Add(ForrAdd);
            return toret;
        }

        /// <summary>
        /// Same as DeleteFromListForCurrentList.
        /// </summary>
        public bool RemoveFromListForCurrentList(T ForDel)
        {
            return this.DeleteFromListForCurrentList(ForDel);
        }

        public bool DeleteFromListForCurrentList(T ForDel)
        {
            // Removes the item from the cached list with this instance's keys; false means no such
            // cached list existed, the item was not in it, or it is not a T.
            bool toret = DeleteFromList(ForDel, TypeId,T3Id, LevelId,ParentId, Etc);
            // base.Remove removes only the first item equal to ForDel, mirroring the server-side
            // removal on a client.
            if (toret && !BELDEVAN.ExecutedIsServer) base.Remove(ForDel);

            return toret;
        }
        #endregion
        #endregion
        #region Privat/Public prossesor Functions

        /// <summary>
        /// Forwards with refByTypeId set to false.
        /// </summary>
        public ICachableList LoadAfterCheckForEmpty(bool loadable,
            short TypeId,
            int t3Id, 
            long levelId,
            long parentId,
            object etc, 
            string spName, 
            string converterMetodeName,
            object extartForConvert)
        {
            return LoadAfterCheckForEmpty(
            loadable,
             TypeId,
             t3Id,
             levelId,
             parentId,
             etc,
             spName,
             converterMetodeName,
            false, extartForConvert );

        }
        /// <summary>
        /// Forwards with forceToReload set to false, so the data is reloaded only when CacheControl
        /// reports a newer date.
        /// </summary>
        public ICachableList LoadAfterCheckForEmpty(bool loadable,
            short TypeId, 
            int t3Id, 
            long levelId,
            long parentId,
            object etc, 
            string spName, 
            string converterMetodeName,
            bool refByTypeId,
            object extartForConvert)
        {
            return LoadAfterCheckForEmpty(
            loadable,
             TypeId,
             t3Id,
             levelId,
             parentId,
             etc,
             spName,
             converterMetodeName,
             refByTypeId,
             false, extartForConvert );
        }
        /// <summary>
        /// Returns the cached list for the key, loading it when it is new or stale, or reloading it
        /// when forceToReload is set; the list returned on the server is the very instance stored
        /// in the cache, not a copy.
        /// </summary>
        public ICachableList LoadAfterCheckForEmpty(bool loadable,
            short TypeId,
            int t3Id, 
            long levelId,
            long parentId,
            object etc, 
            string spName, 
            string converterMetodeName,
            bool refByTypeId,
            bool forceToReload,
            object extartForConvert)
        {
            // Only the server process touches the cache slots; clients take the else branch and
            // ask the server.
            if (BELDEVAN.ExecutedIsServer)
            {
                CachableList<T> toret = null;

                ICachableList prevData = null;

                bool changed = false;
                bool refreshed = false;

                // The loadable argument is replaced here: a list counts as loadable only when a
                // procedure name is given.
                loadable = (spName.Length > 0);

                // When the APS flags that cached data must be dropped, all of it is cleared before
                // the slot lookup.
                if (BELDEVAN.APS.MustClearCachedData) CacheControl.ClearAllCachedData();

                // Per-t3 collection whose lock guards finding or creating the slot for this key.
                CachableListCollection cList = CacheControl.GetForT3(t3Id);

                // The t3-wide lock is held only for the lookup, so other slots of the same t3 id
                // can be looked up while this slot loads.
                Monitor.Enter(cList);
                CachableListCollectionOfTypesOfLevelOFParent forType;
                CachableListCollectionOfTypesOfLevelOFParentOfEtc forEtc;
                try
                {
                    // Finds or adds the slot for type, t3, level and parent, then the entry for
                    // the etc value within it.
                    forType = CacheControl.GETDATAFOR(TypeId, t3Id, levelId, parentId);
                    forEtc = forType.FindOrAddNewEtc(etc);
                }
                finally { Monitor.Exit(cList); }



                CachableListCollectionOfTypesOfLevelOFParentOfEtc toMon = forEtc;

                // The slot lock is held through the load and the serialisation, so two callers
                // with the same key never load it at the same time.
                Monitor.Enter(toMon);
                try
                {
                    // The slot's list of cached lists; only index 0 is read here, and new lists
                    // are inserted at index 0.
                    List<ICachableList> forTypeDataDirect = forEtc.Data;


                    // With an empty procedure name the existing entry is not read, so a new empty
                    // list is created and inserted for this key.
                    if (loadable)
                    {
                        try
                        {
                            // An empty slot yields no previous data; any failure while reading
                            // index 0 is also treated as no previous data.
                            if (forTypeDataDirect.Count == 0) prevData = null;
                            else prevData = forTypeDataDirect[0];
                        }
                        catch { prevData = null; }
                    }

                    DateTime lastUpdated;
                    // With no previous data the default application date stands in as the last
                    // update date.
                    if (prevData == null) lastUpdated = HSDate.DefaultDateTimeForAPP;
                    else
                    {
                        // If index 0 holds a list of another element type the cast gives null and
                        // a new list of T is created below.
                        toret = prevData.GetThis() as CachableList<T>;
                        // CacheControl's date for this entry; the cached list is stale when its
                        // own Date is earlier.
                        lastUpdated = CacheControl.FindDateFor(toret);
                    }

                    if (toret == null)
                    {
                        // The new list gets the key bundle with the default date and this call's
                        // etc value.
                        toret = new CachableList<T>(
                                            t3Id,
                                            new CacheProperties(
                                            TypeId,
                                            levelId,
                                            parentId,
                                            HSDate.DefaultDateTimeForAPP,
                                            etc),
                                            spName,
                                            converterMetodeName);

                        changed = true;

                        // Setting the date one day before lastUpdated forces the load below: for a
                        // new entry lastUpdated is the default date D, so Date becomes D minus one
                        // day, which is less than D.
                        toret.Date = lastUpdated.AddDays(-1);
                    }

                    // Loads when the list is stale or a reload is forced; the plain | evaluates
                    // both sides, with the same result as ||.
                    if (loadable &&
                        (toret.Date < lastUpdated |
                        forceToReload))
                    {
                        // The converter argument is attached to the list so LoadDataFromDAL can
                        // pass it to a two-parameter converter.
                        toret.extraDataForUseByConvertor = extartForConvert;
                        try
                        {
                            // Set before the first attempt, so a load that ends in NullRowDetected
                            // still counts as refreshed and the slot is written to its file below.
                            refreshed = true;
                            // After a load that succeeds, Date takes CacheControl's date, so the
                            // next call with the same key finds the list current.
                            toret.LoadDataFromDAL();
                            toret.Date = lastUpdated;
                            toret.extraDataForUseByConvertor = null;
                        }
                        catch (Exception e)
                        {
                            // Up to three attempts in all; a NullRowDetected failure ends the
                            // retries without being rethrown, leaving the rows that did convert in
                            // the list and Date at its old value.
                            if (e != NullRowDetected)
                            {
                                try
                                {
                                    toret.LoadDataFromDAL();
                                    toret.Date = lastUpdated;
                                    toret.extraDataForUseByConvertor = null;
                                }
                                catch (Exception ee)
                                {
                                    if (ee != NullRowDetected)
                                    {
                                        try
                                        {
                                            toret.LoadDataFromDAL();
                                            toret.Date = lastUpdated;
                                            toret.extraDataForUseByConvertor = null;
                                        }
                                        catch (Exception x)
                                        {
                                            // After the third failure the cached data for this key
                                            // is cleared, the slot is written out and the error is
                                            // rethrown to the caller.
                                            CacheControl.ClearAllCachedData(t3Id, TypeId, levelId, parentId, etc);
                                            forType.SerialiseData();
                                            throw x;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Inserting at index 0 makes this list the one read as previous data on the
                    // next call for this key.
                    if (changed && toret != null) forTypeDataDirect.Insert(0, toret);
                    // The slot's file is rewritten only when a list was created or a load ran.
                    if (toret != null && (changed | refreshed))
                    {
                        CachableListCollectionOfTypesOfLevelOFParentOfEtc mon = forEtc;
                        // Monitor is re-entrant, so this thread already holding the slot lock
                        // takes it again without blocking.
                        Monitor.Enter(mon);
                        try
                        {
                            // The old file is deleted before the slot's data is serialised again.
                            forEtc.DeleteFile();
                            forEtc.SerialiseData();
                        }
                        finally { Monitor.Exit(mon); }
                    }
                    if (toret == null)
                    {
                        toret = new CachableList<T>();
                        toret = null;
                    }
                }
                finally { Monitor.Exit(toMon); }

                // On the server this is the instance stored in the slot, so callers that change
                // its items change the cache.
                return toret;
            }
            else
            {
                #region BeldevanClient: For Reload by Raise Server
                // Client side: the same method is run on the server by name with this call's
                // arguments, and the server's result is taken back.
                ICachableList toRet = APSHelper.Execute(
                     typeof(ICachableList),
                     this,
                     "LoadAfterCheckForEmpty",
                    new object[] { 
                                    loadable,
                                    TypeId,
                                    t3Id,
                                    levelId,
                                    parentId,
                                    etc,
                                    spName,
                                    converterMetodeName,
                                    refByTypeId,
                                    forceToReload,
                                    extartForConvert}) as ICachableList;

                if (toRet == null) return null;
                // GetThis returns the object itself, so the cast gives the CachableList<T> or null
                // if the server returned another element type.
                return toRet.GetThis() as CachableList<T>; 
                #endregion
            }
        }

        /// <summary>
        /// Finds the first item of the keyed list whose id field equals idForFind, or null when
        /// none matches.
        /// </summary>
        public object Find(long levelId, long parentId, int idForFind, string spName, string converterMetode, int t3Id, object etc)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Builds a list with the given keys and loads it through the cache, so the
                    // search reads cached data.
                    CachableList<T> toTest = new CachableList<T>(t3Id, levelId, parentId, spName, converterMetode);
                    toTest.Load();
                    Type B = idForFind.GetType();
                    // Looks up a field named id on T; SpecialCompare unboxes that field as the
                    // runtime type of idForFind, so for an int id the field must hold an int.
                    FieldInfo fi = TELVEVIO.DATA.Types.BASE.FindField(typeof(T), "id");
                    // Linear scan in list order; the first match wins.
                    foreach (T o in toTest)
                    {
                        if (SpecialCompare(fi, o, idForFind)) return o;
                    }
                    return null;
                }
                else
                {
                    CachableList<T> emptyList = new CachableList<T>();
                    // The current method's name is Find, so the server is asked to run Find with
                    // the arguments in this overload's order.
                    MethodBase mb = System.Reflection.MethodBase.GetCurrentMethod();
                    return APSHelper.Execute(typeof(ICachableList), emptyList, mb.Name, new object[] { levelId, parentId, idForFind, spName, converterMetode, t3Id, etc });
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Finds the first item for which T's static SpecialCompare(item, B_dataForFinder) returns
        /// true, or null when none does.
        /// </summary>
        public object Find(long levelId, long parentId, object etc, object B_dataForFinder, string spName, string converterMetode, int t3Id)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    CachableList<T> toTest = new CachableList<T>(t3Id, levelId, parentId, spName, converterMetode);
                    toTest.Load();
                    // T must declare a public static SpecialCompare taking (object, object); if it
                    // doesn't, mi is null and the Invoke below throws.
                    MethodInfo mi = typeof(T).GetMethod("SpecialCompare", new Type[] { typeof(object), typeof(object) });
                    foreach (T o in toTest)
                    {
                        // A null target works because the method is static.
                        object toret = mi.Invoke(null, new object[] { o, B_dataForFinder });
                        // A null or false result moves on to the next item.
                        if (toret != null && (bool)toret == true) return o;
                    }
                    return null;
                }
                else
                {
                    CachableList<T> emptyList = new CachableList<T>();
                    MethodBase mb = System.Reflection.MethodBase.GetCurrentMethod();
                    return APSHelper.Execute(typeof(ICachableList), emptyList, mb.Name, new object[] { levelId, parentId, etc, B_dataForFinder, spName, converterMetode, t3Id });
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Adds ForAdd to the cached list already held for the given key; returns false when ForAdd
        /// is not a T or no such list exists.
        /// </summary>
        public bool AddToList(object ForAdd, short TypeId, int t3Id, long levelId,long parentId, object etc)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    T _forAdd = default(T);

                    // A failed cast to T returns false instead of throwing.
                    try { _forAdd = (T)ForAdd; }
                    catch { return false; }
                    CachableList<T> cachedList = null;

                    // Only a list CacheControl already holds for this exact key is changed; when
                    // none is found nothing is loaded and the method returns false.
                    ICachableList IList = CacheControl.FindListFor(TypeId, t3Id, levelId, parentId, etc);
                    if (IList != null) cachedList = IList.GetThis() as CachableList<T>;
                    if (cachedList != null)
                    {
                        // Locking the cached list itself matches the lock LoadDataFromDAL takes on
                        // this and the one Combine takes on its source, so an add cannot
                        // interleave with a reload or a copy of that list.
                        lock (cachedList) { cachedList.Add(_forAdd); }
                        return true;
                    }
                    else return false;
                }
                else
                {
                    CachableList<T> emptyList = new CachableList<T>();
                    MethodBase mb = System.Reflection.MethodBase.GetCurrentMethod();
                    object toret = APSHelper.Execute(typeof(ICachableList), emptyList, mb.Name, new object[] { ForAdd, TypeId, t3Id, levelId,parentId, etc });
                    // The server's answer comes back as object; a null answer or any non-bool
                    // value ends in false.
                    if (toret != null) return (toret as bool?).GetValueOrDefault();
                }
            }
            catch { throw; }
            return false;
        }

        /// <summary>
        /// Removes ForDel from the cached list already held for the given key; false when ForDel is
        /// not a T, no such list exists, or the item was not found.
        /// </summary>
        public bool DeleteFromList(object ForDel, short TypeId, int t3Id, long levelId,long parentId, object etc)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    T _forDel = default(T);

                    try { _forDel = (T)ForDel; }
                    catch {
                        return false; 
                    }
                    CachableList<T> cachedList = null;

                    ICachableList IList = CacheControl.FindListFor(TypeId, t3Id, levelId, parentId, etc);
                    if (IList != null) cachedList = IList.GetThis() as CachableList<T>;
                    if (cachedList != null)
                    {
                        // List.Remove removes the first item equal to ForDel and reports whether
                        // one was found.
                        lock (cachedList) { return cachedList.Remove(_forDel); }
                    }
                    else return false;
                }
                else
                {
                    CachableList<T> emptyList = new CachableList<T>();
                    MethodBase mb = System.Reflection.MethodBase.GetCurrentMethod();
                    object toret = APSHelper.Execute(typeof(ICachableList), emptyList, mb.Name, new object[] { ForDel, TypeId, t3Id, levelId, parentId, etc });
                    // As in AddToList, a null or non-bool server answer becomes false.
                    if (toret != null) return (toret as bool?).GetValueOrDefault();
                }
            }
            catch { throw; }
            return false;
        }
        #endregion
        #region Calling Static Methods
        /// <summary>
        /// Same lookup with the null etc key.
        /// </summary>
        public static T Find(int t3Id, long levelId, long parentId, int idForFind, string spName, string converterMetode)
        {
            return Find(t3Id, levelId, parentId, idForFind, spName, converterMetode, CachableList<T>.NullEtc);
        }

        /// <summary>
        /// Any exception during the lookup is swallowed, so callers get default(T) both when
        /// nothing matches and when the search failed.
        /// </summary>
        public static T Find(int t3Id, long levelId, long parentId, int idForFind, string spName, string converterMetode, object etc)
        {
            CachableList<T> ss = new CachableList<T>();
            T toret = default(T);
            try
            {
                object obj = ss.Find(levelId, parentId, idForFind, spName, converterMetode, t3Id, etc);
                // The cast to T succeeds only for an item of the list's own element type.
                if (obj != null) toret = (T)obj;
            }
            catch { }
            return toret;
        }

        /// <summary>
        /// Same search with the null etc key.
        /// </summary>
        public static T Find(int t3Id, long levelId, long parentId, string SpecialCompareMetodeName, object B_dataForFinder, string spName, string converterMetode)
        {
            return Find(t3Id, levelId, parentId, CacheControl.NullEtc, SpecialCompareMetodeName, B_dataForFinder, spName, converterMetode);
        }

        /// <summary>
        /// As in the id-based Find, failures are swallowed and give default(T).
        /// </summary>
        public static T Find(int t3Id, long levelId, long parentId, object etc, string SpecialCompareMetodeName, object B_dataForFinder, string spName, string converterMetode)
        {
            CachableList<T> ss = new CachableList<T>();
            T toret = default(T);
            try
            {
                object obj = ss.Find(levelId, parentId, etc, B_dataForFinder, spName, converterMetode, t3Id);
                if (obj != null) toret = (T)obj;
            }
            catch { }
            return toret;
        }

        /// <summary>
        /// Static wrappers that use a throwaway carrier instance to reach the instance method, so
        /// they work on server and client alike.
        /// </summary>
        public static bool AddToList(short TypeId, int t3Id, long levelId,long parentId, object etc, object ForAdd)
        {
            CachableList<T> _new = new CachableList<T>();
            return _new.AddToList(ForAdd, TypeId, t3Id, levelId, parentId, etc);
        }

        public static bool DeleteFromList(short TypeId, int t3Id, long levelId, long parentId,object etc, object ForDel)
        {
            CachableList<T> _new = new CachableList<T>();
            return _new.DeleteFromList(ForDel, TypeId, t3Id, levelId,parentId, etc);
        }
        #endregion


        #region Getit
        /// <summary>
        /// These overloads fill the keys a caller leaves out with CacheControl's Null values, the
        /// converter with BaseConverter and the type id with T's id from TypeIdCollection, and all
        /// end in LoadAfterCheckForEmpty.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(string spName)
        {
            return GetLoadedAfterCheck(true,
                CacheControl.NullId,
                CacheControl.NullLevelId,
                CacheControl.NullParentId,
                spName,
                "BaseConverter");
        }

        public static CachableList<T> GetLoadedAfterCheck(string spName, int t3Id)
        {
            return GetLoadedAfterCheck(true, 
                t3Id,
                CacheControl.NullLevelId,
                CacheControl.NullParentId,
                spName,
                "BaseConverter");
        }

        public static CachableList<T> GetLoadedAfterCheck(long parentId, string spName)
        {
            return GetLoadedAfterCheck(true,
                CacheControl.NullId,
                CacheControl.NullLevelId,
                parentId,
                spName,
                "BaseConverter");
        }

        /// <summary>
        /// Keyed by t3 id and etc only; the type id comes from T.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(string spName, int t3Id, object etc)
        {
            short tTypeId = TypeIdCollection.GetTypeId(typeof(T));

            return GetLoadedAfterCheck(true,
                tTypeId,
                t3Id,
                CacheControl.NullLevelId,
                CacheControl.NullParentId,
                etc,
                spName,
                "BaseConverter");
        }
        public static CachableList<T> GetLoadedAfterCheck(string spName, int t3Id, object etc,object extratToCnvert)
        {
            short tTypeId = TypeIdCollection.GetTypeId(typeof(T));

            return GetLoadedAfterCheck(true,
                tTypeId,
                t3Id,
                CacheControl.NullLevelId,
                CacheControl.NullParentId,
                etc,
                spName,
                "BaseConverter",extratToCnvert);
        }

        public static CachableList<T> GetLoadedAfterCheck(int t3Id, long levelId, string spName)
        {
            return GetLoadedAfterCheck(true,
                t3Id,
                levelId,
                CacheControl.NullParentId,
                spName,
                "BaseConverter");
        }
        /// <summary>
        /// Takes the type id from the caller instead of T, so a list of T can be cached under
        /// another type id.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(string spName, int t3Id, object etc, short typeId)
        {
            return GetLoadedAfterCheck(true,
                typeId,
                t3Id,
                CacheControl.NullLevelId,
                CacheControl.NullParentId,
                etc,
                spName,
                "BaseConverter");
        }

        public static CachableList<T> GetLoadedAfterCheck(string spName, int t3Id,  object etc, short typeId,object extratToCnvert)
        {
            return GetLoadedAfterCheck(true,
                typeId,
                t3Id,
                CacheControl.NullLevelId,
                CacheControl.NullParentId,
                etc,
                spName,
                "BaseConverter",extratToCnvert);
        }

        /// <summary>
        /// Loads without forcing and without extra converter data.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(string spName, int t3Id, long levelId, object etc)
        {
            return GetLoadedAfterCheck(true,
                false, 
                TypeIdCollection.GetTypeId(typeof(T))
                , t3Id, 
                levelId, 
                CacheControl.NullParentId,
                etc,
                spName,
                "BaseConverter",null);
        }

        public static CachableList<T> GetLoadedAfterCheck(string spName, int t3Id, long levelId, object etc,object extratToCnvert)
        {
            short tTypeId = TypeIdCollection.GetTypeId(typeof(T));

            return GetLoadedAfterCheck(true,
                tTypeId,
                t3Id,
                levelId,
                CacheControl.NullParentId,
                etc,
                spName,
                "BaseConverter",extratToCnvert);
        }
        public static CachableList<T> GetLoadedAfterCheck(int t3Id, long levelId,long parentId, string spName)
        {
            return GetLoadedAfterCheck(true,
                t3Id,
                levelId,
                parentId,
                spName,
                "BaseConverter");
        }
        public static CachableList<T> GetLoadedAfterCheck(long parentId,string spName, string converterMetodeName)
        {
            return GetLoadedAfterCheck(true,
                CacheControl.NullId,
                CacheControl.NullLevelId,
                parentId,
                spName,
                converterMetodeName);
        }

        /// <summary>
        /// Builds its own carrier instance and always uses the null etc key and no converter data.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(int t3Id, long levelId, long parentId, string spName, string converterMetodeName)
        {
            ICachableList toTest = new CachableList<T>().LoadAfterCheckForEmpty(
                true,
                TypeIdCollection.GetTypeId(typeof(T)),
                t3Id,
                levelId,
                parentId,
                CacheControl.NullEtc,
                spName,
                converterMetodeName,false,null);
            // A null from the cache path, such as a client receiving no list from the server,
            // passes through as null.
            if (toTest == null) return null;
            return toTest.GetThis() as CachableList<T>;
        }

        public static CachableList<T> GetLoadedAfterCheck(long levelId, long parentId, string spName, string converterMetodeName)
        {
            return GetLoadedAfterCheck(true,
                CacheControl.NullId,
                levelId,
                parentId,
                spName,
                converterMetodeName);
        }

        /// <summary>
        /// ByForceToLoadData maps to forceToReload, so true reloads from the database even when the
        /// cached list is current.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(int t3Id, long levelId, long parentId, object etc, string spName, bool ByForceToLoadData)
        {
            short tTypeId = TypeIdCollection.GetTypeId(typeof(T));

            return GetLoadedAfterCheck(
                true,
                ByForceToLoadData,
                tTypeId,
                t3Id,
                levelId,
                parentId,
                etc,
                spName,
                "BaseConverter",null);
        }
        public static CachableList<T> GetLoadedAfterCheck(int t3Id, long levelId, long parentId, object etc, string spName, bool ByForceToLoadData,object extratToCnvert)
        {
            short tTypeId = TypeIdCollection.GetTypeId(typeof(T));
            return GetLoadedAfterCheck(
                true,
                ByForceToLoadData,
                tTypeId,
                t3Id,
                levelId,
                parentId,
                etc,
                spName,
                "BaseConverter", extratToCnvert);
        }
        /// <summary>
        /// Central static entry for callers with a force flag or converter data; refByTypeId is
        /// passed on as false.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(
            bool loadable,
           bool byForceToLoad,
            short TypeId,
            int t3Id,
            long levelId,
            long parentId,
            object etc,
            string spName,
            string converterMetodeName,
            object extratToCnvert)
        {
            CachableList<T> toTest = new CachableList<T>();
            ICachableList ss = toTest.LoadAfterCheckForEmpty(
                loadable,
                TypeId,
                t3Id,
                levelId,
                parentId,
                etc,
                spName,
                converterMetodeName,
                false,
                byForceToLoad,extratToCnvert);
            if (ss == null) return null;
            return ss.GetThis() as CachableList<T>;
        }
        /// <summary>
        /// Routes through the nine-argument LoadAfterCheckForEmpty, which loads without forcing and
        /// without converter data.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(
            bool loadable,
            short TypeId,
            int t3Id,
            long levelId,
            long parentId,
            object etc,
            string spName,
            string converterMetodeName,
            bool refByTypeId)
        {
            CachableList<T> toTest = new CachableList<T>();
            ICachableList ss = toTest.LoadAfterCheckForEmpty(
                loadable,
                TypeId,
                t3Id,
                levelId,
                parentId,
                etc,
                spName,
                converterMetodeName,null);
            if (ss == null) return null;
            return ss.GetThis() as CachableList<T>;
        }

        /// <summary>
        /// Same as the next overload with no extra converter data.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(
            bool loadable,
            bool byForceToLoad,
            short TypeId,
            int t3Id,
            long levelId,
            long parentId,
            object etc,
            string spName,
            string converterMetodeName)
        {
            return GetLoadedAfterCheck(
                loadable,
                byForceToLoad,
                TypeId,
                t3Id,
                levelId,
                parentId,
                etc,
                spName,
                converterMetodeName,
                null);

        }

        /// <summary>
        /// No forced reload and no converter data.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(
            bool loadable,
            short TypeId,
            int t3Id,
            long levelId,
            long parentId,
            object etc,
            string spName,
            string converterMetodeName)
        {
            return GetLoadedAfterCheck(
                loadable,
                false,
                TypeId,
                t3Id,
                levelId,
                parentId,
                etc,
                spName,
                converterMetodeName,null);

        }

        /// <summary>
        /// No forced reload, with converter data passed through.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(
            bool loadable,
            short TypeId,
            int t3Id,
            long levelId,
            long parentId,
            object etc,
            string spName,
            string converterMetodeName,
            object extratToCnvert)
        {
            return GetLoadedAfterCheck(
                loadable,
                false,
                TypeId,
                t3Id,
                levelId,
                parentId,
                etc,
                spName,
                converterMetodeName, extratToCnvert);

        }

        /// <summary>
        /// Fills in T's type id and the null etc key.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(bool loadable,
            int t3Id,
            long levelId,
            long parentId,
            string spName,
            string converterMetodeName)
        {
            return GetLoadedAfterCheck(
                loadable,
                TypeIdCollection.GetTypeId(typeof(T)),
                t3Id,
                levelId,
                parentId,
                CacheControl.NullEtc,
                spName,
                converterMetodeName);
        }

        public static CachableList<T> GetLoadedAfterCheck(bool loadable,
            long levelId,
            long parentId,
            string spName,
            string converterMetodeName)
        {
            return GetLoadedAfterCheck(loadable, CacheControl.NullId, levelId, parentId, spName, converterMetodeName);
        }

        /// <summary>
        /// Parent-keyed load with null t3 and level ids, no forced reload.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(bool loadable,
            long parentId, 
            string spName,
            string converterMetodeName)
        {
            return GetLoadedAfterCheck(
                loadable,
                false,
                TypeIdCollection.GetTypeId(typeof(T)),
                CacheControl.NullId,
                CacheControl.NullLevelId,
                parentId,
                CacheControl.NullEtc,
                spName,
                converterMetodeName,null);
        }

        public static CachableList<T> GetLoadedAfterCheck(bool loadable,
            long parentId, string spName)
        {
            return GetLoadedAfterCheck(loadable,
                CacheControl.NullId,
                CacheControl.NullLevelId,
                parentId, spName,
                "BaseConverter");
        }

        public static CachableList<T> GetLoadedAfterCheck(bool loadable, string spName, int t3Id)
        {
            return GetLoadedAfterCheck(
                loadable,
                t3Id,
                CacheControl.NullLevelId,
                CacheControl.NullParentId
                , spName,
                "BaseConverter");
        }        

        /// <summary>
        /// Loads a list for the given t3 id, level and etc with the fixed parent id -200 in place
        /// of a caller value; as -200 is not positive, the t3 id is kept.
        /// </summary>
        public static CachableList<T> GetAccrualLoadedAfterCheck(
            bool loadable,
            string spName, 
            int t3Id, 
            long levelId, 
            object etc)
        {
            short tTypeId = TypeIdCollection.GetTypeId(typeof(T));

            return GetLoadedAfterCheck(
                loadable,
                false,
                tTypeId,
                t3Id,
                levelId,
                -200,
                etc,
                spName,
                "BaseConverter",null);

        }

        public static CachableList<T> GetLoadedAfterCheck( bool loadable, string spName)
        {
            return GetLoadedAfterCheck(
                loadable,
                CacheControl.NullId,
                CacheControl.NullLevelId,
                CacheControl.NullParentId
                , spName,
                "BaseConverter");
        }

        public static CachableList<T> GetLoadedAfterCheck(bool loadable, int t3Id, long levelId, long parentId,string spName)
        {
            return GetLoadedAfterCheck(
                loadable,
                t3Id,
                levelId,
                parentId
                , spName,
                "BaseConverter");
        }


        public static CachableList<T> GetLoadedAfterCheck(bool loadable, int t3Id, long levelId, string spName)
        {
            return GetLoadedAfterCheck(
                loadable,
                t3Id,
                levelId,
                CacheControl.NullParentId
                , spName,
                "BaseConverter");
        }

        public static CachableList<T> GetLoadedAfterCheck(bool loadable, string spName, int t3Id, object etc)
        {
            short tTypeId = TypeIdCollection.GetTypeId(typeof(T));

            return GetLoadedAfterCheck(
                loadable,
                tTypeId,
                t3Id,
                CacheControl.NullLevelId,
                CacheControl.NullParentId,
                etc,
                spName,
                "BaseConverter");
        }

        public static CachableList<T> GetLoadedAfterCheck(bool loadable, string spName,int t3Id, long levelId,  object etc)
        {
            short tTypeId = TypeIdCollection.GetTypeId(typeof(T));

            return GetLoadedAfterCheck(
                loadable,
                false,
                tTypeId,
                t3Id,
                levelId,
                CacheControl.NullParentId,
                etc,
                spName,
                "BaseConverter",null);
        }

        /// <summary>
        /// Reloads using every key, the procedure name and the converter name read from an existing
        /// list; the Refresh methods use it to fetch the current cached copy.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(ICachableList lastInstanceForRefresh)
        {
            return GetLoadedAfterCheck(
                true,
                lastInstanceForRefresh.TypeId,
                lastInstanceForRefresh.T3Id,
                lastInstanceForRefresh.LevelId,
                lastInstanceForRefresh.ParentId,
                lastInstanceForRefresh.Etc,
                lastInstanceForRefresh.SpName,
                lastInstanceForRefresh.ConverterMetodeName);
        }

        public static CachableList<T> GetLoadedAfterCheck(ICachableList lastInstanceForRefresh, bool refByTypeId)
        {
            return GetLoadedAfterCheck(
                true,
                lastInstanceForRefresh.TypeId,
                lastInstanceForRefresh.T3Id,
                lastInstanceForRefresh.LevelId,
                lastInstanceForRefresh.ParentId,
                lastInstanceForRefresh.Etc,
                lastInstanceForRefresh.SpName,
                lastInstanceForRefresh.ConverterMetodeName,
                refByTypeId);
        }

        /// <summary>
        /// When IsRevaluated is set the parent id is the client's current year negated, so for any
        /// positive year the t3 id is kept and the list is keyed apart from the null parent id.
        /// </summary>
        public static CachableList<T> GetLoadedAfterCheck(string spName, int t3Id, long levelId, object etc, bool IsRevaluated)
        {
            return GetLoadedAfterCheck(
                true,
                false,
                TypeIdCollection.GetTypeId(typeof(T)),
                t3Id,
                levelId,
                IsRevaluated ? BELDEVAN.Client.CurrenClientYear * -1 : CacheControl.NullParentId,
                etc,
                 spName,
                 "BaseConverter", null);

        }

        #endregion
        #region ICachableList Members
        /// <summary>
        /// Replaces this list's keys, procedure, converter and items with those of another list of
        /// the same element type and type id; any other argument is ignored.
        /// </summary>
        public void Combine(Object fromData)
        {
            // Exceptions go to CacheControl.SendCacheControlError and are not rethrown, so callers
            // don't see a failed combine.
            try
            {
                CachableList<T> dfData = fromData as CachableList<T>;
                // Combining a list with itself is skipped because Clear would empty the very list
                // that AddRange reads from.
                if (dfData != null && !ReferenceEquals(dfData, this))
                {
                    // A list with a different type id leaves this one unchanged.
                    if (dfData.TypeId == this.TypeId)
                    {
                        this.properties = dfData.Properties;

                        this.spName = dfData.spName;
                        this.converterMetodeName = dfData.converterMetodeName;
                        this.t3Id = dfData.t3Id;
                        this.loadable = dfData.loadable;

                        // The source is locked while its items are copied so a concurrent add,
                        // remove or reload on it cannot change it mid-copy.
                        lock (dfData)
                        {
                            Clear();
                            AddRange(dfData);
                        }
                    }
                }
            }
            catch (Exception e) { CacheControl.SendCacheControlError(this, e); }
        }

        /// <summary>
        /// Lets code holding an ICachableList, including a result returned from the server, get the
        /// object itself and cast it back to CachableList&lt;T&gt;.
        /// </summary>
        public object GetThis()
        {
            return this;
        }

        /// <summary>
        /// Compares this list's etc key with another value using CacheProperties.IsEqual.
        /// </summary>
        public bool EtcIsEqualTo(object yourEtc)
        {
            return CacheProperties.IsEqual(Etc, yourEtc);
        }
        #endregion

        /// <summary>
        /// Element type, used by LoadDataFromDAL to find the converter method on T.
        /// </summary>
        public Type CollectionObjectsType() { return typeof(T); }
        public string CollectionObjectsTypeName() { return CollectionObjectsType().Name; }

        /// <summary>
        /// Replaces the items with the rows the stored procedure returns, each turned into a T by
        /// the converter; runs only on the server and throws NotSupportedException elsewhere.
        /// </summary>
        public void LoadDataFromDAL()
        {
            // A non-loadable list or one without a procedure name returns at once and keeps its
            // items.
            if (!loadable) return;
            if (spName.Length == 0) return;
            if (BELDEVAN.ExecutedIsServer)
            lock (this)
            {
                // The items are cleared after the fetch and before the null and empty checks, so a
                // missing or empty result leaves the list empty.
                DataContainer dc = GetDSData(spName);
                this.Clear();
                if (dc == null) return;
                if (dc.Data.Count == 0) return;
                Exception diameToReload = null;
                Type type = this.CollectionObjectsType();
                bool serchForExtraData = false;
                // A converter taking (DataRow, object) is preferred; only when none exists is a
                // one-parameter (DataRow) converter looked up, and the extra data is passed only
                // in the first case.
                MethodInfo getFromDataRawMi = type.GetMethod(
                    converterMetodeName,
                         new Type[] { typeof(DataContainer.DataRow), typeof(object) });
                if (getFromDataRawMi == null)
                    getFromDataRawMi = type.GetMethod(
                        converterMetodeName,
                        new Type[] { typeof(DataContainer.DataRow) });
                else serchForExtraData = true;
                // Every row is converted even after a failure, so the list keeps all rows that did
                // convert.
                foreach (DataContainer.DataRow dr in dc.AllRows())
                {
                    T _toAdd = GetFrom(getFromDataRawMi, serchForExtraData, extraDataForUseByConvertor, dr);
                    // A null conversion result marks the load with the shared NullRowDetected
                    // exception, which LoadAfterCheckForEmpty tells apart by reference.
                    if (_toAdd == null) diameToReload = NullRowDetected;
                    else this.Add(_toAdd);
                }
                // The marker is thrown only after the loop, once all good rows have been added.
                if (diameToReload != null)
                {
                    throw diameToReload;
                }
            }
            else
            {
                // On a client the whole load is refused.
                throw new NotSupportedException("LoadDataFromDAL () should Call from APS Only");
            }
        }

        /// <summary>
        /// Returns a new empty list with this list's keys, date, procedure and converter; the
        /// private constructor applies its parent-id rule to the t3 id again.
        /// </summary>
        public CachableList<T> GetEmptyListForTransfer()
        {
            return new CachableList<T>(
                t3Id, 
                new CacheProperties(
                TypeId,
                LevelId,
                ParentId,
                Date,
                Etc),
                spName,
                converterMetodeName);
        }

        #region ICachableList Members

        /// <summary>
        /// Explicit interface form returning the same empty copy.
        /// </summary>
        ICachableList ICachableList.GetEmptyListForTransfer() { return GetEmptyListForTransfer(); }

        #endregion
        private DataContainer GetDSData(string spName)
        {
            SP_Parameter[] spp = new SP_Parameter[4];
            spp[0] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id);
            // Ids above int.MaxValue go as BigInt, others as Int: a LevelId of 3000000000 is sent
            // as BigInt, while 42 is sent as Int.
            if (LevelId > int.MaxValue) spp[1] = new SP_Parameter(ParamType.BigInt, "@LevelId", ParameterDirection.Input, LevelId);
            else spp[1] = new SP_Parameter(ParamType.Int, "@LevelId", ParameterDirection.Input, LevelId);
            if (ParentId > int.MaxValue) spp[2] = new SP_Parameter(ParamType.BigInt, "@ParentId", ParameterDirection.Input, ParentId);
            else spp[2] = new SP_Parameter(ParamType.Int, "@ParentId", ParameterDirection.Input, ParentId);
            // A null etc is sent as the shared null etc placeholder.
            if (Etc == null) spp[3] = new SP_Parameter(ParamType.Variant, "@Etc", ParameterDirection.Input, NullEtc);
            else spp[3] = new SP_Parameter(ParamType.Variant, "@Etc", ParameterDirection.Input, Etc);

            // The call goes through DALHelperForAPS with the cache-load function code and the
            // procedure name; its DataContainer is returned as is.
            return DALHelperForAPS.DoExecute(
                (short)RATES.DALFunctions.DALFunctions.Misc_Cache_GPD_Load,
                spName, spp);
        }

        /// <summary>
        /// Calls the static converter on one row; any exception, including a failed cast of its
        /// result to T, yields default(T) instead of being thrown.
        /// </summary>
        private T GetFrom(MethodInfo mi, bool UseExtraData, object extraDateForConvertor, DataContainer.DataRow dr)
        {
            try
            {
                // A null target works because the converter is looked up as a static method.
                if (UseExtraData) return (T)mi.Invoke(null, new object[] { dr,extraDateForConvertor });
                return (T)mi.Invoke(null, new object[] { dr });
            }
            catch { return default(T); }
        }

        #region Refresh
        /// <summary>
        /// Brings this list up to date when CacheControl says it should be refreshed; true only
        /// when fresh data was copied in.
        /// </summary>
        public bool Refresh()
        {
            // CacheControl.Refresh runs before the loadable check, so it runs even for lists that
            // cannot load.
            CacheControl.Refresh();
            if (!loadable)
            {
                if (spName.Length == 0) Clear();
                return false;
            }
            if (ShouldRefresh())
            {
                // Fetches the cached list for this list's keys, loading it if stale, and copies it
                // into this instance.
                CachableList<T> refreshed = GetLoadedAfterCheck((ICachableList)this);
                if (refreshed != null)
                {
                    Combine(refreshed);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Reloads from the database regardless of dates and copies the result in; any failure,
        /// including a null result from the cache path, returns false.
        /// </summary>
        public bool RefreshByForce()
        {
            if (!loadable)
            {
                if (spName.Length == 0) Clear();
                return false;
            }
            CachableList<T> refreshed;
            try
            {
                // forceToReload is true here, so the cached list is reloaded even when its date is
                // current.
                refreshed = LoadAfterCheckForEmpty(
                    loadable,
                    TypeId,
                    t3Id,
                    LevelId,
                    ParentId,
                    Etc,
                    spName,
                    converterMetodeName,
                    false,
                    true, null).GetThis() as CachableList<T>;
            }
            catch { refreshed = null; }
            if (refreshed != null)
            {
                Combine(refreshed);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as Refresh but limits CacheControl's refresh to this list's t3 id and asks
        /// FindSholudRefreshByTypeId whether to reload.
        /// </summary>
        public bool RefreshByTypeId()
        {
            CacheControl.Refresh(t3Id);
            if (!loadable)
            {
                if (spName.Length == 0) Clear();
                return false;
            }
            if (ShouldRefreshByTypeId())
            {
                CachableList<T> refreshed = GetLoadedAfterCheck((ICachableList)this);
                if (refreshed != null)
                {
                    Combine(refreshed);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// A list with neither loadable set nor a procedure name never needs a refresh; otherwise
        /// CacheControl decides.
        /// </summary>
        public bool ShouldRefresh()
        {
            if (!loadable && spName.Length == 0) return false;
            return CacheControl.FindSholudRefresh(this);
        }

        public bool ShouldRefreshByTypeId()
        {
            if (!loadable && spName.Length == 0) return false;
            return CacheControl.FindSholudRefreshByTypeId(this);
        }
        #endregion

        /// <summary>
        /// Compares a field of o1 with o2 by o2's runtime type: the field value is unboxed as that
        /// type, so the field must hold exactly that type or the cast throws.
        /// </summary>
        private static bool SpecialCompare(FieldInfo fi, object o1, object o2)
        {
            // o2 must not be null because its runtime type is read first.
            Type o2Type = o2.GetType();
            if (o2Type == typeof(int)) return (int)fi.GetValue(o1) == (int)o2;
            if (o2Type == typeof(short)) return (short)fi.GetValue(o1) == (short)o2;
            if (o2Type == typeof(long)) return (long)fi.GetValue(o1) == (long)o2;
            if (o2Type == typeof(string)) return (string)fi.GetValue(o1) == (string)o2;
            if (o2Type == typeof(double)) return (double)fi.GetValue(o1) == (double)o2;
            if (o2Type == typeof(DateTime)) return (DateTime)fi.GetValue(o1) == (DateTime)o2;
            if (o2Type == typeof(HSDate)) return (HSDate)fi.GetValue(o1) == (HSDate)o2;
            if (o2Type == typeof(bool)) return (bool)fi.GetValue(o1) == (bool)o2;
            if (o2Type == typeof(float)) return (float)fi.GetValue(o1) == (float)o2;
            if (o2Type == typeof(decimal)) return (decimal)fi.GetValue(o1) == (decimal)o2;
            if (o2Type == typeof(byte)) return (decimal)fi.GetValue(o1) == (decimal)(byte)o2;
            // Types not listed fall back to object ==, which compares references.
            return fi.GetValue(o1) == o2;
        }

        #region GetById
        /// <summary>
        /// Same lookup without a second attempt.
        /// </summary>
        public static T GetById(long id, string SPName)
        {
            return GetById(id, SPName, false);
        }

        /// <summary>
        /// Returns the item of T whose Id property equals id, loading the list cached for that id;
        /// default(T) for ids below 1 or when nothing matches.
        /// </summary>
        public static T GetById(long id, string SPName, bool RefreshIfDontFind)
        {
            if (id < 1) return default(T);

            PropertyInfo idProperty = null;
            // Needs a public property named exactly Id; without one an exception is thrown.
            foreach (PropertyInfo pi in typeof(T).GetProperties())
            {
                if (pi.Name == "Id")
                {
                    idProperty = pi;
                    break;
                }
            }
            if (idProperty == null) throw new Exception("CachableList_GetById: PropertyInfo IS NULL");

            // The etc key is built from the id by a DBUtils helper, so each id gets its own cached
            // list.
            CachableList<T> list = GetLoadedAfterCheck(SPName, (int)CacheControl.NullId, (object)DBUtils.UF_Pub_IdETCCreatorForListForETC(id));
            foreach (T item in list)
            {
                // Convert.ToInt64 lets int, short or long Id properties be compared with the long
                // id.
                if (Convert.ToInt64(idProperty.GetValue(item, null)) == id) return item;
            }

            // When asked, the cached entry for this list is cleared and loaded once more before
            // giving up.
            if (RefreshIfDontFind)
            {
                CacheControl.ClearAllCachedData((ICachableList)list);
                list = GetLoadedAfterCheck(SPName, (int)CacheControl.NullId, (object)DBUtils.UF_Pub_IdETCCreatorForListForETC(id));
                foreach (T item in list)
                {
                    if (Convert.ToInt64(idProperty.GetValue(item, null)) == id) return item;
                }
            }
            return default(T);
        }
        #endregion
    }


}

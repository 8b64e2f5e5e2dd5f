/*
 * Holds the cache tree for one T3Id, and refreshes its properties on the server by reading changed
 * rows from a stored procedure. Callers reach cached lists through GETDATAFOR, which walks type,
 * level and parent nodes and creates any that are missing; the etc leaves below them hold the
 * lists. Refresh picks the collections, builds parameters from each collection's last-load time in
 * GetLoadParams, and runs usp_PUB_Load_CacheData. Each result goes through SetLoadedData, which
 * expands every row into several keyed entries, and then SetCacheFor, which merges them into the
 * static CacheProperties tree and raises its max dates. The newest date is then written to an .LDT
 * file so the next refresh sends it as @OLDDate.
 */
namespace RATES.BL.Cache
{
    #region Add referenced namespaces
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.IO.Helper;
    using RATES.DAL.Helper;
    using RATES.BL.Helper;
    #endregion

    /// <summary>
    /// به ازای هر Organization یک اینستنس از این کلاس ساخته می شود  
    /// و هر کلاس در خود برای هر کدام از 
    /// TYPE های موجود یک اینستنس از کلاس 
    /// CachableListCollectionOfTypes 
    /// را می سازد
    /// هر کلاس از نوع CachableListCollectionOfTypes 
    /// به ازای هر سطحی که دارند یک اینستنس از کلاس 
    /// CachableListCollectionOfTypesOfLevel
    /// </summary>
    [Serializable]
    public class CachableListCollection
    {
        private int t3Id;

        public static TimeSpan MinTimeForRefreshProperties
        {
            get { return CacheControl.MinTimeForRefreshProperties; }
        }

        /// <summary>
        /// Marked NonSerialized, so a collection restored by deserialization starts with false
        /// here; only internal code can set it, through the property.
        /// </summary>
        [NonSerialized]
        private bool loadeDPropFromDBAfterLoad = false;
        /// <summary>
        /// Stays null until it is first read or deserialized; the LastLoadOfPropertiesTime getter
        /// fills it lazily.
        /// </summary>
        private HSDate lastLoadOfPropertiesTime = null;
        /// <summary>
        /// Holds one node per distinct type id, created on demand by FindOrAddNewType; the list
        /// itself is the lock object for that search and add.
        /// </summary>
        private List<CachableListCollectionOfTypes> typeData = new List<CachableListCollectionOfTypes>();

        public CachableListCollection(int t3Id)
        {
            this.t3Id = t3Id;
        }

        public List<CachableListCollectionOfTypes> TypeData
        {
            get { return typeData; }
        }

        /// <summary>
        /// به ازای هر تایپ  
        /// یک کلاس
        /// CachableListCollectionOfTypes
        /// 
        /// </summary>
        /// <param name="typeId"></param>
        private CachableListCollectionOfTypes FindOrAddNewType(short typeId)
        {
            // The search and the add run under one lock, so two threads asking for the same new
            // type id get the same node instead of two.
            lock (TypeData)
            {
                foreach (CachableListCollectionOfTypes ct in TypeData)
                {
                    if (ct.TypeId == typeId)
                        return ct;
                }
                CachableListCollectionOfTypes o = new CachableListCollectionOfTypes(t3Id, typeId);
                TypeData.Add(o);
                return o;
            }
        }
        public bool LoadeDPropFromDBAfterLoad
        {
            get { return loadeDPropFromDBAfterLoad; }
            internal set { loadeDPropFromDBAfterLoad = value; }
        }

        #region Data
        /// <summary>
        /// This is the older single-call path, doing the same walk as GETDATAFOR followed by
        /// Data(etc), and it also creates any missing type, level, parent and etc nodes.
        /// </summary>
        [Obsolete("CALL GETDATAFOR (Int16 typeId, long levelId, long parentID) INSTEAD THEN CALL .Data(etc)", false)]
        public List<ICachableList> Data(Int16 typeId, long levelId, long parentID, object etc)
        {
            return FindOrAddNewType(typeId).Data(levelId, parentID, etc);
        }

        public CachableListCollectionOfTypesOfLevelOFParent GETDATAFOR(Int16 typeId, long levelId, long parentID)
        {
            return FindOrAddNewType(typeId).GETDATAFOR(levelId, parentID);
        }

        /// <summary>
        /// Walks the static CacheProperties tree rather than this collection's own tree, creating
        /// nodes keyed by T3Id, type, level and parent as it goes.
        /// </summary>
        public CacheProperties.CPCFTFLFP FindCPCDataFor(Int16 typeId, long levelId, long parentID)
        {
            return CacheProperties.FindOrAddFor(t3Id).FindOrAddFor(typeId).FindOrAddFor(levelId).FindOrAddFor(parentID);
        }

        public List<CacheProperties> PropertiesFromDB(Int16 typeId, long levelId, long parentID)
        {
            return CacheProperties.PropertiesFromDB(t3Id, typeId, levelId, parentID);
        }
        #endregion

        public int T3Id
        {
            get { return t3Id; }
        }

        /// <summary>
        /// The getter first tries the .LDT file and then falls back to
        /// HSDate.DefaultDateTimeForAPP, so it never returns an unset time; what it returns is the
        /// Miladi form.
        /// </summary>
        private DateTime LastLoadOfPropertiesTime {
            get {
                if (lastLoadOfPropertiesTime == null)
                    DeSerializeLastTime();
                if (lastLoadOfPropertiesTime == null)
                    lastLoadOfPropertiesTime = HSDate.DefaultDateTimeForAPP;
                return lastLoadOfPropertiesTime.Miladi; }
            set
            {
                lastLoadOfPropertiesTime = value;
            }
        }

        #region Serialize
        private string GetNameForSerialiseDateTime()
        {
            // For T3Id 5 the name is the cache prefix followed by "T35.LDT".
            return CacheControl.CachePreFullFilename() + @"T3" + t3Id + ".LDT";
        }
        public void SerialiseLastTime()
        {
            try
            {
                string filename = GetNameForSerialiseDateTime();
                try
                {
                    // Nothing is written until a time has been loaded or set, and the lock is
                    // taken on the HSDate instance being written.
                    if (lastLoadOfPropertiesTime != null)
                    {
                        lock (lastLoadOfPropertiesTime)
                        {
                            Serializer.Serialize(filename, lastLoadOfPropertiesTime);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Write errors are reported through CacheControl and then swallowed; the outer
                    // catch also silences any failure while building the file name.
                    CacheControl.SendCacheControlError("CacheControl.SerializeList()_LastTime", ex);
                }
            }
            catch { }
        }
        public void DeSerializeLastTime()
        {
            try
            {
                string filename = GetNameForSerialiseDateTime();
                // The "as" cast turns file content of another type into null, and any read error
                // resets the field to null; in both cases the getter falls back to the default
                // time.
                if (File.Exists(filename))
                    lastLoadOfPropertiesTime = Serializer.DeSeriallize(filename) as HSDate;
            }
            catch
            {
                lastLoadOfPropertiesTime = null;
            }
        }
        #endregion

        #region Load من دیتابیس
        /// <summary>
        /// فقط تاریخ آخرین بروز رسانی کش های ما و آیدی اورگانیزیشن
        /// را در ورودی های متدلود از دیتابیس دریافت می کند
        /// </summary>
        public static SP_Parameter[] GetLoadParams(CachableListCollection cc)
        {
            // DBNull is sent until a time later than the default is known, for example on the
            // first refresh when there is no .LDT file.
            object time = DBNull.Value;
            if (cc.LastLoadOfPropertiesTime> HSDate.DefaultDateTimeForAPP)
                time = cc.LastLoadOfPropertiesTime;

            return new SP_Parameter[] {
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, cc.t3Id) ,
                new SP_Parameter(ParamType.DateTime, "@OLDDate", ParameterDirection.Input, time) ,
                new SP_Parameter(ParamType.Int, "@TmpId", ParameterDirection.Input, -1) ,
        };
        }
        #endregion
        private static List<DataContainer.DataRow> GetDBDataFor(DataContainer dt)
        {
            if (dt == null)
                return null;
            return dt.AllRows();
        }
        private static void SetLoadedData(CachableListCollection cc, List<DataContainer.DataRow> data)
        {
            // Only the server side fills properties; on any other side the rows are ignored.
            if (!BELDEVAN.ExecutedIsServer)
                return;

            if (cc == null || data == null)
                return;
            
            
            // Every row is also filed under NullEtc, in addition to its own Etc when that Etc
            // differs.
            Object TmpEtc = CacheControl.NullEtc;
            
            // When T3Id is -100, each row is copied with level -100 and its own parent, with its
            // own level and parent -100, and with both set to -100. For example, a row with TypeId
            // 3, LevelId 2, ParentId 7 and Etc "x" gives (3,-100,7), (3,2,-100) and (3,-100,-100)
            // under NullEtc, then the same three under "x". A parent that is 0 or below (other
            // than -1), or a level below -1, skips its copy. There is no per-row try here, so a
            // throwing row ends the pass and is caught in Refresh.
            if (cc.T3Id == -100)
            {
                data.ForEach((dr) =>
                    {
                        CacheProperties nb = CacheProperties.GetNew(dr);
                        if (nb != null)
                        {
                            List<CacheProperties> CreatedSame = new List<CacheProperties>(6);
                            if (nb.ParentId > 0 || nb.ParentId == -1)
                                CreatedSame.Add(new CacheProperties(nb.TypeId, -100, nb.ParentId, nb.Date, TmpEtc));
                            if (nb.LevelId >= -1)
                                CreatedSame.Add(new CacheProperties(nb.TypeId, nb.LevelId, -100, nb.Date, TmpEtc));
                            CreatedSame.Add(new CacheProperties(nb.TypeId, -100, -100, nb.Date, TmpEtc));

                            if (!nb.EtcIsEqualTo(TmpEtc))
                            {
                                if (nb.ParentId > 0 || nb.ParentId == -1)
                                    CreatedSame.Add(new CacheProperties(nb.TypeId, -100, nb.ParentId, nb.Date, nb.Etc));
                                if (nb.LevelId >= -1)
                                    CreatedSame.Add(new CacheProperties(nb.TypeId, nb.LevelId, -100, nb.Date, nb.Etc));
                                CreatedSame.Add(new CacheProperties(nb.TypeId, -100, -100, nb.Date, nb.Etc));
                            }
                            SetCacheFor(CreatedSame, nb, cc);
                        }
                    });
            }
            else
            {
                // For any other T3Id, rows are filed by their level with parent -100, and only a
                // parent of -1 gets an extra level-and-parent copy. For example, TypeId 3, LevelId
                // 2, ParentId -1 gives (3,2,-100), (3,2,-1) and (3,-100,-100); with ParentId 7
                // only the first and last are made. A row that throws is skipped.
                data.ForEach((dr) =>
                   {
                       try
                       {
                           CacheProperties nb = CacheProperties.GetNew(dr);
                           if (nb != null)
                           {
                               List<CacheProperties> CreatedSame = new List<CacheProperties>(8);
                               if (nb.LevelId >= -1)
                                   CreatedSame.Add(new CacheProperties(nb.TypeId, nb.LevelId, -100, nb.Date, TmpEtc));
                               if (nb.ParentId == -1)
                               {
                                   if (nb.LevelId >= -1)
                                       CreatedSame.Add(new CacheProperties(nb.TypeId, nb.LevelId, -1, nb.Date, TmpEtc));
                                   else
                                       CreatedSame.Add(new CacheProperties(nb.TypeId, -100, -1, nb.Date, TmpEtc));
                               }
                               CreatedSame.Add(new CacheProperties(nb.TypeId, -100, -100, nb.Date, TmpEtc));

                               if (!nb.EtcIsEqualTo(TmpEtc))
                               {
                                   if (nb.LevelId >= -1)
                                       CreatedSame.Add(new CacheProperties(nb.TypeId, nb.LevelId, -100, nb.Date, nb.Etc));
                                   if (nb.ParentId == -1)
                                   {
                                       if (nb.LevelId >= -1)
                                           CreatedSame.Add(new CacheProperties(nb.TypeId, nb.LevelId, -1, nb.Date, nb.Etc));
                                       else
                                           CreatedSame.Add(new CacheProperties(nb.TypeId, -100, -1, nb.Date, nb.Etc));
                                   }
                                   CreatedSame.Add(new CacheProperties(nb.TypeId, -100, -100, nb.Date, nb.Etc));
                               }
                               SetCacheFor(CreatedSame, nb, cc);
                           }
                       }
                       catch { }
                   });
            }
            // Writes the last-load time raised by SetCacheFor, so the next GetLoadParams sends it.
            cc.SerialiseData();
        }

        /// <summary>
        /// Merges each created entry into its level and parent node of the CacheProperties tree,
        /// then pushes the dates up the tree.
        /// </summary>
        private static void SetCacheFor(List<CacheProperties> CreatedSame, CacheProperties nb, CachableListCollection cc)
        {
            if (CreatedSame == null || CreatedSame.Count == 0)
                return;
            
            CacheProperties.CPC cpc = CacheProperties.FindOrAddFor(cc.T3Id);
            CacheProperties.CPCFT cpcft = cpc.FindOrAddFor(nb.TypeId);
            foreach (CacheProperties CreatedP in CreatedSame)
            {
                bool duplicated = false;
                CacheProperties.CPCFTFL cpcftfl = cpcft.FindOrAddFor(CreatedP.LevelId);
                CacheProperties.CPCFTFLFP cpcftflfp = cpcftfl.FindOrAddFor(CreatedP.ParentId);
                // Within one node, entries are unique by Etc: a match only moves the existing date
                // forward, never back, and an entry with no match is appended.
                lock (cpcftflfp.PropertiesFromDBData)
                {
                    foreach (CacheProperties property in cpcftflfp.PropertiesFromDBData)
                        if (property.EtcIsEqualTo(CreatedP.Etc))
                        {
                            if (CreatedP.Date > property.Date)
                                property.Date = CreatedP.Date;
                            duplicated = true; break;
                        }
                    if (!duplicated)
                        cpcftflfp.PropertiesFromDBData.Add(CreatedP);
                }

                // The date is checked against the parent node's max; when it is newer, both the
                // level node and the parent node take it.
                if (CreatedP.Date > cpcftflfp.Max_date)
                {
                    cpcftfl.Max_date = CreatedP.Date;
                    cpcftflfp.Max_date = CreatedP.Date;
                }
            }
            // The type and T3Id nodes, this collection's last-load time and CacheControl's global
            // time are raised from the row's own date, each only when that date is later.
            if (nb.Date > cpcft.Max_date)
            {
                cpc.Max_date = nb.Date;
                cpcft.Max_date = nb.Date;
            }

            if (nb.Date > cc.LastLoadOfPropertiesTime)
                cc.LastLoadOfPropertiesTime = nb.Date;
            if (nb.Date > CacheControl.LastLoadOfPropertiesTime)
                CacheControl.LastLoadOfPropertiesTime = nb.Date;

        }

        public static bool Refresh()
        {
            // On the server this runs a full refresh directly. Elsewhere the call goes through
            // APSHelper.Execute by method name, and any result other than a boolean true,
            // including null, counts as false.
            if (BELDEVAN.ExecutedIsServer)
                return Refresh(null, true);
            return (APSHelper.Execute<CachableListCollection>("Refresh",
                new object[] { new List<int>(1), true }) as bool?) == true;
        }

        public static bool Refresh(List<int> T3Ids, bool full)
        {

            // A partial refresh needs at least one id; a full refresh ignores T3Ids.
            if (!full)
                if (T3Ids == null || T3Ids.Count == 0)
                    return false;

            bool answer = false;
            if (BELDEVAN.ExecutedIsServer)
            {
                List<CachableListCollection> ccs = new List<CachableListCollection>();
                if (full)
                    ccs.AddRange(CacheControl.FullAPSCachedDataDic.Values);
                else
                    foreach (int t3Id in T3Ids)
                    {
                        // Makes sure the CacheProperties root for this id exists before its rows
                        // are merged.
                        CacheProperties.FindOrAddFor(t3Id);
                        ccs.Add(CacheControl.GetForT3(t3Id));
                    }

                if (ccs.Count == 0)
                    return false;

                // These are parallel lists: index i of the parameters, the procedure names and the
                // later results all belong to ccs[i].
                List<SP_Parameter[]> paramsl = new List<SP_Parameter[]>();
                List<string> spNamesl = new List<string>();
                foreach (CachableListCollection item in ccs)
                {
                    paramsl.Add(GetLoadParams(item));
                    spNamesl.Add("usp_PUB_Load_CacheData");
                }


                List<DataContainer> dataset = null;
                int count = paramsl.Count;
                if (count > 0)
                {
                    // A single collection is loaded with DALCaller.DoExecute; several collections
                    // go through ListAction as one batch.
                    if (count == 1)
                    {
                        dataset = new List<DataContainer>();
                        dataset.Add(DALCaller.DoExecute((short)10301, "usp_PUB_Load_CacheData", paramsl[0]));
                    }
                    else
                        dataset = DALCaller.ListAction(spNamesl, paramsl);
                }
                if (dataset != null)
                {
                    count = dataset.Count;
                    // Results are paired with collections by position. An item that fails is
                    // skipped, and the method returns true if at least one item was applied.
                    for (int i = 0; i < count; i++)
                        try
                        {
                            SetLoadedData(ccs[i], GetDBDataFor(dataset[i]));
                            answer = true;
                        }
                        catch { }
                }
                return answer;
            }

            // Off the server, the same arguments are forwarded through APSHelper.Execute, and only
            // a boolean true counts as success.
            answer = (APSHelper.Execute<CachableListCollection>("Refresh",
                new object[] { T3Ids, full }) as bool?) == true;
            return answer;
        }


        /// <summary>
        /// Only the last-load time is written here; the cached lists are saved by the etc leaves'
        /// own SerialiseData.
        /// </summary>
        public void SerialiseData()
        {
            SerialiseLastTime();
        }

        public void DeleteFile()
        {
            // The call fans out through type, level, parent and etc nodes, and only the etc leaves
            // touch files.
            lock (TypeData)
                foreach (CachableListCollectionOfTypes item in TypeData)
                {
                    item.DeleteFile();
                }
        }

    }
}

/*
 * Keeps a file-backed, in-memory store of CacheProperties records, arranged as a four-level tree
 * keyed by t3Id, type id, level id and parent id. A static dictionary holds one CPC per t3Id. Each
 * CPC holds CPCFT nodes per type id, each CPCFT holds CPCFTFL nodes per level id, and each CPCFTFL
 * holds CPCFTFLFP leaves per parent id that carry the actual property lists. PropertiesFromDB
 * walks that path, reading from disk or creating each missing node on the way. SerializeCPC writes
 * the loaded tree back as compressed .CPD files, one per CPC, CPCFT and CPCFTFL node, and every
 * node keeps a Max_date whose setter accepts only later values.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Cache
{
    /// <summary>
    /// One record holding a type id, level id, parent id, date and an extra etc value. It must stay
    /// serializable because lists of these records are written inside the CPCFTFL files below.
    /// </summary>
    [Serializable]
    public class CacheProperties : BASE
    {
        short typeId;
        long levelId;
        long parentId;
        DateTime date;
        object etc;

        public CacheProperties(short typeId, long levelId, long parentId, DateTime date, object etc)
        {
            // The level id is normalized before it is stored: any value below -1 becomes -100, and
            // any positive parentId also forces -100. So (levelId 4, parentId 0) keeps 4, (levelId
            // -7, parentId 0) gives -100, and (levelId 4, parentId 9) gives -100.
            if (levelId < -1)
                levelId = -100;
            if (parentId > 0)
                levelId = -100;

            this.typeId = typeId;
            this.levelId = levelId;
            this.parentId = parentId;
            this.date = date;
            this.etc = etc;
        }


        /// <summary>
        /// Defaults are type -1 and level and parent -100; GetNew starts from these before FillBy
        /// overwrites them from the row.
        /// </summary>
        CacheProperties()
        {
            typeId = -1;
            levelId = -100;
            parentId = -100;
            date = HSDate.DefaultDateTimeForAPP;
            etc = CacheControl.NullEtc;
        }

        /// <summary>
        /// Fills a fresh record through FillBy on the base class. Any exception while filling is
        /// swallowed and turns into a null result, so callers must check for null rather than
        /// catch.
        /// </summary>
        public static CacheProperties GetNew(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                CacheProperties cp = new CacheProperties();
                cp.FillBy(dr);
                return cp;
            }
            catch
            {
                return null;
            }
        }

        
        #region Fileds

        /// <summary>
        /// Each setter returns early when the value is unchanged; Etc makes that test with IsEqual
        /// instead of reference equality.
        /// </summary>
        public short TypeId
        {
            get { return typeId; }
            set { if (typeId == value)return; typeId = value; }
        }
        public long LevelId
        {
            get { return levelId; }
            set { if (levelId == value)return; levelId = value; }
        }
        public long ParentId
        {
            get { return parentId; }
            set { if (parentId == value)return; parentId = value; }
        }
        public DateTime Date
        {
            get { return date; }
            set { if (date == value)return; date = value; }
        }
        public object Etc
        {
            get { return etc; }
            set 
            {
                if (IsEqual(etc, value))
                    return;
                etc = value;
            }
        }

        /// <summary>
        /// Uses the same comparison as the Etc setter, so a value this returns true for would not
        /// change Etc if assigned.
        /// </summary>
        public bool EtcIsEqualTo(object yourEtc)
        {
            bool a = IsEqual(this.Etc, yourEtc);

            return a;
        }
      

        /// <summary>
        /// Two values match when they are the same reference, which includes both being null, or
        /// when both are non-null and their ToString results are equal. So the int 5 and the string
        /// "5" count as equal, while null never matches a non-null value.
        /// </summary>
        public static bool IsEqual(object Etc1, object Etc2)
        {
            if (Etc1 == Etc2)
                return true;
            else if (Etc1 != null && Etc2 != null && Etc2.ToString() == Etc1.ToString())
                return true;
            return false;
        }
        #endregion

        /// <summary>
        /// Top node for one t3Id. Only _Max_date is written to its file; the t3Id, the cached name
        /// and the child dictionary are NonSerialized and are restored by DeSerialize or recreated
        /// by AllFTs.
        /// </summary>
        [Serializable]
        public class CPC
        {
            public const string Extention = ".CPD";

            [NonSerialized]
            string _FullName;
            [NonSerialized]
            int t3Id;

            [NonSerialized]
            Dictionary<Int16, CPCFT> _AllFTs = new Dictionary<short, CPCFT>();

            public int T3Id { get { return t3Id; } }

            DateTime _Max_date;
            /// <summary>
            /// Values not later than the current date are ignored, so assigning the children's
            /// dates in any order leaves the latest of them.
            /// </summary>
            public DateTime Max_date
            {
                get
                {
                    return _Max_date;
                }
                set
                {
                    if (value > _Max_date)
                        _Max_date = value;

                }
            }

            public CPC(int t3Id)
            {
                this.t3Id = t3Id;
                _Max_date = HSDate.DefaultDateTimeForAPP;
            }

            /// <summary>
            /// Builds the path without extension. A t3Id of -100 adds nothing after "_CPC2_T3", so
            /// t3Id 12 gives prefix + "_CPC2_T312" and -100 gives prefix + "_CPC2_T3". Every child
            /// node extends this string for its own file.
            /// </summary>
            internal static string GetNameForCPC(int t3Id)
            {
                return CacheControl.CachePreFullFilename() + "_CPC2_T3" + (t3Id == -100 ? "" : t3Id.ToString());
            }

            private static string FullName(int t3Id)
            {
                string fullName = GetNameForCPC(t3Id) + Extention;

                return fullName;
            }

            /// <summary>
            /// When the read returns null, a fresh node with the default date is used. Otherwise
            /// t3Id is put back, because it is not stored in the file.
            /// </summary>
            internal static CPC DeSerialize(int t3Id)
            {
                CPC cpc = TELVEVIO.IO.Helper.Serializer.DeSeriallizeCompressdSafe<CPC>(FullName(t3Id));
                if (cpc == null)
                {
                    cpc = new CPC(t3Id);
                }
                else
                {
                    cpc.t3Id = t3Id;
                }

                return cpc;
            }

            /// <summary>
            /// On an instance read back from a file this field may be null because it is not
            /// serialized, so it is created here on demand.
            /// </summary>
            public Dictionary<short, CPCFT> AllFTs()
            {
                if (_AllFTs == null)
                    _AllFTs = new Dictionary<short, CPCFT>();
                return _AllFTs;
            }
            /// <summary>
            /// Returns the cached CPCFT for the type or loads it from its own file. It is added
            /// under the dictionary's lock, so concurrent callers share one instance. The loaded
            /// node's date is folded into this node's Max_date.
            /// </summary>
            public CPCFT FindOrAddFor(Int16 typeId)
            {
                CPCFT cpcft = null;

                if (AllFTs() == null)
                    return null;
                lock (AllFTs())
                {
                    if (_AllFTs.TryGetValue(typeId, out cpcft))
                        return cpcft;

                    cpcft = CPCFT.DeSerialize(this, typeId);
                    Max_date = cpcft.Max_date;
                    _AllFTs.Add(typeId, cpcft);

                    return cpcft;
                }
            }


            /// <summary>
            /// The name is computed once and cached, so T3Id must already be set before the first
            /// call; DeSerialize sets it before returning the node.
            /// </summary>
            private string FullName()
            {
                if (_FullName == null)
                    _FullName = FullName(T3Id);
                return _FullName;
            }

            internal string GetNameForCPC()
            {
                return GetNameForCPC(T3Id);
            }

            /// <summary>
            /// Saves every loaded child, raising this node's date to each child's date first, then
            /// writes this node's file outside the lock. Types never requested through FindOrAddFor
            /// are not rewritten.
            /// </summary>
            internal void Serialize()
            {
                if(AllFTs()==null)
                    return;
                lock (AllFTs())
                {
                    foreach (CPCFT ft in _AllFTs.Values)
                    {
                        this.Max_date = ft.Max_date;
                        ft.Serialize();
                    }
                }
                TELVEVIO.IO.Helper.Serializer.SerializeWithComperssSafe(this.FullName(), this);
            }

            

        }
        /// <summary>
        /// Second level, one per type id under a CPC. Only its date is saved; the parent link, type
        /// id, cached name and level dictionary are NonSerialized.
        /// </summary>
        [Serializable]
        public class CPCFT
        {
            [NonSerialized]
            CPC _Parent;
            [NonSerialized]
            string _FullName;
            [NonSerialized]
            short typeID;
            DateTime _Max_date;
            [NonSerialized]
            Dictionary<long, CPCFTFL> _AllFTFLs = new Dictionary<long, CPCFTFL>();

            public CPCFT(CPC Parent, short TypeID)
            {
                this.typeID = TypeID;
                _Parent = Parent;
                _Max_date = HSDate.DefaultDateTimeForAPP;
            }

            public short TypeID { get { return typeID; } }
            public int T3Id { get { return _Parent.T3Id; } }

            public DateTime Max_date
            {
                get
                {
                    return _Max_date;
                }
                set
                {
                    if (value > _Max_date)
                        _Max_date = value;

                }
            }

            /// <summary>
            /// Appends "_T" and the type id, or nothing for -100, to the parent's name; t3Id 12
            /// with type 3 gives prefix + "_CPC2_T312_T3".
            /// </summary>
            private static string GetNameForCPC(CPC parent, short TypeID)
            {
                return parent.GetNameForCPC() + "_T" + (TypeID == -100 ? "" : TypeID.ToString());
            }

            private static string FullName(CPC parent, Int16 TypeID)
            {
                string fullName = GetNameForCPC(parent, TypeID) + ".CPD";
                
                return fullName;
            }

            /// <summary>
            /// Same pattern as CPC.DeSerialize: a missing result yields a new node, a loaded one
            /// gets its parent link and type id restored.
            /// </summary>
            internal static CPCFT DeSerialize(CPC parent, Int16 TypeID)
            {
                CPCFT cpcft = TELVEVIO.IO.Helper.Serializer.DeSeriallizeCompressdSafe<CPCFT>(FullName(parent, TypeID));

                if (cpcft == null)
                {
                    cpcft = new CPCFT(parent, TypeID);
                }
                else
                {
                    cpcft._Parent = parent;
                    cpcft.typeID = TypeID;
                }

                return cpcft;
            }

            /// <summary>
            /// Saves each loaded level node after taking its date, then writes this node's own
            /// file.
            /// </summary>
            internal void Serialize()
            {
                if(AllFTFLs()==null)
                    return;
                lock (AllFTFLs())
                {
                    foreach (CPCFTFL ftfl in _AllFTFLs.Values)
                    {
                        this.Max_date = ftfl.Max_date;
                        ftfl.Serialize();
                    }
                }
                TELVEVIO.IO.Helper.Serializer.SerializeWithComperssSafe(this.FullName(), this);
            }

            public Dictionary<long, CPCFTFL> AllFTFLs()
            {
                if (_AllFTFLs == null)
                    _AllFTFLs = new Dictionary<long, CPCFTFL>();
                return _AllFTFLs;
            }
            /// <summary>
            /// Returns the cached level node or loads it from its file under the dictionary's lock,
            /// folding its date into this node.
            /// </summary>
            public CPCFTFL FindOrAddFor(long LevelId)
            {
                CPCFTFL cpcftfl = null;

                if (AllFTFLs() == null)
                    return null;
                
                lock (AllFTFLs())
                {
                    if (_AllFTFLs.TryGetValue(LevelId, out cpcftfl))
                        return cpcftfl;

                    cpcftfl = CPCFTFL.DeSerialize(this, LevelId);
                    Max_date = cpcftfl.Max_date;
                    AllFTFLs().Add(LevelId, cpcftfl);

                    return cpcftfl;
                }
            }


            /// <summary>
            /// Cached after the first call, so _Parent must be set first, as both the constructor
            /// and DeSerialize do.
            /// </summary>
            public string FullName()
            {
                if (_FullName == null)
                    _FullName = FullName(_Parent, TypeID);
                return _FullName;
            }

            internal string GetNameForCPC()
            {
                return GetNameForCPC(_Parent, TypeID);
            }
        }
        /// <summary>
        /// CacheProperty FromTableType_FromLevelId_FileListPart
        /// </summary>
        [Serializable]
        public class CPCFTFL
        {
            [NonSerialized]
            CPCFT _parent;
            [NonSerialized]
            string _FullName;
            [NonSerialized]
            long levelId;
            DateTime _Max_date;
            /// <summary>
            /// Unlike the upper levels, this dictionary is serialized, so each level file also
            /// carries all its parent-id leaves with their dates and property lists.
            /// </summary>
            Dictionary<long, CPCFTFLFP> _AllFTFLFPs = new Dictionary<long, CPCFTFLFP>();

            public CPCFTFL(CPCFT parent, long levelId)
            {
                this.levelId = levelId;
                _parent = parent;
                _Max_date = HSDate.DefaultDateTimeForAPP;
            }

            /// <summary>
            /// Appends "_L" and the level id. Level 5 under the example above gives prefix +
            /// "_CPC2_T312_T3_L5", and a -100 level, which the CacheProperties constructor produces
            /// when normalizing, gives just "_L".
            /// </summary>
            internal static string GetNameForCPC(CPCFT parent, long levelId)
            {
                return parent.GetNameForCPC() + "_L" + (levelId == -100 ? "" : levelId.ToString());
            }

            private static string FullName(CPCFT parent, long levelId)
            {
                string fullName = GetNameForCPC(parent, levelId) + ".CPD";

                return fullName;
            }

            /// <summary>
            /// Reads the level file that also contains the leaves; a null read yields an empty
            /// node.
            /// </summary>
            internal static CPCFTFL DeSerialize(CPCFT parent, long levelId)
            {
                CPCFTFL cpcftfl = TELVEVIO.IO.Helper.Serializer.DeSeriallizeCompressdSafe<CPCFTFL>(FullName(parent, levelId));


                if (cpcftfl == null)
                {
                    cpcftfl = new CPCFTFL(parent, levelId);
                }
                else
                {
                    cpcftfl._parent = parent;
                    cpcftfl.levelId = levelId;

                    // Stored leaves come back without their parent link and id, so they are
                    // rebuilt here under this node with their saved date and properties.
                    Dictionary<long, CPCFTFLFP> loaded = cpcftfl.AllFTFLFPs();
                    cpcftfl._AllFTFLFPs = new Dictionary<long, CPCFTFLFP>();
                    foreach (KeyValuePair<long, CPCFTFLFP> kv in loaded)
                    {
                        CPCFTFLFP fp = new CPCFTFLFP(cpcftfl, kv.Key);
                        fp.Max_date = kv.Value.Max_date;
                        fp.PropertiesFromDBData.AddRange(kv.Value.PropertiesFromDBData);
                        cpcftfl._AllFTFLFPs.Add(kv.Key, fp);
                    }
                }


                return cpcftfl;
            }

            /// <summary>
            /// Holds the leaf dictionary's lock while writing, so FindOrAddFor cannot add a leaf in
            /// the middle of the write.
            /// </summary>
            internal void Serialize()
            {
                lock (AllFTFLFPs())
                {
                    TELVEVIO.IO.Helper.Serializer.SerializeWithComperssSafe(this.FullName(), this);
                }
            }


            public DateTime Max_date
            {
                get
                {
                    return _Max_date;
                }
                set
                {
                    if (value > _Max_date)
                        _Max_date = value;

                }
            }

            public int T3Id { get { return _parent.T3Id; } }
            public Int16 TypeId { get { return _parent.TypeID; } }
            public long LevelId { get { return levelId; } }

            public Dictionary<long, CPCFTFLFP> AllFTFLFPs()
            {
                if (_AllFTFLFPs == null)
                    _AllFTFLFPs = new Dictionary<long, CPCFTFLFP>();
                return _AllFTFLFPs;
            }
            /// <summary>
            /// Leaves have no file of their own, so a parent id not present in the loaded level
            /// file starts as a new leaf with an empty list.
            /// </summary>
            public CPCFTFLFP FindOrAddFor(Int64 ParentId)
            {
                CPCFTFLFP ftflfp = null;

                if (AllFTFLFPs() == null)
                    return null;
                lock (AllFTFLFPs())
                {
                    if (_AllFTFLFPs.TryGetValue(ParentId, out ftflfp))
                        return ftflfp;

                    ftflfp = CPCFTFLFP.DeSerialize(this, ParentId);
                    _AllFTFLFPs.Add(ParentId, ftflfp);

                    return ftflfp;
                }
            }


            private string FullName()
            {
                if (_FullName == null)
                    _FullName = FullName(_parent, LevelId);
                return _FullName;
            }

            internal string GetNameForCPC()
            {
                return GetNameForCPC(_parent, LevelId);
            }
        }

        /// <summary>
        /// Leaf holding the property list for one parent id. Its date and list are serialized; its
        /// parent link and id are restored by the owning level's DeSerialize.
        /// </summary>
        [Serializable]
        public class CPCFTFLFP
        {
            DateTime _Max_date;
            [NonSerialized]
            private long parentId;
            [NonSerialized]
            private CPCFTFL _parent;
            [NonSerialized]
            private string _FullName;
            
            List<CacheProperties> _PropertiesFromDBData;

            public CPCFTFLFP(CPCFTFL parent, Int64 parentId)
            {
                this.parentId = parentId;
                _parent = parent;
                _Max_date = HSDate.DefaultDateTimeForAPP;
            }

            /// <summary>
            /// Reads nothing from disk and only builds an empty leaf with the default date.
            /// </summary>
            internal static CPCFTFLFP DeSerialize(CPCFTFL parent, long parentId)
            {
                CPCFTFLFP cpcftflPf = new CPCFTFLFP(parent, parentId); ;

                return cpcftflPf;
            }

            public int T3Id { get { return _parent.T3Id; } }
            public Int16 TypeId { get { return _parent.TypeId; } }
            public long LevelId { get { return _parent.LevelId; } }
            public long ParentId { get { return parentId; } }
            /// <summary>
            /// The live list is returned, so records callers add become part of what the owning
            /// level node writes on the next SerializeCPC.
            /// </summary>
            public List<CacheProperties> PropertiesFromDBData
            {
                get
                {

                    if (_PropertiesFromDBData == null)
                    {
                        _PropertiesFromDBData = new List<CacheProperties>();
                    }
                    return _PropertiesFromDBData;
                    
                }
            }

            public DateTime Max_date
            {
                get
                {
                    return _Max_date;
                }
                set
                {
                    if (value > _Max_date)
                        _Max_date = value;

                }
            }

        }

        /// <summary>
        /// Dic <T3ID, CPC> for All LevelID and Parent values
        /// </summary>
        static Dictionary<int, CPC> _AllData = new Dictionary<int, CPC>();

        static DateTime _LastDateCheckedCPCFromDB = HSDate.DefaultDateTimeForAPP;

        private static Dictionary<int, CPC> AllData()
        {
            if (_AllData == null)
            {
                _AllData = new Dictionary<int, CPC>();
            }
            return _AllData;
        }

        /// <summary>
        /// Looks up the t3Id under the static dictionary's lock and reads its CPC file on the first
        /// request in this process.
        /// </summary>
        public static CPC FindOrAddFor(int t3Id)
        {
            CPC cpc = null;

            if (AllData() == null)
                return cpc;

            lock (AllData())
            {
                if (_AllData.TryGetValue(t3Id, out cpc))
                    return cpc;

                cpc = CPC.DeSerialize(t3Id);
                _AllData.Add(t3Id, cpc);

                return cpc;
            }
        }

        /// <summary>
        /// Returns the dictionary's live key view rather than a copy. It lists only the t3Ids
        /// requested so far and grows as more are added.
        /// </summary>
        public static ICollection<int> T3Ids()
        {
            return AllData().Keys;
        }

        /// <summary>
        /// Cascades down the tree: each CPC saves its type nodes, which save their level nodes with
        /// leaves. Locks are taken in the order static dictionary, CPC, CPCFT, CPCFTFL, so no new
        /// t3Id can be added during the whole write.
        /// </summary>
        public static void SerializeCPC()
        {
            if (_AllData == null)
                return;

            
            lock (_AllData)
            {
                foreach (CPC cpc in _AllData.Values)
                {
                    cpc.Serialize();
                }
            }
        }

        /// <summary>
        /// Each FindOrAddFor takes and releases its own node's lock before the next level is
        /// reached. For t3Id 12, type 3, level 5 and parent 9, this returns the list in leaf 9 of
        /// the node saved as prefix + "_CPC2_T312_T3_L5.CPD".
        /// </summary>
        public static List<CacheProperties> PropertiesFromDB(int t3Id, Int16 typeId, Int64 levelId, Int64 parentId)
        {
            return FindOrAddFor(t3Id).FindOrAddFor(typeId).FindOrAddFor(levelId).FindOrAddFor(parentId).PropertiesFromDBData;
        }
    }
}

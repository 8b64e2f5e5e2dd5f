/*
 * Defines four serializable types that are read and written through stored procedures. BgtCode
 * entries are grouped by a folder id (Fid), and BgtFolder nodes carry a parent id. BgtMapTitle
 * records name a mapping, and BgtMap rows tie an AId and a code id (BId) to a map title id (BMTId)
 * with a percentage. Every write branches on BELDEVAN.ExecutedIsServer: the server branch calls
 * DALHelperForAPS and then CacheControl.Refresh, and the other branch forwards its method name and
 * arguments to APSHelper.Execute. Reads go through CachableList, and BgtMap.GetBgtCodes flags the
 * codes that appear in a mapping.
 */
using TELVEVIO.DATA.Types;
using System;
using System.Collections.Generic;
using System.Data;
using RATES.BL.Helper;
using RATES.BL.Cache;
using System.Linq;
using TELVEVIO.DATA.Utils;
using System.Reflection;

namespace RATES.BL.BGT
{
    [Serializable()]
    public class BgtCode : BaseNameCode, IEquatable<BgtCode>
    {
        const int TypeId = 98;
        #region props

        private int fid;
        private bool isMapped;
        private long val;
        private long pVal;
        private int repId;

        #endregion

        #region property

        /// <summary>
        /// BgtMap.GetBgtCodes sets this when the code's Id appears in the mapping list.
        /// GetParameters never sends it.
        /// </summary>
        public bool IsMapped { get { return isMapped; } set { isMapped = value; } }
        public int Fid { get { return fid; } set { fid = value; } }
        public int RepId { get { return repId; } set { repId = value; } }
        public long Pval { get { return pVal; } set { pVal = value; } }
        public long Val { get { return val; } set { val = value; } }
        public bool IsDirty { get; set; }
        #endregion
        #region cont'r

        public BgtCode() : base() { }
        /// <summary>
        /// Assigns the inherited id, code and name fields directly, plus the folder id. Val, Pval
        /// and RepId stay 0, and IsMapped stays false.
        /// </summary>
        public BgtCode(int _id, int _fid, string _code, string _name) : base()
        {
            id = _id;
            fid = _fid;
            code = _code;
            name = _name;
        }
        #endregion

        #region methods


        /// <summary>
        /// Fills a new instance from one row. If FillBy throws, the exception goes to
        /// ErrorReporter.Save and null is returned instead, so callers of the loaders can get null
        /// for a bad row.
        /// </summary>
        public static BgtCode BaseConverter(DataContainer.DataRow dr)
        {
            BgtCode mp = new BgtCode();
            try
            {
                mp.FillBy(dr);
            }
            catch (Exception ex)
            {
                ErrorReporter.Save(ex);
                mp = null;
            }
            return mp;
        }
        /// <summary>
        /// Builds the save parameters from Id, code, name and fid only. IsMapped, Val, Pval and
        /// RepId are never sent.
        /// </summary>
        public SP_Parameter[] GetParameters()
        {
            SP_Parameter[] sp = new SP_Parameter[4];
            sp[0] = new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id);
            sp[1] = new SP_Parameter(ParamType.Nvarchar, "@code", ParameterDirection.Input, code);
            sp[2] = new SP_Parameter(ParamType.NVarChar, "@name", ParameterDirection.Input, name);
            sp[3] = new SP_Parameter(ParamType.Int, "@fid", ParameterDirection.Input, fid);
            return sp;
        }
        public SP_Parameter[] GetDelParameters()
        {
            SP_Parameter[] sp = new SP_Parameter[1];
            sp[0] = new SP_Parameter(ParamType.Int, "@BcId", ParameterDirection.Input, id);
            return sp;
        }
        /// <summary>
        /// Returns true on both branches once the call returns; a failure shows up only as an
        /// exception.
        /// </summary>
        public static bool Del(BgtCode mp)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Bgt_Del_Code", mp.GetDelParameters());
                CacheControl.Refresh();
            }
            else
            {
                object[] objs = { mp };
                APSHelper.Execute<BgtCode>(MethodBase.GetCurrentMethod().Name, objs);
            }
            return true;
        }

        /// <summary>
        /// Returns the same instance it was given, updated in place. On the server, the first
        /// result row overwrites its fields through FillBy; on the other branch, the reply is
        /// merged in with Combine. With no rows or no reply, mp comes back unchanged.
        /// </summary>
        public static BgtCode Save(BgtCode mp)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Bgt_Save_Code", mp.GetParameters());
                CacheControl.Refresh();
                if (dc == null || dc.Data.Count == 0)
                    return mp;
                mp.FillBy(dc.AllRows()[0]);
            }
            else
            {
                object[] objs = { mp };
                BgtCode sttmp = APSHelper.Execute<BgtCode>(MethodBase.GetCurrentMethod().Name, objs) as BgtCode;
                if (sttmp == null)
                    return mp;
                mp.Combine(sttmp);
            }
            return mp;
        }

        /// <summary>
        /// Delegates with folder id -1. BgtMap.GetBgtCodes calls this when loadChildren is true.
        /// </summary>
        public static List<BgtCode> GetAll()
        {
            return GetByFolderId(-1);
        }

        /// <summary>
        /// Passes the load procedure and the converter's name as a string, so "BaseConverter" must
        /// stay in step with the static method of that name.
        /// </summary>
        public static List<BgtCode> GetByFolderId(int fid)
        {
            return CachableList<BgtCode>.GetLoadedAfterCheck(true, fid, "usp_Bgt_Load_Code", "BaseConverter");
        }
        #endregion

        #region  IEquatable<BgtCode>
        /// <summary>
        /// Equality looks only at Id, so List.Contains, IndexOf and Remove treat two codes with the
        /// same Id as equal even if their code or name differ.
        /// </summary>
        public bool Equals(BgtCode other)
        {
            return this.Id.Equals(other.Id);
        }
        #endregion
    }

    [Serializable()]
    public class BgtFolder : BaseObject
    {
        const int TypeId = 99;
        /// <summary>
        /// Sets id to -1 for a folder that has not been saved yet. Save replaces it with the id the
        /// procedure returns.
        /// </summary>
        public BgtFolder(int _pid, string _name)
            : base()
        {
            id = -1;
            pId = _pid;
            name = _name;
        }
        /// <summary>
        /// Private, so outside code builds folders only through the two-argument constructor;
        /// BaseConverter uses this one.
        /// </summary>
        BgtFolder() { }
        #region props

        private int pId = -1;
        private string name = "";
        #endregion

        #region property
        public int PId { get { return pId; } set { pId = value; } }
        public string Name { get { return name; } set { name = value; } }
        #endregion

        #region methods

        /// <summary>
        /// Sends the parent id, the id and the name; the same set serves both new and existing
        /// folders.
        /// </summary>
        public SP_Parameter[] GetParameters()
        {
            SP_Parameter[] sp = new SP_Parameter[3];
            sp[0] = new SP_Parameter(ParamType.Int, "@pid", ParameterDirection.Input, pId);
            sp[1] = new SP_Parameter(ParamType.Int, "@id", ParameterDirection.Input, id);
            sp[2] = new SP_Parameter(ParamType.Nvarchar, "@name", ParameterDirection.Input, name);
            return sp;
        }
        public SP_Parameter[] GetDelParameters()
        {
            SP_Parameter[] sp = new SP_Parameter[1];
            sp[0] = new SP_Parameter(ParamType.Int, "@id", ParameterDirection.Input, id);
            return sp;
        }

        /// <summary>
        /// Unlike BgtCode.Save, this returns null when the procedure gives back no rows. On the
        /// other branch, it returns the reply object rather than mp.
        /// </summary>
        public static BgtFolder Save(BgtFolder mp)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Bgt_Save_Folder", mp.GetParameters());
                    CacheControl.Refresh();
                    if (dc == null || dc.Data.Count == 0)
                        return null;
                    // Only the first cell of the first row is read. For example, a cell holding 42
                    // sets id to 42, while a cell that is not an int leaves id as it was, for
                    // example -1.
                    mp.id = (dc.Data[0][0] as int?) ?? mp.id;
                    return mp;
                }
                else
                {
                    object[] ons = { mp };
                    return APSHelper.Execute<BgtFolder>(MethodBase.GetCurrentMethod().Name, ons) as BgtFolder;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Refreshes the cache with -100, whereas BgtCode.Del calls Refresh with no argument.
        /// Returns true on both branches.
        /// </summary>
        public static bool Del(BgtFolder mp)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Bgt_Del_Folder", mp.GetDelParameters());
                CacheControl.Refresh(-100);
            }
            else
            {
                object[] ons = { mp };
                APSHelper.Execute<BgtFolder>(MethodBase.GetCurrentMethod().Name, ons);
            }
            return true;
        }

        public static List<BgtFolder> GetBgtFolder()
        {
            return GetBgtFolder(-1);
        }
        /// <summary>
        /// Loads through CachableList with the parent id and the converter name, the same way as
        /// BgtCode.GetByFolderId.
        /// </summary>
        public static List<BgtFolder> GetBgtFolder(int pid)
        {
            return CachableList<BgtFolder>.GetLoadedAfterCheck(true, pid, "usp_Bgt_Load_Folder", "BaseConverter");
        }
        /// <summary>
        /// Same pattern as BgtCode.BaseConverter: a row that FillBy cannot read is reported and
        /// yields null.
        /// </summary>
        public static BgtFolder BaseConverter(DataContainer.DataRow dr)
        {
            BgtFolder mp = new BgtFolder();
            try
            {
                mp.FillBy(dr);
            }
            catch (Exception ex)
            {
                ErrorReporter.Save(ex);
                mp = null;
            }
            return mp;
        }
        #endregion
    }

    [Serializable()]
    public class BgtMap : BASE, IEquatable<BgtMap>
    {
        const int TypeId = 100;
        /// <summary>
        /// The single and list overloads of Save and Del share these names, so a batch runs the
        /// same procedure as a single call.
        /// </summary>
        const string SP_Save = "usp_Bgt_Save_Map";
        const string SP_Delete = "usp_Bgt_Del_Map";

        #region props

        int aId;
        int bId;
        int bMTId;
        /// <summary>
        /// Holds the percentage as an integer count of hundredths; the Percent property scales it
        /// in both directions.
        /// </summary>
        int percent;
        string mapTitle;
        string accName;
        string accCode;
        long val;
        long pVal;
        /// <summary>
        /// A public field rather than a property; GetParameters never sends it.
        /// </summary>
        public string Code;
        #endregion

        #region property
        public long Val { get { return val; } set { val = value; } }
        public long PVal { get { return pVal; } set { pVal = value; } }
        public bool isNewAcc { get; set; }
        public bool isDeleted { get; set; }
        public string AccCode { get { return accCode; } set { accCode = value; } }
        /// <summary>
        /// The setter multiplies by 100 and rounds through Convert.ToInt16, and the getter divides
        /// by 100. For example, 0.25 stores 25 and reads back as 0.25, while 0.125 gives 12.5,
        /// which rounds half to even to 12 and reads back as 0.12. A value above 327.67 overflows
        /// Int16, so Convert.ToInt16 throws.
        /// </summary>
        public decimal Percent
        {
            get { return (decimal)percent / 100.00m; }
            set { percent = Convert.ToInt16(value * 100); }
        }
        public int BMTId { get { return bMTId; } set { bMTId = value; } }

        public int BId { get { return bId; } set { bId = value; } }

        public int AId { get { return aId; } set { aId = value; } }

        public string MapTitle { get { return mapTitle; } set { mapTitle = value; } }

        /// <summary>
        /// There is no setter; the six-argument constructor assigns it.
        /// </summary>
        public string AccName { get { return accName; } }
        #endregion
        #region cont'r

        public BgtMap(decimal _percent, int _bmtId, int _bId, int _aId, string _AccName, string _AccCode)
        {
            Percent = _percent;
            bMTId = _bmtId;
            bId = _bId;
            aId = _aId;
            accName = _AccName;
            accCode = _AccCode;
        }
        public BgtMap()
        {
        }
        #endregion
        #region methods

        /// <summary>
        /// Returns code objects with IsMapped set for each one that is mapped under title mId. When
        /// loadChildren is true, it starts from the codes in every folder; otherwise it uses only
        /// folder fId. The mapping list is always fetched with both mId and fId.
        /// </summary>
        public static List<BgtCode> GetBgtCodes(int fId, int mId, bool loadChildren)
        {
            List<BgtCode> lstBgtCode = new List<BgtCode>();
            List<BgtCode> lstMappedCodes = new List<BgtCode>();

            if (loadChildren)
            {
                lstBgtCode = BgtCode.GetAll();
                lstMappedCodes = GetAllBgtInMapping(mId, fId);
            }
            else
            {
                lstBgtCode = BgtCode.GetByFolderId(fId);
                lstMappedCodes = GetAllBgtInMapping(mId, fId);

                var tmp = (from x in lstMappedCodes
                           join y in lstBgtCode
                           on x.Id equals y.Id
                           select new BgtCode(x.Id, x.Fid, x.Code, x.Name) { IsMapped = true }).ToList();
            }

            // Compares by Id only. For example, codes {1, 2, 3} against mapped {2} mark only code
            // 2. The flag is set on the objects the load returned, and each code costs a linear
            // search of the mapped list.
            lstBgtCode.ForEach(i =>
            {
                if (lstMappedCodes.FindIndex(0, p => p.Id == i.Id) != -1)
                {
                    i.IsMapped = true;
                }
            });

            return lstBgtCode;
        }

        public static BgtMap BaseConverter(DataContainer.DataRow dr)
        {
            BgtMap mp = new BgtMap();
            try
            {
                mp.FillBy(dr);
            }
            catch (Exception ex)
            {
                ErrorReporter.Save(ex);
                mp = null;
            }
            return mp;
        }
        /// <summary>
        /// Both Save and Del send these four values, so a delete identifies its row by AId, BcId,
        /// BmtId and the percentage.
        /// </summary>
        public SP_Parameter[] GetParameters()
        {
            SP_Parameter[] sp = new SP_Parameter[4];
            sp[0] = new SP_Parameter(ParamType.Int, "AId", ParameterDirection.Input, aId);
            sp[1] = new SP_Parameter(ParamType.Int, "BcId", ParameterDirection.Input, bId);
            sp[2] = new SP_Parameter(ParamType.Int, "BmtId", ParameterDirection.Input, bMTId);
            sp[3] = new SP_Parameter(ParamType.Nvarchar, "perc", ParameterDirection.Input, percent);
            return sp;
        }
        /// <summary>
        /// Loads the maps for one code id and one map title id.
        /// </summary>
        public static List<BgtMap> GetAllAcc(int bgtCodeId, int bgtMapTitleId)
        {
            return CachableList<BgtMap>.GetLoadedAfterCheck("usp_Bgt_Load_Map", -100, bgtCodeId, bgtMapTitleId);
        }
        /// <summary>
        /// Copies the loader's result into a new list, so the caller can add to or remove from it
        /// without changing the enumerated sequence.
        /// </summary>
        public static List<BgtCode> GetAllBgtInMapping(int BmtId, int Fid)
        {
            List<BgtCode> mps = new List<BgtCode>();

            try
            {
                // The loader receives Fid before BmtId, the reverse of this method's parameter
                // order.
                foreach (BgtCode bgtMap in CachableList<BgtCode>.GetLoadedAfterCheck("usp_Bgt_Load_BgtInMap", -100, Fid, BmtId, "BaseConverter"))
                {
                    mps.Add(bgtMap);
                }
            }
            catch (Exception ex)
            {
                mps = null;
                throw ex;
            }

            return mps;
        }

        /// <summary>
        /// Nothing is returned, and reassigning mp changes only the local parameter, so the
        /// caller's object keeps its values on both branches.
        /// </summary>
        public static void Save(BgtMap mp)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALHelperForAPS.DoExecute(10301, SP_Save, mp.GetParameters());
                    CacheControl.Refresh(-100);
                }
                else
                {
                    object[] ons = { mp };
                    mp = APSHelper.Execute<BgtMap>(MethodBase.GetCurrentMethod().Name, ons) as BgtMap;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the list it was given, with each element updated in place.
        /// </summary>
        public static List<BgtMap> Save(List<BgtMap> mps)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter[]> Params = new List<SP_Parameter[]>();
                List<string> Sps = new List<string>();

                mps.ForEach(mp =>
                {
                    Params.Add(mp.GetParameters());
                    Sps.Add(SP_Save);
                });

                // Sends the procedure names and the parameter arrays as two parallel lists. Result
                // i is then matched to mps[i], so this relies on ListAction returning one
                // container per call in the same order.
                List<DataContainer> dcs = DALHelperForAPS.ListAction(Sps, Params);
                CacheControl.Refresh();

                for (int i = 0; i < mps.Count; i++)
                {
                    DataContainer dc = dcs[i];
                    if (dc != null && dc.Data.Count != 0)
                    {
                        // Copies the first row of each result back into its map; an element with
                        // an empty or null result keeps its values.
                        mps[i].FillBy(dc.AllRows()[0]);
                    }
                }

                return mps;
            }
            else
            {
                // Indexes mps by the reply's positions, so it assumes the reply lists the maps in
                // the order they were sent.
                object[] ons = { mps };
                List<BgtMap> bgmps = APSHelper.Execute<BgtMap>(MethodBase.GetCurrentMethod().Name, ons) as List<BgtMap>;

                for (int i = 0; i < bgmps.Count; i++)
                {
                    BgtMap mp = bgmps[i];
                    mps[i].Combine(mp);
                }

                return mps;
            }
        }

        /// <summary>
        /// Builds its parameters with GetParameters, the same set Save sends.
        /// </summary>
        public static void Del(BgtMap mp)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALHelperForAPS.DoExecute(10301, SP_Delete, mp.GetParameters());
                    CacheControl.Refresh();
                }
                else
                {
                    object[] ons = { mp };
                    mp = APSHelper.Execute<BgtMap>(MethodBase.GetCurrentMethod().Name, ons) as BgtMap;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Runs every delete as one ListAction batch and then refreshes the cache once; the result
        /// containers are not read.
        /// </summary>
        public static void Del(List<BgtMap> mps)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter[]> Params = new List<SP_Parameter[]>();
                List<string> Sps = new List<string>();

                mps.ForEach(mp =>
                {
                    Params.Add(mp.GetParameters());
                    Sps.Add(SP_Delete);
                });

                List<DataContainer> dcs = DALHelperForAPS.ListAction(Sps, Params);
                CacheControl.Refresh();
            }
            else
            {
                object[] objs = { mps };
                APSHelper.Execute<BgtMap>(MethodBase.GetCurrentMethod().Name, objs);
            }
        }
        #endregion

        #region  IEquatable<BgtMap>
        /// <summary>
        /// Equality looks only at AId, so two maps that share an AId but differ in code, title or
        /// percentage compare equal.
        /// </summary>
        public bool Equals(BgtMap other)
        {
            return this.AId.Equals(other.AId);
        }
        #endregion
    }

    [Serializable()]
    public class BgtMapTitle : BASE
    {
        const int TypeId = 101;
        #region props
        int id;
        string name;
        #endregion

        #region property
        public int Id { get { return id; } set { id = value; } }
        public string Name { get { return name; } set { name = value; } }
        #endregion

        #region cont'r
        public BgtMapTitle(int _id, string _name)
        {
            id = _id;
            name = _name;
        }
        public BgtMapTitle() { }
        #endregion

        #region methods

        public static BgtMapTitle BaseConverter(DataContainer.DataRow dr)
        {
            BgtMapTitle mp = new BgtMapTitle();
            try
            {
                mp.FillBy(dr);
            }
            catch (Exception ex)
            {
                ErrorReporter.Save(ex);
                mp = null;
            }
            return mp;
        }
        public SP_Parameter[] GetParameters()
        {
            SP_Parameter[] sp = new SP_Parameter[2];
            sp[0] = new SP_Parameter(ParamType.Int, "@id", ParameterDirection.Input, id);
            sp[1] = new SP_Parameter(ParamType.Nvarchar, "@name", ParameterDirection.Input, name);
            return sp;
        }
        public SP_Parameter[] GetDelParameters(bool oneOrMany, bool justMap)
        {
            SP_Parameter[] sp = new SP_Parameter[3];
            sp[0] = new SP_Parameter(ParamType.Int, "@mtId", ParameterDirection.Input, id);
            sp[1] = new SP_Parameter(ParamType.Bit, "@oneORmany", ParameterDirection.Input, oneOrMany);
            sp[2] = new SP_Parameter(ParamType.Bit, "@justMap", ParameterDirection.Input, justMap);
            return sp;
        }
        /// <summary>
        /// Both flags default to true. For example, Del(mp) runs as Del(mp, true, true), and
        /// Del(mp, false) runs as Del(mp, false, true).
        /// </summary>
        public static BgtMapTitle Del(BgtMapTitle mp)
        {
            return Del(mp, true, true);
        }

        public static BgtMapTitle Del(BgtMapTitle mp, bool oneOrMany)
        {
            return Del(mp, oneOrMany, true);
        }
        /// <summary>
        /// The server branch returns mp unchanged, while the other branch returns the reply cast to
        /// BgtMapTitle, which can be null.
        /// </summary>
        public static BgtMapTitle Del(BgtMapTitle mp, bool oneOrMany, bool justMap)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Bgt_Del_MapTitle", mp.GetDelParameters(oneOrMany, justMap));
                    CacheControl.Refresh();
                }
                else
                {
                    object[] ons = { mp, oneOrMany, justMap };
                    mp = APSHelper.Execute<BgtMapTitle>(MethodBase.GetCurrentMethod().Name, ons) as BgtMapTitle;
                }
            }
            catch (Exception ex)
            {
                // Replaces any failure with a plain Exception whose message starts with
                // "BgtMapTitle:" and carries the full text of the original, including its stack
                // trace, so catch blocks cannot match on the original exception type.
                throw new Exception("BgtMapTitle:" + Environment.NewLine + ex.ToString());
            }
            return mp;
        }

        /// <summary>
        /// On the server this returns null when no rows come back, and otherwise mp with its id
        /// taken from the result. The other branch returns the reply object.
        /// </summary>
        public static BgtMapTitle Save(BgtMapTitle mp)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Bgt_Save_MapTitle", mp.GetParameters());
                CacheControl.Refresh(-100);
                if (dc == null || dc.Data.Count == 0)
                    return null;
                // For example, a first cell of 7 sets id to 7, while a cell that is not an int
                // keeps the current Id.
                mp.id = (dc.Data[0][0] as int?) ?? mp.Id;
            }
            else
            {
                object[] ons = { mp };
                mp = APSHelper.Execute<BgtMapTitle>(MethodBase.GetCurrentMethod().Name, ons) as BgtMapTitle;
            }
            return mp;
        }
        /// <summary>
        /// Loads every map title through CachableList with the same -100 value that Save passes to
        /// CacheControl.Refresh.
        /// </summary>
        public static List<BgtMapTitle> GetAll()
        {
            return CachableList<BgtMapTitle>.GetLoadedAfterCheck("usp_Bgt_Load_Maptitle", -100);
        }
        #endregion
    }
}

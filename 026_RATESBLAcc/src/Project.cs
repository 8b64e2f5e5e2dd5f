/*
 * Represents a project in a tree of projects, with change tracking and data access. On the server,
 * data access runs stored procedures; elsewhere, the same call is forwarded through APSHelper by
 * method name and arguments. Each property setter sets mustSave only when the value really
 * changes, and the static Save sends nothing for an object without that flag. A project's full
 * code is its parent's full code followed by its own code. Parents are linked by ParentId and
 * looked up lazily from cached project lists. The class also serves tree browsing and search,
 * turning data rows into objects through BaseConverter.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.Cache;
using RATES.BL.Search;
using System.Reflection;

namespace RATES.BL.Acc
{
    [Serializable]
    public class Project : BaseNameCode, ITrvBrowsabale<Project>, IBaseSearchable
    {
        public const short TypeId = 7;
        public const int FirstLevelLen = 6;
        /// <summary>
        /// This is the length of a first-level FullCode when a root's YYYYCreate prefix has four
        /// digits and its own code has FirstLevelLen characters: 6 + 4 = 10.
        /// </summary>
        public const int FirstLevelLenPlusYearLen = FirstLevelLen + 4; // 10

        /// <summary>
        /// Reading Code returns FullCode, but writing it stores only the own segment in RealCode.
        /// For example, on a project whose ParentFullCode is "1234", assigning Code = "567890"
        /// makes Code read back as "1234567890".
        /// </summary>
        public override string Code
        {
            get { return FullCode; }
            set { RealCode = value; }
        }
        public string RealCode
        {
            get { return code; }
            set
            {
                if (code != value)
                {
                    code = value;
                    mustSave = true;
                }
            }
        }
        #region DB Struct variables

        private DateTime startDate;
        private DateTime endDate;
        private long predictedTotalCrd;

        /// <summary>
        /// A value of -1 means no owner, folder or parent. The lookups below treat any id below 1
        /// as absent.
        /// </summary>
        protected int t3Id = -1;
        protected int folderId = -1;
        protected int parentId = -1;
        protected string parentCode = "";
        protected string parentFullCode = "";

        #endregion DB Struct variables

        /// <summary>
        /// Used by BaseConverter, which fills the fields from a data row.
        /// </summary>
        private Project() { }
        /// <summary>
        /// Call only for search
        /// </summary>
        /// <param name="T3Id"></param>
        public Project(int T3Id) {
            // Only the owner id is set; every other field keeps its declared default.
            t3Id = T3Id;
        }
        /// <summary>
        /// Builds a root project by passing a null parent, so YYYYCreate becomes the code prefix.
        /// </summary>
        public Project(int t3Id, int YYYYCreate) : this(null, t3Id, YYYYCreate) {
        }
        /// <summary>
        /// With a parent, the new project takes the parent's T3Id, uses the parent's full code as
        /// its prefix, and copies the predicted total and both dates; the t3Id argument is then
        /// ignored. Without a parent, the YYYYCreate digits become ParentFullCode, so a root with
        /// code "567890" and YYYYCreate 1234 has FullCode "1234567890".
        /// </summary>
        public Project(Project Parent, int t3Id, int YYYYCreate) {
            #region def values
            this.t3Id = -1;
            folderId = -1;
            parentId = -1;
            parentCode = "";
            parentFullCode = "";
            #endregion def values

            //Retrieve values
            if (Parent != null)
            {
                this.t3Id = Parent.t3Id;
                // This branch does not assign the child's own code, so the child's FullCode starts
                // as the parent's full code followed by whatever code already holds.
                parentCode = Parent.code;
                parentId = Parent.Id;
                parentFullCode = Parent.FullCode;
                predictedTotalCrd = Parent.predictedTotalCrd;
                startDate = Parent.startDate;
                endDate = Parent.endDate;
            }
            else {
                this.t3Id = t3Id;
                code = "";
                parentFullCode = YYYYCreate.ToString();
                parentCode = "";
                predictedTotalCrd = 0;
                startDate = DateTime.Now;
                endDate = DateTime.Now;
            }
            // Caching the parent object here lets GetParent return it without a lookup for as long
            // as its Id matches parentId.
            _parent = Parent;
        }

        #region internal project structure

        /// <summary>
        /// This setter, like the others below, sets mustSave only when the new value differs.
        /// Assigning the current value leaves the dirty flag as it was.
        /// </summary>
        public long PredictedTotalCrd {
            get { return predictedTotalCrd; }
            set {
                if (predictedTotalCrd != value)
                {
                    predictedTotalCrd = value;
                    mustSave = true;
                }
            }
        }
        public DateTime EndDate
        {
            get { return endDate; }
            set
            {
                if (endDate != value)
                {
                    endDate = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// The getter converts startDate to an HSDate, and the setter assigns StartDate from the
        /// given HSDate.
        /// </summary>
        public HSDate ShamsiDateS { get { return startDate; } set { StartDate = (DateTime)value; } }
        private HSDate shamsiDateS;
        public DateTime StartDate {
            get { return startDate; }
            set {
                if (startDate != value)
                {
                    startDate = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// As with ShamsiDateS, the getter reflects endDate and the setter assigns EndDate.
        /// </summary>
        public HSDate ShamsiDateE { get { return endDate; } set { EndDate = (DateTime)value; } }
        private HSDate shamsiDateE;

        public int T3Id
        {
            get { return t3Id; }
            protected internal set
            {
                if (t3Id != value)
                {
                    t3Id = value;
                    mustSave = true;
                }
            }
        }
        public int FolderId
        {
            get { return folderId; }
            protected internal set
            {
                if (folderId != value)
                {
                    folderId = value;
                    mustSave = true;
                }
            }
        }
        public string ParentCode
        {
            get { return parentCode; }
            set
            {
                if (parentCode != value)
                {
                    parentCode = value;
                    mustSave = true;
                }
            }
        }
        public string ParentFullCode
        {
            get { return parentFullCode; }
            set
            {
                if (parentFullCode != value)
                {
                    parentFullCode = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// Rebuilt on every read, so changes to ParentFullCode or to the own code show up at once.
        /// FullCode itself is never sent by Save; Save sends its pieces instead.
        /// </summary>
        public string FullCode
        {
            get
            {
                return ParentFullCode + code;                
            }
        }
        public int ParentId
        {
            get { return parentId; }
            protected internal set
            {
                if (parentId != value)
                {
                    parentId = value;
                    mustSave = true;
                    // Drops the cached parent when the id changes, so the next GetParent loads the
                    // object for the new id.
                    _parent = null;
                }
            }
        }
        #endregion

        #region Parent Project
        Project _parent;
        /// <summary>
        /// Returns the cached parent while its Id still matches parentId, and otherwise loads it by
        /// id. A root with parentId -1 gets null, because GetById rejects ids below 1. Any load
        /// error is swallowed and also gives null.
        /// </summary>
        public Project GetParent() {
            if (_parent == null || _parent.Id != parentId) {
                try {
                    _parent = GetById(parentId);
                }
                catch {
                    _parent = null;
                }
            }
            return _parent;
        }
        public void SetParent(Project parent) {
            if (parent == null) {
                // A null parent turns this project into a root.
                ParentId = -1;
            }
            else {
                ParentId = parent.Id;
            }
            // This must come after the ParentId assignment, because that setter clears _parent
            // when the id changes. In the reverse order the cached object would be lost.
            _parent = parent;
        }
        #endregion Parent Project

        #region usefull methods
        /// <summary>
        /// Joins names from the root down to this project with " &gt;&gt; ". For example, root A,
        /// child B and this project C give "A &gt;&gt; B &gt;&gt; C". Because an empty result
        /// decides whether a separator is added, an empty root name makes the next name appear
        /// without a leading separator. Any exception leaves the text as built up to that point.
        /// </summary>
        public string CodeFullName() {
            string result = "";
            try {
                foreach (Project Acc in GetParentToThis()) {
                    if (result == "")
                        result = Acc.Name;
                    else result += " >> " + Acc.Name;
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// DO delete job.
        /// </summary>
		/// <param name="UserId">the user id doing this job</param>
        /// <returns>returns the state of result</returns>
        public bool Delete(int UserId) {
			// For an unsaved project (Id below 1), the static Delete returns true without touching
			// the database.
			return Delete(Id, UserId);
       	}

        /// <summary>
        /// DO save job.
        /// </summary>
		/// <param name="UserId">the user id doing this job</param>
        /// <returns>returns the state of result</returns>
        public bool Save(int UserId) {
			// The static Save returns -1 both on failure and when nothing changed, so an unchanged
			// project returns false here. On success, the new id is stored and the dirty flag is
			// cleared.
			int newId = Save(this, UserId);
			if (newId > 0) {
				id = newId;
				mustSave = false;
				return true;
			}
			return false;
        }
        #endregion
		
        #region static functions for Project Object

		#region Base code
		/// <summary>
        /// Call for DataContainer.DataRow user only.
        /// returns a not saved Project Object
        /// Call Save function to save it.
        /// </summary>
        /// <param name="dr">object must be loaded from load SP</param>
        /// <returns>returns new Project</returns>
        public static Project BaseConverter(DataContainer.DataRow dr) {
            // Any exception while filling is reported through ErrorReporter and gives a null
            // result. Callers such as DoSearch skip those nulls.
            try {
                Project OBJ = new Project();
                OBJ.FillBy(dr);
				return OBJ;
            }
            catch (Exception e) { ErrorReporter.SaveError(e); }
            return null;
        }

        #region Core Business Methods
        /// <summary>
        /// Loads Object from id.
        /// </summary>
        /// <param name="id">id</param>
       	/// <returns>Returns object on expected id</returns>
        public static Project GetById(int id) {
			// Ids below 1, including the -1 used for "no parent", return null without any lookup.
			if(id < 1)
				return null;
            try {
                // On the server, the project list comes from CachableList, keyed by the load
                // procedure name and a parameter built from the id. That list is scanned for the
                // matching Id. Elsewhere, the call is forwarded by method name with the same
                // argument.
                if (BELDEVAN.ExecutedIsServer) {
                    List<Project> loadedList = CachableList<Project>.GetLoadedAfterCheck(
                                                "usp_ACC_Load_ProjectList", -100,
                                                BL.Helper.DBUtils.UF_Pub_IdETCCreatorForListForETC(id));
                    foreach (Project ACC in loadedList)
                        if (ACC.Id == id)
                            return ACC;
                    return null; //not found
                }//if (BELDEVAN.ExecutedIsServer)
                else
                    return APSHelper.ExecuteGetObject<Project>(MethodBase.GetCurrentMethod().Name, new object[] { id });
            }
            catch {
                throw;
            }
        }

		/// <summary>
		/// Same as the single-argument GetById.
		/// </summary>
		public static Project Find(int id) {
			return GetById(id);
		}
        
        /// <summary>
        /// Loads Object from id.
        /// </summary>
        /// <param name="id">id</param>
       	/// <returns>Returns object on expected id</returns>
        public static Project GetById(int id, int parentId, int t3Id) {
			if(id < 1)
				return null;
			// With neither a parent nor an owner to narrow the search, this falls back to the
			// id-only lookup.
			if(parentId < 1 && t3Id < 1)
				return GetById(id);
            try {
                if (BELDEVAN.ExecutedIsServer) {
					// Only the cached children of parentId for t3Id are searched, so a project
					// outside that scope returns null even if its id exists.
					List<Project> loadedList = LoadForParent(parentId, t3Id);
					foreach (Project ACC in loadedList)
						if (ACC.Id == id)
							return ACC;
					return null; //not found
                }//if (BELDEVAN.ExecutedIsServer)
                else
                    return APSHelper.ExecuteGetObject<Project>(MethodBase.GetCurrentMethod().Name, new object[] { id, parentId, t3Id });
            }
            catch {
                throw;
            }
        }
        public static Project GetById(int id, int parentId) {
			if (id < 1)
				return null;
			if (parentId < 1)
				return GetById(id);
            // Narrows the search to the logged-in user's T3Id.
            return GetById(id, parentId, BELDEVAN.Client.LogedUserT3Id);
        }

        /// <summary>
        /// DO delete job.
        /// </summary>
        /// <param name="id">id</param>
		/// <param name="UserId">the user id doing this job</param>
        /// <returns>returns the state of result</returns>
        public static bool Delete(int id, int UserId) {
			// An unsaved id has nothing to delete, so it counts as success.
			if(id < 1)
				return true;
            try {
                if (BELDEVAN.ExecutedIsServer) {
                    DataContainer delq = DALCaller.Delete(id, "usp_ACC_Delete_Project", UserId);
                    // CacheControl.Refresh runs after any server attempt. The catch block below
                    // calls it again before rethrowing, so a failed delete also triggers a
                    // refresh.
                    CacheControl.Refresh();
                    // Success needs at least one result row whose first cell is the boolean true.
                    // A null container, no rows, or any other value gives false.
                    return delq != null && delq.Data.Count > 0 && (delq.Data[0][0] as bool?) == true;
                }//if (BELDEVAN.ExecutedIsServer)
                else {
                    object o = APSHelper.Execute<Project>(MethodBase.GetCurrentMethod().Name, new object[] { id, UserId });
                    // A null reply from the forwarded call falls through to the final return
                    // false.
                    if (o != null)
                        return (o as bool?) == true;
                }
            }
            catch {
                CacheControl.Refresh();
                throw;
            }
            return false;
       	}

        /// <summary>
        /// DO save job.
        /// </summary>
        /// <param name="itemForSave"></param>
		/// <param name="UserId">the user id doing this job</param>
        /// <returns>returns new save id. Returns -1 if Fails</returns>
        public static int Save(Project itemForSave, int UserId) {
            // A null item, or one with no pending changes, is not sent; -1 is returned, just as
            // for a failed save.
            if (itemForSave == null || itemForSave.MustSave == false)
                return -1;
            if (BELDEVAN.ExecutedIsServer) {
                // Sends the own code (RealCode) along with ParentCode and ParentFullCode, so the
                // stored record holds the pieces FullCode is built from.
                DataContainer saveq = DALCaller.DoExecute(10301, "usp_ACC_Save_Project",
                    new SP_Parameter[]{
                    new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId),
                    new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, itemForSave.Id),
                    new SP_Parameter(ParamType.Nvarchar, "@Name", System.Data.ParameterDirection.Input, itemForSave.Name),
                    new SP_Parameter(ParamType.varchar, "@Code", System.Data.ParameterDirection.Input, itemForSave.RealCode),
                    new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, itemForSave.T3Id),
                    new SP_Parameter(ParamType.Int, "@FolderId", System.Data.ParameterDirection.Input, itemForSave.FolderId),
                    new SP_Parameter(ParamType.varchar, "@ParentCode", System.Data.ParameterDirection.Input, itemForSave.ParentCode),
                    new SP_Parameter(ParamType.varchar, "@ParentFullCode", System.Data.ParameterDirection.Input, itemForSave.ParentFullCode),
                    new SP_Parameter(ParamType.Int, "@ParentId", System.Data.ParameterDirection.Input, itemForSave.ParentId),
                    new SP_Parameter(ParamType.BigInt, "@PredictedTotalCrd", System.Data.ParameterDirection.Input, itemForSave.PredictedTotalCrd),
                    new SP_Parameter(ParamType.Datetime, "@StartDate", System.Data.ParameterDirection.Input, itemForSave.StartDate),
                    new SP_Parameter(ParamType.Datetime, "@EndDate", System.Data.ParameterDirection.Input, itemForSave.EndDate)});
                // The refresh happens before the result is checked, so even a failed save
                // refreshes the cache.
                CacheControl.Refresh();
                if (saveq != null && saveq.Data.Count > 0)
                    return (saveq.Data[0][0] as int?) ?? -1;
                return -1;
            }//if (BELDEVAN.ExecutedIsServer)
            else
                return (APSHelper.Execute<Project>(MethodBase.GetCurrentMethod().Name, new object[] { itemForSave, UserId }) as int?) ?? -1;
        }
		#endregion Core Business Methods
		#endregion Base code

        #region other business methods

        public static CachableList<Project> LoadForParent(int parentId, int t3Id)
        {
			// Returns the cached list of projects under parentId for owner t3Id. GetFirstLevelData
			// passes -1 as parentId to get root projects, and GetNextLevelData passes -1 as t3Id.
			return CachableList<Project>.GetLoadedAfterCheck(t3Id, -100, parentId, "usp_ACC_Load_ProjectList");
        }
        public static List<Project> GetFirstLevelData() {
            // Uses the logged-in user's T3Id.
            return GetFirstLevelData(BELDEVAN.Client.LogedUserT3Id);
        }
        public static List<Project> GetFirstLevelData(int t3Id) {
            return LoadForParent(-1, t3Id);
        }
        #endregion
        #endregion static functions for Project Object

        #region ITrvBrowsabale Members
        /// <summary>
        /// Id of this object parent.
        /// there is no parent
        /// </summary>
        public int FirstLevelId
        {
            get { return 0; }
        }
        List<Project> ITrvBrowsabale<Project>.GetFirstLevelData()
        {
            return GetFirstLevelData();
        }

        /// <summary>
        /// Load Next Level of Member.
        /// </summary>
        /// <param name="parent">Previous referenced item</param>
        /// <param name="current">Item to load its child. If Mentioned, Next argument will be ignored.</param>
        /// <returns>Items Child</returns>
        public List<Project> GetNextLevelData(Project parent, Project current)
        {
            // An explicit current item takes precedence over this instance. The parent argument is
            // not read.
            if (current != null)
                return LoadForParent(current.Id, -1);
            return LoadForParent(this.Id, -1);
        }


        /// <summary>
        /// this function returns All parents of current object which connected to top parent
        /// </summary>
        /// <returns>List of parent branches back tp root</returns>
        public List<Project> GetParentToThis()
        {
            // Walks upward from parentId, inserting each ancestor at the front, so the list runs
            // from the root and ends with this project. For example, C under B under root A gives
            // [A, B, C].
            int id = parentId;
            List<Project> lst = new List<Project>();
            lst.Add(this);
            while (id > 0)
            {
                Project p;
                try
                {
                    p = Project.GetById(id);
                }
                catch
                {
                    p = null;
                }
                // Reset before the null check, so the loop stops when a lookup throws or finds
                // nothing. In that case the list starts at the highest ancestor that was found.
                id = -1;
                if (p != null)
                {
                    lst.Insert(0, p);
                    // A root's parentId of -1 ends the loop.
                    id = p.parentId;
                }
            }
            return lst;
        }
        #endregion

        #region TrvBase Members

        /// <summary>
        /// indicates whether this item is can be used as a selected item or not.
        /// </summary>
        public bool ISSelectableForUse
        {
            get { return true; }
        }

        /// <summary>
        /// Indicates last level id of this object
        /// </summary>
        public int LastLevelId
        {
            get { return -1; }
        }

        /// <summary>
        /// indicates the level id for this object
        /// </summary>
        public int LevelId
        {
            get { return 0; }
        }

        /// <summary>
        /// Refreshes the client caches
        /// </summary>
        public void Refresh()
        {
            CacheControl.Refresh();
        }
        #endregion

        #region Helper functions
        /// <summary>
        /// Get Project Object from unique string full code
        /// </summary>
        /// <param name="fullCode">Project Code in string mode</param>
        /// <returns>Disover founded Project or not</returns>
        public static Project LoadByCode(int t3Id, string fullCode)
        {
            // Null or empty codes return null without a query.
            if (string.IsNullOrEmpty(fullCode))
                return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer q = DALCaller.DoExecute(10301, "usp_ACC_Load_ProjectByCode",
                        new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input,t3Id),
                        new SP_Parameter(ParamType.VarChar, "@Code", System.Data.ParameterDirection.Input, fullCode));
                    if (q != null && q.Data.Count > 0)
                        return BaseConverter(q.AllRows()[0]);
                }//if (BELDEVAN.ExecutedIsServer)
                else {
                    return (APSHelper.Execute<Project>(MethodBase.GetCurrentMethod().Name, new object[] { t3Id,fullCode }) as Project);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return null;
        }

        /// <summary>
        /// To Return Children Projects
        /// </summary>
        /// <returns></returns>
        private List<Project> GetChildCacehedCodes()
        {
            // An unsaved project (Id below 1) cannot have children to load, so an empty list is
            // returned.
            if (this.Id < 1)
                return new List<Project>();
            // Uses this project's own T3Id, whereas GetNextLevelData passes -1.
            return LoadForParent(this.Id, t3Id);
        }
        #endregion Helper functions

        #region temporary search implemenation
        object IBaseSearchable.DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
        {
            List<Project> res = new List<Project>();
            Project d = null;
            DataContainer c = SearchHelper.DoSearch(FieldObject, SP_Name, T3Id);
            // Rows that BaseConverter cannot fill come back as null and are skipped, so the result
            // can be shorter than the row count.
            foreach (DataContainer.DataRow dr in c.AllRows())
            {
                d = BaseConverter(dr);
                if (d != null)
                    res.Add(d);
            }

            return res;
        }

        List<SearchObject> IBaseSearchable.FieldObjects()
        {
            // Each entry pairs a property name with its display label.
            return new List<SearchObject>{
                    new SearchObject("Code", "كد"),
                    new SearchObject("Name", "نام"),
                };
        }
        string IBaseSearchable.SP_Name
        {
            get { return "Usp_STK_SearchProject"; }
        }
        #endregion temporary search implemenation


        #region IBaseSearchable Members


        /// <summary>
        /// SearchId, SearchName and SearchCode expose Id, Name and Code to the search framework.
        /// Code reads as FullCode, so searches show the prefixed code.
        /// </summary>
        public long SearchId
        {
            get { return Id; }
        }

        public string SearchName
        {
            get { return Name; }
        }

        public string SearchCode
        {
            get { return Code; }
        }

        public int SearchCount
        {
            get;
            set;
        }

        public DateTime SearchSelectTime
        {
            get;
            set;
        }
        public String SearchHsDateTime
        {
            // Converts SearchSelectTime to HSDate and formats it with this pattern.
            get { return ((HSDate)SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff"); }
        }

        public object LoadBySearchId(int userId)
        {
            return GetById(id);
        }
        #endregion
    }
}

/*
 * Models an organizational unit as a tree node: each unit points to its parent through ParentId,
 * is scoped by T3Id, and carries a cost center, type, contact data and manager. Loading, saving,
 * deleting and child lookups run stored procedures on the server and are forwarded through
 * APSHelper from a client, which then refreshes its cache. A single static placeholder unit with
 * parentId -2 serves as the root for tree browsing: its guarded setters ignore writes, Save and
 * Delete refuse it, and GetNextLevelData expands it into units of the logged user's T3. Units sort
 * by the text of their id and offer a search over Id and Name.
 */
namespace RATES.BL.ORG
{
    using System;

    using System.Collections.Generic;

    using TELVEVIO.DATA.Types;
    using TELVEVIO.DATA.Interfaces;

    using TELVEVIO.IO.Helper;

    using RATES.DAL.Helper;
    using RATES.BL.Helper;

    using RATES.BL.Cache;

    using RATES.BL.RP;
    using RATES.BL.CRDT;

    using RATES.BL.Search;

    /// <summary>
    /// نمایشگر جدول واحد سازمانی
    /// </summary>
    [Serializable()]
    public class OrganizationUnit : BaseObject, ITrvBrowsabale<OrganizationUnit>, IBaseNameCode, IBaseSearchable
    {
        public const Int16 TypeId = 14;


        #region Variables

        protected Int32 parentId;
        protected Int32 t3Id;
        protected string name;

        protected Int32 costCenterId;

        protected Int32 organizationTypeIndex;

        /// <summary>
        /// -1 means no manager, the same value SetManager stores for null.
        /// </summary>
        protected Int32 managerId = -1;
        protected string address;

        protected string tel;

        protected string fax;

        protected string postBox;

        protected string zipCode;

        protected string webAddress;

        protected string email;

        protected string fiscalYear;

        protected string managerName;
        #endregion

        #region Constructors

        /// <summary>
        /// Resets ids to -1, strings to empty and the type to Organ. Only a client takes t3Id from
        /// the logged user's T3; on the server, or when reading it fails, t3Id stays -1. Address is
        /// set through its property rather than its field. At that point parentId is already -1, so
        /// the write goes through, and when address was not already empty it also sets mustSave.
        /// </summary>
        public void SetDefaults()
        {
            id = -1;
            email = "";
            fax = "";
            fiscalYear = "";

            parentId = -1 ;
            T3 t3 = null;
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                    t3 = BELDEVAN.Client.LogedUser.GetT3() as T3;
                else
                    t3 = null;
            }
            catch { t3 = null; }
            if (t3 != null)
                t3Id = t3.Id;
            else
                t3Id = -1;
            name = "";

            costCenterId = -1;

            organizationTypeIndex = (Int32)OrganizationType.Organ;

            Address = "";

            tel = "";

            fax = "";

            postBox = "";

            zipCode = "";

            webAddress = "";

            email = "";

            fiscalYear = "";
        }

        #endregion

        public static OrganizationUnit GetById(Int32 id)
        {
            return OrganizationUnit.Load(id);
        }

        public static OrganizationUnit Load(Int32 id)
        {
            // Ids below 1, including the -1 of unsaved units and of the root placeholder, return
            // null without touching the cache.
            if (id < 1)
                return null;

            return RATES.BL.Cache.CachableList<OrganizationUnit>.GetById(id, "usp_ORG_Load_Unit", true);
        }

        /// <summary>
        /// On the server, runs the salary T1 map delete for one code within one T3 and returns the
        /// first cell of the first row as a boolean, or false when no row comes back. A client
        /// forwards the call under this method's own name with the same two arguments.
        /// </summary>
        public static bool DeleteT1Map(Int32 t3Id, string code)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)//server
                {
                    DataContainer dtc = DALCaller.DoExecute((Int16)10301, "usp_ACC_Del_SalaryT1Map",
                        new SP_Parameter(ParamType.nvarchar, "@Code", System.Data.ParameterDirection.Input, code),
                        new SP_Parameter(ParamType.bigint, "@T3Id", System.Data.ParameterDirection.Input, t3Id)
                        );

                    if (dtc != null && dtc.Data.Count > 0)
                        return Convert.ToBoolean(dtc.Data[0][0]);

                    return false;
                }

                return Convert.ToBoolean(APSHelper.Execute<OrganizationUnit>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new Object[] { t3Id, code }));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// SetDefaults runs before FillBy so every field starts from its default before the row is
        /// applied. Any exception yields null, and DoSearch relies on that to skip rows.
        /// </summary>
        public static OrganizationUnit BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                OrganizationUnit A_OrganizationUnit = new OrganizationUnit();
                A_OrganizationUnit.SetDefaults();
                A_OrganizationUnit.FillBy(dr);
                return A_OrganizationUnit;
            }
            catch
            {

            }
            return null;
        }

        #region Properties

        public Int32 ParentId
        {
            get
            {
                return this.parentId;
            }
            set
            {
                if (this.parentId == value)
                    return;

                // parentId -2 marks the root from FirstLev; this guard, repeated in most setters,
                // keeps that placeholder unchanged.
                if (this.parentId == -2)
                    return;

                // Values below 1 collapse to -1, so setting 0 or -5 both store -1, meaning no
                // parent.
                if (value < 1)
                    value = -1;

                this.parentId = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Cached parent unit, checked against ParentId on every read.
        /// </summary>
        OrganizationUnit _Parent;

        public OrganizationUnit Get_Parent()
        {
            // Reloads whenever the cached unit's id no longer matches ParentId. With ParentId -1,
            // GetById returns null at once, so a unit without a parent never queries the cache.
            if (_Parent == null || _Parent.Id != ParentId)
            {
                _Parent = GetById(ParentId);
            }

            return _Parent;
        }

        /// <summary>
        /// Caches the given unit, then routes its id through the ParentId setter so normalising and
        /// mustSave apply; null clears the link to -1.
        /// </summary>
        public void Set_Parent(OrganizationUnit ou)
        {
            _Parent = ou;

            if (ou == null)
            {
                ParentId = -1;
            }
            else
                this.ParentId = ou.Id;

        }

        public Int32 T3Id
        {
            get
            {
                return this.t3Id;
            }
            set
            {
                if (this.t3Id == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.t3Id = value;
                this.mustSave = true;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (this.name == value)
                    return;

                if (this.parentId == -2)
                    return;

                // The stored name is trimmed, while the equality test above compares the untrimmed
                // value.
                this.name = value.Trim();
                this.mustSave = true;
            }
        }

        public Int32 CostCenterId
        {
            get
            {
                return this.costCenterId;
            }
            set
            {
                if (this.costCenterId == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.costCenterId = value;
                this.mustSave = true;
            }
        }

        /// <summary>
        /// Cached cost center, reloaded when costCenterId changes. A lookup that throws leaves
        /// null, so CostCenterName and CostCenterCode fall back to empty strings.
        /// </summary>
        CostCenter _CC = null;

        public CostCenter GetCostCenter()
        {
            if (_CC == null || _CC.Id != costCenterId)
            {
                try
                {
                    _CC = CostCenter.GetById(CostCenterId);
                }
                catch { _CC = null; }
            }

            return _CC;
        }

        /// <summary>
        /// Goes through the CostCenterId setter so mustSave is set only on an actual change, then
        /// caches the object; null maps to id -1.
        /// </summary>
        public void SetCostCenter(CostCenter cc)
        {
            if (cc == null)
                this.CostCenterId = -1;
            else
                this.CostCenterId = cc.Id;

            _CC = cc;
        }

        public string CostCenterName
        {
            get
            {
                if (GetCostCenter() != null)
                    return GetCostCenter().Name;


                return "";
            }
        }

        public string CostCenterCode
        {
            get
            {
                if (GetCostCenter() != null)
                    return GetCostCenter().Code;


                return "";
            }
        }

        /// <summary>
        /// Raw integer behind OrganizationType. Save narrows it with Convert.ToByte, so any value
        /// outside 0 to 255 makes the server-side save throw OverflowException.
        /// </summary>
        public Int32 TypyIndex
        {
            get
            {
                return this.organizationTypeIndex;
            }
            set
            {
                if (this.organizationTypeIndex == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.organizationTypeIndex = value;
                this.mustSave = true;
            }
        }

        public OrganizationType OrganizationType
        {
            get
            {
                return (OrganizationType)this.TypyIndex;
            }
            set
            {
                if (value == null)
                    throw new NullReferenceException("OU_6510");

                TypyIndex = (Int32)value;
            }
        }

        public string Address
        {
            get
            {
                return this.address;
            }
            set
            {
                if (this.address == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.address = value;
                this.mustSave = true;
            }
        }

        public string Tel
        {
            get
            {
                return this.tel;
            }
            set
            {
                if (this.tel == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.tel = value;
                this.mustSave = true;
            }
        }

        public string Fax
        {
            get
            {
                return this.fax;
            }
            set
            {
                if (this.fax == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.fax = value;
                this.mustSave = true;
            }
        }

        public string PostBox
        {
            get
            {
                return this.postBox;
            }
            set
            {
                if (this.postBox == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.postBox = value;
                this.mustSave = true;
            }
        }

        public string ZipCode
        {
            get
            {
                return this.zipCode;
            }
            set
            {
                if (this.zipCode == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.zipCode = value;
                this.mustSave = true;
            }
        }

        public string WebAddress
        {
            get
            {
                return this.webAddress;
            }
            set
            {
                if (this.webAddress == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.webAddress = value;
                this.mustSave = true;
            }
        }

        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                if (this.email == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.email = value;
                this.mustSave = true;
            }
        }

        public string FiscalYear
        {
            get
            {
                return this.fiscalYear;
            }
            set
            {
                if (this.fiscalYear == value)
                    return;

                if (this.parentId == -2)
                    return;

                this.fiscalYear = value;
                this.mustSave = true;
            }
        }

        public Int32 ManagerId
        {
            get
            {
                return this.managerId;
            }
            set
            {
                if (this.managerId == value)
                    return;

                this.managerId = value;
                this.mustSave = true;
            }
        }

        /// <summary>
        /// Read-only; within this class only SetManager assigns managerName.
        /// </summary>
        public string ManagerName
        {
            get
            {
                return managerName;
            }
        }
        #endregion

        /// <summary>
        /// Deletes with user id -1; on a client, the static Delete sends the logged user's id
        /// instead.
        /// </summary>
        public bool Delete()
        {
            return OrganizationUnit.Delete(this, -1);
        }

        /// <summary>
        /// Copies a positive result into id so a newly inserted unit keeps its new id. The results
        /// -1 (nothing to save or no result) and -2 (root placeholder) leave id unchanged and
        /// return false.
        /// </summary>
        public bool Save()
        {
            Int32 res = OrganizationUnit.Save(this, -1);

            if (res > 0)
            {
                id = res;
                return true;
            }
            return false;
        }

        /// <summary>
        /// null clears both the id and the name. Otherwise the name is taken from FullName so
        /// ManagerName needs no lookup. ManagerId goes through its setter and so marks the unit for
        /// saving when it changes.
        /// </summary>
        public void SetManager(Personnel manager)
        {
            if (manager == null)
            {
                ManagerId = -1;
                managerName = "";
                return;
            }
            ManagerId = manager.Id;
            managerName = manager.FullName();
        }

        /// <summary>
        ///  Get Personnel For this Leval
        /// </summary>
        /// <param name="byRefresh">refrese Cache</param>
        /// <returns></returns>
        public CachableList<Personnel> GetPersonels(bool byrefresh)
        {
            // Personnel of this unit, keyed by its inherited id.
            return Personnel.GetFor(id, byrefresh);
        }

        public void GetPersonels(ref CachableList<Personnel> result, bool byrefresh)
        {
            Personnel.GetFor(ref result, id, byrefresh);
        }

        /// <summary>
        /// Client-only overload: it needs the logged user's T3 id, so the server throws.
        /// </summary>
        public static CachableList<OrganizationUnit> GetByParentId(Int32 parentId)
        {
            if (BELDEVAN.ExecutedIsServer)
                throw Exceptions.CallByClient;

            return OrganizationUnit.GetByParentId(BELDEVAN.Client.LogedUserT3Id, parentId);
        }



        #region IMultilevelListLoad Members

        /// <summary>
        /// A positive parentId replaces t3Id with -100, the same value passed as the list's second
        /// argument, so only the parent id scopes the query; otherwise the given T3 id is kept.
        /// Example: (3, 5) builds the list with (-100, -100, 5), while (3, -1) builds it with (3,
        /// -100, -1). Rows are converted through the method named BaseConverter, and the list is
        /// loaded before it is returned.
        /// </summary>
        public static CachableList<OrganizationUnit> GetByParentId(Int32 t3Id, Int32 parentId)
        {
            if (parentId > 0)
                t3Id = -100;

            CachableList<OrganizationUnit> list = new CachableList<OrganizationUnit>(t3Id, -100, parentId, "usp_ORG_Load_Unit", "BaseConverter");
            list.Load();
            return list;
        }

        /// <summary>
        /// On the server, walks up from the unit and inserts each unit at the front, so the result
        /// runs from the topmost ancestor down to the unit itself. The walk stops when a parentId
        /// is 1 or less or a load returns null. A client forwards the call, and a null result
        /// becomes an empty list.
        /// </summary>
        public static List<OrganizationUnit> GetParentToThis(int id)
        {
            List<OrganizationUnit> ous = null;
            if (BELDEVAN.ExecutedIsServer)//server
            {
                OrganizationUnit ou = OrganizationUnit.GetById(id);

                ous = new List<OrganizationUnit>();

                while (ou != null)
                {
                    ous.Insert(0, ou);
                    if (ou.parentId > 1)
                        ou = OrganizationUnit.GetById(ou.parentId);
                    else
                        ou = null;
                }

            }
            else//client
            {
                ous = APSHelper.Execute(typeof(OrganizationUnit), null, "GetParentToThis", new object[] { id }) as List<OrganizationUnit>;

            }
            if (ous == null)
                ous = new List<OrganizationUnit>();

            return ous;
        }

        #endregion

        #region FirstLev


        /// <summary>
        /// Fixed level numbers reported to tree browsing: first 0, this level 1, last 2, the same
        /// for every unit.
        /// </summary>
        public Int32 FirstLevelId
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Single root placeholder shared across the process. It is built once, so its name comes
        /// from the T3 of the user logged in at first use.
        /// </summary>
        static OrganizationUnit firstLev;

        public static OrganizationUnit FirstLev()
        {
            if (firstLev == null)
            {
                firstLev = new OrganizationUnit();
                firstLev._Parent = null;
                // SetDefaults must run before parentId becomes -2, because it resets parentId to
                // -1 and would overwrite the marker.
                firstLev.SetDefaults();
                firstLev.parentId = -2;
                T3 t3;
                try
                {
                    // Reads the client's logged user even on the server; any failure leaves the
                    // empty default name.
                    t3 = BELDEVAN.Client.LogedUser.GetT3() as T3;
                }
                catch { t3 = null; }
                if (t3 != null)
                    firstLev.name = t3.Name;
            }

            return firstLev;
        }

        /// <summary>
        /// Cached one-element list that holds only the root placeholder.
        /// </summary>
        static List<OrganizationUnit> _firstLevelData;
        public static List<OrganizationUnit> GetFirstLevelData()
        {
            if (_firstLevelData == null)
            {
                _firstLevelData = new List<OrganizationUnit>();
                _firstLevelData.Add(OrganizationUnit.FirstLev());

            }

            return _firstLevelData;
        }

        /// <summary>
        /// parent is not used; children come from the client-only GetByParentId. The root's id is
        /// -1 from SetDefaults, so expanding it keeps the logged user's T3 id with parentId -1, and
        /// that query is scoped by T3 rather than by a parent.
        /// </summary>
        public static List<OrganizationUnit> GetNextLevelData(OrganizationUnit parent, OrganizationUnit current)
        {
            if (current == null)
                return new List<OrganizationUnit>();


            return OrganizationUnit.GetByParentId(current.Id);
        }


        /// <summary>
        /// Same chain as the static overload with the root placeholder added in front, giving a
        /// tree view the full path down to this unit.
        /// </summary>
        public List<OrganizationUnit> GetParentToThis()
        {
            List<OrganizationUnit> ous = GetParentToThis(this.Id);
            if (ous != null)
                ous.Insert(0, OrganizationUnit.FirstLev());
            return ous;
        }

        /// <summary>
        /// Refreshes the cache without a T3 argument, unlike Save and Delete, which refresh for the
        /// logged user's T3.
        /// </summary>
        public void Refresh()
        {
            CacheControl.Refresh();
        }

        public Int32 LastLevelId
        {
            get
            {
                return 2;
            }
        }

        public Int32 LevelId
        {
            get
            {
                return 1;
            }
        }

        #endregion

        #region IBaseNameCode Members

        /// <summary>
        /// Code is the id as text, so sorting by Code is textual: id 10 sorts before id 9 because
        /// "1" precedes "9".
        /// </summary>
        public String Code
        {
            get
            {
                return this.Id.ToString();
            }
        }

        public Byte Indicator
        {
            get
            {
                return 0;
            }
        }



        public override object GetThis()
        {
            return this;
        }

        #endregion

        #region ITrvBrowsabale<T> Members

        Int32 ITrvBrowsabale<OrganizationUnit>.FirstLevelId
        {
            get { return this.FirstLevelId; }
        }

        List<OrganizationUnit> ITrvBrowsabale<OrganizationUnit>.GetFirstLevelData()
        {
            return GetFirstLevelData();
        }

        List<OrganizationUnit> ITrvBrowsabale<OrganizationUnit>.GetNextLevelData(OrganizationUnit parent, OrganizationUnit current)
        {
            return GetNextLevelData(parent, current);
        }

        List<OrganizationUnit> ITrvBrowsabale<OrganizationUnit>.GetParentToThis()
        {
            return this.GetParentToThis();
        }

        Int32 ITrvBrowsabale<OrganizationUnit>.LastLevelId
        {
            get { return this.LastLevelId; }
        }

        Int32 ITrvBrowsabale<OrganizationUnit>.LevelId
        {
            get { return this.LevelId; }
        }

        void ITrvBrowsabale<OrganizationUnit>.Refresh()
        {
            Refresh();
        }

        #endregion


        /// <summary>
        /// Only saved units qualify; the root placeholder and new units have id -1.
        /// </summary>
        public bool ISSelectableForUse
        {
            get { return id > 0; }
        }


        #region IBaseObject Members

        int IBaseObject.Id
        {
            get { return Id; }
        }

        bool IBaseObject.MustSave
        {
            get { return MustSave; }
        }

        string IBaseObject.ToString()
        {
            return this.ToString();
        }

        #endregion

        #region IBaseNameCode Members


        string IBaseNameCode.Code
        {
            get { return Code; }
        }

        object IBaseNameCode.GetThis()
        {
            return this;
        }

        string IBaseNameCode.Name
        {
            get { return Name; }
        }

        #endregion

        #region IComparer<IBaseNameCode> Members

        /// <summary>
        /// Two nulls compare equal and a null x sorts first; a null y with a non-null x reaches
        /// CompareTo, which returns 1.
        /// </summary>
        public int Compare(IBaseNameCode x, IBaseNameCode y)
        {
            if (x == null && y == null)
                return 0;

            if (x == null)
                return -1;

            return x.CompareTo(y);
        }

        #endregion

        #region IComparable<IBaseNameCode> Members

        public int CompareTo(IBaseNameCode other)
        {
            return CompareTo((object)other);
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// Sorts by Code and breaks ties by Id; anything that is not IBaseNameCode sorts after this
        /// unit.
        /// </summary>
        public override int CompareTo(object obj)
        {
            IBaseNameCode other = obj as IBaseNameCode;

            if (other == null)
                return 1;

            Int32 temp = this.Code.CompareTo(other.Code);

            if (temp == 0)
                return this.Id.CompareTo(other.Id);

            return temp;
        }

        /// <summary>
        /// Uses string.CompareTo, which is culture-sensitive; objects without IBaseNameCode sort
        /// after this unit.
        /// </summary>
        public Int32 CompareByName(Object a)
        {
            IBaseNameCode o = a as IBaseNameCode;

            if (o == null)
                return 1;

            return this.Name.CompareTo(o.Name);
        }

        #endregion

        /// <summary>
        /// Returns false for null and for the root placeholder. A unit never saved (Id below 1)
        /// returns true without contacting the server.
        /// </summary>
        public static bool Delete(OrganizationUnit ou, Int32 UserId)
        {
            if (ou == null)
                return false;

            if (ou.parentId == -2)
                return false;

            if (ou.Id < 1)
                return true;

            try
            {
                if (BELDEVAN.ExecutedIsServer)//server
                {
                    // The first cell of the first row is read as a bool; any other type, or an
                    // empty result, gives false.
                    DataContainer dtc = DALCaller.Delete(ou.id, "usp_ORG_Del_Unit", UserId, TypeIdHelper.GetTypeId(typeof(OrganizationUnit)));

                    if (dtc != null && dtc.Data.Count > 0)
                        return (dtc.Data[0][0] as bool?) ?? false;

                    return false;
                }
                else
                {
                    // The client sends the logged user's id rather than UserId, then refreshes the
                    // T3 cache. A failed refresh is ignored so that it cannot hide the delete
                    // result.
                    Object o = APSHelper.Execute(typeof(OrganizationUnit), null, System.Reflection.MethodInfo.GetCurrentMethod().Name, new Object[] { ou, BELDEVAN.Client.LogedUser.Id });
                    try
                    {
                        CacheControl.Refresh(BELDEVAN.Client.LogedUserT3Id);
                    }
                    catch
                    {

                    }
                    return (o as bool?) ?? false;
                }

            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Returns -1 when there is nothing to save (null or MustSave false) and -2 for the root
        /// placeholder, before any database work.
        /// </summary>
        public static Int32 Save(OrganizationUnit data, Int32 UserId)
        {
            if (data == null || data.MustSave == false)
                return -1;

            if (data.ParentId == -2)
                return -2;

            if (BELDEVAN.ExecutedIsServer)//server
            {
                // Every field is sent, with @Id carrying the current id. The first cell is read as
                // the resulting Int32 id, and anything else returns -1.
                DataContainer dtc = DALCaller.DoExecute((Int16)10301, "usp_ORG_Save_Unit",
                    new SP_Parameter(ParamType.SmallInt, "@Type", System.Data.ParameterDirection.Input, TypeId),
                    new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId),
                    new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, data.Id),
                    new SP_Parameter(ParamType.Int, "@ParentId", System.Data.ParameterDirection.Input, data.ParentId),
                    new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, data.T3Id),
                    new SP_Parameter(ParamType.NVarChar, "@Name", System.Data.ParameterDirection.Input, data.Name),
                    new SP_Parameter(ParamType.Int, "@CostCenterId", System.Data.ParameterDirection.Input, data.CostCenterId),
                    new SP_Parameter(ParamType.TinyInt, "@OrganizationTypeIndex", System.Data.ParameterDirection.Input, Convert.ToByte(data.organizationTypeIndex)),
                    new SP_Parameter(ParamType.NVarChar, "@Address", System.Data.ParameterDirection.Input, data.Address),
                    new SP_Parameter(ParamType.VarChar, "@Tel", System.Data.ParameterDirection.Input, data.Tel),
                    new SP_Parameter(ParamType.VarChar, "@Fax", System.Data.ParameterDirection.Input, data.Fax),
                    new SP_Parameter(ParamType.VarChar, "@PostBox", System.Data.ParameterDirection.Input, data.PostBox),
                    new SP_Parameter(ParamType.VarChar, "@ZipCode", System.Data.ParameterDirection.Input, data.ZipCode),
                    new SP_Parameter(ParamType.VarChar, "@WebAddress", System.Data.ParameterDirection.Input, data.WebAddress),
                    new SP_Parameter(ParamType.VarChar, "@Email", System.Data.ParameterDirection.Input, data.Email),
                    new SP_Parameter(ParamType.NVarChar, "@FiscalYear", System.Data.ParameterDirection.Input, data.FiscalYear),
                    new SP_Parameter(ParamType.Int, "@ManagerId", System.Data.ParameterDirection.Input, data.ManagerId)
                    );

                if (dtc != null && dtc.Data.Count > 0)
                {
                    Int32? res = dtc.Data[0][0] as Int32?;
                    if (res == null)
                        return -1;

                    return res.Value;
                }
                return -1;

            }
            else//client
            {

                // The client forwards data and UserId, then refreshes the cache for the logged
                // user's T3 whatever the outcome. A non-integer or sub-1 reply falls back to
                // data.Id, so an existing unit reports its own id while a new one reports -1.
                Object o = APSHelper.Execute<OrganizationUnit>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new Object[] { data, UserId });

                Int32 id = o is Int32 ? (Int32)o : -1;

                CacheControl.Refresh(BELDEVAN.Client.LogedUserT3Id);

                if (id >= 1)
                    return id;

                return data.Id;
            }
        }

        /// <summary>
        /// userId is not used; this is GetByParentId(t3Id, parentId) under another name.
        /// </summary>
        public static List<OrganizationUnit> LoadForSetManager(Int32 userId, Int32 t3Id, Int32 parentId)
        {
            return OrganizationUnit.GetByParentId(t3Id, parentId);
        }

        #region IBaseSearchable Members

        /// <summary>
        /// Runs the generic search with the given procedure and T3, converts each row, and drops
        /// rows that BaseConverter turns into null.
        /// </summary>
        object IBaseSearchable.DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
        {
            List<OrganizationUnit> res = new List<OrganizationUnit>();
            foreach (DataContainer.DataRow row in SearchHelper.DoSearch(FieldObject, SP_Name, T3Id).AllRows())
            {
                OrganizationUnit item = OrganizationUnit.BaseConverter(row);

                if (item != null)
                    res.Add(item);
            }

            return res;
        }

        /// <summary>
        /// Offers exactly two searchable fields, Id and Name, each with its display label.
        /// </summary>
        List<SearchObject> IBaseSearchable.FieldObjects()
        {
            return new List<SearchObject>() { new SearchObject("Id", "كد"),new SearchObject("Name", "نام سازمان") };
        }

        string IBaseSearchable.SP_Name
        {
            get { return "Usp_ORG_SearchUnit"; }
        }

        #endregion

        #region IBaseSearchable Members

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

        public int SearchCount { get; set; }

        public DateTime SearchSelectTime { get; set; }

        /// <summary>
        /// Converts SearchSelectTime through HSDate and formats the result with date, time and
        /// fractional seconds.
        /// </summary>
        public string SearchHsDateTime
        {
            get { return ((HSDate)this.SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff"); }
        }

        /// <summary>
        /// userId is ignored; reloads this unit by its own id, so an unsaved unit returns null.
        /// </summary>
        public object LoadBySearchId(int userId)
        {
            return OrganizationUnit.GetById(id);
        }

        #endregion
    }
}

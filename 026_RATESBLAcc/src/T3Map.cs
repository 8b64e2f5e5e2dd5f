/*
 * Defines two record types that read and write the RATES_ASSETS database through stored
 * procedures. Each data method splits on BELDEVAN.ExecutedIsServer, calling DALCaller directly on
 * the server and forwarding the same call by method name through APSHelper elsewhere. T3Map ties a
 * user's disbursement unit code to a T3 entry: its setters track changes in a private mustSave
 * flag, SetT3 copies a chosen T3 into it, and Save sends the unit code and T3 id. SalaryDetail is
 * a read-only line of one month's salary data for a T3 id, loaded with a running row number. Its
 * static methods also create or delete the accounting document for a T3 id and a year-month code,
 * which the YearMonthCode property can supply.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.ORG;
using RATES.BL.Search;

namespace RATES.BL.Acc
{
    [Serializable]
    public class T3Map : BASE
    {
        /// <summary>
        /// Procedure names for reading and saving the map; both go to ExternalDB.RATES_ASSETS.
        /// </summary>
        private const string SP_LOAD = "USP_LINK_PRL_LOAD_T3Map";
        private const string SP_SAVE = "USP_LINK_PRL_SAVE_T3Map";

        /// <summary>
        /// Name and code start as empty strings, so the first non-empty assignment counts as a
        /// change.
        /// </summary>
        int t3Id;
        string t3Name = "";
        string t3Code = "";

        string disbursementUnitName;
        string c_DisbursementUnitCode;

        /// <summary>
        /// Private dirty flag on this class, set by the three setters below whenever a value
        /// actually changes.
        /// </summary>
        bool mustSave = false;

        public int T3Id
        {
            get { return t3Id; }
            set
            {
                // Equal values return early, so reassigning the same id leaves mustSave untouched.
                if (t3Id == value)
                    return;
                mustSave = true;
                t3Id = value;
            }
        }
        public string T3Name
        {
            get { return t3Name; }
            set
            {
                if (t3Name == value)
                    return;
                mustSave = true;
                t3Name = value;
            }
        }
        public string T3Code
        {
            get { return t3Code; }
            set
            {
                if (t3Code == value)
                    return;
                mustSave = true;
                t3Code = value;
            }
        }
        /// <summary>
        /// Read-only here; C_DisbursementUnitCode is the value passed to the save procedure.
        /// </summary>
        public string DisbursementUnitName { get { return disbursementUnitName; } }
        public string C_DisbursementUnitCode { get { return c_DisbursementUnitCode; } }

        /// <summary>
        /// Plain auto-property; Load and Save take their own UserId argument and do not read this
        /// one.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Builds a map from a row through the inherited FillBy; any exception is swallowed and
        /// null is returned so Load can skip the row.
        /// </summary>
        public static T3Map BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                T3Map res = new T3Map();
                res.FillBy(dr);
                return res;
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Returns every map row the load procedure yields for the given user; rows that fail to
        /// convert are left out rather than aborting the load.
        /// </summary>
        public static List<T3Map> Load(int UserId)
        {

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)ExternalDB.RATES_ASSETS, SP_LOAD,
                    new SP_Parameter("@UserId", ParamType.Int, UserId));
                    List<T3Map> result = new List<T3Map>();
                    if (dc != null)
                    {
                        T3Map src;
                        dc.AllRows().ForEach(delegate(DataContainer.DataRow dr)
                        {
                            src = BaseConverter(dr);
                            if (src != null)
                                result.Add(src);
                        });
                    }
                    return result;
                }
                else
                {
                    // Off the server the forwarded result is cast with as, so a non-list reply
                    // becomes null instead of an exception.
                    return APSHelper.Execute<T3Map>(MethodBase.GetCurrentMethod().Name, UserId) as List<T3Map>;
                }
            }
            catch
            {
                throw;
            }
        }
        public bool Save(int UserId)
        {
            return Save(UserId, this);
        }
        /// <summary>
        /// Runs whether or not a setter raised mustSave. Only the user id, disbursement unit code
        /// and T3 id are sent, so T3Name and T3Code travel with the object but not as parameters.
        /// On the server t3Map must be non-null because its properties are read directly.
        /// </summary>
        public static bool Save(int UserId, T3Map t3Map)
        {
            
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute((short)ExternalDB.RATES_ASSETS, SP_SAVE,
                new SP_Parameter("@UserId", ParamType.Int, UserId),
                new SP_Parameter("@C_DisbursementUnitCode", ParamType.Varchar, t3Map.C_DisbursementUnitCode),
                new SP_Parameter("@T3Id", ParamType.Int, t3Map.T3Id));
                // Success is the first column of the first row as a bool; a null container, no
                // rows or a non-bool value give false.
                if (dc == null || dc.Data.Count == 0) return false;
                return (dc.Data[0][0] as bool?) ?? false;
            }
            else
            {
                // Forwards UserId and the whole object in the same order as this method's
                // parameters.
                return (APSHelper.Execute<T3Map>(MethodBase.GetCurrentMethod().Name, UserId, t3Map) as bool?) ?? false;
            }
        }
        /// <summary>
        /// t3 must be non-null. Each value passes through its setter, so mustSave is raised only if
        /// the code, id or name differs from what is held.
        /// </summary>
        public void SetT3(T3 t3)
        {
            T3Code = t3.Code;
            T3Id = t3.Id;
            T3Name = t3.Name;
        }
    }
    [Serializable]
    public class SalaryDetail : TELVEVIO.DATA.Types.BASE
    {
        /// <summary>
        /// Procedures for loading a month's salary lines, building the accounting document and
        /// deleting it.
        /// </summary>
        private const string SP_LOAD = "USP_LINK_PRL_LOAD_SalaryDetail";
        private const string SP_CreateDoc = "USP_LINK_PRL_SAVE_CreateAccDocForAMonth";
        private const string SP_DeleteDoc = "USP_LINK_PRL_DELETE_SalaryDetail";

        long id;
        int currentyear;
        int currentmonth;
        string name;
        string family;
        string nationalno;
        string disbursementunitname;
        int c_EmployTypeCode;
        /// <summary>
        /// Start empty rather than null; BaseConverter fills whichever one is empty from the other.
        /// </summary>
        string employTypeName=string.Empty;
        string salaryTypeName=string.Empty;
        string c_unitcode;
        string vahed_khedmat;
        string c_orgunitcode;
        string unitname;
        decimal f_SalaryItemCode;
        string salaryitemname;
        int itemvalue;
        string paidstatus;
        long docRowBedId;
        long docRowBesId;
        bool hasDoc;
        int docId;
        bool reverse_Type;

        string t1Name = "";
        string t1Code = "";

        /// <summary>
        /// Default -1 so a row that supplies no codes fails CodeSetTruly.
        /// </summary>
        int bedCodeId = -1;
        int besCodeId = -1;

        public long Id { get { return id; } }
        public int CurrentYear
        {
            get { return currentyear; }
            private set { currentyear = value; }
        }
        public int CurrentMonth
        {
            get { return currentmonth; }
            private set { currentmonth = value; }
        }
        public int YearMonthCode
        {
            // Two-digit year times 100 plus the month, so year 1399 and month 12 give 99 * 100 +
            // 12 = 9912. Years a century apart produce the same code.
            get { return CurrentYear % 100 * 100 + CurrentMonth; }
        }
        public string Name
        {
            get { return name; }
            private set { name = value; }
        }
        public string Family
        {
            get { return family; }
            private set { family = value; }
        }
        public string NationalNo
        {
            get { return nationalno; }
            private set { nationalno = value; }
        }
        public string DisbursementUnitName
        {
            get { return disbursementunitname; }
            private set { disbursementunitname = value; }
        }
        public int C_EmployTypeCode
        {
            get { return c_EmployTypeCode; }
            private set { c_EmployTypeCode = value; }
        }
        public string EmployTypeName
        {
            get { return employTypeName; }
            private set { employTypeName = value; }
        }
        public string C_UnitCode
        {
            get { return c_unitcode; }
            private set { c_unitcode = value; }
        }
        public string vahed_Khedmat
        {
            get { return vahed_khedmat; }
            private set { vahed_khedmat = value; }
        }
        public string C_OrgUnitCode
        {
            get { return c_orgunitcode; }
            private set { c_orgunitcode = value; }
        }
        public string UnitName
        {
            get { return unitname; }
            private set { unitname = value; }
        }
        public decimal F_SalaryItemCode
        {
            get { return f_SalaryItemCode; }
            private set { f_SalaryItemCode = value; }
        }
        public string SalaryItemName
        {
            get { return salaryitemname; }
            private set { salaryitemname = value; }
        }
        public int ItemValue
        {
            get { return itemvalue; }
            private set { itemvalue = value; }
        }
        public string PaidStatus
        {
            get { return paidstatus; }
            private set { paidstatus = value; }
        }
        public long ACCDocRowBesID
        {
            get { return docRowBesId; }
            private set { docRowBesId = value; }
        }
        public bool ISACCDocRow
        {
            get { return hasDoc; }
            private set { hasDoc = value; }
        }
        public int ACCDocId
        {
            get { return docId; }
            private set { docId = value; }
        }
        public string T1Name
        {
            get { return t1Name; }
            private set { t1Name = value; }
        }
        public string T1Code
        {
            get { return t1Code; }
            private set { t1Code = value; }
        }
        public bool CodeSetTruly
        {
            // Both ids must be above 1, so -1, 0 and 1 all count as not set.
            get { return bedCodeId > 1 && besCodeId > 1; }
        }
        public bool Reverse_Type
        {
            get { return reverse_Type; }
        }

        /// <summary>
        /// 1-based position assigned by LoadSalaryDetail; it stays 0 for objects built any other
        /// way.
        /// </summary>
        public int RowNum { get; private set; }
        /// <summary>
        /// Year and month go to the procedure as SmallInt and TinyInt parameters together with the
        /// T3 id.
        /// </summary>
        public static List<SalaryDetail> LoadSalaryDetail(int CurrentYear, int CurrentMonth, int T3Id)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)ExternalDB.RATES_ASSETS, SP_LOAD,
                    new SP_Parameter("@Year", ParamType.SmallInt, CurrentYear),
                    new SP_Parameter("@Month", ParamType.TinyInt, CurrentMonth),
                    new SP_Parameter("@T3Id", ParamType.Int, T3Id));
                    List<SalaryDetail> result = new List<SalaryDetail>();
                    // Counter shared with the delegate. It advances only for rows that convert, so
                    // numbering has no gaps: if the second of three rows fails, the others get 1
                    // and 2.
                    int i = 1;
                    if (dc != null)
                    {
                        SalaryDetail sd;
                        dc.AllRows().ForEach(delegate(DataContainer.DataRow dr)
                        {
                            sd = BaseConverter(dr);
                            if (sd != null)
                            {
                                sd.RowNum = i++;
                                result.Add(sd);
                            }
                        });
                    }
                    return result;
                }
                else
                {
                    // Forwards the same three arguments in order; a non-list reply becomes null.
                    return APSHelper.Execute<SalaryDetail>(MethodBase.GetCurrentMethod().Name, CurrentYear, CurrentMonth, T3Id) as List<SalaryDetail>;
                }
            }
            catch
            {
                throw;
            }
        }
        public static SalaryDetail BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                SalaryDetail res = new SalaryDetail();
                res.FillBy(dr);
                // Fills an empty type name from the other one. Because employTypeName is handled
                // first, the second check changes salaryTypeName only when it was empty and
                // employTypeName was not; if both were empty, both stay empty.
                if (string.IsNullOrEmpty(res.employTypeName))
                {
                    res.employTypeName = res.salaryTypeName;
                }
                if (string.IsNullOrEmpty(res.salaryTypeName))
                {
                    res.salaryTypeName = res.employTypeName;
                }

                return res;
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Sends YearMonthCode, in the same year-month form the YearMonthCode property produces,
        /// plus the T3 id and user id to the document procedure, and returns its first-column bool.
        /// </summary>
        public static bool CreateOrReCreateDoc(int T3Id, int YearMonthCode, int UserId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)ExternalDB.RATES_ASSETS, SP_CreateDoc,
                    new SP_Parameter("@YearMonth", ParamType.Int, YearMonthCode),
                    new SP_Parameter("@T3Id", ParamType.Int, T3Id),
                    new SP_Parameter("@UserId", ParamType.Int, UserId));
                    if (dc == null || dc.Data.Count == 0) return false;
                    return (dc.Data[0][0] as bool?) ?? false;
                }
                else
                {
                    // Forwards T3Id, YearMonthCode and UserId in this method's parameter order,
                    // whatever order the procedure parameters use.
                    return (APSHelper.Execute<SalaryDetail>(MethodBase.GetCurrentMethod().Name, T3Id, YearMonthCode, UserId) as bool?) ?? false;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Has no try block, so exceptions propagate just as the rethrowing methods let them. The
        /// result is read as a bool in the same way as CreateOrReCreateDoc.
        /// </summary>
        public static bool DeleteDoc(int T3Id, int YearMonthCode, int UserId)
        {
            
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)ExternalDB.RATES_ASSETS, SP_DeleteDoc,
                    new SP_Parameter("@T3Id", ParamType.Int, T3Id),
                    new SP_Parameter("@YearMonth", ParamType.Int, YearMonthCode),
                    new SP_Parameter("@UserId", ParamType.Int, UserId));
                    if (dc == null || dc.Data.Count == 0) return false;
                    return (dc.Data[0][0] as bool?) ?? false;
                }
                else
                {
                    return (APSHelper.Execute<SalaryDetail>(MethodBase.GetCurrentMethod().Name, T3Id, YearMonthCode, UserId) as bool?) ?? false;
                }
           
        }
    }
}

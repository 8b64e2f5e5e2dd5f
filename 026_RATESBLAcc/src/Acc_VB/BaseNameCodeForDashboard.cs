/*
 * Loads the dashboard's filter lookups as name/code items for a given user: universities, years,
 * report types, report conditions, credit sources and insurance organizations. Every loader
 * follows the same path. When BELDEVAN.ExecutedIsServer is true, it builds a single @UserId
 * parameter, runs its own stored procedure in the ACC data scope through DALCaller.DoExecute, and
 * turns the returned rows into items with PrepareBaseNameCodeList. Otherwise it forwards the call
 * to APSHelper.Execute under its own method name. Row conversion goes through
 * BaseConverterForBaseNameCode, which lets PrepareBaseNameCodeList drop rows it cannot fill.
 */
using System;
using System.Data;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections.Generic;

using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.DAL;
using RATES.BL.ORG;
using RATES.BL.Acc.Contracts;


using T3Enum = RATES.BL.Enums;

namespace RATES.BL.Acc.Acc_VB
{
    [Serializable]
    public class BaseNameCodeForDashboard : BaseNameCode
    {
        private const string SP_LoadAllUniversities = "USP_A_WBS_VB_ACC_RPT_Dashboard_AllUniversities";
        private const string SP_LoadAllYears = "USP_A_WBS_VB_ACC_RPT_Dashboard_AllYears";
        private const string SP_LoadAllReportTypes = "USP_A_WBS_VB_ACC_RPT_Dashboard_AllReportTypes";
        /// <summary>
        /// LoadReportConditionList runs this procedure; its name ends in _Base rather than
        /// following the All... pattern of the others.
        /// </summary>
        private const string SP_LoadAllReportConditions = "USP_A_WBS_VB_ACC_RPT_Dashboard_Base";
        private const string SP_LoadAllCreditSources = "USP_A_WBS_VB_ACC_RPT_Dashboard_AllCreditSources";
        private const string SP_LoadAllInsuranceOrganizations = "USP_A_WBS_VB_ACC_RPT_Dashboard_AllInsuranceOrganizations";

        #region Override
        /// <summary>
        /// Returns the inherited Name, so formatting an item as text shows its name; a null Name
        /// gives a null string.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #endregion

        #region load
        /// <summary>
        /// A null container gives an empty list, never null. Rows whose conversion returns null are
        /// skipped, so three rows with one failing fill produce two items.
        /// </summary>
        public static List<BaseNameCodeForDashboard> PrepareBaseNameCodeList(TELVEVIO.DATA.Types.DataContainer dc)
        {
            List<BaseNameCodeForDashboard> baseNameCodeList = new List<BaseNameCodeForDashboard>();
            if (dc != null)
            {
                dc.AllRows().ForEach(dr =>
                {
                    BaseNameCodeForDashboard baseNameCode = BaseConverterForBaseNameCode(dr);
                    if (baseNameCode != null)
                    {
                        baseNameCodeList.Add(baseNameCode);
                    }
                });
            }
            return baseNameCodeList;
        }
        /// <summary>
        /// Any exception thrown while creating or filling the item is caught and turned into null,
        /// which PrepareBaseNameCodeList treats as a row to skip.
        /// </summary>
        public static BaseNameCodeForDashboard BaseConverterForBaseNameCode(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {

            try
            {
                BaseNameCodeForDashboard zc = new BaseNameCodeForDashboard();
                zc.FillBy(dr);
                return zc;
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region UniversityList
        public static List<BaseNameCodeForDashboard> LoadUniversityList(Int32 userId)
        {
            // The server branch queries the database directly. The other branch passes this
            // method's name, taken by reflection, plus userId to APSHelper.Execute, so renaming
            // the method changes what is forwarded.
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter> spps = new List<SP_Parameter>();
                spps.Add(new SP_Parameter("@UserId", ParamType.Int, userId));

                TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                    (short)DataScope.ACC,
                    SP_LoadAllUniversities,
                    spps
                );

                // If dc is null the result is an empty list rather than null.
                return PrepareBaseNameCodeList(dc);
            }
            else
            {
                // The as cast turns any result that is not a List<BaseNameCodeForDashboard> into
                // null instead of throwing, so on this path callers can receive null, unlike the
                // server path.
                return APSHelper.Execute<BaseNameCodeForDashboard>(MethodInfo.GetCurrentMethod().Name, userId) as List<BaseNameCodeForDashboard>;
            }

        }
        #endregion
        #region YearList
        public static List<BaseNameCodeForDashboard> LoadYearList(Int32 userId)
        {
            // Same server/forward split as LoadUniversityList, but against the years procedure;
            // years come back as the same name/code items.
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter> spps = new List<SP_Parameter>();
                spps.Add(new SP_Parameter("@UserId", ParamType.Int, userId));

                TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                    (short)DataScope.ACC,
                    SP_LoadAllYears,
                    spps
                );

                return PrepareBaseNameCodeList(dc);
            }
            else
            {
                return APSHelper.Execute<BaseNameCodeForDashboard>(MethodInfo.GetCurrentMethod().Name, userId) as List<BaseNameCodeForDashboard>;
            }

        }
        #endregion
        #region ReportTypeList
        public static List<BaseNameCodeForDashboard> LoadReportTypeList(Int32 userId)
        {
            // Only the procedure constant differs from the other loaders; conversion and
            // forwarding are identical.
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter> spps = new List<SP_Parameter>();
                spps.Add(new SP_Parameter("@UserId", ParamType.Int, userId));

                TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                    (short)DataScope.ACC,
                    SP_LoadAllReportTypes,
                    spps
                );

                return PrepareBaseNameCodeList(dc);
            }
            else
            {
                return APSHelper.Execute<BaseNameCodeForDashboard>(MethodInfo.GetCurrentMethod().Name, userId) as List<BaseNameCodeForDashboard>;
            }

        }
        #endregion
        #region ReportConditionList
        public static List<BaseNameCodeForDashboard> LoadReportConditionList(Int32 userId)
        {
            // Runs SP_LoadAllReportConditions, the procedure whose name ends in _Base.
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter> spps = new List<SP_Parameter>();
                spps.Add(new SP_Parameter("@UserId", ParamType.Int, userId));

                TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                    (short)DataScope.ACC,
                    SP_LoadAllReportConditions,
                     spps
                );

                return PrepareBaseNameCodeList(dc);
            }
            else
            {
                return APSHelper.Execute<BaseNameCodeForDashboard>(MethodInfo.GetCurrentMethod().Name, userId) as List<BaseNameCodeForDashboard>;
            }

        }
        #endregion
        #region CreditSourceList
        public static List<BaseNameCodeForDashboard> LoadCreditSourceist(Int32 userId)
        {
            // On the forwarding path the method name exactly as written here, LoadCreditSourceist,
            // is what APSHelper.Execute receives.
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter> spps = new List<SP_Parameter>();
                spps.Add(new SP_Parameter("@UserId", ParamType.Int, userId));

                TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                    (short)DataScope.ACC,
                    SP_LoadAllCreditSources,
                    spps
                );

                return PrepareBaseNameCodeList(dc);
            }
            else
            {
                return APSHelper.Execute<BaseNameCodeForDashboard>(MethodInfo.GetCurrentMethod().Name, userId) as List<BaseNameCodeForDashboard>;
            }

        }
        #endregion
        #region InsuranceOrgnaztionist
        public static List<BaseNameCodeForDashboard> LoadInsuranceOrgnaztionist(Int32 userId)
        {
            // As with the other loaders, the forwarded name is LoadInsuranceOrgnaztionist exactly
            // as written.
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter> spps = new List<SP_Parameter>();
                spps.Add(new SP_Parameter("@UserId", ParamType.Int, userId));

                TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                    (short)DataScope.ACC,
                    SP_LoadAllInsuranceOrganizations,
                    spps
                );

                return PrepareBaseNameCodeList(dc);
            }
            else
            {
                return APSHelper.Execute<BaseNameCodeForDashboard>(MethodInfo.GetCurrentMethod().Name, userId) as List<BaseNameCodeForDashboard>;
            }

        }
        #endregion
    }
}

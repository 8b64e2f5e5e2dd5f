/*
 * Loads amount totals for the accounting dashboard, filtered by user, university, year, report
 * type, report condition, credit source, insurance organization and bank. Load either runs one
 * stored procedure on the server side or forwards the same arguments to APSHelper.Execute. Rows
 * are converted by BaseConverter and collected by PrepareList, which skips rows that fail to
 * convert. Each result item is read-only except for IsCheck, which callers can toggle.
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
    public class UniversityAmountSum : BaseObject
    {
        #region Fields
        /// <summary>
        /// Only isCheck has a property setter; rowNumber, t3Code, t3Name and amount are exposed
        /// read-only.
        /// </summary>
        private int rowNumber;
        private string t3Code;
        private string t3Name;
        private decimal amount;
        private bool isCheck;

        #endregion

        #region Properties
        public int RowNumber
        {
            get
            {
                return rowNumber;
            }
        }
        public string T3Code
        {
            get
            {
                return t3Code;
            }
        }
        public string T3Name
        {
            get
            {
                return t3Name;
            }
        }
        public decimal Amount
        {
            get
            {
                return amount;
            }
        }
        public bool IsCheck
        {
            get { return isCheck; }
            set
            {
                // Assigning the current value returns early; since nothing else follows in the
                // setter, the net effect equals a plain assignment.
                if (isCheck == value)
                {
                    return;
                }
                isCheck = value;
            }
        }
        #endregion

        #region StoredProcedure_Name
        private const string SP_Load = "USP_A_WBS_VB_ACC_RPT_Dashboard_AmountSum";
        #endregion

        #region Convertor
        /// <summary>
        /// Returns null instead of throwing when creating or filling the item fails, so one bad row
        /// does not abort the whole list.
        /// </summary>
        public static UniversityAmountSum BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {

            try
            {
                UniversityAmountSum zc = new UniversityAmountSum();
                zc.FillBy(dr);
                return zc;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A null container yields an empty list, and null conversions are dropped: for example,
        /// four rows with one failing give three items.
        /// </summary>
        public static List<UniversityAmountSum> PrepareList(TELVEVIO.DATA.Types.DataContainer dc)
        {
            List<UniversityAmountSum> liSum = new List<UniversityAmountSum>();
            if (dc != null)
            {
                dc.AllRows().ForEach(dr =>
                {
                    UniversityAmountSum us = BaseConverter(dr);
                    if (us != null)
                    {
                        liSum.Add(us);
                    }
                });
            }
            return liSum;
        }
        #endregion

        #region Load
        /// <summary>
        /// All eight values are sent as parameters. The two ids go as Int, and every code,
        /// including YYYY, goes as VarChar, so the year is passed as text.
        /// </summary>
        public static List<UniversityAmountSum> Load(Int32 userId, String universityCode, String YYYY, String reportTypeCode, String reportConditionCode, String creditSourceCode, String insuranceOrganizationCode, Int32 bankId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter> spps = new List<SP_Parameter>();
                spps.Add(new SP_Parameter("@UserId", ParamType.Int, userId));
                spps.Add(new SP_Parameter("@UniversityCode", ParamType.VarChar, universityCode));
                spps.Add(new SP_Parameter("@YYYY", ParamType.VarChar, YYYY));
                spps.Add(new SP_Parameter("@ReportTypeCode", ParamType.VarChar, reportTypeCode));
                spps.Add(new SP_Parameter("@ReportConditionCode", ParamType.VarChar, reportConditionCode));
                spps.Add(new SP_Parameter("@CreditSourceCode", ParamType.VarChar, creditSourceCode));
                spps.Add(new SP_Parameter("@InsuranceOrganizationCode", ParamType.VarChar, insuranceOrganizationCode));
                spps.Add(new SP_Parameter("@BankId", ParamType.Int, bankId));
                TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                    (short)DataScope.ACC,
                    SP_Load,
                    spps
                );
                return PrepareList(dc);


            }
            else
            {
                // Forwards the arguments in the same order as the method's parameters, under this
                // method's name. The as cast yields null when the result is not a
                // List<UniversityAmountSum>.
                return APSHelper.Execute<UniversityAmountSum>(MethodInfo.GetCurrentMethod().Name, userId, universityCode, YYYY, reportTypeCode, reportConditionCode, creditSourceCode, insuranceOrganizationCode, bankId) as List<UniversityAmountSum>;
            }

        }
        #endregion
    }
}

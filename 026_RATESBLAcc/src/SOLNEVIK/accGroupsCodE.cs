/*
 * Maps rows returned by the stored procedure usp_Solnevik to accGroupsCodE objects that carry four
 * string fields. GetAll builds the list from a DataContainer when running on the server, and
 * otherwise asks APSHelper for it. BaseConverter converts a single row and reports failures
 * instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Types;
using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{

    /// <summary>
    /// One account-group coding row loaded through usp_Solnevik, holding the group code, its title and
    /// the related codes.
    /// </summary>
    [Serializable]
    public class accGroupsCodE : BASE
    {
        #region variables
        private string accGroupsCode;
        private string accGroupsTitle;
        private string divanAccGroupsCode;
        private string accNameInCourtSys;
        #endregion

        #region properties

        public string AccGroupsCode
        {
            get { return this.accGroupsCode; }
            set
            {
               this.accGroupsCode = value;
            }
        }

        public string AccGroupsTitle
        {
            get { return this.accGroupsTitle; }
            set
            {
                this.accGroupsTitle = value;
            }
        }

        public string DivanAccGroupsCode
        {
            get { return this.divanAccGroupsCode; }
            set
            {
                this.divanAccGroupsCode = value;
            }
        }

        public string AccNameInCourtSys
        {
            get { return this.accNameInCourtSys; }
            set
            {
                this.accNameInCourtSys = value;
            }
        }
        #endregion

        /// <summary>
        /// Fills a new object from one row. If FillBy throws, the exception is passed to
        /// ErrorReporter.Save and null is returned, so callers must handle a null result.
        /// </summary>
        public static accGroupsCodE BaseConverter(DataRow dr)
        {
            accGroupsCodE temp = new accGroupsCodE();
            try
            {
                temp.FillBy(dr);
            }
            catch (Exception exp)
            {
                ErrorReporter.Save(exp);
                temp = null;
            }
            return temp;
        }

        #region Load list
        /// <summary>
        /// On the server, runs usp_Solnevik with the caller's parameters and fills one object per
        /// returned row. A FillBy failure on any row ends the whole call through the rethrow, so
        /// there is no partial list. On a client, the current method's name and the parameters are
        /// handed to APSHelper, and the result is cast with "as", which gives null when it is not a
        /// List&lt;accGroupsCodE&gt;.
        /// </summary>
        public static List<accGroupsCodE> GetAll(SP_Parameter[] sp)
        {
            List<accGroupsCodE> fillMe = new List<accGroupsCodE>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dC = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);

                    foreach (DataRow dr in dC.AllRows())
                    {
                        accGroupsCodE temp = new accGroupsCodE();
                        temp.FillBy(dr);
                        fillMe.Add(temp);
                    }
                }
                else
                {
                    fillMe = APSHelper.Execute<accGroupsCodE>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<accGroupsCodE>;
                }
                return fillMe;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion
    }
}

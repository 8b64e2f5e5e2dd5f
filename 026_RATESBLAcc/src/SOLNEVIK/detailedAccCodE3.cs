/*
 * Represents one row with a detailed account code, a title and a ledger code, and loads rows of
 * this shape. GetAll executes the stored procedure directly and fills one instance per row through
 * the inherited FillBy, or forwards the call to APSHelper; BaseConverter fills a single row,
 * reporting and nulling failures.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL;
using System.Reflection;
using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;

namespace RATES.BL.Acc.SOLNEVIK
{
	[Serializable]
    public class detailedAccCodE3 : BASE
    {
        #region Varaible
        private string detailedAccCode3;
        private string detailedAccTitle;
        private string ledgerAccCode;
        #endregion
        #region Properties
        /// <summary>
        /// The property is exposed as DetailedAccCode while its backing field is detailedAccCode3.
        /// </summary>
        public string DetailedAccCode
        {
            get { return detailedAccCode3; }
            set { detailedAccCode3 = value; }
        }
        public string DetailedAccTitle
        {
            get { return detailedAccTitle; }
            set { detailedAccTitle = value; }
        }
        public string LedgerAccCode
        {
            get { return ledgerAccCode; }
            set { ledgerAccCode = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// A failed fill is caught, passed to ErrorReporter.Save, and yields null rather than an
        /// exception.
        /// </summary>
        public static detailedAccCodE3 BaseConverter(DataRow dr)
        {
            detailedAccCodE3 temp = new detailedAccCodE3();
            try
            {
                temp.FillBy(dr);
            }
            catch (Exception Ex)
            {
                ErrorReporter.Save(Ex);
                temp = null;
            }
            return temp;
        }


        public static List<detailedAccCodE3> GetAll(SP_Parameter[] sp)
        {
            List<detailedAccCodE3> lis = new List<detailedAccCodE3>();
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // Only sp varies the query, and an empty result set yields an empty list; a
                    // FillBy exception aborts the loop.
                    foreach (DataRow dr in Helper.DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp).AllRows())
                    {
                        detailedAccCodE3 temp = new detailedAccCodE3()
                        {
                           
                        };
                        temp.FillBy(dr);
                        lis.Add(temp);
                    }
                }
                else
                {
                    // Sends the reflected name "GetAll" with sp; a result not of type
                    // List<detailedAccCodE3> ends up null.
                    lis = Helper.APSHelper.Execute<detailedAccCodE3>(MethodInfo.GetCurrentMethod().Name, new object[] { sp }) as List<detailedAccCodE3>;
                }
                return lis;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion
    }
}

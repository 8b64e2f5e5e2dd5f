/*
 * Holds one row with a general account code, its title, a second account code and an account name,
 * all strings, and loads such rows. GetAll either runs the stored procedure here and fills each
 * row through the inherited FillBy, or hands the call to APSHelper. BaseConverter fills a single
 * row and returns null after reporting a failure.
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
    public class generalAccCodE : BASE
    {
        #region Varaible
        private string gnrlAccCode;
        private string gnrlAccTitle;
        private string divanGnrlAccCode;
        private string accNameInCourtSys;
        #endregion
        #region Properties
        public string GnrlAccCode
        {
            get { return gnrlAccCode; }
            set { gnrlAccCode = value; }
        }
        public string GnrlAccTitle
        {
            get { return gnrlAccTitle; }
            set { gnrlAccTitle = value; }
        }
        public string DivanGnrlAccCode
        {
            get { return divanGnrlAccCode; }
            set { divanGnrlAccCode = value; }
        }
        public string AccNameInCourtSys
        {
            get { return accNameInCourtSys; }
            set { accNameInCourtSys = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Any exception from FillBy is passed to ErrorReporter.Save, and the method returns null
        /// instead of throwing.
        /// </summary>
        public static generalAccCodE BaseConverter(DataRow dr)
        {
            generalAccCodE temp = new generalAccCodE();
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


        public static List<generalAccCodE> GetAll(SP_Parameter[] sp)
        {
            List<generalAccCodE> lis = new List<generalAccCodE>();
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // The command number and procedure name are constants, so sp decides the rows;
                    // a failing row stops the loop with an exception.
                    foreach (DataRow dr in Helper.DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp).AllRows())
                    {
                        generalAccCodE temp = new generalAccCodE()
                        {
                           
                        };
                        temp.FillBy(dr);
                        lis.Add(temp);
                    }
                }
                else
                {
                    // The reflected method name "GetAll" is sent along with sp; a result that is
                    // not List<generalAccCodE> becomes null through as.
                    lis = Helper.APSHelper.Execute<generalAccCodE>(MethodInfo.GetCurrentMethod().Name, new object[] { sp }) as List<generalAccCodE>;
                }
                return lis;
            }
            catch (Exception)
            {
                // Rethrows with a bare throw, so the exception reaches the caller with its
                // original stack trace.
                throw;
            }
        }
        #endregion
    }
}

/*
 * Carries one result row with three identifiers, a code and description, and four integer sums for
 * prior and current periods, and loads rows of this shape. GetAll either runs the stored procedure
 * locally, filling each row through the inherited FillBy, or passes the call and its parameters to
 * APSHelper. BaseConverter handles one row and yields null after reporting a failure.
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
    public class GeneralBALANCE : BASE
    {
        #region Varaible
        private string idKol;
        private string idAccBalance;
        private string idEctOrgAcc;
        private string kolCode;
        private string kolDes;
        /// <summary>
        /// These four sums are int and cannot hold values outside -2,147,483,648 through
        /// 2,147,483,647.
        /// </summary>
        private int kolSumLasBed;
        private int kolSumLasBes;
        private int kolSumNowBed;
        private int kolSumNowBes;
        #endregion
        #region Properties
        public string IDKOL
        {
            get { return idKol; }
            set { idKol = value; }
        }
        public string IDACCBALANCE
        {
            get { return idAccBalance; }
            set { idAccBalance = value; }
        }
        public string IDECTORGACC
        {
            get { return idEctOrgAcc; }
            set { idEctOrgAcc = value; }
        }
        public string KOLCODE
        {
            get { return kolCode; }
            set { kolCode = value; }
        }
        public string KOLDES
        {
            get { return kolDes; }
            set { kolDes = value; }
        }
        public int KOLSUMLASBED
        {
            get { return kolSumLasBed; }
            set { kolSumLasBed = value; }
        }
        public int KOLSUMLASBES
        {
            get { return kolSumLasBes; }
            set { kolSumLasBes = value; }
        }
        public int KOLSUMNOWBED
        {
            get { return kolSumNowBed; }
            set { kolSumNowBed = value; }
        }
        public int KOLSUMNOWBES
        {
            get { return kolSumNowBes; }
            set { kolSumNowBes = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Catches any fill exception, passes it to ErrorReporter.Save and returns null, so a null
        /// result marks a row that could not be converted.
        /// </summary>
        public static GeneralBALANCE BaseConverter(DataRow dr)
        {
            GeneralBALANCE temp = new GeneralBALANCE();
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


        public static List<GeneralBALANCE> GetAll(SP_Parameter[] sp)
        {
            List<GeneralBALANCE> lis = new List<GeneralBALANCE>();
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // The command number and procedure name are fixed, so sp selects the rows. An
                    // empty result gives an empty list, while a FillBy exception on any row ends
                    // the loop and leaves GetAll.
                    foreach (DataRow dr in Helper.DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp).AllRows())
                    {
                        GeneralBALANCE temp = new GeneralBALANCE()
                        {
                           
                        };
                        temp.FillBy(dr);
                        lis.Add(temp);
                    }
                }
                else
                {
                    // The method name is taken by reflection as "GetAll" and sent with sp as a
                    // one-element object array. Renaming this method changes the name sent, and a
                    // result not of type List<GeneralBALANCE> is turned into null by the as cast.
                    lis = Helper.APSHelper.Execute<GeneralBALANCE>(MethodInfo.GetCurrentMethod().Name, new object[] { sp }) as List<GeneralBALANCE>;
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

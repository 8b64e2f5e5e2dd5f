/*
 * Maps a benefit code and a group record code, for a given int date and T3 code, to an account
 * code. On the server, the static methods run the load, save and delete procedures; elsewhere they
 * forward the same call through APSHelper by method name. Loading resolves each row's AccCode
 * object from AccCodeId. Saving reads the id back from that object, so a mapping needs AccCode set
 * before it is passed to SaveAccMap.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using System.Reflection;
using RATES.BL.Acc;
using TELVEVIO.DATA.Utils;

namespace RATES.BL.Acc
{
    [Serializable]
    public class SalaryAccMap : BASE
    {
        private string benfCode;
        private string benfName;
        private string grpRecCode;
        private string grpRecName;
        private bool type;
        private AccCode accCode;
        private int accCodeCode;
        private string accCodeName;
        private int accCodeId;
        private int date;
        private string t3Code;
        private bool returned;
        private int id;


        /// <summary>
        /// Deletion matches on benefit code, group record code, date, T3 code and Id together. It
        /// returns true only when the first cell of the first result row converts to true. On the
        /// client, a null forwarded reply converts to false.
        /// </summary>
        public static bool DeleteBenefRecrs(SalaryAccMap benfRec)
        {
            bool returned;
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                    returned = Convert.ToBoolean(APSHelper.Execute<SalaryAccMap>(MethodBase.GetCurrentMethod().Name, new object[] { benfRec }));
                else
                {
                    SP_Parameter[] parameters = new SP_Parameter[] { (new SP_Parameter(ParamType.Nvarchar, "@BenefitCode", System.Data.ParameterDirection.Input, benfRec.BenfCode)), new SP_Parameter(ParamType.Nvarchar, "@GrpRecCode", System.Data.ParameterDirection.Input, benfRec.GrpRecCode), new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, benfRec.Date), new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, benfRec.T3Code), new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, benfRec.Id) };
                    DataContainer dc = DALCaller.DoExecute(10301, "usp_ACC_Del_SalaryAccCodeMap", parameters);
                    returned = dc != null && dc.Data.Count > 0 && Convert.ToBoolean(dc.Data[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returned;
        }

        public static List<SalaryAccMap> LoadAccMap(int date, string t3Code)
        {
            List<SalaryAccMap> accMap;
            // On the client, the forwarded reply is cast with as, so an unexpected reply type
            // gives null instead of a list.
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<SalaryAccMap>(MethodBase.GetCurrentMethod().Name, new object[] { date, t3Code }) as List<SalaryAccMap>;
            accMap = new List<SalaryAccMap>();
            SP_Parameter[] parameters = new SP_Parameter[] { new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, date), new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, t3Code) };
            DataContainer dc = DALCaller.DoExecute(10301, "usp_ACC_Load_SalaryAccCodeMap", parameters);
            // With a null container or no rows, an empty list is returned.
            if (dc != null && dc.Data.Count > 0)
                foreach (DataContainer.DataRow row in dc.AllRows())
                {
                    SalaryAccMap r = new SalaryAccMap();
                    r.FillBy(row);
                    // Runs one AccCode.GetById call per row. This fills the AccCode object that
                    // SaveAccMap later reads its id from.
                    r.AccCode = AccCode.GetById(r.AccCodeId);
                    accMap.Add(r);
                }
            return accMap;
        }

        public static SalaryAccMap SaveAccMap(SalaryAccMap benefit)
        {
            SalaryAccMap result;
            try
            {
                List<SalaryAccMap> response = new List<SalaryAccMap>();
                if (!BELDEVAN.ExecutedIsServer)
                    result = APSHelper.ExecuteGetObject<SalaryAccMap>(MethodBase.GetCurrentMethod().Name, new object[] { benefit });
                else
                {
                    // @AccCodeId comes from AccCode.Id, not from the AccCodeId field, so AccCode
                    // must be non-null. The bool Type is sent as a bit.
                    SP_Parameter[] parameters = new SP_Parameter[] { (new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, benefit.Id)), new SP_Parameter(ParamType.Nvarchar, "@BenefitCode", System.Data.ParameterDirection.Input, benefit.BenfCode), new SP_Parameter(ParamType.Nvarchar, "@GrpRecCode", System.Data.ParameterDirection.Input, benefit.GrpRecCode), new SP_Parameter(ParamType.Bit, "@Type", System.Data.ParameterDirection.Input, benefit.Type), new SP_Parameter(ParamType.Int, "@AccCodeId", System.Data.ParameterDirection.Input, benefit.AccCode.Id), new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, benefit.Date), new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, benefit.T3Code) };
                    DataContainer dc = DALCaller.DoExecute(10301, "usp_ACC_Save_SalaryAccCodeMap", parameters);
                    foreach (DataContainer.DataRow row in dc.AllRows())
                    {
                        SalaryAccMap r = new SalaryAccMap();
                        r.FillBy(row);
                        response.Add(r);
                    }
                    // Returns the first row the procedure sends back, filled into a new object
                    // whose AccCode is not resolved. If there are no rows, indexing response[0]
                    // throws.
                    result = response[0];
                }
            }
            catch
            {
                throw;
            }
            return result;
        }

        public static void UpdateAccMap(List<SalaryAccMap> benefits)
        {
            try
            {
                // Saves the items one at a time in list order and discards the returned objects.
                // An exception stops the loop, and items saved before it stay saved.
                for (int i = 0; i < benefits.Count; i++)
                    SaveAccMap(benefits[i]);
            }
            catch
            {
                throw;
            }
        }

        #region getter / setter

        public bool Returned
        {
            get { return returned;}
            set { returned = value;}
        }

        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }

        public int Date
        {
            get { return date; }
            set { date = value; }
        }

        public int AccCodeId
        {
            get { return accCodeId; }
            set { accCodeId = value; }
        }

        public string AccCodeName
        {
            get { return accCodeName; }
            set { accCodeName = value; }
        }

        public int AccCodeCode
        {
            get { return accCodeCode; }
            set { accCodeCode = value; }
        }

        public AccCode AccCode
        {
            get { return accCode; }
            set { accCode = value; }
        }

        public bool Type
        {
            get { return type; }
            set { type = value; }
        }

        public string GrpRecName
        {
            get { return grpRecName; }
            set { grpRecName = value; }
        }

        public string GrpRecCode
        {
            get { return grpRecCode; }
            set { grpRecCode = value; }
        }

        public string BenfName
        {
            get { return benfName; }
            set { benfName = value; }
        }

        public string BenfCode
        {
            get { return benfCode; }
            set { benfCode = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool UI_GRD_UnMatched { get; set; }
        #endregion getter / setter
    }
}

/*
 * Holds one detailed-account record with its codes, name, level and type, and loads the list of
 * these records for a unit. Load follows the same split as the other loaders in this library. Off
 * the server it forwards its t3Id to APSHelper.Execute; on the server it calls
 * usp_PUB_Load_DetailedAccountTransfer and fills one object per returned row with FillBy.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using System.Data;
using System.Reflection;

namespace RATES.BL
{
    [Serializable]
    public class DetailedAccountTransfer : BASE
    {
        #region Public Properties
        private long ratesId;

        public long RatesId
        {
            get { return ratesId; }
            set { ratesId = value; }
        }
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string t3Code;

        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }
        private int level;

        public int Level
        {
            get { return level; }
            set { level = value; }
        }
        private int type;

        public int Type
        {
            get { return type; }
            set { type = value; }
        }
        private string fullcode;

        public string Fullcode
        {
            get { return fullcode; }
            set { fullcode = value; }
        } 
        private string tenDigitcode;

        public string TenDigitcode
        {
            get { return tenDigitcode; }
            set { tenDigitcode = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Off the server, the as cast gives null if the forwarded call returns anything other than
        /// a List&lt;DetailedAccountTransfer&gt;.
        /// </summary>
        public static List<DetailedAccountTransfer> Load(int t3Id)
        {

            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] args = { t3Id };
                    return APSHelper.Execute<DetailedAccountTransfer>(MethodBase.GetCurrentMethod().Name, args) as List<DetailedAccountTransfer>;
                }
                else
                {

                    List<DetailedAccountTransfer> data = new List<DetailedAccountTransfer>();
                    // The unit id is the only parameter, passed as an Int input named @T3Id.
                    SP_Parameter[] parameteres = new SP_Parameter[]{new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input
                       ,t3Id)};
                    DataContainer dr = DALCaller.DoExecute(10301, "usp_PUB_Load_DetailedAccountTransfer", parameteres);
                    // A null container or zero rows leaves the list empty, so the server branch
                    // never returns null.
                    if (dr != null && dr.Data.Count > 0)
                    {
                        foreach (var row in dr.AllRows())
                        {
                            DetailedAccountTransfer ado = new DetailedAccountTransfer();
                            ado.FillBy(row);
                            data.Add(ado);
                        }
                    }

                    return data;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}

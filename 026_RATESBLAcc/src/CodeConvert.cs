/*
 * Holds one code-conversion row and loads a filtered list of such rows. LoadCodeConvert sends
 * seven filter values to usp_ACC_Load_CodeConvert on the server, or forwards the same values
 * through APSHelper elsewhere. Each returned row becomes an instance filled through FillBy.
 */
using System;
using TELVEVIO.DATA.Types;
using System.Data;
using System.Collections.Generic;

using RATES.BL.Helper;
using RATES.BL.Cache;
using System.Reflection;
namespace RATES.BL.Acc
{
    [Serializable]
    public class CodeConvert :BASE
    {
        long id;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        int accCode;

        public int AccCode
        {
            get { return accCode; }
            set { accCode = value; }
        }

        int tCode;

        public int TCode
        {
            get { return tCode; }
            set { tCode = value; }
        }

        string tName;

        public string TName
        {
            get { return tName; }
            set { tName = value; }
        }

        int t2MId;

        public int T2MId
        {
            get { return t2MId; }
            set { t2MId = value; }
        }

        byte bed;

        public byte Bed
        {
            get { return bed; }
            set { bed = value; }
        }
        byte bes;

        public byte Bes
        {
            get { return bes; }
            set { bes = value; }
        }
        string docType;

        public string DocType
        {
            get { return docType; }
            set { docType = value; }
        }
        int t2DCode;

        public int T2DCode
        {
            get { return t2DCode; }
            set { t2DCode = value; }
        }
        int mId;

        public int MId
        {
            get { return mId; }
            set { mId = value; }
        }    

        #region Static Methods
        /// <summary>
        /// On the server path this returns an empty list, never null, when the procedure gives no
        /// data. On the client path the result is whatever APSHelper.Execute returns, cast to a
        /// list.
        /// </summary>
        public static List<CodeConvert> LoadCodeConvert(int _accCode, byte _bed, byte _bes, string _docType, int _t2DCode, int _t2MId, int _MId)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                // The values are packed in the same order as this method's parameters and
                // forwarded under the method's name.
                object[] param = new object[] { _accCode, _bed, _bes, _docType, _t2DCode, _t2MId, _MId };
                return APSHelper.Execute<CodeConvert>(MethodBase.GetCurrentMethod().Name, param) as List<CodeConvert>;
            }
            List<CodeConvert> codeConvertList = new List<CodeConvert>();
            // Every filter is sent even when it is zero or empty, so the procedure decides what
            // such values mean; @Bed and @Bes go as tinyint and @DocType as nvarchar.
            SP_Parameter[] prms = new SP_Parameter[]
                {
                    new SP_Parameter(ParamType.Int, "@AccCode", System.Data.ParameterDirection.Input, _accCode),
                    new SP_Parameter(ParamType.Tinyint, "@Bed", System.Data.ParameterDirection.Input, _bed),
                    new SP_Parameter(ParamType.Tinyint, "@Bes", System.Data.ParameterDirection.Input, _bes),
                    new SP_Parameter(ParamType.Nvarchar, "@DocType", System.Data.ParameterDirection.Input, _docType),
                    new SP_Parameter(ParamType.Int, "@T2DCode", System.Data.ParameterDirection.Input, _t2DCode),
                    new SP_Parameter(ParamType.Int, "@T2MId", System.Data.ParameterDirection.Input, _t2MId),
                    new SP_Parameter(ParamType.Int, "@MId", System.Data.ParameterDirection.Input, _MId)
                };
            DataContainer dataContainer = DAL.Helper.DALCaller.DoExecute(10301,
                "usp_ACC_Load_CodeConvert",
                prms);
            // A null container, or one with no data, leaves the list empty.
            if (dataContainer != null && dataContainer.Data.Count > 0)
            {
                foreach (DataContainer.DataRow dr in dataContainer.AllRows())
                {
                    CodeConvert codeConvert = new CodeConvert();
                    // Each row gets a new instance, so no object is shared between list entries.
                    codeConvert.FillBy(dr);
                    codeConvertList.Add(codeConvert);
                }
            }
            return codeConvertList;            
        }
        #endregion
    }
}

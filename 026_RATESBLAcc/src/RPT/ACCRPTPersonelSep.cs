/*
 * Loads the USP_RPT_ACC_AllOtherPersonelSeperation report into a list of ACCRPTPersonelSep rows. A
 * client call goes to APSHelper.Execute with the method name and all fourteen filter values. The
 * server call sends the same values as procedure parameters through DALCaller. Every row passes
 * through BaseConverter, which calls the inherited FillBy and yields null on any exception.
 * LoadRPTData skips those nulls and numbers the rest from 1, and, unlike the Amoozesh, ET and
 * Energy classes, this class exposes that number through RowNum.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.Helper.Interfaces;
using System.Reflection;

namespace RATES.BL.Acc.RPT
{   
        /// <summary>
        /// One report row; the class assigns _RowNum itself, while the other protected fields are
        /// read only by its getters.
        /// </summary>
        [Serializable]
    public class ACCRPTPersonelSep: BASE
    {
        #region Methods



        /// <summary>
        /// A null result here means the row could not be turned into an object; the exception
        /// itself is discarded.
        /// </summary>
        public static ACCRPTPersonelSep BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ACCRPTPersonelSep c = new ACCRPTPersonelSep();
                c.FillBy(dr);

                return c;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Arguments are passed on untouched; the order in the remote call and in the parameter
        /// array follows this signature.
        /// </summary>
        public static List<ACCRPTPersonelSep> LoadRPTData(bool isSetad, int t3, byte year, bool level, bool finaldoc,
            int T2Mid, string T2DCode, int T2RId, int T2BId, int T2RHId, char T2FCode, int T2AZId, DateTime FDate, DateTime TDate)
        {
            // When not on the server, the whole result comes from APSHelper.Execute, and the as
            // cast turns an unexpected type into null.
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<ACCRPTPersonelSep>(MethodInfo.GetCurrentMethod().Name,
                    isSetad, t3, year, level, finaldoc, T2Mid, T2DCode, T2RId, T2BId, T2RHId, T2FCode, T2AZId, FDate, TDate) as List<ACCRPTPersonelSep>;

            SP_Parameter[] param = new SP_Parameter[] {
                    new SP_Parameter(ParamType.Int, "@IsSetad", System.Data.ParameterDirection.Input, isSetad),
                    new SP_Parameter(ParamType.Int, "@T3id", System.Data.ParameterDirection.Input, t3),
                    new SP_Parameter(ParamType.Int, "@Year", System.Data.ParameterDirection.Input, year),    
                    new SP_Parameter(ParamType.Int, "@Level", System.Data.ParameterDirection.Input, level),
                    new SP_Parameter(ParamType.Int, "@finalDoc", System.Data.ParameterDirection.Input, finaldoc),
                    new SP_Parameter(ParamType.Int, "@T2Mid", System.Data.ParameterDirection.Input, T2Mid),
                    new SP_Parameter(ParamType.Char, "@T2DCode", System.Data.ParameterDirection.Input, T2DCode),
                    new SP_Parameter(ParamType.Int, "@T2RId", System.Data.ParameterDirection.Input, T2RId),
                    new SP_Parameter(ParamType.Int, "@T2BId", System.Data.ParameterDirection.Input, T2BId),
                    new SP_Parameter(ParamType.Int, "@T2RHId", System.Data.ParameterDirection.Input, T2RHId),
                    new SP_Parameter(ParamType.Char, "@T2FCode", System.Data.ParameterDirection.Input, T2FCode),
                    new SP_Parameter(ParamType.Int, "@T2AZId", System.Data.ParameterDirection.Input, T2AZId),
                    new SP_Parameter(ParamType.Datetime, "@FDate", System.Data.ParameterDirection.Input, FDate),
                    new SP_Parameter(ParamType.Datetime, "@TDate", System.Data.ParameterDirection.Input, TDate)};

            // Runs the personnel-separation procedure with the filter parameters built just above.
            DataContainer data = DAL.Helper.DALCaller.DoExecute(10301, "USP_RPT_ACC_AllOtherPersonelSeperation", param);

            List<ACCRPTPersonelSep> lsAccLst = new List<ACCRPTPersonelSep>();
            // The loop runs only when there is a container with at least one data entry; otherwise
            // the empty list is returned.
            if (data != null && data.Data.Count > 0)
            {
                ACCRPTPersonelSep ci = null;
                int rowInd = 1;
                foreach (DataContainer.DataRow item in data.AllRows())
                {
                    ci = BaseConverter(item);
                    // Failed rows are dropped before numbering, so RowNum runs 1, 2, 3 and so on
                    // over kept rows only; if row one of three fails, rows two and three read 1
                    // and 2.
                    if (ci == null)
                        continue;
                    ci._RowNum = rowInd;
                    rowInd += 1;

                    lsAccLst.Add(ci);
                }
            }

            return lsAccLst;
        }

        #endregion

        protected string code;
        protected string name;
        protected long sAP;
        protected long hM;
        /// <summary>
        /// Set after conversion in LoadRPTData and readable through RowNum.
        /// </summary>
        protected int _RowNum;
        protected long mGH;
        protected long mMP;
        protected long mVP;
        protected long kR;
        protected long tZT;
        protected long hMK;
        protected long pKGH;

        public string Code { get { return code; } }
        public string Name { get { return name; } }
        public Int64 SAP { get { return sAP; } }
        public Int64 HM { get { return hM; } }
        public Int64 MGH { get { return mGH; } }
        /// <summary>
        /// Exposes the sequence number given in LoadRPTData, counted only over rows that converted.
        /// </summary>
        public int RowNum { get { return _RowNum; } }
        public Int64 MMP { get { return mMP; } }
        public Int64 MVP { get { return mVP; } }
        public Int64 KR { get { return kR; } }
        public Int64 TZT { get { return tZT; } }
        public Int64 HMK { get { return hMK; } }
        public Int64 PKGH { get { return pKGH; } }

    }
}

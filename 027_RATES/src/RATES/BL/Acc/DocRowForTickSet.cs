/*
 * Gives an editable view of an accounting document's rows for setting the per-row flags ISN,
 * ISPrePay and ISTempPey, and saves only the rows that changed. LoadDocRow copies each row of
 * AccDoc.RowsLoaded into a new instance with mustSave cleared. The flag setters set mustSave when
 * they actually change something. Save then queues one USP_ACC_SAVE_ChangeRowTick call per marked
 * row. In a client process Save is forwarded to the server through APSHelper; on the server the
 * calls run as one list through DALHelperForAPS, followed by a cache refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Cache;
using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.Acc
{
    [Serializable]
    public class DocRowForTickSet : TELVEVIO.DATA.Types.BASE
    {
        private const string SP_Save = "USP_ACC_SAVE_ChangeRowTick";
        /// <summary>
        /// Dirty marker, set only by the flag setters. Save skips every row where it is false.
        /// </summary>
        bool mustSave = false;
        long id = 0;
        long dId = 0;
        int rowNo = 0;
        int codeCode = 0;
        string codeName;
        int projectCode = 0;
        string t1Code;
        int cCCode = 0;
        int t2Id = 0;
        string detail;
        double totalBed = 0;
        double totalBes = 0;
        bool iSN=false;
        bool iSPrePay=false;
        bool iSTempPey=false;
        #region Props
        public long Id { get { return id; } }
        public int RowNo { get { return rowNo; } }
        public int CodeCode { get { return codeCode; } }
        public string CodeName { get { return codeName; } }
        public int ProjectCode { get { return projectCode; } }
        public string T1Code { get { return t1Code; } }
        public int CCCode { get { return cCCode; } }
        public int T2Id { get { return t2Id; } }
        public string Detail { get { return detail; } }
        public double TotalBed { get { return totalBed; } }
        public double TotalBes { get { return totalBes; } }
        public bool ISN
        {
            get { return iSN; }
            set
            {
                if (iSN == value)
                    return;
                iSN = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// ISPrePay and ISTempPey change only while ISN is true, and turning one on turns the other
        /// off. Trace: with ISTempPey true, setting ISPrePay to true stores it, then the ISTempPey
        /// setter stores false. Because that value is false, it does not call back, so there is no
        /// loop. Turning ISN off leaves both flags as they are.
        /// </summary>
        public bool ISPrePay
        {
            get { return iSPrePay; }
            set
            {
                if (iSPrePay == value)
                    return;
                if (!ISN)
                    return;
                iSPrePay = value;
                if (value)
                    ISTempPey = false;
                mustSave = true;
            }
        }
        public bool ISTempPey
        {
            get { return iSTempPey; }
            set
            {
                if (iSTempPey == value)
                    return;
                if (!ISN)
                    return;
                iSTempPey = value;
                if (value)
                    ISPrePay = false;
                mustSave = true;
            }
        }
        #endregion
        /// <summary>
        /// Private, so other code gets instances through LoadDocRow.
        /// </summary>
        DocRowForTickSet()
        {

        }
        /// <summary>
        /// Parameters for one save call. dId is the owning document's id, captured at load time;
        /// UserId comes from the caller of Save.
        /// </summary>
        SP_Parameter[] GetParams(int UserId)
        {
            return new SP_Parameter[] {
                new SP_Parameter(ParamType.BigInt, "@Id", System.Data.ParameterDirection.Input,Id),
                new SP_Parameter(ParamType.BigInt, "@DId", System.Data.ParameterDirection.Input,dId),
                new SP_Parameter(ParamType.Bit, "@ISTempPay", System.Data.ParameterDirection.Input, ISTempPey),
                new SP_Parameter(ParamType.Bit, "@ISPrePay", System.Data.ParameterDirection.Input, ISPrePay),
                new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId),
                new SP_Parameter(ParamType.Bit, "@ISN", System.Data.ParameterDirection.Input, ISN)
                    };
        }
        /// <summary>
        /// Returns null for a null document; otherwise one entry per loaded row, in the same order.
        /// </summary>
        public static List<DocRowForTickSet> LoadDocRow(AccDoc Doc)
        {
            if (Doc == null)
                return null;
            List<DocRowForTickSet> result = new List<DocRowForTickSet>();
            List<AccDocRow> rows = Doc.RowsLoaded;
            DocRowForTickSet t = null;
            rows.ForEach(new Action<AccDocRow>((dr) =>
            {
                t = new DocRowForTickSet();
                t.id = dr.Id;
                t.dId = Doc.Id;
                t.rowNo = dr.RowNo;
                // Codes are converted with Convertors.GetInt32, with 0 given as the default.
                t.codeCode = Convertors.GetInt32(dr.CodeCode, 0);
                t.codeName = dr.CodeName;
                t.projectCode = Convertors.GetInt32(dr.ProjectCode, 0);
                // t1Code is filled from the row's T1Name.
                t.t1Code = dr.T1Name;
                t.cCCode = Convertors.GetInt32(dr.CCCode, 0);
                t.t2Id = dr.T2Id;
                t.detail = dr.Detail;
                t.totalBed = dr.TotalBed;
                t.totalBes = dr.TotalBes;
                // ISN is derived, not stored: it is true when NBed or NBes is above zero. For
                // example, NBed 0 and NBes 150 gives true.
                t.iSN = dr.NBed > 0 || dr.NBes > 0;
                t.iSPrePay = dr.ISPrePay;
                t.iSTempPey = dr.ISTempPey;
                // Values are written straight to the fields, bypassing the setters, so a freshly
                // loaded entry is not marked for saving.
                t.mustSave = false;
                result.Add(t);
                return;
            }));
            return result;
        }
        /// <summary>
        /// A null list returns false. A client forwards the call by name to the server-side Save
        /// with the same arguments, and counts it as success only when the reply is the boolean
        /// true.
        /// </summary>
        public static bool Save(int UserId, List<DocRowForTickSet> data)
        {
            if (data == null)
                return false;
            // On the server, each row with mustSave adds a matching pair of entries to SPs and
            // SaveParams. With no such rows, the method returns true without touching the
            // database.
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter[]> SaveParams = new List<SP_Parameter[]>();
                List<string> SPs = new List<string>();
                data.ForEach(new Action<DocRowForTickSet>(delegate(DocRowForTickSet drf)
                {
                    if (drf.mustSave)
                    {
                        SaveParams.Add(drf.GetParams(UserId));
                        SPs.Add(DocRowForTickSet.SP_Save);
                    }
                }));
                if (SaveParams.Count == 0)
                    return true;
                // Runs every queued call in one list action, then refreshes the cache so later
                // loads see the new flags.
                DALHelperForAPS.ListAction(SPs, SaveParams);
                CacheControl.Refresh();
                return true;
            }
            else
                return (APSHelper.Execute<DocRowForTickSet>("Save",
                    new object[] { UserId, data }) as bool?) == true;


        }
    }
}

/*
 * Builds one row of account-code figures for a chosen code and its optional T1, T2, T3,
 * cost-center and project, each kept as an id plus a display string. The first Load copies ids and
 * labels from the passed objects and hands the instance to the second Load. On the server, the
 * second Load sends those ids to USP_ACC_RPT_CODEVALUES and fills the same instance from the first
 * returned row. Off the server, it forwards the call through APSHelper. The Bed/Bes amounts are
 * read-only, and the derived totals and remains are computed from them on every read.
 */
using System;
using TELVEVIO.DATA.Types;
using System.Data;

namespace RATES.BL.Acc
{
    [Serializable]
    public class AccCodeValues : TELVEVIO.DATA.Types.BASE
    {
        /// <summary>
        /// Private, so instances start from the static Load methods; ids left at -1 and strings
        /// left empty are what get sent and shown for any part the caller passed as null.
        /// </summary>
        private AccCodeValues()
        {
            codeId = -1;
            t1Id = -1;
            t2Id = -1;
            t3Id = -1;
            cCId = -1;
            projId = -1;
            nature = 2;
            codeStr = "";
            t1Str = "";
            t2Str = "";
            t3Str = "";
            ccStr = "";
            projStr = "";
            bed = 0;
            bes = 0;
            nBed = 0;
            nBes = 0;
            mustSave = false;
        }
        /// <summary>
        /// Set by any public setter whose value actually changes; the constructor clears it, and
        /// Load writes the backing fields directly, so loading alone leaves it untouched.
        /// </summary>
        private bool mustSave;
        private int codeId;
        public int CodeId
        {
            get { return codeId; }
            set
            {
                // The equality check keeps a same-value assignment from raising mustSave: setting
                // CodeId to 5 when it is already 5 changes nothing.
                if (codeId == value) return;
                codeId = value;
                mustSave = true;
            }
        }
        private int t1Id;
        public int T1Id
        {
            get { return t1Id; }
            set
            {
                if (t1Id == value) return;
                t1Id = value;
                mustSave = true;
            }
        }
        private int t2Id;
        public int T2Id
        {
            get { return t2Id; }
            set
            {
                if (t2Id == value) return;
                t2Id = value;
                mustSave = true;
            }
        }
        private int t3Id;
        public int T3Id
        {
            get { return t3Id; }
            set
            {
                if (t3Id == value) return;
                t3Id = value;
                mustSave = true;
            }
        }
        private int cCId;
        public int CCId
        {
            get { return cCId; }
            set
            {
                if (cCId == value) return;
                cCId = value;
                mustSave = true;
            }

        }
        private int projId;
        public int ProjId
        {
            get { return projId; }
            set
            {
                if (projId == value) return;
                projId = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// No setter: it starts at 2 and only the first Load replaces it, with the code's Maheiat
        /// cast to byte.
        /// </summary>
        private byte nature;
        public byte Nature
        {
            get { return nature; }
        }
        private string codeStr;
        public string CodeStr
        {
            get { return codeStr; }
            set
            {
                if (codeStr == value) return;
                codeStr = value;
                mustSave = true;
            }
        }
        private string t1Str;
        public string T1Str
        {
            get { return t1Str; }
            set
            {
                if (t1Str == value) return;
                t1Str = value;
                mustSave = true;
            }
        }
        private string t2Str;
        public string T2Str
        {
            get { return t2Str; }
            set
            {
                if (t2Str == value) return;
                t2Str = value;
                mustSave = true;
            }
        }
        private string t3Str;
        public string T3Str
        {
            get { return t3Str; }
            set
            {
                if (t3Str == value) return;
                t3Str = value;
                mustSave = true;
            }
        }
        private string ccStr;
        public string CcStr
        {
            get { return ccStr; }
            set
            {
                if (ccStr == value) return;
                ccStr = value;
                mustSave = true;
            }
        }
        private string projStr;
        public string ProjStr
        {
            get { return projStr; }
            set
            {
                if (projStr == value) return;
                projStr = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// The four amounts have getters only, so callers can't change them; the constructor zeroes
        /// them and they stay zero if the query returns no row.
        /// </summary>
        private double bed;
        public double Bed
        {
            get { return bed; }
        }
        private double bes;
        public double Bes
        {
            get { return bes; }
        }
        private double nBed;
        public double NBed
        {
            get { return nBed; }
        }
        private double nBes;
        public double NBes
        {
            get { return nBes; }
        }
        /// <summary>
        /// With Bed 100 and NBed 20 this reads 120.
        /// </summary>
        public double SUMBed
        {
            get { return Bed + NBed; }
        }
        public double SUMBes
        {
            get { return Bes + NBes; }
        }
        /// <summary>
        /// With Bed 100 and Bes 30 this reads 70.
        /// </summary>
        public double Remain
        {
            get { return Bed - Bes; }
        }
        public double NRemain
        {
            get { return NBed - NBes; }
        }
        /// <summary>
        /// Equals SUMBed minus SUMBes: Bed 100, Bes 30, NBed 20, NBes 5 give 70 + 15 = 85.
        /// </summary>
        public double SUMRemain
        {
            get { return Remain + NRemain; }
        }

        public static AccCodeValues Load(AccCode code, T1 t1, RATES.BL.CRDT.T2 t2, RATES.BL.ORG.T3 t3, RATES.BL.ORG.CostCenter cc, Project proj, bool usePre, byte ActiveYear, int ForT3Id)
        {
            AccCodeValues tmp = new AccCodeValues();
            // A null code returns the defaults at once, with no database or remote call.
            if (code == null)
                return tmp;
            tmp.codeId = code.Id;
            // Labels join name and code with two spaces; T2 below uses its Id and FullName
            // instead.
            tmp.codeStr = code.Name + "  " + code.Code;
            tmp.nature = (byte)code.Maheiat;
            if (t1 != null)
            {
                tmp.t1Id = t1.Id;
                tmp.t1Str = t1.Name + "  " + t1.Code;
            }
            if (t2 != null)
            {
                tmp.t2Id = t2.Id;
                tmp.t2Str = t2.Id.ToString() + "  " + t2.FullName;
            }
            if (t3 != null)
            {
                tmp.t3Id = t3.Id;
                tmp.t3Str = t3.Name + "  " + t3.Code;
            }
            if (cc != null)
            {
                tmp.cCId = cc.Id;
                tmp.ccStr = cc.Name + "  " + cc.Code;
            }
            if (proj != null)
            {
                tmp.projId = proj.Id;
                tmp.projStr = proj.Name + "  " + proj.Code;
            }
            // Passes the partly filled instance on, so the query result lands in the same object
            // that holds the ids and labels.
            return AccCodeValues.Load(tmp,usePre,ActiveYear, ForT3Id);
        }
        /// <summary>
        /// Unlike the first overload, a null input returns null rather than a default instance.
        /// </summary>
        public static AccCodeValues Load(AccCodeValues acodeValue , bool usePre , byte ActiveYear , int ForT3Id)
        {
            if (acodeValue == null)
                return null;
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // Parameter names and order follow the stored procedure; the ids come from the
                    // public properties, so -1 is sent for any part left unset.
                    TELVEVIO.DATA.Types.SP_Parameter[] User_MY_Param = new TELVEVIO.DATA.Types.SP_Parameter[]{
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@ForT3Id",ParameterDirection.Input,ForT3Id),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.TinyInt,"@ActiveYear",ParameterDirection.Input,ActiveYear),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Bit,"@UsePre",ParameterDirection.Input,usePre),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@CodeId",ParameterDirection.Input,acodeValue.CodeId),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@T1Id",ParameterDirection.Input,acodeValue.T1Id),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@T2Id",ParameterDirection.Input,acodeValue.T2Id),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@T3Id",ParameterDirection.Input,acodeValue.T3Id),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@CCId",ParameterDirection.Input,acodeValue.CCId),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@ProjId",ParameterDirection.Input,acodeValue.ProjId)
                    };
                    TELVEVIO.DATA.Types.DataContainer container = RATES.DAL.Helper.DALCaller.DoExecute((short)10301,
                    "USP_ACC_RPT_CODEVALUES", User_MY_Param);

                    // With no container or no rows, the input comes back unchanged: labels kept
                    // and amounts as they were.
                    if (container == null || container.Data.Count == 0)
                        return acodeValue;
                    else
                    {
                        // Only the first row is used; any further rows are ignored.
                        acodeValue.FillBy(container.AllRows()[0]);
                        return acodeValue;
                    }
                }
                else
                {
                    // The argument array mirrors this overload's four parameters in order; callers
                    // should use the returned object rather than expect acodeValue itself to be
                    // updated.
                    return RATES.BL.Helper.APSHelper.ExecuteGetObject<AccCodeValues>(System.Reflection.MethodInfo.GetCurrentMethod().Name, new object[]{acodeValue,usePre,ActiveYear,ForT3Id});
                }
            }
            catch
            {
                throw;
            }
        }
    }
}

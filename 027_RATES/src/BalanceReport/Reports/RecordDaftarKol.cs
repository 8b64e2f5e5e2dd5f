/*
 * Holds one result row of the report that RequestDaftarKol.GetDaftarKol builds. BaseConverter
 * creates an instance and fills it from a DataRow through FillBy. SetCalc then overwrites
 * HeaderName and TFullName and computes FinalBed, FinalBes, RemainBed and RemainBes from the
 * loaded amounts. The other properties only store codes, names and row details that travel with
 * the record, and the class has no logic of its own.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA;
using RATES.DAL.Helper;

using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;
using RATES.BL.Interfaces.ORG;
using RATES.BL.Interfaces.RP;

namespace BalanceReport.Reports
{
    [Serializable]
    public class RecordDaftarKol : BASE
    {
        /// <summary>
        /// Bed and Bes are the two loaded amounts for the row. SetCalc subtracts BeforeBed and
        /// BeforeBes from them to get FinalBed and FinalBes, so all four must be loaded before
        /// SetCalc runs.
        /// </summary>
        private long bed;
        public long Bed
        {
            get { return bed; }
            set { bed = value; }
        }

        private long bes;
        public long Bes
        {
            get { return bes; }
            set { bes = value; }
        }
		
        private int code;
        public int Code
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
		
        private string t1Code;
        public string T1Code
        {
            get { return t1Code; }
            set { t1Code = value; }
        }

        private string t1Name;
        public string T1Name
        {
            get { return t1Name; }
            set { t1Name = value; }
        }

        private string t2M;
        public string T2M
        {
            get { return t2M; }
            set { t2M = value; }
        }

        private string t2D;
        public string T2D
        {
            get { return t2D; }
            set { t2D = value; }
        }

        private string t2R;
        public string T2R
        {
            get { return t2R; }
            set { t2R = value; }
        }

        private string t2B;
        public string T2B
        {
            get { return t2B; }
            set { t2B = value; }
        }

        private string t2RH;
        public string T2RH
        {
            get { return t2RH; }
            set { t2RH = value; }
        }

        private string t2F;
        public string T2F
        {
            get { return t2F; }
            set { t2F = value; }
        }

        private string t2AZ;
        public string T2AZ
        {
            get { return t2AZ; }
            set { t2AZ = value; }
        }

        private string t3Code;
        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }

        private string t3Name;
        public string T3Name
        {
            get { return t3Name; }
            set { t3Name = value; }
        }

        private string dT3Code;
        public string DT3Code
        {
            get { return dT3Code; }
            set { dT3Code = value; }
        }

        private string dT3Name;
        public string DT3Name
        {
            get { return dT3Name; }
            set { dT3Name = value; }
        }

        private string cCCode;
        public string CCCode
        {
            get { return cCCode; }
            set { cCCode = value; }
        }

        private string cCName;
        public string CCName
        {
            get { return cCName; }
            set { cCName = value; }
        }

        private string cCFCode;
        public string CCFCode
        {
            get { return cCFCode; }
            set { cCFCode = value; }
        }

        private string cCFName;
        public string CCFName
        {
            get { return cCFName; }
            set { cCFName = value; }
        }

        private string cCACode;
        public string CCACode
        {
            get { return cCACode; }
            set { cCACode = value; }
        }

        private string cCAName;
        public string CCAName
        {
            get { return cCAName; }
            set { cCAName = value; }
        }

        private string pRCode;
        public string PRCode
        {
            get { return pRCode; }
            set { pRCode = value; }
        }

        private string pRName;
        public string PRName
        {
            get { return pRName; }
            set { pRName = value; }
        }

        private string division;
        public string Division
        {
            get { return division; }
            set { division = value; }
        }

        /// <summary>
        /// Subtracted from Bed in SetCalc. If it is left at its default 0, FinalBed simply equals
        /// Bed.
        /// </summary>
        private long beforeBed;
        public long BeforeBed
        {
            get { return beforeBed; }
            set { beforeBed = value; }
        }

        private long beforeBes;
        public long BeforeBes
        {
            get { return beforeBes; }
            set { beforeBes = value; }
        }

        /// <summary>
        /// Overwritten by SetCalc with the TFullName of the request, so every row from one
        /// GetDaftarKol call carries the same value.
        /// </summary>
        private string tFullName;
        public string TFullName
        {
            get { return tFullName; }
            set { tFullName = value; }
        }

        /// <summary>
        /// SetCalc overwrites this with a fixed prefix followed by labels chosen by report type and
        /// level, so any loaded value is replaced.
        /// </summary>
        private string headerName;
        public string HeaderName
        {
            get { return headerName; }
            set { headerName = value; }
        }

        /// <summary>
        /// Derived rather than loaded: FinalBed = Bed - BeforeBed, computed in long. It goes
        /// negative when BeforeBed exceeds Bed, for example Bed 100 and BeforeBed 300 give -200.
        /// </summary>
        private long finalBed;
        public long FinalBed
        {
            get { return finalBed; }
            set { finalBed = value; }
        }

        private long finalBes;
        public long FinalBes
        {
            get { return finalBes; }
            set { finalBes = value; }
        }

        /// <summary>
        /// RemainBed and RemainBes hold the net of FinalBed and FinalBes on one side only. SetCalc
        /// puts the positive difference on the larger side and 0 on the other, and both are 0 when
        /// the finals are equal; FinalBed 300 with FinalBes 150 gives RemainBed 150 and RemainBes
        /// 0.
        /// </summary>
        private long remainBed;
        public long RemainBed
        {
            get { return remainBed; }
            set { remainBed = value; }
        }

        private long remainBes;
        public long RemainBes
        {
            get { return remainBes; }
            set { remainBes = value; }
        }
        private int rowId;
        public int RowId
        {
            get { return rowId; }
            set { rowId = value; }
        }

        private string docNo;
        public string DocNo
        {
            get { return docNo; }
            set { docNo = value; }
        }
        private string rowDetail;
        public string RowDetail
        {
            get { return rowDetail; }
            set { rowDetail = value; }
        }
    }
}

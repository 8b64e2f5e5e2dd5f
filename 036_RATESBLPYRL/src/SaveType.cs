/*
 * Holds one save type: a name, the ids T1Id and T3Id, payor and receiver ids, and seven ratio
 * fields. Each setter stores a new value and raises mustSave only when the value actually differs,
 * so mustSave reflects real changes. BaseConverter builds an instance from a data row through
 * FillBy. GetAll gets the loaded list for a t3Id from CachableList using the load procedure.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
namespace RATES.BL.PYRL
{
    [Serializable]
    public class SaveType : BaseObject
    {
        const short TypeId = 97;
        /// <summary>
        /// Passed together with t3Id to CachableList by GetAll.
        /// </summary>
        const string SP_Load = "USP_PYRL2_LOAD_SaveType";
        protected double saveEMaxRatio;
        protected double saveEPercentRatio;
        protected double saveERatio;
        protected double saveIPercentRatio;
        protected double saveIRatio;
        protected double saveIPayableRatio;  //پرداخت - مانده حقوق
        protected double saveEPayableRatio;  //دريافت - مانده حقوق
        protected int t1Payor;//کسر کننده
        protected int t1Receiver;//شماره طرف حساب گيرنده
        /// <summary>
        /// Until FillBy or a setter changes them, T1Id and T3Id read -1 and Name reads empty, while
        /// the other fields read 0.
        /// </summary>
        protected int t1Id = -1;
        protected int t3Id = -1;
        protected string name = "";
        #region Properties


        public int T1Id
        {
            get { return t1Id; }
            // Setting an equal value returns early, e.g. T1Id 5 over 5 leaves mustSave as it was.
            set { if (t1Id == value) return; t1Id = value; mustSave = true; ; }
        }

        public int T3Id
        {
            get { return t3Id; }
            set { if (t3Id == value) return; t3Id = value; mustSave = true; }
        }

        public string Name
        {
            get { return name; }
            set
            {
                // String == compares contents, so an equal but separate string does not raise
                // mustSave.
                if (name == value) return; name = value;
                mustSave = true;

            }
        }
        public double SaveEMaxRatio   //ضريب حداكثر دريافتي
        {
            get { return saveEMaxRatio; }
            set
            {
                // Doubles compare exactly, so assigning 0.1 + 0.2 over 0.3 counts as a change and
                // raises mustSave.
                if (saveEMaxRatio == value) return; saveEMaxRatio = value;
                mustSave = true;

            }
        }
        public double SaveEPercentRatio  //ضريب درصدي دريافتي
        {
            get { return saveEPercentRatio; }
            set
            {
                if (saveEPercentRatio == value) return; saveEPercentRatio = value;
                mustSave = true;

            }
        }
        public double SaveERatio  //ضريب دريافتي
        {
            get { return saveERatio; }
            set
            {
                if (saveERatio == value) return; saveERatio = value;
                mustSave = true;

            }
        }
        public double SaveIPercentRatio  //ضريب درصدي پرداختي
        {
            get { return saveIPercentRatio; }
            set
            {
                if (saveIPercentRatio == value) return; saveIPercentRatio = value;
                mustSave = true;

            }
        }
        public double SaveIRatio  //ضريب پرداختي
        {
            get { return saveIRatio; }
            set
            {
                if (saveIRatio == value) return; saveIRatio = value;
                mustSave = true;

            }
        }

        public double SaveIPayableRatio  //پرداخت - مانده حقوق
        {
            get { return saveIPayableRatio; }
            set
            {
                if (saveIPayableRatio == value) return; saveIPayableRatio = value;
                mustSave = true;

            }
        }

        public double SaveEPayableRatio //دريافت - مانده حقوق
        {
            get { return saveEPayableRatio; }
            set
            {
                if (saveEPayableRatio == value) return; saveEPayableRatio = value;
                mustSave = true;

            }
        }

        public int T1Payor
        {
            get { return t1Payor; }
            set { if (t1Payor == value) return; t1Payor = value; mustSave = true; ; }
        }
        public int T1Receiver
        {
            get { return t1Receiver; }
            set { if (t1Receiver == value) return; t1Receiver = value; mustSave = true; }
        }
        #endregion

        /// <summary>
        /// Gives Name unchanged, which is empty for a fresh instance.
        /// </summary>
        public string FULLName()
        {
            return this.Name;
        }

        /// <summary>
        /// Any exception from construction or FillBy is swallowed and null is returned, so callers
        /// must check for null.
        /// </summary>
        public static SaveType BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                SaveType temp = new SaveType();
                temp.FillBy(dr);
                return temp;
            }
            catch { }
            return null;
        }

        public static List<SaveType> GetAll(int t3Id)
        {
            // No filtering happens here; the list is whatever CachableList returns for SP_Load and
            // t3Id.
            return CachableList<SaveType>.GetLoadedAfterCheck(SP_Load, t3Id);
        }
    }
}

/*
 * Holds one accrual report entry: a code, a name, a group code and group name, a list of detail
 * rows and a long remainder, all marked serializable so the object can be passed around whole. The
 * constructor starts with an empty detail list and a zero remainder, so callers can add rows at
 * once without a null check.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

namespace RATES.BL.Acc.RPT
{
    [Serializable()]
    public class ACCRPTAccrualT1:BASE
    {

        int accrualT1Code;

        public int AccrualT1Code
        {
            get { return accrualT1Code; }
            set { accrualT1Code = value; }
        }

        List<ACCRPTAccrualT1Details> accrualT1Report;

        public List<ACCRPTAccrualT1Details> AccrualT1Report
        {
            get { return accrualT1Report; }
            set { accrualT1Report = value; }
        }
 
        /// <summary>
        /// Starts at zero from the constructor and changes only through the setter; nothing here
        /// derives it from the detail rows.
        /// </summary>
        long remain;

        public long Remain
        {
            get { return remain; }
            set { remain = value; }
        }

        string accrualT1Name;

        public string AccrualT1Name
        {
            get { return accrualT1Name; }
            set { accrualT1Name = value; }
        }

        string accrualT1GrpName;

        public string AccrualT1GrpName
        {
            get { return accrualT1GrpName; }
            set { accrualT1GrpName = value; }
        }

        int accrualT1GrpCode;

        public int AccrualT1GrpCode
        {
            get { return accrualT1GrpCode; }
            set { accrualT1GrpCode = value; }
        }


        public ACCRPTAccrualT1()
        {
            accrualT1Report = new List<ACCRPTAccrualT1Details>();
            remain = 0;
        }
    }
}

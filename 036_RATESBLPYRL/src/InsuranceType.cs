/*
 * InsuranceType describes an insurance type: a name, byte-sized employee, employer and
 * unemployment parts, and ratio, salary and account fields. A new instance starts with an empty
 * name and parts of 7, 20 and 3. Protected setters on the name and the three parts set mustSave
 * only when the value changes. GetAllData always builds and loads a new CachableList from its
 * stored procedure, without the server/client check. Load scans that list by Id on the server, and
 * on a client calls APSHelper.ExecuteGetObject, which is typed to InsuranceType.
 * PersonnelInsuranceType pairs a personnel id with an insurance type id.
 */
using System;
using System.Reflection;
using RATES.BL.Cache;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.BL.PYRL
{
    /// <summary>
    /// نوع بیمه
    /// </summary>
    [Serializable]
    public class InsuranceType : BaseObject
    {
        private const short TypeId = 33;
        protected string name;
        /// <summary>
        /// Each of the three parts is a byte, so values range from 0 to 255.
        /// </summary>
        protected byte employeePart;
        protected byte employerPart;
        protected byte unemploymentPart;

        protected string insuranceOrganization;
        protected double insuredRatio;
        protected double insuredRatioPercent;
        protected double insurerRatio;
        protected double insurerRatioPercent;
        protected bool isMonth;
        protected float maxSalary;
        protected float minSalary;
        protected int t1ID;
        protected int t1Receiver;

        /// <summary>
        /// These defaults stay on any field that later filling does not overwrite, for example in
        /// objects built by BaseConverter.
        /// </summary>
        public InsuranceType()
        {
            name = "";
            employeePart = 7;
            employerPart = 20;
            unemploymentPart = 3;
        }

        public string Name
        {
            get { return name; }
            protected set
            {
                // The same pattern applies to all four protected setters: assign and set mustSave
                // only when the value differs.
                if (name != value)
                {
                    name = value;
                    mustSave = true;
                }
            }
        }

        public byte EmployeePart
        {
            get { return employeePart; }
            protected set
            {
                if (employeePart != value)
                {
                    employeePart = value;
                    mustSave = true;
                }
            }
        }

        public byte EmployerPart
        {
            get { return employerPart; }
            protected set
            {
                if (employerPart != value)
                {
                    employerPart = value;
                    mustSave = true;
                }
            }
        }

        public byte UnemploymentPart
        {
            get { return unemploymentPart; }
            protected set
            {
                if (unemploymentPart != value)
                {
                    unemploymentPart = value;
                    mustSave = true;
                }
            }
        }

        public int T1ID
        {
            get { return t1ID; }
            set
            {
            }
        }

        public string InsuranceOrganization
        {
            get { return insuranceOrganization; }
            set
            {
            }
        }

        public double InsuredRatio
        {
            get { return insuredRatio; }
            set
            {
            }
        }

        public double InsuredRatioPercent
        {
            get { return insuredRatioPercent; }
            set
            {
            }
        }

        public double InsurerRatio
        {
            get { return insurerRatio; }
            set
            {
            }
        }

        public double InsurerRatioPercent
        {
            get { return insurerRatioPercent; }
            set
            {
            }
        }

        public int T1Receiver
        {
            get { return t1Receiver; }
            set
            {
            }
        }

        public bool IsMonth
        {
            get { return isMonth; }
            set
            {
            }
        }

        public float MinSalary
        {
            get { return minSalary; }
            set
            {
            }
        }

        public float MaxSalary
        {
            get { return maxSalary; }
            set
            {
            }
        }


        public override string ToString()
        {
            return Name;
        }

        public string FULLName()
        {
            // String concatenation turns a null organization into empty text. Name "A" with no
            // organization gives "A  ||  ".
            return Name + "  ||  " + InsuranceOrganization;
        }

        #region Get

        #region GetAllData
        public static CachableList<InsuranceType> GetAllData()
        {
            // Creates a new list and calls Load on every call. Unlike the other lookups, this path
            // has no server/client branch.
            CachableList<InsuranceType> res = new CachableList<InsuranceType>("usp_PYRL_Load_InsuranceTypeList");
            res.Load();
            return res;
        }

        #endregion

        #region GetById

        public static InsuranceType GetById(int id)
        {
            return Load(id);
        }

        #endregion

        #region Load

        /// <summary>
        /// بازیاﺑﯽ از ﻣﻨﺒﻊ داده ﻫﺎ
        /// </summary>
        public static InsuranceType Load(int id)
        {
            // Ids of zero or below return null before any load or remote call.
            if (id < 1)
                return null;
            InsuranceType res = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // On the server, each lookup loads the list again through GetAllData and
                    // returns the first entry whose Id matches.
                    foreach (InsuranceType c in GetAllData())
                    {
                        if (c.Id == id)
                        {
                            res = c;
                            break;
                        }
                    }
                }
                else
                    res = APSHelper.ExecuteGetObject<InsuranceType>(
                        MethodBase.GetCurrentMethod().Name, id);
            }
            catch { throw; }
            return res;
        }

        #endregion

        #endregion

        public static InsuranceType BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                // Built through the constructor, so the default name and parts are set before
                // FillBy runs. Any exception yields null.
                InsuranceType a = new InsuranceType();
                a.FillBy(dr);
                return a;
            }
            catch
            {
            }
            return null;
        }
    }

    /// <summary>
    /// نوع بیمه وشمول پرداخت آن برای کارگر
    /// </summary>
    [Serializable]
    public class PersonnelInsuranceType : BaseObject
    {
        /// <summary>
        /// Links one personnel record, through personnelId, to one insurance type, through
        /// insuranceTypeID.
        /// </summary>
        protected int insuranceTypeID;
        protected int personnelId;

        public int PersonnelId
        {
            get { return personnelId; }
            set
            {
            }
        }

        public int InsuranceTypeID
        {
            get { return insuranceTypeID; }
            set
            {
            }
        }
    }
}

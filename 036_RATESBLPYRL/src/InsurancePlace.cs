/*
 * InsurancePlace is a lookup entry for an insurance branch, holding branch name, T3 id and contact
 * fields. The BranchName and T3Id setters are protected and set mustSave only on change.
 * GetAllData loads the list for a t3Id from its stored procedure when BELDEVAN.ExecutedIsServer is
 * true. On a client it makes a remote call through APSHelper.Execute. Load scans that list by Id
 * on the server, or forwards the Id on a client. GetById calls Load with a fixed t3Id of -1.
 */
using System;
using System.Reflection;
using RATES.BL.Cache;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.BL.PYRL
{
    [Serializable]
    public class InsurancePlace : BaseNameCode
    {
        string branchName; // کد شاخه بیمه
        int t3Id;
        protected int code; // کد بیمه ای مرجع قانونی
        protected int insuranceTypeID; //نوع بیمه
        protected string employer; //شاخه بیمه
        protected string branchAddress; // آدرس شاخه بیمه
        protected int telNo; //تلفن شاخه بیمه
        protected int faxNo; //فکس شاخه بیمه
        protected string web; //سایت شاخه بیمه
        protected string email;//پست الکترونیک شاخه بیمه

        /// <summary>
        /// Protected setter; it sets mustSave only when the branch name actually changes.
        /// </summary>
        public string BranchName
        {
            get { return branchName; }
            protected set
            {
                if (branchName != value)
                {
                    branchName = value;
                    mustSave = true;
                }
            }
        }

        public int T3Id
        {
            get
            {
                return t3Id;
            }
            // Like BranchName, it sets mustSave only on a real change to t3Id.
            protected set
            {
                if (t3Id != value)
                {
                    t3Id = value;

                    mustSave = true;
                }
            }
        }

        public int Code
        {
            get { return code; }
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

        public string Employer
        {
            get { return employer; }
            set
            {
            }
        }

        public string BranchAddress
        {
            get { return branchAddress; }
            set
            {
            }
        }

        public int TelNo
        {
            get { return telNo; }
            set
            {
            }
        }

        public int FaxNo
        {
            get { return faxNo; }
            set
            {
            }
        }

        public string Web
        {
            get { return web; }
            set
            {
            }
        }

        public string Email
        {
            get { return email; }
            set
            {
            }
        }

        #region Get

        #region GetAllData

        public static CachableList<InsurancePlace> GetAllData(int t3Id)
        {
            CachableList<InsurancePlace> res = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // The server-side list is keyed by t3Id together with a fixed -100L and loaded
                    // from the stored procedure.
                    res = new CachableList<InsurancePlace>(t3Id, -100L, "usp_PYRL_Load_InsurancePlaceList");
                    res.Load();
                }
                else
                    res = APSHelper.Execute(typeof(InsurancePlace), null,
                        MethodBase.GetCurrentMethod().Name,
                        BELDEVAN.Client.LogedUserT3Id) as CachableList<InsurancePlace>;
                return res;
            }
            catch (Exception ex) { throw ex; }
        }

        #endregion

        #region GetById

        public static InsurancePlace GetById(int id)
        {
            // Always uses -1 as the t3Id, so on the server the search runs over the list loaded
            // for -1.
            return Load(id, -1);
        }

        #endregion

        #region Load

        /// <summary>
        /// بازیاﺑﯽ از ﻣﻨﺒﻊ داده ﻫﺎ
        /// </summary>
        public static InsurancePlace Load(int id, int t3Id)
        {
            // Ids below 1 return null without loading anything.
            if (id < 1)
                return null;
            InsurancePlace res = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Scans the list for the given t3Id in order and keeps the first entry with a
                    // matching Id. Without a match, res stays null.
                    foreach (InsurancePlace c in GetAllData(t3Id))
                    {
                        if (c.Id == id)
                        {
                            res = c;
                            break;
                        }
                    }
                }
                else
                    res = APSHelper.Execute(typeof(InsurancePlace), null, MethodBase.GetCurrentMethod().Name,
                        id, BELDEVAN.Client.LogedUserT3Id) as InsurancePlace;
            }
            catch { throw; }
            return res;
        }

        #endregion

        #endregion

        public static InsurancePlace BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                InsurancePlace a = new InsurancePlace();
                // FillBy failures are swallowed, and the converter then returns null.
                a.FillBy(dr);
                return a;
            }
            catch { }
            return null;
        }
    }
}

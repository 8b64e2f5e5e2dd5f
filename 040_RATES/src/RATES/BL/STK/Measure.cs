/*
 * Represents a unit of measure with a short id and a name. It also provides helpers that convert
 * quantities between a first unit and a second or third unit by a coefficient, and that build the
 * Persian sentence describing such a conversion. Lookups by id or name load the whole list on the
 * server and scan it, or go through APSHelper elsewhere. Only the Name setter marks an object for
 * saving, and Save updates the same instance from the reply. A default measure is found by a fixed
 * name and kept in a static field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using TELVEVIO.IO.Helper;
using RATES.BL.Interfaces.STK;
using RATES.BL.Helper;
using System.Reflection;
using RATES.DAL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// بازنمود یک واحد اندازه گیری
    /// </summary>
    [Serializable]
    public class Measure : BASE,IMeasure
    {
        #region Constructors

        /// <summary>
        /// A new Measure starts with id -1, an empty name and no save mark. Save therefore skips a
        /// freshly constructed object until Name is changed.
        /// </summary>
        public Measure()
        {
            this.id = -1;
            this.name = "";
            this.mustSave = false;
        }

        #endregion
        #region Fields

        protected short id;
        protected bool mustSave;
        protected string name;
        /// <summary>
        /// Shared by all instances and filled lazily by DefaultValue.
        /// </summary>
        protected static Measure _DefaultValue;

        public const short TypeId = 29;
        #endregion

        #region Properties

        /// <summary>
        /// شماره
        /// </summary>
        public short Id
        {
            get { return this.id; }
        }

        /// <summary>
        /// علامتگذاری برای ذخیره سازی
        /// </summary>
        public bool MustSave
        {
            get { return this.mustSave; }
        }

        /// <summary>
        /// نام
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    this.mustSave = true;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Makes lists and string formatting show the measure by its name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        public static Measure BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                Measure toReturn = new Measure();
                toReturn.FillBy(dr);
                return toReturn;
            }
            catch
            {
            }
            return null;
        }

        #endregion

        /// <summary>
        /// یافتن یک واحد اندازه گیری طبق شماره آن
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Measure FindById(short id)
        {
            // Ids below 1 return null. The server path reloads the full list on every call and
            // returns the first measure whose id matches.
            if (id < 1)
                return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<Measure> mls = (List<Measure>)GetFullList();
                    foreach (Measure mm in mls)
                        if (mm.Id == id)
                            return mm;
                    return null;
                }
                // The method name here is a literal, not read by reflection, so it stays
                // "FindById" even if the method is renamed.
                return APSHelper.Execute<Measure>("FindById", id) as Measure;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// There is no null or empty guard. The server scan compares names with ordinal,
        /// case-sensitive equality, so "Kg" does not find "kg".
        /// </summary>
        public static Measure FindBy(string name)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<Measure> mls = (List<Measure>)GetFullList();
                    foreach (Measure mm in mls)
                        if (mm.name == name)
                            return mm;
                    return null;
                }
                
                return APSHelper.Execute<Measure>(MethodBase.GetCurrentMethod().Name, name) as Measure;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// گرفتن لیست کامل واحدهای اندازه گیری
        /// </summary>
        /// <returns></returns>
        public static CachableList<Measure> GetFullList()
        {
            // Builds a new CachableList for the load procedure and calls Load each time the list
            // is requested.
            CachableList<Measure> ml = new CachableList<Measure>("usp_STK_Load_Measure");
            ml.Load();
            return ml;
        }

        /// <summary>
        /// ذخیره
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public static Measure Save(Measure m)
        {
            // A null input and an object not marked for saving both return null without contacting
            // the server, the same result as a failed save.
            if (m == null)
                return null;
            if (!m.MustSave)
                return null;
            DataContainer dt;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    dt = DALHelperForAPS.DoExecute((short)10301, "usp_STK_Save_Measure",
                        new SP_Parameter(ParamType.SmallInt, "@Id", ParameterDirection.Input, m.Id),
                        new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, m.Name)
                        );
                    CacheControl.Refresh();
                    if (dt != null)
                        if (dt.Data.Count > 0)
                        {
                            // The first column must come back as a boxed short. Any other type,
                            // such as an int, fails the as short? test and the id becomes -1. The
                            // second column becomes the name only if it is a string; otherwise the
                            // name is null.
                            m.id = (dt.Data[0][0] as short? != null ? (short)dt.Data[0][0] : (short)-1);
                            m.name = dt.Data[0][1] as string;
                            return m;
                        }
                    return null;
                }
                else
                {
                    // On the client the reply is merged into the caller's instance with Combine,
                    // so the caller keeps its own reference.
                    Measure mm = APSHelper.ExecuteGetObject<Measure>(MethodBase.GetCurrentMethod().Name, m);
                    if (mm != null)
                    {
                        m.Combine(mm);
                        return m;
                    }
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ذخیره
        /// </summary>
        /// <param name="mName"></param>
        /// <returns></returns>
        public static Measure Save(string mName)
        {
            if (string.IsNullOrEmpty(mName))
                return null;
            // Sets id to -1 and mustSave to true, so the new object passes the MustSave guard in
            // Save(Measure).
            return Measure.Save(new Measure() { id = -1, Name = mName, mustSave = true });
        }

        #region application logic

        /// <summary>
        /// گرفتن متن نمایشی تبدیل
        /// </summary>
        /// <param name="measure"></param>
        /// <param name="measureN"></param>
        /// <param name="confficient"></param>
        /// <returns></returns>
        public static string GetMiNToMiFaText(Measure measure, Measure measureN, double confficient)
        {
            if (measure == null || measureN == null)
                return "";
            try
            {
                string cof = "";
                // A zero coefficient skips formatting and becomes "0". The format adds group
                // separators and up to fifteen decimals, and it drops the integer part below one.
                // So 0.5 gives ".5", which is then prefixed to "0.5", and with comma grouping 1500
                // gives "1,500".
                if (confficient != 0)
                {
                    cof = confficient.ToString("###,###.###############");
                }
                if (cof == "")
                    cof = "0";
                else if (cof[0] == '.')
                    cof = "0" + cof;
                // The sentence says that one measureN equals cof of measure. With measureN "box",
                // measure "piece" and 12, it reads that one "box" equals 12 "piece".
                return "يك  \"" + measureN.name + "\" برابر است با  " + cof + "  \"" + measure.name + "\" ";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// گرفتن متن نمایشی تبدیل
        /// </summary>
        /// <param name="measure"></param>
        /// <param name="measureN"></param>
        /// <param name="confficient"></param>
        /// <returns></returns>
        public static string GetMiNToMiFaText(Measure measure, Measure measureN, string confficient)
        {
            try
            {
                if (measure == null || measureN == null)
                    return "";
                // An empty string counts as zero. A null or non-numeric string makes double.Parse
                // throw, and that exception propagates.
                if (confficient == "")
                    confficient = "0";
                return GetMiNToMiFaText(measure, measureN, double.Parse(confficient));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// گرفتن تعداد دوم بر حسب تعداد اول
        /// </summary>
        /// <param name="confficient2"></param>
        /// <param name="Quan1"></param>
        /// <returns></returns>
        public static double GetM2ByM1(double confficient2, double Quan1)
        {
            // The coefficient is the number of first units in one second unit, so with 12, 24
            // first units give 2. A zero or negative coefficient returns the quantity unchanged.
            // GetM1ByM2 reverses this by multiplying.
            if (confficient2 <= 0)
                return Quan1;
            return (Quan1 / (confficient2));
        }


        /// <summary>
        /// گرفتن تعداد سوم بر حسب تعداد اول
        /// </summary>
        /// <param name="confficient3"></param>
        /// <param name="Quan1"></param>
        /// <returns></returns>
        public static double GetM3ByM1(double confficient3, double Quan1)
        {
            // The third unit follows the same rule, and GetM1ByM3 is its inverse.
            if (confficient3 <= 0)
                return Quan1;
            return (Quan1 / (confficient3));
        }

        /// <summary>
        /// گرفتن تعداد اول بر حسب تعداد سوم
        /// </summary>
        /// <param name="confficient3"></param>        
        /// <param name="Quan3"></param>
        /// <returns></returns>
        public static double GetM1ByM3(double confficient3, double Quan3)
        {
            if (confficient3 <= 0)
                return Quan3;
            return (Quan3 * (confficient3));
        }

        /// <summary>
        /// گرفتن تعداد اول بر حسب تعداد دوم
        /// </summary>        
        /// <param name="confficient2"></param>
        /// <param name="Quan2"></param>
        /// <returns></returns>
        public static double GetM1ByM2(double confficient2, double Quan2)
        {
            if (confficient2 <= 0)
                return Quan2;
            return (Quan2 * (confficient2));
        }


        /// <summary>
        /// Id مقدار پیش فرض
        /// </summary>
        public static short DefaultValueId
        {
            get
            {
                // Falls back to the fixed id below outside RUNTIME, or when no default measure was
                // found.
                if ((BELDEVAN.RUNTIME) && (DefaultValue != null))
                    return DefaultValue.Id;
                return 86;
            }
        }

        public static Measure DefaultValue
        {
            get
            {
                // Looked up only during RUNTIME and only while still null, by exact name match. A
                // load failure is swallowed. When nothing matches, the field stays null, so the
                // next access loads the list again.
                if ((BELDEVAN.RUNTIME) && (_DefaultValue == null))
                {
                    try
                    {
                        _DefaultValue = GetFullList().FirstOrDefault(m => m.Name == "عدد");
                    }
                    catch
                    {
                    }
                }
                return _DefaultValue;
            }
        }

        #endregion

    }
}

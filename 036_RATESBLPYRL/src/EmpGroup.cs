/*
 * EmpGroup is a named payroll calculation group whose short code also determines its calculation
 * code: integer division by 1000 gives the exec code. FindFor takes a code, derives the exec code,
 * gets the cached list for that exec code through LoadForExecCode, and scans it for an exact code
 * match. LoadForExecCode reads the cache first. For exec codes 1 to 9 it clears this type's cached
 * data and reads once more when that first read is null or empty. The Code and Name setters set
 * mustSave only when the value really changes. All comparisons order by code, then by Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Cache;

namespace RATES.BL.PYRL
{
    /// <summary>
    /// this class Is Used on Regular Employee Calculations(Executed Method)
    /// </summary>
    [Serializable]
    public class EmpGroup : BASE, IBaseNameCode
    {
        /// <summary>
        /// Passed to CacheControl.ClearAllCachedData in LoadForExecCode so that a reload clears the
        /// cached data tied to this type.
        /// </summary>
        public const short TypeId = 85;
        /// <summary>
        /// Stored procedure name that CachableList uses to load the groups for one exec code.
        /// </summary>
        public const string SP_Load = "usp_PYRL2_Load_EmpGroupList";
        /// <summary>
        /// Starts at -1, so an unset group has no usable code: FindFor returns null for any code of
        /// zero or less.
        /// </summary>
        short code = -1;
        /// <summary>
        /// 255 marks "not yet computed" for the lazy ExecCode getter. It is also the fallback value
        /// that GetExecCode passes to Convertors.Getbyte.
        /// </summary>
        byte execCode = 255;
        /// <summary>
        /// Set only by the Code and Name setters, and only when the new value differs from the old
        /// one. It is read back through MustSave.
        /// </summary>
        bool mustSave;
        public short Code
        {
            get
            {
                return code;
            }
            set
            {
                if (code != value)
                {
                    code = value;
                    mustSave = true;
                }
            }
        }

        string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (name != value)
                {
                    name = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// کد محاسبه حقوق
        /// </summary>
        public byte ExecCode
        {
            get
            {
                // Computed from code on the first read and then kept. A later Code assignment
                // leaves this cached value as it was.
                if (execCode == 255)
                    execCode = EmpGroup.GetExecCode(code);
                return execCode;
            }
        }

        public override string ToString()
        {
            // For example, Name "Staff" with Code 2015 gives "Staff  (2015)", with two spaces
            // before the parenthesis.
            return string.Format("{0}  ({1})", Name, Code);
        }

        #region IBaseNameCode
        public byte Indicator
        {
            get { return 0; }
        }

        #region IComparer<IBaseNameCode> Members

        /// <summary>
        /// A null x sorts first. Otherwise x's own CompareTo decides, which treats a null y as
        /// smaller. The cast throws InvalidCastException if x does not implement
        /// IComparable&lt;IBaseNameCode&gt;.
        /// </summary>
        public int Compare(IBaseNameCode x, IBaseNameCode y)
        {
            if (x == null && y == null)
                return 0;
            if (x == null)
                return -1;
            return ((IComparable<IBaseNameCode>)x).CompareTo(y);
        }

        #endregion
        #region IComparable<IBaseNameCode> Members

        public int CompareTo(IBaseNameCode other)
        {
            // Goes through the object overload, so every comparison path uses the same
            // code-then-Id ordering.
            return CompareTo((object)other);
        }
        #endregion
        #region NA

        /// <summary>
        /// Explicit interface member that exposes the short code as text. CompareTo parses that
        /// text back with Convertors.GetInt16, using 0 as the fallback.
        /// </summary>
        string IBaseNameCode.Code
        {
            get { return code.ToString(); }
        }

        /// <summary>
        /// A null argument, or one that is not IBaseNameCode, makes this instance the greater one.
        /// Otherwise the order follows string.CompareTo on the names, which needs this.Name to be
        /// non-null.
        /// </summary>
        public int CompareByName(object a)
        {
            IBaseNameCode b = a as IBaseNameCode;
            if (b == null)
                return 1;

            return this.Name.CompareTo(b.Name);
        }
        #endregion
        #endregion
        #region IBaseObject Members

        #region IComparer<IBaseObject> Members

        public int Compare(IBaseObject x, IBaseObject y)
        {
            if (x == null && y == null)
                return 0;
            if (x == null)
                return -1;
            return ((IComparable<IBaseObject>)x).CompareTo(y);
        }

        #endregion
        #region IComparable<IBaseObject> Members

        public int CompareTo(IBaseObject other)
        {
            return CompareTo((object)other);
        }
        #endregion
        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Anything that is not IBaseNameCode sorts below this instance. Equal codes fall back
            // to Id; the cast to IBaseObject throws if the other object is not one. For two
            // EmpGroups, Id equals code, so equal codes also give equal Ids and the result is 0.
            IBaseNameCode model = obj as IBaseNameCode;
            if (model == null)
                return 1;//بزرگتر
            //بر حسب کد
            int code_comp = this.Code.CompareTo(Convertors.GetInt16(model.Code, 0));
            //بر حسب شماره
            if (code_comp == 0)
                return this.Id.CompareTo(((IBaseObject)model).Id);


            return code_comp;
        }
        #endregion

        /// <summary>
        /// Id is just the code widened to int, which lets FindFor(int) return the same group as
        /// FindFor(short).
        /// </summary>
        public int Id
        {
            get { return code; }
        }

        public bool MustSave
        {
            get { return mustSave; }
        }
        #endregion

        //تابعي براي يافتن يك گروه محاسبه بر اساس كد
        /// <summary>
        /// تابعي براي يافتن يك گروه محاسبه بر اساس كد
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static EmpGroup FindFor(short code)
        {
            // Codes of zero or below return null without touching the cache.
            if (code > 0)
            {
                // For example, code 2015 gives exec code 2, so only the exec-code-2 list is
                // loaded. It is scanned in order and the first group with Code 2015 is returned.
                CachableList<EmpGroup> list = LoadForExecCode(EmpGroup.GetExecCode(code));
                if (list != null)
                    foreach (EmpGroup g in list)
                    {
                        if (g.Code == code)
                            return g;
                    }
            }
            return null;
        }

        //تابعي براي يافتن يك گروه محاسبه بر اساس كد
        /// <summary>
        /// تابعي براي یافتن یك گروه محاسبه بر اساس کد
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static EmpGroup FindFor(int Id)
        {
            // Narrows the Id with fallback 0; any Id that converts to 0 ends as null through the
            // code > 0 check.
            return FindFor(Convertors.GetInt16(Id, 0));
        }

        public static byte GetExecCode(short Code)
        {
            // Integer division keeps only the thousands part: 2015 gives 2, 999 gives 0, and 9100
            // gives 9.
            return Convertors.Getbyte(Code / 1000, 255);
        }

        //تابعي براي بازيابي يك گروه محاسبه بر اساس نوع محاسبه حقوق
        /// <summary>
        /// تابعي براي بازيابي يك گروه محاسبه بر اساس نوع محاسبه حقوق
        /// </summary>
        /// <param name="ExecCode"></param>
        /// <returns></returns>
        public static CachableList<EmpGroup> LoadForExecCode(byte ExecCode)
        {
            CachableList<EmpGroup> l = CachableList<EmpGroup>.GetLoadedAfterCheck(ExecCode, SP_Load);
            // The clear-and-retry happens only for exec codes 1 to 9. Any other exec code,
            // including 0 and 255, returns the first read as is, even when it is null or empty.
            if (ExecCode > 0 && ExecCode < 10)
            {
                if ((l == null) || (l.Count == 0))
                {
                    // Clears the cached data registered for TypeId and then reads once more. If
                    // the second read is still empty, it is returned without another attempt.
                    CacheControl.ClearAllCachedData(-100, EmpGroup.TypeId, -100L);
                    l = CachableList<EmpGroup>.GetLoadedAfterCheck(ExecCode, SP_Load);

                }
            }
            return l;
        }

        #region IBASE Members

        /// <summary>
        /// Any exception thrown while filling from the row is swallowed, and null is returned.
        /// Callers must allow for a null group.
        /// </summary>
        public static EmpGroup BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                EmpGroup emp = new EmpGroup();
                emp.FillBy(dr);
                return emp;
            }
            catch { return null; }
        }

        #endregion IBASE Members
    }
}

using System;
using TELVEVIO.DATA.Interfaces;

namespace TELVEVIO.DATA.Types
{
    /// <summary>
    /// A stored entity with a code and a name; ordered by code, then by id.
    /// </summary>
    [Serializable]
    public abstract class BaseNameCode : BaseObject, IBaseNameCode
    {
        protected string code;
        protected string name;

        public virtual string Code
        {
            get { return code; }
            set
            {
                if (code != value)
                {
                    code = value;
                    mustSave = true;
                }
            }
        }

        public virtual string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    mustSave = true;
                }
            }
        }

        public virtual byte Indicator
        {
            get { return 0; }
        }

        /// <summary>
        /// The name, as lookups show it.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// By code, then by id; anything that is not an IBaseNameCode sorts before this one.
        /// </summary>
        public override int CompareTo(object obj)
        {
            IBaseNameCode other = obj as IBaseNameCode;
            if (other == null)
            {
                return 1;
            }
            return CompareTo(this, other);
        }

        public int CompareTo(IBaseNameCode other)
        {
            return CompareTo((object)other);
        }

        public int Compare(IBaseNameCode x, IBaseNameCode y)
        {
            return CompareTo(x, y);
        }

        public int CompareByName(object a)
        {
            return CompareByName(this, a);
        }

        /// <summary>
        /// By code, then by id, reading only the values (no virtual CompareTo), so implementers of
        /// IBaseNameCode may call it from their own CompareTo. Null sorts first.
        /// </summary>
        public static int CompareTo(IBaseNameCode x, IBaseNameCode y)
        {
            if (x == null)
            {
                return y == null ? 0 : -1;
            }
            if (y == null)
            {
                return 1;
            }
            int result = string.Compare(x.Code, y.Code);
            if (result == 0)
            {
                result = x.Id.CompareTo(y.Id);
            }
            return result;
        }

        /// <summary>
        /// By name; anything that is not an IBaseNameCode sorts before a.
        /// </summary>
        public static int CompareByName(IBaseNameCode a, object b)
        {
            IBaseNameCode other = b as IBaseNameCode;
            if (a == null)
            {
                return other == null ? 0 : -1;
            }
            if (other == null)
            {
                return 1;
            }
            return string.Compare(a.Name, other.Name);
        }
    }
}

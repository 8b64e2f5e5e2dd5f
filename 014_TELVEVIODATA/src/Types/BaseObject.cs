using System;
using TELVEVIO.DATA.Interfaces;

namespace TELVEVIO.DATA.Types
{
    /// <summary>
    /// Base of the stored entities: an id, a dirty flag (mustSave) that Save methods check, and
    /// ordering by id.
    /// </summary>
    [Serializable]
    public abstract class BaseObject : BASE, IBaseObject
    {
        /// <summary>
        /// True once a setter changed a stored value; FillBy does not set it.
        /// </summary>
        protected bool mustSave;
        protected int id;

        public virtual int Id
        {
            get { return id; }
            protected set
            {
                if (id != value)
                {
                    id = value;
                    mustSave = true;
                }
            }
        }

        public bool MustSave
        {
            get { return mustSave; }
            protected set { mustSave = value; }
        }

        /// <summary>
        /// By Id; anything that is not an IBaseObject (null included) sorts before this one.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            IBaseObject other = obj as IBaseObject;
            if (other == null)
            {
                return 1;
            }
            return Id.CompareTo(other.Id);
        }

        public int CompareTo(IBaseObject other)
        {
            return CompareTo((object)other);
        }

        /// <summary>
        /// Null sorts first; otherwise x's own CompareTo decides.
        /// </summary>
        public int Compare(IBaseObject x, IBaseObject y)
        {
            if (x == null)
            {
                return y == null ? 0 : -1;
            }
            return x.CompareTo((object)y);
        }

        /// <summary>
        /// Two nulls are equal, one null is not; otherwise equal when a.CompareTo(b) is 0, so two
        /// instances loaded separately compare equal.
        /// </summary>
        public static bool ISEqualByCompare(IBaseObject a, IBaseObject b)
        {
            if (a == null || b == null)
            {
                return a == null && b == null;
            }
            return a.CompareTo((object)b) == 0;
        }
    }
}

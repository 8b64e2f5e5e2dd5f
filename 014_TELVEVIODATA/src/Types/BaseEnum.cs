using System;

namespace TELVEVIO.DATA.Types
{
    /// <summary>
    /// Base of the "type-safe enums": each subclass keeps one static instance per value, set up
    /// with index (the number stored in the database) and nameFA (the Persian name shown).
    /// Values are equal by index, so a copy that crossed remoting still equals the static one.
    /// </summary>
    [Serializable]
    public abstract class BaseEnum
    {
        protected int index;
        protected string nameFA;

        public int Index
        {
            get { return index; }
        }

        public string NameFA
        {
            get { return nameFA; }
        }

        /// <summary>
        /// Same as Index.
        /// </summary>
        public int Id
        {
            get { return index; }
        }

        /// <summary>
        /// The index as text, e.g. "17".
        /// </summary>
        public string Code
        {
            get { return index.ToString(); }
        }

        public override string ToString()
        {
            return nameFA;
        }

        public override bool Equals(object obj)
        {
            BaseEnum other = obj as BaseEnum;
            return !ReferenceEquals(other, null) && other.index == index;
        }

        public override int GetHashCode()
        {
            return index;
        }

        public static bool operator ==(BaseEnum a, BaseEnum b)
        {
            if (ReferenceEquals(a, null))
            {
                return ReferenceEquals(b, null);
            }
            return a.Equals(b);
        }

        public static bool operator !=(BaseEnum a, BaseEnum b)
        {
            return !(a == b);
        }

        public static explicit operator int(BaseEnum e)
        {
            return e.index;
        }

        public static explicit operator byte(BaseEnum e)
        {
            return (byte)e.index;
        }
    }
}

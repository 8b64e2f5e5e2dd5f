/*
 * Describes enum-like types with an ordinal Index, a display name and a read-only list of every
 * value.
 */
using System.Collections.ObjectModel;

namespace TELVEVIO.DATA.Interfaces
{
    public interface IBaseEnum<T>
    {
        int CompareTo(object obj);

        bool Equals(object obj);

        int GetHashCode();

        int Index { get; }

        string NameFA { get; }

        string ToString();

        ReadOnlyCollection<T> AllTypes { get; }
    }
}

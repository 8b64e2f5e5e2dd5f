/*
 * Declares a per-row change callback that takes its data as a plain object, and an internal enum
 * of argument names for exceptions.
 */
using System;

namespace TELVEVIO.DATA.Types
{
    public delegate void ForEachRowChangeHandeler(Object data);
}

namespace TELVEVIO.DATA.Types.EventList
{
    #region Exceptions

    enum ExceptionArgument
    {
        converter,

        count,

        value,

        collection,

        list,

        match,

        capacity,

        index,

        startIndex,

        arrayIndex,
    }
    #endregion
}

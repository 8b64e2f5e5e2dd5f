/*
 * Passes a type name or a Type to Cache.TypeIdCollection and returns the short id it yields.
 */
using System;

namespace RATES.BL
{
    public static class TypeIdHelper
    {
        public static short GetTypeId(string typeName)
        {
            return Cache.TypeIdCollection.GetTypeId(typeName);
        }

        public static short GetTypeId(Type t)
        {
            return Cache.TypeIdCollection.GetTypeId(t);
        }
    }
}

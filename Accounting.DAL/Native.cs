// The old data access helper that 003 (DUser) calls, from a library not in the tree: a procedure run with positional values.
using System;
using System.Collections.Generic;
using System.Data;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;

namespace Accounting.DAL
{
    public static class Native
    {
        /// <summary>
        /// Runs the procedure through the data server with the values as positional parameters (their SQL types taken
        /// from their .NET types) and returns its rows.
        /// </summary>
        public static List<object[]> LoadOrDelete(string spName, params object[] values)
        {
            var ps = new SP_Parameter[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                ps[i] = new SP_Parameter(TypeOf(values[i]), "", ParameterDirection.Input, values[i]);
            }
            return DALCaller.DoExecute(10301, spName, ps).Data;
        }

        static ParamType TypeOf(object value)
        {
            switch (value)
            {
                case int _: return ParamType.Int;
                case long _: return ParamType.BigInt;
                case short _: return ParamType.SmallInt;
                case byte _: return ParamType.TinyInt;
                case bool _: return ParamType.Bit;
                case decimal _: return ParamType.Decimal;
                case double _: return ParamType.Float;
                case DateTime _: return ParamType.DateTime;
                case byte[] _: return ParamType.VarBinary;
                case Guid _: return ParamType.Uniqueidentifier;
                default: return ParamType.NVarChar;
            }
        }
    }
}

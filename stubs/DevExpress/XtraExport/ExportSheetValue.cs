// Stands in for the value tests the DevExpress export providers make (XtraExport): which cells are numbers.
using System;

namespace DevExpress.XtraExport
{
    internal static class ExportSheetValue
    {
        internal static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value?.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        internal static bool IsWhole(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Single: case TypeCode.Double: return Math.Floor(Convert.ToDouble(value)) == Convert.ToDouble(value);
                case TypeCode.Decimal: return decimal.Floor((decimal)value) == (decimal)value;
                default: return true;
            }
        }
    }
}

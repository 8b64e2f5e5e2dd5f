using System.Data;

namespace TELVEVIO.DATA.Types
{
    /// <summary>
    /// Type of a stored procedure parameter. Each value equals the System.Data.SqlDbType member of
    /// the same name, since the data server casts it to SqlDbType. The spellings that differ only by
    /// case are separate names for the same value.
    /// </summary>
    public enum ParamType
    {
        BigInt = (int)SqlDbType.BigInt,
        bigint = BigInt,
        Bit = (int)SqlDbType.Bit,
        bit = Bit,
        Char = (int)SqlDbType.Char,
        DateTime = (int)SqlDbType.DateTime,
        Datetime = DateTime,
        datetime = DateTime,
        Decimal = (int)SqlDbType.Decimal,
        Float = (int)SqlDbType.Float,
        Int = (int)SqlDbType.Int,
        nchar = (int)SqlDbType.NChar,
        NVarChar = (int)SqlDbType.NVarChar,
        Nvarchar = NVarChar,
        nvarchar = NVarChar,
        Real = (int)SqlDbType.Real,
        Uniqueidentifier = (int)SqlDbType.UniqueIdentifier,
        SmallDateTime = (int)SqlDbType.SmallDateTime,
        Smalldatetime = SmallDateTime,
        smalldatetime = SmallDateTime,
        SmallInt = (int)SqlDbType.SmallInt,
        Smallint = SmallInt,
        TinyInt = (int)SqlDbType.TinyInt,
        Tinyint = TinyInt,
        tinyint = TinyInt,
        VarBinary = (int)SqlDbType.VarBinary,
        VarChar = (int)SqlDbType.VarChar,
        Varchar = VarChar,
        varchar = VarChar,
        Variant = (int)SqlDbType.Variant,
        Date = (int)SqlDbType.Date,
        DateTime2 = (int)SqlDbType.DateTime2
    }
}

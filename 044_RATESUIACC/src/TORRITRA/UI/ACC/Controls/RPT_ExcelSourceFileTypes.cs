/*
 * Byte-sized report codes, each value matching the number prefixed to its member name; 5 and 7 are
 * not assigned.
 */
namespace TORRITRA.UI.ACC.Controls
{
    public enum RPT_ExcelSourceFileTypes : byte
    {
        _0_Undefined = 0,
        _1_UC_ACC_RPT_ACCBook = 1,
        _2_UC_ACC_RPT_DaysBook = 2,
        _3_UC_ACC_RPT_DaysBook_Month = 3,
        _4_UC_ACC_RPT_Balance_4Cols = 4,
        _6_UC_ACC_RPT_Balance_6Cols = 6,
        _8_UC_ACC_RPT_Balance_8cols = 8,
    }

}

/*
 * Declares an empty class with no members in this report namespace.
 */
namespace RATES.BL.RPT.AST
{
    public class ReportPlaceholder
    {
    }
}

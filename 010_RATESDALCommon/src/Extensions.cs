// The string format shortcut that ExecutableObject calls ("...".F(args)), from a library not in the tree.
namespace RATES.DAL.Common
{
    internal static class Extensions
    {
        public static string F(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}

// The resx-generated resources of TELVEVIO.UI (016); the images ship as blank placeholders, the grid's Excel template as a blank workbook.
using System.Drawing;

namespace TELVEVIO.UI.Properties
{
    /// <summary>
    /// Every property builds a new object on each read and nothing is cached, so each caller gets
    /// its own Bitmap or byte array; a Bitmap holds GDI+ resources until the caller that received
    /// it disposes it.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Creates a new bitmap of the given size in pixels in the default 32bpp ARGB format; a
        /// width or height of zero or less makes the Bitmap constructor throw ArgumentException.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        /// <summary>The wait animation (an AVI) that WaitGeneral writes out; empty.</summary>
        internal static byte[] Wait { get { return new byte[0]; } }

        /// <summary>The template of ExcelOutput: a workbook with one blank sheet.</summary>
        internal static byte[] GridOutput
        {
            // Each read builds the workbook again through EPPlus, so repeated reads repeat that
            // work and return separate arrays that can be changed without affecting each other.
            get
            {
                // The package has no file behind it and lives only in memory; the using block
                // disposes it as soon as the bytes have been taken.
                using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage())
                {
                    package.Workbook.Worksheets.Add("Sheet1");
                    // GetAsByteArray saves the package as xlsx bytes; EPPlus refuses to save a
                    // workbook with no worksheets, which is why one sheet is added before this
                    // call.
                    return package.GetAsByteArray();
                }
            }
        }

        /// <summary>
        /// Border is the only image with a different size, 182 by 37 pixels; every other image in
        /// this class is 16 by 16.
        /// </summary>
        internal static Bitmap Border { get { return Blank(182, 37); } }
        /// <summary>
        /// Pointer is a blank 16 by 16 bitmap, new on every read like the frames below.
        /// </summary>
        internal static Bitmap Pointer { get { return Blank(16, 16); } }
        /// <summary>
        /// The Frame_ properties form a numbered run from 10001 to 10065, 65 in all; each returns
        /// an identical blank 16 by 16 bitmap, so every frame draws the same empty image.
        /// </summary>
        internal static Bitmap Frame_10001 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10002 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10003 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10004 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10005 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10006 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10007 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10008 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10009 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10010 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10011 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10012 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10013 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10014 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10015 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10016 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10017 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10018 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10019 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10020 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10021 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10022 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10023 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10024 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10025 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10026 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10027 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10028 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10029 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10030 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10031 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10032 { get { return Blank(16, 16); } }
        /// <summary>
        /// Frames keep the same size throughout, so code that swaps one frame for the next never
        /// has to resize anything.
        /// </summary>
        internal static Bitmap Frame_10033 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10034 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10035 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10036 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10037 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10038 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10039 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10040 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10041 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10042 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10043 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10044 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10045 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10046 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10047 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10048 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10049 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10050 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10051 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10052 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10053 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10054 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10055 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10056 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10057 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10058 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10059 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10060 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10061 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10062 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10063 { get { return Blank(16, 16); } }
        internal static Bitmap Frame_10064 { get { return Blank(16, 16); } }
        /// <summary>
        /// Frame_10065 is the last frame; there is no property beyond it, so code that counts
        /// through the frames must stop at 10065.
        /// </summary>
        internal static Bitmap Frame_10065 { get { return Blank(16, 16); } }
    }
}

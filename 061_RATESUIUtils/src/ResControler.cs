/*
 * Supplies shared UI resources from ResData: a fixed default window icon, and a background bitmap
 * chosen from the month reported by HSDate.Now, so the background can change from one month to the
 * next.
 */
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
namespace RATES.UI.Utils
{
   public static class ResControler
    {
        public static Icon DefaultIcon
        {
            get { return ResData.TORRITRA_32_64; }
        }

        public static Bitmap DefaultBackground 
        {
            get
            { 
                // Each month from 1 to 12 maps to its own ResData bitmap. Any other value falls
                // back to the month-12 image, so the getter always returns a bitmap.
                switch (HSDate.Now.Month)
                {
                    case 1: return ResData.BFS_BG_1;
                    case 2: return ResData.BFS_BG_2;
                    case 3: return ResData.BFS_BG_3;
                    case 4: return ResData.BFS_BG_4;
                    case 5: return ResData.BFS_BG_5;
                    case 6: return ResData.BFS_BG_6;
                    case 7: return ResData.BFS_BG_Fall__Mehr;
                    case 8: return ResData.BFS_BG_Fall__Aban;
                    case 9: return ResData.BFS_BG_Fall__Azar;
                    case 10: return ResData.BFS_BG_Winter__Dey;
                    case 11: return ResData.BFS_BG_Winter__Bahman;
                    case 12: return ResData.BFS_BG_Winter__Esfand;
                    default: return ResData.BFS_BG_Winter__Esfand;
                } 
            }
        }

    }
}

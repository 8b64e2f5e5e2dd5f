/*
 * Plain holder of page and barcode sizes and three flags that choose which extra labels the
 * barcode report adds above the code.
 */
using TELVEVIO.UI.Forms;

namespace RATES.UI.AST.RPT.BL
{
    public class RptSettings		
    {
				public string T3Name{ get; set; }

        public int PageHeight { get; set; }

        public int PageWidth { get; set; }

        public int BarcodeHeight { get; set; }

        public int BarcodeWidth { get; set; }

        public bool isT3Checked { get; set; }

        public bool isGoodsChecked { get; set; }

        public bool isUniNameChecked { get; set; }
    }
}

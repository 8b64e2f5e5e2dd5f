/*
 * Stock picker: its button opens the stock selector form, and a valid pick fills both boxes and
 * the fields read through SelectedStockId and stockName. CaptionHeader sets the group box title.
 */
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.UI;
using RATES.UI.STK;
using RATES.UI.STK.Forms;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    public partial class UC_STK_StockSelectorByGoods : TELVEVIO.UI.Controls.BaseControl
    {
        string captionHeader = "انتخاب انبار";
        public string CaptionHeader
        {
            get { return captionHeader; }
            set
            {
                captionHeader = value;
                groupBox1.Text = value;
            }
        }

        int goodsId = 0;
        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        int _selectedStockId = -1;
        /// <summary>
        /// Any stored value of zero or less reads as -1, so the initial -1 and an assigned 0 both
        /// return -1. The setter changes only the field, not the displayed text.
        /// </summary>
        public int SelectedStockId
        {
            get
            {
                if (_selectedStockId > 0)
                    return _selectedStockId;
                return -1;
            }
            set { _selectedStockId = value; }
        }

        string _stockName = "";
        public string stockName
        {
            get { return _stockName; }
            set { _stockName = value; }
        }

        public UC_STK_StockSelectorByGoods()
        {
            InitializeComponent();
        }

        private void StockId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Stock sh = frm_STK_StockSelector.SelectByForm(this);
            // A null result or an Id of zero or less leaves the earlier selection and both text
            // boxes unchanged.
            if (sh == null || sh.Id <= 0)
                return;
            StockId.Text = sh.Id.ToString();
            StockName.Text = sh.Name;
            _stockName = sh.Name;
            _selectedStockId = sh.Id;
        }
    }
}

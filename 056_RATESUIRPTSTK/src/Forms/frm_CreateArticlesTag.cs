/*
 * Dialog that hosts the inventory-tag settings control and exposes the chosen stock, date, report
 * type and accrual flag once it closes. When the control raises its close event, a null selected
 * stock counts as cancel. Otherwise the three selections are copied into fields and the dialog
 * returns OK. Callers read the read-only properties after ShowDialog.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;

namespace RATES.UI.RPT.STK.Forms
{
    public partial class frm_CreateArticlesTag : TELVEVIO.UI.Forms.BaseForm
    {
        #region Property
        bool isAccrual;
        public bool IsAccrual
        {
            get { return isAccrual; }
            set { if (isAccrual != value) { isAccrual = value; } }
        }
        #endregion

        /// <summary>
        /// These three fields are filled only on the OK path; after a cancel, date and report type
        /// keep their default values.
        /// </summary>
        TELVEVIO.DATA.Types.HSDate _selectedDateHs;
        RATES.BL.STK.Stock _SelectedStock;
        RATES.BL.STK.RPT.ArticlesTagDataType _ReportType;

        public frm_CreateArticlesTag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hidden from designer serialization because these values are only known at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TELVEVIO.DATA.Types.HSDate SelectedDateHs { get { return _selectedDateHs; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RATES.BL.STK.Stock SelectedStock { get { return _SelectedStock; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RATES.BL.STK.RPT.ArticlesTagDataType ReportType { get { return _ReportType; } }

        private void uC_ArticlesTagCreator1_EV_ClosedReporter(Control control)
        {
            // The stock alone decides the outcome, whatever date or type the control holds.
            if (uC_ArticlesTagCreator1.SelectedStock == null)
            {
                _SelectedStock = null;
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                _selectedDateHs = uC_ArticlesTagCreator1.SelectedDateHs;
                _SelectedStock = uC_ArticlesTagCreator1.SelectedStock;
                _ReportType = uC_ArticlesTagCreator1.ReportType;
                DialogResult = DialogResult.OK;
            }

            // The accrual flag is copied whether or not a stock was chosen.
            IsAccrual = uC_ArticlesTagCreator1.IsAccrual;
            Close();
        }
    }
}

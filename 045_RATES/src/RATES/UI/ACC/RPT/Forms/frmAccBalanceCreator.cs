/*
 * Hosts a user control that edits account balance report conditions and returns them to the caller
 * as a dialog result. Setting BalanceCreator passes the value into the control. When the control
 * raises its closed event, the form reads the control's value back: non-null gives OK, null gives
 * Cancel, and the form closes. The static methods only forward to RptBalanceHelper.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RATES.UI.ACC.RPT.Design;
using RATES.BL.RPT.ACC;

namespace RATES.UI.ACC.RPT.Forms
{
    public partial class frmAccBalanceCreator : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Last known conditions; refreshed from the control on close, so callers read the result
        /// after the dialog ends.
        /// </summary>
        private RATES.BL.RPT.ACC.ACCBalanceCreator _BalanceCreator;

        public frmAccBalanceCreator()
        {
            InitializeComponent();
        }

        #region Method

        /// <summary>
        /// ایجاد فرم گزارش ویزه حساب
        /// </summary>
        /// <param name="owner">پنجره پدر</param>
        /// <returns>فرم گزارش</returns>
        public static Form CreateBalnaceReport(TELVEVIO.UI.Forms.BaseForm owner)
        {
            return RptBalanceHelper.CreateBalnaceReport(owner);
        }

        /// <summary>
        /// ایجاد فرم گزارش ویزه حساب
        /// </summary>
        /// <param name="owner">پنجره پدر</param>
        /// <param name="lstCreator">شروط گزارش ویزه حساب</param>
        /// <returns>فرم گزارش</returns>
        public static Form CreateBalnaceReport(TELVEVIO.UI.Forms.BaseForm owner, RATES.BL.RPT.ACC.ACCBalanceCreator lstCreator)
        {
            return RptBalanceHelper.CreateBalnaceReport(owner, lstCreator);
        }

        /// <summary>
        /// نمایش ویزه حساب
        /// </summary>
        /// <param name="owner">پنجره پدر</param>
        /// <returns>فرم گزارش</returns>
        public static Form ShowBalnaceReport(TELVEVIO.UI.Forms.BaseForm owner)
        {
            // Returns whatever the single-argument CreateBalnaceReport returns; nothing else is
            // done here.
            return CreateBalnaceReport(owner);
        }
        #endregion

        #region Property

        /// <summary>
        /// ویزه حساب
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RATES.BL.RPT.ACC.ACCBalanceCreator BalanceCreator
        {
            get { return _BalanceCreator; }
            set
            {
                _BalanceCreator = value;
                // The getter returns the field, so edits made inside the control show up only
                // after the close handler copies them back.
                uC_ACCBalanceCreator1.BalanceCreator = value;
            }
        }


        #endregion

        private void uC_CRDTBalanceCreator1_EV_ClosedReporter(Control control)
        {
            // A null value from the control is treated as cancelled.
            _BalanceCreator = uC_ACCBalanceCreator1.BalanceCreator;
            if (_BalanceCreator == null)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        private void frmAccBalanceCreator_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                // KeyPreview is enabled, so Ctrl+Enter or Ctrl+O submits even while a child
                // control has focus.
                if (e.KeyValue == (int)Keys.Enter || e.KeyCode == Keys.O)
                {
                    uC_ACCBalanceCreator1.SubmitData();
                }
            }
        }


    }
}

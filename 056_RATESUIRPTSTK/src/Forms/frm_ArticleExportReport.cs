/*
 * Dialog that hosts the article export report settings control and passes its chosen report
 * creator and accrual flag back to the caller. A creator given to the constructor is pushed into
 * the control on Load, so earlier settings show again when the dialog reopens. When the control
 * raises its close event, the form copies the result out, sets DialogResult and closes. After
 * ShowDialog, callers read ArticleExportReportCreator() and IsAccrual.
 */
using System;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces.UI.Forms;
using TELVEVIO.DATA.Interfaces.UI;
using TELVEVIO.UI;

namespace RATES.UI.RPT.STK.Forms
{
    public partial class frm_ArticleExportReport : TELVEVIO.UI.Forms.BaseForm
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
        /// Null until a creator is passed in, the control returns OK, or the lazy getter builds
        /// one.
        /// </summary>
        RATES.BL.STK.RPT.ArticleExportReportCreator _ArticleExportReportCreator;

        /// <summary>
        /// Chains to the public constructor with a null creator, so the control keeps its own
        /// starting settings.
        /// </summary>
        private frm_ArticleExportReport() : this(null) { }
        public frm_ArticleExportReport(RATES.BL.STK.RPT.ArticleExportReportCreator lstArticleExportReportCreator)
            : base()
        {
            InitializeComponent();
            _ArticleExportReportCreator = lstArticleExportReportCreator;
        }
        public RATES.BL.STK.RPT.ArticleExportReportCreator ArticleExportReportCreator()
        {
            // Builds a creator for the logged-in user when none exists, so this method never
            // returns null.
            if (_ArticleExportReportCreator == null)
                _ArticleExportReportCreator = new RATES.BL.STK.RPT.ArticleExportReportCreator(BL.Helper.BELDEVAN.Client.LogedUserT3Id);
            return _ArticleExportReportCreator;
        }

        /// <summary>
        /// Raised by the hosted control when it finishes; the control's Result() decides between OK
        /// and Cancel.
        /// </summary>
        private void uC_ArticleExportReport1_EV_ClosedReporter(Control control)
        {
            if (uC_ArticleExportReport1.Result() == DialogResult.OK)
            {
                // Only an OK result replaces the stored creator; on cancel the earlier one stays.
                _ArticleExportReportCreator = uC_ArticleExportReport1.ArticleExportReportCreator();
                DialogResult = DialogResult.OK;
            }
            else
                DialogResult = DialogResult.Cancel;

            // Copied on both the OK and the Cancel path.
            IsAccrual = uC_ArticleExportReport1.IsAccrual;
            // Closing ends the caller's ShowDialog with the DialogResult set above.
            Close();
        }

        private void frm_ArticleExportReport_Load(object sender, EventArgs e)
        {
            // With no creator, the control is left in its own starting state.
            if (_ArticleExportReportCreator == null) return;
            uC_ArticleExportReport1.SetArticleExportReportCreator(_ArticleExportReportCreator);
        }
    }
}

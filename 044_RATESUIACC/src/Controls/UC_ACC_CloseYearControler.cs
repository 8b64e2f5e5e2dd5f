using System;
using System.Collections.Generic;
using RATES.BL.Acc;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// The year-end closing of the working year (اختتاميه/افتتاحيه موقت or نهايي): the closing checks of the year
    /// (CloseYearCtrl, one per CloseYearCtrlType), each run by "بررسي", and the closing and opening vouchers made on the
    /// server by "صدور اسناد" (ActiceYears.CreateYearDocs), temporary or final. Written over its BL for the main form's
    /// two items; the class held only its designer part.
    /// </summary>
    public partial class UC_ACC_CloseYearControler : TELVEVIO.UI.Controls.BaseControl
    {
        private readonly bool finalized;
        private List<CloseYearCtrl> checks = new List<CloseYearCtrl>();

        /// <summary>
        /// Panel layout, font and toolbar icons come from the designer file.
        /// </summary>
        public UC_ACC_CloseYearControler()
        {
            // Must run first so base panel members exist before use.
            InitializeComponent();
        }

        public UC_ACC_CloseYearControler(bool finalized)
            : this()
        {
            this.finalized = finalized;
            LableText = finalized ? "اختتاميه/افتتاحيه نهايي" : "اختتاميه/افتتاحيه موقت";
            if (!BELDEVAN.RUNTIME)
                return;
            lblYear.Text = "سال مالي: " + ActiceYears.GetYer_YYYY(BELDEVAN.Client.CurrenClientYear);
            checks = CloseYearCtrl.GETALL(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.CurrenClientYear);
            grdChecks.DataSource = checks;
        }

        /// <summary>Runs every check of the year on the server and shows its result.</summary>
        private void RunChecks()
        {
            foreach (CloseYearCtrl check in checks)
                check.LoadResult(BELDEVAN.Client.IDofLogedUser);
            grdChecks.DataSource = null;
            grdChecks.DataSource = checks;
        }

        private void CreateDocs()
        {
            if (!CallQuesstion(LableText + " سال مالي " + ActiceYears.GetYer_YYYY(BELDEVAN.Client.CurrenClientYear) + " صادر شود؟"))
                return;
            if (ActiceYears.CreateYearDocs(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.CurrenClientYear, finalized))
                CallSendMessage("اسناد " + LableText + " صادر شد");
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnCheck, RunChecks);
        }

        private void btnCreateDocs_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnCreateDocs, CreateDocs);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

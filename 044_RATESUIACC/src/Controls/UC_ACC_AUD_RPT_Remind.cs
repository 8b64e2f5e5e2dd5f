/*
 * Fills a grid with the ACC_AUD_Remind rows that ACC_AUD_Remind.Load returns for the logged-in
 * user's T3 id and IsSetad flag, then lets the user print or close it. The load and print buttons
 * both run their work through the base control's DoOnControlClick. At runtime, when the user's
 * IsSetad flag is false, the load handler hides both T3 columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RATES.BL.RP;
using RATES.BL.Helper;
using DevExpress.XtraPrinting;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_AUD_RPT_Remind : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_ACC_AUD_RPT_Remind()
        {
            InitializeComponent();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btLoad, LoadData);
        }

        void LoadData()
        {
            List<ACC_AUD_Remind> l = ACC_AUD_Remind.Load(BELDEVAN.Client.LogedUserT3Id,BELDEVAN.Client.LogedUserT3IsSetad);
            // Assigning the new list replaces any rows from an earlier load. The grid sorts them
            // by RowNumber and shows the sum of Remind in the footer.
            grd.DataSource = l;
            grd.RefreshDataSource();
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btPrint, Print);
        }


        void Print()
        {
             PrintDevIprintableControl(grd, true, true);
        }


        #region UC_ACC_AUD_RPT_Remind_Load
        private void UC_ACC_AUD_RPT_Remind_Load(object sender, EventArgs e)
        {
            // Skipped outside runtime (e.g. the designer), where BELDEVAN.Client has no logged-in user
            // to test.
            if (!BELDEVAN.RUNTIME)
                return;
            //اگر کاربر جاری سطح مرکز نباشد نام مرکز را در فرم نمایش نمی دهیم
            if (!BELDEVAN.Client.LogedUserT3IsSetad)
            {
                colT3Name.Visible = false;
                colT3Code.Visible = false;

                // Hiding a column alone would let the user bring it back from the customization
                // form, so it is also removed from that form.
                colT3Name.OptionsColumn.ShowInCustomizationForm = false;
                colT3Code.OptionsColumn.ShowInCustomizationForm = false;
            }
        }
        #endregion UC_ACC_AUD_RPT_Remind_Load
    }
}

/*
 * Handles saving, deleting and loading of grid layout settings, plus Excel export, for the report
 * control. Layout is loaded into grv through FRTPro, and the save and delete buttons pass their
 * handlers to DoOnButtonControlClick.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls;
using TELVEVIO.DATA;
using RATES.UI.ORG;
using TELVEVIO.UI2;
using RATES.BL.CRDT;
using RATES.BL.ORG;
using RATES.BL.Acc;
using RATES.UI.ACC;

using DevExpress.XtraBars;
using RATES.BL.Helper;
using RATES.BL.Interfaces;
using static TELVEVIO.UI.Utils;
using RATES.BL;
using RATES.BL.Cache;
using RATES.BL.AST;


namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_GeneralAmorReport : TELVEVIO.UI.Controls.BaseControl
    {
        //FRT PRO String Filename Suffix
        string FRTPROFilesVer()
        {
            return "3127";
        }

        // FRT PRO Settings Load    
        void FRTPRO_LOAD()
        {
            // Only grv's layout is restored, read from the file path built by
            // FormPropertiesFileFullName_Grv; gridView1 gets none.
            FRTPro.LoadData(FRTPro.FileType.GridView, grv, FormPropertiesFileFullName_Grv());
        }

        void btnSaveFormSettings_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSaveFormSettings, this.SaveFormSettings);

            // Runs after the DoOnButtonControlClick call, so saved notification follows the save
            // attempt.
            this.CallObjectSaved();
        }

        void btnDeleteFormSettings_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDeleteFormSettings, this.DeleteFormSettings);
        }

        private void iExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports whichever grid is shown: grv when grd is visible, otherwise gridView1, both
            // typed as AST_CardRPTBaseAmor rows.
            if (grd.Visible)
                ExcelOuput<RATES.BL.AST.AST_CardRPTBaseAmor>(grv, iExcel, true);
            else ExcelOuput<RATES.BL.AST.AST_CardRPTBaseAmor>(gridView1, iExcel, true);
        }

        protected override void Dispose(bool disposing)
        {
            // Skips components when null; base disposal still runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

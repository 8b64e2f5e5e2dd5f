/*
 * Shows a list of ArticleExportReport rows in a grid and opens, for the focused row, either its
 * export or direct-import report or its accounting document. SetData replaces the list and re-runs
 * the focus handler, so _Selected and the two buttons match the new rows. DoDefaultSelection
 * restores the grid layout and the auto-fit checkbox from files. CanClose and the closing event
 * save them back while mustSaveFRTOnClose is true, and iDeleteProperties_ItemClick clears that
 * flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using RATES.BL.STK.RPT;
using TELVEVIO.UI.Controls;
using RATES.BL.STK;
using RATES.BL.Acc;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using RATES.UI.RPT.STK.Design;
using RATES.UI.ACC.RPT;
using static TELVEVIO.UI.Utils;
using System.IO;
using TELVEVIO.UI.Forms;
using DevExpress.XtraBars;

namespace RATES.UI.RPT.STK.Controls
{
    public partial class UC_ArticleExportResultShower : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Row under grid focus, or null when nothing is focused. Only grv_FocusedRowChanged sets
        /// it, and both Show methods read it.
        /// </summary>
        private ArticleExportReport _Selected;

        /// <summary>
        /// Backing list for the grid. It stays null until SetData assigns it or Data() creates an
        /// empty list.
        /// </summary>
        List<ArticleExportReport> data;

        void UC_ArticleExportResultShower_EV_ClosingReporter(Control control, ref bool cancel)
        {
            // This is false once iDeleteProperties_ItemClick has run, so the deleted settings
            // files are not written again on close.
            if (mustSaveFRTOnClose)
            {
                iSaveControlProperty_ItemClick(control, null);
            }
        }

        public UC_ArticleExportResultShower()
        {
            InitializeComponent();
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string FileNameExtra { get { return "2065"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string GrvPropertiesFileFullName { get { return FRTPro.Path + Name + " GRVB_" + FileNameExtra + ".ini"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string BarPropertiesFileFullName { get { return FRTPro.Path + Name + "BARM_" + FileNameExtra + ".ini"; } }

        string ChkBestFitStateExtraName() { return "CHK_BF"; }

        void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRTPro.SaveData(FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName);
            // The checkbox state is stored apart from the grid layout, under the
            // ChkBestFitStateExtraName key, and DoDefaultSelection reads it back.
            SerializeObject<bool>(this, ChkBestFitStateExtraName(), chkAutoFit.Checked);
        }
        void iDeleteProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cleared before the deletes, so later closing does not write settings back, even if a
            // delete throws.
            mustSaveFRTOnClose = false;
            try
            {
                if (File.Exists(GrvPropertiesFileFullName))
                {
                    File.Delete(GrvPropertiesFileFullName);
                }
                if (File.Exists(BarPropertiesFileFullName))
                {
                    File.Delete(BarPropertiesFileFullName);
                }
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception E)
            {
                CallSendError(E);
            }
        }
        public List<ArticleExportReport> Data()
        {
            // Created lazily so callers never get null; after SetData(null) the grid is bound to a
            // new empty list.
            if (data == null)
            {
                data = new List<ArticleExportReport>();
            }
            return data;
        }
        public void SetData(List<ArticleExportReport> data)
        {
            this.data = data;
            // Begin/EndDataUpdate wrap the rebind so the view refreshes once rather than during
            // the change.
            grv.BeginDataUpdate();

            grd.DataSource = Data();
            grv.EndDataUpdate();
            // Called directly so _Selected and the buttons follow the new data. With an empty list
            // both buttons end up disabled.
            grv_FocusedRowChanged(null, null);
        }

        void ShowExportOrDirectImport()
        {
            if (_Selected == null)
            {
                return;
            }
            // IsDirectImport decides which report opens; either way the id passed is EId.
            if (_Selected.IsDirectImport)
            {
                RPT_Import.ShowReport(this.TopLevelControl as BaseForm, _Selected.EId);
            }
            else
            {
                RPT_Export.ShowReport(this.TopLevelControl as BaseForm, _Selected.EId);
            }
        }
        void ShowExportDoc()
        {
            if (_Selected == null)
            {
                return;
            }
            // A DocId below 1 means there is no document, matching the DocId > 0 rule that enables
            // btnDoc.
            if (_Selected.DocId < 1)
            {
                return;
            }
            PrintAccDocs.ShowPreView(_Selected.DocId, false);
        }
        public override bool CanClose()
        {
            if (mustSaveFRTOnClose)
            {
                iSaveControlProperty_ItemClick(null, null);
            }
            return base.CanClose();
        }
        bool mustSaveFRTOnClose = true;

        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();

            FRTPro.LoadData(FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName);
            chkAutoFit.Checked = DeSerializeObject<bool>(this, ChkBestFitStateExtraName());
            // Applied explicitly so ColumnAutoWidth matches the restored value even when Checked
            // kept its old value.
            chkAutoFit_CheckedChanged(null, null);
        }
        private void grv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            _Selected = grv.GetSelectedItem<ArticleExportReport>();
            if (_Selected == null)
            {
                btnDoc.Enabled = false;
                btnExp.Enabled = false;
                return;
            }
            // For example, DocId 0 with EId 12 enables only btnExp.
            btnDoc.Enabled = _Selected.DocId > 0;
            btnExp.Enabled = _Selected.EId > 0;
        }
        private void btnDoc_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDoc, ShowExportDoc);
        }
        private void btnImpExp_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnExp, ShowExportOrDirectImport);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            grd.ShowPrintRibbonPreview();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void UC_ArticleExportResultShower_Load(object sender, EventArgs e)
        {

        }
        private void chkAutoFit_CheckedChanged(object sender, EventArgs e)
        {
            // When true, the grid sizes columns to fit its width instead of keeping their own
            // widths.
            grv.OptionsView.ColumnAutoWidth = chkAutoFit.Checked;
        }
    }
}

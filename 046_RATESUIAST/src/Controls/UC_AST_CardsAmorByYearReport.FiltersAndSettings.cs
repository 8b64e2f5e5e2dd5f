/*
 * Holds the filter and settings side of the amortization-by-year card report. Picking a T3Selector
 * item turns the show buttons on or off, and the three article selectors keep one another in step
 * as a parent, child and grandchild chain. IsAllDataRetunrned removes finalized cards from the
 * shown data and records the result only by showing or hiding lblCounter. The grid layout is
 * saved, loaded and deleted through a single ini file name built from FRTPro.Path, the control
 * name, the grid name and a fixed version. iExcel sends the grid to Excel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI;
using static TELVEVIO.UI.Utils;
using RATES.BL.AST;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.Cache;
using DevExpress.XtraGrid;


namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_CardsAmorByYearReport : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// The numbers are set by hand and are cast to int in the settings file names built below,
        /// so changing one moves that view's saved settings to another file.
        /// </summary>
        public enum CardsListType { WithDoc = 4, WhithoutDoc = 8, Dropped = 16, Sold = 32, Deleted = 64, WithDocAndWithoutDoc = 1024, T3AndChiledsData = 2048, SetadWithDocAndWithoutDoc = 4096, Transferred = 18, Grant = 13 }
        private enum ExportType { HTML = 0, XML = 1, Excel = 2, Text = 3 }

        #region روتين های توليد فايل
        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is not confirmed, so callers
        /// must check for "" before writing.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            string filename = System.Windows.Forms.Application.ProductName;
            // The default file name is the text after the last dot of ProductName: "A.B.Report"
            // gives "Report". With no dot, LastIndexOf gives -1, SearchIndex becomes 0 and the
            // whole name is kept.
            int SearchIndex = filename.LastIndexOf(".") + 1;

            if (SearchIndex > 0)
                filename = filename.Substring(SearchIndex, filename.Length - SearchIndex);

            saveFileDialog1.Title = "ذخيره به عنوان  " + title;
            saveFileDialog1.FileName = filename;
            saveFileDialog1.Filter = filter;

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return saveFileDialog1.FileName;
            else
                return "";
        }
        #endregion

        #region رویداد های جانبی فمرها
        /// <summary>
        /// Thin wrapper that hands the Sold list type to showExtraCards.
        /// </summary>
        private void ShowSoldCards()
        {
            showExtraCards(CardsListType.Sold);
        }

        /// <summary>
        /// Same as ShowSoldCards, but with the Transferred list type.
        /// </summary>
        private void ShowTransferredCards()
        {
            showExtraCards(CardsListType.Transferred);
        } 

        /// <summary>
        /// Every action button and iRefresh follows whether T3Selector has a selection, so nothing
        /// can run without one. Black or gray is passed to SetColor to match.
        /// </summary>
        private void T3Selector_SelectedItemChanged(RATES.UI.ORG.Controls.T3.T3Selector control, RATES.BL.ORG.T3 item)
        {
            if (T3Selector.SelectedItem != null)
            {
                btnShow.Enabled = true;
                btnShowDeletedCards.Enabled = true;
                btnShowDropedCards.Enabled = true;
                btnShowGiftCards.Enabled = true;
                btnShowSoldCards.Enabled = true;
                btnShowTransferredCards.Enabled = true;
                iRefresh.Enabled = true;
                SetColor(Color.Black);
            }
            else
            {
                btnShow.Enabled = false;
                btnShowDeletedCards.Enabled = false;
                btnShowDropedCards.Enabled = false;
                btnShowGiftCards.Enabled = false;
                btnShowSoldCards.Enabled = false;
                btnShowTransferredCards.Enabled = false;
                iRefresh.Enabled = false;
                SetColor(Color.Gray);
            }
        }


        /// <summary>
        /// Returns the current list type, which also picks the settings file names built by the
        /// properties below.
        /// </summary>
        public CardsListType TypeOfData()
        {
            return typeOfData;
        }

        #endregion

        /// <summary>
        /// Collects cards that can change state, carry a positive ExportOrImportId or ExportRowId,
        /// and are not yet Finalize. It then asks is_Finalized which of them are now finalized and
        /// drops those from the shown data.
        /// </summary>
        private void IsAllDataRetunrned(bool Finalize)
        {
            List<long> Ids = new List<long>();
            foreach (RATES.BL.AST.AST_CardRPTBaseAmor card in DataOnForm(false))
            {
                if (card.CanChangeState())
                {
                    if (card.ExportOrImportId > 0 || card.ExportRowId > 0)
                    {
                        if (!card.Finalize)
                        {
                            Ids.Add(card.Id);
                        }
                    }
                }
            }
            // With no candidate ids there is nothing to check, so the method reports everything as
            // returned and skips the lookup.
            if (Ids.Count == 0)
            {
                AllValueReturned = true;
                return;
            }
            List<long> FinalizedIds = RATES.BL.AST.AST_CardRPTBaseAmor.is_Finalized(Ids, true);
            // The loop walks a copy of the list, so removing cards from the collection DataOnForm
            // returns does not disturb the loop.
            foreach (RATES.BL.AST.AST_CardRPTBaseAmor card in new List<RATES.BL.AST.AST_CardRPTBaseAmor>(DataOnForm(false)))
            {
                if (FinalizedIds.Contains(card.Id))
                {
                    DataOnForm(false).Remove(card);
                }
            }
            // When cards remain, AllValueReturned is left as it was rather than set to false.
            if (DataOnForm(false).Count == 0)
            {
                AllValueReturned = true;
            }
        }

        /// <summary>
        /// No field backs this property. Its state is the inverse of lblCounter.Visible, so setting
        /// it to true hides the label.
        /// </summary>
        private bool AllValueReturned
        {
            get { return !lblCounter.Visible; }
            set
            {
                lblCounter.Visible = !value;
            }
        }

        private void uc_Art_Lev1_SelectedItemChanged(RATES.UI.STK.Controls.UC_STK_ArticlesSelector control, RATES.BL.STK.Articles item)
        {
            // Only a real change of level-1 article resets the lower levels. Level 2 is
            // re-parented and cleared, and level 3 loses both parent and item, so no stale child
            // selection survives.
            if (!BaseNameCode.ISEqualByCompare(uc_Art_Lev2.SelectedParent, item))
            {
                uc_Art_Lev2.SelectedParent = item;
                uc_Art_Lev2.SelectedItem = (RATES.BL.STK.Articles)null;
                uc_Art_Lev3.SelectedParent = (RATES.BL.STK.Articles)null;
                uc_Art_Lev3.SelectedItem = (RATES.BL.STK.Articles)null;
            }
        }

        private void uc_Art_Lev2_SelectedItemChanged(RATES.UI.STK.Controls.UC_STK_ArticlesSelector control, RATES.BL.STK.Articles item)
        {
            // Picking a level-2 article first fills level 1 with its parent. The null check keeps
            // clearing level 2 from clearing level 1.
            if (item != null && !BaseNameCode.ISEqualByCompare(uc_Art_Lev1.SelectedItem, uc_Art_Lev2.SelectedParent))
            {
                uc_Art_Lev1.SelectedItem = uc_Art_Lev2.SelectedParent;
            }
            // Level 3 follows the new level-2 item as its parent and drops its own selection
            // whenever that parent changes.
            if (!BaseNameCode.ISEqualByCompare(uc_Art_Lev3.SelectedParent, item))
            {
                uc_Art_Lev3.SelectedParent = item;                
                uc_Art_Lev3.SelectedItem = (RATES.BL.STK.Articles)null;
            }
        }

        private void uc_Art_Lev3_SelectedItemChanged(RATES.UI.STK.Controls.UC_STK_ArticlesSelector control, RATES.BL.STK.Articles item)
        {
            // A level-3 pick fills level 2 with its parent, in the same way level 2 fills level 1.
            if (item != null && !BaseNameCode.ISEqualByCompare(uc_Art_Lev2.SelectedItem, uc_Art_Lev3.SelectedParent))
            {
                uc_Art_Lev2.SelectedItem = uc_Art_Lev3.SelectedParent;
            }
        }
        #region FRTPRO
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string FRTProVerAndType
        { 
            // Fixed suffix shared by the two per-list-type file names below.
            get { return "V2066AST.ini"; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string GrvPropertiesFileFullName
        {
            // For a list type of Sold (32) this gives Path + Name + " GRVB 32V2066AST.ini".
            get
            { return FRTPro.Path + Name + " GRVB " + ((int)typeOfData).ToString() + FRTProVerAndType; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string BarPropertiesFileFullName
        {
            // Unlike the grid name above, there is no space before "BARM", for example Path + Name
            // + "BARM 32V2066AST.ini".
            get
            { return FRTPro.Path + Name + "BARM " + ((int)typeOfData).ToString() + FRTProVerAndType; }
        }
        private void SaveFormSettings()
        {
            // Writes the layout of grv to the same file that FRTPRO_LOAD reads, so both rely on
            // FormPropertiesFileFullName_Grv.
            FRTPro.SaveData(FRTPro.FileType.GridView, grv, FormPropertiesFileFullName_Grv());
        }
        private void btnSaveFormSettings_Click(object sender, EventArgs e)
        {
            // The layout is written through DoOnButtonControlClick before CallObjectSaved is
            // raised.
            DoOnButtonControlClick(btnSaveFormSettings, new ButtonItemclickHandeler(SaveFormSettings));
            CallObjectSaved();
        }
        private void btnDeleteFormSettings_Click_1(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDeleteFormSettings, new ButtonItemclickHandeler(DeleteFormSettings));
        }
        private void DeleteFormSettings()
        {
            try
            {

                // Removes the grid file, then clears the other files for this control name and
                // sets FRTProDataCleared. The message asks the user to close and reopen the
                // window.
                if (System.IO.File.Exists(FormPropertiesFileFullName_Grv()))
                    System.IO.File.Delete(FormPropertiesFileFullName_Grv());
                FRTPro.CleareFiles(Name);
                FRTProDataCleared = true;
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex) { CallSendError(ex); }
        }
        private void UC_AST_CardsReport_EV_ClosingReporter(System.Windows.Forms.Control control, ref bool cancel)
        {
            // When SaveFRTPRO is set, closing saves the control properties through the item-click
            // handler with null event args. cancel is never set, so the close always goes ahead.
            if (SaveFRTPRO)
            {
                iSaveControlProperty_ItemClick(control, null);
            }

        }
        private string FormPropertiesFileFullName_Grv()
        {
            // For example, Path + Name + "_" + grv.Name + "_3127.ini".
            return FRTPro.Path + Name + "_" + grv.Name + "_" + FRTPROFilesVer() + ".ini";
        }
        /// <summary>
        /// Changing this string changes the file name, so layouts saved under the old value are no
        /// longer loaded.
        /// </summary>
        private string FRTPROFilesVer() { return "3127"; }

        private void FRTPRO_LOAD()
        {
            FRTPro.LoadData(FRTPro.FileType.GridView, grv, FormPropertiesFileFullName_Grv());
        }
        #endregion

        private void UC_AST_CardsReport_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void iExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports grv to Excel, with its rows typed as AST_CardRPTBaseAmor.
            ExcelOuput<AST_CardRPTBaseAmor>(grv, iExcel, true);
        }

    }
}

/*
 * Provides a window for moving asset cards from one holder to another and, optionally, to a new
 * three-level location. Cards reach the grid in three ways: by loading every card of the source
 * holder, by looking up a single card by old code, new code or id, or by being appended from
 * outside through AddToDataSource. DoChangeLocation checks the chosen target, asks for
 * confirmation, and passes either all of the holder's cards, the single looked-up card, or the
 * grid's selected rows to Card.ChangeHolder. The source selector, the last-searched code fields
 * and the `selected` field are state shared by lookup and transfer, so a lookup also sets the
 * holder the cards are moved from. Grid layout is saved to a per-window .ini file on each transfer
 * attempt and on Close, and restored at load together with the transfer mode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.UI.Controls.XtraGrid;
using static TELVEVIO.UI.Utils;
using RATES.BL.AST;
using RATES.BL.Helper;
using System.Collections.Generic;
using RATES.UI.AST.Properties;
using RATES.UI.ORG.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using DevExpress.XtraGrid.Views.Card;
using RATES.BL;

namespace RATES.UI.AST.Controls
{
    public class UC_AST_ChangeLocation : TELVEVIO.UI.Controls.BaseControl
    {
        #region private vaiables & Methods
        /// <summary>
        /// Last text searched in old-code mode. FindByEnteredCode compares against it to skip a
        /// lookup it has already done, and DoChangeLocation clears it after a successful transfer
        /// so the same code is looked up again.
        /// </summary>
        string txtLstFindedCardCode = string.Empty;
        /// <summary>
        /// Last text searched in new-code mode, with the same skip-and-reset rule as the old-code
        /// field.
        /// </summary>
        string txtLstFindedNewCardCode = string.Empty;
        /// <summary>
        /// Last text searched in id mode. It is stored before the number is parsed, so non-numeric
        /// text is remembered and not tried again until the text changes.
        /// </summary>
        string txtLstFindedId = string.Empty;

        /// <summary>
        /// Card found by the last single-card lookup, or null if nothing was found. The single-card
        /// transfer mode refuses to run while it is null.
        /// </summary>
        private AST_CardRPTBase selected;

        public UC_AST_ChangeLocation() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the target holder into the source selector and reloads that holder's cards. This
        /// lets the user see what the new holder already has after a transfer. It does nothing when
        /// no target is chosen.
        /// </summary>
        private void ReloadDataForNewHolder()
        {
            if (PSelectorTo.SelectedItem == null)
                return;
            PSelectorFrom.SelectedItem = PSelectorTo.SelectedItem;
            ShowCardList();
        }

        /// <summary>
        /// Looks up one card by the code in the text box, using whichever lookup checkbox is on.
        /// The grid is replaced by a list of zero or one row, and the source selector is moved to
        /// that card's holder, or to -1 when none was found. For example, entering "123" in id mode
        /// loads card 123 and shows it as row 1. Leaving the box with "123" still in it then
        /// returns early, because txtLstFindedId already equals "123".
        /// </summary>
        private void FindByEnteredCode()
        {
            string enteredCode = this.txtCodeEntry.Text.Trim();
            // An empty box in list mode first reloads the target holder's list. The method does
            // not return here, so the lookup below still runs with the empty code.
            if (enteredCode == "" && chkSelectedFromList.Checked)
                ReloadDataForNewHolder();
            // The cache is only per mode. Switching from old-code to id mode with the same text is
            // a new search, because each mode compares against its own field.
            if (chkCardCode.Checked)
            {
                if (txtLstFindedCardCode == enteredCode)
                    return;
                txtLstFindedCardCode = enteredCode;
            }
            else if (chkNewCardCode.Checked)
            {
                if (txtLstFindedNewCardCode == enteredCode)
                    return;
                txtLstFindedNewCardCode = enteredCode;
            }
            else if (chkCardId.Checked)
            {
                if (txtLstFindedId == enteredCode)
                    return;
                txtLstFindedId = enteredCode;
            }
            List<AST_CardRPTBase> cards = new List<AST_CardRPTBase>();
            AST_CardRPTBase card = null;
            if (chkCardCode.Checked)
                card = AST_CardRPTBase.LoadCardsData(BELDEVAN.Client.LogedUserT3Id, -1, this.txtCodeEntry.Text.Trim(), "");
            else if (chkNewCardCode.Checked)
                card = AST_CardRPTBase.LoadCardsData(BELDEVAN.Client.LogedUserT3Id, -1, "", this.txtCodeEntry.Text.Trim());
            else if (chkCardId.Checked)
            {
                // In id mode the text must parse as Int64. If it does not, the method returns and
                // leaves the grid and source selector as they were.
                long cardId = 0;
                if (Int64.TryParse(txtCodeEntry.Text.Trim(), out cardId))
                    card = AST_CardRPTBase.LoadCardsData(BELDEVAN.Client.LogedUserT3Id, cardId, "", "");
                else
                    return;
            }
            if (card != null)
                cards.Add(card);
            if (cards != null)
            {
                int rowNum = 1;
                cards.ForEach(cc => cc.RowNum = rowNum++);
            }
            // Even a lookup that found nothing replaces the grid with an empty list, so earlier
            // rows disappear.
            this.grd.DataSource = cards;
            this.grv.RefreshData();
            selected = card;
            // Changing the source selector here decides which holder DoChangeLocation reports as
            // the source of the transfer.
            PSelectorFrom.SelectedId = card == null ? -1 : card.HolderId;
        }

        /// <summary>
        /// Loads all cards of the selected source holder and numbers them 1, 2, 3 in load order. If
        /// no source holder is selected it falls back to a single-code lookup.
        /// </summary>
        private void ShowCardList()
        {
            if (PSelectorFrom.SelectedItem == null)
            {
                FindByEnteredCode();
                return;
            }
            // BeginDataUpdate must be paired with EndDataUpdate, or the grid stays frozen. The
            // catch ends the update before rethrowing so a failed load does not leave it
            // suspended.
            this.grv.BeginDataUpdate();
            try
            {
                List<AST_CardRPTBase> cards = AST_CardRPTBase.LoadAllForHolderId(PSelectorFrom.SelectedItem.Id);
                if (cards != null)
                {
                    int rowNum = 1;
                    cards.ForEach(cc => cc.RowNum = rowNum++);
                }
                this.grd.DataSource = cards;
                this.grv.EndDataUpdate();
                this.grv.RefreshData();
            }
            catch
            {
                this.grv.EndDataUpdate();
                throw;
            }
        }

        /// <summary>
        /// Validates the input, confirms with the user, and calls Card.ChangeHolder for the active
        /// transfer mode. Validation failures focus the offending control, show the error through
        /// dxErrorProvider1, and return before the layout is saved.
        /// </summary>
        private void DoChangeLocation()
        {
            dxErrorProvider1.ClearErrors();

            //مسئول نگهداشت جدید
            if (PSelectorTo.SelectedItem == null || PSelectorTo.SelectedId < 1)
            {
                PSelectorTo.Select();
                PSelectorTo.Focus();
                PSelectorTo.DoDefaultSelection();
                dxErrorProvider1.SetError(PSelectorTo, "مسئول نگهداشت جديد را انتخاب کنيد");
                return;
            }
            // Moving cards to the holder who already has them is allowed only when the location is
            // also changing. In that case the call only relocates the cards.
            if (PSelectorTo.SelectedId == PSelectorFrom.SelectedId && !chkStateChanger.Checked)
            {
                PSelectorTo.Select();
                PSelectorTo.Focus();
                PSelectorTo.DoDefaultSelection();
                dxErrorProvider1.SetError(PSelectorTo, "محل استقرار جديد را انتخاب کنيد يا مسئول نگهداشت جديد را تغيير دهيد");
                return;
            }

            //Do Change
            bool res = false;
            // All-cards mode passes a null id list and true for the all flag, so the choice of
            // cards is left to ChangeHolder using the source holder id. A missing source holder is
            // passed as -1.
            if (chkAllCards.Checked)
            {
                if (this.CallQuesstion(string.Format("آيا مي‌خواهيد همه اموال در اختيار \"{0}\" را به \"{1}\" انتقال دهيد؟", PSelectorFrom.SelectedItem == null ? "" : PSelectorFrom.SelectedItem.FullName(), PSelectorTo.SelectedItem.FullName())))
                    res = Card.ChangeHolder(
                        BELDEVAN.Client.LogedUserT3Id,
                        BELDEVAN.Client.IDofLogedUser,
                        null,
                        PSelectorTo.SelectedId,
                        PSelectorFrom.SelectedItem == null ? -1 : PSelectorFrom.SelectedId,
                        true,
                        chkStateChanger.Checked,
                        chkStateChanger.Checked && uC_ASTLocation0.SelectedItem != null ? uC_ASTLocation0.SelectedItem.Id : -1,
                        chkStateChanger.Checked && uC_ASTLocation1.SelectedItem != null ? uC_ASTLocation1.SelectedItem.Id : -1,
                        chkStateChanger.Checked && uC_ASTLocation2.SelectedItem != null ? uC_ASTLocation2.SelectedItem.Id : -1,
                        BELDEVAN.Client.CurrenClientYear4Char


                        );
            }
            else if (chkSelectedCard.Checked)
            {
                // Single-card mode needs a card found by FindByEnteredCode. The error text depends
                // on which lookup checkbox is on, and falls back to the id prompt.
                if (selected == null)
                {
                    txtCodeEntry.Select();
                    txtCodeEntry.Focus();
                    txtCodeEntry.SelectAll();
                    if (chkCardCode.Checked)
                        dxErrorProvider1.SetError(txtCodeEntry, "سريال قديم کارت را وارد کنيد");
                    else if (chkNewCardCode.Checked)
                        dxErrorProvider1.SetError(txtCodeEntry, "سريال جديد کارت را وارد کنيد");
                    else
                        dxErrorProvider1.SetError(txtCodeEntry, "شناسه کارت را وارد کنيد");
                    return;
                }
                List<long> ids = new List<long>();
                ids.Add(selected.Id);
                if (this.CallQuesstion(string.Format("آيا مي‌خواهيد کارت اموال با شناسه \"{0}\" را به \"{1}\" انتقال دهيد؟", selected.Id, PSelectorTo.SelectedItem.FullName())))
                    res = Card.ChangeHolder(
                       BELDEVAN.Client.LogedUserT3Id,
                        BELDEVAN.Client.IDofLogedUser,
                        ids,
                        PSelectorTo.SelectedId,
                        PSelectorFrom.SelectedItem == null ? -1 : PSelectorFrom.SelectedId,
                        false,
                        chkStateChanger.Checked,
                        chkStateChanger.Checked && uC_ASTLocation0.SelectedItem != null ? uC_ASTLocation0.SelectedItem.Id : -1,
                        chkStateChanger.Checked && uC_ASTLocation1.SelectedItem != null ? uC_ASTLocation1.SelectedItem.Id : -1,
                        chkStateChanger.Checked && uC_ASTLocation2.SelectedItem != null ? uC_ASTLocation2.SelectedItem.Id : -1,
                        BELDEVAN.Client.CurrenClientYear4Char
                        );
            }
            else if (chkSelectedFromList.Checked)
            {
                // List mode takes the grid's multi-selected rows. With none selected it flags the
                // grid and stops.
                List<AST_CardRPTBase> cards = grv.GetSelectedItems<AST_CardRPTBase>();
                if (cards.Count == 0)
                {
                    grd.Select();
                    grd.Focus();
                    dxErrorProvider1.SetError(grd, "کارتي انتخاب نشده است");
                    return;
                }
                List<long> Ids = new List<long>();
                cards.ForEach(x => Ids.Add(x.Id));
                if (this.CallQuesstion(string.Format("آيا مي‌خواهيد تعداد \"{0}\" کارت اموال را به \"{1}\" انتقال دهيد؟", Ids.Count, PSelectorTo.SelectedItem.FullName())))
                    res = Card.ChangeHolder(
                       BELDEVAN.Client.LogedUserT3Id,
                        BELDEVAN.Client.IDofLogedUser,
                        Ids,
                        PSelectorTo.SelectedId,
                        PSelectorFrom.SelectedItem == null ? -1 : PSelectorFrom.SelectedId,
                        false,
                        chkStateChanger.Checked,
                        chkStateChanger.Checked && uC_ASTLocation0.SelectedItem != null ? uC_ASTLocation0.SelectedItem.Id : -1,
                        chkStateChanger.Checked && uC_ASTLocation1.SelectedItem != null ? uC_ASTLocation1.SelectedItem.Id : -1,
                        chkStateChanger.Checked && uC_ASTLocation2.SelectedItem != null ? uC_ASTLocation2.SelectedItem.Id : -1,
                         BELDEVAN.Client.CurrenClientYear4Char
                        );
            }

            // res stays false if the user declined the confirmation, if no mode checkbox is on, or
            // if ChangeHolder reported failure. In those cases nothing is refreshed.
            if (res)
            {
                // The search caches are cleared so the refresh below is not skipped as a repeat
                // search.
                this.txtLstFindedNewCardCode = "";
                this.txtLstFindedCardCode = "";
                this.txtLstFindedId = "";
                // Refreshes in the way that matches the mode: a new lookup of the same code in
                // single-card mode, otherwise the source holder's list.
                if (chkSelectedCard.Checked)
                    FindByEnteredCode();
                else ShowCardList();
                this.CallObjectSaved();
            }

            // Saves the grid layout after any transfer attempt that passed validation, whether or
            // not it was confirmed or succeeded.
            iSaveControlProperty_ItemClick(null, null);
        }

        /// <summary>
        /// Appends externally supplied cards to the grid, then selects every row and switches to
        /// list mode. A following transfer therefore moves all rows in the grid. Null or empty
        /// input changes nothing.
        /// </summary>
        public void AddToDataSource(List<AST_CardRPTBase> data)
        {
            if (data == null || data.Count == 0)
                return;
            this.grv.BeginDataUpdate();
            try
            {
                // If the grid is not bound to a List of AST_CardRPTBase, the incoming list itself
                // becomes the data source. Otherwise the incoming cards are added to the end of
                // the current list.
                List<AST_CardRPTBase> cards = this.grd.DataSource as List<AST_CardRPTBase>;
                if (cards == null)
                    cards = data;
                else
                    cards.AddRange(data);
                if (data != null)
                {
                    // RowNum is assigned only to the incoming cards, counting from 1. Rows already
                    // in the grid keep their numbers.
                    int rowNum = 1;
                    data.ForEach(cc => cc.RowNum = rowNum++);
                }
                this.grd.DataSource = cards;
                this.grv.EndDataUpdate();
                this.grv.RefreshData();
            }
            catch
            {
                this.grv.EndDataUpdate();
                throw;
            }
            // SelectAll runs after the data update has ended, so that it applies to the refreshed
            // rows.
            grv.SelectAll();
            chkSelectedFromList.Checked = true;
        }

        /// <summary>
        /// Saves the grid layout before the base class closes the window.
        /// </summary>
        public override bool Close()
        {
            iSaveControlProperty_ItemClick(null, null);
            return base.Close();
        }

        /// <summary>
        /// The version text is part of both settings names. Changing it makes earlier saved layouts
        /// and mode values no longer found.
        /// </summary>
        string FRTPROVersion()
        {
            return "V28";
        }

        /// <summary>
        /// Builds the layout file path as FRTPro.Path + Name + " GRV " + version + ".ini". For
        /// example, a control named UC_AST_ChangeLocation yields "UC_AST_ChangeLocation GRV
        /// V28.ini" under FRTPro.Path.
        /// </summary>
        string GrvPropertiesFileFullName()
        {
            return FRTPro.Path + this.Name + " GRV " + FRTPROVersion() + ".ini";
        }

        /// <summary>
        /// Builds a per-user key by appending the logged-in user's id. For example, user 42 gives "
        /// CHK_ST V2842".
        /// </summary>
        string ChkSelectCardTypeFRT()
        {
            return " CHK_ST " + FRTPROVersion() + BELDEVAN.Client.IDofLogedUser.ToString();
        }

        /// <summary>
        /// Restores the grid layout, then the saved transfer mode. A stored 0 (also the default)
        /// selects list mode, 1 selects single-card mode and 2 selects all-cards mode. Any other
        /// value leaves all three unchecked, so DoChangeLocation would transfer nothing.
        /// </summary>
        private void FRTPRO_LOAD()
        {
            FRTPro.LoadData(FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName());

            int sel = FRTPro.LoadData<int>(this.Name, ChkSelectCardTypeFRT(), FRTPro.FileType.ValueType, 0);
            chkSelectedFromList.Checked = sel == 0;
            chkSelectedCard.Checked = sel == 1;
            chkAllCards.Checked = sel == 2;
        }

        private void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRTPro.SaveData(FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName());
        }

        /// <summary>
        /// Deletes the saved settings and tells the user to reopen the window. Any exception from
        /// the file calls is reported through CallSendError instead of being thrown.
        /// </summary>
        private void iDeleteProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (System.IO.File.Exists(GrvPropertiesFileFullName()))
                    System.IO.File.Delete(GrvPropertiesFileFullName());
                if (System.IO.File.Exists(ChkSelectCardTypeFRT()))
                    System.IO.File.Delete(ChkSelectCardTypeFRT());
                this.CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
        }
        #endregion

        /// <summary>
        /// The code search box is shown only in single-card mode.
        /// </summary>
        private void chkSelectedCard_CheckedChanged(object sender, EventArgs e)
        {
            grpCardSelect.Visible = chkSelectedCard.Checked;
        }

        private void PSelectorFrom_SelectedItemChanged(ORG_PersonnelSelector control, RATES.BL.ORG.Personnel item)
        {
        }

        private void btnFindCodeEntry_Click(object sender, EventArgs e)
        {
            // The button click routes FindByEnteredCode through DoOnButtonControlClick, passing
            // the button itself along with it.
            DoOnButtonControlClick(btnFindCodeEntry, FindByEnteredCode);
        }

        private void btnShowCardList_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnShowCardList, ShowCardList);
        }

        private void btnDoChange_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDoChange, DoChangeLocation);
        }

        /// <summary>
        /// Leaving the code box also runs the lookup. The per-mode cache keeps a later button click
        /// on unchanged text from loading the card again.
        /// </summary>
        private void txtCodeEntry_Leave(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnFindCodeEntry, FindByEnteredCode);
        }

        private void chkStateChanger_CheckedChanged(object sender, EventArgs e)
        {
            // The new-location group is both enabled and visible only while the location checkbox
            // is on. The three location ids in DoChangeLocation are ignored while it is off.
            this.grpStateChanger.Enabled = this.grpStateChanger.Visible = this.chkStateChanger.Checked;
        }

        private void UC_AST_ChangeLocation_Load(object sender, EventArgs e)
        {
            // Saved settings are loaded only when BELDEVAN.RUNTIME is true.
            if (BELDEVAN.RUNTIME)
                FRTPRO_LOAD();
        }

        private void txtCodeEntry_TextChanged(object sender, EventArgs e)
        {
            // Typing in the code box clears its error mark.
            dxErrorProvider1.SetError(txtCodeEntry, "");
        }

        private void btnPrintList_Click(object sender, EventArgs e)
        {
            grd.ShowPrintRibbonPreview();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Exports the rows of grv to Excel through ExcelOuput, passing the Excel button along
            // with the view.
            ExcelOuput<AST_CardRPTBase>(grv, btnExcel, true);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container when disposing, then lets the base class dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. chkAllCards, chkSelectedCard and chkSelectedFromList share radio
        /// group 1, and the three lookup checkboxes share radio group 2. List mode and id lookup
        /// start checked. The search box and new-location group start hidden. grv is read-only and
        /// allows multi-select, which list mode depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AST_ChangeLocation));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSelectedFromList = new DevExpress.XtraEditors.CheckEdit();
            this.chkSelectedCard = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllCards = new DevExpress.XtraEditors.CheckEdit();
            this.PSelectorFrom = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.PSelectorTo = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpCardSelect = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnFindCodeEntry = new DevExpress.XtraEditors.SimpleButton();
            this.txtCodeEntry = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkNewCardCode = new DevExpress.XtraEditors.CheckEdit();
            this.chkCardId = new DevExpress.XtraEditors.CheckEdit();
            this.chkCardCode = new DevExpress.XtraEditors.CheckEdit();
            this.btnDoChange = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowCardList = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintList = new DevExpress.XtraEditors.SimpleButton();
            this.chkStateChanger = new DevExpress.XtraEditors.CheckEdit();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmortization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarterDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoods2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2M = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsOldCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDropValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoddsCardSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL1Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL2Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL2Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalculatetypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateForCalculate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyDateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCardCodeForSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardCodeDouble = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSETADSERIALSTR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0SERIALSTR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.uC_ASTLocation0 = new UC_ASTLocation();
            this.uC_ASTLocation1 = new UC_ASTLocation();
            this.uC_ASTLocation2 = new UC_ASTLocation();
            this.grpStateChanger = new System.Windows.Forms.GroupBox();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectedFromList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectedCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllCards.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpCardSelect.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeEntry.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewCardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCardId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateChanger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.tableLayoutPanel10.SuspendLayout();
            this.grpStateChanger.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.grpStateChanger);
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(1015, 500);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            this.imgListBase.Images.SetKeyName(7, "Arrow Back Icon 22_22.ico");
            this.imgListBase.Images.SetKeyName(8, "Printer.ico");
            this.imgListBase.Images.SetKeyName(9, "Xls.png");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkSelectedFromList);
            this.groupBox1.Controls.Add(this.chkSelectedCard);
            this.groupBox1.Controls.Add(this.chkAllCards);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(854, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(158, 73);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "روش جابه جائي";
            // 
            // chkSelectedFromList
            // 
            this.chkSelectedFromList.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkSelectedFromList.EditValue = true;
            this.chkSelectedFromList.Location = new System.Drawing.Point(3, 56);
            this.chkSelectedFromList.Name = "chkSelectedFromList";
            this.chkSelectedFromList.Properties.Appearance.Options.UseTextOptions = true;
            this.chkSelectedFromList.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSelectedFromList.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSelectedFromList.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.chkSelectedFromList.Properties.Caption = "اموال انتخابي از ليست";
            this.chkSelectedFromList.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSelectedFromList.Properties.RadioGroupIndex = 1;
            this.chkSelectedFromList.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSelectedFromList.Size = new System.Drawing.Size(152, 19);
            this.chkSelectedFromList.TabIndex = 2;
            this.chkSelectedFromList.ToolTip = "با انتخاب اين گزينه اموال انتخاب شده در ليست زير، به شخص دوم منتقل خواهد شد.";
            // 
            // chkSelectedCard
            // 
            this.chkSelectedCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkSelectedCard.Location = new System.Drawing.Point(3, 37);
            this.chkSelectedCard.Name = "chkSelectedCard";
            this.chkSelectedCard.Properties.Appearance.Options.UseTextOptions = true;
            this.chkSelectedCard.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSelectedCard.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSelectedCard.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.chkSelectedCard.Properties.Caption = "پلاک/شناسه انتخابي";
            this.chkSelectedCard.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSelectedCard.Properties.RadioGroupIndex = 1;
            this.chkSelectedCard.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSelectedCard.Size = new System.Drawing.Size(152, 19);
            this.chkSelectedCard.TabIndex = 1;
            this.chkSelectedCard.TabStop = false;
            this.chkSelectedCard.ToolTip = "با انتخاب اين گزينه پلاک (سريال طبقه اموال) يا شناسه انتخاب شده، به شخص دوم منتقل خواهد شد.";
            this.chkSelectedCard.CheckedChanged += new System.EventHandler(this.chkSelectedCard_CheckedChanged);
            // 
            // chkAllCards
            // 
            this.chkAllCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkAllCards.Location = new System.Drawing.Point(3, 18);
            this.chkAllCards.Name = "chkAllCards";
            this.chkAllCards.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAllCards.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAllCards.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllCards.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.chkAllCards.Properties.Caption = "کل اموال در اختيار";
            this.chkAllCards.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAllCards.Properties.RadioGroupIndex = 1;
            this.chkAllCards.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllCards.Size = new System.Drawing.Size(152, 19);
            this.chkAllCards.TabIndex = 0;
            this.chkAllCards.TabStop = false;
            this.chkAllCards.ToolTip = "با انتخاب اين گزينه کل اموال در اختيار، به شخص دوم منتقل خواهد شد.";
            // 
            // PSelectorFrom
            // 
            this.PSelectorFrom.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PSelectorFrom.Appearance.Options.UseFont = true;
            this.PSelectorFrom.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PSelectorFrom.CodeLenPercentOfNameLen = ((byte)(100));
            this.PSelectorFrom.Cursor = System.Windows.Forms.Cursors.Default;
            this.PSelectorFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PSelectorFrom.IsSimpleControl = true;
            this.PSelectorFrom.LableText = "جابه جائي اموال از:";
            this.PSelectorFrom.Location = new System.Drawing.Point(282, 4);
            this.PSelectorFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PSelectorFrom.MessageCode = "انتخاب پرسنل";
            this.PSelectorFrom.Name = "PSelectorFrom";
            this.PSelectorFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PSelectorFrom.Size = new System.Drawing.Size(272, 73);
            this.PSelectorFrom.TabIndex = 2;
            this.PSelectorFrom.SelectedItemChanged += new RATES.UI.ORG.Controls.ORG_PersonnelSelector.SelectedItemChangedHandeler(this.PSelectorFrom_SelectedItemChanged);
            // 
            // PSelectorTo
            // 
            this.PSelectorTo.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PSelectorTo.Appearance.Options.UseFont = true;
            this.PSelectorTo.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PSelectorTo.CodeLenPercentOfNameLen = ((byte)(100));
            this.PSelectorTo.Cursor = System.Windows.Forms.Cursors.Default;
            this.PSelectorTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PSelectorTo.IsSimpleControl = true;
            this.PSelectorTo.LableText = "جابه جائي اموال به:";
            this.PSelectorTo.Location = new System.Drawing.Point(3, 4);
            this.PSelectorTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PSelectorTo.MessageCode = "انتخاب پرسنل";
            this.PSelectorTo.Name = "PSelectorTo";
            this.PSelectorTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PSelectorTo.Size = new System.Drawing.Size(273, 73);
            this.PSelectorTo.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 164F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 294F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.PSelectorFrom, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpCardSelect, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.PSelectorTo, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1015, 81);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpCardSelect
            // 
            this.grpCardSelect.Controls.Add(this.tableLayoutPanel3);
            this.grpCardSelect.Controls.Add(this.tableLayoutPanel2);
            this.grpCardSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCardSelect.Location = new System.Drawing.Point(560, 4);
            this.grpCardSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpCardSelect.Name = "grpCardSelect";
            this.grpCardSelect.Size = new System.Drawing.Size(288, 73);
            this.grpCardSelect.TabIndex = 1;
            this.grpCardSelect.TabStop = false;
            this.grpCardSelect.Text = "يافتن پلاک / شناسه امول";
            this.grpCardSelect.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.Controls.Add(this.btnFindCodeEntry, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtCodeEntry, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 43);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(282, 27);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // btnFindCodeEntry
            // 
            this.btnFindCodeEntry.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFindCodeEntry.ImageIndex = 7;
            this.btnFindCodeEntry.ImageList = this.imgListBase;
            this.btnFindCodeEntry.Location = new System.Drawing.Point(3, 3);
            this.btnFindCodeEntry.Name = "btnFindCodeEntry";
            this.btnFindCodeEntry.Size = new System.Drawing.Size(23, 16);
            this.btnFindCodeEntry.TabIndex = 1;
            this.btnFindCodeEntry.ToolTip = "جستجو براي کد وارد شده";
            this.btnFindCodeEntry.Click += new System.EventHandler(this.btnFindCodeEntry_Click);
            // 
            // txtCodeEntry
            // 
            this.txtCodeEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodeEntry.EditValue = "";
            this.txtCodeEntry.EnterMoveNextControl = true;
            this.txtCodeEntry.Location = new System.Drawing.Point(32, 3);
            this.txtCodeEntry.Name = "txtCodeEntry";
            this.txtCodeEntry.Properties.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodeEntry.Properties.ValidateOnEnterKey = true;
            this.txtCodeEntry.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodeEntry.Size = new System.Drawing.Size(247, 20);
            this.txtCodeEntry.TabIndex = 0;
            this.txtCodeEntry.TabStop = false;
            this.txtCodeEntry.TextChanged += new System.EventHandler(this.txtCodeEntry_TextChanged);
            this.txtCodeEntry.Leave += new System.EventHandler(this.txtCodeEntry_Leave);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.chkNewCardCode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkCardId, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkCardCode, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(282, 25);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // chkNewCardCode
            // 
            this.chkNewCardCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkNewCardCode.Location = new System.Drawing.Point(191, 3);
            this.chkNewCardCode.Name = "chkNewCardCode";
            this.chkNewCardCode.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNewCardCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkNewCardCode.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNewCardCode.Properties.Caption = "پلاک جديد";
            this.chkNewCardCode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkNewCardCode.Properties.RadioGroupIndex = 2;
            this.chkNewCardCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNewCardCode.Size = new System.Drawing.Size(88, 19);
            this.chkNewCardCode.TabIndex = 2;
            this.chkNewCardCode.TabStop = false;
            this.chkNewCardCode.ToolTip = "سريال طبقه اموال";
            // 
            // chkCardId
            // 
            this.chkCardId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCardId.EditValue = true;
            this.chkCardId.Location = new System.Drawing.Point(3, 3);
            this.chkCardId.Name = "chkCardId";
            this.chkCardId.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCardId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCardId.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCardId.Properties.Caption = "شناسه";
            this.chkCardId.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCardId.Properties.RadioGroupIndex = 2;
            this.chkCardId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCardId.Size = new System.Drawing.Size(88, 19);
            this.chkCardId.TabIndex = 1;
            // 
            // chkCardCode
            // 
            this.chkCardCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCardCode.Location = new System.Drawing.Point(97, 3);
            this.chkCardCode.Name = "chkCardCode";
            this.chkCardCode.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCardCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCardCode.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCardCode.Properties.Caption = "پلاک قديم";
            this.chkCardCode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCardCode.Properties.RadioGroupIndex = 2;
            this.chkCardCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCardCode.Size = new System.Drawing.Size(88, 19);
            this.chkCardCode.TabIndex = 0;
            this.chkCardCode.TabStop = false;
            this.chkCardCode.ToolTip = "سريال طبقه اموال";
            // 
            // btnDoChange
            // 
            this.btnDoChange.Location = new System.Drawing.Point(5, 5);
            this.btnDoChange.Name = "btnDoChange";
            this.btnDoChange.Size = new System.Drawing.Size(131, 23);
            this.btnDoChange.TabIndex = 4;
            this.btnDoChange.Text = "جابه جائي اموال";
            this.btnDoChange.Click += new System.EventHandler(this.btnDoChange_Click);
            // 
            // btnShowCardList
            // 
            this.btnShowCardList.Location = new System.Drawing.Point(142, 5);
            this.btnShowCardList.Name = "btnShowCardList";
            this.btnShowCardList.Size = new System.Drawing.Size(131, 23);
            this.btnShowCardList.TabIndex = 3;
            this.btnShowCardList.Text = "نمايش ليست اموال";
            this.btnShowCardList.ToolTip = "نمايش ليست اموال در اختيار";
            this.btnShowCardList.Click += new System.EventHandler(this.btnShowCardList_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnExcel);
            this.panelControl2.Controls.Add(this.btnPrintList);
            this.panelControl2.Controls.Add(this.chkStateChanger);
            this.panelControl2.Controls.Add(this.btnDoChange);
            this.panelControl2.Controls.Add(this.btnShowCardList);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 165);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1015, 34);
            this.panelControl2.TabIndex = 2;
            // 
            // btnPrintList
            // 
            this.btnPrintList.ImageIndex = 8;
            this.btnPrintList.ImageList = this.imgListBase;
            this.btnPrintList.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPrintList.Location = new System.Drawing.Point(278, 5);
            this.btnPrintList.Name = "btnPrintList";
            this.btnPrintList.Size = new System.Drawing.Size(26, 23);
            this.btnPrintList.TabIndex = 2;
            this.btnPrintList.ToolTip = "چاپ ليست جاري";
            this.btnPrintList.Click += new System.EventHandler(this.btnPrintList_Click);
            // 
            // chkStateChanger
            // 
            this.chkStateChanger.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkStateChanger.Location = new System.Drawing.Point(824, 2);
            this.chkStateChanger.Name = "chkStateChanger";
            this.chkStateChanger.Properties.Appearance.Options.UseTextOptions = true;
            this.chkStateChanger.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkStateChanger.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkStateChanger.Properties.AutoHeight = false;
            this.chkStateChanger.Properties.AutoWidth = true;
            this.chkStateChanger.Properties.Caption = "محل استقرار نيز جا به جا شود";
            this.chkStateChanger.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkStateChanger.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkStateChanger.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkStateChanger.Size = new System.Drawing.Size(189, 30);
            this.chkStateChanger.TabIndex = 0;
            this.chkStateChanger.TabStop = false;
            this.chkStateChanger.CheckedChanged += new System.EventHandler(this.chkStateChanger_CheckedChanged);
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grd.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grd.Location = new System.Drawing.Point(0, 199);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(1015, 301);
            this.grd.TabIndex = 3;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv,
            this.cardView1});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.HeaderPanel.Options.UseFont = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.BestFitMaxRowCount = 100;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSerial,
            this.colRecordPrice,
            this.colAmortization,
            this.colStarterDate,
            this.colRealTimeEndValue,
            this.colGoods2,
            this.colCardCode,
            this.colNewCardCode,
            this.colDocNo,
            this.colHolderName,
            this.colCCName,
            this.colL0,
            this.colL1,
            this.colL2,
            this.colVarData01,
            this.colVarData02,
            this.colVarData03,
            this.colVarData04,
            this.colVarData05,
            this.colVarData06,
            this.colVarData07,
            this.colVarData08,
            this.colVarData09,
            this.colVarData10,
            this.colVarData11,
            this.colVarData12,
            this.colVarData13,
            this.colVarData14,
            this.colT2M,
            this.colGoodsCode,
            this.colGoodsOldCode,
            this.colCCCode,
            this.colDropValue,
            this.colGoddsCardSerial,
            this.colGoodsL1Code,
            this.colGoodsL1Name,
            this.colGoodsL2Code,
            this.colGoodsL2Name,
            this.colGoodsL3Code,
            this.colGoodsL3Name,
            this.colHolderCode,
            this.colCalculatetypeName,
            this.colLstDocDate,
            this.colLstDocNo,
            this.colRateForCalculate,
            this.colT2MCode,
            this.colT3Code,
            this.colT3Name,
            this.colBuy,
            this.colBuyDateStr,
            this.colEditorName,
            this.colNameEN,
            this.colMeasure,
            this.colNewCardCodeForSort,
            this.colCardCodeDouble,
            this.colId,
            this.colSETADSERIALSTR,
            this.colL0SERIALSTR,
            this.colRowNum});
            this.grv.CustomizationFormBounds = new System.Drawing.Rectangle(302, 106, 208, 566);
            this.grv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grv.GridControl = this.grd;
            this.grv.GroupCount = 3;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Serial", this.colSerial, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Buy", this.colBuy, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealTimeEndValue", this.colRealTimeEndValue, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amortization", this.colAmortization, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RecordPrice", this.colRecordPrice, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "{0:n0}")});
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.Editable = false;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsSelection.MultiSelect = true;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL1Name, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL2Name, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsL3Name, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grv.VertScrollTipFieldName = "Id";
            this.grv.ViewCaption = "ليست اموال";
            // 
            // colSerial
            // 
            this.colSerial.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSerial.AppearanceCell.Options.UseFont = true;
            this.colSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSerial.Caption = "سريال";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colSerial.Name = "colSerial";
            this.colSerial.OptionsColumn.ReadOnly = true;
            this.colSerial.ToolTip = "سريال";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 8;
            this.colSerial.Width = 65;
            // 
            // colRecordPrice
            // 
            this.colRecordPrice.Caption = "ارزش دفتري";
            this.colRecordPrice.DisplayFormat.FormatString = "###,##0";
            this.colRecordPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecordPrice.FieldName = "RecordPrice";
            this.colRecordPrice.Name = "colRecordPrice";
            this.colRecordPrice.OptionsColumn.ReadOnly = true;
            this.colRecordPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRecordPrice.ToolTip = "ارزش دفتري";
            this.colRecordPrice.Visible = true;
            this.colRecordPrice.VisibleIndex = 0;
            this.colRecordPrice.Width = 81;
            // 
            // colAmortization
            // 
            this.colAmortization.Caption = "استهلاك انباشته";
            this.colAmortization.DisplayFormat.FormatString = "###,##0";
            this.colAmortization.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmortization.FieldName = "Amortization";
            this.colAmortization.Name = "colAmortization";
            this.colAmortization.OptionsColumn.ReadOnly = true;
            this.colAmortization.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmortization.ToolTip = "استهلاك انباشته";
            this.colAmortization.Visible = true;
            this.colAmortization.VisibleIndex = 1;
            this.colAmortization.Width = 76;
            // 
            // colStarterDate
            // 
            this.colStarterDate.Caption = "تاريخ بهره برداري";
            this.colStarterDate.DisplayFormat.FormatString = "###,##0";
            this.colStarterDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStarterDate.FieldName = "StartDateOrExpertDateStr";
            this.colStarterDate.Name = "colStarterDate";
            this.colStarterDate.OptionsColumn.ReadOnly = true;
            this.colStarterDate.Width = 109;
            // 
            // colRealTimeEndValue
            // 
            this.colRealTimeEndValue.Caption = "بهاي تمام شده / كارشناسي";
            this.colRealTimeEndValue.DisplayFormat.FormatString = "###,##0";
            this.colRealTimeEndValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeEndValue.FieldName = "RealTimeEndValue";
            this.colRealTimeEndValue.Name = "colRealTimeEndValue";
            this.colRealTimeEndValue.OptionsColumn.ReadOnly = true;
            this.colRealTimeEndValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRealTimeEndValue.ToolTip = "بهاي تمام شده / كارشناسي";
            this.colRealTimeEndValue.Visible = true;
            this.colRealTimeEndValue.VisibleIndex = 2;
            this.colRealTimeEndValue.Width = 126;
            // 
            // colGoods2
            // 
            this.colGoods2.AppearanceCell.Options.UseTextOptions = true;
            this.colGoods2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoods2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoods2.Caption = "شرح";
            this.colGoods2.FieldName = "GoodsName";
            this.colGoods2.Name = "colGoods2";
            this.colGoods2.OptionsColumn.ReadOnly = true;
            this.colGoods2.ToolTip = "شرح";
            this.colGoods2.Visible = true;
            this.colGoods2.VisibleIndex = 4;
            this.colGoods2.Width = 86;
            // 
            // colCardCode
            // 
            this.colCardCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCardCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCardCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCardCode.Caption = "پلاك قديم";
            this.colCardCode.FieldName = "CardCode";
            this.colCardCode.Name = "colCardCode";
            this.colCardCode.OptionsColumn.ReadOnly = true;
            this.colCardCode.Width = 78;
            // 
            // colNewCardCode
            // 
            this.colNewCardCode.AppearanceCell.Options.UseTextOptions = true;
            this.colNewCardCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNewCardCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colNewCardCode.Caption = "پلاك جديد";
            this.colNewCardCode.FieldName = "NewCardCode";
            this.colNewCardCode.Name = "colNewCardCode";
            this.colNewCardCode.OptionsColumn.ReadOnly = true;
            this.colNewCardCode.Width = 103;
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.ReadOnly = true;
            this.colDocNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colHolderName
            // 
            this.colHolderName.AppearanceCell.Options.UseTextOptions = true;
            this.colHolderName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colHolderName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colHolderName.Caption = "مسئول نگهداشت";
            this.colHolderName.FieldName = "HolderName";
            this.colHolderName.Name = "colHolderName";
            this.colHolderName.OptionsColumn.ReadOnly = true;
            // 
            // colCCName
            // 
            this.colCCName.AppearanceCell.Options.UseTextOptions = true;
            this.colCCName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCCName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCName.Caption = "مرکز هزينه";
            this.colCCName.FieldName = "CCName";
            this.colCCName.Name = "colCCName";
            this.colCCName.OptionsColumn.ReadOnly = true;
            // 
            // colL0
            // 
            this.colL0.AppearanceCell.Options.UseTextOptions = true;
            this.colL0.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colL0.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colL0.Caption = "محل";
            this.colL0.FieldName = "L0Name";
            this.colL0.Name = "colL0";
            this.colL0.OptionsColumn.ReadOnly = true;
            // 
            // colL1
            // 
            this.colL1.AppearanceCell.Options.UseTextOptions = true;
            this.colL1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colL1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colL1.Caption = "طبقه";
            this.colL1.FieldName = "L1Name";
            this.colL1.Name = "colL1";
            this.colL1.OptionsColumn.ReadOnly = true;
            // 
            // colL2
            // 
            this.colL2.AppearanceCell.Options.UseTextOptions = true;
            this.colL2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colL2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colL2.Caption = "اتاق";
            this.colL2.FieldName = "L2Name";
            this.colL2.Name = "colL2";
            this.colL2.OptionsColumn.ReadOnly = true;
            // 
            // colVarData01
            // 
            this.colVarData01.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData01.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData01.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData01.Caption = "01 مشخصه";
            this.colVarData01.FieldName = "VarData01";
            this.colVarData01.Name = "colVarData01";
            this.colVarData01.OptionsColumn.ReadOnly = true;
            // 
            // colVarData02
            // 
            this.colVarData02.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData02.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData02.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData02.Caption = "02 مشخصه";
            this.colVarData02.FieldName = "VarData02";
            this.colVarData02.Name = "colVarData02";
            this.colVarData02.OptionsColumn.ReadOnly = true;
            // 
            // colVarData03
            // 
            this.colVarData03.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData03.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData03.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData03.Caption = "03 مشخصه";
            this.colVarData03.FieldName = "VarData03";
            this.colVarData03.Name = "colVarData03";
            this.colVarData03.OptionsColumn.ReadOnly = true;
            // 
            // colVarData04
            // 
            this.colVarData04.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData04.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData04.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData04.Caption = "04 مشخصه";
            this.colVarData04.FieldName = "VarData04";
            this.colVarData04.Name = "colVarData04";
            this.colVarData04.OptionsColumn.ReadOnly = true;
            // 
            // colVarData05
            // 
            this.colVarData05.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData05.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData05.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData05.Caption = "05 مشخصه";
            this.colVarData05.FieldName = "VarData05";
            this.colVarData05.Name = "colVarData05";
            this.colVarData05.OptionsColumn.ReadOnly = true;
            // 
            // colVarData06
            // 
            this.colVarData06.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData06.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData06.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData06.Caption = "06 مشخصه";
            this.colVarData06.FieldName = "VarData06";
            this.colVarData06.Name = "colVarData06";
            this.colVarData06.OptionsColumn.ReadOnly = true;
            // 
            // colVarData07
            // 
            this.colVarData07.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData07.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData07.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData07.Caption = "07 مشخصه";
            this.colVarData07.FieldName = "VarData07";
            this.colVarData07.Name = "colVarData07";
            this.colVarData07.OptionsColumn.ReadOnly = true;
            // 
            // colVarData08
            // 
            this.colVarData08.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData08.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData08.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData08.Caption = "08 مشخصه";
            this.colVarData08.FieldName = "VarData08";
            this.colVarData08.Name = "colVarData08";
            this.colVarData08.OptionsColumn.ReadOnly = true;
            // 
            // colVarData09
            // 
            this.colVarData09.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData09.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData09.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData09.Caption = "09 مشخصه";
            this.colVarData09.FieldName = "VarData09";
            this.colVarData09.Name = "colVarData09";
            this.colVarData09.OptionsColumn.ReadOnly = true;
            // 
            // colVarData10
            // 
            this.colVarData10.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData10.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData10.Caption = "10 مشخصه";
            this.colVarData10.FieldName = "VarData10";
            this.colVarData10.Name = "colVarData10";
            this.colVarData10.OptionsColumn.ReadOnly = true;
            // 
            // colVarData11
            // 
            this.colVarData11.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData11.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData11.Caption = "11 مشخصه";
            this.colVarData11.FieldName = "VarData11";
            this.colVarData11.Name = "colVarData11";
            this.colVarData11.OptionsColumn.ReadOnly = true;
            // 
            // colVarData12
            // 
            this.colVarData12.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData12.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData12.Caption = "12 مشخصه";
            this.colVarData12.FieldName = "VarData12";
            this.colVarData12.Name = "colVarData12";
            this.colVarData12.OptionsColumn.ReadOnly = true;
            // 
            // colVarData13
            // 
            this.colVarData13.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData13.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData13.Caption = "13 مشخصه";
            this.colVarData13.FieldName = "VarData13";
            this.colVarData13.Name = "colVarData13";
            this.colVarData13.OptionsColumn.ReadOnly = true;
            // 
            // colVarData14
            // 
            this.colVarData14.AppearanceCell.Options.UseTextOptions = true;
            this.colVarData14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVarData14.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVarData14.Caption = "14 مشخصه";
            this.colVarData14.FieldName = "VarData14";
            this.colVarData14.Name = "colVarData14";
            this.colVarData14.OptionsColumn.ReadOnly = true;
            // 
            // colT2M
            // 
            this.colT2M.Caption = "منبع خريد";
            this.colT2M.FieldName = "T2MName";
            this.colT2M.Name = "colT2M";
            this.colT2M.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "کد";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            // 
            // colGoodsOldCode
            // 
            this.colGoodsOldCode.Caption = "کد محلي";
            this.colGoodsOldCode.FieldName = "GoodsOldCode";
            this.colGoodsOldCode.Name = "colGoodsOldCode";
            // 
            // colCCCode
            // 
            this.colCCCode.Caption = "کد مرکز هزينه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            // 
            // colDropValue
            // 
            this.colDropValue.Caption = "ارزش اسقاط";
            this.colDropValue.FieldName = "MinValue";
            this.colDropValue.Name = "colDropValue";
            // 
            // colGoddsCardSerial
            // 
            this.colGoddsCardSerial.Caption = "سريال کارت بر اساس مال";
            this.colGoddsCardSerial.FieldName = "GoddsCardSerial";
            this.colGoddsCardSerial.Name = "colGoddsCardSerial";
            // 
            // colGoodsL1Code
            // 
            this.colGoodsL1Code.Caption = "کد طبقه اموال";
            this.colGoodsL1Code.FieldName = "GoodsL1Code";
            this.colGoodsL1Code.Name = "colGoodsL1Code";
            // 
            // colGoodsL1Name
            // 
            this.colGoodsL1Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL1Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL1Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL1Name.Caption = "نام طبقه اموال";
            this.colGoodsL1Name.FieldName = "GoodsL1Name";
            this.colGoodsL1Name.Name = "colGoodsL1Name";
            // 
            // colGoodsL2Code
            // 
            this.colGoodsL2Code.Caption = "کد گروه اصلي";
            this.colGoodsL2Code.FieldName = "GoodsL2Code";
            this.colGoodsL2Code.Name = "colGoodsL2Code";
            // 
            // colGoodsL2Name
            // 
            this.colGoodsL2Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL2Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL2Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL2Name.Caption = "نام گروه اصلي";
            this.colGoodsL2Name.FieldName = "GoodsL2Name";
            this.colGoodsL2Name.Name = "colGoodsL2Name";
            // 
            // colGoodsL3Code
            // 
            this.colGoodsL3Code.Caption = "کد گروه فرعي";
            this.colGoodsL3Code.FieldName = "GoodsL3Code";
            this.colGoodsL3Code.Name = "colGoodsL3Code";
            // 
            // colGoodsL3Name
            // 
            this.colGoodsL3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL3Name.Caption = "نام گروه فرعي";
            this.colGoodsL3Name.FieldName = "GoodsL3Name";
            this.colGoodsL3Name.Name = "colGoodsL3Name";
            // 
            // colHolderCode
            // 
            this.colHolderCode.Caption = "کد ملي مسئول نگهداشت";
            this.colHolderCode.FieldName = "HolderCode";
            this.colHolderCode.Name = "colHolderCode";
            // 
            // colCalculatetypeName
            // 
            this.colCalculatetypeName.Caption = "روش محاسبه";
            this.colCalculatetypeName.FieldName = "CalculatetypeName";
            this.colCalculatetypeName.Name = "colCalculatetypeName";
            this.colCalculatetypeName.Width = 82;
            // 
            // colLstDocDate
            // 
            this.colLstDocDate.Caption = "تاريخ سند";
            this.colLstDocDate.FieldName = "LstDocDateStr";
            this.colLstDocDate.Name = "colLstDocDate";
            // 
            // colLstDocNo
            // 
            this.colLstDocNo.Caption = "شماره سند قديم";
            this.colLstDocNo.FieldName = "LstDocNo";
            this.colLstDocNo.Name = "colLstDocNo";
            this.colLstDocNo.Width = 90;
            // 
            // colRateForCalculate
            // 
            this.colRateForCalculate.Caption = "نرخ / سال";
            this.colRateForCalculate.FieldName = "RateForCalculate";
            this.colRateForCalculate.Name = "colRateForCalculate";
            // 
            // colT2MCode
            // 
            this.colT2MCode.Caption = "کد منبع خريد";
            this.colT2MCode.FieldName = "T2MCode";
            this.colT2MCode.Name = "colT2MCode";
            // 
            // colT3Code
            // 
            this.colT3Code.Caption = "کد واحد";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.ToolTip = "کد شناسه مرکز";
            // 
            // colT3Name
            // 
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.Caption = "نام واحد";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.ToolTip = "نام واحد تابعه / ستاد (شناسه مراکز)";
            // 
            // colBuy
            // 
            this.colBuy.Caption = "بهاي خريد";
            this.colBuy.DisplayFormat.FormatString = "###,##0";
            this.colBuy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBuy.FieldName = "Buy";
            this.colBuy.Name = "colBuy";
            this.colBuy.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBuy.ToolTip = "بهاي خريد";
            this.colBuy.Visible = true;
            this.colBuy.VisibleIndex = 3;
            this.colBuy.Width = 73;
            // 
            // colBuyDateStr
            // 
            this.colBuyDateStr.Caption = "تاريخ خريد";
            this.colBuyDateStr.FieldName = "BuyDateStr";
            this.colBuyDateStr.Name = "colBuyDateStr";
            this.colBuyDateStr.Width = 92;
            // 
            // colEditorName
            // 
            this.colEditorName.AppearanceCell.Options.UseTextOptions = true;
            this.colEditorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colEditorName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colEditorName.Caption = "ويراستار";
            this.colEditorName.FieldName = "EditorName";
            this.colEditorName.Name = "colEditorName";
            // 
            // colNameEN
            // 
            this.colNameEN.Caption = "نام لاتين";
            this.colNameEN.FieldName = "NameEN";
            this.colNameEN.Name = "colNameEN";
            // 
            // colMeasure
            // 
            this.colMeasure.Caption = "واحد شمارش";
            this.colMeasure.FieldName = "Measure";
            this.colMeasure.Name = "colMeasure";
            // 
            // colNewCardCodeForSort
            // 
            this.colNewCardCodeForSort.AppearanceCell.Options.UseTextOptions = true;
            this.colNewCardCodeForSort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNewCardCodeForSort.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colNewCardCodeForSort.Caption = "پلاك جديد عددي";
            this.colNewCardCodeForSort.FieldName = "NewCardCodeForSort";
            this.colNewCardCodeForSort.Name = "colNewCardCodeForSort";
            this.colNewCardCodeForSort.ToolTip = "پلاك جديد عددي";
            this.colNewCardCodeForSort.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colNewCardCodeForSort.Visible = true;
            this.colNewCardCodeForSort.VisibleIndex = 5;
            this.colNewCardCodeForSort.Width = 100;
            // 
            // colCardCodeDouble
            // 
            this.colCardCodeDouble.Caption = "پلاک قديم عددي";
            this.colCardCodeDouble.FieldName = "CardCodeDouble";
            this.colCardCodeDouble.Name = "colCardCodeDouble";
            this.colCardCodeDouble.ToolTip = "پلاک قديم عددي";
            this.colCardCodeDouble.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colCardCodeDouble.Visible = true;
            this.colCardCodeDouble.VisibleIndex = 6;
            this.colCardCodeDouble.Width = 112;
            // 
            // colId
            // 
            this.colId.Caption = "شناسه";
            this.colId.FieldName = "Id";
            this.colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colId.ToolTip = "شناسه کارت اموال";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 10;
            this.colId.Width = 80;
            // 
            // colSETADSERIALSTR
            // 
            this.colSETADSERIALSTR.Caption = "سريال در ستاد";
            this.colSETADSERIALSTR.FieldName = "SETADSERIALSTR";
            this.colSETADSERIALSTR.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colSETADSERIALSTR.Name = "colSETADSERIALSTR";
            this.colSETADSERIALSTR.OptionsColumn.ReadOnly = true;
            this.colSETADSERIALSTR.ToolTip = "سريال در ستاد";
            this.colSETADSERIALSTR.Visible = true;
            this.colSETADSERIALSTR.VisibleIndex = 9;
            this.colSETADSERIALSTR.Width = 93;
            // 
            // colL0SERIALSTR
            // 
            this.colL0SERIALSTR.Caption = "سريال طبقه اموال";
            this.colL0SERIALSTR.FieldName = "L0SERIALSTR";
            this.colL0SERIALSTR.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colL0SERIALSTR.Name = "colL0SERIALSTR";
            this.colL0SERIALSTR.OptionsColumn.ReadOnly = true;
            this.colL0SERIALSTR.ToolTip = "سريال طبقه اموال";
            this.colL0SERIALSTR.Visible = true;
            this.colL0SERIALSTR.VisibleIndex = 7;
            this.colL0SERIALSTR.Width = 70;
            // 
            // cardView1
            // 
            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.grd;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.AutoPopulateColumns = false;
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsLayout.StoreAllOptions = true;
            this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ارزش دفتري";
            this.gridColumn1.FieldName = "RealTimeRecordPrice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 122;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "استهلاك انباشته";
            this.gridColumn2.FieldName = "RealTimeAmortization";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 126;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "تاريخ بهره برداري";
            this.gridColumn3.FieldName = "StarterDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 118;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "قيمت تمام شده";
            this.gridColumn4.FieldName = "RealTimeEndValue";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 117;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "شرح";
            this.gridColumn5.FieldName = "Goods2";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 218;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "پلاك قديم";
            this.gridColumn6.FieldName = "CardCode";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 129;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "پلاك جديد";
            this.gridColumn7.FieldName = "NewCardCode";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 145;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel10.Controls.Add(this.uC_ASTLocation0, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.uC_ASTLocation1, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.uC_ASTLocation2, 2, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(1009, 61);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // uC_ASTLocation0
            // 
            this.uC_ASTLocation0.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_ASTLocation0.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation0.Appearance.Options.UseBackColor = true;
            this.uC_ASTLocation0.Appearance.Options.UseFont = true;
            this.uC_ASTLocation0.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation0.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ASTLocation0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ASTLocation0.LableOFControl = "محل";
            this.uC_ASTLocation0.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation0.Location = new System.Drawing.Point(676, 4);
            this.uC_ASTLocation0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uC_ASTLocation0.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation0.Name = "uC_ASTLocation0";
            this.uC_ASTLocation0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation0.Size = new System.Drawing.Size(330, 53);
            this.uC_ASTLocation0.TabIndex = 0;
            this.uC_ASTLocation0.TypeOfControlIndex = 0;
            // 
            // uC_ASTLocation1
            // 
            this.uC_ASTLocation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_ASTLocation1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation1.Appearance.Options.UseBackColor = true;
            this.uC_ASTLocation1.Appearance.Options.UseFont = true;
            this.uC_ASTLocation1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ASTLocation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ASTLocation1.LableOFControl = "طبقه";
            this.uC_ASTLocation1.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation1.Location = new System.Drawing.Point(340, 4);
            this.uC_ASTLocation1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uC_ASTLocation1.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation1.Name = "uC_ASTLocation1";
            this.uC_ASTLocation1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation1.Size = new System.Drawing.Size(330, 53);
            this.uC_ASTLocation1.TabIndex = 1;
            this.uC_ASTLocation1.TypeOfControlIndex = 1;
            // 
            // uC_ASTLocation2
            // 
            this.uC_ASTLocation2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_ASTLocation2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation2.Appearance.Options.UseBackColor = true;
            this.uC_ASTLocation2.Appearance.Options.UseFont = true;
            this.uC_ASTLocation2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation2.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ASTLocation2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ASTLocation2.LableOFControl = "اتاق";
            this.uC_ASTLocation2.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation2.Location = new System.Drawing.Point(3, 4);
            this.uC_ASTLocation2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uC_ASTLocation2.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation2.Name = "uC_ASTLocation2";
            this.uC_ASTLocation2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation2.Size = new System.Drawing.Size(331, 53);
            this.uC_ASTLocation2.TabIndex = 2;
            this.uC_ASTLocation2.TypeOfControlIndex = 2;
            // 
            // grpStateChanger
            // 
            this.grpStateChanger.Controls.Add(this.tableLayoutPanel10);
            this.grpStateChanger.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpStateChanger.Enabled = false;
            this.grpStateChanger.Location = new System.Drawing.Point(0, 81);
            this.grpStateChanger.Name = "grpStateChanger";
            this.grpStateChanger.Size = new System.Drawing.Size(1015, 84);
            this.grpStateChanger.TabIndex = 1;
            this.grpStateChanger.TabStop = false;
            this.grpStateChanger.Text = "مشخصات محل استقرار جديد";
            this.grpStateChanger.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.ImageIndex = 9;
            this.btnExcel.ImageList = this.imgListBase;
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcel.Location = new System.Drawing.Point(310, 5);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(26, 23);
            this.btnExcel.TabIndex = 1;
            this.btnExcel.ToolTip = "تهيه خروجي اکسل از اطلاعات جدول";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // colRowNum
            // 
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.ToolTip = "رديف";
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 11;
            this.colRowNum.Width = 47;
            // 
            // UC_AST_ChangeLocation
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "پنجره جابه جائي اموال";
            this.MessageCode = "پنجره جابه جائي اموال";
            this.Name = "UC_AST_ChangeLocation";
            this.Size = new System.Drawing.Size(1015, 500);
            this.Load += new System.EventHandler(this.UC_AST_ChangeLocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectedFromList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectedCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllCards.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpCardSelect.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeEntry.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNewCardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCardId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkStateChanger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.grpStateChanger.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.CheckEdit chkAllCards;
        private DevExpress.XtraEditors.CheckEdit chkSelectedCard;
        /// <summary>
        /// Holder the cards are moved from. Lookups and ReloadDataForNewHolder change it in code,
        /// not only the user.
        /// </summary>
        private RATES.UI.ORG.Controls.ORG_PersonnelSelector PSelectorFrom;
        /// <summary>
        /// Holder the cards are moved to. It must have an id of at least 1 before a transfer can
        /// run.
        /// </summary>
        private RATES.UI.ORG.Controls.ORG_PersonnelSelector PSelectorTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpCardSelect;
        private DevExpress.XtraEditors.CheckEdit chkSelectedFromList;
        private DevExpress.XtraEditors.CheckEdit chkCardId;
        private DevExpress.XtraEditors.CheckEdit chkCardCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtCodeEntry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton btnFindCodeEntry;
        private DevExpress.XtraEditors.SimpleButton btnShowCardList;
        private DevExpress.XtraEditors.SimpleButton btnDoChange;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grd;
        /// <summary>
        /// Main grid view. Its selected rows feed list mode, and its layout is what FRTPro saves
        /// and loads.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmortization;
        private DevExpress.XtraGrid.Columns.GridColumn colStarterDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeEndValue;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods2;
        private DevExpress.XtraGrid.Columns.GridColumn colCardCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNewCardCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colHolderName;
        private DevExpress.XtraGrid.Columns.GridColumn colCCName;
        private DevExpress.XtraGrid.Columns.GridColumn colL0;
        private DevExpress.XtraGrid.Columns.GridColumn colL1;
        private DevExpress.XtraGrid.Columns.GridColumn colL2;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData01;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData02;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData03;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData04;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData05;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData06;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData07;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData08;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData09;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData10;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData11;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData12;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData13;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData14;
        private DevExpress.XtraGrid.Columns.GridColumn colT2M;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsOldCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCCCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDropValue;
        private DevExpress.XtraGrid.Columns.GridColumn colGoddsCardSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL1Code;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL2Code;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL2Name;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colHolderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculatetypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colLstDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLstDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colRateForCalculate;
        private DevExpress.XtraGrid.Columns.GridColumn colT2MCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyDateStr;
        private DevExpress.XtraGrid.Columns.GridColumn colEditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colNameEN;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn colNewCardCodeForSort;
        private DevExpress.XtraGrid.Columns.GridColumn colCardCodeDouble;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colSETADSERIALSTR;
        private DevExpress.XtraGrid.Columns.GridColumn colL0SERIALSTR;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        /// <summary>
        /// First location level. Together with uC_ASTLocation1 and uC_ASTLocation2 it supplies, in
        /// that order, the three location ids passed to ChangeHolder.
        /// </summary>
        private UC_ASTLocation uC_ASTLocation0;
        private UC_ASTLocation uC_ASTLocation2;
        private UC_ASTLocation uC_ASTLocation1;
        private System.Windows.Forms.GroupBox grpStateChanger;
        private DevExpress.XtraEditors.CheckEdit chkStateChanger;
        private DevExpress.XtraEditors.SimpleButton btnPrintList;
        private DevExpress.XtraEditors.CheckEdit chkNewCardCode;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
    }
}

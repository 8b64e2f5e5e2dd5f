// UC_AST_CardsAmorByYearReport: the members its other parts call or wire that no file of it holds, taken from its
// siblings UC_AST_GeneralAmorReport and frm_AST_CardsReport (same names, same work) and fitted to this control's fields.
namespace RATES.UI.AST.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.DATA.Utils;
    using TELVEVIO.UI.Controls.XtraGrid;
    using static TELVEVIO.UI.Utils;
    using RATES.BL.AST;
    using static RATES.BL.Helper.BELDEVAN;

    public partial class UC_AST_CardsAmorByYearReport
    {
        /// <summary>
        /// Prepares the control for one of its report kinds. Both typeOfData and typeOfControl
        /// start as the same kind; showExtraCards later changes only typeOfData for a single load.
        /// Only the two kinds below set a label, so any other kind keeps the LableText it already
        /// has. MessageCode is built from that label afterwards, which is why the switch must run
        /// first. The unit picker is shown only for the head-office kind.
        /// </summary>
        private void moreInitializeComponent(CardsListType type)
        {
            AllValueReturned = false;
            typeOfData = typeOfControl = type;
            switch (type)
            {
                case CardsListType.WithDocAndWithoutDoc:
                    LableText = "گزارش استهلاک";
                    break;
                case CardsListType.SetadWithDocAndWithoutDoc:
                    LableText = "استهلاک واحد ها در ستاد";
                    break;
            }
            MessageCode = "پنجره " + LableText;
            EV_ClosingReporter += new TELVEVIO.UI.ControlClosingHandler(UC_AST_CardsReport_EV_ClosingReporter);
            T3Selector.Visible = type == CardsListType.SetadWithDocAndWithoutDoc;
        }

        /// <summary>
        /// Where a unit is picked (the head office's kind, whose unit picker shows), the show buttons wait for it
        /// (T3Selector_SelectedItemChanged enables them); elsewhere the report is of the user's own unit and they are enabled.
        /// </summary>
        void SetBtns()
        {
            // The six show buttons and iRefresh follow the same flag. In the head-office kind
            // nothing can load until T3Selector_SelectedItemChanged turns them on.
            bool ownUnit = typeOfControl != CardsListType.SetadWithDocAndWithoutDoc;
            this.btnShow.Enabled = ownUnit;
            this.btnShowDeletedCards.Enabled = ownUnit;
            this.btnShowDropedCards.Enabled = ownUnit;
            this.btnShowGiftCards.Enabled = ownUnit;
            this.btnShowSoldCards.Enabled = ownUnit;
            this.btnShowTransferredCards.Enabled = ownUnit;
            this.iRefresh.Enabled = ownUnit;
        }

        /// <summary>The show buttons take the color; the rows shown are cleared.</summary>
        private void SetColor(Color color)
        {
            btnShow.ForeColor = color;
            btnShowDeletedCards.ForeColor = color;
            btnShowDropedCards.ForeColor = color;
            btnShowGiftCards.ForeColor = color;
            btnShowSoldCards.ForeColor = color;
            btnShowTransferredCards.ForeColor = color;
            // The list is created lazily by SetDataSource, so it may not exist yet. When it does,
            // clearing it and refreshing the grid removes rows loaded under the previous choice.
            if (dataOnForm != null)
            {
                dataOnForm.Clear();
                grv.RefreshData();
            }
        }

        /// <summary>The button of the list being shown is red, the others black.</summary>
        private void SetBtnColor(SimpleButton button)
        {
            // Every button is reset to black before one is painted red. When the argument is one
            // of these six, exactly one button ends up red.
            btnShow.ForeColor = Color.Black;
            btnShowDeletedCards.ForeColor = Color.Black;
            btnShowDropedCards.ForeColor = Color.Black;
            btnShowGiftCards.ForeColor = Color.Black;
            btnShowSoldCards.ForeColor = Color.Black;
            btnShowTransferredCards.ForeColor = Color.Black;
            button.ForeColor = Color.Red;
        }

        private void OpenFile(string fileName)
        {
            // Nothing is started unless the user answers Yes. The Open verb hands the file to the
            // program the system associates with its extension.
            if (XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new Process { StartInfo = { FileName = fileName, Verb = "Open", WindowStyle = ProcessWindowStyle.Normal } }.Start();
            }
        }

        /// <summary>
        /// The cards of the subgroup chosen (uc_Art_Lev3) in the unit the detail buttons use, with their amortization
        /// by year, in the state of the list shown (typeindex: 13 granted, 18 transferred, 11 deleted, 5 dropped,
        /// 6 sold, 0 in use).
        /// </summary>
        private void SetDataSource()
        {
            // The first load creates the list; later loads clear and refill the same list object.
            if (dataOnForm == null)
                dataOnForm = new List<AST_CardRPTBaseAmor>();
            // The flags are tested in a fixed order, and the first match wins. For example,
            // showExtraCards(Dropped) makes typeOfData Dropped | WithDocAndWithoutDoc. That fails
            // the Grant, Transferred and Deleted tests and stops at Dropped. A plain
            // WithDocAndWithoutDoc matches none of the tests and gives 0.
            typeindex = (typeOfData & CardsListType.Grant) == CardsListType.Grant ? (int)CardInitiallItems.ResultStateType.VotedByT3
                : (typeOfData & CardsListType.Transferred) == CardsListType.Transferred ? (int)CardInitiallItems.ResultStateType.Transferred
                : (typeOfData & CardsListType.Deleted) == CardsListType.Deleted ? (int)CardInitiallItems.ResultStateType.Deleted
                : (typeOfData & CardsListType.Dropped) == CardsListType.Dropped ? (int)CardInitiallItems.ResultStateType.Dropped
                : (typeOfData & CardsListType.Sold) == CardsListType.Sold ? (int)CardInitiallItems.ResultStateType.Saled : 0;
            // The picked unit is used only when something is picked and the control is the
            // T3AndChiledsData or head-office kind. In every other case the logged-in user's unit
            // is used.
            int t3Id = T3Selector.SelectedItem == null ? Client.LogedUserT3Id
                : typeOfControl == CardsListType.T3AndChiledsData || typeOfControl == CardsListType.SetadWithDocAndWithoutDoc ? T3Selector.SelectedItem.Id : Client.LogedUserT3Id;
            // With no subgroup chosen, "0" is sent as the subgroup code.
            string unit = uc_Art_Lev3.SelectedItem == null ? "0" : uc_Art_Lev3.SelectedItem.Code;
            // This default date fills every date filter the loads do not use.
            DateTime none = HSDate.DefaultDateTimeForAPP;
            // The upper bound is one second past the value GetLastOfYear gives for the current
            // fiscal year. The same bound goes to both loads.
            DateTime yearEnd = GetLastOfYear(Client.CurrenClientYear).Miladi.AddSeconds(1);
            // While this flag is false, the refresh, print, export, send, move, sale and drop
            // handlers return without acting, so none of them can work on a half-filled list.
            AllValueReturned = false;
            WaitForm().Start();
            try
            {
                // The evaluation flag is read first because it is the last argument of the main
                // load. If this call throws, the list has not been cleared yet and the previous
                // rows stay shown.
                bool evaluated = AST_CardRPTBaseAmor.LoadHasEvaluatedGeneral(t3Id, 0, 0, 0, none, none, none, none, false, false, false, false, yearEnd, unit);
                // The list is cleared before AddRange so that a reload replaces the rows instead
                // of appending to them.
                dataOnForm.Clear();
                dataOnForm.AddRange(AST_CardRPTBaseAmor.LoadGeneralAmorReport2(t3Id, (int)Client.CurrenClientYear, typeindex, 0, 0, 0,
                    none, none, none, none, none, none, false, false, false, false, false, false, true,
                    new HSDate((int)Client.CurrenClientYear, 1, 1, true).Miladi, yearEnd, unit, evaluated));
                // Any document data held from the previous rows is dropped along with them.
                _DataForSendDoc = null;
                grd.DataSource = DataOnForm(true);
                grv.RefreshData();
            }
            catch (Exception ex)
            {
                // A failed load is reported here and not rethrown. Because of that, the lines
                // after the catch always run.
                CallSendError("UAST093452006:" + Environment.NewLine + ex.Message);
            }
            // These two lines run whether the load worked or failed, so the wait form always stops
            // and the handlers gated on AllValueReturned work again.
            WaitForm().Stop();
            AllValueReturned = true;
        }

        /// <summary>The year column is captioned with the current fiscal year.</summary>
        private void setGrvYearColumnsCaprtion()
        {
            // Only the Y_5 column is renamed; it takes the four-character fiscal year.
            grv.Columns.ColumnByFieldName("Y_5").Caption = Client.CurrenClientYear4Char.ToString();
        }

        /// <summary>The selected type is combined with WithDocAndWithoutDoc for one load; typeOfData is restored after it.</summary>
        private void showExtraCards(CardsListType type)
        {
            // The current kind is saved so the finally block can put it back. For example, a
            // WithDocAndWithoutDoc control asked for gifts loads once with Grant |
            // WithDocAndWithoutDoc and then returns to WithDocAndWithoutDoc, so a later refresh
            // shows the usual list again.
            CardsListType oldtype = typeOfData;
            try
            {
                typeOfData = type | CardsListType.WithDocAndWithoutDoc;
                SetDataSource();
            }
            finally
            {
                typeOfData = oldtype;
            }
        }

        private void ShowGiftCards()
        {
            showExtraCards(CardsListType.Grant);
        }

        private void ShowDropedCards()
        {
            showExtraCards(CardsListType.Dropped);
        }

        private void ShowDeletedCards()
        {
            showExtraCards(CardsListType.Deleted);
        }

        private void pnlTop_EnabledChanged(object sender, EventArgs e)
        {
            // Exactly one of the two panels is visible: the show panel while the top panel is
            // enabled, the stop panel while it is disabled.
            pnlShow.Visible = pnlTop.Enabled;
            pnlStop.Visible = !pnlTop.Enabled;
        }

        private void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grid layout is written to the same file that iDeleteProperties_ItemClick
            // deletes.
            FRTPro.SaveData(FRTPro.FileType.GridView, this.grv, this.GrvPropertiesFileFullName);
        }

        private void iRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button is turned off while the load runs so a second click cannot start another
            // load. SetDataSource catches its own errors, so the button is always turned back on.
            if (!iRefresh.Enabled || !AllValueReturned)
                return;
            iRefresh.Enabled = false;
            SetDataSource();
            iRefresh.Enabled = true;
        }

        private void iPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!AllValueReturned)
                return;
            grd.ShowPrintRibbonPreview();
        }

        /// <summary>With no card selected the barcode popup offers all the cards shown.</summary>
        private void iPreintBarCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When no row is selected, the popup's "all" option is checked in advance.
            if (grv.GetSelectedItems<AST_CardRPTBaseAmor>().Count < 1)
                chkPrintBarCodeDataTypeAll.Checked = true;
            popPrintBarCode.Show();
        }

        private void iSaveToHTML_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (iSaveToHTML.Enabled && AllValueReturned)
            {
                // Each export handler follows the same pattern: turn the button off, export, turn
                // it back on. Export catches its own exceptions, so the button never stays
                // disabled.
                iSaveToHTML.Enabled = false;
                Export(ExportType.HTML);
                iSaveToHTML.Enabled = true;
            }
        }

        private void iSaveToXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (iSaveToXLS.Enabled && AllValueReturned)
            {
                iSaveToXLS.Enabled = false;
                Export(ExportType.Excel);
                iSaveToXLS.Enabled = true;
            }
        }

        private void iSaveToXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (iSaveToXML.Enabled && AllValueReturned)
            {
                iSaveToXML.Enabled = false;
                Export(ExportType.XML);
                iSaveToXML.Enabled = true;
            }
        }

        private void iSaveToTXT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (iSaveToTXT.Enabled && AllValueReturned)
            {
                iSaveToTXT.Enabled = false;
                Export(ExportType.Text);
                iSaveToTXT.Enabled = true;
            }
        }

        private void iSendDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!iSendDoc.Enabled || !AllValueReturned)
                return;
            // The check-and-send work runs through DoOnButtonItemClick, which receives the button
            // together with the handler.
            DoOnButtonItemClick(iSendDoc, new ButtonItemclickHandeler(ControlAndSendDoc));
        }

        /// <summary>The cards selected that can change state go to the location change (ReplaceSelected).</summary>
        private void iSendForChangeLocation_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!iSendForChangeLocation.Enabled || !AllValueReturned)
                return;
            // The button is turned off before the permission check. The refusal branch turns it
            // back on itself because it returns early.
            iSendForChangeLocation.Enabled = false;
            if (!Client.LogedUser.Access().GET_AST_ChangePlace)
            {
                CallSendError("شما مجوز جابه\u200C\u200Cجايي اموال را نداريد");
                iSendForChangeLocation.Enabled = true;
                return;
            }
            StartWaitCu();
            try
            {
                // A fresh list is built each time. Selected cards that cannot change state are
                // left out without notice.
                _SelectedDatdForEdit = new List<AST_CardRPTBaseAmor>();
                foreach (AST_CardRPTBaseAmor card in grv.GetSelectedItems<AST_CardRPTBaseAmor>())
                    if (card.CanChangeState())
                        _SelectedDatdForEdit.Add(card);
            }
            catch (Exception ex)
            {
                CallSendError("FM_AST_333564Ln715:" + Environment.NewLine + ex.Message);
            }
            StopWaitCu();
            iSendForChangeLocation.Enabled = true;
            // The form closes with Abort only when at least one card was kept; otherwise it stays
            // open and nothing is reported.
            if (SelectedDatdForEdit().Count > 0)
                ReplaceSelected();
        }

        private void iSaleSelectedCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A click while the sale popup is open only closes it; the checks below are skipped.
            if (popSale.Visible)
            {
                popSale.Hide();
                return;
            }
            if (!iSaleSelectedCard.Enabled || !AllValueReturned)
                return;
            iSaleSelectedCard.Enabled = false;
            try
            {
                AST_CardRPTBaseAmor card = grv.GetSelectedItem<AST_CardRPTBaseAmor>();
                if (card == null)
                    CallSendError("کارت اموال براي فروش انتخاب نشده است");
                else if (card.T3Id != Client.LogedUserT3Id)
                    CallSendError("شما مجوز فروش اين کارت اموال را نداريد");
                else if (!Client.LogedUser.Access().GET_AST_SaleCard)
                    CallSendError("شما مجوز فروش اموال را نداريد");
                else
                {
                    popSale.Show();
                    SetPopSale(card);
                    txtSaleValue.Focus();
                    txtSaleValue.Select();
                    txtSaleValue.SelectAll();
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            iSaleSelectedCard.Enabled = true;
        }

        /// <summary>A null card clears the sale popup; otherwise it proposes the card's final record price.</summary>
        private void SetPopSale(AST_CardRPTBase card)
        {
            // The date starts at now. Tag keeps the card, or null, on the popup itself.
            txtSaleDate.ValidatedDate = DateTime.Now;
            popSale.Tag = card;
            if (card == null)
            {
                txtSaleId.Text = "";
                txtSaleValue.ValueInt64 = 0;
            }
            else
            {
                txtSaleId.Text = card.Id.ToString();
                // The proposed sale value is the card's final record price converted to a long.
                txtSaleValue.ValueInt64 = Convertors.GetInt64(card.RecordPriceFinal, 0);
            }
        }

        private void SetPopDrop(AST_CardRPTBase card)
        {
            // Same as SetPopSale but without a value: the popup gets today's date, keeps the card
            // in its Tag, and shows the card's id or an empty box for null.
            txtDropDate.ValidatedDate = DateTime.Now;
            popDropCard.Tag = card;
            txtDropId.Text = card == null ? "" : card.Id.ToString();
        }

        /// <summary>Created on first use; the cards chosen for editing or moving.</summary>
        public List<AST_CardRPTBaseAmor> SelectedDatdForEdit()
        {
            if (_SelectedDatdForEdit == null)
                _SelectedDatdForEdit = new List<AST_CardRPTBaseAmor>();
            return _SelectedDatdForEdit;
        }

        /// <summary>The dialog result tells the caller what was chosen: Yes send the document, Abort move the cards.</summary>
        void SendDoc()
        {
            // DialogResult is set before Close so the caller can read it. Edit_Item uses Retry in
            // the same way, so each of the three actions closes with a different result.
            DialogResult = DialogResult.Yes;
            Close();
        }

        void ReplaceSelected()
        {
            DialogResult = DialogResult.Abort;
            Close();
        }
    }
}

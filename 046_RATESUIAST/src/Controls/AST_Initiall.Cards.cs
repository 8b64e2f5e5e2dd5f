// AST_Initiall: the members its handlers (AST_Initiall.cs) use and no file holds, written from those handlers and
// CardInitiallItems: the cards on the form and the selected one, adding a card, showing one, saving them.
using System;
using System.Collections.Generic;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.AST;
using RATES.BL.Helper;

namespace RATES.UI.AST.Controls
{
    public partial class AST_Initiall
    {
        bool loadCalled = false;
        bool oloadCaled = false;
        /// <summary>True until Load has filled the form; txtVars_TextChanged ignores the changes it makes.</summary>
        bool IsFirstTimeChages = true;
        bool vardataAutoChangeMode = false;
        /// <summary>A new holder sets the card's cost centre to that of the holder's unit (SelectedPersonnelChanged).</summary>
        bool setccByPersonnel = true;
        /// <summary>True while SetSelectedItemToForm shows a card: the editors' changes are the card's own values.</summary>
        bool showingCard = false;
        List<CardInitiallItems> dataOnForm;

        public AST_Initiall()
        {
            InitializeComponent();
        }

        /// <summary>The cards on the form, in the grid's order; bsCard (the editors' source) runs over the same list.</summary>
        private List<CardInitiallItems> DataOnForm
        {
            get
            {
                if (dataOnForm == null)
                {
                    dataOnForm = new List<CardInitiallItems>();
                    bsCard.DataSource = dataOnForm;
                }
                return dataOnForm;
            }
        }

        /// <summary>The card the editors show, or null.</summary>
        private CardInitiallItems SelectedItem
        {
            get { return dataOnForm == null ? null : bsCard.Current as CardInitiallItems; }
        }

        private string GrvPropertiesFileFullName
        {
            get { return TELVEVIO.UI.Utils.FRTPro.Path + Name + " GRV V1" + TELVEVIO.UI.Utils.FRTPro.Extention; }
        }

        /// <summary>A new blank card of the user's unit at the end of the list, focused and shown.</summary>
        private void Add()
        {
            CardInitiallItems card = new CardInitiallItems();
            DataOnForm.Add(card);
            card.RowNo = DataOnForm.Count;
            bsCard.ResetBindings(false);
            grv.RefreshData();
            grv.FocusedRowHandle = DataOnForm.Count - 1;
            SetSelectedItemToForm();
        }

        /// <summary>
        /// Shows the focused card: bsCard moves to it (the bound editors follow) and the pickers and the free-text boxes
        /// take its values.
        /// </summary>
        private void SetSelectedItemToForm()
        {
            CardInitiallItems item = grv.GetFocusedRow() as CardInitiallItems;
            if (item == null)
                return;
            int index = DataOnForm.IndexOf(item);
            if (index >= 0 && bsCard.Position != index)
                bsCard.Position = index;
            bool setcc = setccByPersonnel;
            // The card keeps its own cost centre while its holder is shown.
            setccByPersonnel = false;
            showingCard = true;
            try
            {
                uC_STK_ArticlesSelector1.SelectedItem = item.Goods2;
                orG_PersonnelSelector1.SelectedItem = item.Holder;
                ccSelector1.SelectedItem = item.CC;
                uC_ASTLocation1.SelectedItem = item.L0;
                uC_ASTLocation2.SelectedItem = item.L1;
                uC_ASTLocation3.SelectedItem = item.L2;
                t2BaseSelector1.SelectedId = item.T2MId;
                textEdit_Date2.Text = item.BuyDateStr;
                textEdit_Date1.Text = item.StartDateOrExpertDateStr;
                ASTMinVal.EditValue = item.MinValue;
                textEdit_N3.EditValue = item.RecordPrice;
                txtEndVal.EditValue = item.RealTimeRecordPrice;
                setTxtVarDatasFrom(item);
            }
            finally
            {
                showingCard = false;
                setccByPersonnel = setcc;
            }
            radioGroup2_SelectedIndexChanged(radioGroup2, EventArgs.Empty);
        }

        /// <summary>
        /// The minimum value and, when the card is not valued by its appraisal, the record price typed on the form go
        /// into the selected card; the book value shown follows.
        /// </summary>
        private void setMinvalAndEndVal()
        {
            CardInitiallItems S = SelectedItem;
            if (S == null || showingCard)
                return;
            S.MinValue = ASTMinVal.ValueInt32;
            if (S.NotUseExpertAsRecordPrice)
                S.RecordPrice = textEdit_N3.ValueDouble;
            txtEndVal.EditValue = S.RealTimeRecordPrice;
            grv.RefreshData();
        }

        /// <summary>
        /// A whole date typed in the purchase or the start box goes into the selected card. The purchase date moves the
        /// start date with it (CardInitiallItems.BuyDate), so the start box shows the card's start date after either; a
        /// start before the purchase is refused with the card's own message.
        /// </summary>
        private void textEdit_Dates_EditValueChanged(object sender, EventArgs e)
        {
            CardInitiallItems S = SelectedItem;
            TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date box = (TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date)sender;
            if (S == null || showingCard || box.Text.Length < 10)
                return;
            showingCard = true;
            try
            {
                if (box == textEdit_Date2)
                    S.BuyDateStr = box.Text;
                else
                    S.StartDateOrExpertDateStr = box.Text;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            finally
            {
                textEdit_Date1.Text = S.StartDateOrExpertDateStr;
                showingCard = false;
            }
            grv.RefreshData();
        }

        /// <summary>
        /// Saves the cards that changed. A card without its goods is not saved: it is shown and the screen says so, and
        /// nothing is saved. Returns whether all were saved.
        /// </summary>
        private bool Save()
        {
            bsCard.EndEdit();
            List<CardInitiallItems> changed = DataOnForm.FindAll(c => c.MustSave);
            foreach (CardInitiallItems card in changed)
            {
                if (card.GoodsId < 1)
                {
                    int index = DataOnForm.IndexOf(card);
                    grv.FocusedRowHandle = index;
                    SetSelectedItemToForm();
                    CallSendError(string.Format("كارت رديف {0}: كالا{1}", index + 1, TELVEVIO.DATA.Messages.Entery_X_NotEnterded));
                    return false;
                }
            }
            StartWaitCu();
            try
            {
                foreach (CardInitiallItems card in changed)
                {
                    if (!card.Save(BELDEVAN.Client.IDofLogedUser))
                    {
                        CallSendError(TELVEVIO.DATA.Messages.SaveDataFileFailed);
                        return false;
                    }
                }
            }
            finally
            {
                StopWaitCu();
            }
            grv.RefreshData();
            if (changed.Count > 0)
                CallObjectSaved();
            return true;
        }

        /// <summary>Shows the accounting document of a card, read only; a card without one (docId below 1) shows nothing.</summary>
        private void SendDocNeed(long docId)
        {
            if (docId > 0)
                CallSendError(RATES.UI.ACC.Helper.ShowAnAccDocForEditOrViewByUserAccess(docId, true));
        }
    }
}

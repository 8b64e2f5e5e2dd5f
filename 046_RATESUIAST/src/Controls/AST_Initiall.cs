/*
 * Edits a list of asset starting cards (CardInitiallItems) shown in the grid grv, which is bound
 * to DataOnForm, together with detail editors for the focused card. When a row gains focus,
 * SetSelectedItemToForm fills the editors from that card. The change handlers here then write each
 * editor's value back to SelectedItem. The vardataAutoChangeMode flag stops the fourteen variable
 * text boxes from echoing values between card and form while one side is being copied to the
 * other. IsFirstTimeChages blocks all such write-backs until Load has bound the grid. Toolbar
 * handlers add, delete, save and close cards, and deletion and closing each keep at least one card
 * in the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Menu;
using TELVEVIO.UI;
using static TELVEVIO.UI.Utils;
using TELVEVIO.DATA.Types;
using RATES.UI.ORG;
using RATES.BL.Enums;
using RATES.BL.ORG;
using RATES.BL.AST;
using RATES.BL.STK;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.UI.ORG.Controls;
using RATES.UI.STK.Controls;
using RATES.BL.CRDT;

namespace RATES.UI.AST.Controls
{
    public partial class AST_Initiall : TELVEVIO.UI.Controls.BaseControl
    {
        #region بارگزاري اطلاعات از پايگاه داده، گرفتن و تسويه اطلاعات روي فرم

        /// <summary>
        /// Copies VarData01 to VarData14 into the matching text boxes. The flag is raised during
        /// the copy so that txtVars_TextChanged ignores each box as it changes and does not write a
        /// half-filled set back to the card. If a copy in either direction is already running, this
        /// call does nothing.
        /// </summary>
        private void setTxtVarDatasFrom(CardInitiallItems item)
        {
            if (vardataAutoChangeMode) return;
            vardataAutoChangeMode = true;
            txtVar01.Text = item.VarData01;
            txtVar02.Text = item.VarData02;
            txtVar03.Text = item.VarData03;
            txtVar04.Text = item.VarData04;
            txtVar05.Text = item.VarData05;
            txtVar06.Text = item.VarData06;
            txtVar07.Text = item.VarData07;
            txtVar08.Text = item.VarData08;
            txtVar09.Text = item.VarData09;
            txtVar10.Text = item.VarData10;
            txtVar11.Text = item.VarData11;
            txtVar12.Text = item.VarData12;
            txtVar13.Text = item.VarData13;
            txtVar14.Text = item.VarData14;
            vardataAutoChangeMode = false;

        }

        /// <summary>
        /// Writes all fourteen text boxes into the card's VarData fields, even when only one box
        /// changed. The same flag stops any change this causes from starting another copy.
        /// </summary>
        private void setTxtVarDatasTo(CardInitiallItems item)
        {
            if (vardataAutoChangeMode) return;
            vardataAutoChangeMode = true;
            item.VarData01 = txtVar01.Text;
            item.VarData02 = txtVar02.Text;
            item.VarData03 = txtVar03.Text;
            item.VarData04 = txtVar04.Text;
            item.VarData05 = txtVar05.Text;
            item.VarData06 = txtVar06.Text;
            item.VarData07 = txtVar07.Text;
            item.VarData08 = txtVar08.Text;
            item.VarData09 = txtVar09.Text;
            item.VarData10 = txtVar10.Text;
            item.VarData11 = txtVar11.Text;
            item.VarData12 = txtVar12.Text;
            item.VarData13 = txtVar13.Text;
            item.VarData14 = txtVar14.Text;
            vardataAutoChangeMode = false;
        }

        #endregion

        /// <summary>
        /// At design time, when BELDEVAN.RUNTIME is false, this returns at once. oloadCaled is set
        /// before the guard, so it marks every runtime call. loadCalled makes the rest run only
        /// once if Load fires again. The saved grid layout is loaded before DataOnForm is bound. An
        /// empty list gets one new card, so the editors always have an item. Clearing
        /// IsFirstTimeChages last keeps the binding from writing to any card. The send-document
        /// item is hidden and disabled here.
        /// </summary>
        private void AST_Initiall_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            oloadCaled = true;
            if (loadCalled) return;
            loadCalled = true;
            TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName);
            grd.DataSource = DataOnForm;
            if (DataOnForm.Count == 0) Add();
            IsFirstTimeChages = false;
            mi_SendDoc.Visibility = BarItemVisibility.Never;
            mi_SendDoc.Enabled = false;
        }
        #region ------------- ثبت جديد ----------------------
        private void mi_Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Refreshes the grid so it shows the cards' current values before the new card is
            // added.
            this.grv.RefreshData();
            this.Add();
        }


        #endregion

        #region ------------- تغيير رديف ----------------------
        private void grv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Copies the newly focused card into the editors under the wait cursor. The cursor is
            // stopped on success and on error, and errors are reported only as a message.
            StartWaitCu(); try{ SetSelectedItemToForm(); StopWaitCu(); }catch (Exception ex){StopWaitCu();CallSendError(ex.Message);}
            // The personnel selector is editable only for cards whose Editable is true.
            if (SelectedItem != null) orG_PersonnelSelector1.Enabled = SelectedItem.Editable;
        }
        #endregion

    
        #region ------------- حذف ----------------------

        private void mi_Del_ItemClick(object sender, ItemClickEventArgs e)
        {
            var I=SelectedItem;
            if (I == null) return;
            // The delete permission is checked only for cards with Id of 1 or more. Cards with a
            // lower Id skip this check.
            if(I.Id>=1 && !BELDEVAN.Client.LogedUser.Access().GET_AST_DELETE_CARD)
            { CallSendError("شما مجوز حذف کارت سوابق دارائي\u200C\u200Cها را نداريد"); return;}
            if (!CallCanDelete(I.ToString())) return;
            StartWaitCu();
            // Begin/EndDataUpdate wrap the checks and the removal. Because EndDataUpdate and
            // StopWaitCu sit in finally, they still run after the early returns and exceptions
            // inside the try.
            this.grv.BeginDataUpdate();
            try
            {
                // The checks run in this order: a card with an issued document is kept with an
                // alert; a card from another T3Id, or one not Deletable, throws and the catch
                // reports the error; the last remaining card is kept if its Id is below zero; a
                // failed Delete is reported.
                if (I.DocId > 0) { EV_SendMessage(this, "براي اين كارت سند صادر شده است و قابل حذف نيست", MessageType.Alert); return; }
            int LogedUserT3Id = BELDEVAN.Client.LogedUserT3Id;
            if (I.T3Id != LogedUserT3Id || !I.Deletable) throw new Exception("حذف كارت جاري امكان پذير نيست");
            if (I.Id < 0 && this.DataOnForm.Count == 1) { CallSendMessage("حذف كارت جاري امكان پذير نيست"); return; }
            if (!I.Delete(BELDEVAN.Client.IDofLogedUser, LogedUserT3Id, BELDEVAN.Client.CurrenClientYear4Char)) { CallSendMessage("حذف كارت جاري امكان پذير نيست"); return; }
            DataOnForm.Remove(I); CallObjectDeleted();
            // Deleting the last card adds a blank one, so the list never stays empty.
            if (DataOnForm.Count == 0) Add();
            }
            catch (Exception ex) { CallSendError(ex); }
            finally
            {
                StopWaitCu();
                this.grv.EndDataUpdate();
            }
        }

        #endregion
        #region ------------- ذخيره ----------------------

        private void mi_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Save item is disabled while saving, so a second click is ignored. It is enabled
            // again afterwards, because the catch swallows any error.
            if (!this.mi_Save.Enabled) return;
            mi_Save.Enabled = false;
            try
            {
                // DoEvents handles pending window messages, and RefreshData updates the grid,
                // before Save runs.
                Application.DoEvents();
                this.grv.RefreshData();
                Save();
            }
            catch (Exception ex){CallSendError("UAST10L615:" + Environment.NewLine + ex.Message);}
            mi_Save.Enabled = true;
        }

        #endregion

        
        private void mi_Close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool Bedovi = false;
            // The prompt is skipped when the only card has no goods (GoodsId of 0 or less).
            // Otherwise the question is asked once, for the first card with MustSave. Answering no
            // closes without saving. Answering yes saves and closes only if Save returns true. For
            // example, with two cards where the second must be saved, a yes followed by a failed
            // Save leaves the control open.
            if (this.DataOnForm.Count > 1 || (this.DataOnForm.Count == 1 && DataOnForm[0].GoodsId > 0))
                foreach (var item in DataOnForm)
                    if (item.MustSave) 
                    {
                       if (!this.CallQuesstion("آيا مي\u200Cخواهيد كارت\u200C\u200Cهاي ذخيره نشده ذخيره شوند "))
                       { break;} Bedovi = true; break; 
                    }

            if (Bedovi) { if (this.Save()) Close(); } else Close();
        }


        private void mi_SendDoc_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        #region Doc

        private void btnShowDoc_Click(object sender, EventArgs e)
        {
            var S = this.SelectedItem;
            // Asks for the selected card's document by its DocId. Nothing happens if no card is
            // selected.
            if (S != null) this.SendDocNeed(S.DocId);
        }

        #endregion

        private void bsCard_CurrentChanged(object sender, EventArgs e)
        {


        }
        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            grpRecPrice.Refresh();
            groupBox1.Refresh();
            groupBox2.Refresh();
            if (SelectedItem != null)
            {
                // The N3 editor and its label are shown only when the card does not use the expert
                // value as its record price.
                textEdit_N3.Visible = SelectedItem.NotUseExpertAsRecordPrice;
                labelControl9.Visible = SelectedItem.NotUseExpertAsRecordPrice;
                textEdit_N3.Refresh();
                labelControl9.Refresh();
            }
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            grpAmb.Refresh();
        }

        private void uC_STK_ArticlesSelector1_SelectedItemChanged(UC_STK_ArticlesSelector control, Articles item)
        {
            pnlVars.Refresh();
            // The chosen article is stored as the card's Goods2. ResetBindings(false) then makes
            // the controls bound through bsCard re-read their values. The variable panel is
            // refreshed first.
            if(SelectedItem!=null)  SelectedItem.Goods2 = item;
            bsCard.ResetBindings(false);
        }
        private void ccSelector1_SelectedItemChanged(ExtraCCSelector control, CostCenter item)
        {
            if (SelectedItem != null) SelectedItem.CC = item;
        }

        #region Koff1

        private void lblVar01_TextChanged(object sender, EventArgs e)
        {
            // When a label has text (after trimming), its box is shown. When the label is empty or
            // whitespace, the box is hidden and cleared. Labels 02 to 14 below follow the same
            // rule for their own boxes.
            bool visible = lblVar01.Text.Trim().Length >0;
            txtVar01.Visible = visible;
            if(!visible)  txtVar01.Text = "";
        }

        private void lblVar02_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar02.Text.Trim().Length >0;
            txtVar02.Visible = visible;
            if (!visible) txtVar02.Text = "";
        }

        private void lblVar03_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar03.Text.Trim().Length >0;
            txtVar03.Visible = visible;
            if (!visible) txtVar03.Text = "";
        }

        private void lblVar04_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar04.Text.Trim().Length >0;
            txtVar04.Visible = visible;
            if (!visible) txtVar04.Text = "";
        }

        private void lblVar05_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar05.Text.Trim().Length >0;
            txtVar05.Visible = visible;
            if (!visible) txtVar05.Text = "";
        }

        private void lblVar06_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar06.Text.Trim().Length >0;
            txtVar06.Visible = visible;
            if (!visible) txtVar06.Text = "";
        }

        private void lblVar07_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar07.Text.Trim().Length >0;
            txtVar07.Visible = visible;
            if (!visible) txtVar07.Text = "";
        }

        private void lblVar08_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar08.Text.Trim().Length >0;
            txtVar08.Visible = visible;
            if (!visible) txtVar08.Text = "";
        }

        private void lblVar09_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar09.Text.Trim().Length >0;
            txtVar09.Visible = visible;
            if (!visible) txtVar09.Text = "";
        }

        private void lblVar10_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar10.Text.Trim().Length >0;
            txtVar10.Visible = visible;
            if (!visible) txtVar10.Text = "";
        }

        private void lblVar11_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar11.Text.Trim().Length >0;
            txtVar11.Visible = visible;
            if (!visible) txtVar11.Text = "";
        }

        private void lblVar12_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar12.Text.Trim().Length >0;
            txtVar12.Visible = visible;
            if (!visible) txtVar12.Text = "";
        }

        private void lblVar13_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar13.Text.Trim().Length >0;
            txtVar13.Visible = visible;
            if (!visible) txtVar13.Text = "";
        }

        private void lblVar14_TextChanged(object sender, EventArgs e)
        {
            bool visible = lblVar14.Text.Trim().Length >0;
            txtVar14.Visible = visible;
            if (!visible) txtVar14.Text = "";
        }



        #endregion

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void ASTMinVal_EditValueChanged(object sender, EventArgs e)
        {
            // A change to the minimum value and a change to N3 both run setMinvalAndEndVal.
            setMinvalAndEndVal();
        }

        private void textEdit_N3_EditValueChanged(object sender, EventArgs e)
        {
            setMinvalAndEndVal();
        }


        /// <summary>
        /// Stores the chosen personnel as the card's Holder and then works out a cost center:
        /// personnel leads to its organization unit, which leads to CostCenter.GetById of that
        /// unit's CostCenterId. If there is no personnel or no unit, the cost center is null, which
        /// clears both the selector and the card's value.
        /// </summary>
        private void SelectedPersonnelChanged()
        {
            var S = this.SelectedItem;
            if (S == null) return;
            var P=orG_PersonnelSelector1.SelectedItem;
            S.Holder = P;
            OrganizationUnit OU=null;
            CostCenter CC = null;
            OU = P == null ? null : P.OrganizationUnit;
            CC = OU == null ? null : CostCenter.GetById(OU.CostCenterId);
            ccSelector1.SelectedItem = CC;
            S.CC = CC;
        }
        private void orG_PersonnelSelector1_SelectedItemChanged(ORG_PersonnelSelector control, Personnel item)
        {
            // Holder and cost center are updated only while setccByPersonnel is true.
            if (!setccByPersonnel) return;
            DoOnButtonControlClick(orG_PersonnelSelector1, SelectedPersonnelChanged);
        }

        private void t2BaseSelector1_SelectedItemChanged(CRDT.Controls.T2BaseSelector control, T2Base item)
        {
            var S = this.SelectedItem;
            if (S == null) return;
            // When no T2Base is chosen, T2MId is stored as -1.
            S.T2MId = item == null ? -1 : item.Id;

        }

        private void textEdit_Date3_TextChanged(object sender, EventArgs e)
        {
            // This handler and the next one keep the two date editors showing the same text.
            textEdit_Date1.Text = textEdit_Date3.Text;
        }

        private void textEdit_Date1_TextChanged(object sender, EventArgs e)
        {
            textEdit_Date3.Text = textEdit_Date1.Text;
        }

        private void ASTRate_TextChanged(object sender, EventArgs e)
        {
            // Refreshes the grid whenever the rate text changes.
            grv.RefreshData();
        }

        private void uC_ASTLocation1_SelectedItemChanged(UC_ASTLocation control, ASTLocation item)
        {
            var S = this.SelectedItem;
            if (S == null) return;
            // The three location selectors each store their choice on the selected card, in L0, L1
            // and L2 respectively.
            S.L0 = item;
        }

        private void uC_ASTLocation2_SelectedItemChanged(UC_ASTLocation control, ASTLocation item)
        {
            var S = this.SelectedItem;
            if (S == null) return;
            S.L1 = item;
        }

        private void uC_ASTLocation3_SelectedItemChanged(UC_ASTLocation control, ASTLocation item)
        {
            var S = this.SelectedItem;
            if (S == null) return;
            S.L2 = item;
        }

        private void textEdit_N1_TextChanged(object sender, EventArgs e)
        {

        }

        private void control__EnabledChanged(object sender, EventArgs e)
        {
            var C=sender as Control;
            // A disabled control is taken out of the tab order, and it returns when it is enabled
            // again.
            if(C!=null)  C.TabStop = C.Enabled;
        }

        private void txtVars_TextChanged(object sender, EventArgs e)
        {
            // Nothing is written before Load finishes, or while a VarData copy is running.
            if (IsFirstTimeChages || vardataAutoChangeMode) return;
            var S=this.SelectedItem;
            if (S != null) setTxtVarDatasTo(S);
        }

        private void textEdit_Date2_Validated(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        private void textEdit_Date_DateChanging(object sender, TELVEVIO.UI.Controls.XtraEditors.DateChangingEventArgs e)
        {
            HSDate Value = e.NewValue;
            // Dates after the first day of the active year are rejected, and so are dates whose
            // Gregorian value is before 1 January 1901. Because the test is a strict greater-than,
            // the first day of the active year is still accepted.
            if (Value > ActiceYears.GetFirstDayOfActiveYear || Value.Miladi< new DateTime(1901,1,1)) e.Cancel = true;
        }

        private void tabDetails_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            var S=this.SelectedItem;
            // Changing tabs applies the selected card's Editable state to the personnel selector
            // again.
            if (S != null) this.orG_PersonnelSelector1.Enabled = S.Editable;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, not
            // during finalization.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

    }
}

/*
 * Lists credit sources in a grid and edits them in a panel above it. The records are loaded
 * through CreditSource.GetAllAndSet into a cached list that the grid binds to. New and Edit fill
 * the panel through InItPnlEdit and switch into edit mode, which enables the panel and locks the
 * grid, the main bar and the popup menu; Cancel, or a save call that completes, switches back.
 * btnSave.Tag records whether the panel holds a new or an existing record, and Save checks it
 * against the record stored in pnlEdit.Tag before writing. The panel's Enabled state sets whether
 * Save and Cancel are shown, and that in turn enables the matching bar items.
 */
using System; 
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.CRDT;
using static RATES.BL.Helper.BELDEVAN;
using RATES.BL.Interfaces.ACC;
using ba = RATES.BL.Acc;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;

namespace RATES.UI.CRDT.Controls
{
    public partial class UC_CRDT_T2M_CRSC : BaseControl
    {
        /// <summary>
        /// Cached record list shared by the grid, code generation and duplicate checks; it is
        /// filled lazily by T2MData and replaced by SetDataList.
        /// </summary>
        private  List<CreditSource> _T2MData;
        /// <summary>
        /// Exact code length required by Save; new codes are zero-padded to it.
        /// </summary>
        private int T2MLen = T2Base.GetRealeLevelLen(0) ;

        public UC_CRDT_T2M_CRSC()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Loads the list on first use, so callers never need to call SetDataList first.
        /// </summary>
        private List<CreditSource> T2MData()
        {
            if (this._T2MData == null) SetDataList(false);
            return _T2MData;
        }

        /// <summary>
        /// Reloads with byRef set to true, unlike the Load handler and Save's error path, which
        /// pass false.
        /// </summary>
        private void RefreshData()
        {
            SetDataList(true);

            this.grvCurrenLevelData.RefreshData();

           
        }

        private void SetDataList(bool byRef)
        {
            try
            {
                // If this throws, the error is reported and an empty list is installed so that
                // T2MData() below does not call SetDataList again.
                CreditSource.GetAllAndSet(Client.LogedUserT3Id,byRef, ref this._T2MData);
            }
            catch (Exception ex)
            {
                
                EV_SendMessage(this, "T2ML56324\n" + ex.Message, MessageType.Error);
                if (_T2MData == null) _T2MData = new List<CreditSource>();
            }
            // Rebinds the grid every time, so it shows whichever list instance GetAllAndSet left
            // in the field.
            grdCurrentCodeLevel.DataSource = T2MData();
            grdCurrentCodeLevel.RefreshDataSource();
            grvCurrenLevelData.RefreshData();
 
        }

        #region [Property]

        CreditSource selectedt2;
        /// <summary>
        /// Holds the record picked by SelectAndClose; it is null after a failed or empty selection.
        /// </summary>
        public CreditSource Selectedt2
        {
            get
            {
                return this.selectedt2;
            }
        }


        #endregion



        private void getMJcodeAndSetValue(ButtonEdit btEdit)
        {
        }

        /// <summary>
        /// Does nothing unless btnSelect is shown, which the designer sets to false. A negative row
        /// handle, meaning no data row is focused, leaves the selection null. AfterAction fires
        /// only when BeforeAction returns true.
        /// </summary>
        private void SelectAndClose()
        {
            //On Select
            if (!this.btnSelect.Visible) return  ;
            selectedt2 = null;
            try
            {
                int sel = this.grvCurrenLevelData.FocusedRowHandle;
                if (sel >= 0)
                {
                    object obj = this.grvCurrenLevelData.GetRow(sel);
                    selectedt2 = obj as CreditSource;
                }
            }
            catch
            {
                selectedt2 = null;
            }
            
            if (selectedt2  != null && base.EV_SendBeforeAction(this, ActionType.Select))
            {
                base.EV_SendAfterAction(this, ActionType.Select);
            }
     
        }

        /// <summary>
        /// Entering edit mode enables the panel, which through pnlEdit_EnabledChanged shows Save
        /// and Cancel. It also hides the main bar and disables the grid and every popup item, so
        /// the focused record cannot change mid-edit.
        /// </summary>
        private void EditMode(bool enter)
        {
            this.pnlEdit.Enabled = enter;
            this.barManabehMain.Visible = !enter;
            this.grdCurrentCodeLevel.Enabled = !enter;
            for (int i = 0; i < this.popupMenu1.ItemLinks.Count; i++)
            {
                this.popupMenu1.ItemLinks[i].Item.Enabled = !enter;
            }
        }

        /// <summary>
        /// Storing t2 in pnlEdit.Tag is what Save later reads to decide between creating and
        /// updating. A null t2 prepares a new record.
        /// </summary>
        private void InItPnlEdit(CreditSource t2)
        {
            this.pnlEdit.Tag = t2;
           
            if (t2 == null)
            {
            
                try
                {
                    if (T2MData() != null)
                    {
                        // Finds the ordinally greatest code, adds one and pads it. For example,
                        // with a length of 2, the codes "03" and "07" give "08". "99" would give
                        // "100", which Save then rejects because its length no longer matches
                        // T2MLen.
                        string highestCode = "";
                        foreach (CreditSource m in T2MData())
                            if (string.CompareOrdinal(m.Code, highestCode) > 0) highestCode = m.Code;

                        if (highestCode == "")
                            this.txtCode.Text = "1".PadLeft(T2MLen, '0');
                        else
                            this.txtCode.Text = (Convert.ToInt32(highestCode) + 1).ToString().PadLeft(T2MLen, '0');
                    }
                    else this.txtCode.Text = "1".PadLeft(T2MLen, '0');
                }
                catch
                {
                    // A code that Convert.ToInt32 cannot parse lands here, so the proposed code
                    // falls back to 1.
                    this.txtCode.Text = "1".PadLeft(T2MLen, '0');
                }

                txtMCodeEM.EditValue = null;
                txtMCodeEM.Text = "";
                txtMCodeDE.EditValue = null;
                txtMCodeDE.Text = "";
                txtMCodeTE.EditValue = null;
                txtMCodeTE.Text = "";
                txtMCodeDV.EditValue = null;
                txtMCodeDV.Text = "";
                txtMCodeKT.EditValue = null;
                txtMCodeKT.Text = "";
                txtMCodeKD.EditValue = null;
                txtMCodeKD.Text = "";


                this.txtName.Text = "";
                // New records start with all flags set. Setting chkHasEblagh also shows the
                // account-code panel through its CheckedChanged handler.
                this.chkHasTarh.Checked = true;
                this.chkHasEblagh.Checked = true;
                this.chkHasRaHa.Checked = true;
                
            }
            else
            {
                
                this.txtCode.Text = t2.Code;



                // A stored value that is not a ba.AccCode leaves its selector empty, and Save will
                // then refuse it while the account panel is shown.
                txtMCodeEM.EditValue = t2.EM as ba.AccCode;
                txtMCodeDE.EditValue = t2.DE as ba.AccCode;
                txtMCodeTE.EditValue = t2.TE as ba.AccCode;
                txtMCodeDV.EditValue = t2.DV as ba.AccCode;
                txtMCodeKT.EditValue = t2.KT as ba.AccCode;
                txtMCodeKD.EditValue = t2.KD as ba.AccCode;

                this.txtName.Text = t2.Name;
                this.chkHasTarh.Checked = t2.HProg;
                this.chkHasEblagh.Checked = t2.HEbl;
                // The null branch above sets chkHasRaHa back to its designer default.
                this.chkHasRaHa.Checked = t2.HasRH;
            }
        }

        /// <summary>
        /// The tag is set before InItPnlEdit so that Save sees "New" together with a null
        /// pnlEdit.Tag.
        /// </summary>
        private void New()
        {
            
            this.EditMode(true);
            this.btnSave.Tag = "New";
            InItPnlEdit(null);
            this.txtName.Select();
        }

        private void Edit(object sender)
        {
            try
            {
                CreditSource t2 = FocusedT2();
                // With no focused record, nothing happens and edit mode is not entered.
                if (t2 == null)return;

                this.EditMode(true);
                InItPnlEdit(t2);
                this.btnSave.Tag = "Edit";
                this.txtName.Select();
                // Selects the whole name so typing replaces it.
                this.txtName.Select(0, this.txtName.Text.Length);
            }
            catch (Exception ex)
            {
                base.EV_SendMessage(sender, ex.Message, MessageType.Error);
            }
        }

        private void Delete(object sender)
        {
            try
            {
                CreditSource t2 = FocusedT2();
                if (t2 == null) return;

                // The grid reloads only when the delete reports success.
                if (CreditSource.Delete(t2.Id, Client.IDofLogedUser))

                    RefreshData();

            }

            catch (Exception ex)
            {
                base.EV_SendMessage(sender, "T2MDe432\n" + ex.Message, MessageType.Error);

            }
        }



        private void Save(object sender)
        {
       

            //Save 
            try
            {
                // The length check compares the trimmed text, so with a length of 2 the inputs "
                // 5" or "5" are refused and "05" passes.
                if (!this.pnlEdit.Visible) return ;

                if (txtCode.Text.Trim().Length != T2MLen)
                {
                    EV_SendMessage(this, "تعداد ارقام كد صحيح نيست", MessageType.Alert );
                    txtCode.Select();
                    return ;
                }
                if (txtName.Text.Trim().Length < 1) { EV_SendMessage(this, "نام وارد نشده است", MessageType.Alert ); txtName.Select() ; return ; }
                // All six account codes are required only while the account panel is shown, that
                // is, while chkHasEblagh is checked.
                if (layMoeinsCode.Visible)
                {
                    if (txtMCodeEM.EditValue == null) { EV_SendMessage(this, txtMCodeEM.LableText + " معتبر نيست", MessageType.Alert); this.txtMCodeEM.Select(); return; }
                    if (txtMCodeDE.EditValue == null) { EV_SendMessage(this, txtMCodeDE.LableText + " معتبر نيست", MessageType.Alert); this.txtMCodeDE.Select(); return; }
                    if (txtMCodeTE.EditValue == null) { EV_SendMessage(this, txtMCodeTE.LableText + " معتبر نيست", MessageType.Alert); this.txtMCodeTE.Select(); return; }
                    if (txtMCodeDV.EditValue == null) { EV_SendMessage(this, txtMCodeDV.LableText + " معتبر نيست", MessageType.Alert); this.txtMCodeDV.Select(); return; }
                    if (txtMCodeKT.EditValue == null) { EV_SendMessage(this, txtMCodeKT.LableText + " معتبر نيست", MessageType.Alert); this.txtMCodeKT.Select(); return; }
                    if (txtMCodeKD.EditValue == null) { EV_SendMessage(this, txtMCodeKD.LableText + " معتبر نيست", MessageType.Alert); this.txtMCodeKD.Select(); return; }
                }

                CreditSource t2 = this.pnlEdit.Tag as CreditSource;
                if (t2 == null)
                {
                    // The mode tag and the stored record must agree. "Edit" with no record, or
                    // "New" with a record, aborts silently and leaves edit mode on.
                    if (this.btnSave.Tag.ToString() == "Edit")  return ;
                    t2 = new CreditSource();
                }
                else if (btnSave.Tag.ToString() == "New") return ;

                // Code and name must be unique, ignoring case, among all other records, meaning
                // those whose Id differs from t2's.
                foreach (CreditSource m in T2MData())
                {
                    if (m.Id != t2.Id)
                    {
                        if (m.Code.ToLower() == this.txtCode.Text.Trim().ToLower()) { EV_SendMessage(this, "كد تكراري است", MessageType.Alert ); this.txtCode.Select(); return ; }
                        if (m.Name.ToLower() == this.txtName.Text.Trim().ToLower()) { EV_SendMessage(this, "نام تكراري است", MessageType.Alert ); this.txtName.Select(); return ; }
                    }
                }

                t2.Code = this.txtCode.Text.Trim();
                t2.Name = this.txtName.Text.Trim();

                if (layMoeinsCode.Visible)
                {
                    t2.EM = (IAccCode)txtMCodeEM.EditValue;
                    t2.DE = (IAccCode)txtMCodeDE.EditValue;
                    t2.TE = (IAccCode)txtMCodeTE.EditValue;
                    t2.DV = (IAccCode)txtMCodeDV.EditValue;
                    t2.KT = (IAccCode)txtMCodeKT.EditValue;
                    t2.KD = (IAccCode)txtMCodeKD.EditValue;
                }
                else
                {
                    // With the account panel hidden, the record is saved with no account codes,
                    // even if the selectors still hold values.
                    t2.EM = null;
                    t2.DE = null;
                    t2.TE = null;
                    t2.DV = null;
                    t2.KT = null;
                    t2.KD = null ;
                }

                t2.HEbl = this.chkHasEblagh.Checked;
                t2.HProg = this.chkHasTarh.Checked;
                t2.HasRH = this.chkHasRaHa.Checked;

                // Edit mode ends whether Save returns true or false, but only a true result
                // reloads the grid.
                if(t2.Save(Client.IDofLogedUser))
                {
                    this.EditMode (false);

                    RefreshData();
                }
                else this.EditMode(false);
            }
            catch (Exception ex)
            {
                base.EV_SendMessage(sender, "T2MSa320\n" + ex.Message, MessageType.Error);
                // After an exception, the list is reloaded and the panel stays in edit mode, so
                // the user can correct the input and retry.
                SetDataList(false);
            }
        }
        #region [Event Handlers]

        private CreditSource FocusedT2()
        {
            // Returns the grid's selected item as a CreditSource.
            return grvCurrenLevelData.GetSelectedItem<CreditSource>();
        }

        private void ClosePanel(object sender)
        {
            this.Close();
        }

        #endregion [Event Handlers]

        private void UC_CRDT_T2M_CRSCanabe_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            SetDataList(false);

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ClosePanel(sender);
        }

        private void grvCurrenLevelData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the panel showing the focused row while browsing. In edit mode the grid is
            // disabled, so the edited values stay in place.
            InItPnlEdit (FocusedT2());
        }

        private void chkHasEblagh_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the six account-code selectors, which Save validates and stores only
            // while they are visible.
            this.layMoeinsCode.Visible = this.chkHasEblagh.Checked;


        }

        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the next control in tab order.
            if (e.KeyChar == (char)13)SendKeys.Send("{TAB}");

        }

        private void grvCurrenLevelData_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            if (e.KeyChar == (char)13 && btnSelect.Visible) SelectAndClose();
        }

        private void iNewM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            New();
        }

        private void iEditM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Edit(sender);
        }

        private void iDeletM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Delete(sender);
        }

       

        private void btnSave_Click(object sender, EventArgs e)
        {
           Save(sender);
        }

        private void iCloseThis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClosePanel(sender);
        }

        private void txtMCode_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                getMJcodeAndSetValue(sender as ButtonEdit);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-raises Control actions from a code selector as this control's own events, and drops
        /// every other action type.
        /// </summary>
        private void myCodeSelector_EV_AfterAction(System.Windows.Forms.Control control, object sender, TELVEVIO.UI.ActionType action)
        {
            if (action == ActionType.Control) EV_SendAfterAction(control, ActionType.Control);
        }

        private void myCodeSelector_EV_BeforeAction(System.Windows.Forms.Control control, object sender, TELVEVIO.UI.ActionType action, ref bool cancel)
        {
            if (action == ActionType.Control) EV_SendBeforeAction(control, ActionType.Control);
        }

        private void txtMCode_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 acts like pressing the selector's button.
            if (e.KeyCode == Keys.F4) txtMCode_Properties_ButtonClick(sender, null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            EditMode(false);
        }

        private void pnlEdit_EnabledChanged(object sender, EventArgs e)
        {
            // One handler drives both buttons, so their visibility always follows the panel's
            // Enabled state.
            btnCancel.Visible = btnSave.Visible = this.pnlEdit.Enabled;
        }

        private void iSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save(sender );
        }

        private void btnSave_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the Save bar item, with its Ctrl+S shortcut, usable only while the Save button
            // is shown.
            iSave.Enabled = btnSave.Visible;
        }

        private void iCancel_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          
            // The Cancel bar item reuses the button's handler, which just leaves edit mode without
            // saving.
            btnCancel_Click(sender , null );
        }

        private void btnCancel_VisibleChanged(object sender, EventArgs e)
        {
            iCancel.Enabled = btnCancel.Visible ;
        
        }

       
       
    }
}

/*
 * Edits a template and its rows without touching the stored copy until save. ShablonOnForm holds
 * the template, and ShablonOnFormCloned holds a save-copy whose rows the grid is bound to.
 * Focusing a grid row sets SelectedShablonRow, which makes a simple clone,
 * SelectedShablonRowClone. The checkboxes, selectors and detail box write into that clone, and
 * SetShablonCloneToForm pushes it back into the controls. OK merges the clone into the focused row
 * and takes the account code from the level selectors; Save runs OK, validates, saves the copy and
 * copies it back into the original. The InSetMod flag keeps handlers from feeding changes back
 * while the form is being filled.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.UI;
using RATES.UI.ACC.Forms;
using TELVEVIO.UI;
using RATES.BL.Cache;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI2;
using TELVEVIO.IO.Helper;
using Application = System.Windows.Forms.Application;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_ShablonEditor : TELVEVIO.UI.Controls.BaseControl
    {
        #region Properties
        /// <summary>سازنده فرم الگوي صدور سند</summary>
        private UC_ACC_ShablonEditor()
        {
            InitializeComponent();
            // Saved grid and bar layouts are restored only when RUNTIME is true. The file names
            // are built from this.Name, which InitializeComponent has just set, so this load must
            // come after it.
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                TELVEVIO.UI.Controls.XtraGrid.Utils.SetGrvoddedAndEvenRows(grvList);
                TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvList, GrvPropertiesFileFullName);
                TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.BarManager, barManager_1, BarPropertiesFileFullName);
            }
            Enabled = true;
        }

        /// <summary>
        /// Grid layout file: FRTPro.Path + Name + " GRVB ACDV0.ini". For example, with Name
        /// "UC_ACC_ShablonEditor" the file is Path + "UC_ACC_ShablonEditor GRVB ACDV0.ini".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string GrvPropertiesFileFullName { get { return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + " GRVB ACDV0.ini"; } }
        /// <summary>
        /// Bar layout file, built the same way but with no space after the name, e.g. Path +
        /// "UC_ACC_ShablonEditorBARM ACDV0.ini".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string BarPropertiesFileFullName { get { return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + "BARM ACDV0.ini"; } }


        /// <summary>
        /// Writes the current grid and bar layout to the same two files the constructor reads, so
        /// the layout comes back the next time this control is built.
        /// </summary>
        private void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvList, GrvPropertiesFileFullName);
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.BarManager, barManager_1, BarPropertiesFileFullName);
        }

        /// <summary>
        /// Deletes both layout files if they exist. The open window keeps its current layout
        /// because only the constructor reads the files, which is why the message asks the user to
        /// close and reopen it.
        /// </summary>
        private void iDeleteProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (System.IO.File.Exists(GrvPropertiesFileFullName))
                    System.IO.File.Delete(GrvPropertiesFileFullName);
                if (System.IO.File.Exists(BarPropertiesFileFullName))
                    System.IO.File.Delete(BarPropertiesFileFullName);

                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception exp)
            {
                // Any file error is reported with a numeric prefix and not rethrown.
                CallSendError("14510\n" + exp.Message);
            }

        }



        /// <summary>سازنده شرحي براي الگوي صدور سند مشخص، تصادفي يا بدون الگو</summary>
        /// <param name="shablon">الگوي صدور سند</param>
        public UC_ACC_ShablonEditor(DocShablon shablon)
            : this()
        {
            // Goes through the ShablonOnForm setter, so a null argument becomes an empty template
            // and the save-copy is built here.
            ShablonOnForm = shablon;

            // An Id above zero marks a template that already exists, so the label shows its name.
            // Otherwise the object's hash code is used to tell new, unsaved templates apart.
            if (ShablonOnForm.Id > 0)
                LableText = "ويرايش الگوي صدور سند: " + ShablonOnForm.Name;
            else
                LableText = "ايجاد الگوي صدور سند: جديد  كد: " + ShablonOnForm.GetHashCode().ToString();
        }

        /// <summary>
        /// Builds a fresh template in the given folder with the given name, owned by the logged-in
        /// user's T3 id, then runs the template constructor above.
        /// </summary>
        public UC_ACC_ShablonEditor(string newShablonName, int shablonFolder)
            : this(new DocShablon(shablonFolder, newShablonName, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id))
        {
        }


        /// <summary>الگوي صدور سند بر روي فرم</summary>
        public DocShablon ShablonOnForm
        {
            get
            {
                return _shablon;
            }
            set
            {
                // A null value is replaced with DocShablon(-1, "", -1), so _shablon is never null
                // after any assignment.
                if (value == null)
                    _shablon = new DocShablon(-1, "", -1);
                else
                    _shablon = value;

                // Every assignment rebuilds the save-copy from GetClonedForSave. Edits made in the
                // previous copy are dropped, and the grid keeps showing the old copy until
                // setGrvDataSource is called.
                ShablonOnFormCloned = _shablon.GetClonedForSave();
            }
        }

        /// <summary>كپي ايجاد شده از الگوي صدور سند بر روي فرم، براي امكان اعمال تغييرات ذخيره نشده روي آن توسط كاربر</summary>
        public DocShablon ShablonOnFormCloned { get { return _shablonCloned; } set { _shablonCloned = value; } }

        /// <summary>
        /// Backing fields; both are null until the first assignment to ShablonOnForm.
        /// </summary>
        private DocShablon _shablon = null;
        private DocShablon _shablonCloned = null;
        #endregion


        #region Rows
        /// <summary>آيتم سطر جاري</summary>
        public DocShablonRow SelectedShablonRow
        {
            get { return _selectedShablonRow; }
            set
            {
                // Only a different reference triggers cloning. Re-assigning the same row keeps the
                // current clone and any unconfirmed edits in it.
                if (_selectedShablonRow != value)
                {
                    _selectedShablonRow = value;
                    // If CloneSimple throws, the clone falls back to the row itself, and edits
                    // then go straight into the row without waiting for OK.
                    if (value != null)
                        try { SelectedShablonRowClone = value.CloneSimple() as DocShablonRow; }
                        catch { SelectedShablonRowClone = value; }
                    else
                        SelectedShablonRowClone = null;
                }
            }
        }
        /// <summary>كپي سطر جاري ويرايشي</summary>
        public DocShablonRow SelectedShablonRowClone
        {
            get { return _selectedShablonRowClone; }
            set
            {
                // Setting a different clone refreshes every editor control from it; null resets
                // them to defaults.
                if (_selectedShablonRowClone != value)
                {
                    _selectedShablonRowClone = value;
                    SetShablonCloneToForm();
                }
            }
        }

        private DocShablonRow _selectedShablonRow = null, _selectedShablonRowClone = null;
        /// <summary>
        /// True while SetShablonCloneToForm writes into the controls. The selector handlers return
        /// early while it is set, so filling the form does not cascade into ParentCode changes or
        /// clone writes.
        /// </summary>
        private bool InSetMod = false;
        /// <summary>
        /// Ensures the Load body runs only once.
        /// </summary>
        private bool loadCalled = false;

        private void SetShablonCloneToForm()
        {
            // Re-entry guard. Setting the checkboxes below fires handlers that call this method
            // again, and this return stops that recursion.
            if (InSetMod )
                return;

            InSetMod = true; StartWaitCu();
            try
            {
                // With no row selected, the controls reset to defaults: auto checked, codes
                // cleared, other flags off and the value-type selector disabled.
                if (SelectedShablonRowClone == null)
                {
                        uc_codeG.SelectedItem = null;
                        uc_codeK.SelectedItem = null;
                        uc_codeM.SelectedItem = null;
                        uc_codeJ.SelectedItem = null;
                        // Checking this also fires chkAoutoData_CheckedChanged, which does not
                        // test InSetMod, so it disables pnlCodePropertiws.
                        chkAoutoData.Checked =  true;
                       uC_AccRowValueBedBesSelector1.BoolValue = false;
                       uC_AccRowValueTypeSelector1.IntValue = 0;
                        chkRowCodeIsM.Checked = false;
                       chkForce.Checked   = false;
                       chkCalcTotalIndoc.Checked = false;
                        chkRepeatable.Checked = false;
                       txtRowDetail.Text  = "";
                       uC_AccRowValueTypeSelector1.Enabled = false;
                }
                else
                {
                    // Codes are pushed only when the row has an account code. A row without one
                    // leaves the level selectors showing their previous values.
                    if (SelectedShablonRowClone.ACCCode != null)
                    {
                        // Chained assignment: each level's code is selected and then becomes the
                        // next level's ParentCode. This goes from G to K to M to J, so every lower
                        // selector is scoped before its own code is set.
                        uc_codeK.ParentCode = uc_codeG.SelectedCode = SelectedShablonRowClone.ACCCode.CodeG();
                        uc_codeM.ParentCode = uc_codeK.SelectedCode = SelectedShablonRowClone.ACCCode.CodeK();
                        uc_codeJ.ParentCode = uc_codeM.SelectedCode = SelectedShablonRowClone.ACCCode.CodeM();
                       uc_codeJ.SelectedCode = SelectedShablonRowClone.ACCCode.CodeJ();
                    }
                    chkAoutoData.Checked  = SelectedShablonRowClone.IsAuto;
                    uC_AccRowValueBedBesSelector1.BoolValue  = SelectedShablonRowClone.IsBed;
                    uC_AccRowValueTypeSelector1.IntValue= SelectedShablonRowClone.RowValue_N_T_Index;
                    chkRowCodeIsM.Checked = SelectedShablonRowClone.CodeIdLevelIsMoein;
                    chkForce.Checked = SelectedShablonRowClone.ForceToEnterValue;
                   chkCalcTotalIndoc.Checked = SelectedShablonRowClone.MergeWithSameCodes;
                    chkRepeatable.Checked = SelectedShablonRowClone.Repeatable;
                     txtRowDetail.Text = SelectedShablonRowClone.DefaultRowDetail;
                    // The value-type selector is enabled only when the row's CanSelectRowN_T
                    // allows it.
                    uC_AccRowValueTypeSelector1.Enabled = SelectedShablonRowClone.CanSelectRowN_T;
                }
            }
            catch (Exception exp)
            {
                // The error is reported and swallowed, so execution continues below.
                CallSendError("14210\n" + exp.Message);
            }

            // Reached on both the normal and the error path. If this were skipped, InSetMod would
            // stay true and block every later refresh and selector handler.
            StopWaitCu(); InSetMod = false;
        }
        #endregion

        #region Grid
        /// <summary>افزودن رديف</summary>
        private void Add()
        {
            // The new row is created in the save-copy, not in the stored template. The grid is
            // rebound so the row is present, then it is passed to SelectRow along with the same
            // list the grid shows.
            DocShablonRow row = ShablonOnFormCloned.GetNewRow();
            setGrvDataSource();
            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(ShablonOnFormCloned.RowsSafe(), row, grvList);
        }

        /// <summary>حذف رديف جاري</summary>
        private void Delete()
        {
            // Does nothing when no row is focused.
            if (SelectedShablonRow == null)
                return;
            // The row is removed only if the user confirms and DeleteRow reports success, and only
            // from the save-copy. The stored template changes only on Save.
            if (CallCanDelete("رديف جاري" ) && ShablonOnFormCloned.DeleteRow(SelectedShablonRow))
            {
                
                CallObjectDeleted();
                setGrvDataSource();
               
            }
        }

        /// <summary>ذخيره رديف جاري ويرايشي</summary>
        private void OK()
        {
            // Does nothing when no row is focused.
            if (SelectedShablonRow == null)
                return;
            // Combine copies the clone's edits into the real row. The account code is then set
            // from the selectors, so it overrides whatever Combine brought in.
            SelectedShablonRow.Combine(SelectedShablonRowClone);
            // When the row is marked as M-level, the M selector's item becomes the code; otherwise
            // the J selector's item is used.
            if (chkRowCodeIsM.Checked)
                SelectedShablonRow.ACCCode = uc_codeM.SelectedItem ;
            else
                SelectedShablonRow.ACCCode = uc_codeJ.SelectedItem;
            setGrvDataSource();
        }

        /// <summary>ذخيره رديف جاري ويرايشي و ايجاد رديف جديد</summary>
        private void OKADD()
        {
            // OK must run first: Add moves focus to the new row, which replaces the clone and
            // would lose the unconfirmed edits.
            OK();
            Add();
        }
        #endregion

        #region MISC

        /// <summary>ذخيره تغييرات الگوي صدور سند بر روي فرم</summary>
        private void Save()
        {
            // OK first, so pending edits on the focused row are in the save-copy before
            // validation.
            OK();
            ShablonOnFormCloned.Name = drBtnShablonName.Text;
            // Returns null when the template is valid. Otherwise it returns an object carrying a
            // RowIndex and the exception to raise.
            var ex = DocShablon.ValidateShablonForSave(ShablonOnFormCloned);
            
            if (ex != null)
            {
                // A negative RowIndex means a template-level problem; for a name problem, focus
                // moves to the name box.
                if (ex.RowIndex < 0)
                {
                    if (ex == DocShablon.ShablonExceptions.NameOfShablon)
                    {
                       
                        drBtnShablonName.Focus();
                        drBtnShablonName.Select();
                    }
                }
                else
                    SetIndexToGrv(ex.RowIndex);
                // The exception goes up to iSaveShablon_ItemClick (or to SetNewShablon's caller),
                // which reports it; nothing is saved.
                throw ex.Ex;
            }
            if (ShablonOnFormCloned.Save( RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser))
            {
                // On success the saved copy's content is copied into the original. Assigning the
                // copy as ShablonOnForm then makes the setter build a fresh save-copy for further
                // editing, and the grid is rebound to it.
                ShablonOnForm.SetClonedTothis(ShablonOnFormCloned);
                 ShablonOnForm = ShablonOnFormCloned;
                CallObjectSaved();
                setGrvDataSource();
               
            }
        }

        private void AfterGrvSelectedRowChanged()
        {
            // The setter clones the focused DocShablonRow and refreshes the controls; a null
            // result clears them.
            SelectedShablonRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<DocShablonRow>(grvList);
           
        }
        #endregion

        #region GRV

        /// <summary>ايجاد منبع داده گريد از موجوديت</summary>
        private void setGrvDataSource()
        {
            try
            {
                // The grid is bound to the save-copy's rows and never to ShablonOnForm, so unsaved
                // edits show at once.
                grdList.DataSource = ShablonOnFormCloned.RowsSafe() ;
                grvList.RefreshData();
            }
            catch (Exception exp)
            {
                CallSendError("20241" + Environment.NewLine + exp.Message);
            }

        }

        /// <summary>منتقل كردن آيتم جاري به اندكس گريد</summary>
        /// <param name="i">اندكس رديف</param>
        public void SetIndexToGrv(int i)
        {
            // i comes from validation's RowIndex and refers to the same RowsSafe order the grid
            // shows.
            var row = ShablonOnFormCloned.RowsSafe() [i];
            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(ShablonOnFormCloned.RowsSafe(), row, grvList);
        }
        #endregion

        #region Events
        /// <summary>رويداد بارگيري فرم</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UC_ACC_ShablonEditor_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            // loadCalled limits the rest of this handler to the first Load event.
            if (loadCalled)
                return;
            loadCalled = true;

            Enabled = true;
            StartWaitCu();
            try
            {
                setGrvDataSource();
                // The name box is filled from the original template; Save reads it back into the
                // save-copy.
                drBtnShablonName.Text = ShablonOnForm.Name;
            }
            catch (Exception exp)
            {
                CallSendError("20412" + Environment.NewLine + exp.Message);
            }
            StopWaitCu();
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes only when the user answers Yes.
            if (EV_SendMessage(this, " آيا مي‌خواهيد خارج شويد؟", TELVEVIO.UI.MessageType.YesNo) == DialogResult.Yes)   Close();
        }

        private void iNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The toolbar handlers act only when RUNTIME is true.
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                StartWaitCu();
                try
                {
                    // The current row is confirmed before the new one is added, as in OKADD.
                    OK();
                    Add();
                    // StopWaitCu is called in both branches because an exception skips this line.
                    StopWaitCu();
                }
                catch (Exception exp)
                {
                    StopWaitCu();
                    CallSendError("136584" + Environment.NewLine + exp.Message);
                    
                }
            }
        }

        private void iDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                StartWaitCu();
                try
                {
                    Delete();
                    // Extra repaint after Delete; Delete has already rebound the grid if a row was
                    // removed.
                    grvList.RefreshData();
                    StopWaitCu();
                }
                catch (Exception exp)
                {
                    StopWaitCu();
                    CallSendError("136582" + Environment.NewLine + exp.Message);
                  
                }
            }

        }

        private void iOK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                StartWaitCu();
                try
                {
                    OK();
                    StopWaitCu();
                }
                catch (Exception exp)
                {
                    StopWaitCu();
                    CallSendError("423651" + Environment.NewLine + exp.Message);
                    
                }
            }

        }

        private void iOKandNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                StartWaitCu();
                try
                {
                    OKADD();
                    StopWaitCu();
                }
                catch (Exception exp)
                {
                    StopWaitCu();
                    CallSendError("94682" + Environment.NewLine + exp.Message);
                   
                }
            }

        }

        private void iSaveShablon_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                StartWaitCu();
                try
                {
                    // Validation exceptions thrown by Save end up in this catch and are shown as
                    // errors.
                    Save();
                    StopWaitCu();
                    
                }
                catch (Exception exp)
                {
                    StopWaitCu();
                    CallSendError("7523" + Environment.NewLine + exp.Message);
                  
                }
            }
        }

       
        /// <summary>
        /// A new group code re-scopes the K selector. This is skipped while the form is being
        /// filled, because SetShablonCloneToForm sets ParentCode itself.
        /// </summary>
        private void uc_codeG_SelectedItemChanged(UC_ACC_LevelCodeSelector.SelectedItemChangedArguments e)
        {
            if (InSetMod )
                return;
            e.Control.StartWaitCu();
            try
            {
                uc_codeK.ParentCode  = e.NewCode;
            }
            catch (Exception exp)
            {
                CallSendError("65214"+ Environment.NewLine + exp.Message);
            }
            e.Control.StopWaitCu();
        }

        /// <summary>
        /// A new K code re-scopes the M selector, with the same InSetMod rule.
        /// </summary>
        private void uc_codeK_SelectedItemChanged(UC_ACC_LevelCodeSelector.SelectedItemChangedArguments e)
        {
            if (InSetMod)
                 return;
            e.Control.StartWaitCu();
            try
            {
               uc_codeM.ParentCode    = e.NewCode;
            }
            catch (Exception exp)
            {
                CallSendError("6425318" + Environment.NewLine + exp.Message);
            }
            e.Control.StopWaitCu();
        }

        /// <summary>
        /// A new M code re-scopes the J selector, with the same InSetMod rule.
        /// </summary>
        private void uc_codeM_SelectedItemChanged(UC_ACC_LevelCodeSelector.SelectedItemChangedArguments e)
        {
            if (InSetMod )
                return;
            e.Control.StartWaitCu();
            try
            {
                uc_codeJ.ParentCode = e.NewCode;
            }
            catch (Exception exp)
            {
                CallSendError("32581" + Environment.NewLine + exp.Message);
            }
            e.Control.StopWaitCu();
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                StartWaitCu();
                try
                {
                    // Each focus change clones the newly focused row into the editor, so
                    // unconfirmed edits on the previous row are dropped unless OK ran first.
                    AfterGrvSelectedRowChanged();
                    this.StopWaitCu();
                }
                catch (Exception exp)
                {
                    StopWaitCu();
                    CallSendError("442251" + Environment.NewLine + exp.Message);
                    
                }
            }

        }

        /// <summary>
        /// A new J code is written to the clone's JCode, then all controls are refilled from the
        /// clone, including whether the value-type selector is enabled.
        /// </summary>
        private void uc_codeJ_SelectedItemChanged(UC_ACC_LevelCodeSelector.SelectedItemChangedArguments e)
        {
            if (InSetMod)
                return;
            e.Control.StartWaitCu();
            try
            {
                if (SelectedShablonRowClone != null)
                {
                    SelectedShablonRowClone.JCode = e.NewCode;
                    SetShablonCloneToForm();
                }
            }
            catch (Exception exp)
            {
                CallSendError("651234" + Environment.NewLine + exp.Message);
            }
            e.Control.StopWaitCu();
        }
        #endregion

        private void chkAoutoData_CheckedChanged(object sender, EventArgs e)
        {
            // Panel state follows the checkbox even when no row is selected and while InSetMod is
            // set, so auto rows always have their property panel disabled.
            pnlCodePropertiws.Enabled = !chkAoutoData.Checked;
            StartWaitCu();
           try
           {
               if (SelectedShablonRowClone != null)
               {
                   // Writes the flag into the clone, then refills the form; that refill returns at
                   // once when this handler was itself triggered by a refill.
                   SelectedShablonRowClone.IsAuto = chkAoutoData.Checked;

                   SetShablonCloneToForm();
               }
           }
           catch (Exception exp)
           {
               CallSendError("552362" + Environment.NewLine + exp.Message);
           }


           StopWaitCu();
        }

        private void uC_AccRowValueBedBesSelector1_SelectedItemChanged(UC_AccRowValueBedBesSelector control, DocRowValueBedOrBes newOne)
        {
            try
            {
                // Reads the selector's BoolValue rather than the newOne argument.
                if (SelectedShablonRowClone != null)
                    SelectedShablonRowClone.IsBed = uC_AccRowValueBedBesSelector1.BoolValue;
            }
            catch (Exception exp)
            {
                CallSendError("77854" + Environment.NewLine + exp.Message);
            }
        }


        private void uC_AccRowValueTypeSelector1_SelectedItemChanged(UC_AccRowValueTypeSelector control, AccRowValueType newOne)
        {
            try
            {
                // Stores the selector's IntValue as the row's value-type index.
                if (SelectedShablonRowClone != null)
                    SelectedShablonRowClone.RowValue_N_T_Index = uC_AccRowValueTypeSelector1.IntValue;
            }
            catch (Exception exp)
            {
                CallSendError("77884" + Environment.NewLine + exp.Message);
            }
        }

        private void chkRowCodeIsM_CheckedChanged(object sender, EventArgs e)
        {
            StartWaitCu();
            try
            {
                if (SelectedShablonRowClone != null)
                {
                   // Also decides, in OK, whether the M or the J selector supplies the row's
                   // account code.
                   SelectedShablonRowClone.CodeIdLevelIsMoein = chkRowCodeIsM.Checked;

                   SetShablonCloneToForm();
                }
            }
             catch (Exception exp)
            {
                CallSendError("77856" + Environment.NewLine + exp.Message);
            }

           StopWaitCu();
        }

        private void chkForce_CheckedChanged(object sender, EventArgs e)
        {
             try
             {
                 // These three flags and the detail text go straight into the clone with no form
                 // refresh; they reach the row only through OK.
                 if (SelectedShablonRowClone != null)
                     SelectedShablonRowClone.ForceToEnterValue = chkForce.Checked;
             }
            catch (Exception exp)
            {
                CallSendError("778852" + Environment.NewLine + exp.Message);
            }

        }

        private void chkCalcTotalIndoc_CheckedChanged(object sender, EventArgs e)
        {
              try
              {
                  if (SelectedShablonRowClone != null)
                       SelectedShablonRowClone.MergeWithSameCodes = chkCalcTotalIndoc.Checked;
              }
            catch (Exception exp)
            {
                CallSendError("778853" + Environment.NewLine + exp.Message);
            }
        }

        private void chkRepeatable_CheckedChanged(object sender, EventArgs e)
        {
             try
             {
                 if (SelectedShablonRowClone != null)
                     SelectedShablonRowClone.Repeatable = chkRepeatable.Checked;
            }
            catch (Exception exp)
            {
                CallSendError("99000" + Environment.NewLine + exp.Message);
            }

        }

        private void txtRowDetail_TextChanged(object sender, EventArgs e)
        {
             // No null-safe handling beyond the clone check; the text is stored on every
             // keystroke.
             if (SelectedShablonRowClone != null)
                 SelectedShablonRowClone.DefaultRowDetail = txtRowDetail.Text;

        }

        private void iNewShablon_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                StartWaitCu();
                try
                {
                    SetNewShablon();
                    StopWaitCu();
                }
                catch (Exception exp)
                {
                    StopWaitCu();
                    CallSendError("99001" + Environment.NewLine + exp.Message);

                }
            }

        }

        private void SetNewShablon()
        {

            // Nothing happens without a save-copy or if the user declines.
            if (ShablonOnFormCloned == null)
                return;
           
            if (!CallQuesstion("آيا مي‌خواهيد يك  الگوي صدور سند بسازيد؟"))
                return;

            // Changes are pending if the template or any of its rows reports MustSave; the loop
            // stops at the first such row.
            bool mustSave =  false;
            if (ShablonOnFormCloned.MustSave)
                mustSave = true;
            else
                foreach (var item in ShablonOnFormCloned.RowsSafe())
                    if (item.MustSave)
                    {
                        mustSave = true;
                        break;
                    }            
            
            // With pending changes, the user can save first; if Save throws, the exception leaves
            // this method and the template is not replaced. Declining to save then requires
            // confirming that changes are discarded, otherwise the method returns.
            if( mustSave ) 
                if( CallQuesstion( "آيا مي‌خواهيد پيش از بسته شدن   الگوي صدور سند ، بررسي انجام شده و در صورت نياز ذخيره سازي انجام پذيرد؟"))
                {
                  Save();
                }
                else
                    if (!CallQuesstion("آيا مي‌خواهيد تغييرات فعلي ناديده گرفته شود؟   "))
                        return;

            

            // The new template stays in the current folder. The setter builds its save-copy, and
            // the label uses its hash code as for any new template.
            ShablonOnForm = new DocShablon(ShablonOnForm.FolderId, "الگوي صدور سند جديد", RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
            LableText = "ايجاد الگوي صدور سند: جديد  كد: " + ShablonOnForm.GetHashCode().ToString();
            drBtnShablonName.Text = ShablonOnForm.Name;
            setGrvDataSource();
            try
            {
                // Forces pending messages and a repaint of the top-level control; any exception
                // here is ignored, so the reset counts as done even if the redraw fails.
                Application.DoEvents();
               this.TopLevelControl.Refresh();
                this.TopLevelControl.Update();
            }
            catch { }
        }

        private void SearchAndSelectCode()
        {
            // Opens the tree picker starting from the current J code; null means nothing was
            // chosen.
            var res = frmSelectAccCode.SelectAccCodeFromRoot(this, uc_codeJ.SelectedCode);
            if (res == null)
                return;
            // Codes are assigned in order G, K, M, J for as many as the result holds. For example,
            // a two-item result sets G and K and leaves M and J unchanged.
            if (res.Count > 0)
                uc_codeG.SelectedCode = res[0];
            if (res.Count > 1)
                uc_codeK.SelectedCode = res[1];
            if (res.Count > 2)
                uc_codeM.SelectedCode = res[2];
            if (res.Count > 3)
                uc_codeJ.SelectedCode = res[3];
        }

        private void drBtnShablonName_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnSearchCode_Click(object sender, EventArgs e)
        {
            try
            {
                SearchAndSelectCode();
            }
            catch (Exception exp)
            {
                // The exception object itself is passed on, not a prefixed message.
                CallSendError(exp);
            }
        }
    }
}

/*
 * Shows the records of one level of T2Base in a grid and lets the user add, edit, delete and print
 * them. The level is held in dataLev, and SetDataSource loads that level's list into datasource,
 * binds it to the grid and reshapes the extra columns for levels 2 and 3. New and Edit open a
 * two-field dialog (an income variant for level 2) whose OK click is checked in
 * frmdd_EV_BeforeAction. The entered values then reach saveEditedOrNewT2Base, which checks for
 * duplicates against the loaded list, saves and reloads. Loading waits for the Load event, which
 * sets oloadCaled; before that, DataSourceLevel only stores the level.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Helper;
using RATES.BL.CRDT;
using RATES.BL.Acc;
using RATES.UI.CRDT.Forms;
using DevExpress.XtraGrid.Views.Base;
using Messages = TELVEVIO.DATA.Messages;
using ExtraEnums = RATES.BL.Acc.ExtraEnums;

namespace RATES.UI.CRDT.Controls
{
    public partial class UC_ETAllLevelEditor : BaseControl
    {
        /// <summary>
        /// Level whose records are shown and edited; it also picks the dialog type, the grid's
        /// extra columns and the code length.
        /// </summary>
        byte dataLev;
        /// <summary>
        /// List bound to the grid; it is filled or replaced by reference in T2Base.LoadData and
        /// stays null until the first load.
        /// </summary>
        List<T2Base> datasource;

        /// <summary>
        /// Only stores the level; no data is loaded here, since loading happens on Load or through
        /// DataSourceLevel.
        /// </summary>
        public UC_ETAllLevelEditor(byte level)
            : base()
        {
            InitializeComponent();
            dataLev = level;
        }

        /// <summary>
        /// Without an argument the control starts at level 2, the level that uses the income dialog
        /// and columns.
        /// </summary>
        public UC_ETAllLevelEditor()
            : this((byte)2)
        { }

        /// <summary>
        /// Loads lazily on first use so the duplicate checks and reselection in
        /// saveEditedOrNewT2Base have a list. If SetDataSource returns before loading, the field is
        /// returned as it stands.
        /// </summary>
        private List<T2Base> Datasource()
        {
            if (datasource == null)
            {
                SetDataSource(dataLev);
            }
            return datasource;
        }

        public void SetDataSource(byte lev)
        {
            // Nothing is loaded unless BELDEVAN.RUNTIME is true.
            if (!BELDEVAN.RUNTIME)
            {
                return;
            }
            // The wait cursor and BeginDataUpdate are undone after the catch below, so they are
            // reset whether or not loading throws.
            StartWaitCu();
            grv1.BeginDataUpdate();
            try
            {
                dataLev = lev;
                // dataLev is set before loading, so a call with a new level also switches the
                // level used by later dialogs and saves.
                T2Base.LoadData(lev, ref datasource);

                // The designer gives three columns (Code, Name, Id), and levels 2 and 3 each add
                // two more, always at indexes 3 and 4. Five columns with IsSystematic present
                // means level 3's columns are showing, so both are removed before level 2 adds its
                // own.
                if (dataLev == 2 && grv1.Columns.Count == 5 && grv1.Columns["IsSystematic"] != null)
                {
                    grv1.Columns.RemoveAt(3);
                    grv1.Columns.RemoveAt(3);
                }

                // Income columns are added only when exactly the three base columns remain. A
                // level 2 reload with income columns already present has five columns and no
                // IsSystematic, so it changes nothing.
                if (dataLev == 2 && grv1.Columns.Count == 3)
                {
                    DevExpress.XtraGrid.Columns.GridColumn gcIncomeCode = new DevExpress.XtraGrid.Columns.GridColumn();
                    gcIncomeCode.Caption = "کد درآمد";
                    gcIncomeCode.Name = "colIncomeCode";
                    gcIncomeCode.FieldName = "IncomeCode";
                    gcIncomeCode.OptionsColumn.AllowEdit = false;
                    gcIncomeCode.OptionsColumn.ReadOnly = true;
                    gcIncomeCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gcIncomeCode.Visible = true;
                    gcIncomeCode.VisibleIndex = 0;
                    gcIncomeCode.Width = 141;
                    grv1.Columns.Add(gcIncomeCode);

                    DevExpress.XtraGrid.Columns.GridColumn gcIncomeName = new DevExpress.XtraGrid.Columns.GridColumn();
                    gcIncomeName.Caption = "نام درآمد";
                    gcIncomeName.Name = "colIncomeName";
                    gcIncomeName.FieldName = "IncomeName";
                    gcIncomeName.OptionsColumn.AllowEdit = false;
                    gcIncomeName.OptionsColumn.ReadOnly = true;
                    gcIncomeName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gcIncomeName.Visible = true;
                    gcIncomeName.VisibleIndex = 0;
                    gcIncomeName.Width = 141;
                    grv1.Columns.Add(gcIncomeName);
                }
                else if (dataLev == 3 && 
                    (grv1.Columns.Count == 5 || grv1.Columns.Count == 3))
                {
                    if (grv1.Columns.Count == 5)
                    {
                        grv1.Columns.RemoveAt(3);
                        grv1.Columns.RemoveAt(3);
                    }

                    
                    DevExpress.XtraGrid.Columns.GridColumn gcIsSystematic = new DevExpress.XtraGrid.Columns.GridColumn();
                    gcIsSystematic.AppearanceCell.Options.UseTextOptions = true;
                    gcIsSystematic.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gcIsSystematic.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
                    gcIsSystematic.AppearanceHeader.Options.UseTextOptions = true;
                    gcIsSystematic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcIsSystematic.Caption = "سيستمي/غير سيستمي";
                    gcIsSystematic.Name = "colIsSystematic";
                    gcIsSystematic.FieldName = "IsSystematic";
                    gcIsSystematic.OptionsColumn.AllowEdit = false;
                    gcIsSystematic.OptionsColumn.ReadOnly = true;
                    gcIsSystematic.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gcIsSystematic.Visible = true;
                    gcIsSystematic.VisibleIndex = 0;
                    gcIsSystematic.Width = 141;
                    grv1.Columns.Add(gcIsSystematic);
                
                
                    DevExpress.XtraGrid.Columns.GridColumn gcStemFLGType = new DevExpress.XtraGrid.Columns.GridColumn();
                    gcStemFLGType.AppearanceCell.Options.UseTextOptions = true;
                    gcStemFLGType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gcStemFLGType.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
                    gcStemFLGType.AppearanceHeader.Options.UseTextOptions = true;
                    gcStemFLGType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcStemFLGType.Caption = "نوع";
                    gcStemFLGType.Name = "colStemFLGType";
                    gcStemFLGType.FieldName = "StemFLGType";
                    gcStemFLGType.OptionsColumn.AllowEdit = false;
                    gcStemFLGType.OptionsColumn.ReadOnly = true;
                    gcStemFLGType.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gcStemFLGType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcStemFLGType.Visible = true;
                    gcStemFLGType.VisibleIndex = 0;
                    gcStemFLGType.Width = 141;
                    grv1.Columns.Add(gcStemFLGType);
                }
                else if (dataLev != 2 && dataLev != 3 && grv1.Columns.Count > 3)
                {
                    grv1.Columns.RemoveAt(3);
                    grv1.Columns.RemoveAt(3);
                }

                gridControl1.DataSource = datasource;
            }
            catch (Exception ex)
            {
                // Load errors are reported rather than thrown, so the steps after the catch still
                // run.
                CallSendError("UETA087\n" + ex.Message);

            }

            StopWaitCu();
            grv1.EndDataUpdate();
            Application.UseWaitCursor = false;
            gridControl1.Cursor = Cursors.Default;
        }

        public byte DataSourceLevel
        {
            set
            {
                // Setting the same level again still reloads when nothing has been loaded yet.
                if (dataLev != value || datasource == null)
                {
                    // Before Load only the level is stored, since the Load handler loads dataLev
                    // itself; afterwards the new level is loaded at once.
                    if (oloadCaled)
                    {
                        SetDataSource(value);
                    }
                    else
                    {
                        dataLev = value;
                    }
                }
            }

            get
            {
                return dataLev;
            }
        }

        public bool PnlBtnVisible {
            // Hiding the button panel also disables it, so the close button can't be reached while
            // hidden.
            set{ pnlBtns.Visible = pnlBtns.Enabled = value; }
            get{ return pnlBtns.Visible; }
        }


        /// <summary>
        /// Builds the settings for the plain name/code dialog: empty fields for a new item, the
        /// item's trimmed values for an edit. The code field is numeric with a length fixed by the
        /// level through GetRealeLevelLen.
        /// </summary>
        private frmGetDoubleData.RunnerData GetDataForDoubleDataGetter(BaseNameCode objForEdit)
        {
            frmGetDoubleData.RunnerData dd = new frmGetDoubleData.RunnerData();
            dd.Caller = this;
            
            if (objForEdit == null)
            {
                dd.Data1 = "";
                dd.Data2 = "";
            }
            else
            {
                dd.Data1 = objForEdit.Name.Trim();
                dd.Data2 = objForEdit.Code.Trim();
            }

            dd.DataType1 = frmGetDoubleData.DataType.Str;
            dd.DataType2 = frmGetDoubleData.DataType.FixMaxNum;
            dd.FormTitle = T2Base.LevelNames.GetLevName(dataLev);
            dd.Lable1 = "نام";
            dd.Lable2 = "كد";
            dd.MaxLen2 = T2Base.GetRealeLevelLen(dataLev);
            dd.MoveToCaller = false;

            return dd;
        }

        /// <summary>
        /// Same settings as GetDataForDoubleDataGetter for the level 2 income dialog, plus Data3,
        /// the income entry. It is loaded from IncomeId when that is not zero and left null when it
        /// is zero, so no income is preselected.
        /// </summary>
        private frmGetDoubleDataIncome.RunnerData GetDataForDoubleDataGetterIncome(T2Base objForEdit)
        {
            frmGetDoubleDataIncome.RunnerData dd = new frmGetDoubleDataIncome.RunnerData();
            dd.Caller = this;

            if (objForEdit == null)
            {
                dd.Data1 = "";
                dd.Data2 = "";
                dd.Data3 = null;
            }
            else
            {
                dd.Data1 = objForEdit.Name.Trim();
                dd.Data2 = objForEdit.Code.Trim();
                dd.Data3 = objForEdit.IncomeId != 0 ? ExtraEnums.T5.Load(objForEdit.IncomeId)[0] : null;

            }

            dd.DataType1 = frmGetDoubleDataIncome.DataType.Str;
            dd.DataType2 = frmGetDoubleDataIncome.DataType.FixMaxNum;
            dd.FormTitle = T2Base.LevelNames.GetLevName(dataLev);
            dd.Lable1 = "نام";
            dd.Lable2 = "كد";
            dd.MaxLen2 = T2Base.GetRealeLevelLen(dataLev);
            dd.MoveToCaller = false;

            return dd;
        }

        /// <summary>
        /// Runs before each dialog action and works on whichever dialog type the control is. Both
        /// fields are trimmed on every action. On an OK click an empty name, checked before the
        /// code, cancels the action, shows a message and focuses that field, so only one message
        /// appears per click.
        /// </summary>
        private void frmdd_EV_BeforeAction(Control control, object sender, ActionType action, ref bool cancel)
        {
            frmGetDoubleDataIncome frm = control as frmGetDoubleDataIncome;
            frmGetDoubleData frmold = control as frmGetDoubleData;

            if(frmold == null && frm == null)
                return;

            // The level decides which dialog is expected: level 2 uses the income dialog that
            // NewItem and EditItem open for it.
            if (dataLev == 2)
            {
                frm.Data1 = frm.Data1.Trim();
                frm.Data2 = frm.Data2.Trim();
                if (action == ActionType.OKClick)
                {
                    if (frm.Data1 == string.Empty)
                    {
                        EV_SendMessage(frm, frm.RunData.Lable1 + " وارد نشده است ", MessageType.Error);
                        frm.Data1_ControlSelect();
                        cancel = true;
                        return;
                    }
                    else if (frm.Data2 == string.Empty)
                    {
                        EV_SendMessage(frm, frm.RunData.Lable2 + " وارد نشده است ", MessageType.Error);
                        frm.Data2_ControlSelect();
                        cancel = true;
                    }
                }
            }
            else
            {
                frmold.Data1 = frmold.Data1.Trim();
                frmold.Data2 = frmold.Data2.Trim();
                if (action == ActionType.OKClick)
                {
                    if (frmold.Data1 == string.Empty)
                    {
                        EV_SendMessage(frmold, frmold.RunData.Lable1 + " وارد نشده است ", MessageType.Error);
                        frmold.Data1_ControlSelect();
                        cancel = true;
                        return;
                    }
                    else if (frmold.Data2 == string.Empty)
                    {
                        EV_SendMessage(frmold, frmold.RunData.Lable2 + " وارد نشده است ", MessageType.Error);
                        frmold.Data2_ControlSelect();
                        cancel = true;
                    }
                }
            }
        }

        private void frmdd_EV_AfterAction(Control control, object sender, ActionType action)
        {
        }

        /// <summary>
        /// Forwards a dialog's message to this control's message channel and hands the user's
        /// answer back through messageResult.
        /// </summary>
        private void dd_EV_MessageReporter(Control control, object sender, string message, MessageType messageType, ref DialogResult messageResult)
        {
            messageResult = EV_SendMessage(control, message, messageType);
        }
     
        private void Close(object sender)
        {
            this.Close();
        }

        /// <summary>
        /// Tag set to null marks the dialog as creating a new item, which saveEditedOrNewT2Base
        /// reads back from sender.Tag.
        /// </summary>
        private void NewItem()
        {
            if (dataLev == 2)
            {

                using (frmGetDoubleDataIncome dd = new frmGetDoubleDataIncome(GetDataForDoubleDataGetterIncome(null)))
                {
                    dd.Tag = null;
                    dd.EV_BeforeAction += frmdd_EV_BeforeAction;
                    if (dd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only the income dialog passes its income entry; the plain dialog below
                        // passes null, so IncomeId is left unchanged.
                        saveEditedOrNewT2Base(dd, dd.Data1, dd.Data2, dd.Data3, false);
                    }
                }
            }
            else
            {
                using (frmGetDoubleData dd = new frmGetDoubleData(GetDataForDoubleDataGetter(null)))
                {
                    dd.Tag = null;
                    dd.EV_BeforeAction += frmdd_EV_BeforeAction;
                    if (dd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        saveEditedOrNewT2Base(dd, dd.Data1, dd.Data2, null, false);
                    }
                }
            }
        }
        
        /// <summary>
        /// Edits the focused row. Items with StemFLG 1 are refused with a message; those with 0
        /// open the dialog with the item in Tag. Any other StemFLG value does nothing and shows
        /// nothing.
        /// </summary>
        private void EditItem()
        {
            try
            {
                T2Base found = GetFromTrv();
                
                if (found == null)
                    return;

                
                if (found.StemFLG == 1)
                {
                    CallSendMessage("امکان ويرايش اطلاعات مورد نظر وجود ندارد.");
                    return;
                }

                if (found.StemFLG == 0)
                {
                    if (dataLev == 2)
                    {
                        using (frmGetDoubleDataIncome dd = new frmGetDoubleDataIncome(GetDataForDoubleDataGetterIncome(found)))
                        {
                            dd.Tag = found;
                            dd.EV_BeforeAction += frmdd_EV_BeforeAction;
                            if (dd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                saveEditedOrNewT2Base(dd, dd.Data1, dd.Data2, dd.Data3, false);
                            }
                        }
                    }
                    else
                    {
                        using (frmGetDoubleData dd = new frmGetDoubleData(GetDataForDoubleDataGetter(found)))
                        {
                            dd.Tag = found;
                            dd.EV_BeforeAction += frmdd_EV_BeforeAction;
                            if (dd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                saveEditedOrNewT2Base(dd, dd.Data1, dd.Data2, null, false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CallSendError("ويرايش اطلاعات با مشکل مواجه شد." + ex.Message);
            }
        }

        /// <summary>
        /// Saves a new or edited item from a dialog's values. sender.Tag holds the original item,
        /// or null for a new one. An edit works on a clone, so the bound row is not changed unless
        /// the save succeeds and the list is reloaded.
        /// </summary>
        private void saveEditedOrNewT2Base(Control sender, string name, string code, ExtraEnums.T5 incomecode, bool haseTarh)
        {

            try
            {
                T2Base toSave = sender.Tag as T2Base;
                if (toSave == null)
                {
                    toSave = new T2Base();
                }
                else
                {
                    toSave = toSave.Clone() as T2Base;
                }
                // Level, name, owner T3Id and code are always overwritten; IncomeId changes only
                // when an income entry is given.
                toSave.Level = dataLev;
                toSave.Name = name.Trim();
                toSave.T3Id = BELDEVAN.Client.LogedUserT3Id;
                toSave.Code = code.Trim();
                

                if (incomecode != null)
                {
                    toSave.IncomeId = incomecode.Id;
                }

                // Checks the new name and code against every other loaded item, skipping the item
                // with the same Id so an edit that keeps its own name or code passes. Example:
                // renaming item 7 to a name used by item 9 throws here, and the catch below shows
                // it as an alert.
                foreach (T2Base item in Datasource())
                {
                    if (toSave.Id != item.Id)
                    {
                        if (item.Name.Trim() == toSave.Name)
                        {
                            throw new Exception("نام وارد شده تكراري است");
                        }
                        if (item.Code.Trim() == toSave.Code)
                        {
                            throw new Exception("كد وارد شده تكراري است");
                        }
                    }
                }

                if (toSave.Save(BELDEVAN.Client.IDofLogedUser))
                {
                    // Reloading replaces datasource, so the saved item is found again by
                    // ISEqualByCompare rather than by reference, then focused in the grid.
                    SetDataSource(dataLev);

                    CallObjectSaved();

                    foreach (T2Base item in Datasource())
                    {
                        if (BaseNameCode.ISEqualByCompare(item, toSave))
                        {
                            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<T2Base>(Datasource(), item, grv1);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure here, including the duplicate checks above, is shown as an alert
                // with this prefix; nothing is rethrown.
                EV_SendMessage(this, String.Format("UCETA054SA:{0}{1}", Environment.NewLine, ex.Message), MessageType.Alert);
            }
        }

        /// <summary>
        /// Deletes the focused row after confirmation. StemFLG 1 is refused with a message, other
        /// values except 0 are ignored, and the list reloads only when Delete reports success.
        /// </summary>
        private void DeleteItem()
        {
            try
            {
                T2Base found = GetFromTrv();

                if (found == null)
                    return;

                if (found.StemFLG == 1)
                {
                    CallSendMessage("امکان حذف اطلاعات مورد نظر وجود ندارد.");
                    return;
                }

                if (found.StemFLG == 0)
                {
                    // Only OK or Yes goes on to delete; any other answer leaves the item
                    // untouched.
                    switch (EV_SendMessage(this, Messages.DoyouWantToDelete0 + found.Name + Messages.DoyouWantToDelete1, MessageType.Question))
                    {
                        case DialogResult.OK:
                        case DialogResult.Yes:
                            break;
                        default:
                            return;
                    }
                    if (found.Delete(BELDEVAN.Client.IDofLogedUser))
                    {
                         SetDataSource(dataLev);
                         CallObjectDeleted();  
                    }
                }
            }
            catch (Exception ex)
            {
                CallSendError("حذف اطلاعات با مشکل مواجه شد." + ex.Message);
            }

        }

        /// <summary>
        /// Returns the focused row's item, or null when the handle is negative, which is the case
        /// when no data row is focused. Errors are logged and also yield null.
        /// </summary>
        private T2Base GetFromTrv()
        {
            try
            {
                int currentRow = grv1.FocusedRowHandle;

                if (currentRow >= 0)
                {
                    return grv1.GetRow(currentRow) as T2Base;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
            return null;
        }

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close(sender);
        }

        private void iNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DoOnButtonItemClick is given the bar item and the action, so New, Edit and Delete
            // all run through the same base-class path.
            DoOnButtonItemClick(iNew, NewItem);
        }

        private void iEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iEdit, EditItem);
        }

        private void iDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iDel, DeleteItem);
        }

        private void iExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// oloadCaled is set before loading so that later DataSourceLevel changes reload at once
        /// instead of only storing the level.
        /// </summary>
        private void UC_ETAllLevelEditor_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            SetDataSource(dataLev);
            this.Cursor = Cursors.Default;
        }

        private void UC_ETAllLevelEditor_ParentChanged(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// The Id column is hidden by default, so it is shown for the print preview and hidden
        /// again afterwards. If looking up the column throws, v is true and its visibility is left
        /// alone.
        /// </summary>
        private void iPrintList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool v;
            try
            {
                v = grv1.Columns["Id"].Visible;
            }
            catch
            {
                v = true;
            }

            if (!v)
            {
                grv1.Columns["Id"].Visible = true;
            }

            // The preview runs before the column is hidden again, so the Id column appears in the
            // preview.
            gridControl1.ShowPrintPreview();

            if (!v)
            {
                grv1.Columns["Id"].Visible = false;
            }
        }
    }
}

/*
 * Handles loading, row focus, navigation between documents and adding a split row for the
 * extra-information control. On load it reads the grid's selected row and hands it to the detail
 * control. At runtime, and only once per instance, it also fills the editors through SetItem and
 * subscribes to the parent's ControlRemoved event. A focus change on the banded master grid copies
 * the row's amounts into the total and Fr boxes and reloads the detail. The list, previous and
 * next menu items go through DoOnButtonItemClick and use the stored caller doc-list object to move
 * docinForm and redisplay through SetDocOnForm. AddItem clones a row into a pending new item, and
 * AddValidator turns the OK, Save and New buttons on or off from the HT flags.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Acc;
using RATES.BL.Helper;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using DevExpress.XtraGrid.Views.Grid;
using RATES.UI.ORG.Forms;
using DevExpress.XtraBars;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using h=RATES.BL.Helper;
using RATES.BL;
using TELVEVIO.UI.Controls.XtraBars;
using RATES.BL.Enums;
using TELVEVIO.UI.Controls;
using RATES.BL.Acc.ExtraEnums;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;
namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Extra : BaseControl
    {
        private void UC_ACC_Extra_Load(object sender, EventArgs e)
        {
            try
            {
                // txt_Fr starts disabled and is only turned back on by the refusal branches in
                // AddItem.
                txt_Fr.Enabled = false;
                selectedRow = grvBandedMaster.GetSelectedItem<SegmentedDocRow>();
            // The detail control gets the selected row before the runtime check, so it receives a
            // row even when the rest of the load is skipped.
            uC_AccDocRowDetail1.DocRowExtra = selectedRow;
                oloadCaled = true;

                // Outside runtime the method stops here, so no SetItem call and no parent
                // subscription happen.
                if (h.BELDEVAN.RUNTIME == false) return;
                // This guard keeps SetItem and the ControlRemoved subscription to one run per
                // instance; a second Load would otherwise attach the handler twice.
                if (loadCalled)
                    return;
                loadCalled = true;
                formLoadCalled = true;

                SetItem(selectedRow);
                // If Parent is null this throws, and the catch below logs and rethrows it.
                Parent.ControlRemoved += UC_ACC_Extra_ParentClosed;
            }
            catch (Exception ex)
            {
                // An entry is written only when the log settings enable "Errors" entries of the
                // Error type for the logged user and the current year; the rethrown exception
                // carries only the message text.
                if (LogSetting.IsLoggable(h.BELDEVAN.Client.LogedUser.T3Id, h.BELDEVAN.Client.CurrenClientYear4Char, "Errors",
                    (byte)LogOperationType.Error))
                {
                    string errMSG = "خواندن اطلاعات  با مشکل مواجه شد." + this.Name + ex.Message;
                    string xmlData = LogSetting.GetXMLFromObject(errMSG);
                    LogSetting.SaveLog(h.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, xmlData,
                        h.BELDEVAN.Client.LogedUser.Id, h.BELDEVAN.Client.LogedUser.T3Id, errMSG);
                }
                throw new Exception(ex.Message);
            }
        }
        #region Controls event
        void grvBandedMaster_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            // When the new focus yields no row, the handler leaves the text boxes and the detail
            // control as they were.
            selectedRow = grvBandedMaster.GetSelectedItem<SegmentedDocRow>();
            if (selectedRow != null)
                try
                {
                    //مقدار بستانکاري
                    if (selectedRow.TotalBed != 0)
                    {
                        // A nonzero TotalBed selects the Bed figures, otherwise the Bes figures
                        // are used; for example TotalBed 500, FrBed 0 and FrNBed 120 show total
                        // 500 and Fr 120.
                        txt_total.Text = selectedRow.TotalBed.ToString();

                        if (selectedRow.FrBed != 0)
                        {
                            txt_Fr.Text = selectedRow.FrBed.ToString();
                        }
                        else
                        {
                            txt_Fr.Text = selectedRow.FrNBed.ToString();
                        }
                    }
                    else //مقدار بدهکاري
                    {
                        txt_total.Text = selectedRow.TotalBes.ToString();
                        if (selectedRow.FrBes != 0)
                        {
                            txt_Fr.Text = selectedRow.FrBes.ToString();
                        }

                        else
                        {
                            txt_Fr.Text = selectedRow.FrNBes.ToString();
                        }

                    }

                    // The total box becomes read-only only after it has been filled, and Clear
                    // runs after both boxes are set.
                    txt_total.Properties.ReadOnly = true;
                    Clear();
                    if (selectedRow != null)
                    {
                        // The detail control is updated before SetItem so both show the same row.
                        uC_AccDocRowDetail1.DocRowExtra = selectedRow;
                        SetItem(selectedRow);
                    }
                }
                catch (Exception ex)
                {
                    // Errors here are reported to the user through CallSendError and not rethrown,
                    // unlike the load handler.
                    CallSendError(ex.Message);
                }

        }
        void mi_Close_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The window closes only after the user confirms; control properties are saved first
            // by calling the save handler with null event args.
            if (CallQuesstion("آيا مي‌خواهيد پنجره اطلاعات تکميلي را ببنديد؟"))
            {
                this.iSaveControlProperty_ItemClick(this, null);
                Close();
            }
        }
        private void ShowListDoc()
        {
            
            try
            {
                // Without a caller doc-list object there is nothing to pick from, so the call does
                // nothing.
                if (_CallerDoclistObject == null)
                    return;
               Forms.frmAccDocList.DocListForCreatorObjec _tempobjecfordoclist = Forms.frmAccDocList.SelectObject(
               TopLevelControl as BaseForm, this._CallerDoclistObject);
                // A null result means no selection was made, and the current list object and
                // document are kept.
                if (_tempobjecfordoclist == null)
                    return;
                // چهارتا سند بالا به کنترل داده ميشود و وقتي بقيه سند عوض شد از اين سند براي دسترسي به بقيه سند استفاده ميشود.
               this._CallerDoclistObject = _tempobjecfordoclist;
               
               AccDoc _tempacc = _CallerDoclistObject.CurentSelectedDoc();
               // docinForm is assigned before the null check, so a null current document leaves
               // docinForm null for later next or previous moves.
               docinForm = _tempacc;
                if (_tempacc == null)
                    return;
                SetDocOnForm(_tempacc.Id);
            }
            catch (Exception ex)
            {

                // Only the message is kept when rethrowing.
                throw new Exception(ex.Message);
            }
        }
        private void mi_list_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_CallerDoclistObject == null)
                return;
            // The list dialog runs through DoOnButtonItemClick, passing both the menu item and the
            // action.
            DoOnButtonItemClick(this.mi_list,ShowListDoc);
        }
        void SetNextDoc()
        {
            if (_CallerDoclistObject == null)
                return;
            // The move happens only when the list reports a next item; GetNextItem works relative
            // to docinForm, so docinForm must track the displayed document.
            if (_CallerDoclistObject.CanSelectNext())
            {
                //چهارتا سند بالا به کنترل داده ميشود و وقتي بقيه سند عوض شد از اين سند براي دسترسي به بقيه سند استفاده ميشود.
                AccDoc _tempacc = _CallerDoclistObject.GetNextItem(docinForm);
                docinForm = _tempacc;
                if (_tempacc == null)
                    return;
                SetDocOnForm(_tempacc.Id);
                // After the new document is shown, the editors are refilled from whatever
                // selectedRow holds at that point.
                SetItem(selectedRow);
            }
        }
        void SetPrevDoc()
        {
            if (_CallerDoclistObject == null)
                return;
            // Mirror of SetNextDoc: it moves back only when CanSelectPre allows it, relative to
            // docinForm.
            if (_CallerDoclistObject.CanSelectPre())
            {
                //چهارتا سند بالا به کنترل داده ميشود و وقتي بقيه سند عوض شد از اين سند براي دسترسي به بقيه سند استفاده ميشود.
                AccDoc _tempacc = _CallerDoclistObject.GetPrevItem(docinForm);
                docinForm = _tempacc;
                if (_tempacc == null)
                    return;
                SetDocOnForm(_tempacc.Id);
                SetItem(selectedRow);
            }
        }
        private void mi_Prev_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_CallerDoclistObject == null)
                return;
            DoOnButtonItemClick(this.mi_Prev,SetPrevDoc);
        }
        private void mi_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_CallerDoclistObject == null)
                return;
            // The next action is bound to the mi_Next2 item.
            DoOnButtonItemClick(this.mi_Next2,SetNextDoc);
        }

        private void AddItem(SegmentedDocRow row)
        {
            if (row != null)
                try
                {
                    // A row whose SDRId is -1 is refused; this is the same marker the clone below
                    // receives, so a pending clone cannot itself be split.
                    if (row.SDRId == -1)
                    {
                        CallSendError("سطر انتخابي صحيح نيست");
                        this.mi_New2.Enabled = true;
                        this.txt_Fr.Enabled = false;
                        return;
                    }
                    // Only one pending addition is allowed; a non-empty addList means the previous
                    // new row has not been confirmed yet.
                    if (addList.Count > 0)
                    {
                        CallSendError("قبل از افزودن سطر جديد اطلاعات مربوط به سطر جديد قبلي را تاييد نماييد");
                        this.txt_Fr.Enabled = true;
                        return;
                    }
                    // A row for which CheckNull returns true is refused, and Fr is enabled so its
                    // information can be completed.
                    if (CheckNull(row))
                    {
                        CallSendError("اطلاعات تکميلي  سطر انتخابي تکميل نشده است");
                        this.txt_Fr.Enabled = true;
                        return;
                    }
                    Clear();
                    this.txt_Fr.Text = null;
                    flg = true;
                    addList.Clear();
                    // The clone copies the identifying, account, detail, check and money fields
                    // and the DR amounts; Total and Fr amounts are not copied here.
                    var newItem=  new SegmentedDocRow();
                    newItem.SDRId = -1;
                    newItem.DId = row.DId;
                    newItem.Id = row.Id;
                    newItem.DRId = row.DRId;
                    newItem.RowNo = row.RowNo;
                    newItem.TCode = row.TCode;
                    newItem.CostCenterId = row.CostCenterId;
                    newItem.CodeCode = row.CodeCode;
                    newItem.Project = row.Project;
                    newItem.T2 = row.T2;
                    newItem.T2Id = row.T2Id;
                    newItem.T1Code = row.T1Code;
                    newItem.T1Id = row.T1Id;
                    newItem.T1 = row.T1;
                    newItem.Quantity = row.Quantity;
                    newItem.T3 = row.T3;
                    newItem.T3Code = row.T3Code;
                    newItem.T3Id = row.T3Id;
                    newItem.CCCode = row.CCCode;
                    newItem.ACCCode = row.ACCCode;
                    newItem.ChConflictCode = row.ChConflictCode;
                    newItem.CheckDate = row.CheckDate;
                    newItem.CheckDateHS = row.CheckDateHS;
                    newItem.CheckDateHSStr = row.CheckDateHSStr;
                    newItem.CheckId = row.CheckId;
                    newItem.ChekNo = row.ChekNo;
                    newItem.Date = row.Date;
                    newItem.Detail = row.Detail;
                    newItem.Document = row.Document;
                    newItem.ISPrePay = row.ISPrePay;
                    newItem.ISTempPey = row.ISTempPey;
                    newItem.LastRowWasBed = row.LastRowWasBed;
                    newItem.Measure = row.Measure;
                    newItem.MonyRatio = row.MonyRatio;
                    newItem.OtherSideIsDoulaty = row.OtherSideIsDoulaty;
                    newItem.MoneyType = row.MoneyType;
                    newItem.DRBed = row.DRBed;
                    newItem.DRNBed = row.DRNBed;
                    newItem.DRBes = row.DRBes;
                    newItem.DRNBes = row.DRNBes;
                    // addList keeps the source row first and the clone second, while only the
                    // clone is appended to source.
                    addList.Add(row);
                    addList.Add(newItem);
                    source.Add(newItem);
                    // New stays disabled while the clone is pending, and Delete is enabled so the
                    // clone can be removed.
                    this.mi_New2.Enabled  = false;
                    this.mi_Delete.Enabled = true;
                }
                catch (Exception ex)
                {
                    if (LogSetting.IsLoggable(h.BELDEVAN.Client.LogedUser.T3Id, h.BELDEVAN.Client.CurrenClientYear4Char, "Errors",
                        (byte)LogOperationType.Error))
                    {
                        string errMSG = "افزودن رديف با مشکل مواجه شد." + this.Name + ex.Message;
                        string xmlData = LogSetting.GetXMLFromObject(errMSG);
                        LogSetting.SaveLog(h.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, xmlData,
                            h.BELDEVAN.Client.LogedUser.Id, h.BELDEVAN.Client.LogedUser.T3Id, errMSG);
                    }
                    throw new Exception(ex.Message);
                }
            else
            {
                CallSendError("سطر انتخابي صحيح نيست");
                return;
            }
        }
        void AddValidator(EnableT validator,long SDRID)
        {

            bool iscompleted = false;
            // Any flag set from HT4 through HT34 counts as completed and enables OK and Save; with
            // none set, both are disabled.
            if (validator.HT10 || validator.HT11 || validator.HT12 || validator.HT13 ||
                validator.HT14 || validator.HT15 || validator.HT16 || validator.HT17 || validator.HT18 || validator.HT19 ||
                validator.HT20 || validator.HT21 || validator.HT22 || validator.HT23 || validator.HT24 || validator.HT25 ||
                validator.HT26 || validator.HT27 || validator.HT28 || validator.HT29 || validator.HT30 || validator.HT4 || validator.HT5 ||
                validator.HT6 || validator.HT7 || validator.HT8 || validator.HT9 || validator.HT31 || validator.HT32 || validator.HT33 || validator.HT34)
            {
                iscompleted = true;
                this.mi_Ok.Enabled = true;
                this.mi_Save.Enabled = true;
            }
            else
            {
                iscompleted = false;
                this.mi_Ok.Enabled = false;
                this.mi_Save.Enabled = false;
            }
            // New is enabled only for a saved row whose flags are completed; for example HT4 set
            // with SDRID 25 enables New, while the same flags with SDRID -1 leave it off.
            if (SDRID != -1 && iscompleted )
            {
                this.mi_New2.Enabled = true;
            }
            else
            {
                this.mi_New2.Enabled = false;
            }
        }
        #endregion
    }
}

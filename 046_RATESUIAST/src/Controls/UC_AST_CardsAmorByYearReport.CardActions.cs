/*
 * Provides the toolbar actions of an asset-card depreciation grid: editing, finalizing, dropping
 * cards, exporting, closing and resetting saved layout. Edit and finalize clicks go through
 * DoOnButtonItemClick. Edit hands the selected cards back by closing the control with
 * DialogResult.Retry. Finalize sends the selected card ids to Card.FinalizeCards and removes the
 * finalized rows from the grid. Export asks for a file, writes the grid view through a DevExpress
 * export provider while a progress bar tracks it, and then opens the file. Permission checks on
 * Client.LogedUser.Access() gate the edit, finalize and drop actions.
 */
namespace RATES.UI.AST.Controls
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraExport;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Export;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using TELVEVIO.UI.Controls;
    using BaseControl = TELVEVIO.UI.Controls.BaseControl;
    using TELVEVIO.UI.Controls.XtraEditors;
    using TELVEVIO.UI.Controls.XtraGrid;
    using RATES.BL.AST;
    using RATES.BL.Helper;
    using static RATES.BL.Helper.BELDEVAN;
    using RATES.UI.STK;
    using RATES.UI.STK.RPT;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class UC_AST_CardsAmorByYearReport : BaseControl
    {
        /// <summary>
        /// Users without the card-editor permission get an error and nothing else happens.
        /// Otherwise the selected rows that pass CanChangeState are collected, and EditSelected
        /// runs only if SelectedDatdForEdit() reports at least one.
        /// </summary>
        private void Edit_Item()
        {
            if (!Client.LogedUser.Access().ni_PS_ASTCardEditor)
            {
                CallSendError(string.Format("FM_AST312Ln627:{0}شما مجوز ويرايش و تکميل کارت اموال را نداريد.", Environment.NewLine));
            }
            else
            {
                try
                {
                    // The list is rebuilt on every call, so cards from an earlier attempt never
                    // carry over. Selected cards that fail CanChangeState are silently left out.
                    this._SelectedDatdForEdit = new List<AST_CardRPTBaseAmor>();
                    foreach (AST_CardRPTBaseAmor card in grv.GetSelectedItems<AST_CardRPTBaseAmor>())
                    {
                        if (card.CanChangeState())
                        {
                            this._SelectedDatdForEdit.Add(card);
                        }
                    }
                    if (this.SelectedDatdForEdit().Count > 0)
                    {
                        this.EditSelected();
                    }
                }
                catch (Exception exception)
                {
                    CallSendError(string.Format("FM_AST_332564Ln488:{0}{1}", Environment.NewLine, exception.Message));
                }
            }
        }

        /// <summary>
        /// The control closes with Retry instead of OK, leaving the chosen cards in
        /// _SelectedDatdForEdit for whoever handles the close.
        /// </summary>
        private void EditSelected()
        {
            this.DialogResult = DialogResult.Retry;
            base.Close();
        }

        /// <summary>
        /// Every format follows the same steps: ask for a file name, export, then open the file. An
        /// empty name from the save dialog skips both export and open.
        /// </summary>
        private void Export(ExportType type)
        {
            StartWaitCu();
            try
            {
                progressBarControl1.Position = 0;
                progressBarControl1.Visible = true;
                StartWaitCu();
                // The inner catch reports an export failure without rethrowing. Execution still
                // reaches the lines that reset and hide the progress bar, so a failed export
                // doesn't leave the bar on screen.
                try
                {
                    switch (type)
                    {
                        case ExportType.HTML:
                            {
                                string fileName = this.ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                                if (fileName != "")
                                {
                                    this.ExportTo(new ExportHtmlProvider(fileName));
                                    this.OpenFile(fileName);
                                }
                                break;
                            }
                        case ExportType.XML:
                            {
                                string fileName = this.ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
                                if (fileName != "")
                                {
                                    this.ExportTo(new ExportXmlProvider(fileName));
                                    this.OpenFile(fileName);
                                }
                                break;
                            }
                        case ExportType.Excel:
                            {
                                string fileName = this.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                                if (fileName != "")
                                {
                                    this.ExportTo(new ExportXlsProvider(fileName));
                                    this.OpenFile(fileName);
                                }
                                break;
                            }
                        case ExportType.Text:
                            {
                                string fileName = this.ShowSaveFileDialog("Text Document", "Text Files|*.txt");
                                if (fileName != "")
                                {
                                    this.ExportTo(new ExportTxtProvider(fileName));
                                    this.OpenFile(fileName);
                                }
                                break;
                            }
                    }
                }
                catch (Exception exception)
                {
                    CallSendError(exception);
                }
                StopWaitCu();
                progressBarControl1.Position = 0;
                progressBarControl1.Visible = false;
            }
            catch (Exception exception2)
            {
                CallSendError(exception2);
            }
            StopWaitCu();
        }

        /// <summary>
        /// Only progress from the Initializing phase moves the bar. Update forces an immediate
        /// repaint, so the bar visibly advances while the export is still running.
        /// </summary>
        private void Export_Progress(object sender, ProgressEventArgs e)
        {
            if (e.Phase == ExportPhase.Initializing)
            {
                this.progressBarControl1.Position = e.Position;
                this.Update();
            }
        }

        /// <summary>
        /// The export reflects the grid view as currently shown, not the raw data source. Setting
        /// ExpandAll to false keeps group rows in their current expanded or collapsed state instead
        /// of expanding them all.
        /// </summary>
        private void ExportTo(IExportProvider provider)
        {
            this.Refresh();
            BaseExportLink link = this.grv.CreateExportLink(provider);
            (link as GridViewExportLink).ExpandAll = false;
            // The progress handler is attached only for this export and detached afterwards, so
            // repeated exports don't stack duplicate handlers on the link.
            link.Progress += new ProgressEventHandler(this.Export_Progress);
            link.ExportTo(true);
            // The provider is disposed as soon as the export ends, before Export opens the written
            // file.
            provider.Dispose();
            link.Progress -= new ProgressEventHandler(this.Export_Progress);
        }

        /// <summary>
        /// Failures are signalled by throwing rather than by CallSendError; the exception messages
        /// carry the text shown for missing permission, an empty selection, or no eligible cards.
        /// </summary>
        private void FinalizeCards()
        {
            if (!Client.LogedUser.Access().GET_AST_FINALIZE_CARD)
            {
                throw new Exception("شما مجوز نهايي کردن کارت اموال را نداريد");
            }
            List<AST_CardRPTBaseAmor> list = grv.GetSelectedItems<AST_CardRPTBaseAmor>();
            if ((list == null) || (list.Count == 0))
            {
                throw new Exception("کارتي براي نهايي و تکميل شدن انتخاب نشده است");
            }
            List<long> Ids = new List<long>();
            // A card is eligible only if three things hold: CanChangeState is true, it has a
            // positive ExportOrImportId or ExportRowId, and it is not already finalized. For
            // example, from three selected cards where one is finalized and one has both ids at
            // zero, Ids ends up with a single id.
            list.ForEach(delegate(AST_CardRPTBaseAmor card)
            {
                if (card.CanChangeState() && ((card.ExportOrImportId > 0L) || (card.ExportRowId > 0L)))
                {
                    if (!card.Finalize)
                    {
                        Ids.Add(card.Id);
                    }
                }
            });
            if (Ids.Count == 0)
            {
                throw new Exception("کارت‌هاي انتخابي براي نهايي و تکميل شدن معتبر نيستند");
            }
            if (CallQuesstion("تعداد  " + Ids.Count.ToString() + "  کارت براي نهايي (تکميل) شدن انتخاب شده است. اين کارت‌ها پس از اين قابل ويرايش نخواهند بود. آيا ادامه مي‌دهيد؟"))
            {
                // The returned list may hold fewer ids than were sent. Only the rows whose ids
                // come back are removed from the grid data; the rest stay visible.
                List<long> FinalizedIds = Card.FinalizeCards(Client.LogedUserT3Id, Client.IDofLogedUser, Ids, Client.CurrenClientYear4Char);
                // BeginDataUpdate and EndDataUpdate bracket the removals so the grid reloads once,
                // not after each removed row.
                this.grv.BeginDataUpdate();
                list.ForEach(delegate(AST_CardRPTBaseAmor card)
                {
                    if (FinalizedIds.Contains(card.Id))
                    {
                        this.DataOnForm(false).Remove(card);
                    }
                });
                CallObjectSaved();
                this.DataOnForm(true);
                this.grv.EndDataUpdate();
                this.grv.RefreshData();
                this.grd.UseWaitCursor = false;
            }
        }

        private void grv_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.CloseForm();
        }

        private void iDelCards_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// The grid and bar layout files are removed only if they exist. A window that is already
        /// open keeps its current layout until it is reopened.
        /// </summary>
        private void iDeleteProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (File.Exists(this.GrvPropertiesFileFullName))
                {
                    File.Delete(this.GrvPropertiesFileFullName);
                }
                if (File.Exists(this.BarPropertiesFileFullName))
                {
                    File.Delete(this.BarPropertiesFileFullName);
                }
                ((BaseControl)this).CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
                // The flag is switched off only after both deletes succeed. An exception skips
                // this line, goes to the catch, and leaves the flag unchanged.
                this.SaveFRTPRO = false;
            }
            catch (Exception exception)
            {
                ((BaseControl)this).CallSendError(exception);
            }
        }

        /// <summary>
        /// Clicking the button closes the drop popup if it is already open. Otherwise, the checks
        /// and opening the popup run only while the button is enabled and AllValueReturned is true.
        /// </summary>
        private void iDropSelectedCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.popDropCard.Visible)
            {
                this.popDropCard.Hide();
            }
            else
            {
                if (this.iDropSelectedCard.Enabled && this.AllValueReturned)
                {
                    // The button is disabled while the selection is checked and re-enabled
                    // afterwards, even on an exception, because the catch reports the error and
                    // does not rethrow.
                    this.iDropSelectedCard.Enabled = false;
                    AST_CardRPTBaseAmor item = null;
                    try
                    {
                        item = grv.GetSelectedItem<AST_CardRPTBaseAmor>();
                        if (item == null)
                        {
                            CallSendError("کارت اموال براي اسقاط انتخاب نشده است");
                        }
                        else if (item.T3Id != Client.LogedUserT3Id)
                        {
                            CallSendError("شما مجوز اسقاط اين کارت اموال را نداريد");
                        }
                        else if (!Client.LogedUser.Access().GET_AST_DropCard)
                        {
                            CallSendError("شما مجوز اسقاط اموال را نداريد");
                        }
                        else
                        {
                            // The popup is filled from the selected card, and its date box gets
                            // focus with its text selected, so typing replaces the current date.
                            this.popDropCard.Show();
                            this.SetPopDrop(item);
                            this.txtDropDate.Focus();
                            this.txtDropDate.Select();
                            this.txtDropDate.SelectAll();
                        }
                    }
                    catch (Exception exception)
                    {
                        CallSendError(exception);
                    }
                    this.iDropSelectedCard.Enabled = true;
                }
            }
        }

        private void iEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The edit handler runs through the base control's button wrapper, which receives the
            // clicked button together with the handler.
            base.DoOnButtonItemClick(this.iEdit, new ButtonItemclickHandeler(this.Edit_Item));
        }

        private void iFinalizeCards_ItemClick(object sender, ItemClickEventArgs e)
        {
            // FinalizeCards reports problems by throwing, and here it runs through the same
            // base-control wrapper as the edit action.
            base.DoOnButtonItemClick(this.iFinalizeCards, new ButtonItemclickHandeler(this.FinalizeCards));
        }
    }
}

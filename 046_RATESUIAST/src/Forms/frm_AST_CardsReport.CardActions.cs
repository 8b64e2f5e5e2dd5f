/*
 * Provides the card actions and event handlers of an asset-cards report form built around the grid
 * view grv: delete, finalize, edit, relocate, issue accounting documents, list sold, dropped or
 * deleted cards, print barcodes, and open the sale and drop popups. Most actions share one
 * pattern. They check a flag on the logged user's Access() object and read the selected rows with
 * Utils.GetSelectedItems. They filter those rows by CanChangeState and other card fields, ask for
 * confirmation and call the business layer. Rows the server reports as processed are then removed
 * from DataOnForm() between BeginDataUpdate and EndDataUpdate. State shared across methods
 * includes typeOfData, which picks the delete filter and the load mode, and _SelectedDatdForEdit,
 * which holds the cards handed to EditSelected or ReplaceSelected. AllValueReturned gates the
 * toolbar handlers while data loads, and the popups' Tag carries the chosen card from the opening
 * handler to its OK handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.UI.Forms;
using static TELVEVIO.UI.Utils;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraBars;
using RATES.BL.AST;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static TELVEVIO.UI.Controls.BaseControl;
using RATES.BL.Acc;
using RATES.BL.AccUse;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.BL.Search;
using TELVEVIO.UI;
using RATES.BL.Helper;
using RATES.UI.AST.RPT.Design;
using RATES.UI.STK.Controls;
using DevExpress.XtraGrid.Columns;
using RATES.BL.STK;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.Utils;

namespace RATES.UI.AST.Forms
{
    using Utils = TELVEVIO.UI.Controls.XtraGrid.Utils;
    /// <summary>
    /// <b>               نام فرم &#160;&#160;&#160;&#160;&#160;&#160;&#160;اموال - گزارش سوابق دارایی ها</b>
    /// </summary>
    public partial class frm_AST_CardsReport : BaseForm
    {
        #region Delete cards

        /// <summary>
        /// Deletes selected cards with a filter chosen by typeOfData. In WhithoutDoc mode a card
        /// qualifies only if it is unfinalized, belongs to the user's T3Id and has no DocId,
        /// DirectImpExpRowId or ExportRowId above zero. In WithDoc mode only finalized cards of the
        /// user's T3Id qualify, and a deletion record number is also required. If typeOfData equals
        /// neither value exactly, for example because another flag is combined with it, no card is
        /// added and the invalid-selection error follows.
        /// </summary>
        private void DODelete()
        {
            if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_AST_DELETE_CARD)
            {
                CallSendError("شما مجوز حذف کارت سوابق دارائي\u200C\u200Cها را نداريد");
                return;
            };

            try
            {
                List<long> dataIds = new List<long>();
                bool needDocDel = false;
                // Throwing here lands in the catch at the end, so the user sees this message after
                // the error code prefix.
                List<AST_CardRPTBase> items = Utils.GetSelectedItems<AST_CardRPTBase>(grv);
                if (items == null || items.Count == 0)
                {
                    throw new Exception("کارتي جهت حذف انتخاب نشده است");
                };

                // Cards owned by another T3Id are silently skipped, not reported one by one; only
                // the zero-count check below reports them.
                int userT3Id = BL.Helper.BELDEVAN.Client.LogedUserT3Id;

                if (typeOfData== CardsListType.WhithoutDoc)
                {
                    items.ForEach(c =>
                        {
                            if (c.CanChangeState() && c.T3Id == userT3Id && (!c.Finalize) && c.DocId<1 && c.DirectImpExpRowId <1 && c.ExportRowId<1)
                            {
                                dataIds.Add(c.Id);
                            }
                        });
                }
                else if (typeOfData == CardsListType.WithDoc)
                { 
                    needDocDel = true;
                    items.ForEach(c =>
                        {
                            if (c.CanChangeState() && c.T3Id == userT3Id && c.Finalize)
                            {
                                dataIds.Add(c.Id);
                            }
                        });
                };

                if (dataIds.Count == 0)
                {
                    throw new Exception("کارت\u200C\u200Cهاي انتخابي جهت حذف معتبر نيستند");
                };

                // The {0:###,###} format groups thousands, so 1500 cards shows as "1,500", and {1}
                // inserts a line break.
                string qm = string.Format("تعداد {0:###,###} کارت اموال جهت حذف وجود دارد.{1}آيا تمايل داريد اين کارت\u200C\u200Cها حذف شوند؟{1}.",
                    dataIds.Count, Environment.NewLine);

                if (!CallQuesstion(qm))
                {
                    return;
                };

                string docDelCause = "";
                if (needDocDel)
                {
                    // A cancelled dialog gives an empty string and whitespace-only input becomes
                    // empty after Trim; both abort before anything is deleted.
                    docDelCause = frmGetSingleData.GetData((IWin32Window)this.TopLevelControl,
                          "لطفا شماره صورت\u200C\u200Cجلسه حذف اموال را وارد کنيد", "", "", false); 
                    if (string.IsNullOrEmpty(docDelCause))
                    {
                        return;
                    };

                    docDelCause = docDelCause.Trim();
                    if (docDelCause.Length == 0)
                    {
                        return;
                    };
                };

                // Card.Delete returns the ids it actually deleted. Only those rows are removed
                // below, so cards the server refused stay in the grid.
                List<long> DeletedIds =  Card.Delete(dataIds, 
                    BL.Helper.BELDEVAN.Client.IDofLogedUser,BL.Helper.BELDEVAN.Client.LogedUserT3Id, 
                    docDelCause,BL.Helper.BELDEVAN.Client.CurrenClientYear4Char);

                // Grid refreshing is suspended while rows are removed from the bound list and
                // resumed by EndDataUpdate.
                grv.BeginDataUpdate();
                items.ForEach(card =>
                    {
                        if (DeletedIds.Contains(card.Id))
                        {
                            DataOnForm().Remove(card);
                        }
                    });

                CallObjectDeleted();
                grv.EndDataUpdate();
                // Clears the grid's wait cursor once the rows are removed.
                grd.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                CallSendError("FM_AST_43Ln4688:" +
                    Environment.NewLine + ex.Message);
            };            
        }

        /// <summary>
        /// نهایی‌کردن  کارت‌های سوابق دارائی و اسناد مربوط به اینها
        /// </summary>
        private void FinalizeCards()
        {
            // Unlike DODelete, this method throws its permission and selection errors instead of
            // showing them, so they propagate to the caller that invoked it.
            if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_AST_FINALIZE_CARD)
            {
                throw new Exception("شما مجوز نهایی کردن کارت اموال را ندارید");
            };

            List<AST_CardRPTBase> items = Utils.GetSelectedItems<AST_CardRPTBase>(grv);
            if (items == null || items.Count == 0)
            {
                throw new Exception("کارتي براي نهايي و تکميل شدن انتخاب نشده است");
            };

            List<long> Ids = new List<long>();
            items.ForEach(card =>
            {
                // A card qualifies when it can change state, has a positive ExportOrImportId or
                // ExportRowId, and is not yet finalized. For example, a card with ExportRowId 5
                // and Finalize false is added, while one with both ids at 0 is skipped.
                if (card.CanChangeState() && 
                    (card.ExportOrImportId > 0 || card.ExportRowId > 0) )  
                {
                    if (!card.Finalize)
                    {
                        Ids.Add(card.Id);
                    };
                };
            });

            if (Ids.Count == 0)
            {
                throw new Exception("کارت‌هاي انتخابي براي نهايي و تکميل شدن معتبر نيستند");
            };

            // The confirmation states that finalized cards can no longer be edited; declining
            // returns with nothing changed.
            if (!CallQuesstion("تعداد  " + Ids.Count.ToString() + "  کارت براي نهايي (تکميل) شدن انتخاب شده است. اين کارت‌ها پس از اين قابل ويرايش نخواهند بود. آيا ادامه مي‌دهيد؟"))
            {
                return;
            }

            // Only ids returned by Card.FinalizeCards are removed from the grid, so cards the
            // server did not finalize stay listed.
            List<long> FinalizedIds = Card.FinalizeCards(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id,
                RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser, Ids,
                RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char);

            grv.BeginDataUpdate();
            items.ForEach(card =>
            {
                if (FinalizedIds.Contains(card.Id))
                {
                    DataOnForm().Remove(card);
                }
            });

            CallObjectSaved();
            grv.EndDataUpdate();
            grd.UseWaitCursor = false;
        }

        #endregion

        #region T_88_0 کنترلها و انجام عملیات مربوطه

        /// <summary>
        /// Prepares the sale popup. The date defaults to now and the card is stored in popSale.Tag
        /// for OKSaleCard to read back. A null card clears the id and zeroes the value. Otherwise
        /// RecordPriceFinal is converted to Int64, with 0 as the fallback when conversion fails.
        /// </summary>
        private void SetPopSale(AST_CardRPTBase card)
        {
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
                txtSaleValue.ValueInt64 = Convertors.GetInt64(card.RecordPriceFinal, 0);
            };
        }

        /// <summary>
        /// Prepares the drop popup the same way, storing the card in popDropCard.Tag for
        /// OKDropCard; a null card clears the id text.
        /// </summary>
        private void SetPopDrop(AST_CardRPTBase card)
        {
            txtDropDate.ValidatedDate = DateTime.Now;
            popDropCard.Tag = card;
            if (card == null)
            {
                txtDropId.Text = "";
            }
            else
            {
                txtDropId.Text = card.Id.ToString();
            };
        }

        /// <summary>
        /// Confirms the sale popup for the card stored in popSale.Tag by SetPopSale. It checks the
        /// ni_AST_SaleCard flag, whereas opening the popup checks GET_AST_SaleCard, so the user
        /// needs both flags to get through opening and confirming.
        /// </summary>
        private void OKSaleCard()
        {
            //Check Accsess
            if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().ni_AST_SaleCard)
            {
                CallSendError("FM_AST632Ln595:" + Environment.NewLine + "شما مجوز \"فروش اموال\" را نداريد.");
                return;
            };

            AST_CardRPTBase card = popSale.Tag as AST_CardRPTBase;
            if (card == null) {return;};

            if (!card.CanChangeState())
            {
                CallSendError("FM_AST12Ln603:" + Environment.NewLine + "کارت انتخابي براي فروش معتبر نيست");
                return;
            };

            StartWaitForm();

            try
            {

                #region بررسی ارزش فروش
                // A sale value of 0 or 1 is rejected; the offending editor gets focus and its text
                // is selected before the throw.
                if (txtSaleValue.ValueInt64 <= 1)
                {
                    txtSaleValue.Focus();
                    txtSaleValue.Select();
                    txtSaleValue.SelectAll();
                    throw new Exception("ارزش فروش معتبر نيست");
                };
                #endregion

                #region بررسی تاریخ اسناد بر اساس تاریخ سال مالی جاری
                // The date must fall no earlier than the first day of the active year and no later
                // than one day after DSRealDateOnActiveYear. If that value is 10 March 14:00, the
                // limit is 11 March 14:00, so 11 March is accepted and 12 March is rejected.
                DateTime dt = BELDEVAN.DSRealDateOnActiveYear;
                if (txtSaleDate.ValidatedDate.Date < ActiceYears.GetFirstDayOfActiveYear.Miladi.Date ||
                    txtSaleDate.ValidatedDate.Date > dt.AddDays(1))
                {
                    txtSaleDate.Focus();
                    txtSaleDate.Select();
                    txtSaleDate.SelectAll();
                    throw new Exception("تاريخ فروش معتبر نيست");
                };
                #endregion
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            };


            // StopWaitForm sits after the catch, so the wait form closes whether validation passed
            // or failed.
            StopWaitForm();
        }

        /// <summary>
        /// Confirms the drop popup for the card in popDropCard.Tag, checking ni_AST_DropCard and
        /// applying the same active-year date window as the sale.
        /// </summary>
        private void OKDropCard()
        {
            //Check Accsess
            if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().ni_AST_DropCard)
            {
                CallSendError("FM_AST69Ln644:" + Environment.NewLine + "شما مجوز \"اسقاط اموال\" را نداريد.");
                return;
            };

            AST_CardRPTBase card = popDropCard.Tag as AST_CardRPTBase;
            if (card == null) { return; };

            if (!card.CanChangeState())
            {
                CallSendError("FM_AST45Ln651:" + Environment.NewLine + "کارت انتخابي براي اسقاط معتبر نيست");
                return;
            };

            StartWaitForm();
            try
            {
                #region بررسی تاریخ اسناد بر اساس تاریخ سال مالی جاری
                DateTime dt = BELDEVAN.DSRealDateOnActiveYear;
                if (txtDropDate.ValidatedDate.Date < ActiceYears.GetFirstDayOfActiveYear.Miladi.Date ||
                    txtDropDate.ValidatedDate.Date > dt.AddDays(1))
                {
                    txtDropDate.Focus();
                    txtDropDate.Select();
                    txtDropDate.SelectAll();
                    throw new Exception("تاريخ اسقاط معتبر نيست");
                };
                #endregion
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            };


            StopWaitForm();
        }

        #endregion

        #region T_22_0 کنترلها و انجام عملیات مربوطه

        /// <summary>
        /// تابع ویرایش و تکمیل رکوردهای انتخابي
        /// </summary>
        private void Edit_Item()
        {
            //Check Accsess
            if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().ni_PS_ASTCardEditor)
            {
                CallSendError("FM_AST312Ln627:" + Environment.NewLine + "شما مجوز \"ويرايش و تکميل کارت اموال\" را نداريد.");
                return;
            };

            try
            {

                // A fresh list is created on each call so that cards from an earlier selection are
                // not carried into this edit.
                _SelectedDatdForEdit = new List<AST_CardRPTBase>();

                List<AST_CardRPTBase> items = Utils.GetSelectedItems<AST_CardRPTBase>(grv);
                foreach (AST_CardRPTBase card in items)
                {
                    if (card.CanChangeState())
                    {
                        _SelectedDatdForEdit.Add(card);
                    };
                };

                if (SelectedDatdForEdit().Count > 0)
                {
                    EditSelected();
                };

            }
            catch (Exception ex)
            {
                CallSendError("FM_AST_332564Ln488:" +
                    Environment.NewLine + ex.Message);
            }

        }

        #endregion

        #region T_36_0 کنترلها و انجام عملیات مربوطه

        /// <summary>
        /// تابع کنترل رکوردهای انتخابي و سند سازی براي اسناد
        /// </summary>
        private void ControlAndSendDoc()
        {
            // Counts DataForSendDoc() and asks whether to issue accounting documents. Setting dtc
            // to 0 marks a decline. SendDoc runs only after the wait cursor has stopped and
            // iSendDoc has been re-enabled.
            if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_AST_SaveInitialCardsDocs)
            {
                CallSendError("شما مجوز صدور سند سوابق دارائي\u200C\u200Cها را نداريد");
                return;
            }

            // The button is disabled during the count to block a second click, and re-enabled
            // after the catch.
            iSendDoc.Enabled = false;
            StartWaitCu();
            int dtc = 0;
            try
            {
                dtc = DataForSendDoc().Count;
                if (dtc > 0)
                {
                    DialogResult dr = EV_SendMessage(this, string.Format(
                        "تعداد {0:###,###} کارت اموال جهت ارسال سند در اين گزارش وجود دارد." + Environment.NewLine +
                        "آيا تمايل داريد سند حسابداري براي اين اموال صادر شود؟" + Environment.NewLine +
                        "توجه کنيد که سند صرفا براي اقلام موجود در اين گزارش که قابليت صدور سند داشته باشند، صادر خواهد شد نه تمامي اموال.",
                        dtc
                        ), MessageType.Question);

                    // Either Yes or OK counts as consent; any other answer cancels sending.
                    if (dr != DialogResult.Yes && dr != DialogResult.OK)
                    {
                        dtc = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                CallSendError("FM_AST_CP442253Ln512:" + Environment.NewLine + ex.Message);
            }
            StopWaitCu();
            iSendDoc.Enabled = true;

            if (dtc > 0)
            {
                SendDoc();
            }

        }
        #endregion

        #region T_44_0 نمایش اطلاعات
        /// <summary>
        /// Temporarily switches typeOfData to the requested type combined with
        /// WithDocAndWithoutDoc. It keeps T3AndChiledsData if that flag was set, reloads the grid,
        /// and restores the previous value in finally. For example, if oldV is
        /// WithDoc|T3AndChiledsData and type is Sold, the load runs with
        /// Sold|WithDocAndWithoutDoc|T3AndChiledsData and typeOfData returns to
        /// WithDoc|T3AndChiledsData afterwards, so later loads and DODelete use the original mode.
        /// </summary>
        private void showExtraCards(CardsListType type)
        {
            CardsListType oldV = typeOfData;
            try
            {
                typeOfData = (type | CardsListType.WithDocAndWithoutDoc);

                if ((oldV & CardsListType.T3AndChiledsData) == CardsListType.T3AndChiledsData)
                {
                    typeOfData |= CardsListType.T3AndChiledsData;
                };

                SetDataSource();

            }
            catch
            {
                throw;
            }
            finally
            {
                typeOfData = oldV;
            };
        }

        private void ShowSoldCards() { showExtraCards(CardsListType.Sold); }

        private void ShowDropedCards() { showExtraCards(CardsListType.Dropped); }
        private void ShowDeletedCards() { showExtraCards(CardsListType.Deleted); }

        #endregion

        #region T_45_0 بارکد

        private void PreForPrintBarCode()
        { 
            SelectedDatdForEdit();
            // When SelectedDatdForEdit() is empty, the "all" option is forced on before the popup
            // opens.
            if (SelectedDatdForEdit().Count < 1)
            {
                chkPrintBarCodeDataTypeAll.Checked = true;
            };

            popPrintBarCode.Show();
        }

        /// <summary>
        /// Picks the rows to print from the popup's radio choice: all rows in DataOnForm() or only
        /// the grid selection. If neither option is checked, items stays null and an error is
        /// shown.
        /// </summary>
        private void PrintBarCode()
        {
            List<AST_CardRPTBase> items = null;
            if (chkPrintBarCodeDataTypeAll.Checked)
            {
                items = DataOnForm();
            }
            else if (chkPrintBarCodeDataTypeSelected.Checked)
            {
                items = Utils.GetSelectedItems<AST_CardRPTBase>(grv);
            };

            if (items == null || items.Count < 1)
            {
                CallSendError("اطلاعاتي براي چاپ بارکد انتخاب نشده است");
                return;
            };

            BaseForm mainForm = RATES.BL.Helper.BELDEVAN.Client.MainForm as BaseForm;
            SerialKind kind = SerialKind.Serial;
            try
            {
                // The combo's SelectedIndex is cast directly to SerialKind, so the combo's item
                // order must match the enum's value order.
                kind = (SerialKind)comboBoxEdit1.SelectedIndex;
            }
            catch
            {
                kind = SerialKind.Serial;
            };

            RPT_ASTCardsBarCode.ShowReport(mainForm, kind, items, rptBarCodeSettings);
            // The wait form is stopped on the main form, which is also the form the report is
            // shown on.
            mainForm.StopWaitForm();
        }
        #endregion

        #region رویدادهای فرم و کنترل‌ها

        /// <summary>
        /// At design time nothing is loaded. At runtime the saved grid layout is read from
        /// GrvPropertiesFileFullName, the buttons are set, and money formatting with summaries is
        /// applied to the four price columns.
        /// </summary>
        private void AST_InitiallReport_Load(object sender, EventArgs e)
        {
            if (BELDEVAN.RUNTIME)
            {
                FRTPro.LoadData(FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName);
                SetBtns();
                Utils.SetDisplayFormatAndSummeryRLS(colRecordPrice);
                Utils.SetDisplayFormatAndSummeryRLS(colRealTimeEndValue);
                Utils.SetDisplayFormatAndSummeryRLS(colAmortization);
                Utils.SetDisplayFormatAndSummeryRLS(colBuy);
            };

            lblCounter.Visible = false;
            Cursor = Cursors.Default;
        }

        private void grv_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void mi_Close_ItemClick(object sender, ItemClickEventArgs e)
        {
            CoseForm();
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            CoseForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CoseForm();
        }

        private void iRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ignores clicks while a refresh is already running or while data is still loading
            // (AllValueReturned false).
            if (!iRefresh.Enabled || !AllValueReturned)
            {
                return;
            };

            iRefresh.Enabled = false;
            SetDataSource();
            iRefresh.Enabled = true;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reuses the toolbar handler; null event args are accepted because the handler does
            // not read them.
            iRefresh_ItemClick(sender, null);
        }

        private void frm_AST_CardsReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The grid layout is saved on close only when SaveFRTPRO is set.
            if (!SaveFRTPRO)
            {
                return;
            };

            iSaveControlProperty_ItemClick(sender, null);
        }

        private void iEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iEdit, new ButtonItemclickHandeler(Edit_Item));
        }

        private void iSendDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!iSendDoc.Enabled || !AllValueReturned)
            {
                return;
            };

            DoOnButtonItemClick(iSendDoc, new ButtonItemclickHandeler(ControlAndSendDoc));
        }

        private void iPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!AllValueReturned)
            {
                return;
            };

            grd.ShowPrintRibbonPreview();
        }

        /// <summary>
        /// Cascades the level-1 article choice downward. Only when the parent actually changes does
        /// it set level 2's parent and clear level 2's item and level 3, so no lower level keeps an
        /// item under the old parent.
        /// </summary>
        private void uc_Art_Lev1_SelectedItemChanged(UC_STK_ArticlesSelector control, Articles item)
        {
            if (!BaseNameCode.ISEqualByCompare(uc_Art_Lev2.SelectedParent, item))
            {
                uc_Art_Lev2.SelectedParent = item;
                uc_Art_Lev2.SelectedItem = null;
                uc_Art_Lev3.SelectedParent = null;
                uc_Art_Lev3.SelectedItem = null;
            };
        }

        private void uc_Art_Lev2_SelectedItemChanged(UC_STK_ArticlesSelector control, Articles item)
        {
            // Syncs level 1 upward to level 2's parent when they differ, then resets level 3 to
            // the new level-2 item with no selection.
            if (item != null && !BaseNameCode.ISEqualByCompare(uc_Art_Lev1.SelectedItem, uc_Art_Lev2.SelectedParent))
            {
                uc_Art_Lev1.SelectedItem = uc_Art_Lev2.SelectedParent;
            };

            if (!BaseNameCode.ISEqualByCompare(uc_Art_Lev3.SelectedParent, item))
            {
                uc_Art_Lev3.SelectedParent = item;
                uc_Art_Lev3.SelectedItem = null;
            };
        }

        private void uc_Art_Lev3_SelectedItemChanged(UC_STK_ArticlesSelector control, Articles item)
        {
            // Syncs level 2 upward to level 3's parent when a level-3 item is picked.
            if (item != null && !BaseNameCode.ISEqualByCompare(uc_Art_Lev2.SelectedItem, uc_Art_Lev3.SelectedParent))
            {
                uc_Art_Lev2.SelectedItem = uc_Art_Lev3.SelectedParent;
            };
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (!pnlTop.Enabled)
            {
                return;
            };

            // Disabling pnlTop fires pnlTop_EnabledChanged, which swaps the show panel for the
            // stop panel while the load runs; both are re-enabled after the catch.
            btnShow.Enabled = pnlTop.Enabled = false;
            try
            {
                SetDataSource();
            }
            catch (Exception ex)
            {
                CallSendError("ASTCL8734520" + Environment.NewLine + ex.Message);
            };

            btnShow.Enabled = pnlTop.Enabled = true;
        }

        private void pnlTop_EnabledChanged(object sender, EventArgs e)
        {
            pnlShow.Visible = pnlTop.Enabled;
            pnlStop.Visible = !pnlTop.Enabled;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Setting AllValueReturned to true also reopens every handler guarded by that flag.
            AllValueReturned = true;
        }

        private void iDelCards_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!AllValueReturned)
            {
                return;
            };

            DoOnButtonItemClick(iDelCards, new ButtonItemclickHandeler(DODelete));
        }

        private void iFinalizeCards_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iFinalizeCards, new ButtonItemclickHandeler(FinalizeCards));
        }

        /// <summary>
        /// Collects the selected cards that can change state into _SelectedDatdForEdit, reusing the
        /// list or creating it if null. It then calls ReplaceSelected after the wait cursor stops
        /// and the button is re-enabled. Relocation requires the GET_AST_ChangePlace flag.
        /// </summary>
        private void iSendForChangeLocation_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!iSendForChangeLocation.Enabled || !AllValueReturned)
            {
                return;
            };

            iSendForChangeLocation.Enabled = false;
            if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_AST_ChangePlace)
            {
                CallSendError("شما مجوز جابه\u200C\u200Cجايي اموال را نداريد");
                iSendForChangeLocation.Enabled = true;
                return;
            };

            StartWaitCu();
            try
            {
                if (_SelectedDatdForEdit == null)
                {
                    _SelectedDatdForEdit = new List<AST_CardRPTBase>();
                }
                else
                {
                    _SelectedDatdForEdit.Clear();
                };

                foreach (AST_CardRPTBase card in Utils.GetSelectedItems<AST_CardRPTBase>(grv))
                {
                    if (card.CanChangeState())
                    {
                        _SelectedDatdForEdit.Add(card);
                    };
                };
            }
            catch (Exception ex)
            {
                CallSendError("FM_AST_333564Ln715:" + Environment.NewLine + ex.Message);
            };

            StopWaitCu();
            iSendForChangeLocation.Enabled = true;

            if (SelectedDatdForEdit().Count > 0)
            {
                ReplaceSelected();
            };
        }

        private void iSaleSelectedCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A second click on this item while the popup is open closes the popup.
            if (popSale.Visible)
            {
                popSale.Hide();
                return;
            };

            if (!iSaleSelectedCard.Enabled || !AllValueReturned)
            {
                return;
            };

            iSaleSelectedCard.Enabled = false;
            AST_CardRPTBase card = null;
            try
            {
                // Only one focused card is taken. The checks run in order: a card is selected, it
                // belongs to the user's T3Id, and the user holds the sale flag.
                card = Utils.GetSelectedItem<AST_CardRPTBase>(grv);
                if (card == null)
                {
                    CallSendError("کارت اموال براي فروش انتخاب نشده است");
                }
                else if (card.T3Id != RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id)
                {
                    CallSendError("شما مجوز فروش اين کارت اموال را نداريد");
                }
                else if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_AST_SaleCard)
                {
                    CallSendError("شما مجوز فروش اموال را نداريد");
                }
                else
                {
                    // The popup is shown before it is filled and focused, so the value editor is
                    // visible when it receives focus.
                    popSale.Show();
                    SetPopSale(card);
                    txtSaleValue.Focus();
                    txtSaleValue.Select();
                    txtSaleValue.SelectAll();
                };
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            };

            iSaleSelectedCard.Enabled = true;
        }

        private void btnCancelSale_Click(object sender, EventArgs e)
        {
            // Clears the stored card and fields so that a later OK cannot act on the cancelled
            // card.
            SetPopSale(null);
            popSale.Hide();
        }

        private void btnOKSale_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnOKSale, new ButtonItemclickHandeler(OKSaleCard));
        }

        private void btnOkDrop_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnOkDrop, new ButtonItemclickHandeler(OKDropCard));
        }

        private void btnCancelDrop_Click(object sender, EventArgs e)
        {
            SetPopDrop(null);
            popDropCard.Hide();
        }

        private void iDropSelectedCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A second click on this item while the popup is open closes the popup, in the same
            // way as the sale item.
            if (popDropCard.Visible)
            {
                popDropCard.Hide();
                return;
            };

            if (!iDropSelectedCard.Enabled || !AllValueReturned)
            {
                return;
            };

            iDropSelectedCard.Enabled = false;
            AST_CardRPTBase card = null;
            try
            {
                // The same ordered checks as for sale are used here, with the GET_AST_DropCard
                // flag; on success focus goes to the drop date.
                card = Utils.GetSelectedItem<AST_CardRPTBase>(grv);
                if (card == null)
                {
                    CallSendError("کارت اموال براي اسقاط انتخاب نشده است");
                }
                else if (card.T3Id != RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id)
                {
                    CallSendError("شما مجوز اسقاط اين کارت اموال را نداريد");
                }
                else if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_AST_DropCard)
                {
                    CallSendError("شما مجوز اسقاط اموال را نداريد");
                }
                else
                {
                    popDropCard.Show();
                    SetPopDrop(card);
                    txtDropDate.Focus();
                    txtDropDate.Select();
                    txtDropDate.SelectAll();
                };
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            };

            iDropSelectedCard.Enabled = true;
        }

        private void btnShowSoldCards_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnShowSoldCards, new ButtonItemclickHandeler(ShowSoldCards));
        }

        private void btnShowDropedCards_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnShowDropedCards, new ButtonItemclickHandeler(ShowDropedCards));
        }

        private void btnShowDeletedCards_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnShowDeletedCards, new ButtonItemclickHandeler(ShowDeletedCards));
        }

        private void iPreintBarCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreForPrintBarCode();
        }

        private void btnCancelBarCodePrint_Click(object sender, EventArgs e)
        {
            popPrintBarCode.Hide();
        }

        private void btnOkBarCodePrint_Click(object sender, EventArgs e)
        {
            // The popup is hidden before printing starts, so it does not stay over the report.
            popPrintBarCode.Hide();
            DoOnButtonControlClick(btnOkBarCodePrint, new ButtonItemclickHandeler(PrintBarCode));
        }

        #endregion

        /// <summary>
        /// Follows the standard WinForms dispose pattern, releasing the designer components
        /// container only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

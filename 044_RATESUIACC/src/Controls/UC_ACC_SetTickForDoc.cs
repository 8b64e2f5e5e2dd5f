/*
 * Loads one accounting document by its numeric id and lets the user set three per-row flags (ISN,
 * ISPrePay, ISTempPey) in the grid before saving them back. The id is typed into the popSelectDoc
 * popup, and LoadDoc checks that the document exists and belongs to the logged-in user's T3 unit.
 * It then binds the header to bsAccDoc and the rows to grdDocMain, and keeps the document in
 * _DocInForm for the tick buttons and for SaveData. SaveData refuses to store the ticks unless the
 * ISN-ticked rows balance and the other rows balance. Grid layout, the auto-width choice and the
 * last loaded id are persisted through FRTPro and SerializeObject.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using static TELVEVIO.UI.Utils;

using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using RATES.BL.Acc;
using RATES.BL.CRDT;
using RATES.UI.STK;
using RATES.UI.Helper;
using TORRITRA.UI.Search;

namespace RATES.UI.ACC.Controls
{
   public partial class UC_ACC_SetTickForDoc : TELVEVIO.UI.Controls.BaseControl
   {
       #region Pro Files Control
       private const string FrtProFilesVer = "68_03.ini";

       /// <summary>
       /// Builds the layout file path from the FRTPro folder, this control's Name and
       /// FrtProFilesVer, so changing the version constant makes the code look for a different
       /// file.
       /// </summary>
       private string GrvPropertiesFileFullName()
       {
           return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + " GRV " + FrtProFilesVer;
       }
       private string FRTPRO_GetGrvAutoFitExtraField()
       {
           return "_GrvAoutoWidthV01";
       }
       private string FRTPRO_GetLstaDocByFormId()
       {
           // The key includes the user's T3 id, so the last loaded document id is remembered
           // separately for each unit.
           return "_" + RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id.ToString();
       }
       private void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
       {
           TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, this.gridView1, GrvPropertiesFileFullName());
           // The auto-width flag is stored apart from the grid layout file and is read back in
           // DoDefaultSelection.
           this.SerializeObject<bool?>(this, FRTPRO_GetGrvAutoFitExtraField(), this.gridView1.OptionsView.ColumnAutoWidth);
       }
       private void iDeleteProperties_ItemClick(object sender, ItemClickEventArgs e)
       {
           try
           {
               // Only the grid layout file is removed here; the separately serialized auto-width
               // value and last document id stay.
               if (System.IO.File.Exists(GrvPropertiesFileFullName()))
               {
                   System.IO.File.Delete(GrvPropertiesFileFullName());
               }
               this.CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد" + "، " + "لطفا اين پنجره را بسته و مجددا باز كنيد.");
               return;
           }
           catch (System.Exception exp)
           {
               this.CallSendError(exp);
           }
       }
       #endregion

       #region ConstructorAndDef
       /// <summary>
       /// Ids that failed to load or failed the unit check, kept so that a repeated attempt is
       /// rejected without another LoadById call.
       /// </summary>
       List<long> _WrongIds;
       Dictionary<long, AccDoc> _LoaddedDocs;
       /// <summary>
       /// The document currently shown; the tick buttons and SaveData read its rows through
       /// DocRowForControlTicks.
       /// </summary>
       AccDoc _DocInForm;
       
       public UC_ACC_SetTickForDoc()
       {
           InitializeComponent();
           _WrongIds = new List<long>();
           _LoaddedDocs = new Dictionary<long, AccDoc>();
           _DocInForm = null;
       }

       public override void DoDefaultSelection()
       {
           base.DoDefaultSelection();
           // The grid starts filtered to rows whose ISN flag is true.
           gridView1.ActiveFilterString = "[ISN] = True";
           ShowPopSelectDoc(); 
           TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, this.gridView1, GrvPropertiesFileFullName());
           // Falls back to true when no value was saved, which matches the designer default of
           // chkAutoWithGrv.
           this.chkAutoWithGrv.Checked = this.DeSerializeObject<bool?>(this, FRTPRO_GetGrvAutoFitExtraField()) ?? true;
           this.txtDocIdForLoad.Text = this.DeSerializeObject<string>(this, FRTPRO_GetLstaDocByFormId()) ?? "";
       }

       public override  bool Close()
       {
           // Saves the grid layout and auto-width flag every time the control closes.
           this.iSaveControlProperty_ItemClick(null, null);
           return base.Close();
       }

       #endregion

       #region Private Methods

       private int GetUserT3Id()
       {
           return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id;
       }
       private void LoadDoc()
       {
           String _DocIdFormating = txtDocIdForLoad.Text.Trim();
           // Empty input only puts the caret back in the id box; no load is attempted.
           if (_DocIdFormating.Length < 1)
           {
               txtDocIdForLoad.Focus();
               txtDocIdForLoad.Select();
               txtDocIdForLoad.SelectAll();
               return;
           }

           this.StartWaitForm();
           gridView1.BeginDataUpdate();
           try
           {
               // The RegEx mask allows a leading 1-9 and at most 17 more digits, so at most 18
               // digits reach this parse, which always fits in a long (19 digits).
               long _DocId = long.Parse(_DocIdFormating);
               if(_WrongIds.Contains(_DocId))throw new Exception(String.Format("شناسه ي {0} معتبر نيست يا متعلق به واحد شما نيست.", _DocId));

               AccDoc _Doc=null;
               // A document found in _LoaddedDocs skips both the existence check and the unit
               // check below.
               if(!_LoaddedDocs.TryGetValue(_DocId , out _Doc))
               {
                    _Doc = AccDoc.LoadById(_DocId);
                    if(_Doc==null)
                    {
                         _WrongIds.Add(_DocId);
                         throw new Exception(String.Format("شناسه ي {0} معتبر نيست.", _DocId));
                    }

                    // A document from another T3 unit is rejected and its id cached in _WrongIds
                    // like a missing one.
                    if (_Doc.T3Id != GetUserT3Id())
                    {
                         _WrongIds.Add(_DocId);
                         throw new Exception(String.Format("شناسه ي {0} متعلق به واحد شما نيست.", _DocId));
                    }
               }

               // The popup is hidden only after the id has passed all checks, so on an error it
               // stays open for another try.
               popSelectDoc.Hide();

               _DocInForm = _Doc;
               bsAccDoc.DataSource = _Doc;
               grdDocMain.DataSource = _Doc.DocRowForControlTicks();
               
               if (_Doc.DocHasNRow())
               {
                   // The id is remembered for the next session only when the document has cash
                   // rows.
                   SerializeObject(this, FRTPRO_GetLstaDocByFormId(), _Doc.Id.ToString());
               }
               else
               {
                   this.CallSendMessage("اين سند فاقد رديف نقدي است.");
               }
               return;
           }
           catch
           {
               throw;
           }
           finally
           {
               // Runs even when a check throws, so the grid is never left in its update-locked
               // state and the wait form always closes.
               gridView1.EndDataUpdate();
               this.StopWaitForm();
           }
       }

       private void ShowPopSelectDoc()
       {
           popSelectDoc.Show();
           txtDocIdForLoad.Select();
           txtDocIdForLoad.Focus();
           txtDocIdForLoad.SelectAll();
       }

       private void SaveData()
       {
           gridView1.CloseEditor();
           // Rows ticked ISN add into nbed/nbes and all other rows into isnBed/isnBes.
           List<DocRowForTickSet> ln = _DocInForm.DocRowForControlTicks();
           double isnBed = 0,
                  isnBes = 0,
                  nbed = 0,
                  nbes = 0;
           foreach (var tmp in ln)
           {
               if (tmp.ISN == true)
               {
                   nbed += tmp.TotalBed;
                   nbes += tmp.TotalBes;
               }
               else
               {
                   isnBed += tmp.TotalBed;
                   isnBes += tmp.TotalBes;
               }
           }

           // Each group must balance and the overall total must be non-zero. For example, ISN rows
           // 100/100 and other rows 50/40 give isnBed 50 against isnBes 40, so the save is
           // refused. A document whose amounts all sum to zero is refused as well.
           if ((isnBed != isnBes) || (nbed != nbes) || (isnBed + isnBes + nbed + nbes == 0))
               throw new Exception("اين سند تراز نيست : \n" 
                   + "  اختلاف نقدي: " + (nbed - nbes).ToString("###,###") 
                   + "\n  اختلاف غير نقدي: " + (isnBed - isnBes).ToString("###,###")
                   + "\n\n بدهكار: " + isnBed.ToString("###,###")
                   + "\n  بستانكار: " + isnBes.ToString("###,###")
                   + "\n  بدهكار نقدي: " + nbed.ToString("###,###")
                   + "\n  بستانكار نقدي: " + nbes.ToString("###,###")
                   );


           //متد ثبت در اين قسمت پياده سازي شده است 
           if (_DocInForm != null)
           {
               this.StartWaitForm();
               try
               {
                    try
                    {
                        // Moves focus off the row and back so a pending cell edit reaches its row
                        // object before saving; any exception here is swallowed so it cannot stop
                        // the save.
                        gridView1.MoveNext();
                        gridView1.MovePrev();
                    }
                    catch { }


                   // Stores the ticks with the logged-in user's id, then reloads the rows and
                   // raises the saved notification.
                   _DocInForm.SaveDocTicks(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
                   _DocInForm.DocRowForControlTicks();
                   this.CallObjectSaved();
                   return;
               }
               catch
               {
                   throw;
               }
               finally
               {
                   this.StopWaitForm();
               } 
           }
       }

       #endregion

       #region Events
       private void btnSelectDoc_Click(object sender, EventArgs e)
       {
           // The same button toggles the popup: it hides it if shown, otherwise it shows it and
           // focuses the id box.
           if (popSelectDoc.Visible)
           {
               popSelectDoc.Hide();
           }
           else
           {
               ShowPopSelectDoc();
           }
       }
       private void iLoadDoc_Click(object sender, EventArgs e)
       {
           this.DoOnButtonControlClick(iLoadDoc, LoadDoc);
       }

       private void btnSave_Click(object sender, EventArgs e)
       {
           this.DoOnButtonControlClick(btnSave, SaveData);
       }

       private void btnClose_Click(object sender, EventArgs e)
       {
           // Drops references to the caches and the current document before closing; Close also
           // persists the grid layout.
           _WrongIds = null;
           _LoaddedDocs = null;
           _DocInForm = null;
           this.Close();
       }

       private void chkAutoWithGrv_CheckedChanged(object sender, EventArgs e)
       {
           this.gridView1.OptionsView.ColumnAutoWidth = this.chkAutoWithGrv.Checked;
       }
       private void txtDocIdForLoad_Enter(object sender, EventArgs e)
       {
           txtDocIdForLoad.SelectAll();
       }

       private void btnTickAllISN_Click(object sender, EventArgs e)
       {
           // With no rows selected nothing changes. With exactly one row selected the action
           // applies to every row of the document, and with several selected it applies only to
           // those rows.
           var ln = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<DocRowForTickSet>(gridView1);
           if (ln.Count == 0) return;
           if (ln.Count == 1)
           {
               ln = _DocInForm.DocRowForControlTicks();
           }

           // Sets ISN on each chosen row and refreshes the grid so the change shows at once.
           foreach (var tmp in ln)
           {
               tmp.ISN = true;
               grdDocMain.RefreshDataSource();
           }
       }

       private void BtnReverceISN_Click(object sender, EventArgs e)
       {
           var ln = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<DocRowForTickSet>(gridView1);
           if (ln.Count == 0) return;
           if (ln.Count == 1)
           {
               ln = _DocInForm.DocRowForControlTicks();
           }

           foreach (var tmp in ln)
           {
               // Flips each row's ISN individually, so on a mixed selection ticked rows become
               // unticked and the others become ticked.
               if (tmp.ISN) tmp.ISN = false;
               else tmp.ISN = true;

               grdDocMain.RefreshDataSource();
           }
       }

       /// <summary>
       /// Follows the same selection rule as the ISN buttons but sets ISPrePay; the grid shows this
       /// field in both ColISPrePay and ISPrePay2.
       /// </summary>
       private void btnTickAllPre_Click(object sender, EventArgs e)
       {
           var ln = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<DocRowForTickSet>(gridView1);
           if (ln.Count == 0) return;
           if (ln.Count == 1)
           {
               ln = _DocInForm.DocRowForControlTicks();
           }
           
           foreach (var tmp in ln)
           {
               tmp.ISPrePay = true;
               grdDocMain.RefreshDataSource();
           }
       }

       /// <summary>
       /// Flips ISPrePay on each chosen row, using the same one-row-means-all rule.
       /// </summary>
       private void BtnRevercePre_Click(object sender, EventArgs e)
       {
           var ln = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<DocRowForTickSet>(gridView1);
           if (ln.Count == 0) return;
           if (ln.Count == 1)
           {
               ln = _DocInForm.DocRowForControlTicks();
           }
           
           foreach (var tmp in ln)
           {
               if (tmp.ISPrePay) tmp.ISPrePay = false;
               else tmp.ISPrePay = true;

               grdDocMain.RefreshDataSource();
               
           }
       }

       /// <summary>
       /// Sets ISTempPey on the chosen rows; the grid's colISTempPay column is bound to this
       /// spelling of the field.
       /// </summary>
       private void btnTickAllTemp_Click(object sender, EventArgs e)
       {
           
           var ln = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<DocRowForTickSet>(gridView1);
           if (ln.Count == 0) return;
           if (ln.Count == 1)
           {
               ln = _DocInForm.DocRowForControlTicks();
           }
           
           foreach (var tmp in ln)
           {
               tmp.ISTempPey = true;
               grdDocMain.RefreshDataSource();
           }
           
       }

       /// <summary>
       /// Flips ISTempPey on each chosen row, using the same selection rule as the other reverse
       /// buttons.
       /// </summary>
       private void BtnReverceTemp_Click(object sender, EventArgs e)
       {
           
           var ln = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<DocRowForTickSet>(gridView1);
           if (ln.Count == 0) return;
           if (ln.Count == 1)
           {
               ln = _DocInForm.DocRowForControlTicks();
           }
           
           foreach (var tmp in ln)
           {
               if (tmp.ISTempPey) tmp.ISTempPey = false;
               else tmp.ISTempPey = true;

               grdDocMain.RefreshDataSource();
           }

       }
       #endregion
    }
}

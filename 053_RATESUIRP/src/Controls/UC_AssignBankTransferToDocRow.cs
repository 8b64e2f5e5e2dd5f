/*
 * Lets the user give each row of an accounting document that needs a bank transfer a transfer
 * number and date, then saves them. The constructor that takes a document filters its loaded rows
 * into a list and binds that list to the grid. Focusing a grid row sets the current row, and OK
 * copies the number and date editors into it; because the grid shows the same objects, the edits
 * land in the list that save later sends. Save validates every row, asks for confirmation and the
 * user's national code, then calls AccDocRow.SaveTransfer. The grid layout is stored in a
 * versioned ini file.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraBars;
using static TELVEVIO.UI.Utils;
using RATES.BL.Acc;
using static RATES.BL.Helper.BELDEVAN;
using RATES.BL.RP;
using RATES.BL.Search;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RATES.UI.RP.Controls
{
	public partial class UC_AssignBankTransferToDocRow : BaseControl
	{

		#region Variables
		/// <summary>
		/// Row focused in the grid, set by grvBandedMaster_FocusedRowChanged; Ok writes the editor
		/// values into it and does nothing while it is null.
		/// </summary>
		private AccDocRow currentCheckRow;
		private Check currenCheckForCurrentRow;
		AccDoc _doc;
		/// <summary>
		/// Built once by LoadRows and used directly as the grid data source, so row edits and
		/// DoSave work on the same objects.
		/// </summary>
		List<AccDocRow> _rowsNeedBankTransfer;
		/// <summary>
		/// Set in DoSave from the document's rows; together with DRNeedsDoc it decides the last
		/// argument of SaveTransfer and which message is shown.
		/// </summary>
		bool DRNeedsCheck = false;
		bool DRNeedsDoc = false;
		bool CurrentDataRowIsBankTransfer;
		bool FRTProDataCleared = false;		

		#endregion Variables



		#region Constructor

		public UC_AssignBankTransferToDocRow()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Chains to the parameterless constructor so the grid exists before
		/// SetAndLoadGrdDataSource binds it.
		/// </summary>
		public UC_AssignBankTransferToDocRow(AccDoc doc) : this()
		{
			_doc = doc;
			SetAndLoadGrdDataSource();
		}

		AccDoc Doc()
		{
			return _doc;
		}



		#endregion Constructor

		#region Methodes

		/// <summary>
		/// Runs only while the list is null, so later calls keep the first result; a null document
		/// leaves an empty list, and an exception is reported while the rows added so far are kept.
		/// </summary>
		void LoadRows()
		{
			if (_rowsNeedBankTransfer == null)
			{
				_rowsNeedBankTransfer = new List<AccDocRow>();
				#region Load AccDocRows
				if (Doc() != null)
				{
					try
					{
						foreach (var item in Doc().RowsLoaded)
						{
							if (item.DRNeedBankTransfer == true)
							{
								_rowsNeedBankTransfer.Add(item);
							}
						}
					}
					catch (Exception ex)
					{

						CallSendError(ex);
					}
				}
				#endregion Load AccDocRows
			}
		}

		/// <summary>
		/// An empty list leaves the grid unbound.
		/// </summary>
		void SetAndLoadGrdDataSource()
		{
			LoadRows();
			if (_rowsNeedBankTransfer != null && _rowsNeedBankTransfer.Count > 0)
			{
				grdDocMain.DataSource = _rowsNeedBankTransfer;
				grvBandedMaster.RefreshData();
			}
		}

		/// <summary>
		/// After confirmation, returns the document to the audit stage under the logged-in user's
		/// id, hides the entry panel and closes the control.
		/// </summary>
		void ReturnDocTAUD()
		{
			AccDoc doc = Doc();
			if (doc == null)
			{
				return;
			}
			if (CallQuesstion("آيا مي‌خواهيد سند با شناسه " + doc.Id.ToString() + " را به واحد رسيدگي ارجاع دهيد؟"))
			{
				doc.RETURN_DOC_TO_AUDT_FromRP(Client.IDofLogedUser);
				tlCheckData.Visible = false;
				CallSendMessage(string.Format("اين سند با شناسه {0} به مرحله رسيدگي بازگشت داده شد.", doc.Id));
				Close();

			}
		}

		/// <summary>
		/// Does nothing unless the current row is a bank transfer and a check is set; shows the
		/// serial only when the refresh succeeds.
		/// </summary>
		void RefreshCheckSerial()
		{
			if (!CurrentDataRowIsBankTransfer || currenCheckForCurrentRow == null)
			{
				return;
			}
			if (currenCheckForCurrentRow.RefreshForAvailableSerial())
			{
				txtExportNo.Text = currenCheckForCurrentRow.Serial.ToString();
			}
		}

		private void grvBandedMaster_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			currentCheckRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRow>(grvBandedMaster);
		}
		void SaveFormSettings()
		{
			FRTPro.SaveData(FRTPro.FileType.GridView, grvBandedMaster, FormPropertiesFileFullName_Grv());

		}
		/// <summary>
		/// Deletes the grid layout file and clears the FRTPro files for this control's name; the
		/// change shows only after the window is reopened.
		/// </summary>
		void DeleteFormSettings()
		{
			try
			{
				if (System.IO.File.Exists(FormPropertiesFileFullName_Grv()))
				{
					System.IO.File.Delete(FormPropertiesFileFullName_Grv());
				}
				FRTPro.CleareFiles(this.Name);
				FRTProDataCleared = true;
				CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
			}
			catch (Exception ex)
			{

				CallSendError(ex);
			}
		}
		/// <summary>
		/// Example: FRTPro.Path followed by
		/// "UC_AssignBankTransferToDocRow_grvBandedMaster_3095.ini"; changing the version string
		/// makes layouts saved under the old name go unread.
		/// </summary>
		string FormPropertiesFileFullName_Grv()
		{
			return FRTPro.Path + this.Name + "_" + grvBandedMaster.Name + "_" + FRTPROFilesVer() + ".ini";
		}
		string FRTPROFilesVer()
		{
			return "3095";
		}
		void FRTPRO_LOAD()
		{
			FRTPro.LoadData(FRTPro.FileType.GridView, grvBandedMaster, FormPropertiesFileFullName_Grv());
		}
		
		private void btnReturnDoc_Click(object sender, EventArgs e)
		{
			base.DoOnButtonControlClick(btnReturnDoc, ReturnDocTAUD);
		}

		private void btnCansel_Click(object sender, EventArgs e)
		{
			Close();
		}
		void DoSave()
		{
			// Applies any values still sitting in the editors to the focused row before the rows
			// are validated.
			Ok();
            if (_rowsNeedBankTransfer == null || _rowsNeedBankTransfer.Count == 0 || Doc() == null)
            {
                throw new Exception("ER231205T: اطلاعات سند شناسايي نشد.");
            }

            if (string.IsNullOrEmpty(Client.LogedUser.NationalCode))
            {
                throw new Exception("كدملي شما در سیستم ثبت نشده است و ادامه‌ی اين عمليات برای شما مجاز نيست. لطفا نسبت به ثبت کدملي در بخش کاربران اقدام بفرماييد.");
            }
            #region Check Validity of rows
            string msg = "";
			// Stops at the first row lacking a date (DateTime.MinValue) or a number ("0" or
			// empty); otherwise adds a summary line per row whose amount is Bed+NBed when
			// positive, else Bes+NBes, e.g. Bed 1000 and NBed 500 give 1,500.
			foreach (var item in _rowsNeedBankTransfer)
			{
				if (item.CheckDate == DateTime.MinValue)
				{
					throw new Exception(string.Format("برای رديف {0} تاريخ حواله ثبت نشده است", item.RowNo));
				}
				if (item.ChekNo == "0" || item.ChekNo == string.Empty)
				{
					throw new Exception(string.Format("برای رديف {0} شماره حواله  ثبت نشده است", item.RowNo));
				}
				msg += string.Format("مبلغ {1} ريال حواله {2} تاريخ {3} {0} رديف{4}", 
					item.RowNo, 
					(item.Bed + item.NBed > 0 ? (item.Bed + item.NBed) : (item.Bes + item.NBes)).ToString("###,##0"), 
					item.ChekNo, 
					item.CheckDateHSStr,
					Environment.NewLine);
			}
			#endregion Check Validity of rows

			msg = "پس از ذخيره، امکان ويرايش اطلاعات وجود ندارد، آيا از انجام عمليات انصراف مي‌دهيد؟" + Environment.NewLine + msg;
			// The question asks whether to cancel, so only No continues; Yes or Cancel end the
			// save.
			if (CallQuesstion3Type(msg) != DialogResult.No)
			{
				return;
			}

			// Only digits are accepted; the entry must match the stored national code after
			// trimming both.
			string code = TELVEVIO.UI.Forms.frmGetSingleData.GetData(TopLevelControl, "كد ملي خود را وارد کنيد", "", "[0-9]*", false);

			if (string.IsNullOrEmpty(code))
			{
				throw new Exception("كدملي وارد نشده است. ادامه‌ی عمليات ممکن نيست");
			}

			if (Client.LogedUser.NationalCode.Trim() != code.Trim())
			{
				throw new Exception("كد ملي وارد شده صحيح نيست، ادامه‌ی عمليات ممکن نيست.");
			}



			try
			{
				StartWaitForm();

                // The document id in the question is taken from the first row's DId.
                if (CallQuesstion3Type(string.Format("شما درخواست ثبت شماره حواله برای سند با شناسه {0}  را داده ايد، آيا اطمينان داريد اين درخواست اعمال شود؟", _rowsNeedBankTransfer[0].DId)) == DialogResult.Yes)
				{
					// Stops at the first row flagged as needing a check or a document, so at most
					// one of the two flags is set by this loop.
					foreach (var item in Doc().RowsLoaded)
					{
						if (item.DRNeedToCheck == true && DRNeedsCheck == false)
						{
							DRNeedsCheck = true;
							break;
						}
						if (item.DRNeedToDocument == true && DRNeedsDoc == false)
						{
							DRNeedsDoc = true;
							break;
						}
					}

					
					// The final argument is true only when no row needs a check or a document.
					AccDocRow.SaveTransfer(Client.LogedUser.Id, Doc().T3Id, _rowsNeedBankTransfer,!DRNeedsCheck && !DRNeedsDoc);
					if (DRNeedsCheck || DRNeedsDoc)
					{
						StopWaitForm();
						CallSendMessage(string.Format("اطلاعات حواله‌ها ثبت شد. سند برای ثبت اطلاعات چک/فیش آماده است"));
					}
					else
					{

						StopWaitForm();
						CallSendMessage(string.Format("سند با شناسه {0} به مرحله‌ی تایید وصول مستندات ارسال شد", _doc.Id));
						
						if (Doc() != null)
						{
							StartWaitForm();
							// Reloads the document by id so the print preview reflects the saved
							// state.
							_doc = AccDoc.LoadById(_doc.Id);
							StopWaitForm();
							if (_doc != null && CallQuesstion("آيا تمايل داريد پيش نمايش چاپ سند را مشاهده کنيد؟"))
							{
								StartWaitForm();
								UI.ACC.RPT.PrintAccDocs.ShowPreView(Doc(), false);
							}
						}
					}
				}
				// Reached whether or not the second confirmation was accepted.
				Close();
			}
			catch (Exception ex)
			{

				// Closes the wait form before the exception goes back to DoOnButtonControlClick.
				StopWaitForm();
				throw ex;
			}
			StopWaitForm();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			base.DoOnButtonControlClick(btnSave, DoSave);
		}

		void PrintGrid()
		{
			this.PrintDevIprintableControl(grdDocMain, true, true);
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			base.DoOnButtonControlClick(btnPrint, PrintGrid);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			base.DoOnButtonControlClick(btnOK, Ok);
		}

		void Ok()
		{
			if (currentCheckRow == null)
			{
				return;
			}
			currentCheckRow.ChekNo = txtExportNo.Text.Trim();
			currentCheckRow.CheckDate = a_txtDate.ValidatedDate;
			grvBandedMaster.RefreshData();
		}

		private void btnExcel_Click(object sender, EventArgs e)
		{
			ExcelOuput<AccDocRow>(grvBandedMaster, btnExcel, true);
		}

		private void btnSaveFormSettings_Click(object sender, EventArgs e)
		{
			DoOnButtonControlClick(btnSaveFormSettings, SaveFormSettings);
		}

		private void btnDeleteFormSettings_Click(object sender, EventArgs e)
		{
			DoOnButtonControlClick(btnDeleteFormSettings, DeleteFormSettings);
		}

		private void UC_AssignBankTransferToDocRow_Load(object sender, EventArgs e)
		{
			// Skipped at design time; at runtime restores the saved layout and sets the date
			// editor to today, ignoring any exception so a missing layout does not block loading.
			if (!RUNTIME)
			{
				return;
			}
			try
			{
				FRTPro.LoadData(FRTPro.FileType.GridView, grvBandedMaster, FormPropertiesFileFullName_Grv());
				a_txtDate.ValidatedDate = DateTime.Now.Date;
			}
			catch
			{

			}
		}

		#endregion Methodes
	}
}

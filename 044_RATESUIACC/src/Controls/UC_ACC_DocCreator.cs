/*
 * A WinForms user control for composing an accounting document (AccDoc), whose rows are shown in a
 * banded grid. The two Get factories decide whether to reopen a given document or start a blank
 * one. The private constructor formats the money columns, restores saved grid, bar and dock
 * layouts, and fills the balance combo from coding metadata. The SelectedRow setter keeps grid
 * focus, the row editors and the detail panel on the same row. Excel import appends rows to the
 * open document, and the auto-recovery methods serialize an unsaved document to a per-user file so
 * it can be restored when the control checks on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using static TELVEVIO.UI.Utils;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.CRDT;
using RATES.BL.ORG;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.UI.ACC.Forms;
using RATES.UI.CRDT.Controls;
using RATES.UI.ORG.Controls.T3;

namespace RATES.UI.ACC.Controls
{
	public partial class UC_ACC_DocCreator : TELVEVIO.UI.Controls.BaseControl
	{
		/// <summary>
		/// Filled from R_txtRowDetail right after InitializeComponent and before the DesignMode
		/// return, so they hold the editor's designer-time colors even in the designer.
		/// </summary>
		Color C_txtRowDetailBackColor;
		Color C_txtRowDetailColor;

		/// <summary>
		/// Coding metadata loaded in the constructor. Combo item 0 is the fixed "نقدی" entry and
		/// item i (i &gt;= 1) is metaList[i - 1].
		/// </summary>
		List<CodingMetadata> metaList;
		CodingMetadata _selectedMetadata;
		/// <summary>
		/// Index in repositoryItemComboBoxTaraz. _selectedMetadata is derived from it as
		/// metaList[_comboSelectedIndex - 1].
		/// </summary>
		int _comboSelectedIndex;

		T3 _LogedUser;
		T3 _LogedUserOwner;

		bool loadCalled = false;
		/// <summary>
		/// AutoRecovery_Save writes nothing unless this is true.
		/// </summary>
		bool mustSave = false;

		/// <summary>
		/// The document being edited. The public constructor assigns it only after the private
		/// constructor has run, so code in the private constructor always sees null here.
		/// </summary>
		RATES.BL.Acc.AccDoc _DocInForm;
		List<RATES.BL.Acc.AccDocRow> selectedItems;
		RATES.BL.ORG.CostCenter lstCC;
		RATES.BL.Acc.T1 lstT1;
		RATES.BL.ORG.T3 lstT3;
		RATES.BL.Acc.Project lstPrj;
		RATES.BL.CRDT.T2 lstT2;
		string lstChOrDoc;
		HSDate lstDocOrCheckDate;
		bool lstIsCheck;
		bool AddMode;
		/// <summary>
		/// The row the grid last reported as focused. The SelectedRow setter compares against it to
		/// confirm that a focus change really took effect.
		/// </summary>
		RATES.BL.Acc.AccDocRow _selectByGrd;
		RATES.UI.ACC.Forms.frm_AccDocRowCreatorTools _frm_AccDocRowCreatorTools;
		RATES.BL.ORG.OrganizationUnit lstOrganUnit;

		bool lstIsBed = true;
		bool canEditRows = true;
		bool isFirstTimeAfteropen = true;
		public List<string> T3Checker = new List<string>();
		public int RTVDocType = -1;

		/// <summary>
		/// Any exception from LoadById is swallowed and doc stays null, so a failed or missing load
		/// yields a form with a new blank document.
		/// </summary>
		public static UC_ACC_DocCreator Get(long docId)
		{
			AccDoc doc = null;
			try { doc = BL.Acc.AccDoc.LoadById(docId); }
			catch { }
			return Get(doc);
		}


        /// <summary>
        /// بدست آوردن یک فرم ثبت سند حسابداری جدید و بر اساس شماره سند در صورت پیدا نشدن از لیست اسناد موجود در سیستم
        /// </summary>
        /// <param name="doc">تصویر یک سند از کلاس سند حسابداری</param>
        /// <returns>یک فرم ثبت سند حسابداری جدید و بر اساس شماره سند در صورت پیدا نشدن از لیست اسناد موجود در سیستم</returns>
        public static UC_ACC_DocCreator Get(BL.Acc.AccDoc doc)
		{
                // Reopens the document only when it is unnumbered (DocNo 0), in
                // NeedToConfirmByAccManager state, and owned by the logged-in user's T3. Any other
                // document, including a null one, a numbered one or another user's draft, is
                // dropped and a fresh AccDoc is used. For example, DocNo 15 always gives a blank
                // form.
                if (doc != null && doc.DocNo == 0 && doc.State == DocStateTypes.NeedToConfirmByAccManager && doc.T3Id == BELDEVAN.Client.LogedUserT3Id)
                    return new UC_ACC_DocCreator(doc);
                return new UC_ACC_DocCreator(new BL.Acc.AccDoc());
		}


		/// <summary>
		/// Shared setup that runs before the public constructor assigns the document. It does no
		/// data access in the designer or outside runtime.
		/// </summary>
		private UC_ACC_DocCreator()
		{
			InitializeComponent();

			this.C_txtRowDetailColor = R_txtRowDetail.ForeColor;
			this.C_txtRowDetailBackColor = R_txtRowDetail.BackColor;

			// Both returns leave the control with only its designer state: no formatting, saved
			// layouts or combo items.
			if (DesignMode) return;

            if (!BELDEVAN.RUNTIME) return;

			TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colTotalBedM);
			TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colTotalBesM);
			TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colNBed);
			TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colNBes);
			TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colBed);
			TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colBes);

			// Layout files are named from this.Name plus the FRTPROFilesVer suffix, so changing
			// that suffix makes older saved layouts be ignored.
			FRTPro.LoadData(FRTPro.FileType.GridView, grvBandedMaster, GrvPropertiesFileFullName);
			FRTPro.LoadData(FRTPro.FileType.BarManager, barManager_1, BarPropertiesFileFullName);
			FRTPro.LoadData(FRTPro.FileType.DockManager, dockManager1, DOCPropertiesFileFullName);

            // Substring(1) strips the dot, because DefaultExt is set without a leading period
            // ("BMD").
            saveFileDialog1.DefaultExt = ".BMD".Substring(1);
            saveFileDialog1.Filter = "اسناد سامانه بوم|*.BMD|RAD|*.RAD";
            openFileDialog1.DefaultExt = ".BMD".Substring(1);
            openFileDialog1.Filter = "اسناد سامانه بوم|*.BMD|RAD|*.RAD";

			// The fixed "نقدی" entry is added first so that each metadata entry sits one position
			// after its index in metaList.
			List<String> items = new List<string>();
			metaList = BL.Acc.CodingMetadata.LoadCodingMetadata();
			items.Add("نقدی");
			foreach (var m in metaList)
				items.Add(m.Name);

			this.repositoryItemComboBoxTaraz.Items.AddRange(items);
			// Preselects combo item 2, which maps to metaList[1], the second metadata entry. This
			// assumes LoadCodingMetadata returned at least two entries.
			var selectedItem = repositoryItemComboBoxTaraz.Items[2];
			this.barEditItemTaraz.EditValue = selectedItem;
			_comboSelectedIndex = 2;
			_selectedMetadata = metaList[_comboSelectedIndex - 1];

			// When the real date's year, after HSDate.ConvertMtoS, is later than the client's
			// working year, the document date defaults to that working year's last day. For
			// example, a real year of 1403 against a working year of 1402 gives LastOfYear of
			// 1402. The inner test parses as (doc set && empty UserDateStr) || doc null, and since
			// _DocInForm is still null here, it always passes.
			if (HSDate.ConvertMtoS(BELDEVAN.DSRealDate).Year > BELDEVAN.Client.CurrenClientYear4Char)
				if (_DocInForm != null && _DocInForm.UserDateStr == "" || _DocInForm == null)
					D_DocDate.Text = (string)BELDEVAN.Client.LastOfYear;
		}

        /// <summary>
        /// Runs the private setup first, then binds the document, so anything that needs the
        /// document must run after construction.
        /// </summary>
        public UC_ACC_DocCreator(BL.Acc.AccDoc doc):this()
		{
            _DocInForm = doc;

		}

		#region

		/// <summary>
		/// Cached by AutoRecovery_FileName on first use, so the folder path is computed once per
		/// control instance.
		/// </summary>
		private string _AutoRecovery_FolderName = string.Empty;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private string GrvPropertiesFileFullName
		{
            // For a control named X this gives FRTPro.Path + "X GRVB 4032.ini". The bar and dock
            // names below have no space before the tag, e.g. "XBARM 4032.ini".
            get { return FRTPro.Path + this.Name + " GRVB " + FRTPROFilesVer() + ".ini"; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private string BarPropertiesFileFullName
		{
            get { return FRTPro.Path + this.Name + "BARM " + FRTPROFilesVer() + ".ini"; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private string DOCPropertiesFileFullName
		{
            get { return FRTPro.Path + this.Name + "DOCM " + FRTPROFilesVer() + ".ini"; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RATES.BL.Acc.AccDoc DocInForm
		{
			get
			{
				return _DocInForm;
			}
		}

		private RATES.BL.Acc.AccDocRow _selectedRow;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RATES.BL.Acc.AccDocRow SelectedRow
		{
			get
			{
				return _selectedRow;
			}
			set
			{
                // Work is skipped only when value is already both the grid's focused row and the
                // current selection. Otherwise the grid is asked to focus value, and the selection
                // is committed only if the grid then really reports value as focused. If it does
                // not, _selectedRow keeps its old row.
                if (!(value == _selectByGrd && value == _selectedRow))
                {
                    FocouseRowOnGrd(value);
                    // Pumps pending messages so the grid finishes its focus change before it is
                    // read back.
                    System.Windows.Forms.Application.DoEvents();
                    if (value != _selectByGrd) _selectByGrd = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRow>(grvBandedMaster);
                    if (value == _selectByGrd)
                    {
                        _selectedRow = value;
                        SetRowToControl(_selectedRow);
                        // The editor controls and the detail panel are updated together, only
                        // after the grid has agreed to the new row.
                        uC_AccDocRowDetail1.DocRow = _selectedRow;
                    }
                }
			}
		}

		private void SaveDataToExcel()
		{
            // Export is delegated to ExcelHelper, with the main form as the dialog owner.
            Helper.ExcelHelper.SaveAccDocToExcel(_DocInForm, BELDEVAN.Client.MainForm);
		}

		private void LoadFromExcel()
		{
            // A fresh dialog is used here rather than openFileDialog1, which is set up for BMD/RAD
            // document files.
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.DefaultExt = "xlsx";
            openDialog.FileName = "اطلاعات سند";
            openDialog.Filter = "Excel File|*.xlsx";
            openDialog.RestoreDirectory = true;
            openDialog.SupportMultiDottedExtensions = true;
            openDialog.Title = "لطفا فايل اکسل مورد نظر را بر اساس استاندارد معرفي شده، انتخاب کنيد.";

            if (openDialog.ShowDialog(this.TopLevelControl) == DialogResult.OK)
				GetFromExcelFile(openDialog.FileName);
		}

		private void GetFromExcelFile(string fileName)
		{
			// An empty or missing path returns silently, without a wait form or a message.
			if (fileName == "" || !File.Exists(fileName)) return;

			StartWaitForm();
			try
			{
				AccDocRow selectedRow = SelectedRow;
				bool isEmptyRow = false;
				// Detects a form holding only one placeholder row (negative Id and CodeId, i.e.
				// not yet saved or coded). That row is removed after the import so the imported
				// rows are not preceded by a blank one.
				if (selectedRow != null && selectedRow.Id < 0 && selectedRow.CodeId < 0 && _DocInForm.Rows.Count < 2)
					isEmptyRow = true;

				List<AccDocRow> lst = new List<AccDocRow>();
				// The import receives the current document. Its result replaces the empty list
				// created on the line above.
				lst = TORRITRA.BL.Acc.AccDocRow_GetFromExcel.GetFromExcelFile(fileName, DocInForm);
				// If the document is null or has no rows, or the import returns nothing, the
				// method just stops the wait form and shows no message.
				if (_DocInForm != null && _DocInForm.Rows.Count > 0 && lst != null && lst.Count > 0)
				{
					try
					{
						AccDocRow selRow = null;
						// The last imported row is pushed into the editor controls. If
						// SetRowToControl throws, it is stored straight into _selectedRow instead.
						selRow = lst[lst.Count - 1];
						if (selRow != null)
						{
							if (isEmptyRow)
								if (_DocInForm.Rows.Count > 1)
								{
									// Picks the first row that still has negative Id and CodeId,
									// which is the placeholder detected earlier.
									AccDocRow firstAdded_ = _DocInForm.Rows.Where(p => p.Id < 0 && p.CodeId < 0).ToList()[0];
									if (firstAdded_ != null)
										_DocInForm.Rows.Remove(firstAdded_);
								}
							try
							{
								SetRowToControl(selRow);
							}
							catch { _selectedRow = selRow; }
						}
						// Rows are re-sorted and renumbered, then the grid is rebound so the
						// appended rows appear. Only after that is the last row selected through
						// the setter, so the grid can actually focus it.
						_DocInForm.SortRowsByRowNoAndCorrectRowNo();
						grdDocMain.DataSource = _DocInForm.Rows;
						grvBandedMaster.RefreshData(); grdDocMain.Refresh();
						SelectedRow = _DocInForm.Rows[_DocInForm.Rows.Count - 1];
						CallSendMessage("به رديف\u200Cهای اين سند " + lst.Count.ToString() + " رديف اضافه شد.");
					}
					catch (Exception ex)
					{
						// Rethrown to the outer catch, which stops the wait form and reports the
						// error.
						throw ex;
					}
				}
				// The wait form is stopped on both the success path and the error path.
				StopWaitForm();
			}
			catch (Exception ex)
			{
				StopWaitForm();
				CallSendError(ex);
			}
		}

		#endregion

		#region FRTPRO

		/// <summary>
		/// Version suffix shared by every layout file name and both serialized checkbox keys.
		/// Changing it orphans all previously saved settings.
		/// </summary>
		string FRTPROFilesVer() { return "4032"; }
		string FRTPROREV_CHK_RepeatRow() { return "REV_CHK_RepeatRow" + FRTPROFilesVer(); }
		string FRTPROREV_CHK_BestFitGrd() { return "REV_CHK_BestFitGrd" + FRTPROFilesVer(); }

		private void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
		{
			FRTPro.SaveData(FRTPro.FileType.GridView, grvBandedMaster, GrvPropertiesFileFullName);
			FRTPro.SaveData(FRTPro.FileType.BarManager, barManager_1, BarPropertiesFileFullName);
			FRTPro.SaveData(FRTPro.FileType.DockManager, dockManager1, DOCPropertiesFileFullName);
			// The checkboxes are stored inverted (!Checked) under versioned keys, so the code that
			// reads them back must invert them again.
			SerializeObject(this, FRTPROREV_CHK_RepeatRow(), !chkRepeatRow.Checked);
			SerializeObject(this, FRTPROREV_CHK_BestFitGrd(), !chkBestFitGrd.Checked);
		}


		private void iDeleteProperties_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// Only the three layout files are deleted; the serialized checkbox values stay.
				// The defaults apply once the window is reopened, as the message says.
				if (File.Exists(GrvPropertiesFileFullName)) File.Delete(GrvPropertiesFileFullName);
				if (File.Exists(BarPropertiesFileFullName)) File.Delete(BarPropertiesFileFullName);
				if (File.Exists(DOCPropertiesFileFullName)) File.Delete(DOCPropertiesFileFullName);

				CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
			}
			catch (Exception ex) { CallSendError(ex); }
		}
		#endregion

		#region AUTO_RECOVERY HANDLER

		/// <summary>
		/// If a recovery file exists, the user is asked whether to restore it. If they decline,
		/// they are asked whether to delete it, and declining both keeps the file so the question
		/// repeats next time.
		/// </summary>
		void AutoRecovery_CheckOnLoad()
		{
			if (!DesignMode)
			{
				string fileName = AutoRecovery_FileName();
				if (File.Exists(fileName))
				{
					try
					{
						if (!CallQuesstion("سند قبلي که در حال ثبت آن بوديد به دليل قطع برق يا دلايل مشابه به درستي تکميل نشده\u200Fاست، آيا تمايل داريد سند مذکور بازسازي شود؟"))
						{
							if (CallQuesstion("آيا تمايل داريد سند مذکور حذف شود؟"))
								File.Delete(fileName);
						}
						else
						{
							// A document that is already saved (Id > 0) is replaced by a new
							// AccDoc, so recovered data is never loaded into a stored document.
							if (_DocInForm == null || _DocInForm.Id > 0) _DocInForm = new AccDoc();
							RecodableAccDoc.DeSerialize(fileName, ref _DocInForm);
							CallSendMessage("سند مذکور با موفقيت بازسازي شد");
							// AddMode is true only while SetDocToForm runs and is reset
							// immediately after.
							AddMode = true;
							SetDocToForm(_DocInForm);
							AddMode = false;
							if (_DocInForm.Rows.Count > 0)
							{
								// The selection is cleared through the setter and then read back.
								// Code is refreshed only if the setter actually left a row with an
								// ACCCode selected.
								SelectedRow = null;
								if (SelectedRow != null && SelectedRow.ACCCode != null)
									SetControlsByAccCode(SelectedRow.ACCCode);
							}
						}
					}
					catch (Exception ex) { CallSendError(("UC_ACDocC_3073Ln191:" + Environment.NewLine + ex.Message)); }
				}
			}
		}

		/// <summary>
		/// Removes the recovery file. Failures are reported, not thrown, so closing continues.
		/// </summary>
		void AutoRecovery_OnClose()
		{
			if (!DesignMode)
				if (File.Exists(AutoRecovery_FileName()))
				{
					try { File.Delete(AutoRecovery_FileName()); }
					catch (Exception ex) { CallSendError(("UC_ACDocC_3071Ln203:" + Environment.NewLine + ex.Message)); }
				}
		}

		/// <summary>
		/// The path is per logged-in user id, e.g. ProgramFolderPerUser + "42\tmpDoc.RAD". The
		/// folder is created on demand, so calling this can create directories.
		/// </summary>
		string AutoRecovery_FileName()
		{
			if (_AutoRecovery_FolderName == string.Empty)
				_AutoRecovery_FolderName = Folders.ProgramFolderPerUser + BELDEVAN.Client.IDofLogedUser.ToString() + @"\";

			if (!Directory.Exists(_AutoRecovery_FolderName))
				Directory.CreateDirectory(_AutoRecovery_FolderName);

			return _AutoRecovery_FolderName + "tmpDoc.RAD";
		}

		void AutoRecovery_Save()
		{
			// Only unsaved documents (Id < 1) are written, and only when mustSave is set.
			// Serialization errors are reported rather than thrown.
			if (_DocInForm == null || _DocInForm.Id >= 1 || !mustSave) return;
			try { RecodableAccDoc.Serialize(_DocInForm, AutoRecovery_FileName()); }
			catch (Exception ex) { CallSendError(("UC_ACDocC_3078Ln225:" + Environment.NewLine + ex.Message)); }
		}

		#endregion

		private System.ComponentModel.IContainer components;
		private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
		private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		/// <summary>
		/// The grid whose DataSource is _DocInForm.Rows. GetFromExcelFile rebinds it after
		/// appending rows.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grdDocMain;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvBandedMaster;
		/// <summary>
		/// These six money columns get RLS display format and summaries in the constructor.
		/// </summary>
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalBesM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalBedM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNBes;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNBed;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBes;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBed;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonyRatio;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonyName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVahed;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheckDateHS;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheckNo;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDateHS;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMadrak;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetail;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT3Code;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2Code;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT1code;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPCode;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCCCode;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCode1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowNo;
		private DevExpress.XtraBars.BarButtonItem iClose;
		private DevExpress.XtraBars.BarButtonItem iSave;
		private DevExpress.XtraBars.BarButtonItem iOK;
		private DevExpress.XtraBars.BarButtonItem iAddRow;
		private DevExpress.XtraEditors.TextEdit R_txtRowDetail;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelCodes;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraBars.BarButtonItem iPrint;
		private DevExpress.XtraEditors.PanelControl pnlDocHeader;
		private DevExpress.XtraEditors.RA.RAXGroupBox groupBox5;
		private DevExpress.XtraEditors.RA.RAXGroupBox groupBox1;
		private DevExpress.XtraEditors.RA.RAXGroupBox groupBox6;
		private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date D_DocDate;
		private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ D_ControlCode;
		private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N D_AttachedQuan;
		private DevExpress.XtraBars.BarButtonItem iDownRow;
		private DevExpress.XtraBars.BarButtonItem iUpRow;
		private UC_ACC_RowValueANDBedBes R_ValuAndBedBes;
		private DevExpress.XtraEditors.RA.RAXGroupBox grpRowDetail;
		private ExtraCodeSelector R_Code;
		private RATES.UI.ORG.Controls.T3.T3Selector R_T3;
		private System.Windows.Forms.TableLayoutPanel tblRowTop;
		private System.Windows.Forms.TableLayoutPanel tblRowInner;
		private System.Windows.Forms.TableLayoutPanel tblRowCode_T1;
		private System.Windows.Forms.BindingSource accDocRowBindingSource;
		private DevExpress.XtraBars.BarButtonItem iDelete;
		private ExtraProjectSelector R_projectSelector;
		private UC_ACC_CC_OR_T1_Selector ccT1Selector;
		private DevExpress.XtraBars.BarButtonItem iSaveControlProperty;
		private DevExpress.XtraBars.BarButtonItem iDeleteProperties;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private UC_ACC_CheckOrDocumentData R_CheckOrDocumentData1;
		private DevExpress.XtraEditors.CheckEdit chkBestFitGrd;
		private DevExpress.XtraEditors.CheckEdit chkRepeatRow;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TableLayoutPanel tlay_ISPREORTEMP;
		private DevExpress.XtraEditors.CheckEdit chk_ISPrePay;
		private DevExpress.XtraEditors.CheckEdit chk_ISTempPey;
		protected DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem iPrintN;
		private DevExpress.XtraBars.BarButtonItem iPrintZip;
		private DevExpress.XtraBars.BarButtonItem iSaveDocToFile;
		private DevExpress.XtraBars.BarButtonItem iOpenDocFromFile;
		private DevExpress.XtraBars.BarButtonItem iPrintOnUserSort;
		/// <summary>
		/// Both file dialogs are set up in the constructor with the BMD and RAD filters.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private DevExpress.XtraEditors.RA.RAXGroupBox grpValuAndBedBes;
		private DevExpress.XtraBars.BarButtonItem iPrintFromPRNXFiles;
		private DevExpress.XtraBars.BarButtonItem iDocDataVew;
		private DevExpress.XtraEditors.DropDownButton btnAccValueShower;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraBars.PopupControlContainer poupAccCodeValue;
		private UC_ACCCodeValueControler ucCodeValeu;
		private DevExpress.XtraBars.BarButtonItem iAccValueShow;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private UC_AccDocRowDetail uC_AccDocRowDetail1;
		private DevExpress.XtraEditors.SimpleButton btnDocRowToolsShower;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraBars.BarButtonItem iDocRowCreatorTools;
		private DevExpress.XtraBars.BarButtonItem iXtraPrint;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2Id;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOrganUnitName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOrganUnitId;
		/// <summary>
		/// Bar combo that holds "نقدی" followed by the metadata names. The constructor preselects
		/// its item 2.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem barEditItemTaraz;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxTaraz;
		private DevExpress.XtraBars.BarButtonItem iPrintT;
		private DevExpress.XtraBars.BarButtonItem iOpenDoc;
		private DevExpress.XtraBars.BarButtonItem iChangeRow;
		private DevExpress.XtraEditors.RA.RAXGroupBox raxGroupBox1;
		private DevExpress.XtraEditors.RA.RAXGroupBox grpDocDetail;
		private DevExpress.XtraEditors.TextEdit D_TxtDocDetail;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ComboBoxEdit cmbDocType;
		private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txt_referred;
		private DevExpress.XtraBars.BarButtonItem iReverce;
		private DevExpress.XtraBars.BarButtonItem iReplace;
		private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
		private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOk;
		private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtAccCode;
		private TELVEVIO.UI.Controls.LabelT labelT1;
		private RATES.UI.CRDT.Controls.T2Selector R_T2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private System.Windows.Forms.Label label3;
		private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtYYYYMM;
		private DevExpress.XtraBars.BarButtonItem iDocRowConflictControl;
		private TORRITRA.UI.ACC.Controls.UC_ACC_SumOfSelectedRowsData uC_ACC_SumOfSelectedRowsData1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYYYYMM;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBCoding;
		private DevExpress.XtraBars.BarButtonItem iSaveDocToExcel;
		private DevExpress.XtraBars.BarButtonItem iExcelToDoc;
		private DevExpress.XtraBars.BarButtonItem iPrintGrd;
		private DevExpress.XtraBars.BarButtonItem iSaveGrdToExcel;
		private DevExpress.XtraBars.BarButtonItem iBalanceDoc;
	}
}

/*
 * Compares document rows against bank rows (both as CHConflict lists) for a selected T1 account,
 * grouped into one tab per result code. LoadDocData fills the master document list for a date
 * range, can reload bank rows as well, and rebuilds the per-code tabs. The Master lists hold
 * everything that was loaded. The Current lists are filtered views that are rebuilt lazily from
 * the masters while indexForSet selects a code, with byte.MaxValue meaning no filter. A tab change
 * or a load ends in SetSelectedCodeData, which clears the Current lists, sets the filter, rebinds
 * both grids and picks the visible split panels. The selection handlers then copy the last
 * selected row into the editors and total the selected Values into the sum labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RATES.BL.RP;
using RATES.BL.RP.Enums;
using DevExpress.XtraTab;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Acc;
using RATES.UI.Helper;

namespace RATES.UI.RP.Controls
{
	public partial class UC_RP_CheckConflict : TELVEVIO.UI.Controls.BaseControl
	{
		/// <summary>
		/// The last tab DoTabChanged acted on, so repeated notifications for the same tab are
		/// ignored.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage lstSelectedTabPage = null;
		/// <summary>
		/// Captured in the parameterless constructor before the T1 constructor overwrites
		/// LableText.
		/// </summary>
		private string defaultLblTex = "";
		private int maxMonth = 1;
		private List<CHConflict> _masterDocData = null;
		private List<CHConflict> _dataLoadedFromFile = null;
		private List<CHConflict> _masterBankData = null;
		private List<CHConflict> _masterBankDataFROMDB = null;
		private List<CHConflict> _CurrentDocData = null;
		private List<CHConflict> _CurrentBankData = null;
		private List<CHConflict> _selectedDocRow = null;
		private List<CHConflict> _selectedBankRow = null;
		/// <summary>
		/// Result code the Current lists are filtered by; byte.MaxValue (255) is the sentinel for
		/// all codes, shared with SetSelectedCodeData and DoTabChanged.
		/// </summary>
		private int indexForSet = byte.MaxValue;
		/// <summary>
		/// While false, DoTabChanged returns at once, so tabCodes.SelectedTabPage can be changed
		/// without a rebind.
		/// </summary>
		private bool dotabChage = true;
		/// <summary>
		/// Cached by SelectedT1(); once set, the selector form is not opened again.
		/// </summary>
		private RATES.BL.Acc.T1 _SelectedT1 = null;
		/// <summary>
		/// Evaluated once per instance, at construction, for the logged user's T3 id.
		/// </summary>
		private List<ActiceYears> activeYears = ActiceYears.GetLocalActiveYears(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
		private bool masterDocDataIsValid = false;
		private bool masterBankDataIsValid = false;
		private bool isFirstTime = true;

		private long BankInvent = 0;
		private long DocInvent = 0;
		private long sumDoc = 0;
		private long sumBank = 0;
		private bool lodCaled = false;

		private List<CHConflict> dataDoc = new List<CHConflict>();
		private List<CHConflict> dataBank = new List<CHConflict>();

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SplitContainerControl splitGrds;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraTab.XtraTabControl tabCodes;
		private DevExpress.XtraTab.XtraTabPage tabOK;
		private DevExpress.XtraTab.XtraTabPage tabNamoshakhas;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdDocs;
		private DevExpress.XtraGrid.Views.Grid.GridView grvDocs;
		private System.Windows.Forms.BindingSource cHConflictBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colCH_D_NoD;
		private DevExpress.XtraGrid.Columns.GridColumn colCodeD;
		private DevExpress.XtraGrid.Columns.GridColumn colDateD;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDebitD;
		private DevExpress.XtraGrid.Columns.GridColumn colNoteD;
		private DevExpress.XtraGrid.Columns.GridColumn colValueD;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDebitSTRD;
		private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ txtMonth;
		private DevExpress.XtraEditors.SimpleButton btnBankLoad;
		private DevExpress.XtraEditors.SimpleButton btnDocLoad;
		private System.Windows.Forms.GroupBox groupBox3;
		private DevExpress.XtraEditors.SimpleButton btnCalcData;
		private DevExpress.XtraEditors.CheckEdit chkDate;
		private DevExpress.XtraEditors.CheckEdit chkNo;
		private DevExpress.XtraEditors.CheckEdit chkValue;
		private DevExpress.XtraTab.XtraTabPage tabAll;
		private System.Windows.Forms.GroupBox groupBox4;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.TextEdit txtDocNote;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.LabelControl lblTitle;
		private DevExpress.XtraEditors.CheckEdit chkPreViewDoc;
		private RATES.UI.Controls.LookUpEdit_BNC lookDocCHTypes;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private System.Windows.Forms.GroupBox groupBox5;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private RATES.UI.Controls.LookUpEdit_BNC lookBankCHTypes;
		private DevExpress.XtraEditors.TextEdit txtBankNote;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdBank;
		private DevExpress.XtraGrid.Views.Grid.GridView grvBank;
		private DevExpress.XtraGrid.Columns.GridColumn colCH_D_NoB;
		private DevExpress.XtraGrid.Columns.GridColumn colCodeB;
		private DevExpress.XtraGrid.Columns.GridColumn colDateB;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDebitB;
		private DevExpress.XtraGrid.Columns.GridColumn colNoteB;
		private DevExpress.XtraGrid.Columns.GridColumn colValueB;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDebitSTRB;
		private DevExpress.XtraEditors.CheckEdit chkPreViewBank;
		private DevExpress.XtraEditors.CheckEdit chkCode;
		private DevExpress.XtraEditors.CheckEdit chkOldMonth;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraEditors.TextEdit txtBankcodetypename;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraEditors.TextEdit txtdoccodetypename;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraGrid.Columns.GridColumn colValueNotAbsD;
		private DevExpress.XtraEditors.SimpleButton btnDocPrint;
		private DevExpress.XtraEditors.SimpleButton btnBankPrint;
		private DevExpress.XtraGrid.Columns.GridColumn colDId;
		private DevExpress.XtraEditors.SimpleButton btnShowDoc;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit chkDateTypeDocDate;
		private DevExpress.XtraEditors.CheckEdit chkDateTypeUserDate;
		private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
		private DevExpress.XtraGrid.Columns.GridColumn colUserDate;
		private DevExpress.XtraEditors.CheckEdit chkMergeRows;
		private DevExpress.XtraGrid.Columns.GridColumn colOperationCode;
		private DevExpress.XtraGrid.Columns.GridColumn colBranchCode;
		private DevExpress.XtraGrid.Columns.GridColumn coTransactionType;
		private DevExpress.XtraGrid.Columns.GridColumn colCheckNumber2;
		private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ sumBanks;
		private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ sumDocs;
		private DevExpress.XtraGrid.Columns.GridColumn colBeds;
		private DevExpress.XtraGrid.Columns.GridColumn colBess;
		private DevExpress.XtraGrid.Columns.GridColumn colBed;
		private DevExpress.XtraGrid.Columns.GridColumn colBes;
		private DevExpress.XtraGrid.Columns.GridColumn colDetail;
		private DevExpress.XtraGrid.Columns.GridColumn colDNo;
		private DevExpress.XtraGrid.Columns.GridColumn colAccCodes;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txt_FromDate;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txt_ToDate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colCodeDescription;
		private DevExpress.XtraEditors.CheckEdit chkOldYear;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPrint;
		private DevExpress.XtraEditors.CheckEdit chkMergeRowsDoc;
		private DevExpress.XtraEditors.CheckEdit chkMergeRowsCheck;
		private DevExpress.XtraEditors.CheckEdit chkDateTypeCheck;
		private DevExpress.XtraGrid.Columns.GridColumn colSerial;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnDelete;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnHistory;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraGrid.Columns.GridColumn colDocControlCode;
		private DevExpress.XtraGrid.Columns.GridColumn colDocSayadId;
		private DevExpress.XtraGrid.Columns.GridColumn colDocSayadNationalCode;
		private DevExpress.XtraEditors.SimpleButton btnExcelDoc;
		private DevExpress.XtraEditors.SimpleButton benExcelBank;

		public UC_RP_CheckConflict()
		{
			// Multi-select on both grids lets the sum labels total several rows at once.
			InitializeComponent();
			defaultLblTex = LableText;
			grvDocs.OptionsSelection.MultiSelect = true;
			grvBank.OptionsSelection.MultiSelect = true;
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so defaultLblTex keeps the base label
		/// text; the given t1 is stored without the code check that SelectedT1 applies to picked
		/// accounts.
		/// </summary>
		public UC_RP_CheckConflict(RATES.BL.Acc.T1 t1)
			: this()
		{
			_SelectedT1 = t1;
			LableText = GetLableText(t1);
		}

		/// <summary>
		/// Each lazy accessor returns the same list instance and creates it on first use, so
		/// callers can Clear or AddRange without null checks.
		/// </summary>
		private List<CHConflict> MasterDocData()
		{
			if (_masterDocData == null)
			{
				_masterDocData = new List<CHConflict>();
			}
			return _masterDocData;
		}
		private List<CHConflict> DataLoadedFromFile()
		{
			if (_dataLoadedFromFile == null)
			{
				_dataLoadedFromFile = new List<CHConflict>();
			}
			return _dataLoadedFromFile;
		}
		private List<CHConflict> MasterBankData()
		{
			if (_masterBankData == null)
			{
				_masterBankData = new List<CHConflict>();
			}
			return _masterBankData;
		}

		private List<CHConflict> MasterBankDataFROMDB()
		{
			if (_masterBankDataFROMDB == null)
			{
				_masterBankDataFROMDB = new List<CHConflict>();
			}
			return _masterBankDataFROMDB;
		}

		/// <summary>
		/// Refills only when the list is empty, so callers must Clear it after changing
		/// indexForSet. Example: with indexForSet 3 and master codes 0,3,3,5 it returns the two
		/// code-3 rows. If nothing matches, it stays empty and re-scans the master on every call.
		/// </summary>
		private List<CHConflict> CurrentDocData()
		{
			if (_CurrentDocData == null)
			{
				_CurrentDocData = new List<CHConflict>();
			}
			if (_CurrentDocData.Count == 0)
			{
				if (indexForSet == byte.MaxValue)
				{
					_CurrentDocData.AddRange(MasterDocData());
				}
				else
				{
					foreach (CHConflict item in MasterDocData())
					{
						if (item.Code == indexForSet)
							_CurrentDocData.Add(item);
					}
				}
			}
			return _CurrentDocData;
		}

		/// <summary>
		/// Same lazy filtered view as CurrentDocData, built from MasterBankData.
		/// </summary>
		private List<CHConflict> CurrentBankData()
		{
			if (_CurrentBankData == null)
			{
				_CurrentBankData = new List<CHConflict>();
			}
			if (_CurrentBankData.Count == 0)
			{
				if (indexForSet == byte.MaxValue)
				{
					_CurrentBankData.AddRange(MasterBankData());
				}
				else
				{
					foreach (CHConflict item in MasterBankData())
					{
						if (item.Code == indexForSet)
							_CurrentBankData.Add(item);
					}
				}
			}
			return _CurrentBankData;
		}
		/// <summary>
		/// Rebinds both grids to the rows of one result code, or to all rows when code is
		/// byte.MaxValue, inside a Begin/EndDataUpdate pair.
		/// </summary>
		private void SetSelectedCodeData(int code)
		{
			grvDocs.BeginDataUpdate();
			grvBank.BeginDataUpdate();
			try
			{
				// Clearing first makes the CurrentDocData()/CurrentBankData() calls below refill
				// from the masters using the indexForSet assigned afterwards; reversing that order
				// would keep the old filter.
				CurrentDocData().Clear();
				CurrentBankData().Clear();
				// 255 skips the conversion; any other code goes through CHConflictResType's
				// explicit conversion, and a null result is handled like 255.
				CHConflictResType cType = (code == byte.MaxValue ? null : (CHConflictResType)code);
				List<CHConflict> deldoc = null;
				List<CHConflict> lstbank = null;
				if (code == byte.MaxValue || cType == null)
				{
					indexForSet = byte.MaxValue;
					lblTitle.Text = "نمايش همه موارد";
					tabCodes.SelectedTabPage = tabAll;
					splitGrds.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
					deldoc = CurrentDocData();
					lstbank = CurrentBankData();
				}
				else
				{
					indexForSet = code;
					lblTitle.Text =
						string.Format("عطف {0}: {1}       {2}",
						cType.Index,
						cType.BedName,
						cType.BedName == cType.BesName ? "" : cType.BesName);
					// Bank and doc codes show both panels; bank-only codes show Panel1 and leave
					// deldoc null; doc-only codes show Panel2 and leave lstbank null.
					if (cType.IsForBank)
					{
						if (cType.IsForDoc)
						{
							splitGrds.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
							deldoc = CurrentDocData();
						}
						else
						{
							splitGrds.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
						}
						lstbank = CurrentBankData();
					}
					else
					{
						splitGrds.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
						deldoc = CurrentDocData();
					}
				}
				// A grid on the hidden side gets a null data source.
				grdDocs.DataSource = deldoc;
				grdBank.DataSource = lstbank;
			}
			catch (Exception ex)
			{
				// Errors are reported through CallSendError and not rethrown, so the finally block
				// and the selection refresh still run.
				base.CallSendError(ex.Message);
			}
			finally
			{
				grvDocs.EndDataUpdate();
				grvBank.EndDataUpdate();
			}
			// Runs after the rebind so the editors and sums reflect the rows now bound.
			SetSelectedDocRowFromGrv();
			SetSelectedBankRowFromGrv();
		}
		private void DoTabChanged()
		{
			if (!dotabChage)
				return;
			XtraTabPage selectedTab = tabCodes.SelectedTabPage;
			if (selectedTab == lstSelectedTabPage) return;
			lstSelectedTabPage = selectedTab;
			// A null tab or a null Tag gives 255; otherwise GetInt32 converts the Tag, falling
			// back to 255.
			int code = selectedTab == null ? byte.MaxValue : (selectedTab.Tag == null ? byte.MaxValue : Convertors.GetInt32(selectedTab.Tag, byte.MaxValue));
			SetSelectedCodeData(code);
		}

		private void SetSelectedDocRowFromGrv()
		{
			// Copies the grid selection into _selectedDocRow; with nothing selected the editors
			// are reset and show-document is disabled.
			_selectedDocRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<CHConflict>(grvDocs);
			if (_selectedDocRow.Count == 0)
			{
				lookDocCHTypes.SelectedItemI = CHConflictResType.S00MoshakhasNshode;
				txtDocNote.Text = "";
				btnShowDoc.Enabled = false;
			}
			else
			{
				// The last item of the selection drives the editors. The lookup offers only that
				// row's TypesCanBeSetTo, and its name column is BedName for debit rows and BesName
				// otherwise.
				lookDocCHTypes.DataSource = _selectedDocRow[_selectedDocRow.Count - 1].TypesCanBeSetTo();
				lookDocCHTypes.NameCol.FieldName = _selectedDocRow[_selectedDocRow.Count - 1].IsDebit ? "BedName" : "BesName";
				lookDocCHTypes.SelectedItemI = _selectedDocRow[_selectedDocRow.Count - 1].ResultType;
				txtdoccodetypename.Text = _selectedDocRow[_selectedDocRow.Count - 1].ResulttypeName;
				txtDocNote.Text = _selectedDocRow[_selectedDocRow.Count - 1].Note;
				// Show-document is enabled only for a row with a positive DId.
				btnShowDoc.Enabled = _selectedDocRow[_selectedDocRow.Count - 1].DId > 0;
			}
			// Totals Value over every selected row, e.g. rows of 1,500 and 2,000 give 3500.
			sumDoc = 0;
			foreach (CHConflict item in _selectedDocRow)
			{
				sumDoc = sumDoc + item.Value;
			}

			// Both labels are rewritten because sumBank keeps its value from the last bank
			// refresh; the format prints 1234567 as "1,234,567" and 0 as "0".
			sumDocs.Text = string.Format("{0:#,###0}", sumDoc);
			sumBanks.Text = string.Format("{0:#,###0}", sumBank);
		}

		private void SetSelectedBankRowFromGrv()
		{
			// Bank counterpart of SetSelectedDocRowFromGrv, without the show-document button; it
			// recomputes sumBank and redraws both labels.
			_selectedBankRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<CHConflict>(grvBank);
			if (_selectedBankRow.Count == 0)
			{
				lookBankCHTypes.SelectedItemI = CHConflictResType.S00MoshakhasNshode;
				txtBankNote.Text = "";
			}
			else
			{
				lookBankCHTypes.DataSource = _selectedBankRow[_selectedBankRow.Count - 1].TypesCanBeSetTo();
				lookBankCHTypes.NameCol.FieldName = _selectedBankRow[_selectedBankRow.Count - 1].IsDebit ? "BedName" : "BesName";
				lookBankCHTypes.SelectedItemI = _selectedBankRow[_selectedBankRow.Count - 1].ResultType;
				txtBankcodetypename.Text = _selectedBankRow[_selectedBankRow.Count - 1].ResulttypeName;
				txtBankNote.Text = _selectedBankRow[_selectedBankRow.Count - 1].Note;
			}
			sumBank = 0;
			foreach (CHConflict item in _selectedBankRow)
			{
				sumBank = sumBank + item.Value;
			}

			sumDocs.Text = string.Format("{0:#,###0}", sumDoc);
			sumBanks.Text = string.Format("{0:#,###0}", sumBank);
		}

		#region Similar Code to LCMF
		public event OpenDocCalledHandeler OpenDocCalled;

		/// <summary>
		/// Returns the cached account or asks for one through frmACCT1Selector; a rejected pick
		/// throws, so callers never get null back.
		/// </summary>
		public BL.Acc.T1 SelectedT1()
		{
			if (_SelectedT1 == null)
			{
				_SelectedT1 = RATES.UI.ACC.Forms.frmACCT1Selector.SelcetByForm(this.TopLevelControl);
				// Accepts only a non-empty Code whose first character is '1'; the cache is reset
				// to null so the next call opens the selector again.
				if (_SelectedT1 == null || _SelectedT1.Code.Length == 0 || _SelectedT1.Code[0] != '1')
				{
					_SelectedT1 = null;
					throw new Exception("بانک انتخابي معتبر شناسائي نشد");
				}
			}
			return _SelectedT1;
		}

		private bool WithPreDoc()
		{
			// This constant false is passed through to LoadFromDocs.
			return false;
		}

		private DateTime fromdate()
		{
			// First day of the month given by txtMonth.SelectedIndex, used directly as the month
			// number, in the active year, returned as the Miladi date.
			return (new HSDate(
				ActiceYears.GetYer_YYYY(ActiceYears.ActiveYear),
				txtMonth.SelectedIndex, 1, true
				)).Miladi.Date;
		}

		private DateTime toDate(DateTime fromdat)
		{
			// Adds one month and subtracts a day; for the first of month 7 that gives the first of
			// month 8 minus one, the last day of month 7.
			return (new HSDate(fromdat)).AddMonths(1).AddDays(-1).Miladi.Date;
		}

		private BL.RP.CHConflict.DateType GetDateType()
		{
			// Precedence: DocDate wins over UserDate, and CheckDate is used when neither box is
			// checked.
			if (chkDateTypeDocDate.Checked)
				return BL.RP.CHConflict.DateType.DocDate;
			if (chkDateTypeUserDate.Checked)
				return BL.RP.CHConflict.DateType.UserDate;
			return BL.RP.CHConflict.DateType.CheckDate;
		}

		private void LoadDocData()
		{
			LoadDocData(true);
		}

		/// <summary>
		/// Reloads document rows for the entered range, optionally reloads bank rows, then rebinds
		/// and rebuilds the code tabs; every failure ends as a CallSendError message.
		/// </summary>
		private void LoadDocData(bool andBank)
		{
			try
			{
				// SelectedT1() either returns an account or throws, and a throw lands in the catch
				// below.
				if (SelectedT1() == null)
					throw new Exception("مجددا سعي کنيد");
				// Both date boxes are required; otherwise focus moves to the month selector and
				// nothing is reloaded.
				if (txt_FromDate.Text == string.Empty || txt_ToDate.Text == string.Empty)
				{
					txtMonth.Focus();
					txtMonth.Select();
					base.CallSendAlert("لطفا ماه را انتخاب کنِد");
					return;
				}

				DateTime fromdate, ToDate;
				if (txt_FromDate.Text != string.Empty && txt_ToDate.Text != string.Empty)
				{
					// Turning slashes into zeros gives comparable integers: "1402/05/10" becomes
					// 1402005010 and "1402/04/30" becomes 1402004030, so that range is rejected.
					string fromDigits = txt_FromDate.Text.Replace('/', '0');
					string toDigits = txt_ToDate.Text.Replace('/', '0');
					if (Convert.ToInt32(fromDigits) > Convert.ToInt32(toDigits))
					{
						txt_FromDate.Focus();
						txt_FromDate.Select();
						base.CallSendAlert("محدوده‌ی تاريخي وارد شده معتبر نيست. لطفا مجددا بررسي بفرماييد");
						return;
					}
					// Assumes yyyy/MM/dd with the slashes at positions 4 and 7, and passes the
					// year as its last two digits: "1402/05/10" gives HSDate(2, 5, 10, true).
					fromdate = (new HSDate(Convert.ToInt32(txt_FromDate.Text.Substring(2, 2)), Convert.ToInt32(txt_FromDate.Text.Substring(5, 2)), Convert.ToInt32(txt_FromDate.Text.Substring(8, 2)), true)).Miladi.Date;
					ToDate = (new HSDate(Convert.ToInt32(txt_ToDate.Text.Substring(2, 2)), Convert.ToInt32(txt_ToDate.Text.Substring(5, 2)), Convert.ToInt32(txt_ToDate.Text.Substring(8, 2)), true)).Miladi.Date;
				}
				else
				{
					fromdate = this.fromdate();
					ToDate = toDate(fromdate);
				}
				// A false result throws before any list is cleared, so the rows already loaded
				// stay bound.
				if (!CheckDateValidation(SelectedT1().Id, fromdate, ToDate, SelectedT1().T3Id, (byte)GetDateType()))         
					throw new Exception("امکان ثبت صورت مغايرت در بازه زماني انتخابي به علت تداخل زمانی با صورت مغایرت‌های ذخیره شده قبلی وجود ندارد");

				// The master is cleared before CurrentDocData, so that list's refill finds nothing
				// and it ends empty.
				MasterDocData().Clear();
				CurrentDocData().Clear();
				if (andBank)
					MasterBankDataFROMDB().Clear();
				tabCodes.SelectedTabPage = tabCodes.TabPages[1];
				// The first day of month 1 of the active year, passed to each LoadFromDocs call.
				DateTime firstDateOfCurrentYear = new HSDate( ActiceYears.GetYer_YYYY(ActiceYears.ActiveYear) , 1, 1, true).Miladi.Date;
				List<CHConflict> returnData;
				// With chkOldYear checked, LoadFromDocs runs twice: its flag is false on the first
				// call and true on the second, and the results are concatenated. A call is added
				// only when it returns at least one row.
				if (!chkOldYear.Checked)
				{
					returnData = CHConflict.LoadFromDocs(SelectedT1().T3Id, SelectedT1().Id, fromdate, ToDate, WithPreDoc(), ActiceYears.ActiveYear, chkOldMonth.Checked, false, GetDateType(), firstDateOfCurrentYear);
				}
				else
				{
					returnData = new List<CHConflict>();
					List<CHConflict> returnData1 = CHConflict.LoadFromDocs(SelectedT1().T3Id, SelectedT1().Id, fromdate, ToDate, WithPreDoc(), ActiceYears.ActiveYear, chkOldMonth.Checked, false, GetDateType(), firstDateOfCurrentYear);
					if (returnData1 != null && returnData1.Count > 0)
					{
						returnData.AddRange(returnData1);
					}
					returnData1 = CHConflict.LoadFromDocs(SelectedT1().T3Id, SelectedT1().Id, fromdate, ToDate, WithPreDoc(), ActiceYears.ActiveYear, chkOldMonth.Checked, true, GetDateType(), firstDateOfCurrentYear);
					if (returnData1 != null && returnData1.Count > 0)
					{
						returnData.AddRange(returnData1);
					}

				}

				// These flags and the bank button are set even when no rows came back.
				btnBankLoad.Enabled = true;
				isFirstTime = false;
				if (returnData != null && returnData.Count > 0)
					MasterDocData().AddRange(returnData);
				masterDocDataIsValid = true;
				// Only with andBank are file-loaded rows dropped and bank rows reloaded through
				// LoadBankDataFromDB(false).
				if (andBank)
				{
					DataLoadedFromFile().Clear();
					LoadBankDataFromDB(false);
				}
				// Reads the Tag as int?; a null tab, a null Tag or a non-int Tag gives 0 here,
				// unlike the 255 default in DoTabChanged.
				this.SetSelectedCodeData((tabCodes.SelectedTabPage == null || tabCodes.SelectedTabPage.Tag == null) ? 0 : (tabCodes.SelectedTabPage.Tag as int?).GetValueOrDefault());
				// Removes every page from index 3 upward and keeps the first three;
				// Application.DoEvents processes pending messages after each removal.
				for (int i = tabCodes.TabPages.Count - 1; i >= 3; i--)
				{
					tabCodes.TabPages.RemoveAt(i);
					Application.DoEvents();
				}
				// Seeded with 255, 0 and 1 so these codes never get a tab. Every other distinct
				// code gets one AddTab, doc codes before bank codes: doc codes 0,4,4,2 and bank
				// codes 2,7 add tabs 4, 2, 7.
				List<int> codes = new List<int>();
				codes.Add(byte.MaxValue);
				codes.Add(0);
				codes.Add(1);
				foreach (BL.RP.CHConflict item in MasterDocData())
				{
					if (!codes.Contains(item.Code))
					{
						codes.Add(item.Code);
						AddTab(item.Code);
					}
				}
				foreach (BL.RP.CHConflict item in MasterBankData())
				{
					if (!codes.Contains(item.Code))
					{
						codes.Add(item.Code);
						AddTab(item.Code);
					}
				}
			}
			catch (Exception exp)
			{
				// A message containing "Day must be between" is replaced by a short invalid-date
				// message; any other message is shown as it is.
				if (exp.Message.Contains("Day must be between"))
					base.CallSendError("تاريخ وارد شده معتبر نيست");
				else
					base.CallSendError(exp.Message);
			}
		}
		#endregion
	}
}

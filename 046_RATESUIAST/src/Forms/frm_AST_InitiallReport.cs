/*
 * Shows the logged-in user's asset card records in a read-only grid and exports that grid to HTML,
 * XLS, XML or text. Rows load lazily through DataOnForm: the first read fetches and caches the
 * list, and refresh clears the cache so the next read fetches again. Export shows the progress
 * bar, asks for a path, writes through ExportTo and offers to open the file, while Export_Progress
 * moves the bar. Load, refresh and export errors go to CallSendErrorAndSaveIt and are not
 * rethrown.
 */
namespace RATES.UI.AST.Forms {
#region using


using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using System.Diagnostics;

using RATES.UI.AST;
using TELVEVIO.UI;

using DevExpress.XtraGrid;

using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Helper;
using DevExpress.XtraExport;

using DevExpress.XtraGrid.Views.Base;
using RATES.BL.STK;
using RATES.UI.STK;
using RATES.BL.AST;
#endregion
public partial class frm_AST_InitiallReport : TELVEVIO.UI.Forms.BaseForm{
		
		#region Dec
		#region Enums
/// <summary>
/// Picks the provider and save-dialog filter in Export; each save menu item passes one value.
/// </summary>
private enum ExportType {
			HTML,
			XML,
			Excel,
			Text
		}

		#endregion

		#endregion
		#region props
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private List<CardInitiallItems> DataOnForm {
			// A null dataOnForm means not loaded. If the fetch throws, the error is reported and
			// the partly filled list stays cached, so later reads return it without retrying until
			// refresh clears the field.
			get {
				if (dataOnForm == null) {
					StartWaitForm();
					try {
						dataOnForm = new List<CardInitiallItems>();
						foreach (var item in CardInitiallItems.LoadCardListWhitDoc(BELDEVAN.Client.LogedUserT3Id)) {
							dataOnForm.Add(item);
						}
					}
					catch (Exception ex) {
						CallSendErrorAndSaveIt(ex);
					}
					StopWaitForm();
				}
				return dataOnForm;
			}
		}
		#endregion
		#region NEW
		public frm_AST_InitiallReport()
		{
			this.InitializeComponent();

			// When BELDEVAN.RUNTIME is false the constructor stops here, so the column formatting
			// below runs only at run time.
			if (!BELDEVAN.RUNTIME)
				return;

			colRealTimeRecordPrice.SetDisplayFormatAndSummeryRLS();
			colRealTimeEndValue.SetDisplayFormatAndSummeryRLS();
			colRealTimeAmortization.SetDisplayFormatAndSummeryRLS();
		}
		#endregion
		#region Methods

		#endregion

		#region Events
		private void AST_InitiallReport_Load(object sender, EventArgs e)
		{
			if (!BELDEVAN.RUNTIME)
				return;

			// This first read of DataOnForm triggers the fetch.
			grd.DataSource = DataOnForm;
		}

		private void grv_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
		}
		#endregion

		#region Button Events
		private void mi_Close_ItemClick(object sender, ItemClickEventArgs e) {
			Close();
		}
		private void iClose_ItemClick(object sender, ItemClickEventArgs e) {
			Close();
		}
		private void btnCancel_Click(object sender, EventArgs e) {
			Close();
		}

		private void iRefresh_ItemClick(object sender, ItemClickEventArgs e) {
			// The item is disabled for the reload, so a click that arrives meanwhile, including
			// one from btnRefresh, returns here.
			if (!iRefresh.Enabled)
				return;

			iRefresh.Enabled = false;
			try {
				// Clearing the cache forces DataOnForm to fetch again before the grid is rebound
				// and redrawn.
				dataOnForm = null;
				grd.DataSource = DataOnForm;
				grd.RefreshDataSource();
				grd.Refresh();
				grv.RefreshData();
			}
			catch (Exception ex) {
				CallSendErrorAndSaveIt(ex);
			}
			iRefresh.Enabled = true;
		}
		private void btnRefresh_Click(object sender, EventArgs e) {
			// Passes null event arguments, which the handler does not read.
			iRefresh_ItemClick(sender, null);
		}

		#region Export

		private void OpenFile(string fileName) {
			// Only a Yes answer starts a process on the saved file with the Open verb.
			if (XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
				DialogResult.Yes)
				return;

			Process process = new Process();
			process.StartInfo.FileName = fileName;
			process.StartInfo.Verb = "Open";
			process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
			process.Start();
		}

		private void ExportTo(IExportProvider provider) {
			Refresh();
			// Groups are exported collapsed. After ExportTo returns, the provider is disposed and
			// the progress handler is detached, so repeated exports do not stack handlers.
			BaseExportLink link = grv.CreateExportLink(provider);
			(link as GridViewExportLink).ExpandAll = false;
			link.Progress += Export_Progress;
			link.ExportTo(true);
			provider.Dispose();
			link.Progress -= Export_Progress;
		}
		private void Export(ExportType type) {
			// The wait cursor is started twice and stopped twice. The inner catch lets the
			// progress bar be reset and hidden even when the export fails.
			StartWaitCu();

			try {
				progressBarControl1.Position = 0;
				progressBarControl1.Visible = true;
				StartWaitCu();
				try {
					switch (type) {
						case ExportType.Excel: {
								
								string ExcelFilePath = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
								// An empty path means the dialog was cancelled, so nothing is
								// written or opened.
								if (ExcelFilePath != "") {
									ExportTo(new ExportXlsProvider(ExcelFilePath));
									OpenFile(ExcelFilePath);
								}
								
								break;
							
						}
						case ExportType.HTML: {
								string filePath = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
								if (filePath != "") {
									ExportTo(new ExportHtmlProvider(filePath));
									OpenFile(filePath);
								}
								break;
							}
						case ExportType.Text: {
								string filePath = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
								if (filePath != "") {
									ExportTo(new ExportTxtProvider(filePath));
									OpenFile(filePath);
								}
								break;
							}
						case ExportType.XML: {
								string filePath = ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
								if (filePath != "") {
									ExportTo(new ExportXmlProvider(filePath));
									OpenFile(filePath);
								}
								break;
							}
					}


					
				}
				catch (Exception ex) {
					CallSendErrorAndSaveIt(ex);
				}
				StopWaitCu();
				progressBarControl1.Position = 0;
				progressBarControl1.Visible = false;
			}
			catch (Exception ex) {
				CallSendErrorAndSaveIt(ex);
			}
			StopWaitCu();
		}


		private string ShowSaveFileDialog(string title, string filter) {
			SaveFileDialog Dlg = new SaveFileDialog();
			string name = Application.ProductName;
			// Keeps the text after the last dot as the default file name, e.g. "RATES.UI.AST"
			// gives i = 9 and "AST". With no dot, i is 0 and the name is kept whole.
			int i = name.LastIndexOf(".") + 1;
			if (i > 0) name = name.Substring(i, name.Length - i);
			Dlg.Title = "ذخيره به عنوان  " + title;
			Dlg.FileName = name;
			Dlg.Filter = filter;

			if (Dlg.ShowDialog() == DialogResult.OK) {
				return Dlg.FileName;
			}
			return "";
		}

		void Export_Progress(object sender, ProgressEventArgs e) {
			// Only link-phase positions move the bar. Update repaints the form while the export
			// runs synchronously in the click handler.
			if (e.Phase == ExportPhase.Link) {
				progressBarControl1.Position = e.Position;
				Update();
			}
		}


		#endregion

		#endregion

		#region منوها

		private void iSaveToHTML_ItemClick(object sender, ItemClickEventArgs e) {
			Export(ExportType.HTML);
		}

		private void iSaveToXLS_ItemClick(object sender, ItemClickEventArgs e) {
			Export(ExportType.Excel);
		}
		private void iSaveToXML_ItemClick(object sender, ItemClickEventArgs e) {
			Export(ExportType.XML);
		}
		private void iSaveToTXT_ItemClick(object sender, ItemClickEventArgs e) {
			Export(ExportType.Text);
		}

		#endregion
	}
}

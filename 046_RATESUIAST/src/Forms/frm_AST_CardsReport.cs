/*
 * Shows a grid of asset cards for one CardsListType, loads them in stages, and lets the user
 * export the grid or reset its saved layout. The constructor fixes the list type and panel
 * visibility, then RefreshData calls AST_CardRPTBase.LoadList with flags derived from that type
 * and RefreshLoadedData as its progress callback. The callback rebinds the grid whenever the
 * loaded count grows. AllValueReturned, stored as lblCounter's visibility, marks loading as
 * finished: it blocks exports while false and makes the callback set Cancel once true. The closing
 * helpers set a distinct DialogResult so the opener can act on the selected or sendable card ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using TELVEVIO.UI.Forms;
using static TELVEVIO.UI.Utils;
using RATES.BL.AST;
using RATES.BL.ORG;
using RATES.BL.Helper;
using RATES.BL.AccUse;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA;
using RATES.UI.STK;
using RATES.BL.STK;
using RATES.BL.Interfaces;
using RATES.UI.ORG;
using TELVEVIO.UI2;
using System.Diagnostics;
using DevExpress.XtraEditors;

namespace RATES.UI.AST.Forms
{
    public partial class frm_AST_CardsReport : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Treated as a flag set: it is tested with bitwise AND when loading and with plain
        /// equality in SetBtns, and it also selects the layout file names.
        /// </summary>
        CardsListType typeOfData;
        /// <summary>
        /// Stays null until the first load; RefreshLoadedData replaces it with each newer snapshot
        /// rather than filling it in place.
        /// </summary>
        List<AST_CardRPTBase> dataOnForm; 

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        List<AST_CardRPTBase> DataOnForm()
        {
            // SetDataSource reaches RefreshData, which assigns an empty list before calling
            // DataOnForm again, so this lazy path cannot recurse a second time.
            if (dataOnForm == null)
                SetDataSource();
            return dataOnForm;

        }

        List<AST_CardRPTBase> _SelectedDatdForEdit;
        public List<AST_CardRPTBase> SelectedDatdForEdit()
        {
            // Created on first access so callers never receive null.
            if (_SelectedDatdForEdit==null)
            {
                _SelectedDatdForEdit = new List<AST_CardRPTBase>();
            }
            return _SelectedDatdForEdit;
        }

        /// <summary>
        /// Copies each selected card's Id in selection order; gives an empty list when nothing is
        /// selected.
        /// </summary>
        public List<long> SelectedIdsForEdit()
        {
            List<long> returnValue = new List<long>();
            foreach (AST_CardRPTBase c in SelectedDatdForEdit())
            {
                returnValue.Add(c.Id);
            }
            return returnValue;
        }



        List<long> _DataForSendDoc;
        public List<long> DataForSendDoc()
        {
            // Built once on the first call and then cached; RefreshData does not clear it, so it
            // keeps the ids from the data loaded at that first call.
            if (_DataForSendDoc == null)
            {
                _DataForSendDoc = new List<long>();
                foreach (AST_CardRPTBase c in DataOnForm())
                {
                    // A card qualifies only if it can change state, belongs to the logged-in
                    // user's T3Id, and has DocId, ExportRowId and DirectImpExpRowId below 1, so 0
                    // or negative counts as not linked.
                    if (c.CanChangeState() && c.T3Id == BELDEVAN.Client.LogedUserT3Id&&c.DocId<1 && c.ExportRowId<1 && c.DirectImpExpRowId<1)
                    {
                        _DataForSendDoc.Add(c.Id);
                    }
                }
            }
            return _DataForSendDoc;
        }

        public bool SendDocForModifyPastYears = true;
        public CardInitiallItems.SendDocType SendDocType = CardInitiallItems.SendDocType.C;









        #region FRTPRO
        bool SaveFRTPRO = true;

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string FRTProVerAndType { get { return "V2066AST.ini"; } }


        int lstLoaded;


        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string GrvPropertiesFileFullName
        {
            get
            {
                // The file name includes the list type, so each type keeps its own grid layout.
                // For example, type value 2 gives Path + Name + " GRVB 2V2066AST.ini".
                return TELVEVIO.UI.Utils.FRTPro.Path + Name + " GRVB " + ((int)typeOfData).ToString() + FRTProVerAndType;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string BarPropertiesFileFullName
        {
            get
            {
                return TELVEVIO.UI.Utils.FRTPro.Path + Name + "BARM " + ((int)typeOfData).ToString() + FRTProVerAndType;
            }
        }

        private void iSaveControlProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the grid view layout is written here; the BARM file is only ever deleted in
            // this form.
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName);
        }

        private void iDeleteProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Each file is checked for existence first, so resetting a layout that was never
                // saved is not an error.
                if (File.Exists(GrvPropertiesFileFullName))
                {
                    File.Delete(GrvPropertiesFileFullName);
                }
                if (File.Exists(BarPropertiesFileFullName))
                {
                    File.Delete(BarPropertiesFileFullName);
                }
                // This runs only after both deletions succeed; an exception skips the message and
                // leaves SaveFRTPRO unchanged.
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
                SaveFRTPRO = false;

            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        #endregion








        #region Direct Export
        void OpenFile(string fileName)
        {
            // On Yes, starts the file with the shell "Open" verb, so whatever application is
            // associated with its extension opens it.
            if (XtraMessageBox.Show("آيا مي\u200Cخواهيد فايل ذخيره شده باز شود", "ذخيره ...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Process process = new Process();
                process.StartInfo.FileName = fileName;
                process.StartInfo.Verb = "Open";
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                process.Start();
            }
        }


        void ExportTo(DevExpress.XtraExport.IExportProvider provider)
        {
            Refresh();
            DevExpress.XtraGrid.Export.BaseExportLink link = grv.CreateExportLink(provider);
            ((DevExpress.XtraGrid.Export.GridViewExportLink)link).ExpandAll = false;
            // The handler is attached for this export only. Removing it with a new delegate works
            // because delegates compare equal by target and method, so repeated exports never
            // stack handlers.
            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(Export_Progress);
            link.ExportTo(true);
            // The provider is disposed after the link has written and before the caller offers to
            // open the file.
            provider.Dispose();
            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(Export_Progress);
        }

        enum ExportType
        {
            Excel, Text, XML, HTML  
        }
        void Export(ExportType type)
        {
            // The inner catch still lets the progress bar be reset and hidden when an export
            // fails. The outer catch covers failures while the bar is being set up.
            StartWaitCu();
            try
            {
                progressBarControl1.Position = 0;
                progressBarControl1.Visible = true;
                StartWaitCu();
                try
                {
                    switch (type)
                    {
                        case ExportType.Excel:
                            {
                                string sFile = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                                // An empty string means the dialog was cancelled, so nothing is
                                // exported or opened.
                                if (sFile != "")
                                {
                                    ExportTo(new DevExpress.XtraExport.ExportXlsProvider(sFile));
                                    OpenFile(sFile);
                                }
                                break;
                            }
                        case ExportType.HTML:
                            {
                                string sFile = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                                if (sFile != "")
                                {
                                    ExportTo(new DevExpress.XtraExport.ExportHtmlProvider(sFile));
                                    OpenFile(sFile);
                                }
                                break;
                            }
                        case ExportType.Text:
                            {
                                string sFile = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
                                if (sFile != "")
                                {
                                    ExportTo(new DevExpress.XtraExport.ExportTxtProvider(sFile));
                                    OpenFile(sFile);
                                }
                                break;
                            }
                        case ExportType.XML:
                            {
                                string sFile = ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
                                if (sFile != "")
                                {
                                    ExportTo(new DevExpress.XtraExport.ExportXmlProvider(sFile));
                                    OpenFile(sFile);
                                }
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    CallSendError(ex);
                }
                StopWaitCu();
                progressBarControl1.Position = 0;
                progressBarControl1.Visible = false;
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitCu();
        }

        string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            string name = Application.ProductName;
            // Keeps only the text after the last dot of ProductName; for "RATES.UI.AST", i is 7
            // and the name becomes "AST". With no dot, LastIndexOf gives -1, i is 0, and the name
            // is unchanged.
            int i = name.LastIndexOf(".") + 1;
            if (i > 0)
                name = name.Substring(i, name.Length - i);

            dlg.Title = "ذخيره به عنوان  " + title;
            dlg.FileName = name;
            dlg.Filter = filter;

            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.FileName;
            return "";
        }

        void Export_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only the Link phase moves the bar. Update forces a repaint because the export runs
            // on the UI thread.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                progressBarControl1.Position = e.Position;
                Update();
            }
        }

        #endregion


        #region Events

        private void iSaveToHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ignores the click while the button is disabled or rows are still loading. Disabling
            // it during the export stops a repeated click from starting a second export.
            if (!iSaveToHTML.Enabled || !AllValueReturned)
                return;
            iSaveToHTML.Enabled = false;
            Export(ExportType.HTML);
            iSaveToHTML.Enabled = true;
        }			
        private void iSaveToXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            if (!iSaveToXLS.Enabled || !AllValueReturned)
                return;
            iSaveToXLS.Enabled = false;
            Export(ExportType.Excel);
            iSaveToXLS.Enabled = true;
        }

        private void iSaveToXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!iSaveToXML.Enabled || !AllValueReturned)
                return;
            iSaveToXML.Enabled = false;
            Export(ExportType.XML);
            iSaveToXML.Enabled = true;
        }

        private void iSaveToTXT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!iSaveToTXT.Enabled || !AllValueReturned)
                return;
            iSaveToTXT.Enabled = false;
            Export(ExportType.Text);
            iSaveToTXT.Enabled = true;
        }
      
        void SetBtns()
        {
            // Uses equality, not bit tests, so a combined type enables none of these buttons.
            // WhithoutDoc enables finalize, send, edit and delete; WithDoc enables delete,
            // change-location, sale and drop.
            iFinalizeCards.Enabled =
                iSendDoc.Enabled =
                iEdit.Enabled = typeOfData == CardsListType.WhithoutDoc;
            iDelCards.Enabled = typeOfData == CardsListType.WhithoutDoc
                                || typeOfData == CardsListType.WithDoc;

            iSendForChangeLocation.Enabled = typeOfData == CardsListType.WithDoc;

            iSaleSelectedCard.Enabled = typeOfData == CardsListType.WithDoc;
            iDropSelectedCard.Enabled = typeOfData == CardsListType.WithDoc;
        }
        #endregion







        System.DateTime startTime;
        bool AllValueReturned
        {
            get
            {
                // The counter label is shown exactly while loading is in progress.
                return !lblCounter.Visible;
            }
            set
            {
                lblCounter.Visible = !value;
            }
        }
        
        public frm_AST_CardsReport(CardsListType type)
        {
            InitializeComponent();
            // Starts as "loading" so exports stay blocked and the counter stays visible until a
            // load finishes.
            AllValueReturned = false;
            typeOfData = type;
            // The conditions panel appears only for the T3AndChiledsData bit when the logged-in
            // user's T3 is marked IsSetad. The extra buttons appear for the T3AndChiledsData,
            // WithDocAndWithoutDoc or WithDoc bits.
            pnlConditions.Visible = (typeOfData & CardsListType.T3AndChiledsData) == CardsListType.T3AndChiledsData && BELDEVAN.Client.LogedUserT3IsSetad;
            pnlBtnsextra.Visible = (typeOfData & CardsListType.T3AndChiledsData) == CardsListType.T3AndChiledsData || (typeOfData & CardsListType.WithDocAndWithoutDoc) == CardsListType.WithDocAndWithoutDoc || (typeOfData & CardsListType.WithDoc) == CardsListType.WithDoc;
        }

        #region SetDataSource

        public void RefreshLoadedData(AST_CardRPTBase.ReportForLoadCardlist e)
        {
            try
            {
                // Once loading is marked finished, for instance by CoseForm during a load, the
                // callback only sets Cancel and returns.
                if (AllValueReturned)
                {
                    e.Cancel = true;
                    return;
                }
                // The grid is rebound only when more rows have arrived. BeginDataUpdate and
                // EndDataUpdate make it redraw once per snapshot.
                if (lstLoaded != e.LodedCount)
                {
                    lstLoaded = e.LodedCount;
                    grv.BeginDataUpdate();
                    grd.DataSource = dataOnForm = e.LoadedData();
                    grv.EndDataUpdate();
                }
                TimeSpan diff = DateTime.Now - startTime;
                // For 1500 of 12000 loaded after 65 seconds, this reads "1,500 / 12,000     01:05
                // 23.1A/S". The "###,###" format renders 0 as an empty string, and diff.Minutes
                // ignores whole hours.
                lblCounter.Text = e.LodedCount.ToString("###,###") + " / " + e.TotalCount.ToString("###,###")
                    + "     " +
                    diff.Minutes.ToString().PadLeft(2, '0') + ":"
                    + diff.Seconds.ToString().PadLeft(2, '0') + "      "
                    + (lstLoaded / diff.TotalSeconds).ToString("###,###.#") + "A/S";
                // Lets the form process clicks between batches, which is how a close request can
                // flip AllValueReturned while loading is under way.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CallSendError("UAST_437802" + Environment.NewLine + ex.Message);
            }
        }

        private void RefreshData(bool WithQues)
        {
            try
            {
                // Must be non-null before DataOnForm() is called, or the lazy getter would start
                // another load.
                if (dataOnForm == null)
                {
                    dataOnForm = new List<AST_CardRPTBase>();
                }
                if (DataOnForm().Count > 0)
                {
                    // If the user declines, the method returns before the wait form starts, and
                    // AllValueReturned keeps its previous value.
                    if (WithQues && !CallQuesstion("آيا اطلاعات موجود را ناديده گرفته و اطلاعات را بازسازي مي\u200C\u200Cکنيد؟"))
                    {
                        return;
                    }
                    else
                    {
                        dataOnForm.Clear();
                    }
                }
                lblCounter.Text = "";
                lstLoaded = 0;
                AllValueReturned = false;
                WaitForm().Start();
                // The deepest selected article level wins; "0" is passed when no level is
                // selected.
                string artCode=(uc_Art_Lev3.SelectedItem!=null)?
                    uc_Art_Lev3.SelectedItem.Code
                    :(uc_Art_Lev2.SelectedItem != null)?
                    uc_Art_Lev2.SelectedItem.Code
                    :(uc_Art_Lev1.SelectedItem != null) ? 
                    uc_Art_Lev1.SelectedItem.Code:
                     "0";
                // The start time feeds the elapsed time and rows-per-second rate shown by
                // RefreshLoadedData.
                startTime = DateTime.Now;
                // The selector's T3 Id is used only when an item is selected and the type has the
                // T3AndChiledsData bit; otherwise the logged-in user's T3Id is used. The result
                // state is checked in the order Deleted, Dropped, Sold, so a type carrying both
                // Deleted and Sold bits passes Deleted; with none of these bits it passes 0.
                AST_CardRPTBase.LoadList((typeOfData & CardsListType.WhithoutDoc)== CardsListType.WhithoutDoc 
                        || (typeOfData & CardsListType.WithDocAndWithoutDoc) == CardsListType.WithDocAndWithoutDoc
                        || (typeOfData & CardsListType.T3AndChiledsData) == CardsListType.T3AndChiledsData
                       , (typeOfData & CardsListType.WithDoc) == CardsListType.WithDoc 
                        || (typeOfData & CardsListType.WithDocAndWithoutDoc) == CardsListType.WithDocAndWithoutDoc
                        || (typeOfData & CardsListType.T3AndChiledsData) == CardsListType.T3AndChiledsData
                        , (typeOfData & CardsListType.T3AndChiledsData) == CardsListType.T3AndChiledsData
                        , T3Selector.SelectedItem == null ?
                        BELDEVAN.Client.LogedUserT3Id : 
                        (typeOfData & CardsListType.T3AndChiledsData) == CardsListType.T3AndChiledsData?
                        T3Selector.SelectedItem.Id:BELDEVAN.Client.LogedUserT3Id,
                        artCode, 
                        RefreshLoadedData,
                (typeOfData & CardsListType.Deleted) == CardsListType.Deleted? (int)CardInitiallItems.ResultStateType.Deleted:
                (typeOfData & CardsListType.Dropped) == CardsListType.Dropped ? (int)CardInitiallItems.ResultStateType.Dropped :
                (typeOfData & CardsListType.Sold) == CardsListType.Sold ? (int)CardInitiallItems.ResultStateType.Saled :
                0,
                (byte)0, false);
                // Rebinds to the final list, since the callback may have replaced dataOnForm with
                // a newer snapshot.
                grd.DataSource = DataOnForm();
            }
            catch (Exception ex)
            {
                CallSendError("UAST093452007:" + Environment.NewLine + ex.Message + Environment.NewLine + ex.ToString());
            }
            // These run after the catch, so the wait form stops and loading is marked finished
            // even when LoadList throws.
            WaitForm().Stop();
            AllValueReturned = true;
        }

        private void SetDataSource()
        {
            RefreshData(true);
        }
        #endregion
        private void CoseForm()
        {
            // Asks for confirmation only while loading is still in progress.
            if (!AllValueReturned && !CallQuesstion("نرم\u200C\u200Cافزار در حال خواندن اطلاعات است، آيا انصراف داده و پنجره را مي\u200C\u200Cبنديد؟"))
            {
                return;
            }
            // Marking loading as finished before closing makes any pending RefreshLoadedData
            // callback set Cancel.
            AllValueReturned = true;
            Close();
        }
        /// <summary>
        /// Each closing helper sets a different DialogResult for the opener: Yes means send
        /// documents, Retry means edit the selection, and Abort means replace the selection.
        /// </summary>
        void SendDoc()
        {
            DialogResult = DialogResult.Yes;
            Close();
        }
        void EditSelected()
        {
            DialogResult = DialogResult.Retry;
            Close();
        }
        void ReplaceSelected()
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        #region PrintBarCode
        // The sizes the barcode boxes default to (UC_AST_CardsReport: label 7 x 2.5 cm, barcode 6.8 x 1.5 cm), in the report's tenths of a millimetre.
        private RATES.UI.AST.RPT.BL.RptSettings rptBarCodeSettings = new RATES.UI.AST.RPT.BL.RptSettings { PageWidth = 700, PageHeight = 250, BarcodeWidth = 680, BarcodeHeight = 150 };
        #endregion
    }
}

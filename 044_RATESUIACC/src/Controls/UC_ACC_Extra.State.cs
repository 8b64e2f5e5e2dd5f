// The part of RATES.UI.ACC.Controls.UC_ACC_Extra that no file holds: its working state, the constructor from the
// voucher list and the helpers its other parts call (SetDocOnForm, SetMid, EnableItem, Clear), written from them.
using System.Collections.Generic;
using DevExpress.XtraBars;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.UI.ACC.Forms;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Extra
    {
        /// <summary>The voucher's rows with their supplementary data, the grid's source.</summary>
        List<SegmentedDocRow> source = new List<SegmentedDocRow>();
        /// <summary>The rows confirmed (Ok) and waiting for Save.</summary>
        List<SegmentedDocRow> saveList = new List<SegmentedDocRow>();
        /// <summary>A pending split: [0] the source row, [1] its new part.</summary>
        List<SegmentedDocRow> addList = new List<SegmentedDocRow>();
        /// <summary>Save's working lists: the first confirmed row of each voucher row, and those rows' ids.</summary>
        List<SegmentedDocRow> rowList = new List<SegmentedDocRow>();
        List<long> drIdList = new List<long>();
        SegmentedDocRow selectedRow;
        /// <summary>The two-digit year of the voucher on the screen.</summary>
        int year = BELDEVAN.Client.CurrenClientYear;
        /// <summary>The temporary ids given to new parts of a split.</summary>
        int counter;
        /// <summary>A split is pending; Ok set false when the last confirmation failed.</summary>
        bool flg, ok = true;
        bool loadCalled, formLoadCalled;
        AccDoc docinForm;
        frmAccDocList.DocListForCreatorObjec _CallerDoclistObject;

        /// <summary>
        /// The screen over the voucher chosen in the voucher list; list, next and previous go through the list's object.
        /// </summary>
        public UC_ACC_Extra(frmAccDocList.DocListForCreatorObjec callerDoclistObject)
            : this()
        {
            _CallerDoclistObject = callerDoclistObject;
            docinForm = callerDoclistObject == null ? null : callerDoclistObject.CurentSelectedDoc();
            if (docinForm != null)
                SetDocOnForm(docinForm.Id);
        }

        /// <summary>
        /// Loads the voucher's rows with their supplementary data into the grid and selects the first.
        /// </summary>
        void SetDocOnForm(long docId)
        {
            if (docinForm == null || docinForm.Id != docId)
                docinForm = AccDoc.LoadById(docId);
            if (docinForm == null) return;
            if (docinForm.Year > 0) year = docinForm.Year % 100;
            source = SegmentedDocRow.Load(docId, year) ?? new List<SegmentedDocRow>();
            saveList.Clear();
            addList.Clear();
            LableText = "اطلاعات تکميلي سند " + docinForm.Id;
            grdDocMain.DataSource = source;
            grdDocMain.RefreshDataSource();
            selectedRow = source.Count > 0 ? source[0] : null;
            Clear();
            SetItem(selectedRow);
        }

        /// <summary>
        /// The coding (MId) of the voucher's year, whose flags say which supplementary data a row takes; 0 with no voucher.
        /// </summary>
        int SetMid()
        {
            return docinForm == null ? 0 : CodeDetails.SetMid(year);
        }

        /// <summary>
        /// Turns every supplementary-data editor on or off.
        /// </summary>
        void EnableItem(bool enable)
        {
            cmb_Source.Enabled = cmb_Asset.Enabled = cmb_Award.Enabled = cmb_Subject.Enabled = enable;
            txt_T14.Enabled = txt_T15.Enabled = txt_T16.Enabled = txt_T19.Enabled = enable;
            incomeCode1.Enabled = ExtraAccrualT1Selector1.Enabled = FinanceDetailArticle1.Enabled = demandSubject1.Enabled = enable;
            rankNumber1.Enabled = debentureReceiverRank1.Enabled = enable;
        }

        /// <summary>
        /// Empties the supplementary-data editors (the amounts stay).
        /// </summary>
        void Clear()
        {
            cmb_Source.SelectedIndex = cmb_Asset.SelectedIndex = cmb_Award.SelectedIndex = cmb_Subject.SelectedIndex = -1;
            txt_T14.Text = txt_T15.Text = txt_T16.Text = txt_T19.Text = "";
            incomeCode1.SelectedItem = null;
            ExtraAccrualT1Selector1.SelectedItem = null;
            FinanceDetailArticle1.SelectedItem = null;
            demandSubject1.SelectedItem = null;
            rankNumber1.SelectedItem = null;
            debentureReceiverRank1.SelectedItem = null;
        }

        /// <summary>
        /// Keeps the grid's layout for the next opening (the close handlers call it).
        /// </summary>
        void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.BandedGridView, grvBandedMaster,
                TELVEVIO.UI.Utils.FRTPro.Path + Name + " GRVB.ini");
        }
    }
}

/*
 * A user control that chains three grids: the map-title lookup and the focused unit row decide
 * which budget codes load, and the focused code row decides which predict rows load. Each
 * Update*List method clears its list and grid first, then returns early if a needed selection is
 * missing, so every grid below it stays empty. Binding a grid fires that view's DataSourceChanged
 * handler, so each reload cascades down the chain. The lock, confirm and reject buttons save a
 * copy of the focused predict row with a new state, then reload the predict list. SQL errors go to
 * ShowError rather than up to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RATES.BL.BGT;
using RATES.BL.Helper;
using DevExpress.XtraGrid.Columns;


using TELVEVIO.UI;
using RATES.BL.ORG;
using DevExpress.XtraEditors.Repository;

namespace RATES.UI.BGT.Controls
{
     public partial class uc_BGT_Predict_Setad : TELVEVIO.UI.Controls.BaseControl
    {
        #region Init

        /// <summary>
        /// These lists hold the rows bound to the grids; lstPredict is also read by Unit_Changed to
        /// decide how the lock button looks.
        /// </summary>
        private List<BgtCode> lstCode;
        private List<BgtPredict> lstPredict;
        private List<T3> lstT3;
        private List<BgtMapTitle> lstMapTitle;

        /// <summary>
        /// The lists are created before InitializeComponent, so any handler that runs while the
        /// controls are set up finds them non-null.
        /// </summary>
        public uc_BGT_Predict_Setad()
        {
            lstCode = new List<BgtCode>();
            lstPredict = new List<BgtPredict>();
            lstT3 = new List<T3>();
            lstMapTitle = new List<BgtMapTitle>();
            InitializeComponent();
        }

        #endregion

        #region RefreshList

        /// <summary>
        /// Needs both a focused unit and a map title; if either is missing, the code grid stays
        /// empty, and so does the predict grid through Code_DataSourceChanged.
        /// </summary>
        private void UpdateCodeList()
        {
            lstCode.Clear();
            grdCode.DataSource = null;
          

            T3 selected = grvUnit.GetSelectedItem<T3>();
            BgtMapTitle mapT = cmbLMapTitle.EditValue as BgtMapTitle;
            if (selected == null || mapT == null)
                return;
         

            try
            {

                // Codes are fetched for the client's current year, the chosen map title and the
                // focused unit; binding them triggers UpdatePredictList.
                lstCode = BgtPredict.GetBgtInPredict(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear, mapT.Id, -1, selected.Id, -1); 
                grdCode.DataSource = lstCode;
     

            }
            catch (System.Data.SqlClient.SqlException e)
            {
                this.ShowError(e, "مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// Uses the focused code row, its RepId and the logged-in user's T3Id to load the predict
        /// rows for the current year and map title.
        /// </summary>
        private void UpdatePredictList()
        {
            lstPredict.Clear();
            grdPredict.DataSource = null;

            BgtMapTitle mapT = cmbLMapTitle.EditValue as BgtMapTitle;
            BgtCode selectedCode=grvCode.GetSelectedItem<BgtCode>();
            if (mapT == null || selectedCode == null)
                return;

            try
            {
                lstPredict = BgtPredict.GetAll(selectedCode.Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear, mapT.Id,selectedCode.RepId, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                grdPredict.DataSource = lstPredict;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                this.ShowError(e, "مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// The unit grid is bound to the list returned for the logged-in user's T3Id, not to lstT3.
        /// </summary>
        private void UpdateUnitList()
        {
            lstT3.Clear();
            grdUnit.DataSource = null;

            try
            {
                List<T3> lstA = T3.GetByParent(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                grdUnit.DataSource = lstA;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                this.ShowError(e, "مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// Only the first title is selected automatically, and that selection fires
        /// MapTitle_Changed. If GetAll returns no titles, the lookup stays empty and UpdateCodeList
        /// keeps returning early.
        /// </summary>
        private void UpdateMapTitleList()
        {
            this.cmbLMapTitle.Properties.DataSource = null;
            lstMapTitle.Clear();
            try
            {
                lstMapTitle = BgtMapTitle.GetAll();
                cmbLMapTitle.Properties.DataSource = lstMapTitle;
                if (lstMapTitle.Count > 0)
                    cmbLMapTitle.EditValue = lstMapTitle[0];
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                this.ShowError(e, "مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// The full exception text follows the message after blank lines; a null exception adds an
        /// empty detail part.
        /// </summary>
        private void ShowError(Exception e, string message)
        {
            this.CallSendError(string.Format("{0}\n\n\n\n{1}",
                message, e == null ? "" : e.ToString()));
        }


        #endregion

        #region Events

        /// <summary>
        /// Swaps the lock button between the two image indices from imgListBase and their labels,
        /// so the button offers the opposite action.
        /// </summary>
        private void SetLocked(bool isLocked)
        {
            if (isLocked)
            {
                btnLock.ImageIndex = 11;
                btnLock.Text = "باز کن";
            }
            else
            {
                btnLock.ImageIndex = 10;
                btnLock.Text = "قفل کن";
            }
        }

        /// <summary>
        /// UpdateCodeList rebinds the code grid, and that rebinding reloads lstPredict, so the lock
        /// check below reads the predict rows for the new unit.
        /// </summary>
        private void Unit_Changed(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateCodeList();
            // Only the first predict row's state is checked; an empty or null list shows the
            // button as unlocked.
            bool isLocked = lstPredict != null && lstPredict.Count > 0 && lstPredict[0].State == (int)PredictState.Locked;
            SetLocked(isLocked);
        }

        private void Unit_DataSourceChanged(object sender, EventArgs e)
        {
            UpdateCodeList();
        }

        /// <summary>
        /// Ignores edit values that are not a BgtMapTitle, such as the empty string the designer
        /// sets at start-up.
        /// </summary>
        private void MapTitle_Changed(object sender, EventArgs e)
        {
            if (!(cmbLMapTitle.EditValue is BgtMapTitle))
                return;
           
            UpdateCodeList();
        }

        private void Code_Changed(object sender, FocusedRowChangedEventArgs e)
        {
            UpdatePredictList();
        }

        private void Code_DataSourceChanged(object sender, EventArgs e)
        {
            UpdatePredictList();
        }

        /// <summary>
        /// Acts on the focused predict row; with no focused row the click does nothing.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {  
  
            BgtPredict selected = grvPredict.GetSelectedItem<BgtPredict>();
            if (selected == null)
                return;

            // This is a toggle. Locked goes back to Unlocked, and any other state (Confirmed,
            // Rejected or Unlocked) becomes Locked.
            PredictState state = (selected.State == (int)PredictState.Locked) ?
                PredictState.Unlocked : PredictState.Locked;
            try
            {


                // Every field is copied from the focused row except the first constructor argument
                // and the state, so only the state changes in what is saved.
                BgtPredict.save(new BgtPredict(-2, selected.T2Id, selected.T3Id, selected.Predict, selected.Dcode, selected.BcId, selected.AId, selected.BmtId, selected.RepNo, selected.Percent, selected.Status, selected.IsToSetad, state));


                // The button look is set from the state just saved, before the list is reloaded.
                SetLocked(state == PredictState.Locked);
                UpdatePredictList();
                this.CallSendMessage("عملیات با موفقیت انجام شد");
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                this.ShowError(ex, "مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {

            BgtPredict selected = grvPredict.GetSelectedItem<BgtPredict>();
            if (selected == null)
                return;

            // A row that is already Confirmed gets the success message without any call to the
            // server.
            if (selected.State == (int)PredictState.Confirmed)
            {
                this.CallSendMessage("عملیات با موفقیت انجام شد");
                return;
            }

            PredictState state = PredictState.Confirmed;
            try
            {

                BgtPredict.save(new BgtPredict(-2, selected.T2Id, selected.T3Id, selected.Predict, selected.Dcode, selected.BcId, selected.AId, selected.BmtId, selected.RepNo, selected.Percent, selected.Status, selected.IsToSetad, state));




                // After a confirm the row is no longer Locked, so the button goes back to its
                // "lock" look. The predict list is reloaded so the row shows its new state.
                SetLocked(false);
                UpdatePredictList();
                this.CallSendMessage("عملیات با موفقیت انجام شد");
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                this.ShowError(ex, "مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// Works like btnConfirm_Click, but saves the Rejected state, and a row that is already
        /// Rejected is not sent to the server.
        /// </summary>
        private void btnReject_Click(object sender, EventArgs e)
        {
            BgtPredict selected = grvPredict.GetSelectedItem<BgtPredict>();
            if (selected == null)
                return;

            if (selected.State == (int)PredictState.Rejected)
            {
                this.CallSendMessage("عملیات با موفقیت انجام شد");
                return;
            }

            PredictState state = PredictState.Rejected;
            try
            {

                BgtPredict.save(new BgtPredict(-2, selected.T2Id, selected.T3Id, selected.Predict, selected.Dcode, selected.BcId, selected.AId, selected.BmtId, selected.RepNo, selected.Percent, selected.Status, selected.IsToSetad, state));



                // A rejected row is no longer Locked, so the button returns to its lock look.
                SetLocked(false);
                UpdatePredictList();
                this.CallSendMessage("عملیات با موفقیت انجام شد");
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                this.ShowError(ex, "مشکلی در ارتباط با سرور پیش آمده است");
            }
        }

        /// <summary>
        /// Not wrapped in the RUNTIME check, nothing would stop the server calls below from running
        /// at any time the control loads.
        /// </summary>
        private void uc_BGT_Predict_Setad_Load(object sender, EventArgs e)
        {
            // The server is called only when BELDEVAN.RUNTIME is set.
            if (BELDEVAN.RUNTIME)
            {

                try
                {
                    // Map titles load before units. The code list needs both, so it only fills
                    // once the unit grid is bound and its DataSourceChanged handler runs.
                    UpdateMapTitleList();
                    UpdateUnitList();
                }

                catch (System.Data.SqlClient.SqlException ex)
                {
                    this.ShowError(ex, "LOAD");
                }

            }
        }

     

        #endregion
     
    }
}

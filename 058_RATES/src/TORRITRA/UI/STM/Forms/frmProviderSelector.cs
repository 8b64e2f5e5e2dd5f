/*
 * Runs a modal dialog for choosing one provider: getProvider opens it and returns the chosen
 * Providers only when the dialog ends with OK, otherwise null. On load, the grid layout is
 * restored from an ini file and the combo is filled with the provider types for the logged-in
 * user. Picking a type loads that type's providers into the grid. The focused row, Ok and Search
 * all write selectedItem, and closing the form saves the grid layout unless the settings were just
 * deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using static TELVEVIO.UI.Utils;
using static TELVEVIO.UI.Controls.BaseControl;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL;
using RATES.BL.Helper;
using RATES.UI;
using TORRITRA.BL.STM;
using TORRITRA.UI.Search;

namespace TORRITRA.UI.STM.Forms
{
    public partial class frmProviderSelector : BaseForm
    {
        /// <summary>
        /// DeleteFormSettings clears this flag so that FormClosing does not write the layout file
        /// again right after it was removed.
        /// </summary>
        private bool _mustSaveFRTPro = true;
        /// <summary>
        /// Holds the result handed back by getProvider; every focus change, Ok and Search overwrite
        /// it.
        /// </summary>
        Providers selectedItem;
        List<Providers> dataList;
        /// <summary>
        /// Preset ids passed to getProvider, with -1 meaning none, because Load acts only on values
        /// above zero.
        /// </summary>
        int providerId;
        int providerTypeId;
        private frmProviderSelector()
        {
            InitializeComponent();
        }//end frmProviderSelector

        public static Providers getProvider(string formName)
        {
            return getProvider(formName, -1, -1);
        }//end getProvider

        public static Providers getProvider(string formName, int providerId, int providerTypeId)
        {
            frmProviderSelector frm = new frmProviderSelector();
            if (formName != "")
            {
                frm.Text = formName;
            }
            frm.providerId = providerId;
            frm.providerTypeId = providerTypeId;
            // Any result other than OK yields null, even if a row was focused.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                return frm.selectedItem;
            }
            else
            {
                return null;
            }
        }//end getProvider

        private void btnOk_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnOk, new ButtonItemclickHandeler(Ok));
        }//end btnOk_Click
        private void Ok()
        {
            // Ok reads the focused row again. If nothing is selected, the exception is thrown
            // before DialogResult is set, so the dialog does not end with OK.
            this.selectedItem = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<Providers>(grvList);
            if (this.selectedItem == null)
            {
                throw (new Exception("تامين كننده انتخاب نشده است"));
            }
            this.DialogResult = DialogResult.OK;
        }//end Ok
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }//end btnClose_Click
        private void frmProviderSelector_Load(object sender, EventArgs e)
        {
            // When BELDEVAN.RUNTIME is false, nothing is loaded: no layout, no types.
            if (!BELDEVAN.RUNTIME)
            {
                return;
            }
            FRTPRO_LOAD();
            try
            {
                StartWaitForm();
                this.typeLIst = ProviderTypes.Load(BELDEVAN.Client.IDofLogedUser);
                this.cmbTypes.Properties.Items.Clear();
                this.cmbTypes.Properties.Items.AddRange(this.typeLIst);
                StopWaitForm();

                
                // When the type is found, assigning it raises cmbTypes_SelectedIndexChanged, which
                // fills dataList synchronously; that is why the providerId check below can find
                // the provider.
                if (providerTypeId > 0)
                {
                    cmbTypes.SelectedItem = typeLIst.Find(rw => rw.Id == providerTypeId);
                }

                if ((providerId > 0) && (dataList != null))
                {
                    // The preset provider is shown only when it belongs to the loaded type's list;
                    // otherwise pProviderName stays hidden.
                    selectedItem = dataList.Find(rw => rw.Id == providerId);
                    if (selectedItem != null)
                    {
                        lblProviderName.Text = selectedItem.T1Name;
                        pProviderName.Visible = true;
                    }
                    
                }
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex);
            }
        }//end frmProviderSelector_Load
        private void btnExcel_Click(object sender, EventArgs e)
        {
            ExcelOuput<Providers>(grvList, btnExcel, true, null);
        }//end btnExcel_Click
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnPrint, new ButtonItemclickHandeler(Print));
        }//end btnPrint_Click
        private void Print()
        {
            PrintDevIprintableControl(grdList, true, false);
        }//end Print
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnSearch, new ButtonItemclickHandeler(Search));
        }//end btnSearch_Click
        private void Search()
        {
            // A non-null result from the search form closes the dialog at once with that provider,
            // which need not belong to the type chosen in the combo.
            Providers provider = frmSearch<Providers>.CreateForm(this.TopLevelControl, new Providers());
            if (object.ReferenceEquals(provider, null) == false)
            {
                this.selectedItem = provider;
                this.DialogResult = DialogResult.OK;
            }
        }//end Search
        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.selectedItem = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<Providers>(grvList);
        }//end grvList_FocusedRowChanged

        List<ProviderTypes> typeLIst;
        private void cmbTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection empties the grid by binding a null list.
            if (this.cmbTypes.SelectedIndex < 0)
            {
                this.dataList = null;
            }
            else
            {
                try
                {
                    StartWaitCu();
                    // Only the chosen type's Id varies; -1 and the empty strings are passed as
                    // they stand. If loading fails, dataList keeps its earlier value, and that
                    // list is bound again below.
                    this.dataList = Providers.Load(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id, (cmbTypes.SelectedItem as ProviderTypes).Id, -1, "", "");
                    StopWaitCu();
                }
                catch (Exception ex)
                {
                    StopWaitCu();
                    CallSendError(ex);
                }
            }

            this.grdList.DataSource = this.dataList;
            this.grdList.RefreshDataSource();
            Application.DoEvents();
        }//end cmbTypes_SelectedIndexChanged

        //ini file methods
        #region ini file utilities
        private void btnConfigRemove_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnConfigRemove, DeleteFormSettings);
        }//end Click

        private void SaveFormSettings()
        {
            if (_mustSaveFRTPro)
            {
                FRTPro.SaveData(FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());
            }
        }//end SaveFrormSettings

        private void DeleteFormSettings()
        {
            try
            {
                // The flag is cleared first, so the layout is not saved again when the form
                // closes.
                _mustSaveFRTPro = false;
                if (System.IO.File.Exists(FormPropertiesFileFullName_Grv()) == true)
                {
                    System.IO.File.Delete(FormPropertiesFileFullName_Grv());
                }
                FRTPro.CleareFiles(this.Name);
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }//end DeleteFormSettings

        private string FormPropertiesFileFullName_Grv()
        {
            // For example, the form named frmProviderSelector with grid grvList gives
            // frmProviderSelector_grvList_3164.ini under FRTPro.Path. Changing the string in
            // FRTPROFilesVer means layouts saved under the old name are no longer found.
            return (FRTPro.Path + this.Name + "_" + this.grvList.Name + "_" + FRTPROFilesVer() + ".ini");
        }//end FormPropertiesFileFullName_Grv

        private string FRTPROFilesVer()
        {
            return ("3164");
        }//end FRTPROFilesVer

        private void FRTPRO_LOAD()
        {
            FRTPro.LoadData(FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());
        }//end FRTPRO_LOAD
        #endregion

        private void frmProviderSelector_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // This runs on every close, whether OK, Cancel or the title bar, so the layout the
            // user arranged is loaded again next time.
            SaveFormSettings();
        }//end Closing
    }//end frmProviderSelector
}//end Namespace

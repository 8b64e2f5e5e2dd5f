/*
 * Shows a dialog listing the address entries of one GoodsAddressType for the logged-in user, where
 * the user can add, rename, delete or reload entries and optionally pick one. SelectByForm creates
 * the form, shows it modally and returns Selected only when the dialog ends with OK. Data() loads
 * the list once into _Data, and the grid is bound to that same list, so Add and Delete change it
 * in place and then refresh the control. The grid's button handler routes each button kind to one
 * action under a wait cursor, and shows any exception, such as a duplicate name, as an error
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Properties;
using RATES.BL.Cache;
using RATES.BL.STK;
using RATES.BL.STK.Enums;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Utils;
using static RATES.BL.Helper.BELDEVAN;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;

namespace RATES.UI.STK.Forms
{
    public partial class frm_STK_GoodAddressEditor : TELVEVIO.UI.Forms.BaseForm
    {
        private GoodAddress _Selected;
        private GoodsAddressType typeOfData = GoodsAddressType.Lobby;
        /// <summary>
        /// Any exception while creating or showing the dialog is swallowed, so the caller gets null
        /// just as on cancel.
        /// </summary>
        public static GoodAddress SelectByForm(IWin32Window OWNER, GoodsAddressType typeOfData)
        {
            try
            {
                // Passing true makes the select button visible, and the title is built from the
                // type's NameFA.
                frm_STK_GoodAddressEditor frm = new frm_STK_GoodAddressEditor(true, "ويرايش / انتخاب " + typeOfData.NameFA, typeOfData);
                if (frm.ShowDialog(OWNER) == System.Windows.Forms.DialogResult.OK)
                    return frm.Selected;
            }
            catch
            { }
            return null;
        }
        public frm_STK_GoodAddressEditor(bool selectableForm, string formText, GoodsAddressType typeOfData)
        {
            InitializeComponent();
            this.Selectable = selectableForm;
            this.FormText = formText;
            this.typeOfData = typeOfData;     
        }
        private frm_STK_GoodAddressEditor()
        {
            InitializeComponent();
        }
        public GoodAddress Selected
        {
            get { return _Selected; }
        }
        private List<GoodAddress> _Data;
        /// <summary>
        /// Loads only on the first call and later returns the same instance, which is the list the
        /// grid is bound to.
        /// </summary>
        private List<GoodAddress> Data()
        {
            if (_Data == null)
                GetDataFromAPSAndSet();
            return _Data;
        }
        /// <summary>
        /// If loading throws, the error is saved and reported, and _Data keeps its earlier list, or
        /// becomes an empty list if there was none, so it is never null afterwards.
        /// </summary>
        private List<GoodAddress> GetDataFromAPSAndSet()
        {
            try
            {
                _Data = GoodAddress.LoadForType(typeOfData, Client.LogedUserT3Id);
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
                EV_SendMessage(this, ex.Message, MessageType.Error);
            }
            if (_Data == null)
                _Data = new List<GoodAddress>();
            return _Data;
        }
        /// <summary>
        /// With no row selected nothing happens and the dialog stays open.
        /// </summary>
        private void SelectAndClose()
        {
            _Selected = UC_CnAd.SelectedObject as GoodAddress;
            if (_Selected != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void Add()
        {
            string name = frmGetSingleData.GetData(this, "لطفا نام مورد نظر را وارد كنيد", string.Empty, string.Empty, true);
            if (name == null)
                return;
            // The trimmed input is compared with each stored name exactly; the exception is caught
            // by the button handler and shown to the user.
            foreach (GoodAddress item in Data())
                if (item.Name == name.Trim())
                    throw new Exception("نام وارد شده تكراري است");
            GoodAddress obj = new GoodAddress(typeOfData, Client.LogedUserT3Id, name);
            // The new entry joins the local list only if Save reports success.
            if (obj.Save(Client.IDofLogedUser))
            {
                EV_SendMessage(this, TELVEVIO.DATA.Messages.DataSaved, MessageType.Message);
                Data().Add(obj);
                UC_CnAd.RefreshData();
            }
        }
        private void Delete()
        {
            GoodAddress obj = UC_CnAd.SelectedObject as GoodAddress;
            if (obj == null)
                return;
            // The entry is removed from the list only after the user confirms and Delete succeeds.
            if (EV_SendMessage(this, TELVEVIO.DATA.Messages.DoyouWantToDelete0 + obj.Name + TELVEVIO.DATA.Messages.DoyouWantToDelete1, MessageType.Question) == System.Windows.Forms.DialogResult.Yes)
                if (obj.Delete(Client.IDofLogedUser))
                {
                    EV_SendMessage(this, TELVEVIO.DATA.Messages.DataDeleted, MessageType.Message);
                    Data().Remove(obj);
                    UC_CnAd.RefreshData();
                }
        }
        private void Edit()
        {
            GoodAddress obj = UC_CnAd.SelectedObject as GoodAddress;
            if (obj == null)
                return;
            string lastname = obj.Name;
            string name = frmGetSingleData.GetData(this, "لطفا نام جديد را وارد كنيد", lastname, string.Empty, true);
            // Null means the input dialog was cancelled, and an unchanged trimmed name skips the
            // save.
            if (name == null || name.Trim() == obj.Name)
                return;
            foreach (GoodAddress item in Data())
                if (item.Name == name.Trim())
                    throw new Exception("نام وارد شده تكراري است");
            // The name is changed before Save; if Save returns false, the old name is put back so
            // the object shown in the grid matches what was stored.
            obj.Name = name;
            if (obj.Save(Client.IDofLogedUser))
            {
                EV_SendMessage(this, TELVEVIO.DATA.Messages.DataSaved, MessageType.Message);
                UC_CnAd.RefreshData();
            }
            else
                obj.Name = lastname;
        }
        /// <summary>
        /// The user's cache is cleared first, then the list is reloaded and the control is given
        /// the data source again.
        /// </summary>
        private void RefreshData()
        {
            CacheControl.Refresh(Client.LogedUserT3Id);
            GetDataFromAPSAndSet();
            UC_CnAd.SetDataSource(Data());
            UC_CnAd.RefreshData();
        }
        public bool Selectable
        {
            get { return btnSelect.Visible; }
            set { btnSelect.Visible = value; }
        }
        public string FormText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectAndClose();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Ensures the data is bound only once, even if Load runs again.
        /// </summary>
        bool loadCalled = false;
        private void frm_STK_GoodAddressEditor_Load(object sender, EventArgs e)
        {
            if (loadCalled)
                return;
            loadCalled = true;
            StartWaitForm();
            UC_CnAd.SetDataSource(this.Data());
            StopWaitForm();
        }

        /// <summary>
        /// StopWaitCu sits in finally so the wait cursor is cleared even when an action throws.
        /// </summary>
        private void UC_CnAd_ButtonClickOnBtns(BtnsForGrv control, EditorButton btn, BtnsForGrv.BtnsKind kind)
        {
            base.StartWaitCu();
            try
            {
            switch (kind)
            {
                case BtnsForGrv.BtnsKind.Add:
                    this.Add();
                    break;
                case BtnsForGrv.BtnsKind.Del:
                    this.Delete();
                    break;
                case BtnsForGrv.BtnsKind.Edit:
                    this.Edit();
                    break;
                case BtnsForGrv.BtnsKind.Refresh:
                    this.RefreshData();
                    break;
                default:
                    break;
            }
            }
            catch (Exception ex)
            {
                EV_SendMessage(this, ex.Message, MessageType.Error);
            }
            finally
            {
                base.StopWaitCu();
            }
        }

        /// <summary>
        /// A double-click selects and closes even when Selectable is false and the select button is
        /// hidden.
        /// </summary>
        private void UC_CnAd_DoubleClickOnGrv(UC_CodeNameSelector control)
        {
            SelectAndClose();
        }
    }
}

// frmMain's constructor, the helpers its own code calls and the handlers that are the form's own (status bar, timers,
// the screens' host, skins, messages, log-off and change of year), which no file held: written from their callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using TELVEVIO.UI.Controls;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Acc.Contracts;
using RATES.BL.Acc.Enums;
using RATES.BL.ORG;
using RATES.UI.ACC.Forms;
using RATES.UI.Helper;
using RATES.UI.Utils;
using static RATES.BL.Helper.BELDEVAN;

namespace RATES.Forms
{
    public partial class frmMain
    {
        /// <summary>
        /// Set when the form closes itself after a failed load, so closing asks nothing more.
        /// </summary>
        private bool doclosing;

        public frmMain()
        {
            InitializeComponent();
            // The UI parts open further screens in this form's host; the form is what they get back (their owner).
            HELPER.SetActivatorByMainForm(delegate (BaseControl control)
            {
                mainController1.ActiveBaseControl(control);
                return this;
            });
            // The screens' owner and wait window.
            Client.MainForm = this;
        }

        private Personnel LogedUser()
        {
            return Client.LogedUser as Personnel;
        }

        /// <summary>
        /// Hides the nav items and groups of the menu entries (ORG_PMA, by the designer names) the user has no right to.
        /// </summary>
        private void SetMenuForUser()
        {
            List<string> denied = PMA.LoadFULLEnNamesOnlyForLogedUser(LogedUser());
            if (denied == null)
                return;
            foreach (System.Reflection.FieldInfo fi in GetFields())
            {
                if (!denied.Contains(fi.Name))
                    continue;
                object item = fi.GetValue(this);
                if (item is NavBarItem)
                    ((NavBarItem)item).Visible = false;
                else if (item is NavBarGroup)
                    ((NavBarGroup)item).Visible = false;
                else
                    SetFieldEnableOrVisible(false, fi.Name);
            }
        }

        /// <summary>
        /// Keeps the unit's working years in the local years file, which the year picker (frmYears) reads after log-off.
        /// </summary>
        private void SaveActiveYears()
        {
            ActiceYears.SaveActiveYearsLocaly(Client.LogedUserT3Id);
        }

        private bool CheckIfIsSetad(bool showMessage)
        {
            if (Client.LogedUserT3IsSetad)
                return true;
            if (showMessage)
                CallSendError("انجام اين عمليات صرفا در ستاد دانشگاه امکان پذير است");
            return false;
        }

        /// <summary>
        /// The voucher picked from the list of listType opens in the host, read-only or as the user's access allows.
        /// </summary>
        private void ACC_ShowDocByList(DocStateTypes listType, frmAccDocList.DoclistItemsT3 forT3Type, bool readOnly)
        {
            long id = frmAccDocList.SelectId(this, listType, forT3Type);
            if (id < 1)
                return;
            CallSendError(RATES.UI.ACC.Helper.ShowAnAccDocForEditOrViewByUserAccess(id, readOnly));
        }

        private frmAccDocList.DocListForCreatorObjec ACC_GetDocIdByList(DocStateTypes listType, frmAccDocList.DoclistItemsT3 forT3Type)
        {
            return frmAccDocList.SelectObject(this, listType, forT3Type);
        }

        /// <summary>
        /// Shows the screen in the host under text (its label and message caption).
        /// </summary>
        private void SetlblAndMessageAndActivate(BaseControl control, string text)
        {
            control.LableText = text;
            control.MessageCode = text;
            mainController1.ActiveBaseControl(control);
        }

        /// <summary>
        /// The cheque book editor asks for a cheque's voucher: it opens as the user's access allows.
        /// </summary>
        void _UC_RP_UC_CheckBookEditor_OpenDocCalled(RATES.UI.RP.Controls.UC_CheckBookEditor control, long docId)
        {
            CallSendError(RATES.UI.ACC.Helper.ShowAnAccDocForEditOrViewByUserAccess(docId));
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The skins to pick from, showing the user's own; a change applies and keeps it.
            cmb_Skins.Properties.Items.AddRange(SkinControl.GetDevSkinNames(false));
            cmb_Skins.EditValue = SkinControl.SkinNameForUser;
            btnMRefresh_Click(btnMRefresh, EventArgs.Empty);
        }

        /// <summary>
        /// Unless the form closes itself after a failed load, the open screens are asked to close first (each may
        /// refuse, e.g. for unsaved data), and a refusal keeps the form open.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!doclosing && mainController1.Current != null && !mainController1.CloseALLControlS())
            {
                e.Cancel = true;
                return;
            }
            t_DateTimeTimer.Stop();
            t_ServerDataTimer.Stop();
            t_Report.Stop();
            t_StopReport.Stop();
            notifyContracts.Visible = false;
        }

        /// <summary>
        /// Closes the form with the result Program.Main acts on; a close an open screen refuses leaves no result.
        /// </summary>
        private void CloseWith(DialogResult result)
        {
            DialogResult = result;
            Close();
            if (!IsDisposed && Visible)
                DialogResult = DialogResult.None;
        }

        // Log-off: Program.Main restarts the program, which opens the login form again.
        private void nv_SYS_iLogOff_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CloseWith(DialogResult.Retry);
        }

        // Change of year: Program.Main opens the year picker, then a new main form for the year picked.
        private void nv_SYS_iExitYears_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CloseWith(DialogResult.Abort);
        }

        private void nv_SYS_iExit_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CloseWith(DialogResult.Cancel);
        }

        private void t_DateTimeTimer_Tick(object sender, EventArgs e)
        {
            b_DateTime.Caption = HSDate.Now.ToString("YYYY/MM/DD HH:mm:ss");
        }

        /// <summary>
        /// The status bar's server figures; a failure is kept in the error log, not shown, as the timer repeats it.
        /// </summary>
        private void t_ServerDataTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                b_ServerName.Caption = DSName;
                b_ServerDateTime.Caption = APSServerDate.ToString("YYYY/MM/DD HH:mm");
                b_ServerVersion.Caption = APVersion;
                b_ProgramVersion.Caption = ClientExeFileVersion + " - " + ClientExeFilePATCHVersion;
                b_PCName.Caption = Environment.MachineName;
                b_APSSendData.Caption = ApsSendDataLen;
                b_APSReceivedData.Caption = APSReceiveDataLen;
            }
            catch (Exception er)
            {
                ErrorReporter.SaveError(er);
            }
        }

        /// <summary>
        /// The user's contracts about to expire (the server gives them once per user) are told in the tray.
        /// </summary>
        private void t_Report_Tick(object sender, EventArgs e)
        {
            try
            {
                List<Contract> expiring = Contract.LoadExpireContracts(Client.IDofLogedUser, Client.LogedUserT3Id, LogedUser().T1Id);
                if (expiring == null || expiring.Count == 0)
                    return;
                notifyContracts.Icon = Icon;
                notifyContracts.Visible = true;
                notifyContracts.ShowBalloonTip(10000, "قراردادها", string.Format("{0} قرارداد رو به اتمام است", expiring.Count), ToolTipIcon.Info);
            }
            catch (Exception er)
            {
                ErrorReporter.SaveError(er);
            }
        }

        // The report above runs for the first part of the session only.
        private void t_StopReport_Tick(object sender, EventArgs e)
        {
            t_Report.Stop();
            t_StopReport.Stop();
        }

        // The host and the background picture fill the same panel: the picture shows while no screen is open.
        private void mainController1_VisibleChanged(object sender, EventArgs e)
        {
            picEditBackground.Visible = !mainController1.Visible;
        }

        private void mainController1_Load(object sender, EventArgs e)
        {
            mainController1_VisibleChanged(sender, e);
        }

        private void cmb_Skins_Properties_EditValueChanged(object sender, EventArgs e)
        {
            string skin = cmb_Skins.EditValue as string;
            if (!string.IsNullOrEmpty(skin))
                SkinControl.SkinNameForUser = skin;
        }

        /// <summary>
        /// The messages panel: the last message to the user's unit for the working year; the panel shows only when
        /// there is one.
        /// </summary>
        private void btnMRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                List<MessageORG> messages = MessageORG.Load_Unit(Client.CurrenClientYear, Client.LogedUserT3Id.ToString());
                MessageORG last = messages == null ? null : messages.FindLast(delegate (MessageORG m) { return m.IsVisible; });
                lblSubject.Text = last == null ? "" : last.Subject;
                lblMessage.Text = last == null ? "" : last.Text;
                dockPanel3.Visibility = last == null ? DevExpress.XtraBars.Docking.DockVisibility.Hidden : DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            catch (Exception er)
            {
                CallSendError(er.Message);
            }
        }

        // b_PCName is not among the status bar's links (bar3), so it is never clicked; nothing in the tree tells what a
        // click did.
        private void b_PCName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        // The new-year picture closes when clicked.
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            popNewYerCloser();
        }
    }
}

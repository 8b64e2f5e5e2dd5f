/*
 * Base DevExpress report that manages a wait form and the window showing the report. The
 * constructor hooks BeforePrint and AfterPrint, and in runtime mode it starts the main form's wait
 * form. BeforePrint subscribes to Shown on the form from GetForm, runs the drill-down-level
 * command and then hooks FormClosing. Shown stops the main wait form and raises the window.
 * AfterPrint stops the owner's wait form, titles the window from _cbc, and for an XtraForm sets
 * right-to-left text, far alignment and maximized state.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using System.Windows.Forms;
using RATES.BL;
using RATES.UI;
using RATES.UI.Helper;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Helper;
using RATES.BL.RPT.ACC;
using RATES.BL.Acc;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using TORRITRA.UI.Search;

namespace RATES.UI.ACC.RPT.Design
{
    public class RptAccBase : DevExpress.XtraReports.UI.XtraReport
    {
        internal List<ACCBalanceRow> _data;
        /// <summary>
        /// Its ToString text becomes the window title in AfterPrint; when null, the title is left
        /// unchanged.
        /// </summary>
        internal ACCBalanceCreator _cbc;
        /// <summary>
        /// Owner whose wait form is stopped when printing ends and when the window closes; when
        /// null, both steps are skipped.
        /// </summary>
        internal BaseForm _frmOwner;
        public enum DesignTypes : byte
        {
            T4Cell = 0,
            T6Cell = 1,
            T8Cell = 2,
            BookCell = 3
        }

        public RptAccBase()
        {
            BeforePrint += new PrintEventHandler(RptAccBase_BeforePrint);
            AfterPrint += new EventHandler(RptAccBase_AfterPrint);

            // The wait form is started only in runtime mode, matching f_Shown, which stops it only
            // in that mode.
            if (BELDEVAN.RUNTIME)
            {
                BELDEVAN.Client.MainForm.StartWaitForm();
            }

        }

        private void RptAccBase_BeforePrint(object sender, PrintEventArgs e)
        {
            // Shown is hooked before the drill-down command, so it stays attached even if that
            // command throws into the empty catch.
            Form shownForm = GetForm();
            if (shownForm != null) shownForm.Shown += new EventHandler(f_Shown);
            try
            {
                PrintingSystem.ExecCommand(PrintingSystemCommand.DrillDownLevel);
                Form f = GetForm();
                if (f == null) return;
                f.FormClosing += new FormClosingEventHandler(RptAccBase_FormClosing);
            }
            catch
            {
                //do nothig
            }

        }

        private void f_Shown(object sender, EventArgs e)
        {
            if (BELDEVAN.RUNTIME)
            {
                BELDEVAN.Client.MainForm.StopWaitForm();
                BELDEVAN.Client.MainForm.StopWaitForm();
                BELDEVAN.Client.MainForm.StopWaitForm();
                Form f = GetForm();
                if (f == null) return;
                f.BringToFront();
                f.Activate();
                f.Focus();
            }
        }

        private void RptAccBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_frmOwner == null) return;
            _frmOwner.StopWaitForm();
        }

        public void RptAccBase_AfterPrint(object sender, EventArgs e)
        {
            if (_frmOwner == null) return;
            _frmOwner.StopWaitForm();
            Form f = GetForm();
            if (f == null) return;
            f.BringToFront();
            // When _cbc is null the window is still brought to front, but the title, layout and
            // maximize steps are skipped.
            if (_cbc == null) return;
            f.Text = _cbc.ToString();
            DevExpress.XtraEditors.XtraForm xf = f as DevExpress.XtraEditors.XtraForm;
            if (xf == null) return;
            xf.Appearance.Options.UseTextOptions = true;
            xf.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xf.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            xf.WindowState = FormWindowState.Maximized;
            f.Activate();
            f.Focus();
        }

        private void InitializeComponent()
        {
            this.Version = "10.1";
        }

        /// <summary>
        /// Empty by default, so derived reports may override it.
        /// </summary>
        internal virtual void rpt_BeforePrint(object sender, PrintEventArgs e)
        {

        }
    }
}

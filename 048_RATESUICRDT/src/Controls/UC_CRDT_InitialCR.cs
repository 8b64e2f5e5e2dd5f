/*
 * Builds one credit code for the logged-in user's unit and current year from seven level pickers
 * and an amount, and saves it on the button. Source, period and row must be picked; the other four
 * levels are optional and fall back to 0 or a space. The last successful save is kept in Saved and
 * announced with the new code.
 */
using System;
using RATES.BL.CRDT;
using RATES.BL.Helper;

namespace RATES.UI.CRDT.Controls
{
    /// <summary>
    /// Registers a memorandum (ثبت تفاهم‌نامه): a credit code of the logged-in user's unit built from its parts (source,
    /// period, row, programme, notifier, chapter, from-place) with the memorandum's amount (TAFValue), saved by T2.Save.
    /// </summary>
    public class UC_CRDT_InitialCR : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_CRDT_InitialCR()
        {
            InitializeComponent();
        }

        /// <summary>The credit code saved last, or null.</summary>
        public T2 Saved { get; private set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long value;
            // These three levels are required; the other levels get defaults below.
            if (t2bM.SelectedItem == null || t2BD.SelectedItem == null || t2BR.SelectedItem == null)
            {
                EV_SendMessage(this, "منبع، دوره و رديف بايد انتخاب شوند", TELVEVIO.UI.MessageType.Alert);
                return;
            }
            // The amount must parse as a whole positive number, so "12.5" or "0" is refused before
            // the wait cursor starts.
            if (!long.TryParse(txtValue.Text.Trim(), out value) || value <= 0)
            {
                EV_SendMessage(this, "مبلغ معتبر نيست", TELVEVIO.UI.MessageType.Alert);
                return;
            }
            StartWaitCu();
            try
            {
                T2 t2 = new T2(BELDEVAN.Client.CurrenClientYear, BELDEVAN.Client.LogedUserT3Id);
                t2.T2MId = t2bM.SelectedId;
                // The period level is stored by its code, while source and row are stored by their
                // ids.
                t2.T2DCode = t2BD.SelectedCode;
                t2.T2RId = t2BR.SelectedId;
                t2.T2BId = t2BP.SelectedItem == null ? 0 : t2BP.SelectedId;
                t2.T2RHId = t2BRH.SelectedItem == null ? 0 : t2BRH.SelectedId;
                // The from-place level is stored as one character: the first character of the
                // picked code, or a space when none is picked.
                t2.T2FCode = t2BF.SelectedItem == null ? ' ' : t2BF.SelectedCode[0];
                t2.T2AZId = t2BAZ.SelectedItem == null ? 0 : t2BAZ.SelectedId;
                t2.TAFValue = value;
                // Saved and the notice change only on a true return. A false return or an
                // exception leaves Saved as it was.
                if (t2.Save(BELDEVAN.Client.IDofLogedUser))
                {
                    Saved = t2;
                    CallObjectSaved();
                    CallSendMessage("كد اعتبار " + t2.Code + " ثبت شد");
                }
            }
            catch (Exception err)
            {
                CallSendError(err.Message);
            }
            finally
            {
                StopWaitCu();
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every level picker is built the same way. Its level sets its caption through
        /// T2Base.GetLevName, and all pickers share one 220 by 45 size, placed in columns at x 20,
        /// 250 and 480.
        /// </summary>
        static T2BaseSelector NewSelector(string name, byte level, int x, int y)
        {
            T2BaseSelector selector = new T2BaseSelector();
            selector.Name = name;
            selector.Level = level;
            selector.LableText = T2Base.GetLevName(level);
            selector.Location = new System.Drawing.Point(x, y);
            selector.Size = new System.Drawing.Size(220, 45);
            return selector;
        }

        private void InitializeComponent()
        {
            this.t2bM = NewSelector("t2bM", T2Base.LevelNCodes.T2M, 480, 10);
            this.t2BD = NewSelector("t2BD", T2Base.LevelNCodes.T2D, 250, 10);
            this.t2BR = NewSelector("t2BR", T2Base.LevelNCodes.T2R, 20, 10);
            this.t2BP = NewSelector("t2BP", T2Base.LevelNCodes.T2P, 480, 60);
            this.t2BRH = NewSelector("t2BRH", T2Base.LevelNCodes.T2RH, 250, 60);
            this.t2BF = NewSelector("t2BF", T2Base.LevelNCodes.T2F, 20, 60);
            this.t2BAZ = NewSelector("t2BAZ", T2Base.LevelNCodes.T2AZ, 480, 110);
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.txtValue.Location = new System.Drawing.Point(250, 124);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(220, 21);
            this.txtValue.ToolTip = "مبلغ تفاهم‌نامه";
            this.btnSave.Location = new System.Drawing.Point(20, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlBase.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.t2bM, this.t2BD, this.t2BR, this.t2BP, this.t2BRH, this.t2BF, this.t2BAZ, this.txtValue, this.btnSave});
            this.pnlBase.Size = new System.Drawing.Size(720, 210);
            this.LableText = "ثبت تفاهم‌نامه";
            this.MessageCode = "UC_CRDT_InitialCR";
            this.Name = "UC_CRDT_InitialCR";
            this.Size = new System.Drawing.Size(720, 210);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private T2BaseSelector t2bM;
        private T2BaseSelector t2BD;
        private T2BaseSelector t2BR;
        private T2BaseSelector t2BP;
        private T2BaseSelector t2BRH;
        private T2BaseSelector t2BF;
        private T2BaseSelector t2BAZ;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}

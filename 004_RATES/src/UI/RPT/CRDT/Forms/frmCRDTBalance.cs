/*
 * Runs the credit-balance report as a repeatable modal loop. CreateBalnaceReport shows this form,
 * which closes with OK only when its embedded criteria control returns a non-null
 * CreditBalanceCreator. It then loads rows with those criteria and either tells the owner nothing
 * was found or opens a ribbon preview of RptCRDTCreditBalance. After each run a fresh form opens
 * with the last criteria filled in, so the user can adjust and rerun until cancelling. The owner's
 * wait form starts before loading and is stopped on an empty result, by the report's AfterPrint
 * handler, or in the finally block if a run is cut short.
 */
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.RPT.CRDT;
using RATES.UI.CRDT.RPT;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RATES.UI.RPT.CRDT.Forms
{
    public class frmCRDTBalance : BaseForm
    {
        private IContainer components;
        private UC_CRDTBalanceCreator uC_CRDTBalanceCreator1;
        /// <summary>
        /// Holds the last criteria accepted from the control; CreateBalnaceReport reads it after
        /// the dialog returns OK.
        /// </summary>
        private CreditBalanceCreator _CreditBalanceCreator;

        public frmCRDTBalance()
        {
            this.InitializeComponent();
        }

        public static void CreateBalnaceReport(BaseForm owner)
        {
            // True from starting the wait form until it is handed off, so the finally block stops
            // the wait form only when a return or exception interrupts that span.
            var fOperation = false;

            try
            {
                var creator = new frmCRDTBalance();
                while (creator.ShowDialog(owner) == DialogResult.OK)
                {
                    fOperation = true;
                    owner.StartWaitForm();
                    var searchCriteria = creator.CreditBalanceCreator;
                    if (searchCriteria == null)
                    {
                        return;
                    }
                    var result = CreditBalanceCreator.Load(searchCriteria);
                    if (result.Count == 0)
                    {
                        owner.StopWaitForm();
                        owner.CallSendMessage("نتيجه\u200Cاي براي نمايش وجود ندارد");
                    }
                    else
                    {
                        var rpt = new RptCRDTCreditBalance();
                        // The owner travels in Tag because rpt_AfterPrint is static and needs the
                        // owner to stop its wait form.
                        rpt.Tag = owner;
                        rpt.AfterPrint += new EventHandler(rpt_AfterPrint);
                        rpt.DataSource = result;
                        rpt.ShowRibbonPreviewDialog(creator.LookAndFeel.ActiveLookAndFeel);
                    }
                    fOperation = false;

                    // Each pass opens a new form, and assigning the criteria also pushes them into
                    // the control so the previous choices reappear.
                    creator = new frmCRDTBalance();
                    creator.CreditBalanceCreator = searchCriteria;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (fOperation)
                {
                    owner.StopWaitForm();
                }
            }
        }

        static void rpt_AfterPrint(object sender, EventArgs e)
        {
            var rpt = sender as RptCRDTCreditBalance;
            if (rpt == null) { return; }
            var owner = rpt.Tag as BaseForm;
            if (owner == null) { return; }
            owner.StopWaitForm();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CreditBalanceCreator CreditBalanceCreator
        {
            get { return _CreditBalanceCreator; }
            set
            {
                _CreditBalanceCreator = value;
                uC_CRDTBalanceCreator1.CreditBalanceCreator = value;
            }
        }
        /// <summary>
        /// Raised by the embedded control when it closes; a null result maps to Cancel, which ends
        /// the caller's loop.
        /// </summary>
        private void uC_CRDTBalanceCreator1_EV_ClosedReporter(Control control)
        {
            _CreditBalanceCreator = uC_CRDTBalanceCreator1.CreditBalanceCreator;
            if (_CreditBalanceCreator == null)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }

        #region UImethods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uC_CRDTBalanceCreator1 = new UC_CRDTBalanceCreator();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_CRDTBalanceCreator1);
            this.pnlBase.Size = new System.Drawing.Size(718, 257);
            // 
            // uC_CRDTBalanceCreator1
            // 
            this.uC_CRDTBalanceCreator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.uC_CRDTBalanceCreator1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_CRDTBalanceCreator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_CRDTBalanceCreator1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_CRDTBalanceCreator1.LableText = "";
            this.uC_CRDTBalanceCreator1.Location = new System.Drawing.Point(0, 0);
            this.uC_CRDTBalanceCreator1.MessageCode = "UC_CRDTBalanceCreator";
            this.uC_CRDTBalanceCreator1.Name = "uC_CRDTBalanceCreator1";
            this.uC_CRDTBalanceCreator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_CRDTBalanceCreator1.Size = new System.Drawing.Size(718, 257);
            this.uC_CRDTBalanceCreator1.TabIndex = 0;
            this.uC_CRDTBalanceCreator1.EV_ClosedReporter += new TELVEVIO.UI.ControlClosedHandler(this.uC_CRDTBalanceCreator1_EV_ClosedReporter);
            // 
            // frmCRDTBalance
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 257);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MessageCode = "پنجره شروط تراز دفتر اعتبارات";
            this.MinimizeBox = false;
            this.Name = "frmCRDTBalance";
            this.ShowIcon = false;
            this.Text = "گزارش تراز دفتر اعتبارات";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}

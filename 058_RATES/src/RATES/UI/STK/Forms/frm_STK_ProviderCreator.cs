/*
 * Shows a hosted user control in a modal dialog. The control fills the inherited base panel, and
 * the form closes itself when the control raises its closed event. ShowForm is the entry point.
 */
namespace RATES.UI.STK.Forms
{
    #region USING

    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    #endregion

    #region USING RA

    using TELVEVIO.UI.Forms;
    using TELVEVIO.UI.Controls;
    using TELVEVIO.UI.Controls.XtraEditors;
    using TELVEVIO.UI.Controls.XtraGrid;

    #endregion

    #region USING RATES

    using RATES.UI.STK.Controls;
    #endregion
    public class frm_STK_ProviderCreator : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private UC_STK_ProviderCreator uC_ProviderCreator1;

        #region Constructor
        public frm_STK_ProviderCreator()
        {
            InitializeComponent();
        }
        #endregion

        #region Member

        /// <summary>
        /// Blocks until the dialog closes; owner is the window the dialog stays in front of.
        /// </summary>
        public static void ShowForm(IWin32Window owner)
        {
            new frm_STK_ProviderCreator().ShowDialog(owner);
        }
        #endregion

        /// <summary>
        /// Wired to EV_ClosedReporter so the hosted control can end the dialog; the control
        /// argument is ignored.
        /// </summary>
        private void uC_ProviderCreator1_EV_ClosedReporter(System.Windows.Forms.Control control)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlBase comes from BaseForm; layout stays suspended until setup finishes, so controls
        /// are laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.uC_ProviderCreator1 = new UC_STK_ProviderCreator();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_ProviderCreator1);
            this.pnlBase.Size = new System.Drawing.Size(905, 576);
            // 
            // uC_ProviderCreator1
            // 
            this.uC_ProviderCreator1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ProviderCreator1.Appearance.Options.UseFont = true;
            this.uC_ProviderCreator1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ProviderCreator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ProviderCreator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ProviderCreator1.LableText = "";
            this.uC_ProviderCreator1.Location = new System.Drawing.Point(0, 0);
            this.uC_ProviderCreator1.MessageCode = "پنجره ويرايش و ايجاد تامين کنندگان کالا و خدمات";
            this.uC_ProviderCreator1.Name = "uC_ProviderCreator1";
            this.uC_ProviderCreator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ProviderCreator1.Size = new System.Drawing.Size(905, 576);
            this.uC_ProviderCreator1.TabIndex = 0;
            this.uC_ProviderCreator1.EV_ClosedReporter += new TELVEVIO.UI.ControlClosedHandler(this.uC_ProviderCreator1_EV_ClosedReporter);
            // 
            // frm_STK_ProviderCreator
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 555);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "پنجره ويرايش و ايجاد تامين کنندگان";
            this.Name = "frm_STK_ProviderCreator";
            this.ShowIcon = false;
            this.Text = "ويرايش و ايجاد تامين کنندگان کالا و خدمات";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

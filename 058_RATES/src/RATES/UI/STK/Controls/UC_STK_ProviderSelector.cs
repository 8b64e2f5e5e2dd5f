/*
 * Picks one goods supplier of the logged-in user's unit and shows its name and id. The button on
 * ProviderName opens the supplier search, and a confirmed pick is stored in _selectedId and shown
 * in the two boxes. Setting SelectedId or ProviderId in code does the same, looking the name up by
 * id. _selectedId is the only state: SelectedId and ProviderId both read it and turn anything not
 * positive into -1, while providerName is just the text of the name box.
 */
using System;
using System.ComponentModel;
using RATES.BL.Helper;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// Picks one goods supplier, built like UC_STK_StockSelectorByGoods: the button opens the suppliers' search and the
    /// boxes show the chosen supplier's name and id. SelectedId (and ProviderId, the same id) is -1 when none is chosen.
    /// </summary>
    public class UC_STK_ProviderSelector : TELVEVIO.UI.Controls.BaseControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ ProviderName;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ ProviderIdText;
        /// <summary>
        /// Holds -1 for no choice, but any value of zero or less is read back as -1.
        /// </summary>
        private int _selectedId = -1;

        public UC_STK_ProviderSelector()
        {
            InitializeComponent();
        }

        public string CaptionHeader
        {
            get { return groupBox1.Text; }
            set { groupBox1.Text = value; }
        }

        /// <summary>The chosen supplier's id; a value below 1 clears the choice. Setting it at run time shows the supplier's name.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            // For example, setting 0 stores 0 and reads back as -1.
            get { return _selectedId > 0 ? _selectedId : -1; }
            set
            {
                _selectedId = value;
                // The id box is cleared for any value of zero or less.
                ProviderIdText.Text = value > 0 ? value.ToString() : "";
                Providers provider = null;
                // The lookup runs only at run time and only for a positive id. Any failure in
                // GetById leaves the name blank instead of raising, so an unknown id shows its
                // number next to an empty name.
                if (value > 0 && BELDEVAN.RUNTIME)
                    try { provider = Providers.GetById(value, BELDEVAN.Client.LogedUserT3Id); }
                    catch { provider = null; }
                providerName = provider == null ? "" : provider.Name;
            }
        }

        /// <summary>The chosen supplier's id as a long.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long ProviderId
        {
            get { return SelectedId; }
            // The setter goes through SelectedId, so the same clearing and name lookup apply.
            set { SelectedId = (int)value; }
        }

        public string providerName
        {
            get { return ProviderName.Text; }
            set { ProviderName.Text = value; }
        }

        private void ProviderName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            StartWaitCu();
            try
            {
                // The search form is scoped to the user's unit through the Providers object passed
                // as its filter.
                Providers picked = TORRITRA.UI.Search.frmSearch<Providers>.CreateForm(FindForm(), new Providers(BELDEVAN.Client.LogedUserT3Id));
                // A cancelled pick leaves the shown supplier unchanged.
                if (picked != null && picked.Id > 0)
                {
                    // The fields are set directly instead of through SelectedId, which skips the
                    // GetById lookup because the picked object already carries the name.
                    _selectedId = picked.Id;
                    ProviderIdText.Text = picked.Id.ToString();
                    providerName = picked.Name;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through CallSendError and not rethrown, so StopWaitCu below
                // always runs.
                CallSendError(ex);
            }
            StopWaitCu();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ProviderIdText = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.ProviderName = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProviderIdText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProviderName.Properties)).BeginInit();
            this.SuspendLayout();
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(330, 82);
            this.groupBox1.Controls.Add(this.ProviderIdText);
            this.groupBox1.Controls.Add(this.ProviderName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 82);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب تامين کننده";
            this.ProviderIdText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProviderIdText.Enabled = false;
            this.ProviderIdText.Location = new System.Drawing.Point(6, 47);
            this.ProviderIdText.Name = "ProviderIdText";
            this.ProviderIdText.Size = new System.Drawing.Size(236, 20);
            this.ProviderIdText.TabIndex = 2;
            this.ProviderName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProviderName.EnterMoveNextControl = true;
            this.ProviderName.Location = new System.Drawing.Point(6, 21);
            this.ProviderName.Name = "ProviderName";
            this.ProviderName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ProviderName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ProviderName.Size = new System.Drawing.Size(318, 20);
            this.ProviderName.TabIndex = 0;
            this.ProviderName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ProviderName_ButtonClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_STK_ProviderSelector";
            this.Size = new System.Drawing.Size(330, 82);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProviderIdText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProviderName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

// The base of the supplementary-data pickers of UC_ACC_Extra (DemandSubject, FinanceDetailArticle, RankNumber,
// DebentureReceiverRank), written from that screen, which fills and reads them through SelectedItem.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// A captioned drop-down of the items of one kind of a voucher row's supplementary data, listed by "code - name"
    /// and loaded when first needed; setting SelectedItem to an item not listed adds it.
    /// </summary>
    public class UC_ACC_ExtraItemSelector<T> : TELVEVIO.UI.Controls.BaseControl where T : class
    {
        /// <summary>
        /// Shows one kind of item in a captioned drop-down whose entries are loaded lazily. Load
        /// calls the load delegate once, on the first entry into the combo or the first set of
        /// SelectedItem, and only when BELDEVAN.RUNTIME is true. Each result is wrapped in an Item
        /// that renders itself through the code and name delegates. The SelectedItem setter matches
        /// a value to a listed entry by code and appends it when none matches. The loaded flag is
        /// the only state the two paths share.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbItems;
        /// <summary>
        /// Called at most once per control; a null result counts as an empty list.
        /// </summary>
        private readonly Func<List<T>> load;
        private readonly Func<T, string> code;
        private readonly Func<T, string> name;
        /// <summary>
        /// Set before the load delegate runs, so a load that throws is not retried on later entries
        /// or sets.
        /// </summary>
        bool loaded;

        public UC_ACC_ExtraItemSelector(string caption, Func<List<T>> load, Func<T, string> code, Func<T, string> name)
        {
            this.load = load;
            this.code = code;
            this.name = name;
            InitializeComponent();
            groupBox1.Text = caption;
        }

        public override string LableText
        {
            get { return base.LableText; }
            // A null or empty label leaves the group box caption as it was, so the constructor's
            // caption survives.
            set { base.LableText = value; if (!string.IsNullOrEmpty(value)) groupBox1.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public T SelectedItem
        {
            get { Item item = cmbItems.SelectedItem as Item; return item == null ? null : item.Value; }
            set
            {
                // Loading first lets a value that is already in the list be found instead of being
                // added a second time.
                Load();
                if (value == null) { cmbItems.EditValue = null; return; }
                // Matching uses the code delegate, not the reference: when an entry with code "12"
                // is already listed, that entry is selected and the given instance is not stored.
                foreach (Item item in cmbItems.Properties.Items)
                    if (code(item.Value) == code(value)) { cmbItems.EditValue = item; return; }
                // With no match, the value is appended, so it shows even when it is outside the
                // loaded list and stays listed afterwards.
                Item added = new Item(this, value);
                cmbItems.Properties.Items.Add(added);
                cmbItems.EditValue = added;
            }
        }

        void Load()
        {
            // Outside BELDEVAN.RUNTIME nothing loads and loaded stays false, so a later call at
            // run time still loads.
            if (loaded || !BELDEVAN.RUNTIME) return;
            loaded = true;
            try
            {
                foreach (T value in load() ?? new List<T>()) cmbItems.Properties.Items.Add(new Item(this, value));
            }
            catch (Exception ex) { CallSendError(ex); }
        }

        private void cmbItems_Enter(object sender, EventArgs e)
        {
            Load();
        }

        // An item as the list shows it.
        class Item
        {
            readonly UC_ACC_ExtraItemSelector<T> owner;
            public readonly T Value;
            public Item(UC_ACC_ExtraItemSelector<T> owner, T value) { this.owner = owner; Value = value; }
            /// <summary>
            /// Code "12" with name "Cash" shows as "12 - Cash".
            /// </summary>
            public override string ToString() { return owner.code(Value) + " - " + owner.name(Value); }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbItems = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItems.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(159, 78);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbItems);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cmbItems
            // 
            this.cmbItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbItems.Name = "cmbItems";
            this.cmbItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbItems.TabIndex = 0;
            this.cmbItems.Enter += new System.EventHandler(this.cmbItems_Enter);
            // 
            // UC_ACC_ExtraItemSelector
            // 
            this.Name = "UC_ACC_ExtraItemSelector";
            this.Size = new System.Drawing.Size(159, 78);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbItems.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

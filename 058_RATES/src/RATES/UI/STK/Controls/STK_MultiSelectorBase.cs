/*
 * Base picker for choosing several items of T. A button box shows the chosen names and carries two
 * buttons. The plain button opens a multi-select search built from the subclass's Sample() and
 * stores what the user picks. The delete button clears the choice. SelectedItems is the single
 * state, and its setter also refreshes the shown text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using RATES.BL.Helper;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Search;

namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// The picker of several items of T that the stock reports filter by: the box shows the names of the chosen items,
    /// its button opens the multi-select search over Sample (the item kind's search) and the clear button empties the
    /// choice. UC_STK_ArticlesMultiSelector and UC_STK_ExtraProviderMultiSelector are its two kinds.
    /// </summary>
    public abstract class STK_MultiSelectorBase<T> : TELVEVIO.UI.Controls.BaseControl where T : IBaseNameCode
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.ButtonEdit btnItems;
        /// <summary>
        /// Starts empty and is never null, because the SelectedItems setter swaps null for a new
        /// list.
        /// </summary>
        private List<T> selectedItems = new List<T>();

        protected STK_MultiSelectorBase()
        {
            InitializeComponent();
        }

        /// <summary>The search the button opens.</summary>
        protected abstract IBaseSearchable Sample();

        /// <summary>The chosen items; never null.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<T> SelectedItems
        {
            get { return selectedItems; }
            set
            {
                selectedItems = value ?? new List<T>();
                // Names are joined with "، ", so an empty choice shows an empty box.
                btnItems.Text = string.Join("، ", selectedItems.ConvertAll(i => i.Name).ToArray());
            }
        }

        public override string LableText
        {
            get { return base.LableText; }
            set
            {
                base.LableText = value;
                // The group box caption follows the label text.
                groupBox1.Text = value;
            }
        }

        private void btnItems_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The delete button clears the choice through the setter, which also empties the text.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                SelectedItems = null;
                return;
            }
            StartWaitCu();
            try
            {
                // A null or empty result keeps the earlier choice, so closing the search without
                // picking changes nothing.
                List<T> picked = TORRITRA.UI.Search.frmSearch<T>.CreateForm(FindForm(), true, Sample(), BELDEVAN.Client.LogedUserT3Id);
                if (picked != null && picked.Count > 0)
                    SelectedItems = picked;
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            // Reached whether or not the search threw, since the catch takes every Exception; the
            // wait cursor always stops.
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
            this.btnItems = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnItems.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(261, 44);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnItems);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnItems
            // 
            this.btnItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnItems.Name = "btnItems";
            this.btnItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(),
                new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Delete)});
            this.btnItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnItems.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnItems_ButtonClick);
            this.btnItems.TabIndex = 0;
            // 
            // STK_MultiSelectorBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "STK_MultiSelectorBase";
            this.Size = new System.Drawing.Size(261, 44);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnItems.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

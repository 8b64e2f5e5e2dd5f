/*
 * Wraps a lookup editor over a list of Personnel that is loaded on first need. The pick is exposed
 * both as an object (SelectedItem) and as an id (SelectedId). SelectedItemChanged is raised on
 * every change of the editor's value. DataOnControl loads the list the first time it is needed,
 * either when the user enters the editor or when a selection is first set, and binds it as the
 * lookup's data source. Setting an item or an id resolves it to the list's own instance. A person
 * missing from the list is fetched and appended, so the editor shows an object held in its data
 * source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RATES.BL.Helper;
using RATES.BL.ORG;

namespace RATES.UI.ORG.Controls
{
    /// <summary>
    /// Picks one person from the personnel of the logged-in user's unit (T3), listed by full name.
    /// SelectedId is -1 when nothing is selected; a value below 1 clears the selection.
    /// </summary>
    public class ORG_PersonnelSelector : TELVEVIO.UI.Controls.BaseControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LookUpEdit lookUp;
        private List<Personnel> data;

        public ORG_PersonnelSelector()
        {
            InitializeComponent();
        }

        #region Event
        public delegate void SelectedItemChangedHandeler(ORG_PersonnelSelector control, Personnel item);

        public event SelectedItemChangedHandeler SelectedItemChanged;

        private void lookUp_EditValueChanged(object sender, EventArgs e)
        {
            // Fires for changes made in code through SelectedItem or SelectedId as well as for
            // changes made by the user, because both end by setting EditValue.
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, SelectedItem);
        }
        #endregion

        /// <summary>
        /// The personnel of the logged-in user's unit, loaded once at run time; a load failure is reported and
        /// leaves the list empty.
        /// </summary>
        public List<Personnel> DataOnControl()
        {
            // Loads only once per control. After the first attempt data is non-null even if
            // loading failed, so a failed load is not tried again.
            if (data == null && BELDEVAN.RUNTIME)
            {
                try
                {
                    data = new List<Personnel>(Personnel.GetFor(-1, false));
                }
                catch (Exception ex)
                {
                    data = new List<Personnel>();
                    CallSendError(ex.Message);
                }
                lookUp.Properties.DataSource = data;
            }
            // Outside run time no list is kept, so each call returns a new empty list.
            return data ?? new List<Personnel>();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Personnel SelectedItem
        {
            get { return lookUp.EditValue as Personnel; }
            set
            {
                if (value == null)
                {
                    lookUp.EditValue = null;
                    return;
                }
                // The list's own object is selected; a person of another unit is added to the list to be shown.
                Personnel item = DataOnControl().Find(p => p.Id == value.Id);
                if (item == null)
                {
                    item = value;
                    DataOnControl().Add(item);
                    // The data source is assigned again so the lookup shows the appended person.
                    // It is the same list instance.
                    lookUp.Properties.DataSource = data;
                }
                // Setting EditValue raises EditValueChanged, and through it SelectedItemChanged.
                lookUp.EditValue = item;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            // Gives -1 when nothing is selected.
            get { return SelectedItem == null ? -1 : SelectedItem.Id; }
            set
            {
                // Setting the id that is already selected returns here, so nothing is set again
                // for it.
                if (SelectedId == value) return;
                if (value < 1)
                {
                    SelectedItem = null;
                    return;
                }
                try
                {
                    Personnel item = DataOnControl().Find(p => p.Id == value);
                    // A person not in the list is fetched by id. The SelectedItem setter then
                    // appends that person to the list.
                    SelectedItem = item ?? Personnel.GetById(value);
                }
                catch
                {
                    SelectedItem = null;
                }
            }
        }

        public override string LableText
        {
            get { return base.LableText; }
            set
            {
                base.LableText = value;
                // The caption is also shown on the group box frame around the editor.
                this.groupBox1.Text = value;
            }
        }

        /// <summary>Kept for the designers that set it; the list shows names only.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte CodeLenPercentOfNameLen { get; set; }

        public override void DoDefaultSelection()
        {
            lookUp.Select();
            lookUp.Focus();
        }

        private void lookUp_Enter(object sender, EventArgs e)
        {
            // Loads the list the first time the user enters the editor, so the dropdown has data
            // before it opens.
            DataOnControl();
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
            this.lookUp = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(230, 60);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lookUp);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(230, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب پرسنل";
            // 
            // lookUp
            // 
            this.lookUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lookUp.EnterMoveNextControl = true;
            this.lookUp.Location = new System.Drawing.Point(3, 16);
            this.lookUp.Name = "lookUp";
            this.lookUp.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUp.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lookUp.Properties.Appearance.Options.UseFont = true;
            this.lookUp.Properties.Appearance.Options.UseForeColor = true;
            this.lookUp.Properties.NullText = "[انتخاب نشده است]";
            this.lookUp.Properties.ShowHeader = false;
            this.lookUp.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lookUp.Size = new System.Drawing.Size(224, 22);
            this.lookUp.TabIndex = 1;
            this.lookUp.EditValueChanged += new System.EventHandler(this.lookUp_EditValueChanged);
            this.lookUp.Enter += new System.EventHandler(this.lookUp_Enter);
            // 
            // ORG_PersonnelSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "ORG_Pers_Selector";
            this.Name = "ORG_PersonnelSelector";
            this.Size = new System.Drawing.Size(230, 60);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUp.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

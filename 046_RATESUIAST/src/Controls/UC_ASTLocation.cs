/*
 * A WinForms user control that shows one ASTLocation in a button editor inside a group box and
 * lets the user pick another through an editor form. Clicking the editor's button or pressing F4
 * calls SelectSelectedItem, which opens the picker for the current TypeOfControl and assigns the
 * result to SelectedItem. That setter updates the editor value and tooltip, then raises
 * SelectedItemChanged. Value, EditValue and SelectedObject all read and write that same selection,
 * and setting TypeOfControl also retitles the group box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.AST;
using RATES.BL.AST.Enums;

namespace RATES.UI.AST.Controls
{
    public class UC_ASTLocation : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Backing field for SelectedItem; it is written only through that property's setter.
        /// </summary>
        private RATES.BL.AST.ASTLocation _selectedItem = null;

        private System.ComponentModel.IContainer components = null;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ btEdit;
        private System.Windows.Forms.GroupBox grp;

        /// <summary>
        /// Passed to the picker to choose which kind of location to offer; the group caption set in
        /// InitializeComponent stays until TypeOfControl is assigned.
        /// </summary>
        private ASTLocationType typeOfControl = ASTLocationType.Locale;

        public UC_ASTLocation()
        {
            InitializeComponent();
        }
        public delegate void SelectedItemChangedHandeler(UC_ASTLocation control, RATES.BL.AST.ASTLocation item);
        public event SelectedItemChangedHandeler SelectedItemChanged;
        /// <summary>
        /// Any exception thrown by a subscriber is swallowed, so the SelectedItem setter that calls
        /// this still completes.
        /// </summary>
        private void RiseItemChanged(RATES.BL.AST.ASTLocation item)
        {
            if (SelectedItemChanged != null)
            {
                try
                {
                    SelectedItemChanged(this, item);
                }
                catch{}
            }
            
        }

        /// <summary>
        /// If the picker throws, the selection is left unchanged and the error is saved and
        /// reported; because the catch does not rethrow, the wait cursor is still stopped
        /// afterwards.
        /// </summary>
        private void SelectSelectedItem()
        {
            StartWaitCu();
            try
            {
                // Whatever the form returns replaces the selection; a null result clears it and
                // still raises SelectedItemChanged.
                SelectedItem = RATES.UI.AST.Forms.frm_AST_ASTLocationEditor.SelectByForm(this, TypeOfControl);
            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
                CallSendError(ex.Message);
            }
            StopWaitCu();
        }

        /// <summary>
        /// Selected ASTLocation in UC_ASTLocation
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public ASTLocation SelectedItem
        {
            get { return _selectedItem; }
            // Raises SelectedItemChanged on every assignment, even when the new value is the same
            // object as the old one.
            set
            {
                _selectedItem = value;
                btEdit.EditValue = _selectedItem;

                if (value != null)
                {
                    this.btEdit.ToolTip = value.Name;
                }
                else
                {
                    this.btEdit.ToolTip = "";
                }
                RiseItemChanged(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ASTLocation Value
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ASTLocation EditValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ASTLocation SelectedObject
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        /// <summary>
        /// Byte view of TypeOfControl sharing the same field, so setting it also retitles the group
        /// box.
        /// </summary>
        public byte TypeOfControlIndex
        {
            get{ return(byte)TypeOfControl;}
            set { TypeOfControl = (ASTLocationType)value; }
        }
        public string LableOFControl
        {
            get { return grp.Text; }
            set { grp.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ASTLocationType TypeOfControl
        {
            get { return typeOfControl; }
            set {
                typeOfControl = value;
                LableOFControl = value.NameFA;
            }
        }

        private void btEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelectSelectedItem();
        }

        private void UC_ASTLocation_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Enter is turned into a Tab keystroke and returns before the F4 check; KeyData includes
        /// modifiers, so Shift+F4 does not match and opens nothing.
        /// </summary>
        private void UC_ASTLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                return;
            }

            if (e.KeyData == Keys.F4)
            {
                SelectSelectedItem();
            }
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
        /// The button editor hides its text box, so the displayed selection changes through the
        /// picker or through code rather than typing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ASTLocation));
            this.btEdit = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.grp = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btEdit.Properties)).BeginInit();
            this.grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grp);
            this.pnlBase.Size = new System.Drawing.Size(258, 55);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // btEdit
            // 
            this.btEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btEdit.EnterMoveNextControl = true;
            this.btEdit.Location = new System.Drawing.Point(8, 23);
            this.btEdit.Name = "btEdit";
            this.btEdit.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEdit.Properties.Appearance.Options.UseFont = true;
            this.btEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.btEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btEdit_Properties_ButtonClick);
            this.btEdit.Size = new System.Drawing.Size(242, 20);
            this.btEdit.TabIndex = 0;
            // 
            // grp
            // 
            this.grp.Controls.Add(this.btEdit);
            this.grp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp.Location = new System.Drawing.Point(0, 0);
            this.grp.Margin = new System.Windows.Forms.Padding(5);
            this.grp.Name = "grp";
            this.grp.Padding = new System.Windows.Forms.Padding(8);
            this.grp.Size = new System.Drawing.Size(258, 55);
            this.grp.TabIndex = 1;
            this.grp.TabStop = false;
            this.grp.Text = "محل";
            // 
            // UC_ASTLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LableText = "انتخاب آدرس كالا";
            this.MessageCode = "UC_AST_GA";
            this.Name = "UC_ASTLocation";
            this.Size = new System.Drawing.Size(258, 55);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UC_ASTLocation_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UC_ASTLocation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btEdit.Properties)).EndInit();
            this.grp.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

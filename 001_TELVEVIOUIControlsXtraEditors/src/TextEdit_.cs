/*
 * Extends the DevExpress text editor so new instances default to right-to-left, with Enter moving
 * focus to the next control. When AutoChangeKeyBoard is on, the Enter handler saves the active
 * keyboard layout in lst and switches to Farsi or US according to RightToLeft. The Leave handler
 * then restores the saved layout, so the two handlers must run as a pair. EditValue is cut down to
 * Properties.MaxLength on both read and write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors.Controls;


namespace TELVEVIO.UI.Controls.XtraEditors
{
    [Designer("DevExpress.XtraEditors.Design.TextEditDesigner, DevExpress.XtraEditors.v10.1.Design"), DefaultBindingPropertyEx("Text"), Description("Provides the text editing feature."), ToolboxItem(true), ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.TextEdit.bmp")]
    public class TextEdit_ : TextEdit
    {
        #region Constructor
        /// <summary>
        /// Checked separately by Enter and Leave; if it changes while the control has focus, the
        /// pair can get out of step.
        /// </summary>
        private bool autoChangeKeyBoard = true;
        /// <summary>
        /// Layout that was active at the last handled Enter; Leave restores it.
        /// </summary>
        private Utils.KeyBoarControl.WhichKeyboardLayout lst;
        private System.ComponentModel.IContainer components;
        //constructer
        public TextEdit_()
        {
            InitializeComponent();
        }
        #endregion


        #region generals
        [DefaultValue(true)]
        public bool AutoChangeKeyBoard
        {
            get
            {
                return autoChangeKeyBoard;
            }
            set
            {
                autoChangeKeyBoard = value;
            }
        }

        /// <summary>
        /// Only RightToLeft.Yes selects Farsi; No and Inherit both select US.
        /// </summary>
        private void TextEdit__Enter(object sender, EventArgs e)
        {
            if (!AutoChangeKeyBoard)
                return;

            lst = Utils.KeyBoarControl.GetCurrent();
            if (RightToLeft == RightToLeft.Yes)
                Utils.KeyBoarControl.SetActiveKeyboard(Utils.KeyBoarControl.WhichKeyboardLayout.Farsi);
            else
                Utils.KeyBoarControl.SetActiveKeyboard(Utils.KeyBoarControl.WhichKeyboardLayout.US);

        }

        /// <summary>
        /// Restores the layout captured in TextEdit__Enter.
        /// </summary>
        private void TextEdit__Leave(object sender, EventArgs e)
        {
            if (!AutoChangeKeyBoard)
                return;

            Utils.KeyBoarControl.SetActiveKeyboard(lst);
        }
        #endregion

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(RightToLeft.Yes)]
        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }
        
        /// <summary>
        /// تنظیم شده است MaxLength که در بالاتر از Text جلوگیری از دریافت مقدار
        /// </summary>
        public override object EditValue
        {
            get
            {
                // MaxLength 0 means no limit. With MaxLength 5, a stored "123456" reads back as
                // the string "12345". A non-string value over the limit is returned as its
                // truncated ToString text.
                if (base.EditValue != null && Properties.MaxLength > 0 && base.EditValue.ToString().Length > Properties.MaxLength)
                    return base.EditValue.ToString().Substring(0, Properties.MaxLength);
                else
                    return base.EditValue;
            }
            set
            {
                // Values over the limit are stored as a truncated string, so a longer non-string
                // value loses its original type.
                if (value != null && Properties.MaxLength > 0 && value.ToString().Length > Properties.MaxLength)
                    base.EditValue = value.ToString().Substring(0, Properties.MaxLength);
                else
                    base.EditValue = value;
            }
        }

        /// <summary>
        /// Passes straight through to Properties.Mask.EditMask; hidden from designer serialization,
        /// so it is set only from code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string MaskBinder
        {
            get
            {
                return Properties.Mask.EditMask;
            }
            set
            {
                Properties.Mask.EditMask = value;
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
        /// This is the only place the Enter and Leave keyboard handlers are attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.autoChangeKeyBoard = true;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EnterMoveNextControl = true;
            this.Enter += new System.EventHandler(this.TextEdit__Enter);
            this.Leave += new System.EventHandler(this.TextEdit__Leave);
            this.ResumeLayout(false);

        }
    }
}

/*
 * Extends ButtonEdit so the keyboard layout follows the control's text direction while it has
 * focus. The designer part turns autoChangeKeyBoard on, sets right-to-left and wires Enter and
 * Leave. Enter saves the current layout in lst and then switches to Farsi or US; Leave puts the
 * saved layout back, so Enter must run before Leave for the restore to be meaningful.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TELVEVIO.UI.Controls.XtraEditors
{
    [System.Drawing.ToolboxBitmap(typeof(DevExpress.XtraEditors.BaseEdit), "Bitmaps256.ButtonEdit.bmp")]
    [global::System.ComponentModel.Designer("DevExpress.XtraEditors.Design.ButtonEditDesigner, DevExpress.XtraEditors.v10.1.Design")]
    public partial class ButtonEdit_ : ButtonEdit
    {

        public ButtonEdit_()
        {
            InitializeComponent();
        }

        bool autoChangeKeyBoard;
        [global::System.ComponentModel.DefaultValue(true)]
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
        /// Layout active before this control took focus; written on Enter and read back on Leave.
        /// </summary>
        Utils.KeyBoarControl.WhichKeyboardLayout lst;
        private void TextEdit__Enter(object sender, EventArgs e)
        {
            if (!AutoChangeKeyBoard)
                return;

            lst = Utils.KeyBoarControl.GetCurrent();

            // Right-to-left selects the Farsi layout; any other setting selects US.
            if (this.RightToLeft == RightToLeft.Yes)
                Utils.KeyBoarControl.SetActiveKeyboard(Utils.KeyBoarControl.WhichKeyboardLayout.Farsi);
            else
                Utils.KeyBoarControl.SetActiveKeyboard(Utils.KeyBoarControl.WhichKeyboardLayout.US);
        }

        private void TextEdit__Leave(object sender, EventArgs e)
        {
            if (!AutoChangeKeyBoard)
                return;
            Utils.KeyBoarControl.SetActiveKeyboard(lst);
        }

        /// <summary>
        /// Overridden only to attach designer attributes, with Yes as the default to match the
        /// designer part.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.DefaultValue(RightToLeft.Yes)]
        public override System.Windows.Forms.RightToLeft RightToLeft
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
    }
}

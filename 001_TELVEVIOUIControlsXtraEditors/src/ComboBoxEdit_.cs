/*
 * Extends ComboBoxEdit with the same focus-driven keyboard switching as ButtonEdit_: Enter saves
 * the current layout and picks Farsi for right-to-left or US otherwise, and Leave restores it. The
 * designer part sets right-to-left, aligns the text and drop-down to the far side, hides the text
 * editor and enables the switching.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TELVEVIO.UI.Controls.XtraEditors
{
    [System.Drawing.ToolboxBitmap(typeof(DevExpress.XtraEditors.BaseEdit), "Bitmaps256.ComboBoxEdit.bmp")]
    [global::System.ComponentModel.DefaultEvent("SelectedIndexChanged")]
    [global::System.ComponentModel.Designer("DevExpress.XtraEditors.Design.ComboBoxEditDesigner, DevExpress.XtraEditors.v10.1.Design")]
    public partial class ComboBoxEdit_ : DevExpress.XtraEditors.ComboBoxEdit
    {

        public ComboBoxEdit_()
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
        /// Layout saved on Enter and restored on Leave; it holds a meaningful value only after
        /// Enter has run.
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

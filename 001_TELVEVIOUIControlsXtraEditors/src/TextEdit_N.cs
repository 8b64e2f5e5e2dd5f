/*
 * A numeric text box built on the DevExpress editor: a regex mask limits typed input to digits,
 * and a validation routine accepts only empty text or text that parses as a double. The same
 * routine runs on user Validating events and inside the Text setter, so code that assigns invalid
 * text has it rolled back. ValueDouble, ValueInt32 and ValueInt64 read EditValue through
 * Convertors with a zero fallback and write raw numbers back to EditValue.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Utils;
using TELVEVIO.UI.Controls.XtraEditors;

namespace TELVEVIO.UI.Controls.XtraEditors
{
    /// <summary>
    /// DefaultBindingPropertyEx("Text") makes Text the property used for simple data binding, so
    /// bound values pass through the validating setter below.
    /// </summary>
    [
    Designer("DevExpress.XtraEditors.Design.TextEditDesigner, DevExpress.XtraEditors.v10.1.Design"),
    ToolboxItem(true),
    ToolboxBitmap(typeof(DevExpress.XtraEditors.BaseEdit), "Bitmaps256.TextEdit.bmp"),
    DefaultBindingPropertyEx("Text")
    ]

    public class TextEdit_N : TextEdit_
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent sets the digit mask, hooks the Validating handler and assigns "0"
        /// through the overridden Text setter, which validates it.
        /// </summary>
        public TextEdit_N()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        private void TextEdit_N_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                double res = 0.0;
                // Empty text counts as valid, and the parsed number in res is discarded; only
                // parse success matters. double.TryParse uses the current culture.
                if (this.Text == "" || double.TryParse(this.Text, out res))
                {
                    this.ErrorText = "";
                }
                else
                {
                    // A fixed message is shown as the editor's error text.
                    this.ErrorText = "مقدار وارد شده معتبر نيست";
                    // Cancelling a Validating event keeps focus in the editor; the Text setter
                    // instead reads this flag to restore the previous text.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the check is reported through ErrorText and treated as a
                // rejection.
                this.ErrorText = ex.Message;
                e.Cancel = true;
            }
        }
        [
        Category("Appearance"),
        Bindable(true),
        DefaultValue("0"),
        Description("Gets or sets the text displayed in the edit box."),
        RefreshProperties(RefreshProperties.All),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(true)
        ]
        public override string Text
        {
            get
            {
                // Null is mapped to "" so the empty-text check in validation and any caller never
                // see null.
                if (base.Text == null)
                    return "";
                return base.Text;
            }
            set
            {
                // Equal values skip validation entirely, so reassigning the current text never
                // clears an old ErrorText.
                if (base.Text != value)
                {
                    string valueOld = base.Text;
                    // The new text is stored before validating because the validation routine
                    // reads this.Text. Example: old "12", new "abc": parsing fails, Cancel is set,
                    // and base.Text goes back to "12" while ErrorText keeps the message.
                    base.Text = value;
                    CancelEventArgs e = new CancelEventArgs(false);
                    this.TextEdit_N_Validating(this, e);
                    if (e.Cancel)
                    {
                        base.Text = valueOld;
                    }
                }
            }
        }

        [
        Category("Appearance"),
        Bindable(true),
        DefaultValue(0d),
        Description("Gets or sets the text displayed in the edit box."),
        RefreshProperties(RefreshProperties.All),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(true)
        ]
        public double ValueDouble
        {
            get
            {
                // Passes 0d as the fallback value to Convertors.GetDouble.
                return Convertors.GetDouble(this.EditValue, 0d);
            }
            set
            {
                // Stores a double in EditValue.
                this.EditValue = value;
            }
        }

        [
        Category("Appearance"),
        Bindable(true),
        DefaultValue(0),
        Description("Gets or sets the text displayed in the edit box."),
        RefreshProperties(RefreshProperties.All),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(true)
        ]
        public int ValueInt32
        {
            get
            {
                // Passes 0 as the fallback value to Convertors.GetInt32.
                return Convertors.GetInt32(this.EditValue, 0);
            }
            set
            {
                this.EditValue = value;
            }
        }

        [
        Category("Appearance"),
        Bindable(true),
        DefaultValue(0L),
        Description("Gets or sets the text displayed in the edit box."),
        RefreshProperties(RefreshProperties.All),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(true)
        ]
        public long ValueInt64
        {
            get
            {
                // Passes 0L as the fallback value to Convertors.GetInt64.
                return Convertors.GetInt64(this.EditValue, 0L);
            }
            set
            {
                this.EditValue = value;
            }
        }

        /// <summary>
        ///  0:LeftToRight
        ///  1:RightToLeft
        /// </summary>
        [
        DefaultValue(RightToLeft.No),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public override RightToLeft RightToLeft
        {
            get
            {
                // The override only changes designer attributes: default No, and the value is
                // always serialized.
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TextEdit_N
            // 
            this.RightToLeft = RightToLeft.No;
            this.Properties.Mask.EditMask = @"\d+";
            this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Validating += new CancelEventHandler(this.TextEdit_N_Validating);
            this.Text = "0";
            this.ResumeLayout(false);
            

        }
        #endregion
    }
}

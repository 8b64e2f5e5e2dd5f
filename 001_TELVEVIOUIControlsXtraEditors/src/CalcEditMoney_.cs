/*
 * Configures a CalcEdit for whole-number money amounts and keeps its value non-null and, unless
 * LessThanZeroSupport is set, non-negative. EditValueChanging filters each proposed value before
 * it is accepted, EditValueChanged resets empty text to zero and selects the text when the value
 * falls to zero, and Ctrl+0 appends three zeros. ValueDouble is the central typed accessor; the
 * integer accessors read through it.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TELVEVIO.UI.Controls.XtraEditors
{

    [System.Drawing.ToolboxBitmap(typeof(DevExpress.XtraEditors.BaseEdit), "Bitmaps256.CalcEdit.bmp")]
    [global::System.ComponentModel.Designer("DevExpress.XtraEditors.Design.CalcEditDesigner, DevExpress.XtraEditors.v10.1.Design")]
    public partial class CalcEditMoney_ : DevExpress.XtraEditors.CalcEdit
    {
        public CalcEditMoney_()
        {
            EnterMoveNextControl = true;
            Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", (float)9);
            Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 64, 9);
            Properties.Appearance.Options.UseFont = true;
            Properties.Appearance.Options.UseForeColor = true;
            // The "n0" mask shows digits with group separators and no decimals; Precision 0 keeps
            // the calculator to whole numbers as well.
            Properties.Mask.EditMask = "n0";
            Properties.Mask.UseMaskAsDisplayFormat = true;
            Properties.NullText = "0";
            Properties.Precision = 0;
            Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(Properties_EditValueChanging);
            RightToLeft = RightToLeft.No;
            EditValueChanged += new EventHandler(CalcEditMoney__EditValueChanged);
            KeyUp += new KeyEventHandler(CalcEditMoney__KeyUp);
            Click += new EventHandler(CalcEditMoney__Click);
            Capture = false;
        }



        /// <summary>
        /// When false, negative values are turned positive by Properties_EditValueChanging.
        /// </summary>
        private bool _LessThanZeroSupport = false;
        [global::System.ComponentModel.DefaultValue(false)]
        public bool LessThanZeroSupport
        {
            get { return _LessThanZeroSupport; }
            set { _LessThanZeroSupport = value; }
        }

        void CalcEditMoney__KeyUp(object sender, KeyEventArgs e)
        {

            // Ctrl+0 or Ctrl+NumPad0 appends "000" to the text, so "12" becomes "12000".
            if (e.Control)
                if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0)
                {
                    Text = Text + "000";
                }
        }
        /// <summary>
        /// Value seen on the previous change, used to detect a drop from non-zero to zero.
        /// </summary>
        double lstValue = 0;
        void CalcEditMoney__EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Selecting all when the value goes from, say, 500 to 0 lets the next keystroke
                // replace the zero.
                if (this.ValueDouble == 0 && lstValue != 0)
                {
                    this.SelectAll();
                }
                lstValue = this.ValueDouble;

                // Empty text is turned into an explicit zero.
                if (this.Text == "")
                    this.ValueDouble = 0;

            }
            catch
            {
                this.ValueDouble = 0;
            }
        }
        void CalcEditMoney__Click(object sender, EventArgs e)
        {
            this.SelectAll();
        }

        void Properties_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A null proposal is refused and replaced by 0d.
            if (e.NewValue == null)
            {
                e.Cancel = true;
                this.EditValue = 0d;
                return;
            }
            try
            {
                // Underscores are removed before parsing.
                string s = e.NewValue.ToString().Replace("_", "");
                if (s != "")
                {
                    double number = 0;
                    if (Double.TryParse(s, out number))
                    {
                        // With negatives unsupported, -250 is refused and EditValue becomes 250.
                        if (number < 0 && !LessThanZeroSupport)
                        {
                            e.Cancel = true;
                            this.EditValue = Math.Abs(number);
                        }

                    }
                    else
                        this.EditValue = 0d;
                }
            }
            catch
            {
                // If that processing throws, minus signs are removed from the text, unless
                // negatives are allowed, and the change is refused.
                try
                {
                    string s = e.NewValue.ToString();
                    if (!LessThanZeroSupport)
                        this.EditValue = s.Replace("-", "");

                    e.Cancel = true;

                }
                catch
                {
                    this.EditValue = "0";
                    e.Cancel = true;
                }
            }
        }

        [global::System.ComponentModel.RefreshPropertiesAttribute(global::System.ComponentModel.RefreshProperties.All)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public double ValueDouble
        {
            get
            {
                // Null reads as 0; other values go through DATA.Utils.Convertors.GetDouble with 0
                // as its second argument.
                if (this.EditValue == null)
                    return 0;
                else
                    return DATA.Utils.Convertors.GetDouble(this.EditValue, 0);
            }
            set
            {
                this.EditValue = value;
            }
        }

        /// <summary>
        /// Reads through ValueDouble; the setter stores the int itself as EditValue. Hidden from
        /// serialization like the other typed accessors.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int ValueInt32
        {
            get
            {
                return DATA.Utils.Convertors.GetInt32(ValueDouble, 0);
            }
            set
            {
                this.EditValue = value;
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public short ValueInt16
        {
            get
            {
                return DATA.Utils.Convertors.GetInt16(ValueDouble, 0);
            }
            set
            {
                this.EditValue = value;
            }
        }


        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public long ValueInt64
        {
            get
            {
                return DATA.Utils.Convertors.GetInt64(ValueDouble, 0);
            }
            set
            {
                this.EditValue = value;
            }
        }

    }
}

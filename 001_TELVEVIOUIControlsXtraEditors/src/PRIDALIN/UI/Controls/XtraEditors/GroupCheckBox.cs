/*
 * Builds a GroupBox with a CheckEdit placed over the top-right corner of its frame, keeping the
 * box positioned on each resize and padding the caption with spaces. Ticking the box only raises
 * CheckedChanged. Enabling or disabling the child controls happens only when code sets the Checked
 * property.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;

namespace PRIDALIN.UI.Controls.XtraEditors
{
    public class GroupCheckBox : GroupBox
    {
        #region CheckedChanged
        public delegate void delCheckedChanged();
        public event delCheckedChanged CheckedChanged;
        #endregion
        CheckEdit check;
        private System.ComponentModel.IContainer components;

        public GroupCheckBox()
            : base()
        {
            InitializeComponent();

            check = new CheckEdit();
            Controls.Add(check);
            // Goes through base.Text, so only two spaces are added here instead of the five the
            // Text override adds.
            base.Text = "  " + this.Text;
            // Set directly on the CheckEdit, so the child controls' Enabled state is not touched.
            check.Checked = true;
            check.Width = 20;
            
            // Kept in front so the group frame does not draw over the box.
            check.BringToFront();
            
            check.BackColor = this.BackColor;
            check.Margin = new Padding(0);
            check.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            check.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            check.Properties.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
          

            check.CheckedChanged += new EventHandler(check_CheckedChanged);
            this.SizeChanged += new EventHandler(GroupCheckBox_SizeChanged);
            // Places the box once before any resize has occurred.
            GroupCheckBox_SizeChanged(null, null);

        }

        void check_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged();
        }

        public bool Checked 
        {
            get
            {
                return check.Checked;
            }
            set
            {
                check.Checked = value;
                // Every child except the check box follows the value, so the box stays clickable
                // while the group is disabled.
                foreach (Control control in Controls)
                    if(control!=check)
                        control.Enabled = value;
            }
        }
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {

                // The caption is trimmed and prefixed with five spaces, so "Filter" is stored and
                // returned as "     Filter".
                base.Text = "     " + value.Trim();
            }
        }

        void GroupCheckBox_SizeChanged(object sender, EventArgs e)
        {
            // Pins the box 5 pixels from the right and 5 above the top edge; with Width 200 it
            // lands at x 175.
            check.Location = new Point(this.Width - check.Width - 5, -5);
        }
        #region window
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing )
            {
                if (components != null)
                    components.Dispose();
                
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

/*
 * Subclasses the DevExpress button so new instances start right-to-left, set in
 * InitializeComponent from the constructor, and otherwise behaves like the base button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TELVEVIO.UI.Controls.XtraEditors
{
    [Designer("DevExpress.Utils.Design.BaseControlDesigner, DevExpress.Design.v10.1"), ToolboxItem(true), ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.SimpleButton.bmp")]
    public class SimpleButton_ : SimpleButton
    {

        private System.ComponentModel.IContainer components;

        //constructer
        public SimpleButton_()
        {
            InitializeComponent();
        }


        /// <summary>
        /// DefaultValue(Yes) matches the value set in InitializeComponent, so the designer writes
        /// RightToLeft only when a form chooses another direction.
        /// </summary>
        [DefaultValue(RightToLeft.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) apply the direction change without forcing an
        /// immediate relayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ResumeLayout(false);

        }

    }
}

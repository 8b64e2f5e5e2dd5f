/*
 * Subclasses the DevExpress label so new instances start right-to-left, with a preset font and
 * placeholder text applied in InitializeComponent when the constructor runs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace TELVEVIO.UI.Controls.XtraEditors
{
    [Designer("DevExpress.XtraEditors.Design.LabelControlDesigner, DevExpress.XtraEditors.v10.1.Design"), ToolboxItem(true), ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.Label.bmp"), DefaultProperty("Text"), DefaultEvent("Click")]
    public class LabelControl_ : LabelControl
    {
        private System.ComponentModel.IContainer components;

        //constructer
        public LabelControl_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DefaultValue(Yes) matches the Yes set in InitializeComponent, so the designer treats Yes
        /// as the default and writes code only when a form picks another direction.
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
        /// The font is set on Appearance, and UseFont must be true for DevExpress to apply it
        /// instead of the inherited font.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // appearance
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Text = ":نمونه";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ResumeLayout(false);

        }
    }
}

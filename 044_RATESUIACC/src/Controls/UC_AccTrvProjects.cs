/*
 * A user control that sets the inherited label text and message code, makes TrvCodes the first tab
 * stop, and gives it focus when the control loads.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace RATES.UI.ACC.Controls
{
    public class UC_AccTrvProjects : RATES.UI.ACC.Controls.UnUsable_AccTrvProjects
    {
        private System.ComponentModel.IContainer components = null;

        public UC_AccTrvProjects()
        {
            InitializeComponent();
            // TabIndex 0 with TabStop puts the tree first in the tab order.
            TrvCodes.TabStop = true;
            TrvCodes.TabIndex = 0;

            this.Load += new EventHandler(UC_AccTrvProjects_Load);
        }

        void UC_AccTrvProjects_Load(object sender, EventArgs e)
        {
            // Focus is set on Load rather than in the constructor, once the control is on its
            // form.
            TrvCodes.Select();
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            // 
            // UC_AccTrvProjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LableText = "ليست پروژه\u200Cها";
            this.MessageCode = "PrList";
            this.Name = "UC_AccTrvProjects";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

namespace TELVEVIO.UI.Controls.XtraEditors
{
    partial class ButtonEdit_
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            // ButtonEdit_
            // 
            this.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Properties.Appearance.Options.UseFont = true;
            this.Properties.Appearance.Options.UseTextOptions = true;
            this.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.autoChangeKeyBoard = true;
            this.EnterMoveNextControl = true;
            this.Enter += new System.EventHandler(this.TextEdit__Enter);
            this.Leave += new System.EventHandler(this.TextEdit__Leave);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

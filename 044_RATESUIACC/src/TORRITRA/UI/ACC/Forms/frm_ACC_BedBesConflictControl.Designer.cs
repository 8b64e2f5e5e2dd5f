using System;
using System.Windows.Forms;

namespace TORRITRA.UI.ACC.Forms
{
    public class frm_ACC_BedBesConflictControl : TELVEVIO.UI.Forms.BaseForm
    {
        private System.Windows.Forms.Timer T;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public static System.Windows.Forms.DialogResult ShowForm(RATES.BL.Acc.AccDoc doc, byte year, System.Windows.Forms.Form Parent)
        {

            frm_ACC_BedBesConflictControl FRM = new frm_ACC_BedBesConflictControl(doc, year);

            return FRM.ShowDialog(Parent);

        }

        private frm_ACC_BedBesConflictControl()
        {
            InitializeComponent();
        }

        public frm_ACC_BedBesConflictControl(RATES.BL.Acc.AccDoc doc, byte year)
            : this()
        {

            uC_ACC_BedBesConflict1.SetDoc(doc, year);
        }

        private void frm_BedBesConflictControl_Shown(object sender, EventArgs e)
        {
            T = new Timer();

            T.Tick += new EventHandler(T_Tick);
            T.Interval = 2000;
            T.Start();

            Application.DoEvents();

        }

        private void T_Tick(object sender, EventArgs e)
        {
            T.Stop();

            uC_ACC_BedBesConflict1.DoCheck();


        }



        private void uC_ACC_BedBesConflict1_EV_ClosedReporter(System.Windows.Forms.Control control)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ACC_BedBesConflictControl));
            this.uC_ACC_BedBesConflict1 = new TORRITRA.UI.ACC.Controls.UC_ACC_BedBesConflict();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_ACC_BedBesConflict1);
            this.pnlBase.Size = new System.Drawing.Size(834, 561);
            // 
            // uC_ACC_BedBesConflict1
            // 
            this.uC_ACC_BedBesConflict1.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ACC_BedBesConflict1.Appearance.Options.UseFont = true;
            this.uC_ACC_BedBesConflict1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ACC_BedBesConflict1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ACC_BedBesConflict1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ACC_BedBesConflict1.LableText = "پنجره كنترل خلاف ماهيت";
            this.uC_ACC_BedBesConflict1.Location = new System.Drawing.Point(0, 0);
            this.uC_ACC_BedBesConflict1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uC_ACC_BedBesConflict1.MessageCode = "كنترل خلاف ماهيت";
            this.uC_ACC_BedBesConflict1.Name = "uC_ACC_BedBesConflict1";
            this.uC_ACC_BedBesConflict1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ACC_BedBesConflict1.Size = new System.Drawing.Size(834, 561);
            this.uC_ACC_BedBesConflict1.TabIndex = 0;
            this.uC_ACC_BedBesConflict1.EV_ClosedReporter += new TELVEVIO.UI.ControlClosedHandler(this.uC_ACC_BedBesConflict1_EV_ClosedReporter);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Beband.png");
            this.imageList1.Images.SetKeyName(1, "Abort.png");
            this.imageList1.Images.SetKeyName(2, "Xls.png");
            // 
            // frm_ACC_BedBesConflictControl
            //
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 561);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "كنترل خلاف ماهيت";
            this.MinimizeBox = false;
            this.Name = "frm_ACC_BedBesConflictControl";
            this.Text = "كنترل خلاف ماهيت";
            this.Shown += new System.EventHandler(this.frm_BedBesConflictControl_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TORRITRA.UI.ACC.Controls.UC_ACC_BedBesConflict uC_ACC_BedBesConflict1;
        private System.Windows.Forms.ImageList imageList1;
    }
}

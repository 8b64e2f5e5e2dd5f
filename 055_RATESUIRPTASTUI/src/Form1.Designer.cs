namespace RATES.UI.RPT.AST.UI {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.stK_GoodsStartWith2Selector1 = new RATES.UI.STK.Controls.STK_GoodsStartWith2Selector();
            this.btn_Show = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.uC_ASTLocation1 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.uC_ASTLocation2 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.uC_ASTLocation3 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.SuspendLayout();
            // 
            // stK_GoodsStartWith2Selector1
            // 
            this.stK_GoodsStartWith2Selector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.stK_GoodsStartWith2Selector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stK_GoodsStartWith2Selector1.CodeLenPercentOfNameLen = ((byte)(97));
            this.stK_GoodsStartWith2Selector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.stK_GoodsStartWith2Selector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.stK_GoodsStartWith2Selector1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stK_GoodsStartWith2Selector1.Location = new System.Drawing.Point(0, 0);
            this.stK_GoodsStartWith2Selector1.MessageCode = "كنترل انتخاب اموال";
            this.stK_GoodsStartWith2Selector1.Name = "stK_GoodsStartWith2Selector1";
            this.stK_GoodsStartWith2Selector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stK_GoodsStartWith2Selector1.Size = new System.Drawing.Size(581, 72);
            this.stK_GoodsStartWith2Selector1.TabIndex = 0;
            // 
            // btn_Show
            // 
            this.btn_Show.Location = new System.Drawing.Point(2, 272);
            this.btn_Show.Name = "btn_Show";
            this.btn_Show.Size = new System.Drawing.Size(169, 23);
            this.btn_Show.TabIndex = 1;
            this.btn_Show.Text = "نمايش گزارش كارت اموال";
            this.btn_Show.UseVisualStyleBackColor = true;
            this.btn_Show.Click += new System.EventHandler(this.btn_Show_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 243);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(168, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "نمايش ليست اموال موجود در اطاق";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // uC_ASTLocation1
            // 
            this.uC_ASTLocation1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.uC_ASTLocation1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_ASTLocation1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation1.LableOFControl = "محل";
            this.uC_ASTLocation1.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation1.Location = new System.Drawing.Point(0, 72);
            this.uC_ASTLocation1.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation1.Name = "uC_ASTLocation1";
            this.uC_ASTLocation1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation1.Size = new System.Drawing.Size(581, 55);
            this.uC_ASTLocation1.TabIndex = 4;
            this.uC_ASTLocation1.TypeOfControlIndex = ((byte)(0));
            // 
            // uC_ASTLocation2
            // 
            this.uC_ASTLocation2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.uC_ASTLocation2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation2.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_ASTLocation2.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation2.LableOFControl = "طبقه";
            this.uC_ASTLocation2.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation2.Location = new System.Drawing.Point(0, 127);
            this.uC_ASTLocation2.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation2.Name = "uC_ASTLocation2";
            this.uC_ASTLocation2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation2.Size = new System.Drawing.Size(581, 55);
            this.uC_ASTLocation2.TabIndex = 5;
            this.uC_ASTLocation2.TypeOfControlIndex = ((byte)(1));
            // 
            // uC_ASTLocation3
            // 
            this.uC_ASTLocation3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.uC_ASTLocation3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ASTLocation3.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_ASTLocation3.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ASTLocation3.LableOFControl = "اتاق";
            this.uC_ASTLocation3.LableText = "انتخاب آدرس كالا";
            this.uC_ASTLocation3.Location = new System.Drawing.Point(0, 182);
            this.uC_ASTLocation3.MessageCode = "UC_AST_GA";
            this.uC_ASTLocation3.Name = "uC_ASTLocation3";
            this.uC_ASTLocation3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ASTLocation3.Size = new System.Drawing.Size(581, 55);
            this.uC_ASTLocation3.TabIndex = 6;
            this.uC_ASTLocation3.TypeOfControlIndex = ((byte)(2));
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 409);
            this.Controls.Add(this.uC_ASTLocation3);
            this.Controls.Add(this.uC_ASTLocation2);
            this.Controls.Add(this.uC_ASTLocation1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_Show);
            this.Controls.Add(this.stK_GoodsStartWith2Selector1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        #endregion

        private RATES.UI.STK.Controls.STK_GoodsStartWith2Selector stK_GoodsStartWith2Selector1;
        private System.Windows.Forms.Button btn_Show;
        private System.Windows.Forms.Button button1;
        private RATES.UI.AST.Controls.UC_ASTLocation uC_ASTLocation1;
        private RATES.UI.AST.Controls.UC_ASTLocation uC_ASTLocation2;
        private RATES.UI.AST.Controls.UC_ASTLocation uC_ASTLocation3;
    }
}

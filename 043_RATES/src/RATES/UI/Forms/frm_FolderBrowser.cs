/*
 * Shows a small modal dialog for choosing a folder. Pressing the editor's button opens a
 * FolderBrowserDialog, and the chosen path is stored through SelectedPath, which also displays it
 * on the editor. The OK button closes the form only once a non-empty path exists, and it sets isOK
 * as it does so. SelectByForm runs the whole sequence: it shows the form modally, then returns the
 * path if isOK was set and an empty string otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using TELVEVIO.UI.Forms;
using RATES.BL;
using RATES.UI.Helper;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Helper;

namespace RATES.UI.Forms
{
    /// <summary>
    /// Builds on BaseForm, whose pnlBase holds the layout. isOK and SelectedPath are the results a
    /// caller reads after the form closes.
    /// </summary>
    public class frm_FolderBrowser : BaseForm
    {
        #region Members

        //--------------- Members
        #region Private Members

        public bool isOK;
     
        #endregion
        #region Construction
        //------------------- Construction
        public frm_FolderBrowser()
        {
            InitializeComponent();
           
            
        }


        #endregion
       
        #endregion
        #region Methods
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.browseButton = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.btnOK = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browseButton.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(341, 46);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.9912F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.0088F));
            this.tableLayoutPanel1.Controls.Add(this.browseButton, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(341, 46);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // browseButton
            // 
            this.browseButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseButton.EnterMoveNextControl = true;
            this.browseButton.Location = new System.Drawing.Point(61, 13);
            this.browseButton.Name = "browseButton";
            this.browseButton.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseButton.Properties.Appearance.Options.UseFont = true;
            this.browseButton.Properties.Appearance.Options.UseTextOptions = true;
            this.browseButton.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.browseButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.browseButton.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.browseButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.browseButton.Size = new System.Drawing.Size(277, 20);
            this.browseButton.TabIndex = 2;
            this.browseButton.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.browseButton_ButtonPressed);
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOK.Location = new System.Drawing.Point(3, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(52, 20);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "برو";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frm_FolderBrowser
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 46);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "انتخاب مسير";
            this.Name = "frm_FolderBrowser";
            this.ShowIcon = false;
            this.Text = "انتخاب مسير";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browseButton.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Operation

        private string _selectedPath;

        public static string SelectByForm(IWin32Window owner)
        {
            // The using block disposes the form after its result is read, because a form shown
            // with ShowDialog is not disposed when it closes.
            using (frm_FolderBrowser form = new frm_FolderBrowser())
            {
                form.ShowDialog();
                // Only the OK button sets isOK, so closing the form any other way returns an empty
                // string even if a folder was chosen.
                return form.isOK ? form.SelectedPath : "";
            }
        }


        #endregion
        #region Events
        
        #endregion
        private void browseButton_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            {
                // Browsing works only while pnlBase is enabled; otherwise pressing the button does
                // nothing.
                if (pnlBase.Enabled == true)
                {
                    string strPath = "";
                    FolderBrowserDialog oFBD = new FolderBrowserDialog();
                    oFBD.ShowNewFolderButton = true;

                    // If the folder dialog is cancelled, SelectedPath keeps its previous value.
                    if (oFBD.ShowDialog() == DialogResult.OK)
                    {
                        strPath+= oFBD.SelectedPath;
                        // Assigning through the property both stores the path and shows it on the
                        // editor.
                        SelectedPath = strPath;
                        
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a non-empty path the click does nothing and the form stays open.
            if (SelectedPath != null && SelectedPath != "")
            {
                isOK = true;
                Close();
            }
        }
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ browseButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SimpleButton_ btnOK;

        public string SelectedPath
        {
            get { return _selectedPath; }
            set
            {
                // Nothing is stored unless BELDEVAN.RUNTIME is true or the value has changed. When
                // BELDEVAN.RUNTIME is false, SelectedPath stays null and OK cannot close the dialog.
                if (BELDEVAN.RUNTIME == true && _selectedPath != value)
                {
                    _selectedPath = value;
                    // EditValue and Text both receive the path so the editor displays the chosen
                    // folder.
                    browseButton.EditValue = _selectedPath;

                    if (!ReferenceEquals(value, null))
                    {
                        browseButton.ForeColor = Color.MidnightBlue;
                        browseButton.Text = _selectedPath;
                    }
                    else
                    {
                        // A null path clears the editor text and turns off its tooltips.
                        browseButton.Text = "";
                        browseButton.ShowToolTips = false;
                        
                        browseButton.Text = "";
                    }
                }
            }
        }
        #endregion
    }
}

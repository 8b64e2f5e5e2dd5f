/*
 * Hosts one shared level editor inside a tab control that gets one tab per level. On load, the
 * designer's sample tabs are dropped, and one tab is built for each byte in T2Base.AllLevelsBySort
 * except 0, 1 and 5, with that byte stored in the tab's Tag. Whenever a tab is selected, the
 * single editor is detached from its current container, pointed at the tab's level and docked into
 * that tab, so only the selected tab holds content. The byte passed to the constructor chooses the
 * tab selected first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RATES.BL.CRDT;
using DevExpress.XtraTab;

namespace RATES.UI.CRDT.Controls
{
    public class UC_ETAllLevelEditorParent : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Level whose tab is selected on load; if no built tab carries this byte, no tab is
        /// selected.
        /// </summary>
        private byte caledFormType;
        /// <summary>
        /// Guards xTabAll_SelectedPageChanged: it is false while Load rebuilds the tabs, so
        /// selection changes raised by clearing and adding pages do not move the editor.
        /// </summary>
        private bool DoSelectPageEvent;
        /// <summary>
        /// Single editor reused by every tab, created on first use by AllLevelEditor.
        /// </summary>
        private UC_ETAllLevelEditor allLevelEditor;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraTab.XtraTabControl xTabAll;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        public UC_ETAllLevelEditorParent(byte formStarter)
        {
            InitializeComponent();
            caledFormType = formStarter;
        }

        /// <summary>
        /// Creates the editor once with its button panel hidden, and on every call retargets it to
        /// level lev, so every caller gets the same instance.
        /// </summary>
        private UC_ETAllLevelEditor AllLevelEditor(byte lev)
        {
            if (allLevelEditor == null)
            {
                allLevelEditor = new UC_ETAllLevelEditor();
                allLevelEditor.PnlBtnVisible = false;
            }
            allLevelEditor.DataSourceLevel = lev;
            return allLevelEditor;
        }

        public DevExpress.XtraTab.XtraTabPage CurrentPage
        {
            get
            {
                return xTabAll.SelectedTabPage;
            }
            set
            {
                xTabAll.SelectedTabPage = value;
            }
        }

        /// <summary>
        /// Level of the selected tab, read from its byte Tag; 2 is returned when no tab is selected
        /// or the Tag is not a byte.
        /// </summary>
        public byte CurrentPageByLevel
        {
            get
            {
                DevExpress.XtraTab.XtraTabPage page = CurrentPage;
                if (page != null &&
                    page.Tag != null && page.Tag.GetType() == typeof(byte))
                    return (byte)page.Tag;
                else return 2;
            }
            set
            {
                // Skips the change only when the requested level is already selected and its tab
                // already holds a control; an empty selected tab falls through so it gets filled.
                if (CurrentPageByLevel == value && xTabAll.SelectedTabPage != null && xTabAll.SelectedTabPage.Controls.Count > 0) return;
                // Clearing first makes the later assignment a real change even for the current
                // tab; if no tab carries the level, the selection stays empty.
                xTabAll.SelectedTabPage = null;
                foreach (DevExpress.XtraTab.XtraTabPage page in xTabAll.TabPages)
                {
                    if (page.Tag != null && page.Tag.GetType() == typeof(byte) &&
                      (byte)page.Tag == value)
                    {
                        xTabAll.SelectedTabPage = page;
                        return;
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UC_ETAllLevelEditorParent_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            DoSelectPageEvent = false;
            xTabAll.TabPages.Clear();
            DevExpress.XtraTab.XtraTabPage formStarterPage = null;
            // Example: for levels 0, 1, 2, 3 and 5, the loop builds tabs for 2 and 3 only, in the
            // listed order.
            foreach (byte bt in T2Base.AllLevelsBySort)
            {
                if (bt != 0 && bt != 1 && bt != 5)
                {
                    DevExpress.XtraTab.XtraTabPage page = xTabAll.TabPages.Add();
                    page.Tag = bt;
                    page.Text = T2Base.LevelNames.GetLevName(bt);
                    if (bt == caledFormType)
                        formStarterPage = page;
                }
            }
            // Selection is reset before the handler is re-enabled, so assigning the starter tab
            // registers as a change.
            xTabAll.SelectedTabPage = null;
            DoSelectPageEvent = true;
            if (formStarterPage != null)
                xTabAll.SelectedTabPage = formStarterPage;
            // The handler is also invoked directly, so the editor is placed even if the assignment
            // raised no event; with no starter tab, e.Page is null and the handler does nothing.
            xTabAll_SelectedPageChanged(this, new TabPageChangedEventArgs(null, formStarterPage));
            Cursor = Cursors.Default;

        }

        private void xTabAll_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
        }

        private void xTabAll_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (!DoSelectPageEvent) return;
            StartWaitCu();
            try
            {
            if (e != null && e.Page != null &&
                  e.Page.Tag != null && e.Page.Tag.GetType() == typeof(byte))
            {
                byte level = (byte)e.Page.Tag;
                UC_ETAllLevelEditor alvl = AllLevelEditor(level);
                // The editor can sit in only one container, so it is taken out of its previous
                // parent before being added to the new page.
                alvl.CleareEvHandelerFromAllParents();
                if (alvl.Parent != null) alvl.Parent.Controls.Remove(alvl);
                if (!e.Page.Controls.Contains(alvl))
                    e.Page.Controls.Add(alvl);
                alvl.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            }
            catch (Exception ex)
            {
                // Errors are logged rather than rethrown, so StopWaitCu below still runs.
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
            }
            StopWaitCu();
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ETAllLevelEditorParent));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.xTabAll = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xTabAll)).BeginInit();
            this.xTabAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.xTabAll);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(990, 550);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.panelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 513);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(990, 37);
            this.panelControl1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnClose.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnClose.Location = new System.Drawing.Point(6, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // xTabAll
            // 
            this.xTabAll.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xTabAll.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xTabAll.AppearancePage.Header.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xTabAll.AppearancePage.Header.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xTabAll.AppearancePage.HeaderActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xTabAll.AppearancePage.HeaderActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xTabAll.AppearancePage.HeaderDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xTabAll.AppearancePage.HeaderDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xTabAll.AppearancePage.HeaderHotTracked.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xTabAll.AppearancePage.HeaderHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xTabAll.AppearancePage.PageClient.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xTabAll.AppearancePage.PageClient.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xTabAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xTabAll.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xTabAll.Location = new System.Drawing.Point(0, 0);
            this.xTabAll.Name = "xTabAll";
            this.xTabAll.SelectedTabPage = this.xtraTabPage1;
            this.xTabAll.Size = new System.Drawing.Size(990, 513);
            this.xTabAll.TabIndex = 3;
            this.xTabAll.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xTabAll.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xTabAll_SelectedPageChanging);
            this.xTabAll.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xTabAll_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.Header.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xtraTabPage1.Appearance.Header.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xtraTabPage1.Appearance.HeaderActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xtraTabPage1.Appearance.HeaderActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xtraTabPage1.Appearance.HeaderDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xtraTabPage1.Appearance.HeaderDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xtraTabPage1.Appearance.HeaderHotTracked.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xtraTabPage1.Appearance.HeaderHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xtraTabPage1.Appearance.PageClient.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xtraTabPage1.Appearance.PageClient.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(983, 484);
            this.xtraTabPage1.Text = "نمونه 1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Appearance.Header.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xtraTabPage2.Appearance.Header.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xtraTabPage2.Appearance.HeaderActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xtraTabPage2.Appearance.HeaderActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xtraTabPage2.Appearance.HeaderDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xtraTabPage2.Appearance.HeaderDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xtraTabPage2.Appearance.HeaderHotTracked.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xtraTabPage2.Appearance.HeaderHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xtraTabPage2.Appearance.PageClient.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.xtraTabPage2.Appearance.PageClient.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(168, 96);
            this.xtraTabPage2.Text = "نمونه 2";
            // 
            // UC_ETAllLevelEditorParent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "ويرايش اجزاء تفصيل 2";
            this.MessageCode = "CRDT_UC_T2BaseP";
            this.Name = "UC_ETAllLevelEditorParent";
            this.Size = new System.Drawing.Size(990, 550);
            this.Load += new System.EventHandler(this.UC_ETAllLevelEditorParent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xTabAll)).EndInit();
            this.xTabAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}

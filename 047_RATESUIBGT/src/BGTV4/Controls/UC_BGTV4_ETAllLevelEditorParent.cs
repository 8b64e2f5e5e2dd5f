/*
 * Builds one tab for each source type that has a simple editor and shows a single shared editor in
 * whichever tab is selected, set to that tab's type. Load rebuilds the tabs while
 * doSelectPageEvent keeps the page-change handler muted, picks the tab matching the constructor's
 * type, then turns the handler on and also calls it directly.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using RATES.BL.BGT.BGTV4;
using RATES.BL.Helper;

namespace RATES.UI.BGT.BGTV4.Controls
{
    public partial class UC_BGTV4_ETAllLevelEditorParent : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Type passed in by the opener; Load selects the tab whose Tag equals this value.
        /// </summary>
        private byte caledFormType;
        /// <summary>
        /// Stays false while Load clears and refills the tabs, so the handler ignores selection
        /// changes raised during that rebuild.
        /// </summary>
        private bool doSelectPageEvent;

        public UC_BGTV4_ETAllLevelEditorParent(byte formStarter)
        {
            InitializeComponent();
            this.caledFormType = formStarter;
        }
        /// <summary>
        /// تحويل پيجهای خالی موجود در کنترل گزينه± ها به پيجهای حاوی کنترل هایی با قابليت ويرايش سطوح دلخواه
        /// در کنترل گزينه± ها
        /// </summary>
        /// <param name="lev"></param>
        /// <returns></returns>
        UC_BGTV4_ETAllLevelEditor allLevelEditor;
        /// <summary>
        /// Creates the editor once and reuses it for every tab, so only one tab can hold it at a
        /// time; each call resets its data source to the given type.
        /// </summary>
        private UC_BGTV4_ETAllLevelEditor AllLevelEditor(byte lev)
        {
            if (allLevelEditor == null)
            {
                allLevelEditor = new UC_BGTV4_ETAllLevelEditor();
            }
            allLevelEditor.SetDataSourceType(lev);
            return allLevelEditor;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UC_ETAllLevelEditorParent_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            try
            {
                this.oloadCaled = true;
                doSelectPageEvent = false;
                this.xTabAll.TabPages.Clear();
                XtraTabPage activePage = null;
                foreach (byte type in BGTV4_SourceBase.AllTypes)
                {
                    if (BGTV4_SourceBase.TypeHasSimpleEditor(type))
                    {
                        XtraTabPage xp = this.xTabAll.TabPages.Add();
                        xp.Tag = type;
                        xp.Text = BGTV4_SourceBase.TypeNames.GetName(type);
                        if (type == caledFormType) activePage = xp;
                    }
                }
                // If no tab matched caledFormType, the first tab is used; with no tabs activePage
                // stays null.
                if (activePage == null && xTabAll.TabPages.Count > 0) activePage = xTabAll.TabPages[0];
                xTabAll.SelectedTabPage = null;
                doSelectPageEvent = true;
                if (activePage != null) xTabAll.SelectedTabPage = activePage;
                // Called directly as well, so the editor is placed even if setting the selection
                // raised no event; with a null page the handler does nothing.
                xTabAll_SelectedPageChanged(this, new TabPageChangedEventArgs(null, activePage));
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                this.StopWaitCu();
                CallSendError(ex);
            }
        }

        private void xTabAll_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (!doSelectPageEvent) return;
            try
            {
                // Only pages built in Load carry a byte Tag, so any other page is skipped.
                if (e != null && e.Page != null && e.Page.Tag != null && e.Page.Tag.GetType() == typeof(byte))
                {
                    byte formType = (e.Page.Tag as byte?) ?? (byte)2;
                    UC_BGTV4_ETAllLevelEditor cur = this.AllLevelEditor(formType);
                    cur.CleareEvHandelerFromAllParents();
                    // A control has one parent, so the editor is detached from its previous tab
                    // before being added to this one.
                    if (cur.Parent != null) cur.Parent.Controls.Remove(cur);
                    if (!e.Page.Controls.Contains(cur)) e.Page.Controls.Add(cur);
                    cur.Dock = System.Windows.Forms.DockStyle.Fill;
                    cur.Cursor = System.Windows.Forms.Cursors.Default;
                    cur.StopWaitCu();
                    cur.StopWaitForm();
                }
            }
            catch (Exception ex) { CallSendError(ex); }
        }
    }
}

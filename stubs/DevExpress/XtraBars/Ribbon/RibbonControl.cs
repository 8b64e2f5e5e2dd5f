// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
    {
        public RibbonControl() { }
        public string ApplicationButtonText { get; set; }
        public string ApplicationCaption { get; set; }
        public bool AutoSizeItems { get; set; }
        public object Images { get; set; }
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public VertAlignment ItemsVertAlign { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonPage SelectedPage { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public BarAndDockingController Controller { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

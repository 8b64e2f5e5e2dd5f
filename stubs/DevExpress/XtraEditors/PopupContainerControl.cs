// Stands in for DevExpress DevExpress.XtraEditors.PopupContainerControl (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors
{
    // A panel holding controls that are shown as a drop-down elsewhere: it stays hidden on its form until shown.
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
    }
}

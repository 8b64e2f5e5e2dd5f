/*
 * Subclasses the DevExpress bar-and-docking controller so that each instance starts with the same
 * bar item font and far-aligned text on dock panel captions and tabs.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Security;
using DevExpress.XtraBars;
using DevExpress.Utils;

namespace TELVEVIO.UI.Controls.XtraBars
{
    [Designer("DevExpress.XtraBars.Design.BarAndDockingControllerDesigner, DevExpress.XtraBars.v10.1.Design", typeof(IDesigner))]
    [DesignerCategory("Component")]
    [DesignerSerializer("DevExpress.Serialization.CodeDom.DXComponentCodeDomSerializer, DevExpress.Utils.v7.2", "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design")]
    [ToolboxBitmap(typeof(BarManager), "Bitmaps256.BarAndDockingController.bmp")]
    public class BarAndDockingController_ : BarAndDockingController
    {

        public BarAndDockingController_(IContainer container)
            : base(container)
        {
            // Both constructors apply the same defaults after the base constructor has run, so
            // controllers created with or without a container match.
            SetMyDefs();
        }

        public BarAndDockingController_()
        {
            SetMyDefs();
        }

        private void SetMyDefs()
        {
            this.AppearancesBar.ItemsFont = new Font("RAFont3TAH", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // UseTextOptions must be true for the TextOptions alignment below to be used instead
            // of the default.
            this.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.AppearancesDocking.PanelCaption.TextOptions.HAlignment = HorzAlignment.Far;

            // Tabs get the same far-edge alignment as panel captions.
            this.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.AppearancesDocking.Tabs.TextOptions.HAlignment = HorzAlignment.Far;
        }
     }
}

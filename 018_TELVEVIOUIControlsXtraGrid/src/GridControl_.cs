using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TELVEVIO.UI.Controls.XtraGrid
{
    /// <summary>
    /// Grid control that presets the look and behaviour of every GridView registered on it, and
    /// defaults to right-to-left layout.
    /// </summary>
    [ToolboxItem(true)]
    [DesignerAttribute("DevExpress.XtraGrid.Design.GridControlDesigner, DevExpress.XtraGrid.v10.1.Design", typeof(IDesigner))]
    [System.Drawing.ToolboxBitmap(typeof(GridControl_), "Bitmaps256.GridControl.bmp")]
    [ComplexBindingProperties("DataSource", "DataMember")]
    [Docking(DockingBehavior.Ask)]
    public class GridControl_ : GridControl
    {
        //*
        //* Constructors
        //*
        public GridControl_()
            : base()
        {
            // Styling is applied per view as it registers, so views created later, including
            // detail views, get the same preset.
            this.ViewRegistered += new ViewOperationEventHandler(GridControl__ViewRegistered);
        }
        private void GridControl__ViewRegistered(object sender, ViewOperationEventArgs e)
        {
            // Only GridView instances are styled; other view kinds pass through unchanged.
            GridView gv = e.View as GridView;
            if (gv == null)
                return;
            // Any exception while styling is swallowed, so a failed setting leaves the view partly
            // styled instead of stopping registration.
            try
            {
                gv.Appearance.Empty.BackColor = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
                gv.Appearance.Empty.BackColor2 = Color.FromArgb(((System.Byte)(255)), ((System.Byte)(243)), ((System.Byte)(232)));
                gv.Appearance.Empty.GradientMode = LinearGradientMode.ForwardDiagonal;
                gv.Appearance.Empty.Options.UseBackColor = true;

                gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
                gv.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;

                gv.Appearance.Preview.Options.UseTextOptions = true;
                gv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
                gv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                gv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                // Rows use this named font at 8.25pt; if it is not installed, Windows substitutes
                // another font.
                gv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                gv.Appearance.Row.Options.UseFont = true;
                gv.Appearance.Row.Options.UseTextOptions = true;
                // Far alignment puts row text at the reading end of the cell under right-to-left
                // layout.
                gv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                gv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";

                gv.OptionsBehavior.AllowIncrementalSearch = true;
                // Columns must be declared explicitly; binding a data source adds none.
                gv.OptionsBehavior.AutoPopulateColumns = false;
                // Grids are read-only by default; a form that needs editing has to turn this back
                // on.
                gv.OptionsBehavior.Editable = false;
                gv.OptionsBehavior.FocusLeaveOnTab = true;

                gv.OptionsCustomization.AllowColumnMoving = false;
                gv.OptionsCustomization.AllowGroup = false;

                // The layout version is stored with saved layouts, so changing it affects
                // restoring layouts saved under the old value.
                gv.OptionsLayout.LayoutVersion = "1.0";
                gv.OptionsLayout.StoreAllOptions = true;

                gv.OptionsNavigation.UseTabKey = false;

                gv.OptionsPrint.EnableAppearanceEvenRow = true;
                gv.OptionsPrint.EnableAppearanceOddRow = true;

                gv.OptionsSelection.EnableAppearanceFocusedCell = false;

                gv.OptionsView.EnableAppearanceEvenRow = true;
                gv.OptionsView.EnableAppearanceOddRow = true;
                // The footer stays visible so column totals set through Utils have somewhere to
                // show.
                gv.OptionsView.ShowFooter = true;
                gv.OptionsView.ShowGroupPanel = false;
                gv.OptionsView.ShowIndicator = false;

                gv.PreviewIndent = 0;

                gv.RowSeparatorHeight = 3;
            }
            catch
            {
            }
        }

        //* 
        //* Properties
        //*
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(System.Windows.Forms.RightToLeft.Yes)]
        public override RightToLeft RightToLeft
        {
            get
            {
                // The override exists only to attach the Yes default, so the designer omits the
                // value when it is Yes.
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }
    }

}

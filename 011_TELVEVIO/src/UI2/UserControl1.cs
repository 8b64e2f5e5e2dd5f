/*
 * Builds a WinForms user control holding DevExpress widgets: a button, two grids each bound to one
 * view, a button editor, a text editor, and a bar manager whose three bars sit in four dock
 * controls. The constructor runs InitializeComponent, which creates everything, sets properties,
 * and then adds the controls to the control.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TELVEVIO.UI2
{
    public class UserControl1 : UserControl
    {
        /// <summary>
        /// Owns barManager1, which is passed to its constructor, so disposing it releases the bar
        /// manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SimpleButton simpleButton1;
        private GridControl gridControl1;
        private GridView gridView1;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ gridControl_1;
        private GridView gridView2;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ buttonEdit_1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ textEdit_1;
        private BarManager barManager1;
        private Bar bar1;
        private Bar bar2;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;

        public UserControl1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here. Child controls in Controls are released by
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit defers setup until the matching EndInit, so property values set in between
        /// apply together.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            simpleButton1 = new SimpleButton();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridControl_1 = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            gridView2 = new GridView();
            buttonEdit_1 = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            textEdit_1 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            barManager1 = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            bar1 = new Bar();
            bar2 = new Bar();
            bar3 = new Bar();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl_1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonEdit_1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(129, 160);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(75, 23);
            simpleButton1.TabIndex = 0;
            simpleButton1.Text = "simpleButton1";
            // 
            // gridControl1
            // 
            gridControl1.EmbeddedNavigator.Name = "";
            gridControl1.Location = new Point(43, 207);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(400, 200);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            // 
            // gridControl_1
            // 
            gridControl_1.EmbeddedNavigator.Name = "";
            gridControl_1.Location = new Point(265, 14);
            gridControl_1.MainView = gridView2;
            gridControl_1.Name = "gridControl_1";
            gridControl_1.RightToLeft = RightToLeft.No;
            gridControl_1.Size = new Size(301, 200);
            gridControl_1.TabIndex = 2;
            gridControl_1.ViewCollection.AddRange(new BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Appearance.Empty.BackColor = Color.FromArgb(255, 224, 192);
            gridView2.Appearance.Empty.BackColor2 = Color.FromArgb(255, 243, 232);
            gridView2.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            gridView2.Appearance.Empty.Options.UseBackColor = true;
            gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gridView2.Appearance.Preview.Options.UseTextOptions = true;
            gridView2.Appearance.Preview.TextOptions.HAlignment = HorzAlignment.Far;
            gridView2.Appearance.Preview.TextOptions.Trimming = Trimming.None;
            gridView2.Appearance.Preview.TextOptions.VAlignment = VertAlignment.Center;
            gridView2.Appearance.Preview.TextOptions.WordWrap = WordWrap.NoWrap;
            gridView2.Appearance.Row.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridView2.Appearance.Row.Options.UseFont = true;
            gridView2.Appearance.Row.Options.UseTextOptions = true;
            gridView2.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Far;
            gridView2.GridControl = gridControl_1;
            gridView2.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AllowIncrementalSearch = true;
            gridView2.OptionsBehavior.AutoPopulateColumns = false;
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsBehavior.FocusLeaveOnTab = true;
            gridView2.OptionsCustomization.AllowColumnMoving = false;
            gridView2.OptionsCustomization.AllowGroup = false;
            gridView2.OptionsLayout.LayoutVersion = "1.0";
            gridView2.OptionsLayout.StoreAllOptions = true;
            gridView2.OptionsNavigation.UseTabKey = false;
            gridView2.OptionsPrint.EnableAppearanceEvenRow = true;
            gridView2.OptionsPrint.EnableAppearanceOddRow = true;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.EnableAppearanceEvenRow = true;
            gridView2.OptionsView.EnableAppearanceOddRow = true;
            gridView2.OptionsView.ShowFooter = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.OptionsView.ShowIndicator = false;
            gridView2.PreviewIndent = 0;
            gridView2.RowSeparatorHeight = 3;
            // 
            // buttonEdit_1
            // 
            buttonEdit_1.EnterMoveNextControl = true;
            buttonEdit_1.Location = new Point(31, 79);
            buttonEdit_1.Name = "buttonEdit_1";
            buttonEdit_1.Properties.Appearance.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            buttonEdit_1.Properties.Appearance.Options.UseFont = true;
            buttonEdit_1.Properties.Appearance.Options.UseTextOptions = true;
            buttonEdit_1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            buttonEdit_1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            buttonEdit_1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            buttonEdit_1.Size = new Size(100, 20);
            buttonEdit_1.TabIndex = 3;
            // 
            // textEdit_1
            // 
            textEdit_1.EnterMoveNextControl = true;
            textEdit_1.Location = new Point(466, 342);
            textEdit_1.Name = "textEdit_1";
            textEdit_1.Size = new Size(100, 20);
            textEdit_1.TabIndex = 4;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar1, bar2, bar3 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 0;
            barManager1.StatusBar = bar3;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.Text = "Tools";
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            // 
            // UserControl1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(textEdit_1);
            Controls.Add(buttonEdit_1);
            Controls.Add(gridControl_1);
            Controls.Add(gridControl1);
            Controls.Add(simpleButton1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "UserControl1";
            Size = new Size(579, 466);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl_1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonEdit_1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
        }
    }
}

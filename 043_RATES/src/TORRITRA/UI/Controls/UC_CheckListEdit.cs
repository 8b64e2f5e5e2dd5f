/*
 * Shows a text box with a drop-down button that opens a checklist popup of strings. After
 * confirmation, it writes the chosen items into the box as a comma-separated list. DataSource is
 * passed straight through to the embedded popup control. On Load, and on each later move or
 * resize, the popup container is moved to the nearest ancestor tall enough to hold it and placed
 * just under this control, so it can extend past this control's own bounds. The OK button copies
 * the popup's selection into a local list, which GetSelectedItems returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls;
using DevExpress.XtraBars;

namespace TORRITRA.UI.Controls
{
    public partial class UC_CheckListEdit : TELVEVIO.UI.Controls.BaseControl
    {
        #region Var

        object dataSource;
        bool showPopUp;
        /// <summary>
        /// False until Load runs; while it is false, the popup layout handlers return early.
        /// </summary>
        bool loaded;
        /// <summary>
        /// Null until OK is first pressed; after that it holds the list taken from the popup.
        /// </summary>
        private List<string> selected;

        #endregion

        #region MetodsOrder
        public UC_CheckListEdit()
        {
            InitializeComponent();
        }
        public object DataSource
        {
            get { return dataSource; }
            set {
                dataSource = value;
                this.uC_CheckListEditPopUp1.DataSource = dataSource;
            }
        }
        bool ShowPopUp
        {
            // Flips the popup state: a shown popup is hidden, and a hidden one is shown only when
            // DataSource is non-null.
            set {
                if (showPopUp)
                {
                    this.popupControlContainer1.Hide(); showPopUp = false;
                }
                else
                    if (DataSource != null)
                    {
                        this.popupControlContainer1.Show(); showPopUp = true;
                    }
            }
        }
        public object GetSelectedItems()
        {
            return this.selected;
        }

        #endregion

        #region Events

        private void textEdit_N1_Properties_Click(object sender, EventArgs e)
        {
            ShowPopUp = !showPopUp;
        }

        private void textEdit_N1_Resize(object sender, EventArgs e)
        {
            // Keeps the popup as wide as the edit box and starting at its lower edge.
            popupControlContainer1.Width = textEdit_N1.Width;
            popupControlContainer1.Top = textEdit_N1.Top + textEdit_N1.Height;
        }

        private void uC_CheckListEditPopUp1_Resize(object sender, EventArgs e)
        {
            // Before Load the container keeps its designer height; afterwards it is sized to the
            // checklist plus the button strip.
            if (loaded == false) return;
            popupControlContainer1.Height = this.uC_CheckListEditPopUp1.Height + this.panelControl1.Height;
        }



        private void UC_CheckListEdit_Load(object sender, EventArgs e)
        {
            loaded = true;
            this.AppendPopupToParenForm();
        }

        #endregion

        public void ResetSelected()
        {
            this.uC_CheckListEditPopUp1.ResetSelected();
            this.textEdit_N1.Text = "";
        }
        void Ok()
        {
            selected = this.uC_CheckListEditPopUp1.GetSelectedItems() as List<string>;
            this.textEdit_N1.Text = "";
            // The comma is added only when the text is already non-empty, so ["a","b"] gives "a"
            // and then "a,b".
            selected.ForEach(st => this.textEdit_N1.Text += (this.textEdit_N1.Text == "" ? "" : ",") + st);
        }



        void AppendPopupToParenForm()
        {
            if (loaded == false) return;
            Control c = this;
            // Climbs the ancestors until one is tall enough for this control plus the popup, or
            // the root is reached. For example, 121 + 103 needs an ancestor at least 224 pixels
            // high.
            while (c.Height < this.Height + popupControlContainer1.Height && c.Parent != null)
            {
                c = c.Parent;
            }
            popupControlContainer1.Parent = c;
            popupControlContainer1.BringToFront();
            // Converts this control's top-left corner from screen coordinates into c's client
            // coordinates, so the popup can be placed inside c.
            Point origin = c.PointToClient(this.PointToScreen(Point.Empty));
            // Places the popup 5 pixels right of this control and 5 pixels below its bottom edge.
            popupControlContainer1.Location = new Point(origin.X + 5, origin.Y + this.Height + 5);
            popupControlContainer1.LostFocus += new System.EventHandler(this.popupControlContainer1_LostFocus);
        }


        void popupControlContainer1_LostFocus(object sender, EventArgs e)
        {
            popupControlContainer1.Hide();
        }

        private void UC_CheckListEdit_LocationChanged(object sender, EventArgs e)
        {
            this.AppendPopupToParenForm();
        }

        private void UC_CheckListEdit_Resize(object sender, EventArgs e)
        {
            this.AppendPopupToParenForm();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Runs Ok through the base class's DoOnControlClick and then goes through the close
            // handler.
            DoOnControlClick(this.btnOk, Ok);
            btnClose_Click(null, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ShowPopUp = false;
        }



    }
}

/*
 * A base-control panel that stores a text label, reports that label as its string form, and
 * enables itself only while it sits inside a parent control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL;

namespace RATES.UI.Controls.MainForm
{
    public partial class WorkPanel : TELVEVIO.UI.Controls.BaseControl
    {
        #region Variable
        string _Lable;
        #endregion

        #region Event
        /// <summary>
        /// Handler signature that takes the sending control, the WorkPanel to switch to, and an
        /// arbitrary parameter object for that panel.
        /// </summary>
        public delegate void WorkPanelShoudChanegHandeler(TELVEVIO.UI.Controls.BaseControl sender, WorkPanel NewOne, object runnerParameters);
        #endregion

        #region Properties
        [
        Category("WorkPanel"),
           DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
        Description("Gets or sets the lable of WorkPanel.")]
        public string Lable
        {
            get { return _Lable; }
            set
            {
                // Equal strings are not reassigned.
                if (_Lable != value)
                {
                    _Lable = value;
                }
            }
        }
        #endregion


        #region Methods
        public override string ToString()
        {
            // List and combo controls that display items through ToString show the label, which is
            // null until Lable is set.
            return this.Lable;
        }
        public WorkPanel()
        {
            InitializeComponent();
        } 
        private void WorkPanel_ParentChanged(object sender, EventArgs e)
        {
            // Removing the panel from its container disables it, and adding it to any container
            // enables it again.
            if (this.Parent == null)
                this.Enabled = false;
            else
                this.Enabled = true;
        }
        #endregion
    }
}

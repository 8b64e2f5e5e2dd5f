/*
 * Shows a docked folder-browser control and initializes it once the form loads.
 */
using System;
using System.Windows.Forms;

namespace RATES.UI.BGT.Forms
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();


        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // Load fires after the constructor's InitializeComponent created this control.
            uc_BGT_CodeListFolderBrowser1.InitializeControls();
        }
    }
}

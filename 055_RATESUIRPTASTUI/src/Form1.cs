/*
 * Opens asset reports from what is selected on the form: one button sends the goods selector's
 * chosen id to the card report, and the other sends the ids from the three stacked location
 * pickers to the room goods list report.
 */
using System;
using System.Windows.Forms;

namespace RATES.UI.RPT.AST.UI {
    public partial class Form1 : Form {
        public Form1() {
            // This also wires both buttons' Click handlers, so neither report opens without it.
            InitializeComponent();
        }

        private void btn_Show_Click(object sender, EventArgs e) {

            // The id is passed as is, with no -1 fallback like the location button uses.
            RATES.UI.RPT.AST.DesignReport.UC_ASTCard.LoadReport(this.stK_GoodsStartWith2Selector1.SelectedId);
        }

        private void button1_Click(object sender, EventArgs e) {
            // Site, floor and room ids are passed in that order. An empty picker sends -1.
            RATES.UI.RPT.AST.DesignReport.GoodsListInRoom.LoadReport((this.uC_ASTLocation1.SelectedItem != null) ? uC_ASTLocation1.SelectedItem.Id : -1
                                                                   , (this.uC_ASTLocation2.SelectedItem != null) ? uC_ASTLocation2.SelectedItem.Id : -1
                                                                   , (this.uC_ASTLocation3.SelectedItem != null) ? uC_ASTLocation3.SelectedItem.Id : -1);
        }
    }
}

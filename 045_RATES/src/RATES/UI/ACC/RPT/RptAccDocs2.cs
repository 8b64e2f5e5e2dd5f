/*
 * Builds a DevExpress print report over a collection of accounting documents and drives a wait
 * indicator around its preview. The constructors chain in one direction: the parameterless and
 * DocCollection overloads all end in the bool constructor, which builds the designer controls and
 * shows or hides the first group header. The DocCollection overloads then bind the collection as
 * the data source and copy its owner form and four DU_ layout flags onto the report. At runtime
 * the main form's wait form is started at construction and stopped once the preview form is shown
 * or the report is disposed. A summary handler prints the grand total in words, and AfterPrint
 * stops the owner form's own wait form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using static TELVEVIO.DATA.Utils.Convertors;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using RATES.BL.Interfaces.RPT;
using RATES.BL;
using RATES.BL.Helper;
using TELVEVIO.UI.Forms;
using TELVEVIO.DATA;
using RATES.BL.Interfaces;

namespace RATES.UI.ACC.RPT
{
    public partial class RptAccDocs2 : DevExpress.XtraReports.UI.XtraReport, DesignUtils
    {
        /// <summary>
        /// Set only by the DocCollection constructors, and left null when FormOwner is not a
        /// BaseForm; while null, AfterPrint stops nothing.
        /// </summary>
        BaseForm owner;

        /// <summary>
        /// Container for designer-created components; it is released in Dispose only when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRBarCode bc1;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xlT2;
        private DevExpress.XtraReports.UI.XRLabel xlT1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLPage;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblDocSetadNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblDocDate;
        private DevExpress.XtraReports.UI.XRLabel lblDocNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel lblT3Code;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        /// <summary>
        /// Table cells of the xrTable5 row; the summary handler below receives its values through
        /// the SummaryGetResult event arguments.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTbes;
        private DevExpress.XtraReports.UI.XRTableCell xrTbed;
        private DevExpress.XtraReports.UI.XRTableCell xrTBedAlpha;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTable xTblAccKollData;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xc_KD_Bes;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRLabel xrLblDocSetadNo;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;

        /// <summary>
        /// Layout flags that the DesignUtils interface requires; they stay false unless a
        /// DocCollection constructor copies them from the collection.
        /// </summary>
        public bool DU_UseDesignUtils { get; set; }
        public bool DU_FitTo1PageWith { get; set; }
        public bool DU_LandScape { get; set; }
        public bool DU_ZoomToPageWith { get; set; }

        /// <summary>
        /// Core constructor that every other overload reaches, so control creation and the
        /// wait-form setup run exactly once for each report.
        /// </summary>
        public RptAccDocs2(bool ShowGroupSumAndSortByBedBesCode)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because GroupHeader1 is only assigned there; false
            // hides the whole band together with its contents.
            GroupHeader1.Visible = ShowGroupSumAndSortByBedBesCode;
            // The wait form and preview hooks are set up only when BELDEVAN.RUNTIME is true.
            if (BELDEVAN.RUNTIME)
            {
                // The wait form starts here, before any data is bound or printed, and only the two
                // handlers below stop it again.
                BELDEVAN.Client.MainForm.StartWaitForm();
                // The handlers are attached inside BeforePrint, so every BeforePrint run adds one
                // more Shown and one more Disposed subscription; StopWaitForm is then called once
                // for each of them.
                this.BeforePrint += delegate
                {
                    // GetForm() is called again inside the handler, as well as for Activate and
                    // Focus, rather than being stored in a local.
                    this.GetForm().Shown += delegate
                    {
                        BELDEVAN.Client.MainForm.StopWaitForm();
                        this.GetForm().Activate();
                        this.GetForm().Focus();
                    };
                    // Covers a report that is disposed without its form ever being shown, so the
                    // wait form started in the constructor is still stopped.
                    this.Disposed += delegate
                    {
                        BELDEVAN.Client.MainForm.StopWaitForm();
                    };
                };
            }


        }

        /// <summary>
        /// Passes true, so the group header band stays visible.
        /// </summary>
        public RptAccDocs2()
            : this(true)
        {
        }

        /// <summary>
        /// Chains to the bool constructor first, so the controls exist before DataSource and the
        /// flags are set; a null docsData throws NullReferenceException when FormOwner is read.
        /// </summary>
        public RptAccDocs2(DocCollection docsData, bool ShowGroupSumAndSortByBedBesCode)
            : this(ShowGroupSumAndSortByBedBesCode)
        {
            this.DataSource = docsData;
            //Init Print Info
            this.owner = docsData.FormOwner as BaseForm;
            this.DU_UseDesignUtils = docsData.DU_UseDesignUtils;
            this.DU_FitTo1PageWith = docsData.DU_FitTo1PageWith;
            this.DU_LandScape = docsData.DU_LandScape;
            this.DU_ZoomToPageWith = docsData.DU_ZoomToPageWith;
        }

        /// <summary>
        /// Defaults the group header to visible, like the parameterless constructor.
        /// </summary>
        public RptAccDocs2(DocCollection docsData)
            : this(docsData, true)
        {
        }

        /// <summary>
        /// Adds up e.CalculatedValues as doubles and returns the total written in words; for
        /// example, values 1200, "300" and "abc" give 1500, because the item that cannot be
        /// converted is skipped by the inner catch.
        /// </summary>
        private void xrTBedAlpha_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            try
            {
                ArrayList vals = e.CalculatedValues;
                double total = 0;
                double val = 0;
                foreach (object item in vals)
                {
                    try
                    {
                        val = Convert.ToDouble(item);
                        total += val;
                    }
                    catch { }
                }
                // The "###" format rounds to a whole number with no separators, for example 1234.6
                // becomes "1235" and -5 becomes "-5", while a total of 0 becomes an empty string;
                // the NumToAlpha result is placed inside the fixed label text.
                e.Result = string.Format(" جمع کل: {0} ریال", NumToAlpha.GetConvert(total.ToString("###")));
                // Marks the result as final, so the report shows this text instead of its own
                // computed summary.
                e.Handled = true;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Stops the wait form of the owning BaseForm, which is separate from the main-form wait
        /// form that the constructor starts.
        /// </summary>
        private void RptAccDocs2_AfterPrint(object sender, EventArgs e)
        {
            if (owner != null) owner.StopWaitForm();
        }

        /// <summary>
        /// Releases the designer components before the base report cleans up; on the finalizer path
        /// (disposing false) only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

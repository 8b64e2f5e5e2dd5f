/*
 * Builds and shows a DevExpress report of article tags from an ArticlesTagColection data source.
 * ShowReport is the usual entry point: it checks the caller and the data, starts the caller's wait
 * form, builds the report with the data bound, opens the ribbon preview, and reports any failure
 * through the caller. At runtime the constructor also starts the main form's wait form and hooks
 * BeforePrint, so that the preview form's Shown event and the report's Disposed event stop it
 * again. The same constructor writes one date into six date cells and fills the data label. The
 * bands, tables, rows and cells declared below are created by InitializeComponent, which must run
 * before any of them is touched.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TELVEVIO.DATA.Interfaces.UI.Forms;
using TELVEVIO.DATA.Types;
using RATES.BL.STK;
using RATES.BL.STK.RPT;
using RATES.BL.Helper;
using RATES.BL.Acc;
using System.Linq.Expressions;

namespace RATES.UI.RPT.STK.Design
{
    /// <summary>
    /// گزارش تگ‌های کالا
    /// </summary>
    public partial class RPT_ArticlesTag : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Owning form passed to the constructor. RPT_ArticlesTag_AfterPrint reads it from the
        /// sender report to stop that form's wait form. It may be null, in which case nothing is
        /// stopped.
        /// </summary>
        private IBaseForm frmOwner;
        /// <summary>
        /// Container for designer components. Dispose releases it only when disposing is true and
        /// the container is not null.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableRow xrTableRow2;
        /// <summary>
        /// One of the six date cells, cellDate01 to cellDate06. At runtime the constructor fills
        /// all six with the same date text; otherwise they keep their designer text.
        /// </summary>
        private XRTableCell cellDate01;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell81;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell95;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell109;
        private XRTableCell c11;
        private XRTableCell c12;
        private XRTableCell xrTableCell11;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell93;
        private XRTableRow t11;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell4;
        private XRTableRow xrTableRow11;
        private XRTableCell cellDate03;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableRow t12;
        private XRTableCell c13;
        private XRTableCell c14;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow20;
        private XRTableCell cellDate05;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell49;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableRow t13;
        private XRTableCell c15;
        private XRTableCell c16;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell169;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell77;
        private BindingSource bindingSource1;
        /// <summary>
        /// These controls are public, so code holding the report can reach them. At runtime the
        /// constructor sets lblBtnData's text from a helper.
        /// </summary>
        public XRLabel xrLPage;
        public XRPageInfo xrPageInfo;
        public XRLabel lblBtnData;
        private GroupHeaderBand GroupHeader1;
        private XRLine xrLine1;
        private PageFooterBand PageFooter;
        private XRLine xrLine2;
        private XRLine xrLine3;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow60;
        private XRTableCell xrTableCell112;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell143;
        private XRTable xrTable2;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow30;
        private XRTableCell cellDate02;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell78;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell91;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell99;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell103;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        private XRTableRow t21;
        private XRTableCell c21;
        private XRTableCell c22;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell110;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell111;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell114;
        private XRTableRow xrTableRow41;
        private XRTableCell cellDate04;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell117;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell122;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell128;
        private XRTableCell xrTableCell129;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell131;
        private XRTableCell xrTableCell132;
        private XRTableCell xrTableCell133;
        private XRTableCell xrTableCell134;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell135;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell137;
        private XRTableCell xrTableCell138;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell140;
        private XRTableRow t22;
        private XRTableCell c23;
        private XRTableCell c24;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell144;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell145;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell147;
        private XRTableRow xrTableRow52;
        private XRTableCell cellDate06;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell150;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell151;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell153;
        private XRTableCell xrTableCell154;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell158;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell160;
        private XRTableRow xrTableRow57;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell165;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell167;
        private XRTableCell xrTableCell168;
        private XRTableCell xrTableCell170;
        private XRTableRow xrTableRow62;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell172;
        private XRTableRow t23;
        private XRTableCell c25;
        private XRTableCell c26;
        private XRTableRow xrTableRow64;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell141;

        /// <summary>
        /// نمایش گزارش تگ کالا
        /// </summary>
        /// <param name="Caller">فرم والد</param>
        /// <param name="data">اطلاعات تگ کالا به صورت لیست</param>
        public static void ShowReport(IBaseForm Caller , ArticlesTagColection data)
        {
            // A null caller returns silently, because there is no form to show a wait form or an
            // error on, so no report is built.
            if (Caller == null)
                return;
            // Tracks whether this method must still stop the wait form itself. It stays true on
            // every failure path and is cleared only after the preview call returns without
            // throwing.
            bool WaitForm = true;
            Caller.StartWaitForm();
            try
            {
                // Null or empty data is turned into an exception so it takes the same path as any
                // other failure: the caller gets the message and the wait form is stopped.
                if (data == null || data.Count == 0)
                    throw new Exception("نتيجه\u200Fاي براي نمايش وجود ندارد");
                // The object initializer sets DataSource right after the constructor finishes, so
                // the constructor's runtime setup (date cells, label, wait-form hooks) is done
                // before any data is bound.
                new RPT_ArticlesTag(Caller) { DataSource = data }.ShowRibbonPreviewDialog();
                // On success the caller's wait form is not stopped here.
                // RPT_ArticlesTag_AfterPrint is the shown code that stops the owner's wait form.
                WaitForm = false;
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. The message goes to the caller after a fixed prefix and
                // a line break, so an empty data set shows that prefix followed by the no-result
                // text.
                Caller.CallSendError("STKPTAT3146_Ln28:" + Environment.NewLine + ex.Message);
            }

            // Reached on both paths. If WaitForm is still true, meaning any exception was caught,
            // the caller's wait form is stopped here.
            if (WaitForm)
                Caller.StopWaitForm();

            
        }
        /// <summary>
        /// ایجاد کننده
        /// </summary>
        /// <param name="owner">فرم والد</param>
        public RPT_ArticlesTag(IBaseForm owner)
            : this(owner, null)
        {
        }

        /// <summary>
        /// Pass null as the date to print BELDEVAN.DSRealDate. The single-argument constructor always
        /// does this.
        /// </summary>
        public RPT_ArticlesTag(IBaseForm owner, HSDate date)
        {
            // Creates the designer bands and cells. Every later line that sets a cell's Text
            // depends on this having run first.
            InitializeComponent();

            // Stored even when null. ShowReport reaches this through the single-argument
            // constructor, so its caller becomes the owner.
            frmOwner = owner;

            // The wait-form handling, export command, date cells and data label are set only at
            // runtime. Otherwise the date argument is ignored and the cells keep their designer
            // text.
            if(BELDEVAN.RUNTIME)
            {
                // This is the main form's wait form, separate from the one ShowReport starts on
                // its caller. Only the handlers below stop it.
                BELDEVAN.Client.MainForm.StartWaitForm();

                // The Shown and Disposed handlers are attached only when BeforePrint fires. If the
                // report is never printed, neither handler exists to stop the main form's wait
                // form.
                BeforePrint += delegate(object sender, PrintEventArgs e)
                {
                    this.GetForm().Shown += delegate(object sender_, EventArgs e_)
                    {
                        // The wait form is stopped first, then the form that GetForm returns is
                        // activated and focused. That form therefore ends up in front once the
                        // wait form closes.
                        BELDEVAN.Client.MainForm.StopWaitForm();

                        this.GetForm().Activate();
                        this.GetForm().Focus();


                    };

                    // A second path that stops the main form's wait form when the report is
                    // disposed, whether or not Shown has fired.
                    Disposed += delegate(object sender_, EventArgs e_)
                    {
                        BELDEVAN.Client.MainForm.StopWaitForm();

                    };
                };

                #region DISABLE EDITING THE EXPORTED XLS FILE
                // The command is chosen by a numeric cast rather than a named member. The region
                // name states its purpose, and it runs on the report's own printing system before
                // any data is bound.
                this.PrintingSystem.ExecCommand((PrintingSystemCommand)48);
                #endregion

                // A missing date, or one whose text is empty, falls back to BELDEVAN.DSRealDate.
                // Either way, every cell below gets a non-null date.
                if(date == null || date.ToString() == "")
                    date = BELDEVAN.DSRealDate;

                // Chained assignment: date.ToString() is evaluated once, and the same text goes
                // into all six date cells.
                cellDate01.Text = cellDate02.Text = cellDate03.Text = cellDate04.Text = cellDate05.Text = cellDate06.Text = date.ToString();
                // The label text comes from a helper that receives the whole report instance.
                lblBtnData.Text = TORRITRA.UI.STM.Design.Helper.CreatelblDataText(this);
            }
        }

        #region PUBLIC METODS
        /// <summary>
        /// تنظیم منبع داده گزارش
        /// </summary>
        /// <param name="data">اطلاعات گزارش</param>
        public void SetReprtDataSource(object data)
        {
            // Wraps the DataSource setter for code that builds the report itself rather than
            // through ShowReport, which sets DataSource in its object initializer.
            DataSource = data;
        }
        /// <summary>
        /// نمايش گزارش
        /// </summary>
        public void ShowRibbonPrvDialog()
        {
            // Thin wrapper. Unlike ShowReport, it checks no data and starts or stops no wait form
            // of its own, beyond what the constructor set up at runtime.
            ShowRibbonPreviewDialog();
        }

        #endregion

        private void RPT_ArticlesTag_AfterPrint(object sender, EventArgs e)
        {
            // The sender is cast with as, so a sender of another type gives null here and the
            // method does nothing.
            RPT_ArticlesTag form = sender as RPT_ArticlesTag;

            // A report whose owner was null also makes this a no-op. Otherwise the owner's wait
            // form, started by ShowReport, is stopped.
            if (form != null && form.frmOwner != null)
                form.frmOwner.StopWaitForm();
        }

        /// <summary>
        /// Standard dispose pattern. Designer components are released only on an explicit dispose,
        /// and the base call always runs. On an explicit dispose the base call raises Disposed,
        /// which runs the wait-form handler added in BeforePrint if that event fired.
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

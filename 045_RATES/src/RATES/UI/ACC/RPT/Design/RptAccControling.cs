/*
 * Shows a DevExpress print preview of an account-control report. ShowPrint builds the printable
 * rows from an AccountControl, binds them as the report's DataSource and opens the ribbon preview
 * dialog with the owner's look and feel, sending any error to the owner's CallSendErrorAndSaveIt.
 * The constructor builds the layout and, at runtime, starts the main form's wait form and
 * registers BeforePrint handlers that stop it again. It also fills the header and footer cells
 * with the working date, the logged-in user's name and a stamp made from the clock ticks and the
 * instance hash code.
 */
namespace RATES.UI.ACC.RPT.Design
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing.Printing;
	using DevExpress.XtraPrinting;

	using DevExpress.XtraReports.UI;

	using RATES.UI.RPT;

	using RATES.BL.Helper;

	using TELVEVIO.DATA.Types;
	using TELVEVIO.IO.Helper;
	using RATES.BL;

public partial class RptAccControling : DevExpress.XtraReports.UI.XtraReport
{
	public DevExpress.XtraReports.UI.DetailBand Detail;
	public DevExpress.XtraReports.UI.GroupFooterBand grpFooter03Sum;
	public XRPageInfo xrPageInfo;
	public XRLabel xrLPage;
	public GroupFooterBand GroupFooter2;
	public XRLabel lFooterDataLeft;
	public DevExpress.XtraReports.UI.GroupHeaderBand grpHeader00;
	public DevExpress.XtraReports.UI.XRTable tTitleT3Title;
	public DevExpress.XtraReports.UI.XRTableRow xrTitleOwnerName;
	public DevExpress.XtraReports.UI.XRTableCell xrTitleOwnerNameCel;
	public DevExpress.XtraReports.UI.XRTable tTitleT3;
	public DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
	public DevExpress.XtraReports.UI.XRTableCell xrTT3Code;
	/// <summary>
	/// The constructor sets this cell to the working date from BELDEVAN.DSRealDate, formatted
	/// through HSDate.
	/// </summary>
	public DevExpress.XtraReports.UI.XRTableCell lblDate;
	public XRTable tTitleMonyType;
	public XRTableRow xrTableRow16;
	public XRTableCell xrTableCell26;
	public DevExpress.XtraReports.UI.GroupHeaderBand grpHeader01Titels;
	public XRTableCell xrTableCell24;
	public XRTableCell xrTableCell21;
	public XRTableCell xrTableCell23;
	public XRTable tFooterDate;
	public XRTableRow xrTableRow8;
	/// <summary>
	/// The constructor sets this cell to the tick and hash-code stamp, so each report instance
	/// prints a different value.
	/// </summary>
	public XRTableCell CurrentDateStr;
	public XRTableCell xrTableCell32;
	public DevExpress.XtraReports.UI.XRTable tbl_RowTitles_C0T;
	public DevExpress.XtraReports.UI.XRTableRow tbl_RowTitles_C0TC0;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC0C1;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC0C2_F8;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC0C3_F6;
	public DevExpress.XtraReports.UI.XRTableRow tbl_RowTitles_C0TC1;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C0;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C2;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C3;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C4_F8;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C5_F8;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C6_F6;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C7_F6;
	public DevExpress.XtraReports.UI.XRTable tbl_RowTitles;
	public DevExpress.XtraReports.UI.XRTableRow tbl_RowTitles_C;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C1;
	public DevExpress.XtraReports.UI.XRTable tbl_RowTitles_C1T;
	public DevExpress.XtraReports.UI.XRTableRow tbl_RowTitles_C1TC0;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C1TC0C2;
	public DevExpress.XtraReports.UI.XRTable tbl_RD;
	public DevExpress.XtraReports.UI.XRTableRow tbl_RD_C;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC0;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC1;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC2;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC3;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC4_F8;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC5_F8;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC6_F6;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC7_F6;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC8_F0;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC9_F0;
	public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC10_F0;
	public DevExpress.XtraReports.UI.XRLine xrLine3;
	/// <summary>
	/// Holds the designer-created components. Dispose releases it only when it is not null.
	/// </summary>
	private System.ComponentModel.IContainer components;
	public DevExpress.XtraReports.UI.XRLine xrLine4;
	public DevExpress.XtraReports.UI.XRTable tbl_SP;
	public DevExpress.XtraReports.UI.XRTableRow tbl_SP_C;
	public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC0;
	public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC1;
	public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC2;
	public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC3;
	public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC4_F8;
	public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC5_F8;
	public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC6_F6;
	public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC7_F6;
	public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC9_F0;
	public XRLine xrLine5;

	/// <summary>
	/// The owner's wait form is started first and stopped after the inner try, so it is stopped
	/// whether the preview succeeded or its error was reported. The middle catch reports failures
	/// of StartWaitForm or StopWaitForm. The outer empty catch swallows anything thrown while
	/// reporting, so ShowPrint itself never throws.
	/// </summary>
	public static void ShowPrint(TELVEVIO.UI.Forms.BaseForm owner, RATES.BL.Acc.RPT.AccountControl ac)
	{
		try
		{
			try
			{
				owner.StartWaitForm();
				// Stays null if loading the rows or building the report throws, and then
				// BringToFront is skipped.
				RptAccControling doc = null;
				try
				{
					// The rows are converted before the report is built, so a failure here leaves
					// no report object behind.
					var rows = RATES.BL.Acc.RPT.AccountControlRowForPrint.LoadFrom(ac.Rows());

					doc = new RptAccControling();
					doc.DataSource = rows;
					doc.ShowRibbonPreviewDialog(owner.LookAndFeel.ActiveLookAndFeel);
				}
				catch (Exception exp)
				{
					owner.CallSendErrorAndSaveIt(exp);
				}
				owner.StopWaitForm();
				if (doc != null)
					doc.BringToFront();
			}
			catch (Exception exp)
			{
				owner.CallSendErrorAndSaveIt(exp);
			}
		}
		catch
		{
		}
	}

			/// <summary>
			/// The constructor is internal, so only code in this assembly, such as ShowPrint, can
			/// create the report. The layout must be built first, because the steps below write to
			/// lblDate, lblCreator and CurrentDateStr.
			/// </summary>
			internal RptAccControling()
			{
				InitializeComponent();
			
				// The main form's wait form is started and hooked up only when BELDEVAN.RUNTIME is
				// true.
				if (RATES.BL.Helper.BELDEVAN.RUNTIME)
				{
					BELDEVAN.Client.MainForm.StartWaitForm();
					// Each time BeforePrint fires, it registers a new Shown handler on the form
					// that GetForm returns and a new Disposed handler on the report.
					this.BeforePrint += new PrintEventHandler(
						(sender, e) =>
						{
							// When that form first appears, the main wait form is stopped and the
							// form is activated and focused, so it comes to the front.
							GetForm().Shown += new System.EventHandler(
							(sender_, e_) =>
							{
								BELDEVAN.Client.MainForm.StopWaitForm();
								GetForm().Activate();
								GetForm().Focus();
							});

							// The wait form is also stopped when the report is disposed, so it
							// ends even if the Shown handler never runs.
							this.Disposed += new EventHandler(
							(sender_, e_) =>
							{
								BELDEVAN.Client.MainForm.StopWaitForm();
							});
						});
				}
				// The date comes from BELDEVAN.DSRealDate, the working date, not from the machine
				// clock.
				lblDate.Text = new HSDate(BELDEVAN.DSRealDate).ToString();
				lblCreator.Text = BELDEVAN.Client.LogedUser.FullName();
				// Joins the current tick count and this instance's hash code with a dash; for
				// example, 1000 ticks and a hash code of 42 give "1000-42". Two reports built in
				// the same tick can still be told apart by their hash codes.
				CurrentDateStr.Text = System.DateTime.Now.Ticks.ToString() + "-" + this.GetHashCode().ToString();
				// Runs the printing system's DesignReport command at the end of construction,
				// after all the labels above have been set.
				PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.DesignReport);
			}
	/// <summary>
	/// Follows the usual designer pattern: the component container is disposed only on an explicit
	/// dispose and only if it exists, then the base report cleans up its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// These private members are reachable only inside the report class. The public ones above can
	/// be changed by code that holds an instance.
	/// </summary>
	private GroupFooterBand grpFooter00;
	private XRTableRow tblConditions;
	private XRTableCell xCellConditions;
	private XRTableCell xCellConditionsTitles;
	private XRTableRow xrTableRow3;
	private XRTableCell xrTableCell4;
	private XRControlStyle xrControlStyle1;
	private XRControlStyle xrControlStyle2;
	private GroupFooterBand GroupFooter1;
	private BindingSource bindingSource1;
	private XRShape xrShape1;
	public XRTable xrTable1;
	public XRTableRow xrTableRow9;
	public XRTableCell xrTableCell9;
	public XRTableCell xrTableCell12;
	public XRPageInfo xrPageInfo1;
	public XRLabel xrLabel1;
	private XRTableCell xrTableCell1;
	public XRTable xrTable2;
	public XRTableRow xrTableRow1;
	public XRTableCell xrTableCell2;
	private XRTableCell xrTableCell3;
	private XRTableCell xrTableCell5;
	private XRTableCell xrTableCell10;
	private XRTableCell xrTableCell7;
	private XRTableCell xrTableCell6;
	private XRTableCell xrTableCell8;
	private XRTableCell xrTableCell11;
	private XRTableCell xrTableCell16;
	private XRTableCell xrTableCell13;
	private XRTableCell xrTableCell14;
	private XRTableCell xrTableCell15;
	private XRTableCell xrTableCell17;
	public XRLine xrLine2;
	public XRTable xrTable3;
	public XRTableRow xrTableRow4;
	public XRTableCell xrTableCell18;
	private XRTableCell xrTableCell35;
	public XRTableRow xrTableRow5;
	public XRTableCell xrTableCell19;
	private XRTableCell xrTableCell20;
	public XRTableCell xrTableCell22;
	private XRTableCell xrTableCell25;
	public XRTableRow xrTableRow6;
	public XRTableCell xrTableCell27;
	private XRTableCell xrTableCell28;
	public XRTableCell xrTableCell29;
	private XRTableCell xrTableCell30;
	public XRTableRow xrTableRow7;
	public XRTableCell xrTableCell31;
	private XRTableCell xrTableCell36;
	public XRTableCell xrTableCell37;
	private XRTableCell xrTableCell38;
	public XRTable xrTable5;
	public XRTableRow xrTableRow11;
	/// <summary>
	/// The constructor sets this cell to the full name of the logged-in user.
	/// </summary>
	public XRTableCell lblCreator;
	public XRTableCell xrTableCell40;
	public XRTable xrTable4;
	public XRTableRow xrTableRow10;
	public XRTableCell lblAuditor;
	public XRTableCell xrTableCell34;
	public XRTable xrTable6;
	public XRTableRow xrTableRow12;
	public XRTableCell xrTableCell33;
	public XRTableCell xrTableCell39;
	public XRLine xrLine1;
	private PageHeaderBand PageHeader;
	private TopMarginBand topMarginBand1;
	private BottomMarginBand bottomMarginBand1;
}
}

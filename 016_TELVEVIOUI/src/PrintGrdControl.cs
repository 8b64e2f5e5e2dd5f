/*
 * Opens a DevExpress print preview for a printable control. If the control is a grid, its print
 * appearance is restyled first, and A4 paper, margins, orientation and fit-to-width are applied
 * once the first page is painted. The static Print entry creates an instance whose constructor
 * does all the work: it styles the grid, stores the two flags, hooks the current printing system's
 * AfterPagePaint event and opens the preview. The page-paint handler reads the stored flags and
 * uses a one-shot flag, so page settings are applied only once per instance. Each step swallows
 * any exception, so a failure ends that step silently.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace TELVEVIO.UI
{
    public class PrintGrdControl
    {
        private bool _CurrentIPrintableFitWith;
        private bool _CurrentIPrintableLandscape;
        /// <summary>
        /// Reset to false before the handler is attached and set by the first AfterPagePaint call,
        /// so the page settings below are applied only once, not on every page.
        /// </summary>
        private bool printingPaperSet;

        public static void Print(UserLookAndFeel lookAndFeel, IPrintable printable, bool fitWith, bool Landscape)
        {
            // The instance is not kept here. It stays reachable only through the event delegate
            // attached in the constructor, and only when a printing system was found.
            _ = new PrintGrdControl(lookAndFeel, printable, fitWith, Landscape);
        }

        private PrintGrdControl(UserLookAndFeel lookAndFeel, IPrintable printable, bool fitWith, bool Landscape)
        {
            try
            {
                // Styling runs before the preview opens, so the grid's print appearance is already
                // set when the preview is shown.
                SetGrdSetups(printable);

                _CurrentIPrintableFitWith = fitWith;
                _CurrentIPrintableLandscape = Landscape;
                PrintingSystem ps;
                // If no current printing system is returned, or it is not a PrintingSystem, no
                // handler is attached and the preview opens without the paper, margin and fit
                // settings.
                ps = PrintHelper.GetCurrentPS() as PrintingSystem;
                printingPaperSet = false;
                if (ps != null)
                {
                    // The handler is attached before ShowPreview so that it fires for pages
                    // painted by that preview.
                    ps.AfterPagePaint += new PagePaintEventHandler(ps_AfterPagePaint);
                }
                PrintHelper.ShowPreview(printable, lookAndFeel, true);
            }
            catch
            {
            }
        }

        private void ps_AfterPagePaint(object sender, PagePaintEventArgs e)
        {
            try
            {
                if (!printingPaperSet)
                {
                    printingPaperSet = true;
                    e.Page.Document.PrintingSystem.PageSettings.PaperKind = PaperKind.A4;
                    // In landscape the bottom margin is 40 and the right is 55. In portrait these
                    // swap to 55 and 40. The left and top margins are always 40.
                    e.Page.Document.PrintingSystem.PageSettings.BottomMargin = _CurrentIPrintableLandscape ? 40 : 55;
                    e.Page.Document.PrintingSystem.PageSettings.LeftMargin = 40;
                    e.Page.Document.PrintingSystem.PageSettings.RightMargin = _CurrentIPrintableLandscape ? 55 : 40;
                    e.Page.Document.PrintingSystem.PageSettings.TopMargin = 40;
                    if (_CurrentIPrintableLandscape && !e.Page.Document.PrintingSystem.PageSettings.Landscape)
                    {
                        e.Page.Document.PrintingSystem.PageSettings.Landscape = true;
                    }
                    // Zoom runs only when fit-to-width is requested and the value is not already
                    // 1. For example, 0 becomes 1 and Zoom runs, while 1 is left alone with no
                    // command.
                    if (_CurrentIPrintableFitWith && e.Page.Document.PrintingSystem.Document.AutoFitToPagesWidth != 1)
                    {
                        e.Page.Document.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        e.Page.Document.PrintingSystem.ExecCommand(PrintingSystemCommand.Zoom);
                    }
                }
            }
            catch
            {
            }
        }

        private void SetGrdSetups(object grdControl)
        {
            try
            {
                // Only a GridControl whose focused view is a GridView, including a BandedGridView,
                // is restyled. Any other printable passes through unchanged.
                if (!(grdControl is GridControl grd))
                {
                    return;
                }
                var fcView =
                    grd.FocusedView;
                if (fcView == null)
                {
                    return;
                }
                if (!(fcView is GridView view))
                {
                    return;
                }
                view.OptionsPrint.EnableAppearanceEvenRow = true;
                view.OptionsPrint.EnableAppearanceOddRow = true;

                // The printed row font copies the on-screen row font only when the view sets its
                // own font.
                if (view.Appearance.Row.Options.UseFont)
                {
                    view.AppearancePrint.Row.Font = view.Appearance.Row.Font;
                }
                view.AppearancePrint.Row.TextOptions.RightToLeft = RightToLeft.Yes;
                view.AppearancePrint.Row.TextOptions.HAlignment = HorzAlignment.Near;
                view.AppearancePrint.Row.Options.UseTextOptions = true;

                // A band panel exists only on banded views, so its colour is set only for them.
                if (fcView is BandedGridView bview)
                {
                    bview.AppearancePrint.BandPanel.BackColor = Color.FromArgb(213, 220, 229);
                    bview.AppearancePrint.BandPanel.Options.UseBackColor = true;
                }

                view.AppearancePrint.EvenRow.BackColor = Color.FromArgb(242, 247, 247);
                view.AppearancePrint.EvenRow.Options.UseBackColor = true;
                view.AppearancePrint.FilterPanel.BackColor = Color.FromArgb(238, 247, 238);
                view.AppearancePrint.FilterPanel.Options.UseBackColor = true;
                view.AppearancePrint.FooterPanel.BackColor = Color.FromArgb(238, 247, 238);
                view.AppearancePrint.FooterPanel.Options.UseBackColor = true;
                view.AppearancePrint.GroupFooter.BackColor = Color.FromArgb(230, 239, 239);
                view.AppearancePrint.GroupFooter.Options.UseBackColor = true;
                view.AppearancePrint.HeaderPanel.BackColor = Color.FromArgb(238, 247, 238);
                view.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
                view.AppearancePrint.OddRow.BackColor = Color.White;
                view.AppearancePrint.OddRow.Options.UseBackColor = true;
                // Turning on UsePrintStyles makes the AppearancePrint settings above apply when
                // printing, instead of the on-screen appearance.
                view.OptionsPrint.UsePrintStyles = true;
            }
            catch
            {
            }
        }
    }
}

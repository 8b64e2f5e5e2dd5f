// Stands in for DevExpress DevExpress.XtraPrinting.XtraPageSettingsBase (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    /// <summary>Paper, orientation and margins of a printing system; margins in hundredths of an inch.</summary>
    public class XtraPageSettingsBase
    {
        private readonly PrintingSystemBase printingSystem;
        private bool landscape;
        private PaperKind paperKind = PaperKind.Letter;
        private SizeF pageSize = new SizeF(850, 1100);
        private float bottomMargin = 100, leftMargin = 100, rightMargin = 100, topMargin = 100;

        internal XtraPageSettingsBase(PrintingSystemBase printingSystem)
        {
            this.printingSystem = printingSystem;
        }

        /// <summary>Turning the page swaps its width and height.</summary>
        public bool Landscape
        {
            get { return landscape; }
            set
            {
                if (landscape == value)
                    return;
                landscape = value;
                pageSize = new SizeF(pageSize.Height, pageSize.Width);
                printingSystem.SettingsChanged();
            }
        }

        /// <summary>A standard paper sets the page size (turned when landscape).</summary>
        public PaperKind PaperKind
        {
            get { return paperKind; }
            set
            {
                if (paperKind == value)
                    return;
                paperKind = value;
                SizeF size;
                if (TryGetPaperSize(value, out size))
                    pageSize = landscape ? new SizeF(size.Height, size.Width) : size;
                printingSystem.SettingsChanged();
            }
        }

        public float BottomMargin
        {
            get { return bottomMargin; }
            set { SetMargin(ref bottomMargin, value); }
        }

        public float LeftMargin
        {
            get { return leftMargin; }
            set { SetMargin(ref leftMargin, value); }
        }

        public float RightMargin
        {
            get { return rightMargin; }
            set { SetMargin(ref rightMargin, value); }
        }

        public float TopMargin
        {
            get { return topMargin; }
            set { SetMargin(ref topMargin, value); }
        }

        /// <summary>The page as it is printed (already turned when landscape), in hundredths of an inch.</summary>
        internal SizeF PageSize
        {
            get { return pageSize; }
        }

        /// <summary>The printable area inside the margins, in hundredths of an inch.</summary>
        internal SizeF ContentSize
        {
            get
            {
                return new SizeF(System.Math.Max(1f, pageSize.Width - leftMargin - rightMargin),
                    System.Math.Max(1f, pageSize.Height - topMargin - bottomMargin));
            }
        }

        /// <summary>Takes a report's settings as they are, without turning the given size.</summary>
        internal void Assign(bool landscape, PaperKind paperKind, SizeF pageSize, RectangleF margins)
        {
            this.landscape = landscape;
            this.paperKind = paperKind;
            this.pageSize = pageSize;
            leftMargin = margins.Left;
            topMargin = margins.Top;
            rightMargin = margins.Width;
            bottomMargin = margins.Height;
            printingSystem.SettingsChanged();
        }

        /// <summary>Takes what the page setup dialog chose.</summary>
        internal void Assign(PageSettings settings)
        {
            landscape = settings.Landscape;
            var size = new SizeF(settings.PaperSize.Width, settings.PaperSize.Height);
            pageSize = landscape ? new SizeF(size.Height, size.Width) : size;
            leftMargin = settings.Margins.Left;
            rightMargin = settings.Margins.Right;
            topMargin = settings.Margins.Top;
            bottomMargin = settings.Margins.Bottom;
            printingSystem.SettingsChanged();
        }

        private void SetMargin(ref float margin, float value)
        {
            if (margin == value)
                return;
            margin = value;
            printingSystem.SettingsChanged();
        }

        private static bool TryGetPaperSize(PaperKind kind, out SizeF size)
        {
            switch (kind)
            {
                case PaperKind.A3: size = new SizeF(1169, 1654); return true;
                case PaperKind.A4: size = new SizeF(827, 1169); return true;
                case PaperKind.A5: size = new SizeF(583, 827); return true;
                case PaperKind.Letter: size = new SizeF(850, 1100); return true;
                case PaperKind.Legal: size = new SizeF(850, 1400); return true;
                default: size = SizeF.Empty; return false;
            }
        }
    }
}

using RATES.BL.CRDT;
using RATES.UI.CRDT.Controls;

namespace RATES.UI.RPT.CRDT
{
    /// <summary>
    /// The credit-code conditions of a report: one picker a part of the credit code (source, period, row, programme,
    /// notifier, chapter, from-place); each part's picked code is read by its name ("" when none is picked), as the
    /// report creators' criteria name them.
    /// </summary>
    public class UC_CDRT_RptConditionGenerator : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_CDRT_RptConditionGenerator()
        {
            InitializeComponent();
        }

        public string T2M { get { return selectors[T2Base.LevelNCodes.T2M].SelectedCode; } }
        public string T2D { get { return selectors[T2Base.LevelNCodes.T2D].SelectedCode; } }
        public string T2R { get { return selectors[T2Base.LevelNCodes.T2R].SelectedCode; } }
        public string T2B { get { return selectors[T2Base.LevelNCodes.T2P].SelectedCode; } }
        public string T2RH { get { return selectors[T2Base.LevelNCodes.T2RH].SelectedCode; } }
        public string T2F { get { return selectors[T2Base.LevelNCodes.T2F].SelectedCode; } }
        public string T2AZ { get { return selectors[T2Base.LevelNCodes.T2AZ].SelectedCode; } }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.pnlBase.Controls.Add(this.pnlSelectors);
            this.pnlSelectors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelectors.Name = "pnlSelectors";
            // One picker a level, in the order of the levels, two to a line.
            for (byte level = 0; level < selectors.Length; level++)
            {
                selectors[level] = new T2BaseSelector();
                selectors[level].Level = level;
                selectors[level].LableText = T2Base.GetLevName(level);
                selectors[level].Name = "t2BaseSelector" + level;
                selectors[level].Size = new System.Drawing.Size(150, 45);
                this.pnlSelectors.Controls.Add(selectors[level]);
            }
            this.MessageCode = "UC_CDRT_RptConditionGenerator";
            this.Name = "UC_CDRT_RptConditionGenerator";
            this.Size = new System.Drawing.Size(321, 135);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private readonly T2BaseSelector[] selectors = new T2BaseSelector[T2Base.LevelNCodes.T2AZ + 1];
        private readonly System.Windows.Forms.FlowLayoutPanel pnlSelectors = new System.Windows.Forms.FlowLayoutPanel();
    }
}

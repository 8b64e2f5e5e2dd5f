// The budget headings by folder: the folder tree (uc_BGT_FolderBrowser) beside the headings of the chosen folder
// (uc_BGT_CodeList), as Form2 hosts them.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RATES.UI.BGT.Controls
{
    /// <summary>
    /// سرفصل‌هاي بودجه به تفکيک پوشه: picking a folder shows its headings.
    /// </summary>
    public class uc_BGT_CodeListFolderBrowser : TELVEVIO.UI.Controls.BaseControl
    {
        private SplitContainerControl splitContainer;
        private uc_BGT_FolderBrowser folderBrowser;
        private uc_BGT_CodeList codeList;

        public uc_BGT_CodeListFolderBrowser()
        {
            InitializeComponent();
        }

        /// <summary>Loads the root folders; focusing the first one fills the headings beside it.</summary>
        public void InitializeControls()
        {
            folderBrowser.Initialize();
        }

        private void folderBrowser_SelectedFolderChanged(object sender, uc_BGT_FolderBrowser.FolderEventArgs e)
        {
            // -255 is the code list's "no folder": an empty list without a call.
            codeList.FolderId = e.BgtFolder == null ? -255 : e.BgtFolder.Id;
        }

        private void InitializeComponent()
        {
            this.splitContainer = new SplitContainerControl();
            this.folderBrowser = new uc_BGT_FolderBrowser();
            this.codeList = new uc_BGT_CodeList();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.SplitterPosition = 260;
            this.splitContainer.Panel1.Controls.Add(this.folderBrowser);
            this.splitContainer.Panel2.Controls.Add(this.codeList);
            this.folderBrowser.Dock = DockStyle.Fill;
            this.folderBrowser.Name = "folderBrowser";
            this.folderBrowser.SelectedFolderChanged += new uc_BGT_FolderBrowser.FolderChangeEventHandler(this.folderBrowser_SelectedFolderChanged);
            this.codeList.Dock = DockStyle.Fill;
            this.codeList.Name = "codeList";
            this.pnlBase.Controls.Add(this.splitContainer);
            this.Name = "uc_BGT_CodeListFolderBrowser";
            this.Size = new System.Drawing.Size(807, 468);
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

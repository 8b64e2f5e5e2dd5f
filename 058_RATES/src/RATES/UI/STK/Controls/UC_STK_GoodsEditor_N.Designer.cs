using TELVEVIO.UI.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RATES.BL;
using TELVEVIO.UI;
using DevExpress.XtraEditors.Repository;
namespace RATES.UI.STK.Controls
{
    partial class UC_STK_GoodsEditor_N
    {

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_GoodsEditor_N));
            this.xtabOtherItemdata = new DevExpress.XtraTab.XtraTabControl();
            this.xTabArticleChilds = new DevExpress.XtraTab.XtraTabPage();
            this.grpArticleChilds = new System.Windows.Forms.GroupBox();
            this.uccnArticleChild = new TELVEVIO.UI.Controls.UC_CodeNameSelector();
            this.btnsGoodGoodsList = new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv();
            this.xTabReplacing = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.fi_BEditReplacing2 = new RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            this.fi_BEditReplacing1 = new RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            this.xtabAdditionalData = new DevExpress.XtraTab.XtraTabPage();
            this.tblArticleDetails = new System.Windows.Forms.TableLayoutPanel();
            this.fi_cmbUsePriodType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fi_cmbOrderTimeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fi_txtOrderTime = new DevExpress.XtraEditors.TextEdit();
            this.fi_txtUseAvg = new DevExpress.XtraEditors.TextEdit();
            this.fi_txtUsePriod = new DevExpress.XtraEditors.TextEdit();
            this.fi_txtOrderValue = new DevExpress.XtraEditors.TextEdit();
            this.fi_txtMinExist = new DevExpress.XtraEditors.TextEdit();
            this.fi_txtOrderPoint = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fi_txtMaxExist = new DevExpress.XtraEditors.TextEdit();
            this.fi_chkHasExpierData = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fi_chkExpertConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fi_chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.fi_chkIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.xTabAddress = new DevExpress.XtraTab.XtraTabPage();
            this.tblArticleLocation = new System.Windows.Forms.TableLayoutPanel();
            this.fi_cmbRahro = new RATES.UI.STK.Controls.UC_STK_GoodAddress();
            this.fi_CmbGhafaseh = new RATES.UI.STK.Controls.UC_STK_GoodAddress();
            this.fi_CmbTabaghe = new RATES.UI.STK.Controls.UC_STK_GoodAddress();
            this.fi_CmbJabeh = new RATES.UI.STK.Controls.UC_STK_GoodAddress();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.fi_TxtMoshakhaseh = new DevExpress.XtraEditors.TextEdit();
            
            this.xTabAccInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.extraCodeSelector1 = new RATES.UI.ACC.Controls.ExtraCodeSelector();
            this.extraCodeSelector2 = new RATES.UI.ACC.Controls.ExtraCodeSelector();
            this.extraCodeSelector3 = new RATES.UI.ACC.Controls.ExtraCodeSelector();
            this.extraCodeSelector4 = new RATES.UI.ACC.Controls.ExtraCodeSelector();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtAccCoce4 = new DevExpress.XtraEditors.TextEdit();
            this.txtAccCoce3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAccCoce2 = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAccCoce1 = new DevExpress.XtraEditors.TextEdit();
            this.fi_txtNameEn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.chkAoutoCode = new DevExpress.XtraEditors.CheckEdit();
            this.fi_txtCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.fi_txtCommercialName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.fi_txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.fi_lblMe3Detail = new System.Windows.Forms.Label();
            this.fi_txtOldCode = new DevExpress.XtraEditors.TextEdit();
            this.fi_lblMe2Detail = new System.Windows.Forms.Label();
            this.fi_rdbByeType = new DevExpress.XtraEditors.RadioGroup();
            this.fi_txtConfficient3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.fi_txtConfficient2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.grpArticle = new System.Windows.Forms.GroupBox();
            this.uccn_ArticlesList = new TELVEVIO.UI.Controls.UC_CodeNameSelector();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnsGoodList = new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv();
            this.chkShowActiveArticlesOnly = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlBtns = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.fi_memNote = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grpByType = new System.Windows.Forms.GroupBox();
            this.grpMeasure = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.fi_cmbMeasure3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.fi_cmbMeasure2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.fi_cmbMeasure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpCodeNameData = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpLevelSelector = new System.Windows.Forms.GroupBox();
            this.btnSearchArticle = new DevExpress.XtraEditors.SimpleButton();
            
            this.uC_STK_3LevelSelector1 = new RATES.UI.STK.Controls.UC_STK_3LevelSelector();
            this.xTabReplacingArticle = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtabOtherItemdata)).BeginInit();
            this.xtabOtherItemdata.SuspendLayout();
            this.xTabArticleChilds.SuspendLayout();
            this.grpArticleChilds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnsGoodGoodsList.Properties)).BeginInit();
            this.xTabReplacing.SuspendLayout();
            this.xtabAdditionalData.SuspendLayout();
            this.tblArticleDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cmbUsePriodType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cmbOrderTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtOrderTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtUseAvg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtUsePriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtOrderValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtMinExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtOrderPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtMaxExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_chkHasExpierData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_chkExpertConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_chkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_chkIsActive.Properties)).BeginInit();
            this.xTabAddress.SuspendLayout();
            this.tblArticleLocation.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_TxtMoshakhaseh.Properties)).BeginInit();
            
            this.xTabAccInfo.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccCoce4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccCoce3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccCoce2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccCoce1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtNameEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAoutoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtCommercialName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtOldCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_rdbByeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtConfficient3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtConfficient2.Properties)).BeginInit();
            this.grpArticle.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnsGoodList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowActiveArticlesOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_memNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.grpByType.SuspendLayout();
            this.grpMeasure.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cmbMeasure3.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cmbMeasure2.Properties)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cmbMeasure.Properties)).BeginInit();
            this.grpCodeNameData.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpLevelSelector.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Size = new System.Drawing.Size(850, 529);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            this.imgListBase.Images.SetKeyName(7, "Search_1616.ico");
            // 
            // xtabOtherItemdata
            // 
            this.xtabOtherItemdata.AppearancePage.Header.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.xtabOtherItemdata.AppearancePage.Header.Options.UseFont = true;
            this.xtabOtherItemdata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtabOtherItemdata.Location = new System.Drawing.Point(0, 0);
            this.xtabOtherItemdata.Name = "xtabOtherItemdata";
            this.xtabOtherItemdata.SelectedTabPage = this.xTabArticleChilds;
            this.xtabOtherItemdata.Size = new System.Drawing.Size(527, 195);
            this.xtabOtherItemdata.TabIndex = 0;
            this.xtabOtherItemdata.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabArticleChilds,
            this.xTabReplacing,
            this.xtabAdditionalData,
            this.xTabAddress,
            this.xTabAccInfo});
            // 
            // xTabArticleChilds
            // 
            this.xTabArticleChilds.Controls.Add(this.grpArticleChilds);
            this.xTabArticleChilds.Name = "xTabArticleChilds";
            this.xTabArticleChilds.Size = new System.Drawing.Size(520, 162);
            this.xTabArticleChilds.Text = "ليست كالاهاي مرتبط";
            // 
            // grpArticleChilds
            // 
            this.grpArticleChilds.Controls.Add(this.uccnArticleChild);
            this.grpArticleChilds.Controls.Add(this.btnsGoodGoodsList);
            this.grpArticleChilds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpArticleChilds.Location = new System.Drawing.Point(0, 0);
            this.grpArticleChilds.Name = "grpArticleChilds";
            this.grpArticleChilds.Size = new System.Drawing.Size(520, 162);
            this.grpArticleChilds.TabIndex = 0;
            this.grpArticleChilds.TabStop = false;
            this.grpArticleChilds.Text = "اين كالا تشكيل شده است از:";
            // 
            // uccnArticleChild
            // 
            this.uccnArticleChild.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uccnArticleChild.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uccnArticleChild.Appearance.Options.UseBackColor = true;
            this.uccnArticleChild.Appearance.Options.UseFont = true;
            this.uccnArticleChild.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uccnArticleChild.CodeLenPercent = 25;
            this.uccnArticleChild.Cursor = System.Windows.Forms.Cursors.Default;
            this.uccnArticleChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uccnArticleChild.IsSimpleControl = true;
            this.uccnArticleChild.LableText = null;
            this.uccnArticleChild.Location = new System.Drawing.Point(3, 18);
            this.uccnArticleChild.MessageCode = "پنجره كالاهاي تشكيل دهنده";
            this.uccnArticleChild.Name = "uccnArticleChild";
            this.uccnArticleChild.PreviewFieldName = "";
            this.uccnArticleChild.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uccnArticleChild.SelectableInv = true;
            this.uccnArticleChild.ShowChkPreview = false;
            this.uccnArticleChild.ShowRefReshAnListPnl = false;
            this.uccnArticleChild.ShowRefreshBtn = false;
            this.uccnArticleChild.Size = new System.Drawing.Size(514, 119);
            this.uccnArticleChild.TabIndex = 0;
            
            // 
            // btnsGoodGoodsList
            // 
            this.btnsGoodGoodsList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnsGoodGoodsList.Enabled = false;
            this.btnsGoodGoodsList.Location = new System.Drawing.Point(3, 137);
            this.btnsGoodGoodsList.Name = "btnsGoodGoodsList";
            this.btnsGoodGoodsList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsGoodGoodsList.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "باز خواني اطلاعات", 3, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsGoodGoodsList.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "حذف همه", 2, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsGoodGoodsList.Properties.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "حذف مورد انتخاب شده", 1, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsGoodGoodsList.Properties.Buttons3"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "ويرايش مورد انتخابي", 4, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsGoodGoodsList.Properties.Buttons4"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "افزودن به ليست", 0, null, false)});
            this.btnsGoodGoodsList.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnsGoodGoodsList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnsGoodGoodsList.Size = new System.Drawing.Size(514, 22);
            this.btnsGoodGoodsList.TabIndex = 1;
            this.btnsGoodGoodsList.UCButtonClick += new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.UCButtonClickHandeler(this.btnsArticleArticleList_UCButtonClick);
            // 
            // xTabReplacing
            // 
            this.xTabReplacing.Controls.Add(this.labelControl11);
            this.xTabReplacing.Controls.Add(this.fi_BEditReplacing2);
            this.xTabReplacing.Controls.Add(this.fi_BEditReplacing1);
            this.xTabReplacing.Name = "xTabReplacing";
            this.xTabReplacing.Padding = new System.Windows.Forms.Padding(25, 20, 25, 20);
            this.xTabReplacing.Size = new System.Drawing.Size(0, 0);
            this.xTabReplacing.Text = "کالاهاي جايگزين";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl11.Location = new System.Drawing.Point(25, 105);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(0, 0);
            this.labelControl11.TabIndex = 31;
            // 
            // fi_BEditReplacing2
            // 
            this.fi_BEditReplacing2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.fi_BEditReplacing2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_BEditReplacing2.Appearance.Options.UseBackColor = true;
            this.fi_BEditReplacing2.Appearance.Options.UseFont = true;
            this.fi_BEditReplacing2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fi_BEditReplacing2.BtnComboVisible = false;
            this.fi_BEditReplacing2.CodeLenPercentOfNameLen = 1;
            this.fi_BEditReplacing2.Cursor = System.Windows.Forms.Cursors.Default;
            this.fi_BEditReplacing2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fi_BEditReplacing2.IsAccrual = false;
            this.fi_BEditReplacing2.IsSimpleControl = true;
            this.fi_BEditReplacing2.LableText = "انتخاب كالاي جايگزين 2";
            this.fi_BEditReplacing2.Location = new System.Drawing.Point(25, -98);
            this.fi_BEditReplacing2.MessageCode = "كنترل انتخاب كالا";
            this.fi_BEditReplacing2.MinimumSize = new System.Drawing.Size(100, 68);
            this.fi_BEditReplacing2.Name = "fi_BEditReplacing2";
            this.fi_BEditReplacing2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_BEditReplacing2.Size = new System.Drawing.Size(100, 78);
            this.fi_BEditReplacing2.TabIndex = 32;
            // 
            // fi_BEditReplacing1
            // 
            this.fi_BEditReplacing1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.fi_BEditReplacing1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_BEditReplacing1.Appearance.Options.UseBackColor = true;
            this.fi_BEditReplacing1.Appearance.Options.UseFont = true;
            this.fi_BEditReplacing1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fi_BEditReplacing1.BtnComboVisible = false;
            this.fi_BEditReplacing1.CodeLenPercentOfNameLen = 1;
            this.fi_BEditReplacing1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fi_BEditReplacing1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fi_BEditReplacing1.IsAccrual = false;
            this.fi_BEditReplacing1.IsSimpleControl = true;
            this.fi_BEditReplacing1.LableText = "انتخاب كالاي جايگزين 1";
            this.fi_BEditReplacing1.Location = new System.Drawing.Point(25, 20);
            this.fi_BEditReplacing1.MessageCode = "كنترل انتخاب كالا";
            this.fi_BEditReplacing1.MinimumSize = new System.Drawing.Size(100, 68);
            this.fi_BEditReplacing1.Name = "fi_BEditReplacing1";
            this.fi_BEditReplacing1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_BEditReplacing1.Size = new System.Drawing.Size(100, 85);
            this.fi_BEditReplacing1.TabIndex = 33;
            // 
            // xtabAdditionalData
            // 
            this.xtabAdditionalData.Controls.Add(this.tblArticleDetails);
            this.xtabAdditionalData.Name = "xtabAdditionalData";
            this.xtabAdditionalData.Size = new System.Drawing.Size(0, 0);
            this.xtabAdditionalData.Text = "اطلاعات تكميلي";
            // 
            // tblArticleDetails
            // 
            this.tblArticleDetails.ColumnCount = 3;
            this.tblArticleDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tblArticleDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblArticleDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tblArticleDetails.Controls.Add(this.fi_cmbUsePriodType, 2, 6);
            this.tblArticleDetails.Controls.Add(this.fi_cmbOrderTimeType, 2, 4);
            this.tblArticleDetails.Controls.Add(this.fi_txtOrderTime, 1, 4);
            this.tblArticleDetails.Controls.Add(this.fi_txtUseAvg, 1, 5);
            this.tblArticleDetails.Controls.Add(this.fi_txtUsePriod, 1, 6);
            this.tblArticleDetails.Controls.Add(this.fi_txtOrderValue, 1, 3);
            this.tblArticleDetails.Controls.Add(this.fi_txtMinExist, 1, 0);
            this.tblArticleDetails.Controls.Add(this.fi_txtOrderPoint, 1, 2);
            this.tblArticleDetails.Controls.Add(this.labelControl4, 0, 1);
            this.tblArticleDetails.Controls.Add(this.fi_txtMaxExist, 1, 1);
            this.tblArticleDetails.Controls.Add(this.fi_chkHasExpierData, 0, 7);
            this.tblArticleDetails.Controls.Add(this.labelControl6, 0, 3);
            this.tblArticleDetails.Controls.Add(this.labelControl5, 0, 2);
            this.tblArticleDetails.Controls.Add(this.labelControl18, 0, 4);
            this.tblArticleDetails.Controls.Add(this.labelControl2, 0, 5);
            this.tblArticleDetails.Controls.Add(this.labelControl1, 0, 6);
            this.tblArticleDetails.Controls.Add(this.fi_chkExpertConfirm, 0, 8);
            this.tblArticleDetails.Controls.Add(this.labelControl3, 0, 0);
            this.tblArticleDetails.Controls.Add(this.fi_chkActive, 0, 8);
            this.tblArticleDetails.Controls.Add(this.fi_chkIsActive, 1, 7);
            this.tblArticleDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblArticleDetails.Location = new System.Drawing.Point(0, 0);
            this.tblArticleDetails.Margin = new System.Windows.Forms.Padding(0);
            this.tblArticleDetails.Name = "tblArticleDetails";
            this.tblArticleDetails.RowCount = 9;
            this.tblArticleDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tblArticleDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tblArticleDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tblArticleDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tblArticleDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tblArticleDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tblArticleDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tblArticleDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tblArticleDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tblArticleDetails.Size = new System.Drawing.Size(0, 0);
            this.tblArticleDetails.TabIndex = 21;
            // 
            // fi_cmbUsePriodType
            // 
            this.fi_cmbUsePriodType.EditValue = "سال";
            this.fi_cmbUsePriodType.EnterMoveNextControl = true;
            this.fi_cmbUsePriodType.Location = new System.Drawing.Point(55, 3);
            this.fi_cmbUsePriodType.Name = "fi_cmbUsePriodType";
            this.fi_cmbUsePriodType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_cmbUsePriodType.Properties.Appearance.Options.UseFont = true;
            this.fi_cmbUsePriodType.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_cmbUsePriodType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_cmbUsePriodType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.fi_cmbUsePriodType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_cmbUsePriodType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fi_cmbUsePriodType.Properties.Items.AddRange(new object[] {
            "روز",
            "هفته",
            "ماه",
            "سال"});
            this.fi_cmbUsePriodType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbUsePriodType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.fi_cmbUsePriodType.Size = new System.Drawing.Size(70, 20);
            this.fi_cmbUsePriodType.TabIndex = 15;
            // 
            // fi_cmbOrderTimeType
            // 
            this.fi_cmbOrderTimeType.EditValue = "روز";
            this.fi_cmbOrderTimeType.EnterMoveNextControl = true;
            this.fi_cmbOrderTimeType.Location = new System.Drawing.Point(55, 3);
            this.fi_cmbOrderTimeType.Name = "fi_cmbOrderTimeType";
            this.fi_cmbOrderTimeType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_cmbOrderTimeType.Properties.Appearance.Options.UseFont = true;
            this.fi_cmbOrderTimeType.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_cmbOrderTimeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_cmbOrderTimeType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.fi_cmbOrderTimeType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_cmbOrderTimeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fi_cmbOrderTimeType.Properties.Items.AddRange(new object[] {
            "روز",
            "هفته",
            "ماه",
            "سال"});
            this.fi_cmbOrderTimeType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbOrderTimeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.fi_cmbOrderTimeType.Size = new System.Drawing.Size(70, 20);
            this.fi_cmbOrderTimeType.TabIndex = 10;
            // 
            // fi_txtOrderTime
            // 
            this.fi_txtOrderTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtOrderTime.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.fi_txtOrderTime.EnterMoveNextControl = true;
            this.fi_txtOrderTime.Location = new System.Drawing.Point(131, 3);
            this.fi_txtOrderTime.Name = "fi_txtOrderTime";
            this.fi_txtOrderTime.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtOrderTime.Properties.Appearance.Options.UseFont = true;
            this.fi_txtOrderTime.Properties.Mask.EditMask = "[1-9]\\d?+";
            this.fi_txtOrderTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtOrderTime.Properties.MaxLength = 5;
            this.fi_txtOrderTime.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtOrderTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtOrderTime.Size = new System.Drawing.Size(1, 20);
            this.fi_txtOrderTime.TabIndex = 9;
            // 
            // fi_txtUseAvg
            // 
            this.fi_txtUseAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtUseAvg.EditValue = "";
            this.fi_txtUseAvg.EnterMoveNextControl = true;
            this.fi_txtUseAvg.Location = new System.Drawing.Point(131, 3);
            this.fi_txtUseAvg.Name = "fi_txtUseAvg";
            this.fi_txtUseAvg.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtUseAvg.Properties.Appearance.Options.UseFont = true;
            this.fi_txtUseAvg.Properties.Mask.EditMask = "([1-9]|[1-9]\\d*)|(0\\.\\d*)|([1-9]\\d*\\.\\d*)|(\\.\\d*)";
            this.fi_txtUseAvg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtUseAvg.Properties.MaxLength = 5;
            this.fi_txtUseAvg.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtUseAvg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtUseAvg.Size = new System.Drawing.Size(1, 20);
            this.fi_txtUseAvg.TabIndex = 12;
            // 
            // fi_txtUsePriod
            // 
            this.fi_txtUsePriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtUsePriod.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.fi_txtUsePriod.EnterMoveNextControl = true;
            this.fi_txtUsePriod.Location = new System.Drawing.Point(131, 3);
            this.fi_txtUsePriod.Name = "fi_txtUsePriod";
            this.fi_txtUsePriod.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtUsePriod.Properties.Appearance.Options.UseFont = true;
            this.fi_txtUsePriod.Properties.Mask.EditMask = "[1-9]\\d?+";
            this.fi_txtUsePriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtUsePriod.Properties.MaxLength = 5;
            this.fi_txtUsePriod.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtUsePriod.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtUsePriod.Size = new System.Drawing.Size(1, 20);
            this.fi_txtUsePriod.TabIndex = 14;
            // 
            // fi_txtOrderValue
            // 
            this.fi_txtOrderValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtOrderValue.EditValue = "";
            this.fi_txtOrderValue.EnterMoveNextControl = true;
            this.fi_txtOrderValue.Location = new System.Drawing.Point(131, 3);
            this.fi_txtOrderValue.Name = "fi_txtOrderValue";
            this.fi_txtOrderValue.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtOrderValue.Properties.Appearance.Options.UseFont = true;
            this.fi_txtOrderValue.Properties.Mask.EditMask = "([1-9]|[1-9]\\d{0,6})|(0\\.\\d{0,6})|([1-9]\\d{0,6}\\.\\d{0,6})|(\\.\\d{0,6})";
            this.fi_txtOrderValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtOrderValue.Properties.MaxLength = 10;
            this.fi_txtOrderValue.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtOrderValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtOrderValue.Size = new System.Drawing.Size(1, 20);
            this.fi_txtOrderValue.TabIndex = 7;
            // 
            // fi_txtMinExist
            // 
            this.fi_txtMinExist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtMinExist.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fi_txtMinExist.Enabled = false;
            this.fi_txtMinExist.EnterMoveNextControl = true;
            this.fi_txtMinExist.Location = new System.Drawing.Point(131, 3);
            this.fi_txtMinExist.Name = "fi_txtMinExist";
            this.fi_txtMinExist.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtMinExist.Properties.Appearance.Options.UseFont = true;
            this.fi_txtMinExist.Properties.Mask.EditMask = "([1-9]|[1-9]\\d{0,6})|(0\\.\\d{0,6})|([1-9]\\d{0,6}\\.\\d{0,6})|(\\.\\d{0,6})";
            this.fi_txtMinExist.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtMinExist.Properties.MaxLength = 10;
            this.fi_txtMinExist.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtMinExist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtMinExist.Size = new System.Drawing.Size(1, 20);
            this.fi_txtMinExist.TabIndex = 1;
            // 
            // fi_txtOrderPoint
            // 
            this.fi_txtOrderPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtOrderPoint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fi_txtOrderPoint.EnterMoveNextControl = true;
            this.fi_txtOrderPoint.Location = new System.Drawing.Point(131, 3);
            this.fi_txtOrderPoint.Name = "fi_txtOrderPoint";
            this.fi_txtOrderPoint.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtOrderPoint.Properties.Appearance.Options.UseFont = true;
            this.fi_txtOrderPoint.Properties.Mask.EditMask = "([1-9]|[1-9]\\d{0,6})|(0\\.\\d{0,6})|([1-9]\\d{0,6}\\.\\d{0,6})|(\\.\\d{0,6})";
            this.fi_txtOrderPoint.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtOrderPoint.Properties.MaxLength = 10;
            this.fi_txtOrderPoint.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtOrderPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtOrderPoint.Size = new System.Drawing.Size(1, 20);
            this.fi_txtOrderPoint.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Enabled = false;
            this.labelControl4.Location = new System.Drawing.Point(-165, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = ":حداكثر موجودي";
            // 
            // fi_txtMaxExist
            // 
            this.fi_txtMaxExist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtMaxExist.EditValue = "";
            this.fi_txtMaxExist.Enabled = false;
            this.fi_txtMaxExist.EnterMoveNextControl = true;
            this.fi_txtMaxExist.Location = new System.Drawing.Point(131, 3);
            this.fi_txtMaxExist.Name = "fi_txtMaxExist";
            this.fi_txtMaxExist.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtMaxExist.Properties.Appearance.Options.UseFont = true;
            this.fi_txtMaxExist.Properties.Mask.EditMask = "([1-9]|[1-9]\\d{0,6})|(0\\.\\d{0,6})|([1-9]\\d{0,6}\\.\\d{0,6})|(\\.\\d{0,6})";
            this.fi_txtMaxExist.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtMaxExist.Properties.MaxLength = 10;
            this.fi_txtMaxExist.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtMaxExist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtMaxExist.Size = new System.Drawing.Size(1, 20);
            this.fi_txtMaxExist.TabIndex = 3;
            // 
            // fi_chkHasExpierData
            // 
            this.fi_chkHasExpierData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_chkHasExpierData.Location = new System.Drawing.Point(-165, 3);
            this.fi_chkHasExpierData.Name = "fi_chkHasExpierData";
            this.fi_chkHasExpierData.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_chkHasExpierData.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_chkHasExpierData.Properties.Caption = "تاريخ مصرف دارد";
            this.fi_chkHasExpierData.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.fi_chkHasExpierData.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_chkHasExpierData.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_chkHasExpierData.Size = new System.Drawing.Size(162, 22);
            this.fi_chkHasExpierData.TabIndex = 18;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(-165, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = ":ميزان سفارش";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(-165, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(79, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = ":نقطه سفارش";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl18.Location = new System.Drawing.Point(-165, 3);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(126, 13);
            this.labelControl18.TabIndex = 8;
            this.labelControl18.Text = ":مدت سفارش تا تحويل";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(-165, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(112, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = ":متوسط مصرف ماهانه";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(-165, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = ":دوره مصرف";
            // 
            // fi_chkExpertConfirm
            // 
            this.fi_chkExpertConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_chkExpertConfirm.Location = new System.Drawing.Point(-165, 3);
            this.fi_chkExpertConfirm.Name = "fi_chkExpertConfirm";
            this.fi_chkExpertConfirm.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_chkExpertConfirm.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_chkExpertConfirm.Properties.Caption = "نياز به كارشناسي دارد";
            this.fi_chkExpertConfirm.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.fi_chkExpertConfirm.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_chkExpertConfirm.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_chkExpertConfirm.Size = new System.Drawing.Size(162, 22);
            this.fi_chkExpertConfirm.TabIndex = 20;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Enabled = false;
            this.labelControl3.Location = new System.Drawing.Point(-165, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = ":حداقل موجودي";
            // 
            // fi_chkActive
            // 
            this.fi_chkActive.EditValue = true;
            this.fi_chkActive.Location = new System.Drawing.Point(131, 3);
            this.fi_chkActive.Name = "fi_chkActive";
            this.fi_chkActive.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_chkActive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_chkActive.Properties.Caption = "فعال است";
            this.fi_chkActive.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.fi_chkActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_chkActive.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_chkActive.Size = new System.Drawing.Size(1, 22);
            this.fi_chkActive.TabIndex = 19;
            // 
            // fi_chkIsActive
            // 
            this.fi_chkIsActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_chkIsActive.Location = new System.Drawing.Point(131, 3);
            this.fi_chkIsActive.Name = "fi_chkIsActive";
            this.fi_chkIsActive.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_chkIsActive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_chkIsActive.Properties.Caption = "در ليست کاربر نمايش داده شود";
            this.fi_chkIsActive.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.fi_chkIsActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_chkIsActive.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_chkIsActive.Size = new System.Drawing.Size(1, 22);
            this.fi_chkIsActive.TabIndex = 21;
            this.fi_chkIsActive.ToolTip = "انتخاب = فعال / عدم انتخاب = غير فعال";
            // 
            // xTabAddress
            // 
            this.xTabAddress.Controls.Add(this.tblArticleLocation);
            this.xTabAddress.Name = "xTabAddress";
            this.xTabAddress.Size = new System.Drawing.Size(0, 0);
            this.xTabAddress.Text = "آدرس كالا";
            // 
            // tblArticleLocation
            // 
            this.tblArticleLocation.ColumnCount = 2;
            this.tblArticleLocation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblArticleLocation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblArticleLocation.Controls.Add(this.fi_cmbRahro, 0, 0);
            this.tblArticleLocation.Controls.Add(this.fi_CmbGhafaseh, 1, 0);
            this.tblArticleLocation.Controls.Add(this.fi_CmbTabaghe, 0, 1);
            this.tblArticleLocation.Controls.Add(this.fi_CmbJabeh, 1, 1);
            this.tblArticleLocation.Controls.Add(this.groupBox3, 0, 2);
            this.tblArticleLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblArticleLocation.Location = new System.Drawing.Point(0, 0);
            this.tblArticleLocation.Margin = new System.Windows.Forms.Padding(0);
            this.tblArticleLocation.Name = "tblArticleLocation";
            this.tblArticleLocation.RowCount = 3;
            this.tblArticleLocation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblArticleLocation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblArticleLocation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblArticleLocation.Size = new System.Drawing.Size(0, 0);
            this.tblArticleLocation.TabIndex = 14;
            // 
            // fi_cmbRahro
            // 
            this.fi_cmbRahro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.fi_cmbRahro.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_cmbRahro.Appearance.Options.UseBackColor = true;
            this.fi_cmbRahro.Appearance.Options.UseFont = true;
            this.fi_cmbRahro.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fi_cmbRahro.Cursor = System.Windows.Forms.Cursors.Default;
            this.fi_cmbRahro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_cmbRahro.IsSimpleControl = true;
            this.fi_cmbRahro.LableOFControl = "راهرو";
            this.fi_cmbRahro.LableText = "انتخاب آدرس كالا";
            this.fi_cmbRahro.Location = new System.Drawing.Point(3, 3);
            this.fi_cmbRahro.MessageCode = "UC_STK_GA";
            this.fi_cmbRahro.Name = "fi_cmbRahro";
            this.fi_cmbRahro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbRahro.Size = new System.Drawing.Size(1, 1);
            this.fi_cmbRahro.TabIndex = 1;
            this.fi_cmbRahro.TypeOfControlIndex = 0;
            // 
            // fi_CmbGhafaseh
            // 
            this.fi_CmbGhafaseh.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.fi_CmbGhafaseh.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_CmbGhafaseh.Appearance.Options.UseBackColor = true;
            this.fi_CmbGhafaseh.Appearance.Options.UseFont = true;
            this.fi_CmbGhafaseh.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fi_CmbGhafaseh.Cursor = System.Windows.Forms.Cursors.Default;
            this.fi_CmbGhafaseh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_CmbGhafaseh.IsSimpleControl = true;
            this.fi_CmbGhafaseh.LableOFControl = "قفسه";
            this.fi_CmbGhafaseh.LableText = "انتخاب آدرس كالا";
            this.fi_CmbGhafaseh.Location = new System.Drawing.Point(2, 3);
            this.fi_CmbGhafaseh.MessageCode = "UC_STK_GA";
            this.fi_CmbGhafaseh.Name = "fi_CmbGhafaseh";
            this.fi_CmbGhafaseh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_CmbGhafaseh.Size = new System.Drawing.Size(1, 1);
            this.fi_CmbGhafaseh.TabIndex = 10;
            this.fi_CmbGhafaseh.TypeOfControlIndex = 2;
            // 
            // fi_CmbTabaghe
            // 
            this.fi_CmbTabaghe.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.fi_CmbTabaghe.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_CmbTabaghe.Appearance.Options.UseBackColor = true;
            this.fi_CmbTabaghe.Appearance.Options.UseFont = true;
            this.fi_CmbTabaghe.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fi_CmbTabaghe.Cursor = System.Windows.Forms.Cursors.Default;
            this.fi_CmbTabaghe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_CmbTabaghe.IsSimpleControl = true;
            this.fi_CmbTabaghe.LableOFControl = "طبقه";
            this.fi_CmbTabaghe.LableText = "انتخاب آدرس كالا";
            this.fi_CmbTabaghe.Location = new System.Drawing.Point(3, 3);
            this.fi_CmbTabaghe.MessageCode = "UC_STK_GA";
            this.fi_CmbTabaghe.Name = "fi_CmbTabaghe";
            this.fi_CmbTabaghe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_CmbTabaghe.Size = new System.Drawing.Size(1, 1);
            this.fi_CmbTabaghe.TabIndex = 11;
            this.fi_CmbTabaghe.TypeOfControlIndex = 1;
            // 
            // fi_CmbJabeh
            // 
            this.fi_CmbJabeh.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.fi_CmbJabeh.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_CmbJabeh.Appearance.Options.UseBackColor = true;
            this.fi_CmbJabeh.Appearance.Options.UseFont = true;
            this.fi_CmbJabeh.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fi_CmbJabeh.Cursor = System.Windows.Forms.Cursors.Default;
            this.fi_CmbJabeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_CmbJabeh.IsSimpleControl = true;
            this.fi_CmbJabeh.LableOFControl = "جعبه";
            this.fi_CmbJabeh.LableText = "انتخاب آدرس كالا";
            this.fi_CmbJabeh.Location = new System.Drawing.Point(2, 3);
            this.fi_CmbJabeh.MessageCode = "UC_STK_GA";
            this.fi_CmbJabeh.Name = "fi_CmbJabeh";
            this.fi_CmbJabeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_CmbJabeh.Size = new System.Drawing.Size(1, 1);
            this.fi_CmbJabeh.TabIndex = 12;
            this.fi_CmbJabeh.TypeOfControlIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.fi_TxtMoshakhaseh);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox3.Size = new System.Drawing.Size(1, 1);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "مشخصه";
            // 
            // fi_TxtMoshakhaseh
            // 
            this.fi_TxtMoshakhaseh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_TxtMoshakhaseh.EditValue = "";
            this.fi_TxtMoshakhaseh.EnterMoveNextControl = true;
            this.fi_TxtMoshakhaseh.Location = new System.Drawing.Point(8, 23);
            this.fi_TxtMoshakhaseh.Name = "fi_TxtMoshakhaseh";
            this.fi_TxtMoshakhaseh.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_TxtMoshakhaseh.Properties.Appearance.Options.UseFont = true;
            this.fi_TxtMoshakhaseh.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_TxtMoshakhaseh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_TxtMoshakhaseh.Size = new System.Drawing.Size(0, 20);
            this.fi_TxtMoshakhaseh.TabIndex = 9;
            // 
            // xTabAccInfo
            // 
            this.xTabAccInfo.Controls.Add(this.tableLayoutPanel5);
            this.xTabAccInfo.Controls.Add(this.tableLayoutPanel4);
            this.xTabAccInfo.Name = "xTabAccInfo";
            this.xTabAccInfo.Size = new System.Drawing.Size(0, 0);
            this.xTabAccInfo.Text = "اطلاعات حسابداري";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.extraCodeSelector1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.extraCodeSelector2, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.extraCodeSelector3, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.extraCodeSelector4, 0, 3);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 59);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(0, 0);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // extraCodeSelector1
            // 
            this.extraCodeSelector1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.extraCodeSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.extraCodeSelector1.Appearance.Options.UseBackColor = true;
            this.extraCodeSelector1.Appearance.Options.UseFont = true;
            this.extraCodeSelector1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.extraCodeSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.extraCodeSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.extraCodeSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraCodeSelector1.IsSimpleControl = true;
            this.extraCodeSelector1.LableText = "سرفصل حساب";
            this.extraCodeSelector1.Location = new System.Drawing.Point(2, 3);
            this.extraCodeSelector1.MessageCode = "ORG_CC_Selector";
            this.extraCodeSelector1.Name = "extraCodeSelector1";
            this.extraCodeSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraCodeSelector1.SelectableLevelForTrv = ((byte)(3));
            this.extraCodeSelector1.Size = new System.Drawing.Size(1, 1);
            this.extraCodeSelector1.TabIndex = 0;
            this.extraCodeSelector1.Visible = false;
            // 
            // extraCodeSelector2
            // 
            this.extraCodeSelector2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.extraCodeSelector2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.extraCodeSelector2.Appearance.Options.UseBackColor = true;
            this.extraCodeSelector2.Appearance.Options.UseFont = true;
            this.extraCodeSelector2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.extraCodeSelector2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.extraCodeSelector2.Cursor = System.Windows.Forms.Cursors.Default;
            this.extraCodeSelector2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraCodeSelector2.IsSimpleControl = true;
            this.extraCodeSelector2.LableText = "سرفصل حساب";
            this.extraCodeSelector2.Location = new System.Drawing.Point(2, 3);
            this.extraCodeSelector2.MessageCode = "ORG_CC_Selector";
            this.extraCodeSelector2.Name = "extraCodeSelector2";
            this.extraCodeSelector2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraCodeSelector2.SelectableLevelForTrv = ((byte)(3));
            this.extraCodeSelector2.Size = new System.Drawing.Size(1, 1);
            this.extraCodeSelector2.TabIndex = 0;
            this.extraCodeSelector2.Visible = false;
            // 
            // extraCodeSelector3
            // 
            this.extraCodeSelector3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.extraCodeSelector3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.extraCodeSelector3.Appearance.Options.UseBackColor = true;
            this.extraCodeSelector3.Appearance.Options.UseFont = true;
            this.extraCodeSelector3.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.extraCodeSelector3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.extraCodeSelector3.Cursor = System.Windows.Forms.Cursors.Default;
            this.extraCodeSelector3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraCodeSelector3.IsSimpleControl = true;
            this.extraCodeSelector3.LableText = "سرفصل حساب";
            this.extraCodeSelector3.Location = new System.Drawing.Point(2, 3);
            this.extraCodeSelector3.MessageCode = "ORG_CC_Selector";
            this.extraCodeSelector3.Name = "extraCodeSelector3";
            this.extraCodeSelector3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraCodeSelector3.SelectableLevelForTrv = ((byte)(3));
            this.extraCodeSelector3.Size = new System.Drawing.Size(1, 1);
            this.extraCodeSelector3.TabIndex = 1;
            this.extraCodeSelector3.Visible = false;
            // 
            // extraCodeSelector4
            // 
            this.extraCodeSelector4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.extraCodeSelector4.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.extraCodeSelector4.Appearance.Options.UseBackColor = true;
            this.extraCodeSelector4.Appearance.Options.UseFont = true;
            this.extraCodeSelector4.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.extraCodeSelector4.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.extraCodeSelector4.Cursor = System.Windows.Forms.Cursors.Default;
            this.extraCodeSelector4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraCodeSelector4.IsSimpleControl = true;
            this.extraCodeSelector4.LableText = "سرفصل حساب";
            this.extraCodeSelector4.Location = new System.Drawing.Point(2, 3);
            this.extraCodeSelector4.MessageCode = "ORG_CC_Selector";
            this.extraCodeSelector4.Name = "extraCodeSelector4";
            this.extraCodeSelector4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraCodeSelector4.SelectableLevelForTrv = ((byte)(3));
            this.extraCodeSelector4.Size = new System.Drawing.Size(1, 1);
            this.extraCodeSelector4.TabIndex = 2;
            this.extraCodeSelector4.Visible = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.txtAccCoce4, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtAccCoce3, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtAccCoce2, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label4, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtAccCoce1, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(0, 59);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // txtAccCoce4
            // 
            this.txtAccCoce4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAccCoce4.Location = new System.Drawing.Point(1, 32);
            this.txtAccCoce4.Name = "txtAccCoce4";
            this.txtAccCoce4.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccCoce4.Size = new System.Drawing.Size(1, 20);
            this.txtAccCoce4.TabIndex = 7;
            // 
            // txtAccCoce3
            // 
            this.txtAccCoce3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAccCoce3.Location = new System.Drawing.Point(2, 32);
            this.txtAccCoce3.Name = "txtAccCoce3";
            this.txtAccCoce3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccCoce3.Size = new System.Drawing.Size(1, 20);
            this.txtAccCoce3.TabIndex = 6;
            // 
            // txtAccCoce2
            // 
            this.txtAccCoce2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAccCoce2.Location = new System.Drawing.Point(1, 3);
            this.txtAccCoce2.Name = "txtAccCoce2";
            this.txtAccCoce2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccCoce2.Size = new System.Drawing.Size(1, 20);
            this.txtAccCoce2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(-44, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "کد 1:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(-44, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "کد 3:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(-45, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 29);
            this.label3.TabIndex = 2;
            this.label3.Text = "کد 2:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(-45, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 30);
            this.label4.TabIndex = 3;
            this.label4.Text = "کد 4:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAccCoce1
            // 
            this.txtAccCoce1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAccCoce1.Location = new System.Drawing.Point(2, 3);
            this.txtAccCoce1.Name = "txtAccCoce1";
            this.txtAccCoce1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccCoce1.Size = new System.Drawing.Size(1, 20);
            this.txtAccCoce1.TabIndex = 4;
            // 
            // fi_txtNameEn
            // 
            this.fi_txtNameEn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtNameEn.EditValue = "";
            this.fi_txtNameEn.EnterMoveNextControl = true;
            this.fi_txtNameEn.Location = new System.Drawing.Point(3, 78);
            this.fi_txtNameEn.Name = "fi_txtNameEn";
            this.fi_txtNameEn.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtNameEn.Properties.Appearance.Options.UseFont = true;
            this.fi_txtNameEn.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.fi_txtNameEn.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fi_txtNameEn.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtNameEn.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtNameEn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtNameEn.Size = new System.Drawing.Size(163, 20);
            this.fi_txtNameEn.TabIndex = 7;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl25.Location = new System.Drawing.Point(172, 78);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(59, 13);
            this.labelControl25.TabIndex = 6;
            this.labelControl25.Text = ":نام لاتين";
            // 
            // chkAoutoCode
            // 
            this.chkAoutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAoutoCode.EditValue = true;
            this.chkAoutoCode.Enabled = false;
            this.chkAoutoCode.Location = new System.Drawing.Point(172, 28);
            this.chkAoutoCode.Name = "chkAoutoCode";
            this.chkAoutoCode.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAoutoCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkAoutoCode.Properties.Caption = "کد: سيستمي";
            this.chkAoutoCode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.chkAoutoCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAoutoCode.Size = new System.Drawing.Size(109, 22);
            this.chkAoutoCode.TabIndex = 2;
            this.chkAoutoCode.Visible = false;
            this.chkAoutoCode.CheckedChanged += new System.EventHandler(this.chkAoutoCode_CheckedChanged);
            // 
            // fi_txtCode
            // 
            this.fi_txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtCode.EditValue = "";
            this.fi_txtCode.Enabled = false;
            this.fi_txtCode.EnterMoveNextControl = true;
            this.fi_txtCode.Location = new System.Drawing.Point(3, 28);
            this.fi_txtCode.Name = "fi_txtCode";
            this.fi_txtCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtCode.Properties.Appearance.Options.UseFont = true;
            this.fi_txtCode.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.fi_txtCode.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fi_txtCode.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtCode.Properties.Mask.EditMask = "[0-9]*";
            this.fi_txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtCode.Size = new System.Drawing.Size(163, 20);
            this.fi_txtCode.TabIndex = 3;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl14.Location = new System.Drawing.Point(172, 103);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(50, 13);
            this.labelControl14.TabIndex = 8;
            this.labelControl14.Text = ":كد محلي";
            // 
            // fi_txtCommercialName
            // 
            this.fi_txtCommercialName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtCommercialName.EditValue = "";
            this.fi_txtCommercialName.EnterMoveNextControl = true;
            this.fi_txtCommercialName.Location = new System.Drawing.Point(3, 53);
            this.fi_txtCommercialName.Name = "fi_txtCommercialName";
            this.fi_txtCommercialName.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtCommercialName.Properties.Appearance.Options.UseFont = true;
            this.fi_txtCommercialName.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.fi_txtCommercialName.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fi_txtCommercialName.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtCommercialName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtCommercialName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtCommercialName.Size = new System.Drawing.Size(163, 20);
            this.fi_txtCommercialName.TabIndex = 5;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl23.Location = new System.Drawing.Point(172, 53);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(56, 13);
            this.labelControl23.TabIndex = 4;
            this.labelControl23.Text = ":نام تجاري";
            // 
            // fi_txtName
            // 
            this.fi_txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtName.EditValue = "";
            this.fi_txtName.EnterMoveNextControl = true;
            this.fi_txtName.Location = new System.Drawing.Point(3, 3);
            this.fi_txtName.Name = "fi_txtName";
            this.fi_txtName.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtName.Properties.Appearance.Options.UseFont = true;
            this.fi_txtName.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.fi_txtName.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fi_txtName.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtName.Size = new System.Drawing.Size(163, 20);
            this.fi_txtName.TabIndex = 1;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl22.Location = new System.Drawing.Point(172, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(44, 13);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = ":نام كالا";
            // 
            // fi_lblMe3Detail
            // 
            this.fi_lblMe3Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.fi_lblMe3Detail.Font = new System.Drawing.Font("RAFont3TAH", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fi_lblMe3Detail.ForeColor = System.Drawing.Color.DarkRed;
            this.fi_lblMe3Detail.Location = new System.Drawing.Point(3, 167);
            this.fi_lblMe3Detail.Name = "fi_lblMe3Detail";
            this.fi_lblMe3Detail.Size = new System.Drawing.Size(284, 13);
            this.fi_lblMe3Detail.TabIndex = 6;
            this.fi_lblMe3Detail.Text = "1 واحد سنجش 3 برابر است با 1 واحد سنجش اصلي";
            this.fi_lblMe3Detail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fi_txtOldCode
            // 
            this.fi_txtOldCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtOldCode.EditValue = "";
            this.fi_txtOldCode.EnterMoveNextControl = true;
            this.fi_txtOldCode.Location = new System.Drawing.Point(3, 103);
            this.fi_txtOldCode.Name = "fi_txtOldCode";
            this.fi_txtOldCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtOldCode.Properties.Appearance.Options.UseFont = true;
            this.fi_txtOldCode.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.fi_txtOldCode.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fi_txtOldCode.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtOldCode.Properties.Mask.EditMask = "\\d*\\-?\\d*";
            this.fi_txtOldCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtOldCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtOldCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtOldCode.Size = new System.Drawing.Size(163, 20);
            this.fi_txtOldCode.TabIndex = 9;
            // 
            // fi_lblMe2Detail
            // 
            this.fi_lblMe2Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.fi_lblMe2Detail.Font = new System.Drawing.Font("RAFont3TAH", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fi_lblMe2Detail.ForeColor = System.Drawing.Color.DarkRed;
            this.fi_lblMe2Detail.Location = new System.Drawing.Point(3, 95);
            this.fi_lblMe2Detail.Name = "fi_lblMe2Detail";
            this.fi_lblMe2Detail.Size = new System.Drawing.Size(284, 22);
            this.fi_lblMe2Detail.TabIndex = 3;
            this.fi_lblMe2Detail.Text = "1 واحد سنجش 2 برابر است با 1 واحد سنجش اصلي";
            this.fi_lblMe2Detail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fi_rdbByeType
            // 
            this.fi_rdbByeType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_rdbByeType.EditValue = 0;
            this.fi_rdbByeType.Location = new System.Drawing.Point(3, 18);
            this.fi_rdbByeType.Name = "fi_rdbByeType";
            this.fi_rdbByeType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.fi_rdbByeType.Properties.Appearance.Options.UseBackColor = true;
            this.fi_rdbByeType.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_rdbByeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_rdbByeType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_rdbByeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0}), "خريد داخلي"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new decimal(new int[] {
                        1,
                        0,
                        0,
                        0}), "خريد خارجي"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new decimal(new int[] {
                        2,
                        0,
                        0,
                        0}), "مشترك")});
            this.fi_rdbByeType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_rdbByeType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_rdbByeType.Size = new System.Drawing.Size(284, 27);
            this.fi_rdbByeType.TabIndex = 0;
            // 
            // fi_txtConfficient3
            // 
            this.fi_txtConfficient3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtConfficient3.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fi_txtConfficient3.EnterMoveNextControl = true;
            this.fi_txtConfficient3.Location = new System.Drawing.Point(3, 3);
            this.fi_txtConfficient3.Name = "fi_txtConfficient3";
            this.fi_txtConfficient3.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtConfficient3.Properties.Appearance.Options.UseFont = true;
            this.fi_txtConfficient3.Properties.Mask.EditMask = "([1-9]|[1-9]\\d*)|(0\\.\\d*)|([1-9]\\d*\\.\\d*)";
            this.fi_txtConfficient3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtConfficient3.Properties.MaxLength = 5;
            this.fi_txtConfficient3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtConfficient3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtConfficient3.Size = new System.Drawing.Size(72, 20);
            this.fi_txtConfficient3.TabIndex = 1;
            this.fi_txtConfficient3.EditValueChanged += new System.EventHandler(this.fi_txtConfficient3_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Location = new System.Drawing.Point(81, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(159, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = ":ضريب تبديل به واحد اصلي";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl16.Location = new System.Drawing.Point(81, 3);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(159, 13);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = ":ضريب تبديل به واحد اصلي";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(172, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(76, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = ":واحد سنجش 3";
            // 
            // fi_txtConfficient2
            // 
            this.fi_txtConfficient2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_txtConfficient2.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fi_txtConfficient2.EnterMoveNextControl = true;
            this.fi_txtConfficient2.Location = new System.Drawing.Point(3, 3);
            this.fi_txtConfficient2.Name = "fi_txtConfficient2";
            this.fi_txtConfficient2.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_txtConfficient2.Properties.Appearance.Options.UseFont = true;
            this.fi_txtConfficient2.Properties.Mask.EditMask = "([1-9]|[1-9]\\d*)|(0\\.\\d*)|([1-9]\\d*\\.\\d*)";
            this.fi_txtConfficient2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fi_txtConfficient2.Properties.MaxLength = 5;
            this.fi_txtConfficient2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_txtConfficient2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fi_txtConfficient2.Size = new System.Drawing.Size(72, 20);
            this.fi_txtConfficient2.TabIndex = 1;
            this.fi_txtConfficient2.EditValueChanged += new System.EventHandler(this.fi_txtConfficient2_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Location = new System.Drawing.Point(172, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(76, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = ":واحد سنجش 2";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(172, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(103, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = ":واحد سنجش اصلي";
            // 
            // grpArticle
            // 
            this.grpArticle.Controls.Add(this.uccn_ArticlesList);
            this.grpArticle.Controls.Add(this.tableLayoutPanel6);
            this.grpArticle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpArticle.Location = new System.Drawing.Point(0, 0);
            this.grpArticle.Name = "grpArticle";
            this.grpArticle.Size = new System.Drawing.Size(527, 328);
            this.grpArticle.TabIndex = 0;
            this.grpArticle.TabStop = false;
            this.grpArticle.Text = "ليست كالاهاي تعريف شده در گروه فرعي انتخاب شده";
            // 
            // uccn_ArticlesList
            // 
            this.uccn_ArticlesList.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uccn_ArticlesList.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uccn_ArticlesList.Appearance.Options.UseBackColor = true;
            this.uccn_ArticlesList.Appearance.Options.UseFont = true;
            this.uccn_ArticlesList.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uccn_ArticlesList.CodeLenPercent = 22;
            this.uccn_ArticlesList.Cursor = System.Windows.Forms.Cursors.Default;
            this.uccn_ArticlesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uccn_ArticlesList.IsSimpleControl = true;
            this.uccn_ArticlesList.LableText = null;
            this.uccn_ArticlesList.Location = new System.Drawing.Point(3, 18);
            this.uccn_ArticlesList.MessageCode = "ليست كالاهاي ايجاد شده";
            this.uccn_ArticlesList.Name = "uccn_ArticlesList";
            this.uccn_ArticlesList.PreviewFieldName = "";
            this.uccn_ArticlesList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uccn_ArticlesList.Searchable = true;
            this.uccn_ArticlesList.SelectableInv = true;
            this.uccn_ArticlesList.ShowChkPreview = false;
            this.uccn_ArticlesList.ShowFilterRow = true;
            this.uccn_ArticlesList.ShowRefReshAnListPnl = false;
            this.uccn_ArticlesList.ShowRefreshBtn = false;
            this.uccn_ArticlesList.Size = new System.Drawing.Size(521, 282);
            this.uccn_ArticlesList.TabIndex = 0;
            this.uccn_ArticlesList.SelectedItemChaged += new TELVEVIO.UI.Controls.UC_CodeNameSelector.SelectedItemChagedHandler(this.uccn_ArticleList_SelectedItemChaged);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableLayoutPanel6.Controls.Add(this.btnsGoodList, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.chkShowActiveArticlesOnly, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 300);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(521, 25);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // btnsGoodList
            // 
            this.btnsGoodList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsGoodList.Location = new System.Drawing.Point(130, 3);
            this.btnsGoodList.Name = "btnsGoodList";
            this.btnsGoodList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsGoodList.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "باز خواني اطلاعات", 3, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsGoodList.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "حذف همه", 2, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsGoodList.Properties.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "حذف مورد انتخاب شده", 1, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsGoodList.Properties.Buttons3"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "ويرايش مورد انتخابي", 4, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsGoodList.Properties.Buttons4"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "افزودن به ليست", 0, null, false)});
            this.btnsGoodList.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnsGoodList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnsGoodList.Size = new System.Drawing.Size(388, 22);
            this.btnsGoodList.TabIndex = 1;
            this.btnsGoodList.UCButtonClick += new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.UCButtonClickHandeler(this.btnsArticleList_UCButtonClick);
            // 
            // chkShowActiveArticlesOnly
            // 
            this.chkShowActiveArticlesOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowActiveArticlesOnly.Location = new System.Drawing.Point(3, 3);
            this.chkShowActiveArticlesOnly.Name = "chkShowActiveArticlesOnly";
            this.chkShowActiveArticlesOnly.Properties.Caption = "فقط کالاي فعال";
            this.chkShowActiveArticlesOnly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.chkShowActiveArticlesOnly.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowActiveArticlesOnly.Size = new System.Drawing.Size(121, 22);
            this.chkShowActiveArticlesOnly.TabIndex = 2;
            this.chkShowActiveArticlesOnly.ToolTip = "حذف کالاي غير فعال از ليست فوق";
            this.chkShowActiveArticlesOnly.CheckedChanged += new System.EventHandler(this.chkShowActiveArticlesOnly_CheckedChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.splitContainerControl1.Panel2.Text = "Panel2";

            this.splitContainerControl1.Size = new System.Drawing.Size(850, 529);
            this.splitContainerControl1.SplitterPosition = 317;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.grpArticle);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.xtabOtherItemdata);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(527, 529);
            this.splitContainerControl2.SplitterPosition = 328;
            this.splitContainerControl2.TabIndex = 11;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.pnlBtns);
            this.xtraScrollableControl1.Controls.Add(this.grpByType);
            this.xtraScrollableControl1.Controls.Add(this.grpMeasure);
            this.xtraScrollableControl1.Controls.Add(this.grpCodeNameData);
            this.xtraScrollableControl1.Controls.Add(this.grpLevelSelector);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(5, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(307, 524);
            this.xtraScrollableControl1.TabIndex = 1;
            // 
            // pnlBtns
            // 
            this.pnlBtns.Controls.Add(this.btnCancel);
            this.pnlBtns.Controls.Add(this.btnOK);
            this.pnlBtns.Controls.Add(this.grpDetails);
            this.pnlBtns.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBtns.Location = new System.Drawing.Point(0, 500);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Root = this.layoutControlGroup1;
            this.pnlBtns.Size = new System.Drawing.Size(290, 209);
            this.pnlBtns.TabIndex = 6;
            this.pnlBtns.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(7, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 22);
            this.btnCancel.StyleController = this.pnlBtns;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Location = new System.Drawing.Point(83, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 22);
            this.btnOK.StyleController = this.pnlBtns;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "ذخيره";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.fi_memNote);
            this.grpDetails.Location = new System.Drawing.Point(159, 2);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(124, 200);
            this.grpDetails.TabIndex = 4;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "توضيحات";
            // 
            // fi_memNote
            // 
            this.fi_memNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_memNote.EditValue = "";
            this.fi_memNote.Location = new System.Drawing.Point(3, 18);
            this.fi_memNote.Name = "fi_memNote";
            this.fi_memNote.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fi_memNote.Properties.Appearance.Options.UseFont = true;
            this.fi_memNote.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_memNote.Size = new System.Drawing.Size(118, 179);
            this.fi_memNote.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(290, 209);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnCancel;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnOK;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(76, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grpDetails;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(152, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(128, 204);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(76, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(76, 178);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(76, 178);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // grpByType
            // 
            this.grpByType.Controls.Add(this.fi_rdbByeType);
            this.grpByType.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpByType.Location = new System.Drawing.Point(0, 452);
            this.grpByType.Name = "grpByType";
            this.grpByType.Size = new System.Drawing.Size(290, 48);
            this.grpByType.TabIndex = 3;
            this.grpByType.TabStop = false;
            this.grpByType.Text = "نوع خريد";
            // 
            // grpMeasure
            // 
            this.grpMeasure.Controls.Add(this.fi_lblMe3Detail);
            this.grpMeasure.Controls.Add(this.tableLayoutPanel8);
            this.grpMeasure.Controls.Add(this.tableLayoutPanel12);
            this.grpMeasure.Controls.Add(this.fi_lblMe2Detail);
            this.grpMeasure.Controls.Add(this.tableLayoutPanel2);
            this.grpMeasure.Controls.Add(this.tableLayoutPanel3);
            this.grpMeasure.Controls.Add(this.tableLayoutPanel9);
            this.grpMeasure.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMeasure.Location = new System.Drawing.Point(0, 263);
            this.grpMeasure.Name = "grpMeasure";
            this.grpMeasure.Size = new System.Drawing.Size(290, 189);
            this.grpMeasure.TabIndex = 2;
            this.grpMeasure.TabStop = false;
            this.grpMeasure.Text = "واحد\u200Fهاي سنجش";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.72727F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.27273F));
            this.tableLayoutPanel8.Controls.Add(this.labelControl16, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.fi_txtConfficient3, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 142);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(284, 25);
            this.tableLayoutPanel8.TabIndex = 5;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.labelControl9, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.fi_cmbMeasure3, 1, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 117);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(284, 25);
            this.tableLayoutPanel12.TabIndex = 4;
            // 
            // fi_cmbMeasure3
            // 
            this.fi_cmbMeasure3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_cmbMeasure3.EditValue = "";
            this.fi_cmbMeasure3.EnterMoveNextControl = true;
            this.fi_cmbMeasure3.Location = new System.Drawing.Point(3, 3);
            this.fi_cmbMeasure3.Name = "fi_cmbMeasure3";
            this.fi_cmbMeasure3.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_cmbMeasure3.Properties.Appearance.Options.UseFont = true;
            this.fi_cmbMeasure3.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_cmbMeasure3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_cmbMeasure3.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.fi_cmbMeasure3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_cmbMeasure3.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "بازخاني اطلاعات ليست", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("fi_cmbMeasure3.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "بازخاني اطلاعات ليست", "Refresh", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "حذف انتخاب", "Delete", null, true)});
            this.fi_cmbMeasure3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.fi_cmbMeasure3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fi_cmbMeasure_Properties_ButtonClick);
            this.fi_cmbMeasure3.Size = new System.Drawing.Size(163, 22);
            this.fi_cmbMeasure3.TabIndex = 1;
            this.fi_cmbMeasure3.EditValueChanged += new System.EventHandler(this.fi_cmbMeasure3_EditValueChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.72727F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.27273F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl10, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.fi_txtConfficient2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 68);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(284, 27);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.labelControl8, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.fi_cmbMeasure2, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 43);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(284, 25);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // fi_cmbMeasure2
            // 
            this.fi_cmbMeasure2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_cmbMeasure2.EditValue = "";
            this.fi_cmbMeasure2.EnterMoveNextControl = true;
            this.fi_cmbMeasure2.Location = new System.Drawing.Point(3, 3);
            this.fi_cmbMeasure2.Name = "fi_cmbMeasure2";
            this.fi_cmbMeasure2.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_cmbMeasure2.Properties.Appearance.Options.UseFont = true;
            this.fi_cmbMeasure2.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_cmbMeasure2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_cmbMeasure2.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.fi_cmbMeasure2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_cmbMeasure2.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.fi_cmbMeasure2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fi_cmbMeasure2.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "بازخاني اطلاعات ليست", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("fi_cmbMeasure2.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "بازخاني اطلاعات ليست", "Refresh", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "حذف انتخاب", "Delete", null, true)});
            this.fi_cmbMeasure2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.fi_cmbMeasure2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fi_cmbMeasure_Properties_ButtonClick);
            this.fi_cmbMeasure2.Size = new System.Drawing.Size(163, 22);
            this.fi_cmbMeasure2.TabIndex = 1;
            this.fi_cmbMeasure2.SelectedIndexChanged += new System.EventHandler(this.fi_txtConfficient2_EditValueChanged);
            this.fi_cmbMeasure2.EditValueChanged += new System.EventHandler(this.fi_cmbMeasure2_EditValueChanged);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.labelControl7, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.fi_cmbMeasure, 1, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(284, 25);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // fi_cmbMeasure
            // 
            this.fi_cmbMeasure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_cmbMeasure.EditValue = "";
            this.fi_cmbMeasure.EnterMoveNextControl = true;
            this.fi_cmbMeasure.Location = new System.Drawing.Point(3, 3);
            this.fi_cmbMeasure.Name = "fi_cmbMeasure";
            this.fi_cmbMeasure.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fi_cmbMeasure.Properties.Appearance.Options.UseFont = true;
            this.fi_cmbMeasure.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_cmbMeasure.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_cmbMeasure.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.fi_cmbMeasure.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fi_cmbMeasure.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.fi_cmbMeasure.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fi_cmbMeasure.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "بازخاني اطلاعات ليست", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("fi_cmbMeasure.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "بازخاني اطلاعات ليست", "Refresh", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("fi_cmbMeasure.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "افزودن واحد سنجش جديد", "Add", null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("fi_cmbMeasure.Properties.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "ويرايش نام واحد سنجش", "Edit", null, false)});
            this.fi_cmbMeasure.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cmbMeasure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.fi_cmbMeasure.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fi_cmbMeasure_Properties_ButtonClick);
            this.fi_cmbMeasure.Size = new System.Drawing.Size(163, 22);
            this.fi_cmbMeasure.TabIndex = 1;
            this.fi_cmbMeasure.EditValueChanged += new System.EventHandler(this.fi_cmbMeasure_EditValueChanged);
            // 
            // grpCodeNameData
            // 
            this.grpCodeNameData.Controls.Add(this.tableLayoutPanel1);
            this.grpCodeNameData.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCodeNameData.Location = new System.Drawing.Point(0, 116);
            this.grpCodeNameData.Name = "grpCodeNameData";
            this.grpCodeNameData.Size = new System.Drawing.Size(290, 147);
            this.grpCodeNameData.TabIndex = 1;
            this.grpCodeNameData.TabStop = false;
            this.grpCodeNameData.Text = "نام و کد کالا";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl22, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkAoutoCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.fi_txtName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.fi_txtCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.fi_txtCommercialName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl25, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl14, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.fi_txtNameEn, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl23, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.fi_txtOldCode, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(284, 126);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpLevelSelector
            // 
            this.grpLevelSelector.Controls.Add(this.btnSearchArticle);
            this.grpLevelSelector.Controls.Add(this.uC_STK_3LevelSelector1);
            this.grpLevelSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLevelSelector.Location = new System.Drawing.Point(0, 0);
            this.grpLevelSelector.Name = "grpLevelSelector";
            this.grpLevelSelector.Size = new System.Drawing.Size(290, 116);
            this.grpLevelSelector.TabIndex = 0;
            this.grpLevelSelector.TabStop = false;
            this.grpLevelSelector.Text = "طبقات کالا";
            // 
            // btnSearchArticle
            // 
            this.btnSearchArticle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchArticle.ImageIndex = 7;
            this.btnSearchArticle.ImageList = this.imgListBase;
            this.btnSearchArticle.Location = new System.Drawing.Point(255, 87);
            this.btnSearchArticle.Name = "btnSearchArticle";
            this.btnSearchArticle.Size = new System.Drawing.Size(23, 23);
            this.btnSearchArticle.TabIndex = 0;
            this.btnSearchArticle.TabStop = false;
            this.btnSearchArticle.ToolTip = "جستجوي مستقيم کالا";
            this.btnSearchArticle.Click += new System.EventHandler(this.btnSearchArticle_Click);
            // 
            // uC_STK_3LevelSelector1
            // 
            this.uC_STK_3LevelSelector1.ActiveOnly = false;
            this.uC_STK_3LevelSelector1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_STK_3LevelSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_STK_3LevelSelector1.Appearance.Options.UseBackColor = true;
            this.uC_STK_3LevelSelector1.Appearance.Options.UseFont = true;
            this.uC_STK_3LevelSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_STK_3LevelSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_STK_3LevelSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_STK_3LevelSelector1.IsAccrual = true;
            this.uC_STK_3LevelSelector1.IsSimpleControl = true;
            this.uC_STK_3LevelSelector1.LableText = "";
            this.uC_STK_3LevelSelector1.Location = new System.Drawing.Point(3, 18);
            this.uC_STK_3LevelSelector1.MessageCode = "UC_STK_3LevelSelector";
            this.uC_STK_3LevelSelector1.Name = "uC_STK_3LevelSelector1";
            this.uC_STK_3LevelSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_STK_3LevelSelector1.Size = new System.Drawing.Size(284, 95);
            this.uC_STK_3LevelSelector1.TabIndex = 0;
            this.uC_STK_3LevelSelector1.SelectedItemChanged += new RATES.UI.STK.Controls.UC_STK_3LevelSelector.SelectedItemChangedHandeler(this.uC_STK_3LevelSelector1_SelectedItemChanged);
            // 
            // xTabReplacingArticle
            // 
            this.xTabReplacingArticle.Name = "xTabReplacingArticle";
            this.xTabReplacingArticle.Size = new System.Drawing.Size(408, 285);

            // 
            // UC_STK_GoodsEditor_N
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "معرفي و ويرايش كالا";
            this.MessageCode = "پنجره ويرايش كالا";
            this.Name = "UC_STK_GoodsEditor_N";
            this.Size = new System.Drawing.Size(850, 529);
            this.Load += new System.EventHandler(this.UC_STK_ArticleEditor_N_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtabOtherItemdata)).EndInit();
            this.xtabOtherItemdata.ResumeLayout(false);
            this.xTabArticleChilds.ResumeLayout(false);
            this.grpArticleChilds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnsGoodGoodsList.Properties)).EndInit();
            this.xTabReplacing.ResumeLayout(false);
            this.xtabAdditionalData.ResumeLayout(false);
            this.tblArticleDetails.ResumeLayout(false);
            this.tblArticleDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cmbUsePriodType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cmbOrderTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtOrderTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtUseAvg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtUsePriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtOrderValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtMinExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtOrderPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtMaxExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_chkHasExpierData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_chkExpertConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_chkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_chkIsActive.Properties)).EndInit();
            this.xTabAddress.ResumeLayout(false);
            this.tblArticleLocation.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fi_TxtMoshakhaseh.Properties)).EndInit();
            
            this.xTabAccInfo.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccCoce4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccCoce3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccCoce2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccCoce1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtNameEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAoutoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtCommercialName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtOldCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_rdbByeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtConfficient3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_txtConfficient2.Properties)).EndInit();
            this.grpArticle.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnsGoodList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowActiveArticlesOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            this.grpDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fi_memNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.grpByType.ResumeLayout(false);
            this.grpMeasure.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cmbMeasure3.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cmbMeasure2.Properties)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cmbMeasure.Properties)).EndInit();
            this.grpCodeNameData.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpLevelSelector.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

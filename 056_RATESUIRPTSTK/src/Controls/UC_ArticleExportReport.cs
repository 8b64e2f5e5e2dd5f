/*
 * A stock report filter control that collects article, receiver, stock, serial and date criteria,
 * copies them into an ArticleExportReportCreator, and closes with an OK or Cancel result. The
 * creator can also be pushed back in to refill every control. Pressing OK runs
 * validateAndSetEntry, which builds a fresh creator from the controls; the host then reads it
 * through ArticleExportReportCreator() and checks Result(). Search buttons append picked codes to
 * the code boxes as comma-separated lists. The chk_Accrual toggle clears the article code and sets
 * IsAccrual, which is passed on to the article search form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using RATES.BL.STK;
using TELVEVIO.UI;
using TORRITRA.UI.Search;
using RATES.BL.STK.RPT;
using RATES.BL.Helper;
using RATES.UI.Controls;
using RATES.BL.Acc;
using RATES.UI.STK.Forms;

namespace RATES.UI.RPT.STK.Controls
{
    public partial class UC_ArticleExportReport : TELVEVIO.UI.Controls.BaseControl
    {
        #region fields
        /// <summary>
        /// Backing field for IsAccrual; the constructor sets it from the designer state of
        /// chk_Accrual, which starts checked, so it is true after construction.
        /// </summary>
        private bool isAccrual = false;
        #endregion

        #region ctor

        public UC_ArticleExportReport()
        {
            InitializeComponent();
            #region رفتار در انبارداری و دارایی ها

            // SetFindedArticles(null) returns before changing anything, so only the cleared
            // article code and the IsAccrual value take effect here.
            if (this.chk_Accrual.Checked)
            {
                this.sArticleCode.Text = string.Empty;
                SetFindedArticles(null);
                IsAccrual = true;
                return;
            }
            this.sArticleCode.Text = string.Empty;
            SetFindedArticles(null);
            IsAccrual = false;
            #endregion
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reports are scoped to the T3 id of the logged-in user; the same id is passed to
        /// Stock.GetById when the creator is loaded back in.
        /// </summary>
        private int GetT3IdForReport()
        {
            return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id;
        }

        RATES.BL.STK.Articles _LstArticle;
        RATES.BL.STK.Stock _LstStock;
        RATES.BL.Acc.T1 _LstT1;
        /// <summary>
        /// Dialog outcome read by Result(); it stays Cancel unless validateAndSetEntry finishes and
        /// sets OK.
        /// </summary>
        DialogResult ds = System.Windows.Forms.DialogResult.Cancel;
        RATES.BL.STK.RPT.ArticleExportReportCreator _ArticleExportReportCreator;
        /// <summary>
        /// گزارش گردش حواله کالا را می سازد یا برمی گرداند
        /// </summary>
        /// <returns></returns>
        public RATES.BL.STK.RPT.ArticleExportReportCreator ArticleExportReportCreator()
        {
            return _ArticleExportReportCreator;
        }
        /// <summary>
        /// گزارش گردش حواله کالا را ست می کند
        /// </summary>
        /// <param name="data"></param>
        public void SetArticleExportReportCreator(RATES.BL.STK.RPT.ArticleExportReportCreator data)
        {
            // A null creator is stored as is and leaves every control unchanged.
            _ArticleExportReportCreator = data;
            if (_ArticleExportReportCreator == null) return;
            if (!chkDiviT1.Checked && !chkDiviArticle.Checked) chkDiviArticle.Checked = true;

            this.sArticleCode.Text = _ArticleExportReportCreator.ArtCode;
            this.chkDiviArticle.Checked = _ArticleExportReportCreator.ArtDivi;
            this.sArticleName.Text = _ArticleExportReportCreator.ArtName;
            switch (_ArticleExportReportCreator.DateType)
            {
                // The three date-mode checks share RadioGroupIndex 0, so checking one unchecks the
                // others; chkNoDate is enabled first so it can take the check.
                case RATES.BL.STK.Enums.ArticleReportDateTypes.WithoutDate: this.chkNoDate.Enabled = true; chkNoDate.Checked = true; break;
                case RATES.BL.STK.Enums.ArticleReportDateTypes.UserDate: chkByUserDate.Checked = true; break;
                case RATES.BL.STK.Enums.ArticleReportDateTypes.CreateDate: chkByCreateDate.Checked = true; break;
            }
            this.R_FromDate.ValidatedDate = _ArticleExportReportCreator.FromDate;
            R_TODate.ValidatedDate = _ArticleExportReportCreator.ToDate;
            this.chkDiviMonth.Checked = _ArticleExportReportCreator.MmDivi;
            // A StkId of zero or less clears the stock selection; validateAndSetEntry writes -1
            // when no stock is chosen, which round-trips to an empty combo.
            if (_ArticleExportReportCreator.StkId > 0)
                this.sSTKCMB1.SelectedStock = RATES.BL.STK.Stock.GetById(_ArticleExportReportCreator.StkId, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
            else
                this.sSTKCMB1.SelectedStock = null;
            this.chkDiviSTK.Checked = _ArticleExportReportCreator.STKDivi;
            this.sT1Code.Text = _ArticleExportReportCreator.T1Code;
            this.chkDiviT1.Checked = _ArticleExportReportCreator.T1Divi;
            this.sT1Name.Text = _ArticleExportReportCreator.T1Name;
            this.chkDiviYear.Checked = _ArticleExportReportCreator.YyDivi;
            this.sSerial.Text = _ArticleExportReportCreator.Serials;
            this.chkDiviSerial.Checked = _ArticleExportReportCreator.SerialDivi;

        }
        /// <summary>
        /// در حالت دریافت فرم در خروجی نتیجه جستجو برمی گرداند
        /// </summary>
        /// <returns></returns>
        public DialogResult Result()
        {
            return ds;
        }

        /// <summary>
        /// اعتبارسنجي و دريافت اطلاعات در نمونه
        /// </summary>        
        private void validateAndSetEntry()
        {
            // Without this permission the fee option cannot be used: the check is cleared, a
            // message is shown and the method returns without building a creator or closing, so ds
            // stays as it was.
            if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_STK_ArticleActivityRLS)
                if (chkDiviFee.Checked)
                {
                    this.chkDiviFee.Checked = false;
                    CallSendMessage("شما مجوز " + "\"" + " گزارش هاي کالا - گردش ريالي کالا " + "\"" + " را نداشته و امکان مشاهده نرخ را نداريد ");
                    return;
                }

            // At least one of receiver or article grouping must be on; if both are off, article
            // grouping is forced on.
            if (!chkDiviT1.Checked && !chkDiviArticle.Checked) chkDiviArticle.Checked = true;

            // A new creator replaces any one given earlier through SetArticleExportReportCreator.
            _ArticleExportReportCreator = new RATES.BL.STK.RPT.ArticleExportReportCreator(GetT3IdForReport());
            _ArticleExportReportCreator.ArtCode = this.sArticleCode.Text.Trim();
            _ArticleExportReportCreator.ArtDivi = this.chkDiviArticle.Checked;
            _ArticleExportReportCreator.ArtName = this.sArticleName.Text.Trim();
            // Date mode precedence is create date, then user date; if neither is checked the
            // report runs without a date limit.
            if (this.chkByCreateDate.Checked) _ArticleExportReportCreator.DateType = RATES.BL.STK.Enums.ArticleReportDateTypes.CreateDate;

            else if (this.chkByUserDate.Checked) _ArticleExportReportCreator.DateType = RATES.BL.STK.Enums.ArticleReportDateTypes.UserDate;

            else  _ArticleExportReportCreator.DateType = RATES.BL.STK.Enums.ArticleReportDateTypes.WithoutDate;

            _ArticleExportReportCreator.FromDate = this.R_FromDate.ValidatedDate;
            _ArticleExportReportCreator.ToDate = R_TODate.ValidatedDate;
            _ArticleExportReportCreator.MmDivi = this.chkDiviMonth.Checked;
            if (this.sSTKCMB1.SelectedStock == null) _ArticleExportReportCreator.StkId = -1;
            else _ArticleExportReportCreator.StkId = this.sSTKCMB1.SelectedStock.Id;
            _ArticleExportReportCreator.STKDivi = this.chkDiviSTK.Checked;
            _ArticleExportReportCreator.T1Code = this.sT1Code.Text.Trim();
            _ArticleExportReportCreator.T1Divi = this.chkDiviT1.Checked;
            _ArticleExportReportCreator.T1Name = this.sT1Name.Text.Trim();
            _ArticleExportReportCreator.YyDivi = this.chkDiviYear.Checked;
            _ArticleExportReportCreator.Serials = this.sSerial.Text.Trim();
            _ArticleExportReportCreator.SerialDivi = this.chkDiviSerial.Checked;
            _ArticleExportReportCreator.ShowFee = this.chkDiviFee.Checked;
            // OK is set only after every field is copied, so a host that sees OK can rely on a
            // fully filled creator.
            ds = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// فعال سازي تغييرات اوليه در متد شروع برنامه
        /// </summary>
        public override void DoDefaultSelection()
        {
            // Calls the handlers directly with null arguments so the cached stock, the enabled
            // date table and the year checkbox match the current control values at startup.
            base.DoDefaultSelection();
            sSTKCMB1_SelectedValueChanged(null, null);
            chkNoDate_CheckedChanged(null, null);
            chkDiviMonth_CheckedChanged(null, null);
        }


        /// <summary>
        /// Ignores a null pick or one equal to the last picked receiver, so repeated selections do
        /// not append duplicates.
        /// </summary>
        private void SetFindedT1(RATES.BL.Acc.T1 t1)
        {
            if (TELVEVIO.DATA.Types.BaseNameCode.ISEqualByCompare(this._LstT1,
                t1)) return;
            if (t1 == null) return;
            _LstT1 = t1;
            // Hyphens are stripped before appending: with "101" already in the box and a picked
            // code "2-05", the text becomes "101,205".
            string sT1 = t1.Code.Replace("-", "");
            this.sT1Code.Text = sT1Code.Text.Trim();
            this.sT1Code.Text =sT1Code.Text.Trim()==""? sT1 : sT1Code.Text + "," + sT1;
        }
        private void SetFindedArticles(RATES.BL.STK.Articles article)
        {
            if (TELVEVIO.DATA.Types.BaseNameCode.ISEqualByCompare(
                this._LstArticle, article
                )) return;
            if (article == null) return;
            _LstArticle = article;
            this.sArticleCode.Text = sArticleCode.Text.Trim();
            // Article codes are appended unchanged: "A1" followed by a pick of "B2" gives "A1,B2";
            // an empty box receives just the code.
            this.sArticleCode.Text = sArticleCode.Text == "" ? article.Code : sArticleCode.Text + "," + article.Code;
        }
        public void SelectArticleByGrd()
        {
            try
            {
                StartWaitCu();
                // IsAccrual is the first search keyword, so the article search follows the current
                // chk_Accrual setting.
                object[] PropertyKeyWords = new object[] { this.IsAccrual, 0, 0, 0, 0 };
                RATES.BL.STK.Articles article = TORRITRA.UI.Search.frmSearch<RATES.BL.STK.Articles>.CreateForm(this.TopLevelControl, (RATES.BL.STK.Articles.GetEmptyIBaseSearchableInstance(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id)), PropertyKeyWords);
                SetFindedArticles(article);
                StopWaitCu();
            }
            catch (Exception ex)
            {
                // The wait cursor is stopped on both paths so a failed search does not leave it
                // showing.
                StopWaitCu();
                CallSendError(ex.Message);
            }

        }
        #endregion

        #region eventhandeler

        private void sT1Name_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.StartWaitCu();
            try
            {
                // The Combo button opens a generic T1 search form and the Plus button opens the
                // tree selector; either result goes through SetFindedT1.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                    SetFindedT1(TORRITRA.UI.Search.frmSearch<RATES.BL.Acc.T1>.CreateForm(this.TopLevelControl, new RATES.BL.Acc.T1()));

                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                    SetFindedT1(RATES.UI.ACC.Forms.frmACCT1Selector.SelcetByForm(this.TopLevelControl));
                
            }
            catch (Exception ex) { this.EV_SendMessage(this, ex.Message, TELVEVIO.UI.MessageType.Error); }
            // Runs after the catch, so the wait cursor is cleared even when a search throws.
            this.StopWaitCu();
        }

        private void sArticleName_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.StartWaitCu();
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                    SelectArticleByGrd();
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                    SetFindedArticles(frm_STK_SelectArticlesByTrv.SelectArticles(this.TopLevelControl, this._LstArticle,false,false,false,0));
            }
            catch (Exception ex) { this.EV_SendMessage(this, ex.Message, TELVEVIO.UI.MessageType.Error); }
            this.StopWaitCu();
        }
        private void sSTKCMB1_SelectedValueChanged(RATES.UI.Controls.LookUpEdit_BNC sender, RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            // Keeps the stock combo's current selection in _LstStock.
            this._LstStock = this.sSTKCMB1.SelectedStock;
        }

        private void chkNoDate_CheckedChanged(object sender, EventArgs e)
        {
            this.tblDate.Enabled = !this.chkNoDate.Checked;
            // Year grouping is enabled and checked only in no-date mode; leaving no-date mode both
            // disables and unchecks it.
            this.chkDiviYear.Enabled  = this.chkDiviYear.Checked = chkNoDate.Checked;
        }

        private void chkDiviMonth_CheckedChanged(object sender, EventArgs e)
        {
            // In no-date mode, month grouping forces year grouping on; outside it the year box
            // stays disabled and unchecked.
            if (chkDiviMonth.Checked && this.chkDiviYear.Enabled)
            {
                this.chkDiviYear.Checked = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // Runs validateAndSetEntry through the base button helper.
            DoOnButtonControlClick(btnOK, validateAndSetEntry);
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            // Cancel is set explicitly so a previous OK is not returned after the user cancels.
            ds = DialogResult.Cancel;
            Close();

        }

        private void UC_ArticleExportReport_Load(object sender, EventArgs e)
        {
            // Only at runtime are the designer dates replaced, with the first day of the active
            // year and the current date for the active year; at design time the fixed designer
            // values stay.
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                R_FromDate.ValidatedDateHS = RATES.BL.Acc.ActiceYears.GetFirstDayOfActiveYear;
                R_TODate.ValidatedDate = RATES.BL.Helper.BELDEVAN.DSRealDateOnActiveYear;
            }
        }
        #endregion

        private void chk_Accrual_CheckedChanged(object sender, EventArgs e)
        {
            #region رفتارهای مربوط به انبارداری و دارایی ها
            // Switching between asset and stock mode clears the article code in both cases, since
            // codes picked in one mode were found with the other search setting.
            if (chk_Accrual.Checked)
            {
                this.sArticleCode.Text = string.Empty;
                SetFindedArticles(null);
                IsAccrual = true;
                return;
            }
            this.sArticleCode.Text = string.Empty;
            SetFindedArticles(null);
            IsAccrual = false;
            #endregion

        }

        #region Propertys
        public bool IsAccrual
        {
            get { return isAccrual; }
            set
            {
                // Assigning the same value returns early; the setter has no other side effects.
                if (isAccrual ==value) return;
                isAccrual = value;
            }
        }
        #endregion

    }
}

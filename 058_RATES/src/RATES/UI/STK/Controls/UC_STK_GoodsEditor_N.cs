// The code half of the goods editor whose designer half (UC_STK_GoodsEditor_N.Designer.cs) is the project's own: its
// fields, constructor and the handlers the designer wires, over the goods' BL (Articles.GetByParent, Articles.Save,
// Measure.GetFullList), for the main form's item "معرفي و ويرايش كالا" (ni_STK_GoodEditor).
using System;
using System.Collections.Generic;
using System.Linq;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.UI.STK.Forms;
using TELVEVIO.UI.Controls.XtraEditors;

namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// معرفي و ويرايش كالا: the goods of the group picked in the three levels; the goods picked shows in the editors
    /// (names, codes, units of measure and their factors, buy type, stock limits, state, note); "افزودن" starts a new
    /// goods in the group, Save keeps the editors' values through Articles.Save, Cancel shows the goods again.
    /// </summary>
    public partial class UC_STK_GoodsEditor_N : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// The group picked in the three-level selector. It is null until a group is picked; while
        /// it is null, LoadGoods shows an empty list and SaveGood refuses to save.
        /// </summary>
        Articles group;
        /// <summary>
        /// The goods in the editors, or null for a new one. SaveGood writes into this object when
        /// it is set and builds a new Articles of group when it is null; afterwards good is
        /// replaced by what Articles.Save returns.
        /// </summary>
        Articles good;

        public UC_STK_GoodsEditor_N()
        {
            InitializeComponent();
        }

        #region Methods
        /// <summary>
        /// All three unit combos get the same full list of Measure objects. Each combo is cleared
        /// first so a reload does not double the items. ShowGood sets their EditValue to a Measure,
        /// and MeasureOf reads it back with a cast.
        /// </summary>
        void LoadMeasures()
        {
            List<Measure> measures = Measure.GetFullList().ToList();
            foreach (DevExpress.XtraEditors.ComboBoxEdit combo in new[] { fi_cmbMeasure, fi_cmbMeasure2, fi_cmbMeasure3 })
            {
                combo.Properties.Items.Clear();
                combo.Properties.Items.AddRange(measures.ToArray());
            }
        }

        /// <summary>The goods of the group picked, the active ones only when asked; the goods shown stays shown (the list's first row, once bound, is picked).</summary>
        void LoadGoods()
        {
            // Kept before SetDataSource because the list's selection handler calls ShowGood, which
            // overwrites good. After binding, the kept goods is matched by Id, so a fresh copy of
            // the same goods from the BL is picked again.
            Articles shown = good;
            List<Articles> goods = group == null ? null : Articles.GetByParent(BELDEVAN.Client.LogedUserT3Id, group);
            // A null result counts as an empty list. With the box unchecked every goods passes;
            // with it checked only Active ones do, so 5 goods with 2 inactive leave 3 rows.
            goods = goods == null ? new List<Articles>() : goods.Where(a => !chkShowActiveArticlesOnly.Checked || a.Active).ToList();
            uccn_ArticlesList.SetDataSource(goods);
            // Picks the goods shown before if it survives the filter, else the first row. With an
            // empty list it gets null, which clears the editors for a new goods. After a group
            // change good is already null, so the first row wins.
            ShowGood(goods.FirstOrDefault(a => shown != null && a.Id == shown.Id) ?? goods.FirstOrDefault());
        }

        static Measure MeasureOf(DevExpress.XtraEditors.ComboBoxEdit combo)
        {
            return combo.EditValue as Measure;
        }

        /// <summary>
        /// Blank or all-space text counts as 0. Other text is parsed by double.TryParse in the
        /// current culture. A rejected value puts focus on its editor and throws, so SaveGood stops
        /// before Articles.Save.
        /// </summary>
        static double Number(DevExpress.XtraEditors.TextEdit editor)
        {
            double value;
            if (editor.Text.Trim() == "")
                return 0;
            if (!double.TryParse(editor.Text, out value))
            {
                editor.Focus();
                throw new Exception("مقدار وارد شده پذيرفته نشد");
            }
            return value;
        }

        /// <summary>
        /// good takes a as it is, but when a is null the editors are filled from a blank Articles
        /// of the group, so the new-goods form shows that object's defaults.
        /// </summary>
        void ShowGood(Articles a)
        {
            good = a;
            Articles shown = a ?? new Articles(group);
            // A new goods starts with an automatic code; chkAoutoCode_CheckedChanged then disables
            // the code editor.
            chkAoutoCode.Checked = a == null;
            fi_txtCode.Text = shown.Code;
            fi_txtName.Text = shown.Name;
            fi_txtNameEn.Text = shown.NameEN;
            fi_txtCommercialName.Text = shown.CommercialName;
            fi_txtOldCode.Text = shown.LocalCode;
            fi_TxtMoshakhaseh.Text = shown.Identifier;
            fi_memNote.Text = shown.Note;
            fi_cmbMeasure.EditValue = shown.Measure;
            fi_cmbMeasure2.EditValue = shown.Measure2;
            fi_cmbMeasure3.EditValue = shown.Measure3;
            fi_txtConfficient2.Text = shown.Coefficien2.ToString();
            fi_txtConfficient3.Text = shown.Coefficien3.ToString();
            fi_rdbByeType.SelectedIndex = shown.BuyType;
            fi_txtMinExist.Text = shown.MinExist.ToString();
            fi_txtMaxExist.Text = shown.MaxExist.ToString();
            fi_txtOrderPoint.Text = shown.OrderPoint.ToString();
            fi_txtOrderValue.Text = shown.OrderValue.ToString();
            fi_txtOrderTime.Text = shown.OrderTime.ToString();
            fi_txtUseAvg.Text = shown.UseAvg.ToString();
            fi_txtUsePriod.Text = shown.UsedPeriod.ToString();
            // A new goods always shows as active, whatever the blank object holds.
            fi_chkActive.Checked = a == null || shown.Active;
            fi_chkExpertConfirm.Checked = shown.ExpertConfirm;
            fi_chkHasExpierData.Checked = shown.HasExpDate;
            fi_BEditReplacing1.SelectedItem = shown.Replacing1;
            fi_BEditReplacing2.SelectedItem = shown.Replacing2;
        }

        /// <summary>
        /// The checks run in this order: group, name, main unit, all before anything is written. So
        /// a missing main unit is reported only once a name has been typed.
        /// </summary>
        void SaveGood()
        {
            if (group == null)
                throw new Exception("گروه كالا انتخاب نشده است");
            if (fi_txtName.Text.Trim() == "")
                throw new Exception("نام كالا وارد نشده است");
            Measure measure = MeasureOf(fi_cmbMeasure);
            if (measure == null)
                throw new Exception("واحد سنجش اصلي انتخاب نشده است");
            Articles toSave = good ?? new Articles(group);
            // With automatic code on, the code editor is ignored and Code keeps what the object
            // already had: the stored code for an existing goods, the constructor's value for a
            // new one.
            if (!chkAoutoCode.Checked)
                toSave.Code = fi_txtCode.Text.Trim();
            toSave.Name = fi_txtName.Text.Trim();
            toSave.NameEN = fi_txtNameEn.Text.Trim();
            toSave.CommercialName = fi_txtCommercialName.Text.Trim();
            toSave.LocalCode = fi_txtOldCode.Text.Trim();
            toSave.Identifier = fi_TxtMoshakhaseh.Text.Trim();
            toSave.Note = fi_memNote.Text;
            toSave.MeasureId = measure.Id;
            // A second or third unit left empty is stored as -1, yet its factor is still read from
            // its box, giving 0 when blank.
            toSave.MeasureId2 = MeasureOf(fi_cmbMeasure2) == null ? (short)-1 : MeasureOf(fi_cmbMeasure2).Id;
            toSave.MeasureId3 = MeasureOf(fi_cmbMeasure3) == null ? (short)-1 : MeasureOf(fi_cmbMeasure3).Id;
            toSave.Coefficien2 = Number(fi_txtConfficient2);
            toSave.Coefficien3 = Number(fi_txtConfficient3);
            // SelectedIndex is -1 when no radio is picked; Math.Max turns that into 0.
            toSave.BuyType = (byte)Math.Max(0, fi_rdbByeType.SelectedIndex);
            toSave.MinExist = Number(fi_txtMinExist);
            toSave.MaxExist = Number(fi_txtMaxExist);
            toSave.OrderPoint = Number(fi_txtOrderPoint);
            toSave.OrderValue = Number(fi_txtOrderValue);
            // The casts drop the fraction: 2.7 in the order-time box is stored as 2, and
            // UsedPeriod is truncated the same way to an int.
            toSave.OrderTime = (short)Number(fi_txtOrderTime);
            toSave.UseAvg = Number(fi_txtUseAvg);
            toSave.UsedPeriod = (int)Number(fi_txtUsePriod);
            toSave.Active = fi_chkActive.Checked;
            toSave.ExpertConfirm = fi_chkExpertConfirm.Checked;
            toSave.HasExpDate = fi_chkHasExpierData.Checked;
            toSave.ReplacingId1 = fi_BEditReplacing1.SelectedItem == null ? -1 : fi_BEditReplacing1.SelectedItem.Id;
            toSave.ReplacingId2 = fi_BEditReplacing2.SelectedItem == null ? -1 : fi_BEditReplacing2.SelectedItem.Id;
            // The returned object becomes good, so LoadGoods finds it by Id and keeps it shown. On
            // a null return the save is reported as failed, but good is already null, so a
            // following Cancel shows the new-goods form.
            good = Articles.Save(toSave, BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id);
            if (good == null)
                throw new Exception("كالا ذخيره نشد");
            // Reached only after a successful save. LoadGoods then rebinds the list, so a new
            // goods appears in it.
            CallObjectSaved();
            LoadGoods();
        }

        /// <summary>"1 واحد سنجش N برابر است با F واحد سنجش اصلي", from the units and factor on the editors.</summary>
        void ShowFactors()
        {
            // The second and third labels are empty when their unit is not picked. The factor is
            // passed as the raw text typed, not through Number, so the label updates while the
            // text is being typed, before it would parse.
            fi_lblMe2Detail.Text = MeasureOf(fi_cmbMeasure2) == null ? "" : Measure.GetMiNToMiFaText(MeasureOf(fi_cmbMeasure), MeasureOf(fi_cmbMeasure2), fi_txtConfficient2.Text);
            fi_lblMe3Detail.Text = MeasureOf(fi_cmbMeasure3) == null ? "" : Measure.GetMiNToMiFaText(MeasureOf(fi_cmbMeasure), MeasureOf(fi_cmbMeasure3), fi_txtConfficient3.Text);
        }
        #endregion

        #region Events
        private void UC_STK_ArticleEditor_N_Load(object sender, EventArgs e)
        {
            // When BELDEVAN.RUNTIME is false, nothing is loaded.
            if (!BELDEVAN.RUNTIME) return;
            // Units load first, so the combos hold their Measure items before ShowGood(null) sets
            // their values. The editors then open on a new goods, with no group picked yet.
            DoOnButtonControlClick(btnOK, () => { LoadMeasures(); ShowGood(null); });
        }

        private void uC_STK_3LevelSelector1_SelectedItemChanged(UC_STK_3LevelSelector control, Articles item)
        {
            // good is cleared before loading, so the previous group's goods is never matched by Id
            // and the new group's first row is shown.
            group = item;
            good = null;
            DoOnButtonControlClick(btnOK, LoadGoods);
        }

        private void uccn_ArticleList_SelectedItemChaged(TELVEVIO.UI.Controls.UC_CodeNameSelector control, object newItem, object oldItem)
        {
            // A selection that is not an Articles, or no selection, shows the new-goods form.
            ShowGood(newItem as Articles);
        }

        private void btnsArticleList_UCButtonClick(BtnsForGrv control, DevExpress.XtraEditors.Controls.EditorButton btn, BtnsForGrv.BtnsKind kind)
        {
            // Add only clears the editors; nothing is saved until OK. Refresh rereads the group
            // and keeps the goods shown, Edit shows the list's selected row, and any other kind
            // does nothing.
            if (kind == BtnsForGrv.BtnsKind.Add)
                ShowGood(null);
            else if (kind == BtnsForGrv.BtnsKind.Refresh)
                DoOnButtonControlClick(btnOK, LoadGoods);
            else if (kind == BtnsForGrv.BtnsKind.Edit)
                ShowGood(uccn_ArticlesList.SelectedObject as Articles);
        }

        /// <summary>The goods a goods is made of: how the save procedure reads them from Articles.ChildDataForSave is in no file, so the list stays as it is.</summary>
        private void btnsArticleArticleList_UCButtonClick(BtnsForGrv control, DevExpress.XtraEditors.Controls.EditorButton btn, BtnsForGrv.BtnsKind kind)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnOK, SaveGood);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Fills the editors again from good, or shows a new goods when good is null. The goods
            // is not reread from the BL, so what appears is what good holds in memory.
            ShowGood(good);
        }

        private void btnSearchArticle_Click(object sender, EventArgs e)
        {
            // The goods found is shown even when it lies outside the group picked. group stays the
            // same, and it matters only for a new goods started by a later Add.
            Articles found = frm_STK_SelectArticlesByTrv.SelectArticles(this, null, false, false, false, 0);
            if (found != null)
                ShowGood(found);
        }

        private void chkAoutoCode_CheckedChanged(object sender, EventArgs e)
        {
            // The code editor is enabled exactly when automatic code is off, which matches when
            // SaveGood reads it.
            fi_txtCode.Enabled = !chkAoutoCode.Checked;
        }

        private void chkShowActiveArticlesOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Rebinds through LoadGoods, so the goods shown stays when it still passes the filter.
            // Unchecking never loses it; checking while an inactive goods is shown moves to the
            // first row.
            DoOnButtonControlClick(btnOK, LoadGoods);
        }

        /// <summary>
        /// Any change to a unit or a factor rebuilds both factor labels, since the main unit
        /// appears in both.
        /// </summary>
        private void fi_cmbMeasure_EditValueChanged(object sender, EventArgs e)
        {
            ShowFactors();
        }

        private void fi_cmbMeasure2_EditValueChanged(object sender, EventArgs e)
        {
            ShowFactors();
        }

        private void fi_cmbMeasure3_EditValueChanged(object sender, EventArgs e)
        {
            ShowFactors();
        }

        private void fi_txtConfficient2_EditValueChanged(object sender, EventArgs e)
        {
            ShowFactors();
        }

        private void fi_txtConfficient3_EditValueChanged(object sender, EventArgs e)
        {
            ShowFactors();
        }

        /// <summary>The units' buttons read the units of measure again ("بازخاني اطلاعات ليست").</summary>
        private void fi_cmbMeasure_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the combo's Glyph button reloads the units.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                DoOnButtonControlClick(btnOK, LoadMeasures);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private DevExpress.XtraTab.XtraTabControl xtabOtherItemdata;
        private DevExpress.XtraTab.XtraTabPage xTabArticleChilds;
        private System.Windows.Forms.GroupBox grpArticleChilds;
        private TELVEVIO.UI.Controls.UC_CodeNameSelector uccnArticleChild;
        private TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv btnsGoodGoodsList;
        private DevExpress.XtraTab.XtraTabPage xTabReplacing;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// The two replacing goods. SaveGood stores each SelectedItem's Id, or -1 when there is
        /// none, and ShowGood sets them back from Replacing1 and Replacing2.
        /// </summary>
        private RATES.UI.STK.Controls.UC_STK_ArticlesSelector fi_BEditReplacing2;
        private RATES.UI.STK.Controls.UC_STK_ArticlesSelector fi_BEditReplacing1;
        private DevExpress.XtraTab.XtraTabPage xtabAdditionalData;
        private System.Windows.Forms.TableLayoutPanel tblArticleDetails;
        private DevExpress.XtraEditors.ComboBoxEdit fi_cmbUsePriodType;
        private DevExpress.XtraEditors.ComboBoxEdit fi_cmbOrderTimeType;
        private DevExpress.XtraEditors.TextEdit fi_txtOrderTime;
        private DevExpress.XtraEditors.TextEdit fi_txtUseAvg;
        private DevExpress.XtraEditors.TextEdit fi_txtUsePriod;
        private DevExpress.XtraEditors.TextEdit fi_txtOrderValue;
        private DevExpress.XtraEditors.TextEdit fi_txtMinExist;
        private DevExpress.XtraEditors.TextEdit fi_txtOrderPoint;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit fi_txtMaxExist;
        private DevExpress.XtraEditors.CheckEdit fi_chkHasExpierData;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit fi_chkExpertConfirm;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit fi_chkActive;
        private DevExpress.XtraEditors.CheckEdit fi_chkIsActive;
        private DevExpress.XtraTab.XtraTabPage xTabAddress;
        private System.Windows.Forms.TableLayoutPanel tblArticleLocation;
        private RATES.UI.STK.Controls.UC_STK_GoodAddress fi_cmbRahro;
        private RATES.UI.STK.Controls.UC_STK_GoodAddress fi_CmbGhafaseh;
        private RATES.UI.STK.Controls.UC_STK_GoodAddress fi_CmbTabaghe;
        private RATES.UI.STK.Controls.UC_STK_GoodAddress fi_CmbJabeh;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit fi_TxtMoshakhaseh;
        private DevExpress.XtraTab.XtraTabPage xTabAccInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private RATES.UI.ACC.Controls.ExtraCodeSelector extraCodeSelector1;
        private RATES.UI.ACC.Controls.ExtraCodeSelector extraCodeSelector2;
        private RATES.UI.ACC.Controls.ExtraCodeSelector extraCodeSelector3;
        private RATES.UI.ACC.Controls.ExtraCodeSelector extraCodeSelector4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.TextEdit txtAccCoce4;
        private DevExpress.XtraEditors.TextEdit txtAccCoce3;
        private DevExpress.XtraEditors.TextEdit txtAccCoce2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtAccCoce1;
        private DevExpress.XtraEditors.TextEdit fi_txtNameEn;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        /// <summary>
        /// ShowGood checks it for a new goods; when it is unchecked, SaveGood takes Code from
        /// fi_txtCode.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAoutoCode;
        private DevExpress.XtraEditors.TextEdit fi_txtCode;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit fi_txtCommercialName;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit fi_txtName;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        /// <summary>
        /// fi_lblMe3Detail and fi_lblMe2Detail are written only by ShowFactors.
        /// </summary>
        private System.Windows.Forms.Label fi_lblMe3Detail;
        private DevExpress.XtraEditors.TextEdit fi_txtOldCode;
        private System.Windows.Forms.Label fi_lblMe2Detail;
        /// <summary>
        /// Its index is read and written as BuyType, in both ShowGood and SaveGood.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup fi_rdbByeType;
        private DevExpress.XtraEditors.TextEdit fi_txtConfficient3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit fi_txtConfficient2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.GroupBox grpArticle;
        private TELVEVIO.UI.Controls.UC_CodeNameSelector uccn_ArticlesList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv btnsGoodList;
        private DevExpress.XtraEditors.CheckEdit chkShowActiveArticlesOnly;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraLayout.LayoutControl pnlBtns;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.GroupBox grpDetails;
        private DevExpress.XtraEditors.MemoEdit fi_memNote;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.GroupBox grpByType;
        private System.Windows.Forms.GroupBox grpMeasure;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private DevExpress.XtraEditors.ComboBoxEdit fi_cmbMeasure3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.ComboBoxEdit fi_cmbMeasure2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.ComboBoxEdit fi_cmbMeasure;
        private System.Windows.Forms.GroupBox grpCodeNameData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpLevelSelector;
        private DevExpress.XtraEditors.SimpleButton btnSearchArticle;
        private RATES.UI.STK.Controls.UC_STK_3LevelSelector uC_STK_3LevelSelector1;
        private DevExpress.XtraTab.XtraTabPage xTabReplacingArticle;
    }
}

/*
 * Combines a three-level group picker, a local-code search box and an article picker into one
 * article selector. Changes in the article picker update _SelectedItem, the search text and the
 * level picker, then raise SelectedItemChanged. A change made in the level picker only sets the
 * article picker's parent to the chosen third level, and ArticleSelectorMode suppresses that path
 * while the article picker is driving the level picker. Setting SelectedItem from outside first
 * raises SelectedItemChanging, and a Cancel aborts the change. The same check is relayed for
 * changes that begin inside the article picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    public class UC_STK_FullArticleSelector : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// True only while i_ArticleSelector_SelectedItemChanged runs. During that time the level
        /// picker's handler returns at once, so it cannot reset the article picker's parent.
        /// </summary>
        private bool ArticleSelectorMode;
        private Articles _SelectedItem;
        private IContainer components;
        private GroupBox groupBox1;
        private UC_STK_3LevelSelector uC_STK_3LevelSelector1;
        private GroupBox groupBox7;
        private ButtonEdit_ btnSearchLocalCode;
        private UC_STK_ArticlesSelector i_ArticleSelector;
        /// <summary>
        /// Last code searched or shown. It starts empty, so the first non-empty entry is searched,
        /// and identical text skips a repeated lookup.
        /// </summary>
        private string currentLocalCode = "";

        public UC_STK_FullArticleSelector()
        {
            InitializeComponent();
            btnSearchLocalCode.Properties.TextEditStyle = TextEditStyles.Standard;
        }

        public void setLevel()
        {
            uC_STK_3LevelSelector1.SetLevel();
        }

        /// <summary>
        /// برای استفاده از فیش های حسابداری میباشد
        /// </summary>
        public bool IsAccrual
        {
            // The getter reads only the level picker, while the setter writes both children so
            // they stay in agreement.
            get { return uC_STK_3LevelSelector1.IsAccrual; }
            set
            {
                i_ArticleSelector.IsAccrual= value;
                uC_STK_3LevelSelector1.IsAccrual = value;
            }
        }

        /// <summary>
        /// رخداد واقع بعد از تغییر انتخاب
        /// </summary>
        public event UC_STK_ArticlesSelector.SelectedItemChangedHandeler SelectedItemChanged;

        /// <summary>
        /// در صورت وجود متصل کردن رخداد واقع بعد از تغیر انتخاب
        /// </summary>
        /// <param name="item"></param>
        private void RiseItemChanged(Articles item)
        {
            // Subscribers receive i_ArticleSelector as the sender, not this control.
            if (SelectedItemChanged != null) SelectedItemChanged(i_ArticleSelector, item);
        }

        /// <summary>
        /// رخداد واقع قبل از تغییر انتخاب ایجاد میگردد
        /// </summary>
        public event UC_STK_ArticlesSelector.SelectedItemChangingdHandeler SelectedItemChanging;

        /// <summary>
        /// در صورت تعریف متصل کردن به رخداد واقع قبل از تغییر انتخاب
        /// </summary>
        /// <param name="old"></param>
        /// <param name="item"></param>
        private bool RiseItemChanging(Articles old, Articles item)
        {
            // With no subscribers a change is never cancelled.
            if (SelectedItemChanging != null)
            {
                UC_STK_ArticlesSelector.ItemChangingEventArgs EA = new UC_STK_ArticlesSelector.ItemChangingEventArgs(old, item);
                SelectedItemChanging(i_ArticleSelector, EA);
                // True when a subscriber set Cancel, and the caller then abandons the change.
                return EA.Cancel;
            }
            return false;
        }

        /// <summary>
        /// کالای انتخاب شده
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Articles SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                if (!BELDEVAN.RUNTIME) return;
                // Equal values return before SelectedItemChanging is raised, so a no-op raises no
                // event.
                if (BaseNameCode.ISEqualByCompare(_SelectedItem, value)) return;
                // A cancelled change leaves _SelectedItem and both child pickers as they were.
                if (RiseItemChanging(_SelectedItem, value)) return;
                _SelectedItem = value;
                if (value != null)
                {
                    try
                    {
                        // The level picker gets the article's parent. Any exception here is
                        // swallowed, so the article picker below is still updated.
                        uC_STK_3LevelSelector1.SelectedItem = value.Parent;
                    }
                    catch
                    {
                    }
                }
                _SelectedItem = value;
                i_ArticleSelector.SelectedItem = value;

                // Raised with the new value, including null.
                RiseItemChanged(value);
            }
        }
        /// <summary>
        /// فقط کالاهای فعال به کاربر نمایش داده شوند
        /// </summary>
        [DefaultValue(true)]
        public bool ActiveOnly
        {
            get { return uC_STK_3LevelSelector1.ActiveOnly; }
            // Both children receive the same value, and the getter reads it back from the level
            // picker.
            set { i_ArticleSelector.ActiveOnly = uC_STK_3LevelSelector1.ActiveOnly = value; }
        }

        [DefaultValue(false)]
        public bool AsstetOnly
        {
            get { return uC_STK_3LevelSelector1.AsstetOnly; }
            // On the article picker the matching property is ForAssetOnly.
            set { i_ArticleSelector.ForAssetOnly = uC_STK_3LevelSelector1.AsstetOnly = value; }
        }

        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();
            i_ArticleSelector.Focus();
            i_ArticleSelector.Select();
            i_ArticleSelector.DoDefaultSelection();
        }

        public string SelectedCacheFileBaseName { get { return i_ArticleSelector.SelectedCacheFileBaseName; } set { i_ArticleSelector.SelectedCacheFileBaseName = value; } }
        public string TopLabelText
        {
            get
            {
                return groupBox1.Text;
            }
            set
            {
                if (groupBox1.Text == value) return;
                groupBox1.Text = value;
            }
        }

        public void SelectSearchControl()
        {
            btnSearchLocalCode.Select();
            btnSearchLocalCode.Focus();
            ((TextEdit)btnSearchLocalCode).SelectAll();
        }

        public void SelectArticleControl()
        {
            i_ArticleSelector.Select();
            i_ArticleSelector.Focus();
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedId
        {
            // -1 stands for no selection. The setter only forwards to the inner picker, so
            // _SelectedItem changes only if the inner picker's SelectedItemChanged handler runs.
            get { return SelectedItem != null ? SelectedItem.Id : -1; }
            set
            {
                if (!BELDEVAN.RUNTIME) return;
                i_ArticleSelector.SelectedId = value;
            }
        }
        public void SelectArticleBySearch()
        {
            i_ArticleSelector.SelectByGrd();
        }

        private void SearchLocalCode(string code)
        {
            // Null or empty codes do no lookup.
            if (string.IsNullOrEmpty(code)) return;
            // The lookup uses the user's T3 id and IsAccrual. If no article is found, the current
            // selection is kept.
            Articles art = Articles.FindBy(code, BELDEVAN.Client.LogedUserT3Id, IsAccrual);
            if (art != null) i_ArticleSelector.SelectedItem = art;
        }

        private void i_ArticleSelector_SelectedItemChanged(UC_STK_ArticlesSelector control, Articles item)
        {
            ArticleSelectorMode = true;
            _SelectedItem = item;
            try
            {
                // currentLocalCode is set together with the text. Example: after an article with
                // LocalCode "A12" is picked, leaving the box compares "A12" with "A12" and does
                // not search again.
                btnSearchLocalCode.Text = currentLocalCode = item == null ? "" : item.LocalCode;
                // The level picker follows the article, and its changed handler is ignored because
                // ArticleSelectorMode is true.
                if (item != null) uC_STK_3LevelSelector1.SelectedItem = item;
                RiseItemChanged(item);
            }
            catch (Exception ex) { CallSendError(ex); }
            // Reached after both the normal path and the error path, so the flag does not stay
            // set.
            ArticleSelectorMode = false;
        }

        private void uC_STK_3LevelSelector1_SelectedItemChanged(UC_STK_3LevelSelector control, Articles item)
        {
            if (ArticleSelectorMode) return;
            // Only a third-level group narrows the article list, and without one the article
            // picker is left alone.
            Articles level3 = control.SelectedLevel3;
            if (level3 != null) i_ArticleSelector.SelectedParent = level3;
        }

        private void btnSearchLocalCode_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The box is disabled while a search runs, so clicks or a Leave during the wait are
            // ignored.
            if (!btnSearchLocalCode.Enabled) return;
            // Example: " A12 " trims to "A12", and if that equals currentLocalCode no search is
            // made.
            if (currentLocalCode == btnSearchLocalCode.Text.Trim()) return;
            currentLocalCode = btnSearchLocalCode.Text.Trim();
            btnSearchLocalCode.Enabled = false;
            StartWaitForm();
            try
            {
                SearchLocalCode(currentLocalCode);
            }
            catch (Exception ex) { CallSendError(ex); }
            StopWaitForm();
            btnSearchLocalCode.Enabled = true;
        }

        private void btnSearchLocalCode_Leave(object sender, EventArgs e)
        {
            // Leaving the box runs the same search as the button. The event args are null because
            // the handler does not read them.
            btnSearchLocalCode_Properties_ButtonClick(sender, null);
        }

        private void i_ArticleSelector_SelectedItemChanging(UC_STK_ArticlesSelector control, UC_STK_ArticlesSelector.ItemChangingEventArgs e)
        {
            // Null args mean there is nothing to relay to outer subscribers.
            if (e == null) return;
            // The result of the outer handlers is passed on here, so their Cancel also stops a
            // change started in the inner picker.
            if (RiseItemChanging(e.OldItem, e.NewItem)) e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UC_STK_FullArticleSelector));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.groupBox1 = new GroupBox();
            this.uC_STK_3LevelSelector1 = new UC_STK_3LevelSelector();
            this.groupBox7 = new GroupBox();
            this.btnSearchLocalCode = new ButtonEdit_();
            this.i_ArticleSelector = new UC_STK_ArticlesSelector();
            ((ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize)(this.btnSearchLocalCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new Size(224, 234);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.uC_STK_3LevelSelector1);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.i_ArticleSelector);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(224, 234);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب کالا";
            // 
            // uC_STK_3LevelSelector1
            // 
            this.uC_STK_3LevelSelector1.Appearance.BackColor = Color.Transparent;
            this.uC_STK_3LevelSelector1.Appearance.Font = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.uC_STK_3LevelSelector1.Appearance.Options.UseBackColor = true;
            this.uC_STK_3LevelSelector1.Appearance.Options.UseFont = true;
            this.uC_STK_3LevelSelector1.Border = BorderStyles.NoBorder;
            this.uC_STK_3LevelSelector1.Dock = DockStyle.Fill;
            this.uC_STK_3LevelSelector1.LableText = "";
            this.uC_STK_3LevelSelector1.Cursor = Cursors.Default;
            this.uC_STK_3LevelSelector1.Location = new Point(3, 18);
            this.uC_STK_3LevelSelector1.MessageCode = "UC_STK_3LevelSelector";
            this.uC_STK_3LevelSelector1.Name = "uC_STK_3LevelSelector1";
            this.uC_STK_3LevelSelector1.RightToLeft = RightToLeft.Yes;
            this.uC_STK_3LevelSelector1.Size = new Size(218, 101);
            this.uC_STK_3LevelSelector1.TabIndex = 0;
            this.uC_STK_3LevelSelector1.SelectedItemChanged += new UC_STK_3LevelSelector.SelectedItemChangedHandeler(this.uC_STK_3LevelSelector1_SelectedItemChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnSearchLocalCode);
            this.groupBox7.Dock = DockStyle.Bottom;
            this.groupBox7.Font = new Font("RAFont3TAH", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox7.Location = new Point(3, 119);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new Padding(5, 3, 5, 3);
            this.groupBox7.Size = new Size(218, 41);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "کد محلي کالا";
            // 
            // btnSearchLocalCode
            // 
            this.btnSearchLocalCode.Dock = DockStyle.Fill;
            this.btnSearchLocalCode.EnterMoveNextControl = true;
            this.btnSearchLocalCode.Location = new Point(5, 17);
            this.btnSearchLocalCode.Name = "btnSearchLocalCode";
            this.btnSearchLocalCode.Properties.Appearance.Font = new Font("RAFont3TAH", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchLocalCode.Properties.Appearance.Options.UseFont = true;
            this.btnSearchLocalCode.Properties.Appearance.Options.UseTextOptions = true;
            this.btnSearchLocalCode.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.btnSearchLocalCode.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, true, ImageLocation.MiddleCenter, ((Image)(resources.GetObject("btnSearchLocalCode.Properties.Buttons"))), new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.btnSearchLocalCode.Properties.RightToLeft = RightToLeft.Yes;
            this.btnSearchLocalCode.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.btnSearchLocalCode.Properties.ButtonClick += new ButtonPressedEventHandler(this.btnSearchLocalCode_Properties_ButtonClick);
            this.btnSearchLocalCode.Size = new Size(208, 22);
            this.btnSearchLocalCode.TabIndex = 0;
            this.btnSearchLocalCode.Leave += new EventHandler(this.btnSearchLocalCode_Leave);
            // 
            // i_ArticleSelector
            // 
            this.i_ArticleSelector.Appearance.BackColor = Color.Transparent;
            this.i_ArticleSelector.Appearance.Font = new Font("RAFont3TAH", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.i_ArticleSelector.Appearance.Options.UseBackColor = true;
            this.i_ArticleSelector.Appearance.Options.UseFont = true;
            this.i_ArticleSelector.Border = BorderStyles.NoBorder;
            this.i_ArticleSelector.BtnComboVisible = false;
            this.i_ArticleSelector.CodeLenPercentOfNameLen = 46;
            this.i_ArticleSelector.Cursor = Cursors.Default;
            this.i_ArticleSelector.Dock = DockStyle.Bottom;
            this.i_ArticleSelector.LableText = "کالا";
            this.i_ArticleSelector.Location = new Point(3, 160);
            this.i_ArticleSelector.MessageCode = "كنترل انتخاب كالا";
            this.i_ArticleSelector.Name = "i_ArticleSelector";
            this.i_ArticleSelector.RightToLeft = RightToLeft.Yes;
            this.i_ArticleSelector.SelectedCacheFileBaseName = "STKSelector";
            this.i_ArticleSelector.Size = new Size(218, 71);
            this.i_ArticleSelector.TabIndex = 2;
            this.i_ArticleSelector.SelectedItemChanging += new UC_STK_ArticlesSelector.SelectedItemChangingdHandeler(this.i_ArticleSelector_SelectedItemChanging);
            this.i_ArticleSelector.SelectedItemChanged += new UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.i_ArticleSelector_SelectedItemChanged);
            // 
            // UC_STK_FullArticleSelector
            // 
            this.Appearance.Font = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.Cursor = Cursors.Default;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "UC_STK_FullArticleSelector";
            this.Size = new Size(224, 234);
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((ISupportInitialize)(this.btnSearchLocalCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

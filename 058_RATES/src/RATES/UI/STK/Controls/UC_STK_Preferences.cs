// A screen the code did not hold, written for the main form's item "تنظيمات كلي" (ni_GPRS_Options) over its BL:
// Preferences.FindByT3 and Preferences.Save.
using System;
using System.Collections.Generic;
using System.Reflection;
using RATES.BL.Helper;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    /// <summary>تنظيمات كلي: the stock settings of the user's unit (tax percent and account, numbering methods, purchase limits), one editor each.</summary>
    public class UC_STK_Preferences : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>The members of Preferences edited, each with its caption.</summary>
        static readonly string[] Members =
        {
            "ValueAddedTaxPercent", "درصد ماليات بر ارزش افزوده",
            "ImportSerializeMethod", "روش شماره گذاري رسيد", "ExportSerializeMethod", "روش شماره گذاري حواله",
            "LittlePurchaseLimit", "نصاب خريد جزئي", "MediumPurchaseLimit", "نصاب خريد متوسط", "BigPurchaseLimit", "نصاب خريد عمده",
            "MainPurchaseLimit", "نصاب خريد اصلي", "EnormousPurchaseLimit", "نصاب خريد كلان"
        };

        /// <summary>
        /// Keyed by the Preferences property names taken from Members, one TextEdit each, and
        /// filled in InitializeComponent. LoadPreferences and Save reach the properties by
        /// reflection through these keys, so every key must name a public property of Preferences.
        /// </summary>
        readonly Dictionary<string, DevExpress.XtraEditors.TextEdit> editors = new Dictionary<string, DevExpress.XtraEditors.TextEdit>();
        /// <summary>
        /// The object being edited. LoadPreferences sets it and Save writes into it, so Save needs
        /// a load to have run first.
        /// </summary>
        Preferences preferences;
        bool loaded;

        public UC_STK_Preferences()
        {
            InitializeComponent();
        }

        /// <summary>The unit's settings, or new ones for it where it has none.</summary>
        void LoadPreferences()
        {
            int t3Id = BELDEVAN.Client.LogedUserT3Id;
            try
            {
                // Two outcomes both mean the unit has no settings yet: an
                // ArgumentOutOfRangeException from FindByT3, or a null result. Either way a new
                // object carrying the unit's id is used below.
                preferences = Preferences.FindByT3(t3Id);
            }
            catch (ArgumentOutOfRangeException)
            {
                preferences = null;
            }
            preferences = preferences ?? new Preferences { T3Id = t3Id };
            foreach (KeyValuePair<string, DevExpress.XtraEditors.TextEdit> editor in editors)
                editor.Value.Text = Convert.ToString(typeof(Preferences).GetProperty(editor.Key).GetValue(preferences, null));
            // The tax account is not one of the text editors, so it is set on the code selector
            // separately.
            cdsTaxAcc.SelectedId = preferences.TaxAccCodeId;
        }

        void Save()
        {
            foreach (KeyValuePair<string, DevExpress.XtraEditors.TextEdit> editor in editors)
            {
                PropertyInfo member = typeof(Preferences).GetProperty(editor.Key);
                try
                {
                    // The trimmed text is converted to the property's own type. For example, "9"
                    // into an int property gives 9, while "9.5" or an empty box raises
                    // FormatException. A number too large for the type raises OverflowException,
                    // which is not caught here.
                    member.SetValue(preferences, Convert.ChangeType(editor.Value.Text.Trim(), member.PropertyType), null);
                }
                catch (FormatException)
                {
                    // The offending editor gets the focus before the save is aborted. Properties
                    // already written earlier in the loop stay changed in memory but are not
                    // saved.
                    editor.Value.Focus();
                    throw new Exception("مقدار وارد شده پذيرفته نشد");
                }
            }
            // A selector value below zero, such as -1 for no choice, is stored as 0.
            preferences.TaxAccCodeId = Math.Max(0, cdsTaxAcc.SelectedId);
            // A false result aborts with an exception, so the saved notification and message below
            // are only sent after a real save.
            if (!Preferences.Save(preferences, BELDEVAN.Client.IDofLogedUser))
                throw new Exception("تغييري براي ذخيره نيست");
            CallObjectSaved();
            CallSendMessage("تنظيمات ذخيره شد");
        }

        private void UC_STK_Preferences_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME || loaded) return;
            loaded = true;
            // The settings are loaded through btnSave's wrapper on the first run-time Load only.
            DoOnButtonControlClick(btnSave, LoadPreferences);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tblEditors = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cdsTaxAcc = new RATES.UI.ACC.Controls.ExtraCodeSelector();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblEditors: a caption and an editor a row, then Save
            // 
            this.tblEditors.ColumnCount = 2;
            this.tblEditors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblEditors.Name = "tblEditors";
            for (int i = 0; i < Members.Length; i += 2)
            {
                DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit();
                editor.Name = "txt" + Members[i];
                editor.Size = new System.Drawing.Size(160, 21);
                editors.Add(Members[i], editor);
                this.tblEditors.Controls.Add(new System.Windows.Forms.Label { Text = Members[i + 1], AutoSize = true }, 0, i / 2);
                this.tblEditors.Controls.Add(editor, 1, i / 2);
            }
            this.cdsTaxAcc.Name = "cdsTaxAcc";
            this.cdsTaxAcc.LableText = "حساب ماليات بر ارزش افزوده";
            this.cdsTaxAcc.Size = new System.Drawing.Size(300, 50);
            this.tblEditors.Controls.Add(new System.Windows.Forms.Label { Text = "حساب ماليات بر ارزش افزوده", AutoSize = true }, 0, Members.Length / 2);
            this.tblEditors.Controls.Add(this.cdsTaxAcc, 1, Members.Length / 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.tblEditors.Controls.Add(this.btnSave, 1, Members.Length / 2 + 1);
            this.pnlBase.Controls.Add(this.tblEditors);
            this.pnlBase.Size = new System.Drawing.Size(520, 420);
            this.LableText = "تنظيمات كلي";
            this.MessageCode = "UC_STK_Preferences";
            this.Name = "UC_STK_Preferences";
            this.Size = new System.Drawing.Size(520, 420);
            this.Load += new System.EventHandler(this.UC_STK_Preferences_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tblEditors;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// Holds the value-added-tax account code, which is read into TaxAccCodeId on Save.
        /// </summary>
        private RATES.UI.ACC.Controls.ExtraCodeSelector cdsTaxAcc;
    }
}

/*
 * Turns the text editor into a date field. A regex mask restricts input to yyyy/mm/dd, and
 * HSDate.GetSafeFrom turns the text into an HSDate. Each edit passes through
 * TextEdit_Date_EditValueChanging. When a complete ten-character entry parses to a date different
 * from OldValidatedDate, the handler raises the cancellable DateChanging event. It records the new
 * date only if no subscriber cancels. ValidatedDateHS is the hub for the other date properties: it
 * reparses Text on each read and writes ToString back to Text, and that write goes through the
 * same changing check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Design;
using TELVEVIO.DATA.Types;

namespace TELVEVIO.UI.Controls.XtraEditors
{
    [Designer("DevExpress.XtraEditors.Design.TextEditDesigner, DevExpress.XtraEditors.v10.1.Design"), DefaultBindingPropertyEx("Text"), ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.TextEdit.bmp"), ToolboxItem(true)]
    public class TextEdit_Date : TextEdit_
    {
        #region متدها، خاصیت ها، رخدادها
        public delegate void DateChangingHandeller(object sender, DateChangingEventArgs e);
        public event DateChangingHandeller DateChanging;
        #endregion
        
        #region فیلدها و پروپرتی ها و ثابت ها

        /// <summary>
        /// Last date accepted through DateChanging; it starts from HSDate.DefaultDateTimeForAPP and
        /// changes only in the EditValueChanging handler.
        /// </summary>
        private TELVEVIO.DATA.Types.HSDate OldValidatedDate = (TELVEVIO.DATA.Types.HSDate)DATA.Types.HSDate.DefaultDateTimeForAPP;
        private System.ComponentModel.IContainer components;
        #endregion

        #region سازنده
        public TextEdit_Date()
        {
            InitializeComponent();
            // Hooks this class's date check onto the base EditValueChanging event, so every edit,
            // including writes from the date properties, is checked.
            EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(TextEdit_Date_EditValueChanging);
        }
        #endregion


        #region رخدادها

        /// <summary>
        /// A null new value is parsed as an empty string. Entries of nine characters or fewer never
        /// raise DateChanging, are never canceled and leave OldValidatedDate unchanged. Only a full
        /// masked entry of four year digits, two slashes, two month digits and two day digits
        /// qualifies.
        /// </summary>
        private void TextEdit_Date_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            string nv = "";
            if (e.NewValue != null)
                nv = e.NewValue.ToString();

            TELVEVIO.DATA.Types.HSDate NewValidatedDate = HSDate.GetSafeFrom(nv);
            DateChangingEventArgs eD = new DateChangingEventArgs(OldValidatedDate, NewValidatedDate);

            if (NewValidatedDate != OldValidatedDate && nv.Length > 9 /*تاریخ نیست تمام اعداداست*/)
            {
                if (DateChanging != null)
                    DateChanging(this, eD);
                if (eD.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else
                    OldValidatedDate = NewValidatedDate;
            }
        }

        #endregion
        
        #region پروپرتی

        /// <summary>
        /// Reparses Text on every read, so reading it several times in one expression parses the
        /// text several times.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TELVEVIO.DATA.Types.HSDate ValidatedDateHS
        {
            get
            {
                return HSDate.GetSafeFrom(Text);
            }
            set
            {
                Text = value.ToString();
            }
        }

        /// <summary>
        /// Converts through HSDate's Miladi property on read and through an explicit
        /// DateTime-to-HSDate cast on write.
        /// </summary>
        public DateTime ValidatedDate
        {
            get
            {
                return ValidatedDateHS.Miladi;
            }
            set
            {
                ValidatedDateHS = (TELVEVIO.DATA.Types.HSDate)value;
            }
        }

        /// <summary>
        /// The getter returns 1 when there is no date or parsing throws. The setter accepts only
        /// 1301 to 1799 and keeps the current month and day. If the HSDate constructor throws, the
        /// text stays as it was.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YearSH
        {
            get
            {
                try
                {
                    if (ValidatedDateHS == null)
                        return 1;
                    else
                        return ValidatedDateHS.Year;
                }
                catch
                {
                    return 1;
                }

            }
            set
            {
                if (value > 1300 && value < 1800)
                    try
                    {
                        ValidatedDateHS = new HSDate(value, ValidatedDateHS.Month, ValidatedDateHS.Day, true);
                    }
                    catch
                    {
                    }
            }
        }

        /// <summary>
        /// Accepts 1 to 12 and rebuilds the date with the current year and day; a constructor
        /// exception leaves the text unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MonthSH
        {
            get
            {
                try
                {
                    if (ValidatedDateHS == null)
                        return 1;
                    else
                        return ValidatedDateHS.Month;
                }
                catch
                {
                    return 1;
                }
            }
            set
            {
                if (value > 0 && value < 13)
                    try
                    {
                        ValidatedDateHS = new HSDate(ValidatedDateHS.Year, value, ValidatedDateHS.Day, true);
                    }
                    catch
                    {
                    }
            }
        }

        /// <summary>
        /// Accepts 1 to 31 before construction, but a day the HSDate constructor rejects for that
        /// month is dropped silently by the empty catch.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DaySH
        {
            get
            {
                try
                {
                    if (ValidatedDateHS == null)
                        return 1;
                    else
                        return ValidatedDateHS.Day;
                }
                catch
                {
                    return 1;
                }
            }
            set
            {
                if (value > 0 && value < 32)
                    try
                    {
                        ValidatedDateHS = new HSDate(ValidatedDateHS.Year,ValidatedDateHS.Month, value, true);
                    }
                    catch
                    {
                    }
            }
        }

        /// <summary>
        /// Never returns null; a null base text reads as string.Empty.
        /// </summary>
        [Browsable(true), RefreshProperties(RefreshProperties.All), Bindable(true), DefaultValue(""), Description("Gets or sets the Text displayed in the edit box."), Category("Appearance")]
        public override string Text
        {
            get
            {
                if (!string.IsNullOrEmpty(base.Text))
                    return base.Text;
                else
                    return string.Empty;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// Null becomes an empty string in both directions. The write still passes through
        /// TextEdit_.EditValue, which applies the MaxLength cut.
        /// </summary>
        public override object EditValue
        {
            get
            {
                if (base.EditValue == null)
                    return string.Empty;
                else
                    return base.EditValue;
            }
            set
            {
                base.EditValue = value == null ? string.Empty : value;
            }
        }

        #endregion
        
        #region override
        /// <summary>
        /// Here the default is No, matching InitializeComponent. As a result, TextEdit_'s Enter
        /// handler switches to the US layout for this field.
        /// </summary>
        [DefaultValue(RightToLeft.No), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// The TextEdit_ constructor has already set Yes, and it is overridden to No here. The mask
        /// allows years 1000 to 2999, months 01 to 12 and days 01 to 31.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}

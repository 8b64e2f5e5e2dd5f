/*
 * Shows a right-to-left modal dialog built from MessageBox-style arguments. Each static helper
 * builds a PersianMB with a caption, a button set and an icon, shows it modally, and returns or
 * tests its DialogResult. The constructor rewrites some error text, fills the label, maps the
 * button set onto btn1 to btn3 and their matching context-menu items, and picks one icon picture.
 * With the error icon it also shows copy and save controls, which export the untruncated text in
 * fullText together with the static user code and name. Load and FormClosing save the
 * application's wait-cursor flag and then restore it around the dialog's lifetime.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace TELVEVIO.UI.Forms
{
    /// <summary>
    /// نمایش پيام به کاربر
    /// </summary>
    public partial class PersianMB : Form
    {
        /// <summary>
        /// Shared by every instance. The constructor reads it once, so SetIcon must run before a
        /// dialog is built; while it is null the form's icon stays hidden.
        /// </summary>
        private static System.Drawing.Icon frmIcon = null;
        /// <summary>
        /// Records Application.UseWaitCursor as it was at Load, so that FormClosing can put it
        /// back.
        /// </summary>
        private bool lstWasWaitCursor;
        /// <summary>
        /// Holds the message after the constructor's rewriting but without the 2000-character cut
        /// that the label gets. Copy and save export this value.
        /// </summary>
        private string fullText = "";

        /// <summary>
        /// Both static user values are appended to copied and saved text after their labels, and a
        /// null value is written as an empty string.
        /// </summary>
        public static string LogedUserT3Code { get; set; }
        public static string LogedUserT3Name { get; set; }


        public static void SetIcon(System.Drawing.Icon icon)
        {
            frmIcon = icon;
        }

        /// <summary>
        /// Uses a single space as the caption and only the OK button, and ignores the result.
        /// </summary>
        public static void MessageShow(string strMess)
        {
            PersianMB messageBox = new PersianMB(strMess, " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            messageBox.ShowDialog();
        }

        /// <summary>
        /// The detail text goes on a new line below the message, so both are shown and exported as
        /// one block.
        /// </summary>
        public static void MessageShowError(string strMess, string exept)
        {
            PersianMB messageBox = new PersianMB(strMess + System.Environment.NewLine + exept, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            messageBox.ShowDialog();
        }

        /// <summary>
        /// Shows Yes, No and Cancel, but returns true only for Yes; No, Cancel and closing the
        /// window all give false.
        /// </summary>
        public static bool MessageShowYesOrNo(string strMess)
        {
            PersianMB messageBox = new PersianMB(strMess, "توجه", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return (messageBox.ShowDialog() == DialogResult.Yes);
        }
        /// <summary>
        /// Returns the raw DialogResult, so callers can tell No apart from Cancel.
        /// </summary>
        public static DialogResult MessageShowYesOrNo(string strMess, string title)
        {
            PersianMB messageBox = new PersianMB(strMess, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return messageBox.ShowDialog();
        }


        /// <summary>
        /// isAlert picks both the caption and the picture: true gives the warning icon and false
        /// the information icon.
        /// </summary>
        public static void ShowMessage(IWin32Window owner, string strMess, bool isAlert)
        {
            PersianMB messageBox = new PersianMB(strMess, isAlert ? "توجه" : "پيام", MessageBoxButtons.OK, isAlert ? MessageBoxIcon.Warning : MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            messageBox.ShowDialog(owner);
        }
        public static void ShowMessage(IWin32Window owner, string strMess)
        {
            ShowMessage(owner, strMess, false);
        }
        public static void ShowErrorMessage(IWin32Window owner, string strMess, string exept)
        {
            PersianMB messageBox = new PersianMB(strMess + System.Environment.NewLine + exept, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            messageBox.ShowDialog(owner);
        }
        /// <summary>
        /// Same true-only-for-Yes rule as MessageShowYesOrNo, but the dialog is shown over the
        /// given owner.
        /// </summary>
        public static bool ShowYesOrNoMessage(IWin32Window owner, string strMess)
        {
            PersianMB messageBox = new PersianMB(strMess, "توجه", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return (messageBox.ShowDialog(owner) == DialogResult.Yes);
        }

        public static DialogResult ShowYesQuestionMessage(IWin32Window owner, string strMess, string title)
        {
            PersianMB messageBox = new PersianMB(strMess, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return messageBox.ShowDialog(owner);
        }

        public static DialogResult ShowMessage(object frmMainThisFormChild, string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
        {
            // Any exception raised while building or showing the dialog is reported through the
            // standard MessageBox and turned into Cancel, so callers always get a DialogResult
            // back.
            try
            {
                PersianMB pMB = new PersianMB(message, caption, buttons, icon, defaultButton, options);
                var p = frmMainThisFormChild;

                frmMainThisFormChild = pMB;

                var dialogResult = pMB.ShowDialog();

                frmMainThisFormChild = p;

                return dialogResult;
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return DialogResult.Cancel;
            }
        }


        /// <summary>
        /// Builds the complete dialog from MessageBox-style arguments. It must run after
        /// InitializeComponent, because every step changes controls the designer has created.
        /// </summary>
        public PersianMB(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
        {
            InitializeComponent();
            // Shows an icon only when SetIcon has supplied one; otherwise the designer's hidden
            // icon stays.
            if (frmIcon != null)
            { this.ShowIcon = true; this.Icon = frmIcon; }
            Text = caption;
            try
            {
                if (!string.IsNullOrEmpty(message))
                {
                    // Rewriting starts only when the marker appears after position 0. A marker at
                    // the very start, or no marker at all, leaves the text unchanged.
                    int fldErIndex = message.IndexOf("$XER$:");
                    if (fldErIndex > 0)
                    {
                        // Looks for a second marker starting ten characters after the first one.
                        // If there is no second marker, the text is kept whole.
                        var lastErIndex = message.IndexOf("$XER$:", fldErIndex + 10);
                        if (lastErIndex > 0)
                        {
                            // Cuts the text one character before the second marker and turns
                            // parameter dumps into SQL-like assignments. The order of replacements
                            // matters: the empty-value forms ending in two spaces and U+200F must
                            // run before the general forms, and the plain space-plus-U+200F to
                            // comma swap must come after the AM, PM and Bit forms. Example: "Name:
                            // @Id  Type: Int  Value: 5 U+200F" becomes "    @Id  Type: Int  Value:
                            // 5," and then "    @Id = 5,".
                            message = message.Substring(0, lastErIndex - 1)
                                                        .Replace("at RATES.DAL.Common.ExecutableObject.ExecuteList(ExecutableObject obj, ConnectionItem ci)", "at DS: ")
                                                        .Replace("  Type: NVarChar  Value:  \u200F", " = N'',")

                                                         .Replace("  Type: NVarChar  Value: ", " = N'")
                                                        .Replace("  Type: VarChar  Value:  \u200F", " = '',")
                                                        .Replace("  Type: VarChar  Value: ", " = '")
                                                        .Replace("  Type: Char  Value:  \u200F", " = '',")
                                                        .Replace("  Type: Char  Value: ", " = '")
                                                        .Replace("  Type: DateTime  Value:  \u200F", " = NULL,")
                                                        .Replace("  Type: DateTime  Value: ", " = '")
                                                        .Replace("  Type: Date  Value:  \u200F", " = NULL,")
                                                        .Replace("  Type: Date  Value: ", " = '")
                                                        .Replace(" SmallDateTime  Value:  \u200F", " = NULL,")
                                                        .Replace(" SmallDateTime  Value: ", " = '")
                                                        .Replace(" AM \u200F", " AM',")
                                                        .Replace(" PM \u200F", " PM',")
                                                        .Replace("  Type: Bit  Value: False \u200F", " = 0,")
                                                        .Replace("  Type: Bit  Value: True \u200F", " = 1,")
                                                        .Replace("Name: @", "    @")
                                                        .Replace("System.Exception:", " ")
                                                        .Replace(" \u200F", ",")
                                                        .Replace("  Type: Int  Value: ", " = ")
                                                        .Replace("  Type: TinyInt  Value: ", " = ")
                                                        .Replace("  Type: BigInt  Value: ", " = ") + System.Environment.NewLine;
                        }
                    }
                }
            }
            catch { }
            // Example: a 2500-character message keeps all 2500 characters in fullText, while the
            // label shows only the first 2000. A null or empty message gives an empty label.
            fullText = message;
            rtxtMessage.Text = string.IsNullOrEmpty(message) ? string.Empty : message.Length > 2000 ? message.Substring(0, 2000) : message;
            // Messages longer than 350 characters enlarge the form to 585 by 252. Shorter ones
            // keep the designer size.
            if (message != null && message.Length > 350)
                Size = new System.Drawing.Size(585, 252);


            // Any option other than RightAlign shows the message text left-to-right, while the
            // rest of the form stays right-to-left.
            if (options != MessageBoxOptions.RightAlign)
                rtxtMessage.RightToLeft = System.Windows.Forms.RightToLeft.No;

            // Escape closes the form with btn3's DialogResult, which the switch below changes for
            // each button set.
            CancelButton = btn3;

            // Enter triggers the chosen default button. Other values leave AcceptButton unset.
            switch (defaultButton)
            {
                case MessageBoxDefaultButton.Button1:
                    AcceptButton = btn1;
                    break;
                case MessageBoxDefaultButton.Button2:
                    AcceptButton = btn2;
                    break;
                case MessageBoxDefaultButton.Button3:
                    AcceptButton = btn3;
                    break;
            }

            // Each case sets both a button's caption and its context-menu twin. Buttons that a
            // case does not assign keep the designer result of Cancel. With OK, only btn3 is
            // visible and it returns OK. With two-button sets, btn1 is hidden and btn2 and btn3
            // carry the results.
            switch (buttons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    iBtn1.Text = btn1.Text = "انصراف";
                    iBtn2.Text = btn2.Text = "سعي مجدد";
                    iBtn3.Text = btn3.Text = "صرف‌نظر";
                    btn1.DialogResult = DialogResult.Abort;
                    btn2.DialogResult = DialogResult.Retry;
                    btn3.DialogResult = DialogResult.Ignore;
                    break;
                case MessageBoxButtons.OK:
                    iBtn1.Visible = btn1.Visible = false;
                    iBtn2.Visible = btn2.Visible = false;
                    iBtn3.Text = btn3.Text = "ببند";
                    btn3.DialogResult = DialogResult.OK;
                    break;
                case MessageBoxButtons.OKCancel:
                    iBtn1.Visible = btn1.Visible = false;
                    iBtn2.Text = btn2.Text = "تاييد";
                    iBtn3.Text = btn3.Text = "انصراف";
                    btn2.DialogResult = DialogResult.OK;
                    btn3.DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.RetryCancel:
                    iBtn1.Visible = btn1.Visible = false;
                    iBtn2.Text = btn2.Text = "سعي مجدد";
                    iBtn3.Text = btn3.Text = "انصراف";
                    btn2.DialogResult = DialogResult.Retry;
                    btn3.DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.YesNo:
                    iBtn1.Visible = btn1.Visible = false;
                    iBtn2.Text = btn2.Text = "بله";
                    iBtn3.Text = btn3.Text = "خير";
                    btn2.DialogResult = DialogResult.Yes;
                    btn3.DialogResult = DialogResult.No;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    iBtn1.Text = btn1.Text = "بله";
                    iBtn2.Text = btn2.Text = "خير";
                    iBtn3.Text = btn3.Text = "انصراف";
                    btn1.DialogResult = DialogResult.Yes;
                    btn2.DialogResult = DialogResult.No;
                    btn3.DialogResult = DialogResult.Cancel;
                    break;
            }
            // The five pictures share one location, and only the picture matching the icon is made
            // visible. Any other icon value, such as None, shows no picture.
            switch (icon)
            {
                // Error, Hand and Stop share one enum value, so all three take this case. It also
                // reveals the copy and save buttons, the pointer and the clickable help label.
                case MessageBoxIcon.Error:
                    pbError.Visible = true;
                    btnErrorCopy.Visible = true;
                    btnFile.Visible = true;

                    pbPointer.Visible = true;
                    lblErrorDescription.Visible = true;
                    break;

                case MessageBoxIcon.Warning:
                    pbExclamation.Visible = true;
                    break;

                case MessageBoxIcon.Information:
                    pbInformation.Visible = true;
                    break;

                case MessageBoxIcon.Question:
                    pbQuestion.Visible = true;
                    break;

            }
        }

        /// <summary>
        /// Joins HSDate.Now, formatted with the given pattern, and the application version. The
        /// result heads the copied text and serves as the default save file name.
        /// </summary>
        string GetTimeAndVersion()
        {
            return TELVEVIO.DATA.Types.HSDate.Now.ToString("Error_YYYYMMDD_HHmmss__V") + TELVEVIO.IO.Helper.Application.Version;
        }

        /// <summary>
        /// Turns off the application-wide wait cursor while the dialog is open, so the dialog does
        /// not show a busy pointer.
        /// </summary>
        private void frmPersianMessageBox_Load(object sender, EventArgs e)
        {
            lstWasWaitCursor = System.Windows.Forms.Application.UseWaitCursor;
            System.Windows.Forms.Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Used by both the Ctrl+C menu item and the copy button. It builds the timestamp and
        /// version, then the full message, then the user code and name, each block separated by
        /// blank lines.
        /// </summary>
        private void iCopy_Click(object sender, EventArgs e)
        {
            try
            {
                System.Text.StringBuilder emailErrorMessage = new System.Text.StringBuilder();
                emailErrorMessage.Append(GetTimeAndVersion());
                emailErrorMessage.Append(System.Environment.NewLine);
                emailErrorMessage.Append(System.Environment.NewLine);
                emailErrorMessage.Append(fullText);
                emailErrorMessage.Append(System.Environment.NewLine);
                emailErrorMessage.Append(System.Environment.NewLine);
                emailErrorMessage.Append("T3-Code: ");
                emailErrorMessage.Append(LogedUserT3Code == null ? "" : LogedUserT3Code);
                emailErrorMessage.Append(System.Environment.NewLine);
                emailErrorMessage.Append("T3-Title: ");
                emailErrorMessage.Append(LogedUserT3Name == null ? "" : LogedUserT3Name);
                emailErrorMessage.Append(System.Environment.NewLine);

                // Clipboard failures are swallowed by the empty catch, so the dialog stays open
                // and no message appears.
                Clipboard.SetData(DataFormats.Text, emailErrorMessage.ToString());
            }
            catch { }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that value, so each menu item ends
        /// the dialog exactly as its matching button would.
        /// </summary>
        private void iBtn1_Click(object sender, EventArgs e)
        {
            DialogResult = btn1.DialogResult;
        }

        private void iBtn2_Click(object sender, EventArgs e)
        {
            DialogResult = btn2.DialogResult;
        }

        private void iBtn3_Click(object sender, EventArgs e)
        {
            DialogResult = btn3.DialogResult;
        }

        /// <summary>
        /// Restores whatever wait-cursor state Load recorded, including true if a busy operation
        /// showed the dialog.
        /// </summary>
        private void PersianMB_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Windows.Forms.Application.UseWaitCursor = lstWasWaitCursor;
        }

        /// <summary>
        /// Asks for a target file, writes a UTF-8 report there, then opens the path. Any failure,
        /// including the in-use check below, ends in the empty catch and shows nothing.
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.Title = "لطفا نام فايل و مسير ذخيره شدن فايل را انتخاب کنيد";
                saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.FileName = GetTimeAndVersion() + ".txt";
                string path = "";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    path = saveFileDialog1.FileName;
                    // The check is case-sensitive, so "log.TXT" becomes "log.TXT.txt".
                    if (!path.EndsWith(".txt"))
                    {
                        path += ".txt";
                    }

                    // This exception goes straight to the empty catch, so no report is written and
                    // the file is not opened.
                    if (TELVEVIO.IO.Helper.Files.IsFileInUse(path))
                        throw new Exception("فايل مورد نظر باز است. لطفا آن را ببندید يا فايل ديگري را انتخاب کنيد.");

                    Encoding encoding = Encoding.UTF8;

                    // The report holds the saved path, instruction text, a contact line, the user
                    // code and name, and finally the full rewritten message.
                    System.Text.StringBuilder emailErrorMessage = new System.Text.StringBuilder();
                    emailErrorMessage.Append(path);
                    emailErrorMessage.Append(System.Environment.NewLine);
                    emailErrorMessage.Append("لطفا فایل ذخیره شده در مسیر فوق را به رابط دانشگاه تحویل دهید تا به آدرس ذیل ایمیل نمايند:");
                    emailErrorMessage.Append(System.Environment.NewLine);
                    emailErrorMessage.Append("support@helpdesk.example");
                    emailErrorMessage.Append(System.Environment.NewLine);
                    emailErrorMessage.Append(System.Environment.NewLine);
                    emailErrorMessage.Append("T3-Code: ");
                    emailErrorMessage.Append(LogedUserT3Code == null ? "" : LogedUserT3Code);
                    emailErrorMessage.Append(System.Environment.NewLine);
                    emailErrorMessage.Append("T3-Title: ");
                    emailErrorMessage.Append(LogedUserT3Name == null ? "" : LogedUserT3Name);
                    emailErrorMessage.Append(System.Environment.NewLine);
                    emailErrorMessage.Append("شرح پیام دريافتی از سامانه: ");
                    emailErrorMessage.Append(System.Environment.NewLine);
                    emailErrorMessage.Append(fullText);
                    System.IO.File.WriteAllText(path, emailErrorMessage.ToString(), encoding);
                }
                // Opens the path with the shell's associated program.
                System.Diagnostics.Process.Start(path);
            }
            catch { }
        }

        /// <summary>
        /// Clicking the help label starts the same save flow as the file button.
        /// </summary>
        private void lblErrorDescription_Click(object sender, EventArgs e)
        {
            btnFile_Click(sender, e);
        }
    }
}

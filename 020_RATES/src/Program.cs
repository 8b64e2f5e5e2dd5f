/*
 * Starts the WinForms application and drives the session flow. After process-wide setup through
 * BELDEVAN, it shows the login form; on a successful login it runs the main form in a loop with
 * the logged-in user set on Personnel. The main form's DialogResult picks the next step: Retry
 * restarts the application, Abort shows the year form and then reopens the main form, and any
 * other result ends the loop. A static wait form, if one is set, is shown after login and closed
 * once the main form returns. Any exception escaping this flow is shown in a message box instead
 * of ending the process unhandled.
 */
using System;
using System.Windows.Forms;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Forms;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.Cache;
using RATES.Forms;

namespace RATES
{
    static class Program
    {
        /// <summary>
        /// Relative folder name that ends in a backslash, so a file name can be appended to it
        /// directly.
        /// </summary>
        internal const string UpdateFolder = @"Update\";
        /// <summary>
        /// Shared wait form. Main shows it after login, then closes, disposes and nulls it when the
        /// main form returns or a Retry login restarts.
        /// </summary>
        internal static WaitOverForm _TmpForWait;

        /// <summary>
        /// نقطه شروع اصلی برنامه
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any form is created; WinForms rejects
            // SetCompatibleTextRenderingDefault once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Must run before the login form opens, because the login and main forms read
                // shared state through BELDEVAN.
                BELDEVAN.SetThisRunTime();
                frmLogin fl = new frmLogin();
                Application.Run(fl);
                // Both OK and a non-null LogedUser are required; any other way of closing the
                // login form falls through to the Retry check or ends Main.
                if (fl.DialogResult == DialogResult.OK && fl.LogedUser != null)
                {
                    if (_TmpForWait != null)
                        try { _TmpForWait.Show(); }
                        catch { }
                    Personnel user = fl.LogedUser;
                    bool keepRunning = true;
                    // Each pass opens a fresh main form for the same user, so an Abort from the
                    // main form returns here instead of ending the program.
                    while (keepRunning)
                    {
                        // The user is set before each main form is built and cleared after it
                        // closes. Errors while clearing are ignored so that closing down can
                        // continue.
                        Personnel.SetLogedUser(user);
                        frmMain MForm = new frmMain();
                        Application.Run(MForm.SetSkinToForm(null));
                        try { Personnel.SetLogedUser(null); }
                        catch { }
                        if (_TmpForWait != null)
                        {
                            try
                            {
                                _TmpForWait.Close();
                                _TmpForWait.Dispose();
                                _TmpForWait = null;
                            }
                            catch { }
                        }
                        // Retry stops the loop first and then calls Application.Restart, which
                        // ends this process and launches a new instance.
                        if (MForm.DialogResult == DialogResult.Retry)
                        {
                            keepRunning = false;
                            Application.Restart();
                        }
                        else if (MForm.DialogResult == DialogResult.Abort)
                        {
                            // Abort lets the user pick a year. On OK, the login form's year list
                            // is updated from the client's current year, and the loop reopens the
                            // main form.
                            Form frm = new frmYears();
                            Application.Run(frm);
                            if (frm.DialogResult == DialogResult.OK)
                                frmLogin.SetLstYears(BELDEVAN.Client.CurrenClientYear4Char);
                        }
                        else
                            keepRunning = false;
                    }
                }
                else if (fl.DialogResult == DialogResult.Retry)
                {
                    // A Retry from the login form also closes the wait form before restarting.
                    if (_TmpForWait != null)
                        try
                        {
                            _TmpForWait.Close();
                            _TmpForWait.Dispose();
                            _TmpForWait = null;
                        }
                        catch
                        { }
                    Application.Restart();
                }
            }
            catch (Exception exc)
            {
                try
                {
                    // The message is followed by three line breaks and then the full exception
                    // text, including the stack trace.
                    PersianMB.ShowMessage(null,
                    string.Format("{0}{1}{1}{1}{2}",
                    exc.Message, Environment.NewLine, exc.ToString()));
                }
                catch (Exception ex)
                {
                    // If the detailed box itself fails, the two messages are shown separately. A
                    // further failure is swallowed so Main still returns.
                    try
                    {
                        PersianMB.ShowMessage(null, ex.Message);
                        PersianMB.ShowMessage(null, exc.Message);
                    }
                    catch{ }
                }
            }
        }

        /// <summary>
        /// Ver comes from Application.ProductVersion, and patch comes from the assembly's
        /// description attribute. Both are passed to BELDEVAN. TryParse leaves patch at 0 unless
        /// the description is a whole number from 0 to 255: "12" gives 12, while "300" or "x" gives
        /// 0. If the attribute is missing, the `as` cast yields null and reading Description
        /// throws, which the catch below rewraps.
        /// </summary>
        public static void GETVERS(out string Ver, out byte patch)
        {
            Ver = "";
            patch = 0;

            try
            {
                Ver = Application.ProductVersion;
                byte.TryParse((Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyDescriptionAttribute)) as System.Reflection.AssemblyDescriptionAttribute).Description, out patch);
                BELDEVAN.SetClientVer(Ver, patch);
            }
            catch (Exception e)
            {
                // The new exception carries the localized text, then the original message and the
                // full exception text, separated by line breaks.
                throw new Exception(string.Format("خطاي ناشناخته در هنگام بارگذاری فايل‌ها،{0}لطفا مجددا سعي کنيد{0}{1}{0}{0}{2}", Environment.NewLine, e.Message, e.ToString()));
            }
        }
    }
}

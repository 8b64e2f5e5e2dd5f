/*
 * Supplies fixed password-related message texts and a helper that folds several exceptions into
 * one.
 */
using System;

namespace TELVEVIO.DATA
{
    public static class Errors
    {
        public const string USER_EnterTrueOldPass = "رمز عبور فعلي را صحيح وارد كنيد";
        public const string USER_EnterNewPass = "رمز عبور جديد را وارد نكرده\u200Cايد";
        public const string USER_NewPassNotIsRepPass = "تكرار رمز عبور صحيح وارد نشده است";

        /// <summary>
        /// Skips null entries and joins every Message, one per line, then a blank line, then every
        /// full ToString text; the new exception carries no InnerException.
        /// </summary>
        public static Exception ExceptionMerger(params Exception[] exs)
        {
            string lRetMs = "";
            string lRetEx = "";
            foreach (var lEx in exs)
                if (lEx != null)
                {
                    lRetMs += lEx.Message + Environment.NewLine;
                    lRetEx += lEx.ToString() + Environment.NewLine;
                }
            return new Exception(lRetMs + Environment.NewLine + lRetEx);
        }
    }
}

using System;
using System.Windows.Forms;

namespace TELVEVIO.DATA.Interfaces.UI.Forms
{
    /// <summary>
    /// The wait indicators come in two pairs, StartWaitCu with StopWaitCu and StartWaitForm with
    /// StopWaitForm, and each start has its matching stop. CallQuesstion returns only a yes or no
    /// bool, while CallQuesstion3Type returns a DialogResult so a third answer can be told apart.
    /// CallSendErrorAndSaveIt is obsolete, so new callers use CallSendError(Exception).
    /// SetFieldEnableOrVisible takes the state first and the control name second.
    /// </summary>
    public interface IBaseForm
    {
        /// <summary>
        ///  آیتمی که باید حذف شود تایید شد
        /// </summary>
        bool CallCanDelete(string objectToDelet);


        /// <summary>
        ///  آیتمهای این صفحه با موفقیت حذف شدند
        /// </summary>
        void CallObjectDeleted();


        /// <summary>
        ///  آیتمهای این صفحه با موفقیت ذخیره شدند
        /// </summary>
        void CallObjectSaved();

        /// <summary>
        /// èÝÇÍ ÑÇ ÝÝÇá ãí ÇäÌÇã  CallOnLoad
        /// </summary>
        void CallOnLoad();


        /// <summary>
        ///  پرسش تایید کاربر
        /// </summary>
        /// <Param  Name="Quess">پرسش</Param>
        /// <returns>آیا کاربر تایید کرده که این عمل تکمیل شود</returns>

        bool CallQuesstion(string Quess);

        /// <summary>
        /// Send Exception to Frame Window With OnError Argument
        /// </summary>
        void CallSendError(string message);

        /// <summary>
        /// ارائه خطای ورودی به فرم
        /// </summary>
        /// <param name="ex">خطا</param>
        void CallSendError(Exception ex);

        /// <summary>
        /// ارائه خطای ورودی به فرم
        /// </summary>
        /// <param name="ex">خطا</param>
        [Obsolete("USE CallSendError(Exception ex) Instead")]
        void CallSendErrorAndSaveIt(Exception ex);

        /// <summary>
        /// Send Exception to Frame Window With OnError Argument
        /// </summary>
        void CallSendMessage(string message);

        /// <summary>
        /// انتخاب پیش فرض در عملیات لازم
        /// </summary>
        void DoDefaultSelection();
 
        /// <summary>
        ///  فعال سازی این فرم بر اساس اتمام عمل انتظار
        /// </summary>
        void EnableThisOnWaitAction();

        /// <summary>
        /// پرسش ترتیب دار و سه جوابی کاربر
        /// </summary>
        /// <param name="Quess">پرسش</param>
        /// <returns>جواب پرسش</returns>
        DialogResult CallQuesstion3Type(string Quess);

        /// <summary>
        /// کد پیغام در صورت دور شدن از فرم
        /// </summary>
        string  MessageCode { set; get; }
      
 
        /// <summary>
        /// کلیدی را برای نمایش یا غیر فعالنمودن مشخص می  کند 
        /// </summary>
        /// <param name="Name">نام ContorL</param>
        /// <param name="towhat">وضعیت</param>
        void SetFieldEnableOrVisible(bool towhat, string Name);
  
        /// <summary>
        /// نمایش فرم انتظار
        /// </summary>
        void StartWaitCu();


        /// <summary>
        /// نمایش فرم انتظار فعال
        /// </summary>
        void StartWaitForm();


        /// <summary>
        /// عدم نمایش فرم انتظار
        /// </summary>
        void StopWaitCu();

        /// <summary>
        /// عدم نمایش فرم انتظار
        /// </summary>
        void StopWaitForm();

    }
}

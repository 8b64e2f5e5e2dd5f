/*
 * Persian success, prompt and notice texts kept as public constants, where each {0} takes one
 * argument supplied by the caller.
 */
namespace MessagesAndErrors
{
    public static class Messages
    {
        /// <summary>
        /// Const values are copied into callers when compiled, so edits reach other assemblies only
        /// after those are rebuilt.
        /// </summary>
        public const string SaveSuccessful = "ذخیره اطلاعات با موفقیت انجام شد";
        public const string SelectValueFor = "لطفا مقدار {0} را انتخاب کنید";
        public const string NoValueDefinedFor = "مقداری برای {0} تعریف نشده است";
        public const string SendToSuccessful = "ارسال اطلاعات به {0} با موفقیت انجام شد";
        public const string SendToFailed = "ارسال اطلاعات به {0} انجام نشد";
        public const string ValueForHasNotChanged = "مقدار {0} تغییر نکرده است";
        public const string SaveDataForFirst = "ابتدا اطلاعات {0} را ذخیره کنید";
        /// <summary>
        /// Holds no placeholder, so it can be shown without formatting.
        /// </summary>
        public const string OperationSuccessful = "عملیات با موفقیت انجام شد";
        public const string NoItemIsSelectedFor = "گزینه ای برای {0} انتخاب نشده است"; 



    }
}

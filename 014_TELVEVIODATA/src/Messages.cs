/*
 * Keeps the user-facing message texts, several of them fragments that a caller joins with other
 * text before display.
 */
namespace TELVEVIO.DATA
{
    public static class Messages
    {
        /// <summary>
        /// Declared static readonly rather than const, so assemblies that read these fields get the
        /// current text at run time instead of copying it when they compile.
        /// </summary>
        public static readonly string DataSaved = "اطلاعات مورد نظر ذخيره شد.";
        public static readonly string FileNotFound = "فايل مورد نظر پيدا نشد يا دسترسي به آن وجود ندارد";
        public static readonly string DirectoryCanNotCreate = "امكان ايجاد پوشه\u200Cي مورد نظر وجود ندارد";
        public static readonly string SaveDataFileFailed = "ذخيره\u200Cي اطلاعات انجام نشد";
        public static readonly string DesrializeError = "خطا در تبديل اطلاعات";
        public static readonly string EnterdDataIsNotCorrect = "اطلاعات وارد شده صحيح نمي\u200Cباشد";
        public static readonly string ConnectionDataError = "مشخصات ارتباط با سرور صحيح نيست";
        public static readonly string ConnectionFailed = "ارتباط با سرور برقرار نمي\u200Cشود";
        public static readonly string UsernameOrPassFaild = "نام كاربري يا رمز عبور صحيح نمي\u200Cباشد";
        /// <summary>
        /// The three Entery_X_ fragments start with a space and have no subject, so a caller puts
        /// the field's label in front, for example label + Entery_X_NotEnterded.
        /// </summary>
        public static readonly string Entery_X_NotEnterded = " وارد نشده است.";
        public static readonly string Entery_X_SelectedNotValid = " انتخابي معتبر نيست.";
        public static readonly string Entery_X_EnterdNotValid = " وارد شده معتبر نيست.";
        public static readonly string FormDataChangedSaveIt = "اطلاعات ذخيره نشده است، مي\u200Cخواهيد ذخيره كنيد؟";
        public static readonly string FormDoYouWantToExit = "آيا مي\u200Cخواهيد خارج شويد؟";
        public static readonly string DataDeleted = "اطلاعات مورد نظر حذف شد.";
        /// <summary>
        /// Used as a pair around the item's name: DoyouWantToDelete0 + name + DoyouWantToDelete1
        /// puts the name inside double quotes in the question.
        /// </summary>
        public static readonly string DoyouWantToDelete0 = "آيا مي\u200Cخواهيد \"";
        public static readonly string DoyouWantToDelete1 = "\" را حذف كنيد";
        public static readonly string NotAccess = "شما براي اين كار مجوز نداريد";
        public static readonly string LockNotFound = "قفل برنامه پيدا نشد";

        public static readonly string NameIsNotValid = "نام وارد شده معتبر نيست";
        public static readonly string NameDuplicated = "نام وارد شده تكراري است";
        public static readonly string CodeIsNotValid = "كد وارد شده معتبر نيست";
        public static readonly string CodeDuplicated = "كد وارد شده تكراري است";

        /// <summary>
        /// Contains the literal token $XX$, which stays in the shown text unless the caller
        /// replaces it with a label.
        /// </summary>
        public static readonly string EnterdValuForDollarXXDollarIsNotValid = "مقدار انتخابي براي \" $XX$ \" معتبر نيست";
        public static readonly string BL_DS_WrongPASS = "رمز عبور تنظيم شده براي ارتباط سرور APS با سرور DS صحيح نيست";
    }
}

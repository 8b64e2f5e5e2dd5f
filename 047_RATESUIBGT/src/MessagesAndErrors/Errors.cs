/*
 * Persian error texts held as public constants; entries with numbered placeholders are format
 * strings whose arguments callers supply, for example through string.Format, and the rest are
 * shown unchanged.
 */
namespace MessagesAndErrors
{
    public static class Errors
    {
        public const string ValueMustBeGreaterThan = "مقدار باید بیشتر از {0} باشد";
        public const string ValueMustBeLessThan = "مقدار باید کمتر از {0} باشد";

        /// <summary>
        /// Takes two arguments in order; string.Format given only one throws FormatException.
        /// </summary>
        public const string TotalValueMustOfBeGreaterThan = "مجموع مقادیر {0} باید بیشتر از {1} باشد";
        public const string TotalValueOfMustBeLessThan = "مجموع مقادیر {0} باید کمتر از {1} باشد";

        public const string ProblemConnectingToServer = "مشکلی در ارتباط با سرور پیش آمده است";

        public const string InvalidValue = "مقدار وارد شده معتبر نیست";

        public const string PredictIsLockedBySetad = "پیش بینی از طرف ستاد قفل شده است";



    }
}

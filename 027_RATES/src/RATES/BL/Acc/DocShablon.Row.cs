/*
 * The nested ShablonExceptions pairs an Exception with the index of the template row it concerns;
 * -1 means the whole template. The static instances cover template-level problems. The three
 * shared Exception objects are wrapped with a row index by the *AndIndex factories, so every
 * result from one factory carries the same Exception object.
 */
using System;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;

namespace RATES.BL.Acc
{
    public partial class DocShablon
    {
        public class ShablonExceptions
        {
            /// <summary>
            /// Template-level results all use index -1 and are single shared instances.
            /// </summary>
            public static readonly ShablonExceptions NameOfShablon = new ShablonExceptions(-1,
                "نام الگو تعريف نشده است");

            public static readonly ShablonExceptions NorowsForShablon = new ShablonExceptions(-1,
                "تعداد رديف‌هاي تعريف شده مناسب نيست");

            public static readonly ShablonExceptions NonAoutoRow = new ShablonExceptions(-1,
                "حداقل يكي از رديف‌ها بايد خودكار باشد تا الگو بتواند سند را تراز كند. رديف خودكار انتخاب نشده است");

            public static readonly Exception NonAccCode = new Exception("كد حساب انتخاب نشده است");
            public static readonly Exception NonAccCodeM = new Exception("سطح رديف معين است اما كد حساب معين انتخاب نشده است");
            public static readonly Exception NonAccCodeJ = new Exception("كد حساب جزء معين انتخاب نشده است");

            /// <summary>
            /// Wraps an existing exception as given; the string overload instead builds a new
            /// Exception from the message.
            /// </summary>
            public ShablonExceptions(int rowIndex, Exception ex)
            {
                this.ex = ex;
                this.rowIndex = rowIndex;
                
            }
            public ShablonExceptions(int rowIndex, string ex)
            {
                this.ex = new Exception(ex);
                this.rowIndex = rowIndex;
                
            }
            int rowIndex;

            public int RowIndex
            {
                get { return rowIndex; }
                
            }
            Exception ex;

            public Exception Ex
            {
                get { return ex; }
                
            }
            /// <summary>
            /// For example, NonAccCodeAndIndex(2) gives RowIndex 2, with Ex being the shared
            /// NonAccCode instance.
            /// </summary>
            public static ShablonExceptions NonAccCodeAndIndex(int index)
            {
                return new ShablonExceptions(index, NonAccCode);
            }
            public static ShablonExceptions NonAccCodeMAndIndex(int index)
            {
                return new ShablonExceptions(index, NonAccCodeM);
            }
            public static ShablonExceptions NonAccCodeJAndIndex(int index)
            {
                return new ShablonExceptions(index, NonAccCodeJ);
            }
        }
    }
}

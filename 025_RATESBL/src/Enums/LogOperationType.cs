/*
 * Defines eight fixed log operation kinds as a class with named singleton values, each holding a
 * display name and an index from 0 to 7. Each value is created on the first read of its property,
 * and later reads return that same instance. Integer, byte and string conversions all resolve to
 * these same instances. AllTypes builds its list by running every entry of Indexes through the
 * integer conversion, so Indexes and that conversion's switch have to list the same numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Enums
{
    [Serializable]
    public class LogOperationType : BaseEnum
    {
        /// <summary>
        /// Stays null until AllTypes is first read, and after that it holds the built list.
        /// </summary>
        private static ReadOnlyCollection<LogOperationType> _AllTypes = null;

        /// <summary>
        /// The order here sets the order of AllTypes. An index that the integer conversion does not
        /// handle would put a null entry into that list.
        /// </summary>
        public static readonly int[] Indexes = new int[] {
	                                                        0,
	                                                        1,
	                                                        2,
	                                                        3,
	                                                        4,
	                                                        5,
	                                                        6,
	                                                        7
                                                        };

        public static ReadOnlyCollection<LogOperationType> AllTypes
        {
            get
            {
                // The list is built once, on first access. For example, idx 3 casts to UpdatePMA,
                // and later calls return the cached read-only wrapper.
                if (_AllTypes == null)
                {
                    List<LogOperationType> all = new List<LogOperationType>(Indexes.Length);
                    // Each cast goes through the integer conversion operator below, so no new
                    // instances are created here.
                    foreach (int idx in Indexes)
                        all.Add((LogOperationType)idx);
                    _AllTypes = all.AsReadOnly();
                }
                return _AllTypes;
            }
        }


        #region Define Types

		private static LogOperationType add;
		private const string S0 = "ايجاد";

		/// <summary>
		///  ایجاد
		/// </summary>
		public static LogOperationType Add
		{
			// The value is created only on first access with name S0 and index 0, and each later
			// read returns the stored instance.
			get { if (add == null) add = new LogOperationType(S0, 0); return add; }
		}


		private static LogOperationType update;
		private const string S1 = "ويرايش";

		/// <summary>
		///  ویرایش
		/// </summary>
		public static LogOperationType Update
		{
			get { if (update == null) update = new LogOperationType(S1, 1); return update; }
		}


		private static LogOperationType delete;
		private const string S2 = "حذف";

		/// <summary>
		///  حذف
		/// </summary>
		public static LogOperationType Delete
		{
			get { if (delete == null) delete = new LogOperationType(S2, 2); return delete; }
		}


		private static LogOperationType updatePMA;
		private const string S3 = "ويرايش مجوز دسترسي";

		/// <summary>
		///  ویرایش مجوز دسترسی
		/// </summary>
		public static LogOperationType UpdatePMA
		{
			get { if (updatePMA == null) updatePMA = new LogOperationType(S3, 3); return updatePMA; }
		}


		private static LogOperationType terminate;
		private const string S4 = "بستن نشست";

		/// <summary>
		///  بستن نشست
		/// </summary>
		public static LogOperationType Terminate
		{
			get { if (terminate == null) terminate = new LogOperationType(S4, 4); return terminate; }
		}


		private static LogOperationType eXOutput;
		private const string S5 = "خروجي";

		/// <summary>
		///  خروجي
		/// </summary>
		public static LogOperationType EXOutput
		{
			get { if (eXOutput == null) eXOutput = new LogOperationType(S5, 5); return eXOutput; }
		}


		private static LogOperationType read;
		private const string S6 = "خواندن";

		/// <summary>
		///  خواندن
		/// </summary>
		public static LogOperationType Read
		{
			get { if (read == null) read = new LogOperationType(S6, 6); return read; }
		}


		private static LogOperationType error;
		private const string S7 = "خطا";

		/// <summary>
		///  خطا
		/// </summary>
		public static LogOperationType Error
		{
			get { if (error == null) error = new LogOperationType(S7, 7); return error; }
		}



        #endregion

        
        /// <summary>
        /// The constructor is private, so the eight static properties are the only places where
        /// instances come into being.
        /// </summary>
        private LogOperationType( string nameFA, int index )
        {
			this.index = index;
			this.nameFA = nameFA;
        }


        /// <summary>
        /// Scans AllTypes in index order and compares nameFA by exact character match. Text that
        /// matches no name, including null, gives null.
        /// </summary>
        public static implicit operator LogOperationType( string nameFa )
        {
            foreach ( LogOperationType item in AllTypes )
                if ( item.nameFA == nameFa )
                    return item;

            return null;
        }


        /// <summary>
        /// Widens the byte to an int and reuses the integer switch, so byte 7 gives Error and byte
        /// 200 gives null.
        /// </summary>
        public static implicit operator LogOperationType( byte index )
        { return ( LogOperationType ) ( ( int ) index ); }

        
        public static implicit operator LogOperationType( int index )
        {
            // Only 0 through 7 have cases. Any other value, including negatives, falls through to
            // the null return.
            switch ( index )
			{
                case 0: return Add;
                case 1: return Update;
                case 2: return Delete;
                case 3: return UpdatePMA;
                case 4: return Terminate;
                case 5: return EXOutput;
                case 6: return Read;
                case 7: return Error;
			}

            return null;
        }
    }

}

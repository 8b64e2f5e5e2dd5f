/*
 * Defines three fixed values with indexes 1 to 3, using the same lazy pattern: properties create
 * and cache each instance, and the int conversion maps an index to its property. AllTypes lists
 * the values in Indexes order, and the string conversion finds one by exact name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using RATES.BL;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA;

namespace RATES.BL.Acc.ExtraEnums
{
    [Serializable]
    public class T12 : BaseEnum
    {
		#region Singleton pattern

		private static System.Collections.ObjectModel.ReadOnlyCollection<T12> _AllTypes;
		/// <summary>
		/// Each entry here needs a matching case in the int conversion, because AllTypes converts
		/// the entries in this order.
		/// </summary>
		public readonly static int[] Indexes = new int[] { 1,2,3};
		private const string S1 = "تامين اجتماعي";
		private const string S2 = "خدمات درماني";
		private const string S3 = "ساير";

		private static T12 social;
		private static T12 nHS;
        private static T12 other;

		private T12(string nameFA, int index)
		{
			this.index = index;
			this.nameFA = nameFA;
		}

        /// <summary>
        /// Indexes other than 1, 2 or 3 return null; for example, (T12)2 gives the same object as
        /// NHS.
        /// </summary>
        public static implicit operator T12(int index)
        {
            switch (index)
            {
                case 1:
                    return Social;
                case 2:
                    return NHS;
                case 3:
                    return Other;
            }
            return null;
		}
        
		/// <summary>
		/// Built once from Indexes and cached, so later reads return the same read-only list of
		/// three items.
		/// </summary>
		public static ReadOnlyCollection<T12> AllTypes
		{
			get
			{
				if (_AllTypes == null)
				{
					List<T12> genericList = new List<T12>(Indexes.Length);
					foreach (int i in Indexes) {
						genericList.Add((T12)i);
				}
					_AllTypes = genericList.AsReadOnly();
                }
				return _AllTypes;
                }
	}
		#endregion

		#region Instances

		public static T12 Social
		{
			get
			{
				if (social == null)
				{
					social = new T12(S1, 1);
				}
				return social;
			}
		}

		public static T12 NHS
		{
			get
			{
				if (nHS == null)
				{
					nHS = new T12(S2, 2);
				}
				return nHS;
			}
		}

		public static T12 Other
		{
			get
			{
				if (other == null)
				{
					other = new T12(S3, 3);
				}
				return other;
			}
		}

		#endregion

		/// <summary>
		/// Returns the item whose name matches the input exactly and case-sensitively; an unknown
		/// or null string returns null. Running this builds AllTypes if needed, which creates all
		/// three instances.
		/// </summary>
		public static implicit operator T12(string nameFa)
		{
			foreach (T12 item in AllTypes)
			{
				if (item.nameFA == nameFa)
					return item;
			}
			return null;
		}
	}
}

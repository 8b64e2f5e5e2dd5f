using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK
{
	[Serializable()]
	public class BuyTypes : BaseEnum
	{
		const string S0 = "داخلي", S1 = "خارجي", S2 = "مشترك";
		/// <summary>
		/// Matches the Persian name exactly; an unknown name gives null rather than an exception.
		/// </summary>
		public static implicit operator BuyTypes(String nameFa)
		{
			foreach (var t in AllTypes)
				if (t.nameFA == nameFa) return t;
			return null;
		}
		static System.Collections.ObjectModel.ReadOnlyCollection<BuyTypes> _AllTypes;
		/// <summary>
		/// همه انواع وضعيت خريد مجاز در سيستم را نشان مي دهد
		/// </summary>	
		public static System.Collections.ObjectModel.ReadOnlyCollection<BuyTypes> AllTypes
		{
			get
			{
				// Built once from Indexes; the list is not locked, so concurrent first reads may
				// build it twice.
				if (BuyTypes._AllTypes == null)
				{
					List<BuyTypes> result = new List<BuyTypes>(Indexes.Length);

					foreach (var index in Indexes)

						result.Add(index);

					BuyTypes._AllTypes = result.AsReadOnly();
				}
				return BuyTypes._AllTypes;
			}
		} 
		/// <summary>
		/// نوع خريد متناظر با شاخص داده شده را مي دهد
		/// </summary>
		public static implicit operator BuyTypes(int index)
		{
			// Only 0, 1 and 2 map to a type; any other index gives null.
			switch (index)
			{
				case 0: return BuyTypes.Internal;
				case 1: return BuyTypes.External;
				case 2: return BuyTypes.Together;
			}

			return null;
		}
		/// <summary>
		/// نوع تامينکنندگان داخلي را مي دهد
		/// </summary>
		private static BuyTypes _internal;
		public static BuyTypes Internal
		{
			get
			{
				// Each type is created once and reused, so instances can be compared by reference.
				if (_internal == null)
				{
					_internal = new BuyTypes(S0, 0);
				} return _internal;
			}
		}
		/// <summary>
		/// نوع تامينکنندگان خارجي را مي دهد
		/// </summary>
		private static BuyTypes external;
		public static BuyTypes External
		{
			get
			{
				if (external == null)
				{
					external = new BuyTypes(S1, 1);
				} return external;
			}
		}
		/// <summary>
		/// نوع تامينکنندگاني را مي دهد که هم تامينکنندگان داخلي هستند و هم خارجي
		/// </summary>
		private static BuyTypes together;
		public static BuyTypes Together
		{
			get
			{
				if (together == null)
				{
					together = new BuyTypes(S2, 2);
				} return together;
			}
		}
		private BuyTypes(string nameFA, int index)
		{
			this.index = index; this.nameFA = nameFA;
		}
		/// <summary>
		/// شاخص هاي استفاده شده در اين فضاء از نام گذاري را نشان مي دهد
		/// </summary>
		public static readonly int[] Indexes = new int[] { 0, 1, 2 };
	}
}

/*
 * Two fixed instances, Budget (index 1) and Cost (index 2), built on first access and reused after
 * that.
 */
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.CRDT.RatesPlus
{
	[Serializable]
	public class Enum : BaseEnum
	{
		private Enum(string nameFA, int index)
		{
			this.index = index;
			this.nameFA = nameFA;
		}
		/// <summary>
		/// Turns 1 into Budget and 2 into Cost; any other integer gives null, so code converting
		/// stored numbers must handle null.
		/// </summary>
		public static implicit operator Enum(int index)
		{
			switch (index)
			{

				case 2: return Cost;
				case 1: return Budget;
			}
			return null;
		}
		

        private const string S1 = "بودجه اي";
        private const string S2 = "هزينه اي";
		private static Enum budget, cost; 

		public static readonly int[] Indexes = new int[] {
			1,
			2
		};

		public static Enum Budget { get { if (budget == null) { budget = new Enum(S1, 1); }; return budget; } }
		public static Enum Cost { get { if (cost == null) { cost = new Enum(S2, 2); }; return cost; } }
	}
}

using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
	[Serializable]
	public class T30 : BaseEnum
	{
		#region Effort

		private static System.Collections.ObjectModel.ReadOnlyCollection<T30> _AllTypes;

		private const string S1 = "تغيير در موجودي در انبار";
		private const string S2 = "غلات";
		private const string S3 = "نفت و فراورده هاي نفتي";
		private const string S4 = "ساير اقلام استراتژيک";
		private const string S5 = "تغيير در ساير موجودي ها";
		private const string S6 = "مواد و ملزومات";
		private const string S7 = "کارهاي ناتمام";
		private const string S8 = "کالاهاي تمام شده/کالاهاي براي فروش مجدد";
		private const string S9 = "مطالعات مربوط به تغيير در موجودي انبار";
		private const string S10 = "مخارج جانبي مربوط به تغيير در موجودي انبار";


		private static T30 stockChange;
		private static T30 cereal; //غلات
		private static T30 oil;//نفت و فراورده هاي نفتي
		private static T30 strategicItems;//ساير اقلام استراتژيک
		private static T30 otherStockChange;//تغيير در ساير موجودي ها
		private static T30 materialsAndSupplies;//مواد و ملزومات
		private static T30 unfinishedWork;//کارهاي ناتمام
		private static T30 finishedWork;//کالاهاي تمام شده/کالاهاي براي فروش مجدد
		private static T30 studiesOfStockChange;//مطالعات مربوط به تغيير در موجودي انبار
		private static T30 utilitiesOfStockChange;//مخارج جانبي مربوط به تغيير در موجودي انبار


		/// <summary>
		/// AllTypes converts each of these numbers through the int operator, so every entry here
		/// needs a matching branch there, or a null lands in the list.
		/// </summary>
		public static readonly int[] Indexes = new int[] { 
        1,2,3,4,5,6,7,8,9,10 };

		/// <summary>
		/// Not public, so the ten static properties are the only source of instances.
		/// </summary>
		T30(string nameFA, int index)
		{
			this.index = index;
			this.nameFA = nameFA;

		}

		public static implicit operator T30(int index)
		{
			// Any number outside 1 to 10 yields null rather than throwing, so callers must check
			// the result.
			return index == 1 ? T30.StockChange :
				index == 2 ? T30.Cereal :
				index == 3 ? T30.Oil :
				index == 4 ? T30.StrategicItems :
				index == 5 ? T30.OtherStockChange :
				index == 6 ? T30.MaterialsAndSupplies :
				index == 7 ? T30.UnfinishedWork :
				index == 8 ? T30.FinishedWork :
				index == 9 ? T30.StudiesOfStockChange :
				index == 10 ? T30.UtilitiesOfStockChange :
				null;
		}

		/// <summary>
		/// Matches the Persian label exactly, character for character; an unknown or null label
		/// returns null. The first call builds AllTypes and with it all ten instances.
		/// </summary>
		public static implicit operator T30(string nameFa)
		{
			foreach (T30 t in AllTypes)
				if (t.nameFA == nameFa)
					return t;
			return null;
		}

		public static System.Collections.ObjectModel.ReadOnlyCollection<T30> AllTypes
		{
			get
			{
				// Built once on first access and then cached; the list order follows Indexes.
				if (_AllTypes == null)
				{
					List<T30> all = new List<T30>(Indexes.Length);
					foreach (int i in Indexes)
						all.Add(i);
					_AllTypes = all.AsReadOnly();
				}
				return _AllTypes;
			}
		}

		#endregion

		public static T30 StockChange
		{
			get
			{
				// Created on first use and reused afterward, so lookups by number or by label hand
				// back this same object.
				if (stockChange == null)
					stockChange = new T30(S1, 1);
				return stockChange;
			}
		}

		public static T30 Cereal//غلات
		{
			get
			{
				if (cereal == null)
					cereal = new T30(S2, 2);
				return cereal;
			}
		}

		public static T30 Oil//نفت و فراورده هاي نفتي
		{
			get
			{
				if (oil == null)
					oil = new T30(S3, 3);
				return oil;
			}
		}

		public static T30 StrategicItems//ساير اقلام استراتژيک
		{
			get
			{
				if (strategicItems == null)
					strategicItems = new T30(S4, 4);
				return strategicItems;
			}
		}

		public static T30 OtherStockChange//تغيير در ساير موجودي ها
		{
			get
			{
				if (otherStockChange == null)
					otherStockChange = new T30(S5, 5);
				return otherStockChange;
			}
		}

		public static T30 MaterialsAndSupplies//مواد و ملزومات
		{
			get
			{
				if (materialsAndSupplies == null)
					materialsAndSupplies = new T30(S6, 6);
				return materialsAndSupplies;
			}
		}

		public static T30 UnfinishedWork//کارهاي ناتمام
		{
			get
			{
				if (unfinishedWork == null)
					unfinishedWork = new T30(S7, 7);
				return unfinishedWork;
			}
		}

		public static T30 FinishedWork//کالاهاي تمام شده/کالاهاي براي فروش مجدد
		{
			get
			{
				if (finishedWork == null)
					finishedWork = new T30(S8, 8);
				return finishedWork;
			}
		}

		public static T30 StudiesOfStockChange//مطالعات مربوط به تغيير در موجودي انبار
		{
			get
			{
				if (studiesOfStockChange == null)
					studiesOfStockChange = new T30(S9, 9);
				return studiesOfStockChange;
			}
		}

		public static T30 UtilitiesOfStockChange//مخارج جانبي مربوط به تغيير در موجودي انبار
		{
			get
			{
				if (utilitiesOfStockChange == null)
					utilitiesOfStockChange = new T30(S10, 10);
				return utilitiesOfStockChange;
			}
		}
	}
}

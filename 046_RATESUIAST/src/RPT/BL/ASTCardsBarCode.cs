/*
 * Row objects for a barcode report. The CreateList overloads build one item per source row from
 * articles, from a single string, or from card rows. In each case the code goes into Bc1, and for
 * card rows getByKind picks which field supplies it by SerialKind. Bc2 to Bc6 keep their "0"
 * default because none of these methods sets them.
 */
using System.Collections.Generic;
using RATES.BL.AST;
using RATES.BL.STK;
using RATES.UI.AST.RPT.Design;
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;

namespace RATES.UI.AST.RPT.BL
{
	class ASTCardsBarCode
	{
		string goodsl1name;
		/// <summary>
		/// Only the card-row overload fills this; article items leave it null.
		/// </summary>
		public string GoodsL1Name
		{
			get { return goodsl1name; }
			set
			{
				if (goodsl1name == value) return;
				goodsl1name = value;
			}
		}
		#region Not DesignTime
		/// <summary>
		/// "0" is also what getByKind returns for an unmatched kind, so an unset code and an
		/// unmatched kind print the same.
		/// </summary>
		string bc1 = "0";
		public string Bc1
		{
			get { return bc1; }
			set
			{
				if (bc1 == value) return;
				bc1 = value;
			}
		}

		string bc2 = "0";
		public string Bc2
		{
			get { return bc2; }
			set
			{
				if (bc2 == value) return;
				bc2 = value;
			}
		}

		string bc3 = "0";
		public string Bc3
		{
			get { return bc3; }
			set
			{
				if (bc3 == value) return;
				bc3 = value;
			}
		}

		string bc4 = "0";
		public string Bc4
		{
			get { return bc4; }
			set
			{
				if (bc4 == value) return;
				bc4 = value;
			}
		}

		string bc5 = "0";
		public string Bc5
		{
			get { return bc5; }
			set
			{
				if (bc5 == value) return;
				bc5 = value;
			}
		}

		string bc6 = "0";
		public string Bc6
		{
			get { return bc6; }
			set
			{
				if (bc6 == value) return;
				bc6 = value;
			}
		}

		/// <summary>
		/// Defaults to 2, which SerialKind reads as the enum member with that value.
		/// </summary>
		int serialKindIndex = 2;
		public int SerialKindIndex
		{
			get { return serialKindIndex; }
			set
			{
				if (serialKindIndex == value) return;
				serialKindIndex = value;
			}
		}

		/// <summary>
		/// Shares serialKindIndex with SerialKindIndex, so setting either changes both; no range
		/// check is made on the cast.
		/// </summary>
		public SerialKind SerialKind
		{

			get { return (SerialKind)serialKindIndex; }
			set
			{
				if (serialKindIndex == (int)value) return;
				serialKindIndex = (int)value;
			}
		}
		public string GoodsName
		{
			get;
			set;
		}


		#endregion

		#region methods

		/// <summary>
		/// Maps each article's Code to Bc1 and Name to GoodsName; an empty list yields an empty
		/// result.
		/// </summary>
		public static List<ASTCardsBarCode> CreateList(List<Articles> data)
		{
			List<ASTCardsBarCode> res = new List<ASTCardsBarCode>();
			ASTCardsBarCode item = new ASTCardsBarCode();
			foreach (Articles art in data)
			{
				item = new ASTCardsBarCode();
				item.bc1 = art.Code;
				item.GoodsName = art.Name;
				res.Add(item);
			}
			return res;
		}
		/// <summary>
		/// Returns a single item, not a list, with Bc1 set to the given string.
		/// </summary>
		public static ASTCardsBarCode CreateList(string data)
		{
			ASTCardsBarCode item = new ASTCardsBarCode();
			item = new ASTCardsBarCode();
			item.bc1 = data;
			return item;
		}

		public static List<ASTCardsBarCode> CreateList(SerialKind kind, List<AST_CardRPTBase> data)
		{
			List<ASTCardsBarCode> res = new List<ASTCardsBarCode>();
			ASTCardsBarCode item = new ASTCardsBarCode();
			foreach (AST_CardRPTBase cb in data)
			{
				item = new ASTCardsBarCode();
				item.GoodsL1Name = cb.GoodsL1Name;
				// Adding before Bc1 is set still works because the list holds a reference to the
				// same object.
				res.Add(item);

				item.bc1 = getByKind(cb, kind);
			}
			return res;
		}

		/// <summary>
		/// Numeric fields are turned into text with ToString, so Serial 42 becomes "42"; kinds not
		/// listed give "0".
		/// </summary>
		private static string getByKind(AST_CardRPTBase cb, SerialKind kind)
		{
			switch (kind)
			{
				case SerialKind.SETADSERIALSTR: return cb.SETADSERIALSTR;
				case SerialKind.L0SERIALSTR: return cb.L0SERIALSTR;
				case SerialKind.NewCardCodeForSort: return cb.NewCardCodeForSort.ToString();
				case SerialKind.Serial: return cb.Serial.ToString();
				case SerialKind.Id: return cb.Id.ToString();
				default: return "0";
			}

		}

		#endregion




	}
}

using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces;

namespace RATES.BL.STK
{
	/// <summary>
	/// نمايانگر يک سطر برگه شمارش انبار
	/// </summary>
	[Serializable()]
	public class EnumerateDataRow : BaseObject, IBaseNameCode
	{
		/// <summary>
		///ستون هاي مشترک براي درج و به روزآوري در بانک اطلاعات براي حذف استفاده مي شوند.
		/// </summary>
		internal const string SP_Save = "USP_STK_SAVE_EnumerateDataRow", SP_Load = "usp_STK_LOAD_EnumerateDataRow";

		#region Data Member
		private int eDId;
		private int artId;
		private double quantityL1, quantityL2, quantityL3;
		private int rowNo; private byte lastEnLevel;
		private double onSystem; private long code;
		private string locaLCode = String.Empty; private string name = String.Empty;
		private string measureName = String.Empty; private int t3Id;
		/// <summary>
		/// نمایش مقدار سیستمی بر اساس سال مالی و مرکز کالا نگهداشت شده است
		/// </summary>
		private static bool ShowSystemValue(int t3Id)
		{
			// Always false, so Finished alone decides whether SystemQuan reveals recorded stock.
			return false;
		}
		#endregion
		internal EnumerateDataRow(EnumerateData ed, int t3Id)
		{
			this.t3Id = t3Id; lastEnLevel = ed.LastEnLevel;
			// Numbering continues after the rows the sheet already holds, starting at 1 for an
			// empty sheet.
			rowNo = ed.GetCurrentRowCount() + 1;

			eDId = ed.Id;
		}
		private EnumerateDataRow() { }

		#region IntellegentProperties
		/// <summary>
		/// نشان زني سطر در صورتي که درست باشد نشان مي دهد که حداقل پيشينه کد گذاري شده در سطر جاري
		/// عدد صفر نيست.
		/// </summary>
		public bool Enumerated { get { return lastEnLevel > 0; } }
		/// <summary>
		/// نشان زني سطر در صورتي که درست باشد نشان مي دهد که سطر مورد نظر به تعداد درست در همه مراحل به مطلوب رسيده است. در نتيجه ديگر تغيير در آن قابل قبول نيست
		/// </summary>
		public bool Finished { get { return lastEnLevel == 3 || HasTrueQuanL3; } }
		/// <summary>
		/// در صورتي که درست باشد معمول 1 است در صورتي که موجودي در انبار بيشتر از مقدار ثبت شده در سيستم باشد موجودي همواره همان مقدار ثبت شده در سيستم است
		/// </summary>
		public bool HasTrueQuanL1
		{
			get
			{
				// Level 0 means no round has been counted yet, so a zero count never matches
				// before counting starts.
				return (lastEnLevel == 1 || (lastEnLevel == 2 || lastEnLevel == 3))
					   && quantityL1 == onSystem;
			}
		}
		/// <summary>
		/// در صورتي که درست باشد معمول 2 است در صورتي که موجودي در انبار بيشتر از مقدار ثبت شده در سيستم باشد موجودي همواره همان مقدار ثبت شده در سيستم است
		/// </summary>
		public bool HasTrueQuanL2
		{
			get
			{
				// A second count equal to the first is accepted even when both differ from
				// recorded stock, e.g. 8 then 8 against 10.
				return HasTrueQuanL1
					   ||((lastEnLevel == 2 || lastEnLevel == 3) && (quantityL2 == onSystem
										 || quantityL2 == quantityL1));
			}
		}
		/// <summary>
		/// در صورتي که درست باشد معمول 3 است در صورتي که موجودي در انبار بيشتر از مقدار ثبت شده در سيستم باشد موجودي همواره همان مقدار ثبت شده در سيستم است
		/// </summary>
		public bool HasTrueQuanL3
		{
			get
			{
				// Round three is accepted if it matches the recorded stock or repeats either
				// earlier count, e.g. counts 7, 9, 7 against 10 accept 7 at level 3.
				return HasTrueQuanL2 ||
					   (lastEnLevel == 3)
						   &&
						   (
							   quantityL3 == onSystem || quantityL3 == quantityL2
							   || quantityL3 == quantityL1
						   );
			}
		}
		/// <summary>
		/// تعداد نادرستي موجودي که در سطر جاري توسط کاربر داده شده است
		/// </summary>
		public double WrongQuan
		{
			//چنانچه از سطر جاري رد شده باشيم همواره تعداد نادرستي برابر با صفر است
			get
			{
				// Once any round is accepted the row reports no discrepancy; otherwise it is the
				// latest round minus recorded stock, e.g. 12 counted against 10 gives 2.
				if (
					HasTrueQuanL3) return 0;
				switch (lastEnLevel)
				{
					case 0:
						return 0;
					case 1:
						return quantityL1 - onSystem;
					case 2:
						return quantityL2 - onSystem;
					case 3:
						return quantityL3 - onSystem;
					default:
						return 0;
				}
			}

		}
		#endregion

		#region NOT-Intellegent Properties
		/// <summary>
		/// بازيابي يا تعيين سطح جاري کد گذاري سطر انبارگرداني
		/// اگر عدد صفر يا يک باشد هنوز کد گذاري انجام نشده است
		/// </summary>
		public byte LastEnLevel
		{
			get { return lastEnLevel; }
			set
			{
				if (lastEnLevel == value) return;
				lastEnLevel = value;
				mustSave = true;
			}
		}
		/// <summary>
		/// شمارش مرحله يک موجودي قطعه
		/// </summary>
		public double QuantityL1
		{
			get { return quantityL1; }
			set
			{
				// A round can only be written while the row sits at the level just before it (0
				// for L1, 1 for L2, 2 for L3); negative values, unchanged values and rows already
				// accepted are silently ignored.
				if (LastEnLevel != 0 || quantityL1 == value || value < 0 || HasTrueQuanL3) return;
				quantityL1 = value;
				mustSave = true;
			}
		}
		/// <summary>
		/// شمارش مرحله دوم موجودي قطعه
		/// </summary>
		public double QuantityL2
		{
			// Once the first round matches the recorded stock, the second-round value reads as the
			// first round, so saved rows carry the accepted count forward.
			get { if (HasTrueQuanL1) return QuantityL1; return quantityL2; }
			set
			{
				if (LastEnLevel != 1 || quantityL2 == value || value < 0 || HasTrueQuanL3) return;
				quantityL2 = value;
				mustSave = true;
			}
		}
		/// <summary>
		/// شمارش مرحله سوم موجودي قطعه
		/// </summary>
		public double QuantityL3
		{
			// Same carry-forward as QuantityL2: once round two (or round one) is accepted, round
			// three reads as that value.
			get { if (HasTrueQuanL2) return QuantityL2; return quantityL3; }
			set
			{
				if (LastEnLevel != 2 || quantityL3 == value || value < 0 || HasTrueQuanL3) return;
				quantityL3 = value;
				mustSave = true;
			}
		}
		/// <summary>
		/// شماره ی سطر نمایش داده شده بر ی سطر ها
		/// </summary>
		public int RowNo
		{
			get { return rowNo; }
			internal set
			{
				if (rowNo == value) return;
				rowNo = value;
				mustSave = true;
			}
		}
		#endregion

		#region Article_Relaited Property
		/// <summary>
		/// بازيا-تعيين کالايي که در سطر جاري به عنوان قطعه تخصيص داده شده است را نشان مي دهد
		/// </summary>
		public int GoodId { get { return artId; } }
		/// <summary>
		/// نام قطعه تصيص يافته به سطر جاري از طريق نام مشخص مي شود
		/// در صورتي ورود جديد بودن سطر فيلد جاري خالي است
		/// </summary>
		public string Name
		{
			get
			{
				// An empty name is the trigger to load article fields lazily; if the article
				// cannot be found the name stays empty and every read retries the lookup.
				if (string.IsNullOrEmpty(name))
					SetArticleDataToField();
				
				return name;
			}
		}
		/// <summary>
		/// مقدار موجودي موجود در سيستم را نشان مي دهد مقدار
		/// اين فيلد فقط مي تواند خواندني باشد و از اين طريق درج يا ويرايش نشود
		/// </summary>
		public string SystemQuan { get { if (Finished ||
			ShowSystemValue(t3Id)) return onSystem.ToString(ToStringFormat); return "--"; } }

		public string MeasureName { get { return measureName; } }

		/// <summary>
		/// کد کالای سطر داراي سطر جاري
		/// هنگام بازيابي اطلاعات سطر و چنانچه شماره کد داده شده
		/// از طريق نام شناساگر از بانک يافت نشود عدد صفر را باز مي گرداند
		/// </summary>
		public int ArtId
		{
			get { return artId; }
			set
			{
				if (artId == value) return;
				// Dropping the cache forces ArticleData to reload the new article on next access.
				_Article = null;
				name = String.Empty; code = 0;
				artId = value; mustSave = true;
			}
		}

		[NonSerialized]
		private Articles _Article;

		public string LocalCode
		{
			get
			{
				if (string.IsNullOrEmpty(name))
					SetArticleDataToField();
				// A local code equal to the main code is shown as empty, matching
				// SetArticleDataToField.
				if (code.ToString() == locaLCode)
					return "";
				return locaLCode;
			}
		}

		private void SetArticleDataToField()
		{
			var a = ArticleData();
			name = a == null ? string.Empty : a.Name;
			code = a == null ? 0 : Convert.ToInt64(a.Code);
			locaLCode = a == null ? string.Empty :
				a.Code == a.LocalCode ? string.Empty : a.LocalCode;
			measureName = a == null ? string.Empty : a.MeasureName;
		}

		public long Code
		{
			get
			{
				if (string.IsNullOrEmpty(name))
					SetArticleDataToField();
				return code;
			}
		}
		/// <summary>
		/// بازيابي کالاي تخصيص يافته به سطر جاري
		/// </summary>
		/// <returns>کالاي تخصيص يافته به سطر جاري</returns>
		public Articles ArticleData()
		{
			// The cached article is refetched when missing or when ArtId has changed; lookup by
			// code is preferred once a code is known, and any lookup failure leaves the cache
			// null.
			if (_Article == null || _Article.Id != artId)
				if (artId > 0)
				{
					try
					{
						if (code == 0 && artId > 0) _Article = Articles.FindById(artId, t3Id);
						else if (code > 0) _Article = Articles.GetByCode(t3Id, code.ToString());
					}
					catch { _Article = null; }
				}
				else
				{
					_Article = null;
				}
			return _Article;
		}

		public void ArticleData(Articles a)
		{
			if (a == null) return;
			bool e = BaseNameCode.ISEqualByCompare(_Article, a);
			// The article can only be replaced on rows not yet saved and not loaded from the
			// database.
			if (!e)
				if (CanDelete)
				{
					artId = a.Id;
					_Article = a;
					SetArticleDataToField();
				}
		}
		#endregion

		/// <summary>
		/// تنظيم کد کالا و مقدار موجودي برحسب سطي انبارگرداني
		/// </summary>
		public void SetRowData(Articles a, double quan)
		{
			this.ArticleData(a);
			// The quantity goes to the round after the current level; at level 3 or above nothing
			// is written.
			switch (lastEnLevel)
			{
				case 0:
					{
						this.QuantityL1 = quan;
						return;
					}
				case 1:
					{
						this.QuantityL2 = quan;
						return;
					}
				case 2:
					{
						this.QuantityL3 = quan;
						return;
					}
				default:
					{
						return;
					}
			}
		}

		internal SP_Parameter[] GetParams()
		{
			// Quantity parameters go through the getters, so carried-forward counts are saved
			// rather than the raw fields.
			return new[]{
				new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id),
				new SP_Parameter(ParamType.Int, "@EId", ParameterDirection.Input, eDId),
				new SP_Parameter(ParamType.Int, "@ArtId", ParameterDirection.Input, artId),
				new SP_Parameter(ParamType.Float, "@QuantityL1", ParameterDirection.Input, this.QuantityL1),
				new SP_Parameter(ParamType.Float, "@QuantityL2", ParameterDirection.Input, this.QuantityL2),
				new SP_Parameter(ParamType.Float, "@QuantityL3", ParameterDirection.Input, this.QuantityL3),
				new SP_Parameter(ParamType.Int, "@RowNo", ParameterDirection.Input, this.RowNo)
			};
		}

		public const string ToStringFormat = "###,###.########";
		public bool LoadBySystem { get { return loadBySystem; } }
		private bool loadBySystem;

		public bool CanDelete
		{
			get
			{
				// Only rows never stored and not built from database data may be deleted or
				// re-pointed to another article.
				return Id <= 0 && !LoadBySystem;
			}
		}
		/// <summary>
		/// ايجاد يک نمونه جديد از سطر انبارگرداني که
		/// از طريق انتقال اطلاعات پايگاه امکان پذير است
		/// چنانچه تبديل ناموفق باشد مقدار خالي را باز مي گرداند
		/// </summary>
		public static EnumerateDataRow BaseConverter(DataContainer.DataRow dr)
		{
			try
			{
				EnumerateDataRow ed = new EnumerateDataRow { };
				ed.FillBy(dr);
				// Marks the row as database-loaded, which blocks deletion and article changes.
				ed.loadBySystem = true;
				return ed;
			}
			catch
			{ }
			// Any failure while filling from the data row yields null, and Load skips such rows.
			return null;
		}
		/// <summary>
		/// بازيابي تمامي سطرهاي يک برگه شمارش انبار
		/// </summary>
		public static List<EnumerateDataRow> Load(EnumerateData parent)
		{
			if (parent == null || parent.Id < 0) throw new Exception("اطلاعات وارد شده پذيرفته نشد.");
			// On the server the stored procedure runs directly; elsewhere the call is forwarded by
			// method name, so this method must keep its name.
			if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
			{
				EnumerateDataRow Row;
				DataContainer dc = RATES.BL.Helper.DALHelperForAPS.DoExecute(DALHash.STK,
									SP_Load,
									new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, -100),
									new SP_Parameter(ParamType.Int, "@LevelId", ParameterDirection.Input, -100),
									new SP_Parameter(ParamType.Int, "@ParentId", ParameterDirection.Input, parent.Id),
									new SP_Parameter(ParamType.Variant, "@Etc",
													 ParameterDirection.Input, string.Format("{0},{1}", parent.StockId, parent.YY)));
				List<EnumerateDataRow> result = new List<EnumerateDataRow>();
				bool SetRowNo = false;
				dc.AllRows().ForEach(delegate(DataContainer.DataRow dr)
				{
					Row = BaseConverter(dr);
					if (Row != null)
					{
						if (Row.rowNo < 1)
							SetRowNo = true;
						result.Add(Row);
					}
				});
				// If any row lacks a number, all rows are renumbered 1..n in load order,
				// discarding stored numbers.
				if (SetRowNo)
				{
					int i = 1;
					result.ForEach(delegate(EnumerateDataRow dr)
					{
						dr.rowNo = i;
						i++;
					});
				}
				return result;
			}
			return RATES.BL.Helper.APSHelper.Execute<EnumerateDataRow>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { parent }) as List<EnumerateDataRow>;
		}
		string IBaseNameCode.Code { get { return this.Code.ToString(); } }
		public int CompareByName(object a)
		{
			return BaseNameCode.CompareByName(this, a);
		}
		public byte Indicator { get { return 0; } }
		public int CompareTo(IBaseNameCode other)
		{
			return BaseNameCode.CompareTo(this, other);
		}
		public int Compare(IBaseNameCode x, IBaseNameCode y)
		{
			return BaseNameCode.CompareTo(x, y);
		}
	}
}

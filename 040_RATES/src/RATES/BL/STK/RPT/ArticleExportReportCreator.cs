/*
 * Holds the filter settings for the article export report and turns them into stored-procedure
 * parameters. A caller creates it with a T3 id, sets the party, article, stock, date, serial and
 * fee properties, then calls Load, which hands this instance to ArticleExportReport.Load.
 * GetParams is internal and reads the same properties back from an instance, adding the accrual
 * flag, to build the parameter array in a fixed order. Each setter except DateType returns early
 * when the value is unchanged, so repeated assignments leave the field untouched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Interfaces.ORG;
using RATES.BL.STK.Enums;
using RATES.DAL.Helper;

namespace RATES.BL.STK.RPT
{
	/// <summary>
	/// Summary description for ArticleExportReportCreator.
	/// </summary>

	[Serializable()]
	public class ArticleExportReportCreator: BASE
	{
		int t3id;
		string t1Name, t1Code; bool t1Divi;
		string artName, artCode; bool artDivi;
		int stkId; bool sTKDivi;
		/// <summary>
		/// Kept as a byte and exposed through DateType as ArticleReportDateTypes, so the enum value
		/// is cast on every read and write.
		/// </summary>
		byte dateType;
		DateTime fromDate, toDate;
		bool yyDivi, mmDivi;
		string serials; bool serialDivi;
		bool showFee;
		/// <summary>
		/// Starts empty and is only read here, through ConvertErrs; nothing in this class assigns
		/// it.
		/// </summary>
		public string _ConvertErrs = "";
		public ArticleExportReportCreator
			(
			int t3id
			)
		{
			this.t3id = t3id;
		}
		#region Get,Set
		public int T3Id
		{
			get{return t3id;}
			set
			{
				if(t3id == value)return;
				t3id = value;
			}
		}

		public string T1Name
		{
			get{return t1Name;}
			set
			{
				if(t1Name == value)return;
				t1Name = value;
			}
		}
		public string T1Code
		{
			get{return t1Code;}
			set
			{
				if(t1Code == value)return;
				t1Code = value;
			}
		}
		public bool T1Divi
		{
			get{return t1Divi;}
			set
			{
				if(t1Divi == value)return;
				t1Divi = value;
			}
		}
		public string ArtName
		{
			get{return artName;}
			set
			{
				if(artName == value)return;
				artName = value;
			}
		}
		public string ArtCode
		{
			get{return artCode;}
			set
			{
				if(artCode == value)return;
				artCode = value;
			}
		}
		/// <summary>
		/// اگر باشد مساوی انتخاب خواهیم شد و اگر نباشد مثل الگو عمل خواهیم کرد
		/// </summary>
		public bool ArtDivi
		{
			get{return artDivi;}
			set
			{
				if(artDivi == value)return;
				artDivi = value;
			}
		}
		public int StkId
		{
			get{return stkId;}
			set
			{
				if(stkId == value)return;
				stkId = value;
			}
		}
		public bool STKDivi
		{
			get{return sTKDivi;}
			set
			{
				if(sTKDivi == value)return;
				sTKDivi = value;
			}
		}

		/// <summary>
		/// Unlike the other setters this one has no equality check and always stores the value cast
		/// to byte.
		/// </summary>
		public ArticleReportDateTypes DateType
		{
			get{return (ArticleReportDateTypes) dateType;}
			set{ dateType = (byte)value;}
		}

		/// <summary>
		/// True for every DateType except WithoutDate; the dates are still sent when this is false.
		/// </summary>
		public bool UseDate
		{
			get{return dateType != (byte) ArticleReportDateTypes.WithoutDate;}
		}
		/// <summary>
		/// UseUserDate and UseCreateDate each test for one enum value, so at most one of them is
		/// true at a time.
		/// </summary>
		public bool UseUserDate
		{
			get { return DateType == ArticleReportDateTypes.UserDate; }
		}
		public bool UseCreateDate
		{
			get { return DateType == ArticleReportDateTypes.CreateDate; }
		}

		public DateTime FromDate
		{
			get{return fromDate;}
			set
			{
				if(fromDate == value)return;
				fromDate = value;
			}
		}
		public DateTime ToDate
		{
			get{return toDate;}
			set
			{
				if(toDate == value)return;
				toDate = value;
			}
		}
		public bool YyDivi
		{
			get{return yyDivi;}
			set
			{
				if(yyDivi == value)return;
				yyDivi = value;
			}
		}
		public bool MmDivi
		{
			get{return mmDivi;}
			set
			{
				if(mmDivi == value)return;
				mmDivi = value;
			}
		}

		public string Serials
		{
			get{return serials;}
			set
			{
				if(serials == value)return;
				serials = value;
			}
		}
		public bool SerialDivi
		{
			get{return serialDivi;}
			set
			{
				if(serialDivi == value)return;
				serialDivi = value;
			}
		}

		public bool ShowFee
		{
			get { return showFee; }
			set
			{
				if (showFee == value)return;
				showFee = value;
			}
		}
		
		#endregion Get,Set
		public string ConvertErrs()
		{
			return _ConvertErrs;
		}

		/// <summary>
		/// Instance shortcut for the static Load, passing this object as the creator.
		/// </summary>
		public List<ArticleExportReport> Load(IT3 userT3,bool IsAccrual)
		{
			return Load(userT3, this, IsAccrual);
		}

		internal static SP_Parameter[] GetParams(IT3 userT3,ArticleExportReportCreator creator,bool IsAccrual)
		{
			// Names and SQL types must match the procedure's parameters. DateType goes through
			// byte to int for the TinyInt slot. ToDate is moved to midnight at the start of the
			// next day, so a ToDate anywhere on day D becomes the first moment of D+1 and all of
			// day D lies before it.
			return new SP_Parameter[]
			{
				new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,creator.T3Id),
				new SP_Parameter(ParamType.NVarChar,"@T1Name",ParameterDirection.Input,creator.T1Name),
				new SP_Parameter(ParamType.VarChar,"@T1Code",ParameterDirection.Input,creator.T1Code),
				new SP_Parameter(ParamType.Bit,"@T1Divi",ParameterDirection.Input,creator.T1Divi),
				new SP_Parameter(ParamType.NVarChar,"@ArtName",ParameterDirection.Input,creator.ArtName),
				new SP_Parameter(ParamType.VarChar,"@ArtCode",ParameterDirection.Input,creator.ArtCode),
				new SP_Parameter(ParamType.Bit,"@ArtDivi",ParameterDirection.Input,creator.ArtDivi),

				new SP_Parameter(ParamType.Int,"@StkId",ParameterDirection.Input,creator.StkId),
				new SP_Parameter(ParamType.Bit,"@StkDivi",ParameterDirection.Input,creator.STKDivi),
				new SP_Parameter(ParamType.TinyInt,"@DateType",ParameterDirection.Input,(int)(byte)creator.DateType),
				new SP_Parameter(ParamType.DateTime,"@FromDate",ParameterDirection.Input,creator.FromDate),
				new SP_Parameter(ParamType.DateTime,"@ToDate",ParameterDirection.Input,creator.ToDate.Date.AddDays(1)),// to date inclusive
				new SP_Parameter(ParamType.Bit,"@YyDivi",ParameterDirection.Input,creator.YyDivi),
				new SP_Parameter(ParamType.Bit,"@MmDivi",ParameterDirection.Input,creator.MmDivi),

				new SP_Parameter(ParamType.VarChar,"@Serials",ParameterDirection.Input,creator.Serials),
				new SP_Parameter(ParamType.Bit,"@SerialDivi",ParameterDirection.Input,creator.SerialDivi),

				new SP_Parameter(ParamType.Bit,"@ShowFee",ParameterDirection.Input,creator.ShowFee),

				new SP_Parameter(ParamType.Bit,"@IsAccrual",ParameterDirection.Input,IsAccrual),
			};
		}
		/// <summary>
		/// Delegates the actual load to ArticleExportReport.Load with the creator and accrual flag
		/// unchanged.
		/// </summary>
		public static List<ArticleExportReport> Load(IT3 userT3,ArticleExportReportCreator creator,bool IsAccrual)
		{
			return ArticleExportReport.Load(userT3, creator, IsAccrual);
		}


	}
}

/*
 * Gathers the filter settings for a credit-remaining report about one organization unit and turns
 * them into grouped, numbered report rows. The public setters change a field and set the inherited
 * mustSave flag only when the new value differs. Load checks whether it is running on the server.
 * On the server it calls two stored procedures: the first covers the span up to FDate and its rows
 * are flagged IsLSTData, the second covers FDate to TDate. It then drops zero-value rows, groups
 * the rest by Groupdata, adds running and group totals and numbers each group's rows; elsewhere it
 * forwards the call through APSHelper.Execute by method name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;

namespace RATES.BL.RPT.CRDT
{
	/// <summary>
	/// The type is marked serializable, and off the server Load hands the whole instance to
	/// APSHelper.Execute.
	/// </summary>
	[Serializable()]
	public class CreditBookCreator : BaseObject
	{
		#region Fields, Properities

		protected int uT3Id;
		/// <summary>
		/// The constructor never assigns fDate or tDate, so both stay at default(DateTime) until
		/// FDate and TDate are set.
		/// </summary>
		protected DateTime fDate;
		protected DateTime tDate;
		/// <summary>
		/// Starts as the current client year converted to a string and is sent as a Char parameter.
		/// </summary>
		protected string actYear;
		protected bool showZeroRemain;
		/// <summary>
		/// The constructor sets all of these code and name filters to empty strings, so none of
		/// them reaches the parameter arrays as null unless a caller assigns null.
		/// </summary>
		protected string t1Code;
		protected string t1Name;
		protected string t2M;
		protected string t2MName;
		protected string t2D;
		protected string t2R;
		protected string t2RName;
		protected string t2B;
		protected string t2BName;
		protected string t2RH;
		protected string t2RHName;
		protected string t2F;
		protected string t2AZ;
		protected string t2AZName;
		protected string docOrgT3Code;
		protected string docOrgT3Name;
		protected string cCCode;
		protected string cCName;
		protected string cCGroupCode;
		protected string cCGroupName;
		protected string cCMainGroupCode;
		protected string cCMainGroupName;
		protected string pRCode;
		protected string pRName;
		/// <summary>
		/// The document-number range starts at 0 for both ends.
		/// </summary>
		protected int fDocNo;
		protected int tDocNo;
		protected short monyTypeId;
		/// <summary>
		/// The constructor sets the seven T2 flags to true and nDocOrgT3 and nMonyType to false.
		/// Each flag is passed as a Bit parameter whose effect is decided inside the procedures.
		/// </summary>
		protected bool nT2M;
		protected bool nT2D;
		protected bool nT2R;
		protected bool nT2B;
		protected bool nT2RH;
		protected bool nT2AZ;
		protected bool nT2F;
		protected bool nDocOrgT3;
		protected bool nMonyType;
		/// <summary>
		/// onlySetad and nDocOnly default to true through their initializers; allDocs and
		/// withAllUnitDocs keep the bool default of false.
		/// </summary>
		protected bool onlySetad = true;
		/// <summary>
		/// Copied from t3.ISSetad in the constructor; the ISSETAD setter is protected, so only this
		/// class or a subclass can change it later.
		/// </summary>
		protected bool iSSETAD;
		protected bool nDocOnly = true;
		protected bool allDocs;
		protected bool withAllUnitDocs;
		protected string t3SendecCode;
		/// <summary>
		/// This flag and useNdocNoInsteadDocNo are kept from both being true by their two setters.
		/// </summary>
		protected bool useControlCodeInsteadDocNo;
		protected bool useNdocNoInsteadDocNo;
		protected bool withoutYear;
		protected bool useUserDateInsteadOfDocDate;

		/// <summary>
		/// Kept so that T3 can return the same instance the constructor received.
		/// </summary>
		protected RATES.BL.Interfaces.ORG.IT3 _T3;

		/// <summary>
		/// Reads Id, ISSetad and Code from t3 straight away, so a null t3 throws a
		/// NullReferenceException. The constructor assigns the fields directly instead of going
		/// through the properties, so building an instance does not set mustSave.
		/// </summary>
		public CreditBookCreator(BL.Interfaces.ORG.IT3 t3)
		{
			uT3Id = t3.Id;
			_T3 = t3;
			iSSETAD = t3.ISSetad;
			t3SendecCode = t3.Code;

			// The year comes from the client helper at construction time, not when Load runs.
			actYear = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear.ToString();
			showZeroRemain = true;
			t1Code = "";
			t1Name = "";
			t2M = "";
			t2MName = "";
			t2D = "";
			t2R = "";
			t2RName = "";
			t2B = "";
			t2BName = "";
			t2RH = "";
			t2RHName = "";
			t2F = "";
			t2AZ = "";
			t2AZName = "";
			docOrgT3Code = "";
			docOrgT3Name = "";
			cCCode = "";
			cCName = "";
			cCGroupCode = "";
			cCGroupName = "";
			cCMainGroupCode = "";
			cCMainGroupName = "";
			pRCode = "";
			pRName = "";
			fDocNo = 0;
			tDocNo = 0;
			monyTypeId = -1;
			nT2M = true;
			nT2D = true;
			nT2R = true;
			nT2B = true;
			nT2RH = true;
			nT2AZ = true;
			nT2F = true;
			nDocOrgT3 = false;
			nMonyType = false;
		}

		public int UT3Id { get { return uT3Id; } }

		/// <summary>
		/// Like every public setter below, this one sets mustSave only when the value really
		/// changes; assigning the same date again leaves the flag as it was.
		/// </summary>
		public DateTime FDate
		{
			get { return fDate; }
			set
			{
				if (fDate != value)
				{
					fDate = value;
					mustSave = true;
				}
			}
		}

		public DateTime TDate
		{
			get { return tDate; }
			set
			{
				if (tDate != value)
				{
					tDate = value;
					mustSave = true;
				}
			}
		}

		/// <summary>
		/// String != in C# compares contents, so assigning an equal string held in a different
		/// object does not set mustSave.
		/// </summary>
		public string ActYear
		{
			get { return actYear; }
			set
			{
				if (actYear != value)
				{
					actYear = value;
					mustSave = true;
				}
			}
		}

		public bool ShowZeroRemain
		{
			get { return showZeroRemain; }
			set
			{
				if (showZeroRemain != value)
				{
					showZeroRemain = value;
					mustSave = true;
				}
			}
		}

		/// <summary>
		/// The code and name pairs are stored separately, and changing one does not update the
		/// other.
		/// </summary>
		public string T1Code
		{
			get { return t1Code; }
			set
			{
				if (t1Code != value)
				{
					t1Code = value;
					mustSave = true;
				}
			}
		}

		public string T1Name
		{
			get { return t1Name; }
			set
			{
				if (t1Name != value)
				{
					t1Name = value;
					mustSave = true;
				}
			}
		}

		public string T2M
		{
			get { return t2M; }
			set
			{
				if (t2M != value)
				{
					t2M = value;
					mustSave = true;
				}
			}
		}

		public string T2MName
		{
			get { return t2MName; }
			set
			{
				if (t2MName != value)
				{
					t2MName = value;
					mustSave = true;
				}
			}
		}

		public string T2D
		{
			get { return t2D; }
			set
			{
				if (t2D != value)
				{
					t2D = value;
					mustSave = true;
				}
			}
		}

		public string T2R
		{
			get { return t2R; }
			set
			{
				if (t2R != value)
				{
					t2R = value;
					mustSave = true;
				}
			}
		}

		public string T2RName
		{
			get { return t2RName; }
			set
			{
				if (t2RName != value)
				{
					t2RName = value;
					mustSave = true;
				}
			}
		}

		public string T2B
		{
			get { return t2B; }
			set
			{
				if (t2B != value)
				{
					t2B = value;
					mustSave = true;
				}
			}
		}

		public string T2BName
		{
			get { return t2BName; }
			set
			{
				if (t2BName != value)
				{
					t2BName = value;
					mustSave = true;
				}
			}
		}

		public string T2RH
		{
			get { return t2RH; }
			set
			{
				if (t2RH != value)
				{
					t2RH = value;
					mustSave = true;
				}
			}
		}

		public string T2RHName
		{
			get { return t2RHName; }
			set
			{
				if (t2RHName != value)
				{
					t2RHName = value;
					mustSave = true;
				}
			}
		}

		public string T2F
		{
			get { return t2F; }
			set
			{
				if (t2F != value)
				{
					t2F = value;
					mustSave = true;
				}
			}
		}

		public string T2AZ
		{
			get { return t2AZ; }
			set
			{
				if (t2AZ != value)
				{
					t2AZ = value;
					mustSave = true;
				}
			}
		}

		public string T2AZName
		{
			get { return t2AZName; }
			set
			{
				if (t2AZName != value)
				{
					t2AZName = value;
					mustSave = true;
				}
			}
		}

		public string DocOrgT3Code
		{
			get { return docOrgT3Code; }
			set
			{
				if (docOrgT3Code != value)
				{
					docOrgT3Code = value;
					mustSave = true;
				}
			}
		}

		public string DocOrgT3Name
		{
			get { return docOrgT3Name; }
			set
			{
				if (docOrgT3Name != value)
				{
					docOrgT3Name = value;
					mustSave = true;
				}
			}
		}

		public string CCCode
		{
			get { return cCCode; }
			set
			{
				if (cCCode != value)
				{
					cCCode = value;
					mustSave = true;
				}
			}
		}

		public string CCName
		{
			get { return cCName; }
			set
			{
				if (cCName != value)
				{
					cCName = value;
					mustSave = true;
				}
			}
		}

		public string CCGroupCode
		{
			get { return cCGroupCode; }
			set
			{
				if (cCGroupCode != value)
				{
					cCGroupCode = value;
					mustSave = true;
				}
			}
		}

		public string CCGroupName
		{
			get { return cCGroupName; }
			set
			{
				if (cCGroupName != value)
				{
					cCGroupName = value;
					mustSave = true;
				}
			}
		}

		public string CCMainGroupCode
		{
			get { return cCMainGroupCode; }
			set
			{
				if (cCMainGroupCode != value)
				{
					cCMainGroupCode = value;
					mustSave = true;
				}
			}
		}

		public string CCMainGroupName
		{
			get { return cCMainGroupName; }
			set
			{
				if (cCMainGroupName != value)
				{
					cCMainGroupName = value;
					mustSave = true;
				}
			}
		}

		public string PRCode
		{
			get { return pRCode; }
			set
			{
				if (pRCode != value)
				{
					pRCode = value;
					mustSave = true;
				}
			}
		}

		public string PRName
		{
			get { return pRName; }
			set
			{
				if (pRName != value)
				{
					pRName = value;
					mustSave = true;
				}
			}
		}

		public int FDocNo
		{
			get { return fDocNo; }
			set
			{
				if (fDocNo != value)
				{
					fDocNo = value;
					mustSave = true;
				}
			}
		}

		public int TDocNo
		{
			get { return tDocNo; }
			set
			{
				if (tDocNo != value)
				{
					tDocNo = value;
					mustSave = true;
				}
			}
		}

		/// <summary>
		/// Setting -1 back after another value counts as a change and sets mustSave.
		/// </summary>
		public short MonyTypeId
		{
			get { return monyTypeId; }
			set
			{
				if (monyTypeId != value)
				{
					monyTypeId = value;
					mustSave = true;
				}
			}
		}

		/// <summary>
		/// Every N flag setter follows the same compare, assign and mark pattern.
		/// </summary>
		public bool NT2M
		{
			get { return nT2M; }
			set
			{
				if (nT2M != value)
				{
					nT2M = value;
					mustSave = true;
				}
			}
		}

		public bool NT2D
		{
			get { return nT2D; }
			set
			{
				if (nT2D != value)
				{
					nT2D = value;
					mustSave = true;
				}
			}
		}

		public bool NT2R
		{
			get { return nT2R; }
			set
			{
				if (nT2R != value)
				{
					nT2R = value;
					mustSave = true;
				}
			}
		}

		public bool NT2B
		{
			get { return nT2B; }
			set
			{
				if (nT2B != value)
				{
					nT2B = value;
					mustSave = true;
				}
			}
		}

		public bool NT2RH
		{
			get { return nT2RH; }
			set
			{
				if (nT2RH != value)
				{
					nT2RH = value;
					mustSave = true;
				}
			}
		}

		public bool NT2AZ
		{
			get { return nT2AZ; }
			set
			{
				if (nT2AZ != value)
				{
					nT2AZ = value;
					mustSave = true;
				}
			}
		}

		public bool NT2F
		{
			get { return nT2F; }
			set
			{
				if (nT2F != value)
				{
					nT2F = value;
					mustSave = true;
				}
			}
		}

		public bool NDocOrgT3
		{
			get { return nDocOrgT3; }
			set
			{
				if (nDocOrgT3 != value)
				{
					nDocOrgT3 = value;
					mustSave = true;
				}
			}
		}

		public bool NMonyType
		{
			get { return nMonyType; }
			set
			{
				if (nMonyType != value)
				{
					nMonyType = value;
					mustSave = true;
				}
			}
		}

		/// <summary>
		/// The early return keeps mustSave untouched when the value does not change; only derived
		/// code can reach this setter.
		/// </summary>
		public bool ISSETAD
		{
			get { return iSSETAD; }
			protected set
			{
				if (iSSETAD == value) return;
				iSSETAD = value;
				mustSave = true;
			}
		}

		/// <summary>
		/// OnlySetad, NDocOnly, AllDocs and WithAllUnitDocs are independent of each other; no
		/// setter here changes another flag.
		/// </summary>
		public bool OnlySetad
		{
			get { return onlySetad; }
			set
			{
				if (onlySetad == value) return;
				onlySetad = value;
				mustSave = true;
			}
		}

		public bool NDocOnly
		{
			get { return nDocOnly; }
			set
			{
				if (nDocOnly == value) return;
				nDocOnly = value;
				mustSave = true;
			}
		}

		public bool AllDocs
		{
			get { return allDocs; }
			set
			{
				if (allDocs == value) return;
				allDocs = value;
				mustSave = true;
			}
		}

		public bool WithAllUnitDocs
		{
			get { return withAllUnitDocs; }
			set
			{
				if (withAllUnitDocs == value) return;
				withAllUnitDocs = value;
				mustSave = true;
			}
		}

		/// <summary>
		/// Starts as t3.Code and can be replaced only through this protected setter.
		/// </summary>
		public string T3SendecCode
		{
			get { return t3SendecCode; }
			protected set
			{
				if (t3SendecCode == value) return;
				t3SendecCode = value;
				mustSave = true;
			}
		}

		/// <summary>
		/// Setting this to true clears useNdocNoInsteadDocNo by writing the field directly, so the
		/// other setter's logic does not run. Example: both false, set this true → true/false; then
		/// set UseNdocNoInsteadDocNo true → that one true, this one false. Setting false touches
		/// nothing else.
		/// </summary>
		public bool UseControlCodeInsteadDocNo
		{
			get { return useControlCodeInsteadDocNo; }
			set
			{
				if (useControlCodeInsteadDocNo == value) return;
				useControlCodeInsteadDocNo = value;
				mustSave = true;

				if (useControlCodeInsteadDocNo == true)
				{
					useNdocNoInsteadDocNo = false;
				}
			}
		}

		/// <summary>
		/// This mirrors UseControlCodeInsteadDocNo: setting true clears the other flag's field, and
		/// setting false leaves it as it is.
		/// </summary>
		public bool UseNdocNoInsteadDocNo
		{
			get { return useNdocNoInsteadDocNo; }
			set
			{
				if (useNdocNoInsteadDocNo == value) return;
				useNdocNoInsteadDocNo = value;
				mustSave = true;

				if (useNdocNoInsteadDocNo == true)
				{
					useControlCodeInsteadDocNo = false;
				}
			}
		}

		public bool WithoutYear
		{
			get { return withoutYear; }
			set
			{
				if (withoutYear == value) return;
				withoutYear = value;
				mustSave = true;
			}
		}

		public bool UseUserDateInsteadOfDocDate
		{
			get { return useUserDateInsteadOfDocDate; }
			set
			{
				if (useUserDateInsteadOfDocDate == value) return;
				useUserDateInsteadOfDocDate = value;
				mustSave = true;
			}
		}


		/// <summary>
		/// Read-only; the instance can only be supplied through the constructor.
		/// </summary>
		public BL.Interfaces.ORG.IT3 T3
		{
			get { return _T3; }
		}
		internal long _RemainCretitForLastRow;

		#endregion

		#region Fields, Properities
		#region Loaders
		/// <summary>
		/// Returns the finished report rows for cbc. Which branch runs depends on
		/// RATES.BL.Helper.BELDEVAN.ExecutedIsServer, not on anything stored in cbc.
		/// </summary>
		public static List<CreditBookRow> Load(CreditBookCreator cbc)
		{
			if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
			{
				List<CreditBookRow> newList = new List<CreditBookRow>();

				// The first call uses GetParamsForLSTData, so it covers the span that ends at
				// cbc.FDate.
				DataContainer acquired = RATES.DAL.Helper.DALCaller.DoExecute((short)DBMethodSavePriority.HighPriority1, "usp" + "_CRDT_RPT_RemainCreditLSTData", GetParamsForLSTData(cbc));
				CreditBookRow acquiredCBR;
				// A null result or one with no data rows adds nothing, and the second query still
				// runs.
				if (acquired != null && acquired.Data.Count > 0)
				{
					foreach (DataContainer.DataRow dr in acquired.AllRows())
					{
						// BaseConverter can return null for a row, which is why both the flag
						// assignment and the add check for null.
						acquiredCBR = CreditBookRow.BaseConverter(dr);
						if (acquiredCBR != null)
							acquiredCBR.IsLSTData = true;
						// Rows whose FullValueForRow is 0 are dropped here, whatever the
						// ShowZeroRemain setting sent to the procedure.
						if (acquiredCBR != null && acquiredCBR.FullValueForRow() != 0)
						{
							newList.Add(acquiredCBR);
						}
					}
				}
				// The range rows are appended after the LST rows and are not given IsLSTData. This
				// order matters because the running totals below add rows in list order within
				// each group.
				acquired = RATES.DAL.Helper.DALCaller.DoExecute((short)DBMethodSavePriority.HighPriority1, "usp" + "_CRDT_RPT_RemainCredit", GetParams(cbc));
				if (acquired != null && acquired.Data.Count > 0)
				{
					foreach (DataContainer.DataRow dr in acquired.AllRows())
					{
						acquiredCBR = CreditBookRow.BaseConverter(dr);
						if (acquiredCBR != null && acquiredCBR.FullValueForRow() != 0)
						{
							newList.Add(acquiredCBR);
						}
					}
				}


				// These three accumulators are reset for every group.
				long RemainCreditForLastRow, RemainedCashForLastRow, RemainOfCreditForLastRow;
				// Rows are grouped by their Groupdata string. Each group's list keeps the order in
				// which rows were appended, so LST rows come before range rows within a group.
				Dictionary<string, List<CreditBookRow>> dicGroups = new Dictionary<string, List<CreditBookRow>>();
				List<CreditBookRow> othergroup = null;
				{
					string groupdata;
					foreach (CreditBookRow cbr in newList)
					{
						// Every row gets a back-reference to the creator before its Groupdata is
						// read.
						cbr._CreditBookCreator = cbc;
						groupdata = cbr.Groupdata;

						// The first row with a new key creates that key's list; later rows with
						// the same key join it.
						if (dicGroups.TryGetValue(groupdata, out othergroup))
						{
							othergroup.Add(cbr);
						}
						else
						{
							othergroup = new List<CreditBookRow>();
							othergroup.Add(cbr);
							dicGroups.Add(groupdata, othergroup);
						}
					}

					// newList is emptied and then refilled one group at a time, so the result is
					// ordered by group and keeps list order inside each group. Groups follow the
					// enumeration order of Dictionary.Values.
					newList.Clear();
					int Count = 0;
					foreach (List<CreditBookRow> l in dicGroups.Values)
					{
						RemainCreditForLastRow = 0;
						RemainedCashForLastRow = 0;
						RemainOfCreditForLastRow = 0;

						foreach (var cbr in l)
						{
							// _RemainCredit holds the running sum up to and including this row.
							// Example: RemainCreditForRow values 100, -30, 50 give 100, 70, 120,
							// and 120 becomes the group total.
							RemainCreditForLastRow += cbr.RemainCreditForRow();
							cbr._RemainCredit = RemainCreditForLastRow;
							// Cash and remain-of-credit are only summed as group totals and are
							// not stored per row.
							RemainedCashForLastRow += cbr.RemainCashForRow();
							RemainOfCreditForLastRow += cbr.RemainOfCreditForRow();
						}

						Count = l.Count;

						// A second pass is needed because the group totals are only complete after
						// the first loop has finished.
						for (int i = 0; i < Count; i++)
						{
							acquiredCBR = l[i];
							// The width is the digit count of Count plus one. Example: Count 12
							// gives width 3, so rows are numbered "001" to "012"; Count 5 gives
							// width 2, so "01" to "05".
							acquiredCBR.RowNo = (i + 1).ToString().PadLeft(Count.ToString().Length + 1, '0');
							// Every row in the group carries the same three totals as the group's
							// last row.
							acquiredCBR._RemainCreditForLastRow = RemainCreditForLastRow;
							acquiredCBR._RemainedCashForLastRow = RemainedCashForLastRow;
							acquiredCBR._RemainOfCreditForLastRow = RemainOfCreditForLastRow;
						}
						newList.AddRange(l);
					}

					return newList;
				}
			}

			// Gets this method's own name through reflection, so the remote side is called with
			// "Load".
			string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
			object result =
	RATES.BL.Helper.APSHelper.Execute<CreditBookCreator>(methodName, cbc);
			// mustSave is cleared after the remote call returns, whatever the result was.
			cbc.mustSave = false;
			// If the result is not a List<CreditBookRow>, the as cast makes the method return
			// null.
			return result as List<CreditBookRow>;
		}
		#endregion

		#region Select2000 for CreditBookCreator

		/// <summary>
		/// For Credits
		/// </summary>
		private static SP_Parameter[] GetParams(CreditBookCreator itemForSave)
		{
			// Builds 51 input parameters in a fixed order that matches the property list. Adding a
			// filter means enlarging this array and adding the same entry in GetParamsForLSTData.
			SP_Parameter[] returns = new SP_Parameter[51];
			returns[0] = new SP_Parameter(ParamType.Int, "@UT3Id", ParameterDirection.Input, itemForSave.UT3Id);
			// The main query uses the user's own FDate to TDate range.
			returns[1] = new SP_Parameter(ParamType.DateTime, "@FDate", ParameterDirection.Input, itemForSave.FDate);
			returns[2] = new SP_Parameter(ParamType.DateTime, "@TDate", ParameterDirection.Input, itemForSave.TDate);
			returns[3] = new SP_Parameter(ParamType.Char, "@ActYear", ParameterDirection.Input, itemForSave.ActYear);
			returns[4] = new SP_Parameter(ParamType.Bit, "@ShowZeroRemain", ParameterDirection.Input, itemForSave.ShowZeroRemain);
			returns[5] = new SP_Parameter(ParamType.Varchar, "@T1Code", ParameterDirection.Input, itemForSave.T1Code);
			returns[6] = new SP_Parameter(ParamType.Nvarchar, "@T1Name", ParameterDirection.Input, itemForSave.T1Name);
			returns[7] = new SP_Parameter(ParamType.Varchar, "@T2M", ParameterDirection.Input, itemForSave.T2M);
			returns[8] = new SP_Parameter(ParamType.Nvarchar, "@T2MName", ParameterDirection.Input, itemForSave.T2MName);
			returns[9] = new SP_Parameter(ParamType.Varchar, "@T2D", ParameterDirection.Input, itemForSave.T2D);
			returns[10] = new SP_Parameter(ParamType.Varchar, "@T2R", ParameterDirection.Input, itemForSave.T2R);
			returns[11] = new SP_Parameter(ParamType.Nvarchar, "@T2RName", ParameterDirection.Input, itemForSave.T2RName);
			returns[12] = new SP_Parameter(ParamType.Varchar, "@T2B", ParameterDirection.Input, itemForSave.T2B);
			returns[13] = new SP_Parameter(ParamType.Nvarchar, "@T2BName", ParameterDirection.Input, itemForSave.T2BName);
			returns[14] = new SP_Parameter(ParamType.Varchar, "@T2RH", ParameterDirection.Input, itemForSave.T2RH);
			returns[15] = new SP_Parameter(ParamType.Nvarchar, "@T2RHName", ParameterDirection.Input, itemForSave.T2RHName);
			returns[16] = new SP_Parameter(ParamType.Varchar, "@T2F", ParameterDirection.Input, itemForSave.T2F);
			returns[17] = new SP_Parameter(ParamType.Varchar, "@T2AZ", ParameterDirection.Input, itemForSave.T2AZ);
			returns[18] = new SP_Parameter(ParamType.Nvarchar, "@T2AZName", ParameterDirection.Input, itemForSave.T2AZName);
			returns[19] = new SP_Parameter(ParamType.Varchar, "@DocOrgT3Code", ParameterDirection.Input, itemForSave.DocOrgT3Code);
			returns[20] = new SP_Parameter(ParamType.Nvarchar, "@DocOrgT3Name", ParameterDirection.Input, itemForSave.DocOrgT3Name);
			returns[21] = new SP_Parameter(ParamType.Varchar, "@CCCode", ParameterDirection.Input, itemForSave.CCCode);
			returns[22] = new SP_Parameter(ParamType.Nvarchar, "@CCName", ParameterDirection.Input, itemForSave.CCName);
			returns[23] = new SP_Parameter(ParamType.Varchar, "@CCGroupCode", ParameterDirection.Input, itemForSave.CCGroupCode);
			returns[24] = new SP_Parameter(ParamType.Nvarchar, "@CCGroupName", ParameterDirection.Input, itemForSave.CCGroupName);
			returns[25] = new SP_Parameter(ParamType.Varchar, "@CCMainGroupCode", ParameterDirection.Input, itemForSave.CCMainGroupCode);
			returns[26] = new SP_Parameter(ParamType.Nvarchar, "@CCMainGroupName", ParameterDirection.Input, itemForSave.CCMainGroupName);
			returns[27] = new SP_Parameter(ParamType.Varchar, "@PRCode", ParameterDirection.Input, itemForSave.PRCode);
			returns[28] = new SP_Parameter(ParamType.Nvarchar, "@PRName", ParameterDirection.Input, itemForSave.PRName);
			returns[29] = new SP_Parameter(ParamType.Int, "@FDocNo", ParameterDirection.Input, itemForSave.FDocNo);
			returns[30] = new SP_Parameter(ParamType.Int, "@TDocNo", ParameterDirection.Input, itemForSave.TDocNo);
			returns[31] = new SP_Parameter(ParamType.Smallint, "@MonyTypeId", ParameterDirection.Input, itemForSave.MonyTypeId);
			returns[32] = new SP_Parameter(ParamType.Bit, "@NT2M", ParameterDirection.Input, itemForSave.NT2M);
			returns[33] = new SP_Parameter(ParamType.Bit, "@NT2D", ParameterDirection.Input, itemForSave.NT2D);
			returns[34] = new SP_Parameter(ParamType.Bit, "@NT2R", ParameterDirection.Input, itemForSave.NT2R);
			returns[35] = new SP_Parameter(ParamType.Bit, "@NT2B", ParameterDirection.Input, itemForSave.NT2B);
			returns[36] = new SP_Parameter(ParamType.Bit, "@NT2RH", ParameterDirection.Input, itemForSave.NT2RH);
			returns[37] = new SP_Parameter(ParamType.Bit, "@NT2AZ", ParameterDirection.Input, itemForSave.NT2AZ);
			returns[38] = new SP_Parameter(ParamType.Bit, "@NT2F", ParameterDirection.Input, itemForSave.NT2F);
			returns[39] = new SP_Parameter(ParamType.Bit, "@NDocOrgT3", ParameterDirection.Input, itemForSave.NDocOrgT3);
			returns[40] = new SP_Parameter(ParamType.Bit, "@NMonyType", ParameterDirection.Input, itemForSave.NMonyType);
			// Unlike the user filters, ISSETAD and T3SendecCode come from the unit given to the
			// constructor unless a subclass changes them.
			returns[41] = new SP_Parameter(ParamType.Bit, "@ISSETAD", ParameterDirection.Input, itemForSave.ISSETAD);
			returns[42] = new SP_Parameter(ParamType.Bit, "@OnlySetad", ParameterDirection.Input, itemForSave.OnlySetad);
			returns[43] = new SP_Parameter(ParamType.Bit, "@NDocOnly", ParameterDirection.Input, itemForSave.NDocOnly);
			returns[44] = new SP_Parameter(ParamType.Bit, "@AllDocs", ParameterDirection.Input, itemForSave.AllDocs);
			returns[45] = new SP_Parameter(ParamType.Bit, "@WithAllUnitDocs", ParameterDirection.Input, itemForSave.WithAllUnitDocs);
			returns[46] = new SP_Parameter(ParamType.VarChar, "@T3SendecCode", ParameterDirection.Input, itemForSave.T3SendecCode);
			returns[47] = new SP_Parameter(ParamType.Bit, "@UseControlCodeInsteadDocNo", ParameterDirection.Input, itemForSave.UseControlCodeInsteadDocNo);
			returns[48] = new SP_Parameter(ParamType.Bit, "@UseNdocNoInsteadDocNo", ParameterDirection.Input, itemForSave.UseNdocNoInsteadDocNo);
			returns[49] = new SP_Parameter(ParamType.Bit, "@WithoutYear", ParameterDirection.Input, itemForSave.WithoutYear);
			returns[50] = new SP_Parameter(ParamType.Bit, "@UseUserDateInsteadOfDocDate", ParameterDirection.Input, itemForSave.UseUserDateInsteadOfDocDate);

			return returns;
		}

		/// <summary>
		/// For LSTData
		/// </summary>
		private static SP_Parameter[] GetParamsForLSTData(CreditBookCreator itemForSave)
		{
			// Same 51 parameters as GetParams, except for the date range at indexes 1 and 2.
			SP_Parameter[] returns = new SP_Parameter[51];
			returns[0] = new SP_Parameter(ParamType.Int, "@UT3Id", ParameterDirection.Input, itemForSave.UT3Id);
			// The start is fixed to HSDate.DefaultDateTimeForAPP instead of a user-chosen date.
			returns[1] = new SP_Parameter(ParamType.DateTime, "@FDate", ParameterDirection.Input, TELVEVIO.DATA.Types.HSDate.DefaultDateTimeForAPP);
			// The report's FDate becomes the end of this query, so these rows cover the span
			// before the main range begins.
			returns[2] = new SP_Parameter(ParamType.DateTime, "@TDate", ParameterDirection.Input, itemForSave.FDate);
			returns[3] = new SP_Parameter(ParamType.Char, "@ActYear", ParameterDirection.Input, itemForSave.ActYear);
			returns[4] = new SP_Parameter(ParamType.Bit, "@ShowZeroRemain", ParameterDirection.Input, itemForSave.ShowZeroRemain);
			returns[5] = new SP_Parameter(ParamType.Varchar, "@T1Code", ParameterDirection.Input, itemForSave.T1Code);
			returns[6] = new SP_Parameter(ParamType.Nvarchar, "@T1Name", ParameterDirection.Input, itemForSave.T1Name);
			returns[7] = new SP_Parameter(ParamType.Varchar, "@T2M", ParameterDirection.Input, itemForSave.T2M);
			returns[8] = new SP_Parameter(ParamType.Nvarchar, "@T2MName", ParameterDirection.Input, itemForSave.T2MName);
			returns[9] = new SP_Parameter(ParamType.Varchar, "@T2D", ParameterDirection.Input, itemForSave.T2D);
			returns[10] = new SP_Parameter(ParamType.Varchar, "@T2R", ParameterDirection.Input, itemForSave.T2R);
			returns[11] = new SP_Parameter(ParamType.Nvarchar, "@T2RName", ParameterDirection.Input, itemForSave.T2RName);
			returns[12] = new SP_Parameter(ParamType.Varchar, "@T2B", ParameterDirection.Input, itemForSave.T2B);
			returns[13] = new SP_Parameter(ParamType.Nvarchar, "@T2BName", ParameterDirection.Input, itemForSave.T2BName);
			returns[14] = new SP_Parameter(ParamType.Varchar, "@T2RH", ParameterDirection.Input, itemForSave.T2RH);
			returns[15] = new SP_Parameter(ParamType.Nvarchar, "@T2RHName", ParameterDirection.Input, itemForSave.T2RHName);
			returns[16] = new SP_Parameter(ParamType.Varchar, "@T2F", ParameterDirection.Input, itemForSave.T2F);
			returns[17] = new SP_Parameter(ParamType.Varchar, "@T2AZ", ParameterDirection.Input, itemForSave.T2AZ);
			returns[18] = new SP_Parameter(ParamType.Nvarchar, "@T2AZName", ParameterDirection.Input, itemForSave.T2AZName);
			returns[19] = new SP_Parameter(ParamType.Varchar, "@DocOrgT3Code", ParameterDirection.Input, itemForSave.DocOrgT3Code);
			returns[20] = new SP_Parameter(ParamType.Nvarchar, "@DocOrgT3Name", ParameterDirection.Input, itemForSave.DocOrgT3Name);
			returns[21] = new SP_Parameter(ParamType.Varchar, "@CCCode", ParameterDirection.Input, itemForSave.CCCode);
			returns[22] = new SP_Parameter(ParamType.Nvarchar, "@CCName", ParameterDirection.Input, itemForSave.CCName);
			returns[23] = new SP_Parameter(ParamType.Varchar, "@CCGroupCode", ParameterDirection.Input, itemForSave.CCGroupCode);
			returns[24] = new SP_Parameter(ParamType.Nvarchar, "@CCGroupName", ParameterDirection.Input, itemForSave.CCGroupName);
			returns[25] = new SP_Parameter(ParamType.Varchar, "@CCMainGroupCode", ParameterDirection.Input, itemForSave.CCMainGroupCode);
			returns[26] = new SP_Parameter(ParamType.Nvarchar, "@CCMainGroupName", ParameterDirection.Input, itemForSave.CCMainGroupName);
			returns[27] = new SP_Parameter(ParamType.Varchar, "@PRCode", ParameterDirection.Input, itemForSave.PRCode);
			returns[28] = new SP_Parameter(ParamType.Nvarchar, "@PRName", ParameterDirection.Input, itemForSave.PRName);
			returns[29] = new SP_Parameter(ParamType.Int, "@FDocNo", ParameterDirection.Input, itemForSave.FDocNo);
			returns[30] = new SP_Parameter(ParamType.Int, "@TDocNo", ParameterDirection.Input, itemForSave.TDocNo);
			returns[31] = new SP_Parameter(ParamType.Smallint, "@MonyTypeId", ParameterDirection.Input, itemForSave.MonyTypeId);
			returns[32] = new SP_Parameter(ParamType.Bit, "@NT2M", ParameterDirection.Input, itemForSave.NT2M);
			returns[33] = new SP_Parameter(ParamType.Bit, "@NT2D", ParameterDirection.Input, itemForSave.NT2D);
			returns[34] = new SP_Parameter(ParamType.Bit, "@NT2R", ParameterDirection.Input, itemForSave.NT2R);
			returns[35] = new SP_Parameter(ParamType.Bit, "@NT2B", ParameterDirection.Input, itemForSave.NT2B);
			returns[36] = new SP_Parameter(ParamType.Bit, "@NT2RH", ParameterDirection.Input, itemForSave.NT2RH);
			returns[37] = new SP_Parameter(ParamType.Bit, "@NT2AZ", ParameterDirection.Input, itemForSave.NT2AZ);
			returns[38] = new SP_Parameter(ParamType.Bit, "@NT2F", ParameterDirection.Input, itemForSave.NT2F);
			returns[39] = new SP_Parameter(ParamType.Bit, "@NDocOrgT3", ParameterDirection.Input, itemForSave.NDocOrgT3);
			returns[40] = new SP_Parameter(ParamType.Bit, "@NMonyType", ParameterDirection.Input, itemForSave.NMonyType);
			returns[41] = new SP_Parameter(ParamType.Bit, "@ISSETAD", ParameterDirection.Input, itemForSave.ISSETAD);
			returns[42] = new SP_Parameter(ParamType.Bit, "@OnlySetad", ParameterDirection.Input, itemForSave.OnlySetad);
			returns[43] = new SP_Parameter(ParamType.Bit, "@NDocOnly", ParameterDirection.Input, itemForSave.NDocOnly);
			returns[44] = new SP_Parameter(ParamType.Bit, "@AllDocs", ParameterDirection.Input, itemForSave.AllDocs);
			returns[45] = new SP_Parameter(ParamType.Bit, "@WithAllUnitDocs", ParameterDirection.Input, itemForSave.WithAllUnitDocs);
			returns[46] = new SP_Parameter(ParamType.VarChar, "@T3SendecCode", ParameterDirection.Input, itemForSave.T3SendecCode);
			returns[47] = new SP_Parameter(ParamType.Bit, "@UseControlCodeInsteadDocNo", ParameterDirection.Input, itemForSave.UseControlCodeInsteadDocNo);
			returns[48] = new SP_Parameter(ParamType.Bit, "@UseNdocNoInsteadDocNo", ParameterDirection.Input, itemForSave.UseNdocNoInsteadDocNo);
			returns[49] = new SP_Parameter(ParamType.Bit, "@WithoutYear", ParameterDirection.Input, itemForSave.WithoutYear);
			returns[50] = new SP_Parameter(ParamType.Bit, "@UseUserDateInsteadOfDocDate", ParameterDirection.Input, itemForSave.UseUserDateInsteadOfDocDate);

			return returns;
		}
		#endregion
		#endregion
	}
}

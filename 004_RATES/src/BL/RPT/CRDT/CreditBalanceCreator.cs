/*
 * Holds the filter codes, names and on/off flags for a credit balance report on one IT3, and turns
 * them into a list of CreditBalanceRow objects. Every property setter raises the inherited
 * mustSave flag only when the value actually changes. When BELDEVAN.ExecutedIsServer is true, Load
 * runs the stored procedure through DALCaller with the parameters built by GetParams. It converts
 * each result row with CreditBalanceRow.BaseConverter, drops zero rows unless ShowZeroRemain is
 * set, groups the rows by their Groupdata key and numbers them within each group. Otherwise Load
 * forwards itself to APSHelper.Execute under its own method name.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Helper;
using RATES.BL.Interfaces.CRDT;
using RATES.DAL.Helper;
using static TELVEVIO.DATA.Types.DataContainer;

namespace RATES.BL.RPT.CRDT
{
  //%BussClass
  [Serializable()]
  public class CreditBalanceCreator : BaseObject
  {
    /// <summary>
    /// Keeps both the Id and the IT3 object: GetParams sends UT3Id, while rows read the IT3 name
    /// and code through T3. t3 must not be null, since its Id is read at once.
    /// </summary>
    public CreditBalanceCreator(RATES.BL.Interfaces.ORG.IT3 t3):base()
    {
      this.uT3Id = t3.Id; this._T3 = t3;
      // The report year starts as the client's current year in string form. It is sent as
      // @ActYear, and rows compare their T2DCode with it in AssignedTitle.
      actYear = BELDEVAN.Client.CurrenClientYear.ToString();
      showZeroRemain = false;
      // Text filters start as empty strings, not null, so each string parameter built in GetParams
      // has a non-null value.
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
      pRCode = "";
      pRName = "";
      // The currency id starts at -1 and is sent unchanged as a smallint.
      monyTypeId = -1;
      // Only NT2M, NT2D and NMonyType start on. Load turns NT2M back on if all six of the flags it
      // checks are off.
      nT2M = true;
      nT2D = true;
      nT2R = false;
      nT2B = false;
      nT2RH = false;
      nT2AZ = false;
      nT2F = false;
      nDocOrgT3 = false;
      nMonyType = true;
      nProject = false;
    }

    /// <summary>
    /// Copied from the IT3 at construction and exposed read-only, so it matches T3 for the
    /// creator's whole lifetime.
    /// </summary>
    protected int uT3Id;
    public int UT3Id
    {
      get { return uT3Id; }
    }

    protected string actYear;
    public string ActYear
    {
      get { return actYear; }
      // Like every setter below, this assigns the value and raises mustSave only on a real change;
      // setting the same value again leaves the flag untouched.
      set { if (actYear != value) { actYear = value;mustSave = true; } }
    }

    protected bool showZeroRemain;
    public bool ShowZeroRemain
    {
      get { return showZeroRemain; }
      set { if (showZeroRemain != value) { showZeroRemain = value;mustSave = true; } }
    }

    protected string t2M;
    public string T2M
    {
      get { return t2M; }
      set { if (t2M != value) { t2M = value;mustSave = true; } }
    }

    protected string t2MName;
    public string T2MName
    {
      get { return t2MName; }
      set { if (t2MName != value) { t2MName = value;mustSave = true; } }
    }

    protected string t2D;
    public string T2D
    {
      get { return t2D; }
      set { if (t2D != value) { t2D = value;mustSave = true; } }
    }

    protected string t2R;
    public string T2R
    {
      get { return t2R; }
      set { if (t2R != value) { t2R = value;mustSave = true; } }
    }

    protected string t2RName;
    public string T2RName
    {
      get { return t2RName; }
      set { if (t2RName != value) { t2RName = value; mustSave = true; } }
    }

    protected string t2B;
    public string T2B
    {
      get { return t2B; }
      set { if (t2B != value) { t2B = value; mustSave = true; } }
    }

    protected string t2BName;
    public string T2BName
    {
      get { return t2BName; }
      set { if (t2BName != value) { t2BName = value; mustSave = true; } }
    }

    protected string t2RH;
    public string T2RH
    {
      get { return t2RH; }
      set { if (t2RH != value) { t2RH = value; mustSave = true; } }
    }

    protected string t2RHName;
    public string T2RHName
    {
      get { return t2RHName; }
      set { if (t2RHName != value) { t2RHName = value; mustSave = true; } }
    }

    protected string t2F;
    public string T2F
    {
      get { return t2F; }
      set { if (t2F != value) { t2F = value; mustSave = true; } }
    }

    protected string t2AZ;
    public string T2AZ
    {
      get { return t2AZ; }
      set { if (t2AZ != value) { t2AZ = value; mustSave = true; } }
    }

    protected string t2AZName;
    public string T2AZName
    {
      get { return t2AZName; }
      set { if (t2AZName != value) { t2AZName = value; mustSave = true; } }
    }

    protected string docOrgT3Code;
    public string DocOrgT3Code
    {
      get { return docOrgT3Code; }
      set { if (docOrgT3Code != value) { docOrgT3Code = value; mustSave = true; } }
    }

    protected string docOrgT3Name;
    public string DocOrgT3Name
    {
      get { return docOrgT3Name; }
      set { if (docOrgT3Name != value) { docOrgT3Name = value; mustSave = true; } }
    }

    protected string pRCode;
    public string PRCode
    {
      get { return pRCode; }
      set { if (pRCode != value) { pRCode = value; mustSave = true; } }
    }

    protected string pRName;
    public string PRName
    {
      get { return pRName; }
      set { if (pRName != value) { pRName = value; mustSave = true; } }
    }

    /// <summary>
    /// Declared as short to match the Smallint parameter that GetParams builds from it.
    /// </summary>
    protected short monyTypeId;
    public short MonyTypeId
    {
      get { return monyTypeId; }
      set { if (monyTypeId != value) { monyTypeId = value; mustSave = true; } }
    }

    protected bool nT2M;
    public bool NT2M
    {
      get { return nT2M; }
      set { if (nT2M != value) { nT2M = value; mustSave = true; } }
    }

    protected bool nT2D;
    public bool NT2D
    {
      get { return nT2D; }
      set { if (nT2D != value) { nT2D = value; mustSave = true; } }
    }

    protected bool nT2R;
    public bool NT2R
    {
      get { return nT2R; }
      set { if (nT2R != value) { nT2R = value; mustSave = true; } }
    }

    protected bool nT2B;
    public bool NT2B
    {
      get { return nT2B; }
      set { if (nT2B != value) { nT2B = value; mustSave = true; } }
    }

    protected bool nT2RH;
    public bool NT2RH
    {
      get { return nT2RH; }
      set { if (nT2RH != value) { nT2RH = value; mustSave = true; } }
    }

    protected bool nT2AZ;
    public bool NT2AZ
    {
      get { return nT2AZ; }
      set { if (nT2AZ != value) { nT2AZ = value; mustSave = true; } }
    }

    protected bool nT2F;
    public bool NT2F
    {
      get { return nT2F; }
      set { if (nT2F != value) { nT2F = value; mustSave = true; } }
    }

    protected bool nDocOrgT3;
    public bool NDocOrgT3
    {
      get { return nDocOrgT3; }
      set { if (nDocOrgT3 != value) { nDocOrgT3 = value; mustSave = true; } }
    }

    protected bool nMonyType;
    public bool NMonyType
    {
      get { return nMonyType; }
      set { if (nMonyType != value) { nMonyType = value; mustSave = true; } }
    }

    protected bool nProject;
    public bool NProject
    {
      get { return nProject; }
      set { if (nProject != value) { nProject = value; mustSave = true; } }
    }

    /// <summary>
    /// Rows reach this object through their creator for UserT3Name and UserT3Code. Those values
    /// decide whether T3OrGCode is blanked, and they form part of the Groupdata key.
    /// </summary>
    protected RATES.BL.Interfaces.ORG.IT3 _T3;
    public RATES.BL.Interfaces.ORG.IT3 T3
    {
      get { return _T3; }
    }

    //----------- Serverside/LocalsideCapable

    
    //------------------------
    static public List<CreditBalanceRow> Load(CreditBalanceCreator cbc)
    {
        // Only these six flags are checked; NT2D, NDocOrgT3, NMonyType and NProject do not count.
        // With all six off, NT2M is switched on through its setter, which also raises mustSave.
        if (!cbc.NT2AZ && !cbc.NT2B && !cbc.NT2F && !cbc.NT2M && !cbc.NT2R && !cbc.NT2RH)
        {
            cbc.NT2M = true;
        }

        try
      {
        // Decides between running the query directly here and forwarding the whole call.
        if (BELDEVAN.ExecutedIsServer)
        {
            
        
            List<CreditBalanceRow> data = new List<CreditBalanceRow>();
            DataContainer datac;
            // 10301 and the procedure name are passed to DALCaller together with the 30 parameters
            // from GetParams. A null container, or one with no data, skips conversion, and the
            // method then returns an empty list rather than null.
            datac = DALCaller.DoExecute(10301, "usp_CRDT_RPT_CreditBalance", GetParams(cbc));
            if (datac != null && datac.Data.Count > 0)
            {
                CreditBalanceRow cbr;

                foreach (DataContainer.DataRow row in datac.AllRows())
                {
                    cbr = CreditBalanceRow.BaseConverter(row);
                    // Linked before anything else reads the row, because row properties such as
                    // AssignedTitle, T3OrGCode and Groupdata read the creator.
                    cbr._CreditBalanceCreator = cbc;
                    // With ShowZeroRemain on, every row is kept. Otherwise a row is kept only if
                    // FullValueForDetectZeroRows is above 0, meaning at least one of the net
                    // figures it sums is nonzero. setTitles runs only on rows that are kept.
                    if (cbc.ShowZeroRemain)
                    {
                        cbr.setTitles();
                        data.Add(cbr);
                    }
                    else
                    {
                        if(cbr.FullValueForDetectZeroRows()>0)
                        {
                            cbr.setTitles();
                            data.Add(cbr);
                        }
                    }
                }
            }
            //----------------------- Sorting
            List<string> gdata = new List<string>();
            // gdata holds each distinct Groupdata key in first-seen order, and group[i] holds the
            // rows for gdata[i]. The two lists grow together, so they always have the same length.
            List<List<CreditBalanceRow>> group = new List<List<CreditBalanceRow>>();
            foreach (var row in data)
            {
                bool c = false;
                row._CreditBalanceCreator = cbc;
                // Linear search over the keys found so far. Keys in gdata are unique, so at most
                // one index matches, even though the loop does not stop at the first match.
                for (int i = 0; i < gdata.Count; i++)
                {
                    if (gdata[i] == row.Groupdata)
                    {
                        c = true;
                        group[i].Add(row);
                    }
                }
                // A new key opens a new bucket at the end. Groups therefore keep the order in
                // which their first row arrived, and rows keep their original order inside each
                // group.
                if (c==false)
                {
                    gdata.Add(row.Groupdata);
                    List<CreditBalanceRow> r = new List<CreditBalanceRow>();
                    group.Add(r);
                    r.Add(row);
                }
            }

            // The list is emptied and refilled bucket by bucket, so it ends up with the same rows,
            // regrouped. Example: rows r1, r2, r3 with keys A, B, A come out as r1, r3, r2 with
            // row numbers 1, 2, 1.
            data.Clear();

            //RowNo
            foreach (var l in group)
            {
                for (int i = 0; i < l.Count; i++)
                {
                    CreditBalanceRow cbr = l[i];
                    // Numbering restarts at 1 for each group and follows the row's position inside
                    // its bucket.
                    cbr.setRowNo(i + 1);
                }

                data.AddRange(l);
            }

            return data;
        }
        else
        {
          // Off the server, the call goes to APSHelper.Execute with this method's own name, read
          // by reflection, and the creator as its only argument. Renaming Load changes the name
          // that is sent.
          object result = APSHelper.Execute<CreditBalanceCreator>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { cbc });
          // After forwarding, the creator is marked as not needing a save, even if the flag check
          // above switched NT2M on.
          cbc.mustSave = false;
          // The 'as' cast yields null if the forwarded result is not a List<CreditBalanceRow>.
          return result as List<CreditBalanceRow>;
        }
      }
      catch
      {
        // Exceptions leave the method unchanged, with their original stack trace.
        throw;
      }
      
    }

    //-----------------
    private static SP_Parameter[] GetParams(CreditBalanceCreator cbc)
    {
      // The array length must equal the number of slots filled below; any unfilled slot would stay
      // null. There is one slot per property, in the order the properties are declared.
      SP_Parameter[] p = new SP_Parameter[30];
      p[0] = new SP_Parameter(ParamType.Int, "@UT3Id", System.Data.ParameterDirection.Input, cbc.UT3Id);
      // Types follow a pattern: codes are Varchar, names are Nvarchar, flags are Bit, the year is
      // Char and the currency id is Smallint. T2D and T2F are the only codes sent without a name
      // parameter.
      p[1] = new SP_Parameter(ParamType.Char, "@ActYear", System.Data.ParameterDirection.Input, cbc.ActYear);
      p[2] = new SP_Parameter(ParamType.Bit, "@ShowZeroRemain", System.Data.ParameterDirection.Input, cbc.ShowZeroRemain);
      p[3] = new SP_Parameter(ParamType.Varchar, "@T2M", System.Data.ParameterDirection.Input, cbc.T2M);
      p[4] = new SP_Parameter(ParamType.Nvarchar, "@T2MName", System.Data.ParameterDirection.Input, cbc.T2MName);
      p[5] = new SP_Parameter(ParamType.Varchar, "@T2D", System.Data.ParameterDirection.Input, cbc.T2D);
      p[6] = new SP_Parameter(ParamType.Varchar, "@T2R", System.Data.ParameterDirection.Input, cbc.T2R);
      p[7] = new SP_Parameter(ParamType.Nvarchar, "@T2RName", System.Data.ParameterDirection.Input, cbc.T2RName);
      p[8] = new SP_Parameter(ParamType.Varchar, "@T2B", System.Data.ParameterDirection.Input, cbc.T2B);
      p[9] = new SP_Parameter(ParamType.Nvarchar, "@T2BName", System.Data.ParameterDirection.Input, cbc.T2BName);
      p[10] = new SP_Parameter(ParamType.Varchar, "@T2RH", System.Data.ParameterDirection.Input, cbc.T2RH);
      p[11] = new SP_Parameter(ParamType.Nvarchar, "@T2RHName", System.Data.ParameterDirection.Input, cbc.T2RHName);
      p[12] = new SP_Parameter(ParamType.Varchar, "@T2F", System.Data.ParameterDirection.Input, cbc.T2F);
      p[13] = new SP_Parameter(ParamType.Varchar, "@T2AZ", System.Data.ParameterDirection.Input, cbc.T2AZ);
      p[14] = new SP_Parameter(ParamType.Nvarchar, "@T2AZName", System.Data.ParameterDirection.Input, cbc.T2AZName);
      p[15] = new SP_Parameter(ParamType.Varchar, "@DocOrgT3Code", System.Data.ParameterDirection.Input, cbc.DocOrgT3Code);
      p[16] = new SP_Parameter(ParamType.Nvarchar, "@DocOrgT3Name", System.Data.ParameterDirection.Input, cbc.DocOrgT3Name);
      p[17] = new SP_Parameter(ParamType.Varchar, "@PRCode", System.Data.ParameterDirection.Input, cbc.PRCode);
      p[18] = new SP_Parameter(ParamType.Nvarchar, "@PRName", System.Data.ParameterDirection.Input, cbc.PRName);
      p[19] = new SP_Parameter(ParamType.Smallint, "@MonyTypeId", System.Data.ParameterDirection.Input, cbc.MonyTypeId);
      p[20] = new SP_Parameter(ParamType.Bit, "@NT2M", System.Data.ParameterDirection.Input, cbc.NT2M);
      p[21] = new SP_Parameter(ParamType.Bit, "@NT2D", System.Data.ParameterDirection.Input, cbc.NT2D);
      p[22] = new SP_Parameter(ParamType.Bit, "@NT2R", System.Data.ParameterDirection.Input, cbc.NT2R);
      p[23] = new SP_Parameter(ParamType.Bit, "@NT2B", System.Data.ParameterDirection.Input, cbc.NT2B);
      p[24] = new SP_Parameter(ParamType.Bit, "@NT2RH", System.Data.ParameterDirection.Input, cbc.NT2RH);
      p[25] = new SP_Parameter(ParamType.Bit, "@NT2AZ", System.Data.ParameterDirection.Input, cbc.NT2AZ);
      p[26] = new SP_Parameter(ParamType.Bit, "@NT2F", System.Data.ParameterDirection.Input, cbc.NT2F);
      p[27] = new SP_Parameter(ParamType.Bit, "@NDocOrgT3", System.Data.ParameterDirection.Input, cbc.NDocOrgT3);
      p[28] = new SP_Parameter(ParamType.Bit, "@NMonyType", System.Data.ParameterDirection.Input, cbc.NMonyType);
      p[29] = new SP_Parameter(ParamType.Bit, "@NProject", System.Data.ParameterDirection.Input, cbc.NProject);
      return p;
    }
  } 
}

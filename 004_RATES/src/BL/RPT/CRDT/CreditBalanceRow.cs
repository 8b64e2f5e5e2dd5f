/*
 * Holds one row of the credit balance report. BaseConverter fills it from a DataContainer row with
 * FillBy, then ReCalcAfterConvert divides each amount by the currency ratio and splits each signed
 * amount into a Bed part (the positive value) and a Bes part (the size of a negative value).
 * Read-only properties derive the displayed figures from these parts, most of them clamped at
 * zero. Some properties read the linked CreditBalanceCreator for the year and the user's IT3.
 * CreditBalanceCreator.Load creates the rows, links them, calls setTitles and setRowNo, and
 * filters and groups them with FullValueForDetectZeroRows and Groupdata.
 */
using System;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using RATES.BL.Interfaces.CRDT;
using RATES.DAL.Helper;
using static TELVEVIO.DATA.Types.DataContainer;

namespace RATES.BL.RPT.CRDT
{
  //%BussClass
  [Serializable()]
  public class CreditBalanceRow : BASE
  {
    public CreditBalanceRow(): base()
    {
    }

    protected string title;
    protected string titleCode;
    protected string t2DCode;
    /// <summary>
    /// Starts empty, so the comparison in T3OrGCode and T3OrGName has a string to work with before
    /// any value is set.
    /// </summary>
    protected string t3OrGCode="";
    protected string t3OrGName="";

    protected short monyTypeId;
    /// <summary>
    /// An empty or blank name makes MonyName fall back to its fixed default label.
    /// </summary>
    protected string monyName="";
    /// <summary>
    /// A ratio of 0 or below is read as 1 through MonyRatio.
    /// </summary>
    protected double monyRatio;

    /// <summary>
    /// Signed amounts. ReCalcAfterConvert divides them by MonyRatio and then derives the Bed/Bes
    /// pairs below from them.
    /// </summary>
    protected double approvedCredit;
    protected double assignedCredit;
    protected double receivedAssignedCredit;
    protected double bankCredit;
    protected double payToVA;
    protected double prePaid;
    protected double tempPaid;
    protected double orders;
    protected double imprest;
    protected double pureUsedCredit;
    protected double besConnector;
    protected double connector;
    protected double costFromCredit;

   
    /// <summary>
    /// Each Bed field holds the positive part of its amount and each Bes field holds the absolute
    /// negative part, so in every pair at most one side is nonzero.
    /// </summary>
    protected double usedCreditBed;
       protected double usedCreditBeS;
      protected double connectorBed;
       protected double connectorBes;
      protected double imprestBed;
       protected double imprestBes;
      protected double prePaidBed;
       protected double prePaidBes;
      protected double tempPaidBed;
      protected double tempPaidBes;
       protected double costFromCreditBed;
       protected double costFromCreditBes;
       protected double receivedAssignedCreditBed;
       protected double receivedAssignedCreditBes;
       protected double assignedCreditBed;
       protected double assignedCreditBes;
       protected double approvedCreditBed;
       protected double approvedCreditBes;
       protected double besConnectorBed;
       protected double besConnectorBes;

    /// <summary>
    /// Set by CreditBalanceCreator.Load. AssignedTitle dereferences it without a null check, while
    /// UserT3Name and UserT3Code return empty when it is null.
    /// </summary>
    internal CreditBalanceCreator _CreditBalanceCreator;
    protected int rowNo;
    /// <summary>
    /// Read through RemainCredit, which clamps negative values to 0.
    /// </summary>
    internal double _RemainCredit;
    /// <summary>
    /// Cache filled on the first call to ToDateHS.
    /// </summary>
    private HSDate _ToDateHS;
    internal double _RemainCreditForLastRow;
    

    public double UsedCreditBed
    {
        get { return this.usedCreditBed; }
    }
    public double UsedCreditBeS
    {
        get { return this.usedCreditBeS; }
    }
    public double ConnectorBed
    {
        get { return this.connectorBed; }
    }

    public double ConnectorBes
    {
        get { return this.connectorBes; }
    }

    public double ImprestBed
    {
        get { return this.imprestBed; }
    }
    public double ImprestBes
    {
        get { return this.imprestBes; }
    }

    public double PrePaidBed
    {
        get { return this.prePaidBed; }
    }
    public double PrePaidBes
    {
        get { return this.prePaidBes; }
    }

    public double TempPaidBed
    {
        get { return this.tempPaidBed; }
    }
    public double TempPaidBes
    {
        get { return this.tempPaidBes; }
    }

    public double CostFromCreditBed
    {
        get { return this.costFromCreditBed; }
    }

    public double CostFromCreditBes
    {
        get { return this.costFromCreditBes; }
    }


    public double ReceivedAssignedCreditBed
    {
        get { return this.receivedAssignedCreditBed; }
    }
    public double ReceivedAssignedCreditBes
    {
        get { return this.receivedAssignedCreditBes; }
    }

    public double AssignedCreditBed
    {
        get { return this.assignedCreditBed; }
    }
    public double AssignedCreditBes
    {
        get { return this.assignedCreditBes; }
    }

    public double ApprovedCreditBed
    {
        get { return this.approvedCreditBed; }
    }
    public double ApprovedCreditBes
    {
        get { return this.approvedCreditBes; }
    }

    /// <summary>
    /// The NetAssetCredit, Assurance and PreReceivedCredit pairs are fixed at 0, so they contribute
    /// nothing to any figure built from them, such as AssignedCredit or
    /// AssignedCreditPlusPreCredit.
    /// </summary>
    public double NetAssetCreditBed
    {
        get { return 0; }
    }
    public double NetAssetCreditBes
    {
        get { return 0; }
    }

    public double AssuranceBed
    {
        get { return 0; }
    }
    public double AssuranceBes
    {
        get { return 0; }
    }

    public double BesConnectorBed
    {
        get { return this.besConnectorBed; }
    }
    public double BesConnectorBes
    {
        get { return this.besConnectorBes; }
    }


    public double PreReceivedCreditBed
    {
        get { return 0; }
    }

    public double PreReceivedCreditBes
    {
        get { return 0; }
    }



    public string T2DCode
    {
      get { return t2DCode; }
    }

    public string T3OrGCode
    {
        get 
        {
            // The row's organisation code is hidden when it equals the user's IT3 code. This also
            // removes it from the Groupdata key and makes T3Title empty.
            if (t3OrGCode == this.UserT3Code)
            {
                return "";
            }
            return t3OrGCode; 
        }
    }

    public string T3OrGName
    {
        get 
        {
            if (t3OrGCode == this.UserT3Code)
            {
                return "";
            }
            return t3OrGName; 
        }
    }

    public string AssignedTitle
    {
      get { 
              // Requires the creator link. An empty T2DCode, or one equal to the creator's
              // ActYear, gives the first label; any other value gives the second.
              if (this.T2DCode == "" || this.T2DCode == _CreditBalanceCreator.ActYear) { 
            return "تخصيص";
              }
              else { 
            return "مانده اعتبار سنواتي";
              } 
            }
    }


    public short MonyTypeId
    {
      get { return monyTypeId; }
    }

    public string MonyName
    {
      get { if (monyName.Trim() == "") return "ريال"; else return monyName; }
    }


    public double MonyRatio
    {
        // Guards the divisions in ReCalcAfterConvert: a ratio of 0 or below becomes 1, so amounts
        // are never divided by zero or flipped in sign.
        get { if (monyRatio <= 0) return 1; else return monyRatio; }
    }

    public string RowNo
    {
        get { return rowNo.ToString(); }
    }


    public double ApprovedCredit
    {
      // Negative stored values are reported as 0 here and in the other clamped figures below.
      get { double d = approvedCredit; if (d < 0) return 0; else return d; }
    }


    public double PureAssignedCredit
    {
        get { double d = assignedCredit; if (d < 0) return 0; else return d; }
    }

    public double AssignedCredit
    {
      // Example: assignedCredit 1000 and besConnector 200 give 800. With besConnector 1200 the
      // difference is -200, so 0 is returned. PreReceivedCredit is always 0.
      get { double d = PureAssignedCredit - BesConnector - PreReceivedCredit; if (d < 0) return 0; else return d; }
    }

    public double RemainOfCredit
    {
        // Example: ApprovedCredit 5000 minus AssignedCredit 800 gives 4200; if more is assigned
        // than approved, the result is 0.
        get { double d = ApprovedCredit - AssignedCredit; if (d < 0) return 0; else return d; }
    }

    public double PureReceivedAssignedCredit
    {
        get { double d = receivedAssignedCredit; if (d < 0) return 0; else return d; }
    }
    public double ReceivedAssignedCredit
    {
        // Unlike AssignedCredit, this adds besConnector, and the clamp applies after the sum, so a
        // negative besConnector can pull the total down to 0.
        get { double d = receivedAssignedCredit + besConnector; if (d < 0) return 0; else return d; }
    }

    public double PaidCredit
    {
        // Sums the net figures (each one Bed minus Bes) with no clamp, so the result can be
        // negative.
        get { return Connector + Imprest + PrePaid + TempPaid + CostFromCredit; }
    }

    public double RemainedCash
    {
        // Example: received 800 and paid 300 give 500; if more is paid than received, the result
        // is 0.
        get { double d = ReceivedAssignedCredit - PaidCredit; if (d < 0) return 0; else return d; }
    }

    public double RemainedAssignedCredit
    {
        get { double d = AssignedCredit - ReceivedAssignedCredit; if (d < 0) return 0; else return d; }
    }

    public double UsedCredit
    {
        get { return pureUsedCredit; }
    }

    public double RemainCredit
    {
        get { if (_RemainCredit < 0) return 0; else return _RemainCredit; }
    }

    public double NetAssetCredit
    {
        get { return NetAssetCreditBed - NetAssetCreditBes; }
    }

    public double Assurance
    {
        get { return AssuranceBed - AssuranceBes; }
    }

    public double BesConnector
    {
        get { return (besConnector); }
    }

    public double PreReceivedCredit
      { //PreReceivedCredit
        get { return (PreReceivedCreditBed - PreReceivedCreditBes); }
      }

    public double Connector
      { //Connector
        // ReCalcAfterConvert fills only one side of each pair, so Bed minus Bes gives back the
        // signed amount. For example, connector -300 gives Bed 0, Bes 300 and Connector -300.
        get { return (ConnectorBed - ConnectorBes); }
      }

    public double Imprest
      { //Imprest
        get { return (ImprestBed - ImprestBes); }
      }

    public double PrePaid
      { //PrePaid
        get { return (PrePaidBed - PrePaidBes); }
      }

    public double TempPaid
      { //TempPaid
        get { return (TempPaidBed - TempPaidBes); }
      }

    public double CostFromCredit
      { //CostFromCredit
        get { return (CostFromCreditBed - CostFromCreditBes); }
      }

    public string T3Title
    {
        // The label appears only when T3OrGCode is non-blank, i.e. when the organisation differs
        // from the user's IT3.
        get { if (this.T3OrGCode.Trim().Length > 0) { return ":مركز"; } else { return ""; } }
    }

    public string UserT3Name
    {
        get { if (_CreditBalanceCreator == null || _CreditBalanceCreator.T3 == null) { return ""; } else { return _CreditBalanceCreator.T3.Name; } }
    }
    public string UserT3Code
    {
        get { if (_CreditBalanceCreator == null || _CreditBalanceCreator.T3 == null) { return ""; } else { return _CreditBalanceCreator.T3.Code; } }
    }


    public string FromDate
    {
      get { return ToDateHS().FirstDayOfYear; }
    }
    //-----------
    public HSDate ToDateHS()
    {
        if(_ToDateHS==null){
            // Read once and cached, so the row keeps the first date it obtained; FromDate, ToDate
            // and Title2_Date all use this cached value.
            _ToDateHS = (HSDate)BELDEVAN.DSRealDateOnActiveYear;
        }
        return _ToDateHS;
    }
    //-----------
    public string ToDate
    {
        // Relies on HSDate converting to string.
        get { return ToDateHS(); }
    }


    public string Title2_Date
    {
      get { return "تراز دفتر اعتبارات از تاريخ " + this.FromDate + " الي " + this.ToDate; }
    }

    public string Groupdata
    {
        // Load uses this key to group rows and restart row numbers. Currency ids below 1 are
        // folded into 1, so ids 0, -1 and 1 land in the same group. Example: user name N, a
        // blanked org code, T2DCode X and id 0 give N__X_1.
        get { string s = string.Format("{0}_{1}_{2}_{3}", this.UserT3Name, this.T3OrGCode, this.T2DCode, (this.MonyTypeId < 1 ? "1" : this.MonyTypeId.ToString())); return s; }
    }





    public string RowTitle
    {
      get { return title; }
    }

    public string RowTitleCode
    {
      get { return titleCode; }
    }

    public double RemainCreditForLastRow
    {
      get { return _RemainCreditForLastRow; }
    }


    public double AssignedCreditPlusPreCreditBed
    {
        // Because the PreReceivedCredit and NetAssetCredit pairs are 0, this equals
        // AssignedCreditBed, and AssignedCreditPlusPreCredit equals the signed assigned amount.
        get { return ((this.AssignedCreditBed - this.PreReceivedCreditBed) + this.NetAssetCreditBed); }
    }

    public double AssignedCreditPlusPreCreditBes
    {
        get { return ((this.AssignedCreditBes - this.PreReceivedCreditBes) + this.NetAssetCreditBes); }
    }

    public double AssignedCreditPlusPreCredit
    {
        get { return ((this.AssignedCreditPlusPreCreditBed) - (this.AssignedCreditPlusPreCreditBes)); }
    }

    public double FullValueForRow()
    {
        // Every term is 0 or positive, so the sum is 0 only when every Bed and Bes field is 0.
        return (usedCreditBed + usedCreditBeS + connectorBed + connectorBes + imprestBed + imprestBes + prePaidBed + prePaidBes + tempPaidBed + tempPaidBes + costFromCreditBed + costFromCreditBes + receivedAssignedCreditBed + receivedAssignedCreditBes + assignedCreditBed + assignedCreditBes + approvedCreditBed + approvedCreditBes + besConnectorBed + besConnectorBes);
    }

    public double FullValueForDetectZeroRows()
    {
        // Absolute values stop positive and negative figures from cancelling each other out.
        // ApprovedCredit and the received assigned amount are not in the sum, so a row holding
        // only those scores 0 and is dropped by Load when ShowZeroRemain is off.
        return (Math.Abs(AssignedCreditPlusPreCredit) + Math.Abs(UsedCredit) + Math.Abs(Connector) + Math.Abs(BesConnector) + Math.Abs(Imprest) + Math.Abs(PrePaid) + Math.Abs(TempPaid) + Math.Abs(CostFromCredit));
    }

    internal void setRowNo(int rowNo)
    {
        // Position within the row's Groupdata group, starting at 1, as set by Load.
        this.rowNo = rowNo;
    }

    internal void setTitles()
    {
        // Removes the listed label-plus-marker sequences before any other $L$ is touched; running
        // the next line first would break these matches. One pattern has three spaces after its
        // colon, so it matches only text with exactly that spacing.
        this.title = this.title.Replace("منبع:  -  $L$", "").Replace("رديف:  -  $L$", "").Replace("برنامه:  -  $L$", "").Replace("رديف متمركز:  -  $L$", "").Replace("فصل:   -  $L$", "").Replace("از محل:  -  $L$", "").Replace("پروژه:  -  $L$", "");
        // Each remaining $L$ marker becomes spaces followed by a CRLF line break.
        this.title = this.title.Replace("$L$", "   \r\n");
    }

    public double RemainCreditForRow()
    {
        // Not clamped: ApprovedCredit is floored at 0, but the signed Connector, CostFromCredit
        // and UsedCredit are subtracted as they are. Example: 5000 - 1000 - 500 - 2000 = 1500;
        // larger deductions give a negative result.
        return (this.ApprovedCredit - this.Connector - this.CostFromCredit - this.UsedCredit);
    }

    public double RemainCreditOfRow
    {
        get { return this.RemainCreditForRow(); }
    }

    private void ReCalcAfterConvert()
    {
        // Must run exactly once, after FillBy; a second call would divide again. Example with
        // MonyRatio 10: connector -3000 becomes -300, which then gives connectorBed 0 and
        // connectorBes 300.
        approvedCredit /= MonyRatio;
        assignedCredit /= MonyRatio;
        receivedAssignedCredit /= MonyRatio;
        // bankCredit, payToVA and orders are divided like the rest but get no Bed/Bes split.
        bankCredit /= MonyRatio;
        payToVA /= MonyRatio;
        prePaid /= MonyRatio;
        tempPaid /= MonyRatio;
        orders /= MonyRatio;
        imprest /= MonyRatio;
        pureUsedCredit /= MonyRatio;
        besConnector /= MonyRatio;
        connector /= MonyRatio;
        costFromCredit /= MonyRatio;

        //----------------------
         usedCreditBed = pureUsedCredit > 0 ? pureUsedCredit : 0;
        connectorBed = connector > 0 ? connector : 0;
        imprestBed = imprest > 0 ? imprest : 0;
        prePaidBed = prePaid > 0 ? prePaid : 0;
        tempPaidBed = tempPaid > 0 ? tempPaid : 0;
        costFromCreditBed = costFromCredit > 0 ? costFromCredit : 0;
        receivedAssignedCreditBed = receivedAssignedCredit > 0 ? receivedAssignedCredit : 0;
        assignedCreditBed = assignedCredit > 0 ? assignedCredit : 0;
        approvedCreditBed = approvedCredit > 0 ? approvedCredit : 0;
        besConnectorBed = besConnector > 0 ? besConnector : 0;


         usedCreditBeS = pureUsedCredit < 0 ? Math.Abs(pureUsedCredit) : 0;
         connectorBes = connector < 0 ? Math.Abs(connector) : 0;
         imprestBes = imprest < 0 ? Math.Abs(imprest) : 0;
         prePaidBes = prePaid < 0 ? Math.Abs(prePaid) : 0;
         tempPaidBes = tempPaid < 0 ? Math.Abs(tempPaid) : 0;
         costFromCreditBes = costFromCredit < 0 ? Math.Abs(costFromCredit) : 0;
         receivedAssignedCreditBes = receivedAssignedCredit < 0 ? Math.Abs(receivedAssignedCredit) : 0;
         assignedCreditBes = assignedCredit < 0 ? Math.Abs(assignedCredit) : 0;
         approvedCreditBes = approvedCredit < 0 ? Math.Abs(approvedCredit) : 0;
         besConnectorBes = besConnector < 0 ? Math.Abs(besConnector) : 0;


    }

    static public CreditBalanceRow BaseConverter(DataContainer.DataRow dr)
    {
      try
      {
          CreditBalanceRow cbr = new CreditBalanceRow();
          cbr.FillBy(dr);
          cbr.ReCalcAfterConvert();
          return cbr;
      }
      catch (Exception ex)
      {
        // Any failure while filling or recalculating is logged through ErrorReporter.SaveError,
        // and the method returns null instead of throwing, so callers receive null for a row that
        // could not be converted.
        ErrorReporter.SaveError(ex);
      }
      return null;
    }

  } 
}

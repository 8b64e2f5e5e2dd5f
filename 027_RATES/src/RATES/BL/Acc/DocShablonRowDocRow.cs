/*
 * Wraps each template row as an editable entry for building a new accounting document, then turns
 * the entries into an AccDoc. GetRowsFor copies the template's non-automatic rows in order,
 * numbers them from 1, and appends the automatic row last. Every entry keeps a reference to that
 * one shared list. The automatic entry has no value of its own: its Bed/Bes and NBed/NBes come
 * from the net of all the other entries, so the document balances. Get_a_RepeatedRow inserts
 * copies into the shared list and renumbers it. GetDocFor copies entries with a non-zero total
 * into document rows and rejects blank forced or automatic entries.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Types.DataContainer;
using TELVEVIO.DATA.Utils;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.Cache;
using RATES.BL.CRDT;
using RATES.BL.Interfaces.STK;
using RATES.BL.Helper;
using static RATES.BL.Helper.BELDEVAN;
using RATES.BL.ORG;
using RATES.BL.RP;
using RATES.BL.STK.Helper;

namespace RATES.BL.Acc {
 [Serializable]
 public class DocShablonRowDocRow : DocShablonRow {
  //private
  private List<DocShablonRowDocRow> refToTheAllShablonRows = null;

  private short rowNo = 0;
  private int costCenterId = -1;
  private int projectId = -1;
  private int t1Id = -1;
  private int t2Id = -1;
  string rowDoc = "";
  DateTime dateOfRow = HSDate.DefaultDateTimeForAPP;
  short monyId = -1;
  double monyRatio = 1;
  double valueN = 0;
  double valueT = 0;
  string chekNo = "";
  DateTime checkDate = HSDate.DefaultDateTimeForAPP;
  decimal quantity = 0;
  int measureId = -1;
  int t3Id;
  MoneyType _MoneyType = null;
  IMeasure _Measure = null;
  T1 _t1 = null;
  int t1FolderId = -1;
  List<CostCenter> parentToCC = null;
  CostCenter _CC = null;
  int costCenterParentId = -1;
  T2 _T2 = null;
  List<T3> _T3Tothis = null;
  T3 _t3 = null;
  int t3ParentId;
  string _CCFullName = "";
  string _T3FullName = "";
  Project _project = null;
  /// <summary>
  /// mustSave is cleared after base construction, so a new entry starts out unchanged.
  /// </summary>
  private DocShablonRowDocRow()
   : base() {
   mustSave = false;
   id = -1;
   rowNo = 0;
   costCenterId = -1;
   projectId = -1;
   t1Id = -1;
   t2Id = -1;
   rowDoc = "";
   dateOfRow = HSDate.DefaultDateTimeForAPP;
   monyId = -1;
   monyRatio = 1;
   valueN = 0;
   valueT = 0;
   chekNo = "";
   checkDate = HSDate.DefaultDateTimeForAPP;
   quantity = 0;
   measureId = -1;
  }
  private DocShablonRowDocRow(DocShablonRow dr, List<DocShablonRowDocRow> refToTheAllShablonRows)
   : this() {
   // Copies the template row's settings through Combine. The entry lets the user choose its value
   // type only when the copied type's integer value is 0.
   Combine(dr);
   this.refToTheAllShablonRows = refToTheAllShablonRows;
   this.userCanSelectN_T_Type = RowValue_N_T_Index == 0;
  }
  public static List<DocShablonRowDocRow> GetRowsFor(DocShablon shoblon) {
   List<DocShablonRowDocRow> result = new List<DocShablonRowDocRow>();
   DocShablonRow autoRow = null;
   DocShablonRowDocRow drdr;
   // Only the last automatic row seen is kept, and it is appended after all the others.
   foreach (DocShablonRow dr in shoblon.Rows()) {
    if (dr.IsAuto)
     autoRow = dr;
    else {
     drdr = new DocShablonRowDocRow(dr, result);
     // Numbers are 1-based positions. The third non-automatic row gets rowNo 3, and the automatic
     // row gets Count + 1 after all of them.
     drdr.rowNo = Convert.ToInt16(result.Count + 1);
     result.Add(drdr);
    }
   }
   drdr = new DocShablonRowDocRow(autoRow, result);
   drdr.rowNo = Convert.ToInt16(result.Count + 1);
   result.Add(drdr);
   return result;
  }
  public static AccDoc GetDocFor(List<DocShablonRowDocRow> list , int DocT3Id) {
   AccDoc result = new AccDoc();
   result.T3Id = DocT3Id;
   AccDocRow adr;
   foreach (DocShablonRowDocRow drdr in list) {
    // An entry whose totals add up to zero is left out of the document. A forced entry instead
    // throws an error that names its row number, and an automatic entry throws its own error.
    if (drdr.TotalBed + drdr.TotalBes == 0) {
     if (drdr.ForceToEnterValue)
      throw new Exception("رديف \"" + drdr.RowNo.ToString() + "\" نمي‌تواند حذف شود. مبلغ وارد شده معتبر نيست.");
     if (drdr.IsAuto)
      throw new Exception("drr Is Auto And Total Is zero");
    }
    else {
     // Each kept entry becomes a new document row. Amounts are read through Bed/Bes/NBed/NBes, so
     // the automatic entry contributes its computed balancing amount.
     adr = result.GetNewAddedRow();
     adr.ACCCode = drdr.ACCCode;
     adr.CC = drdr.CC;
     adr.CheckDate = drdr.CheckDate;
     adr.ChekNo = drdr.ChekNo;
     adr.Date = drdr.Date;
     adr.Detail = drdr.Detail;
     adr.Document = drdr.Document;
     adr.MoneyType_set(drdr.MoneyType);
     adr.Measure = drdr.Measure;
     adr.MonyRatio = drdr.MonyRatio;
     adr.Project = drdr.Project;
     adr.Quantity = drdr.Quantity;
     adr.T1 = drdr.T1;
     adr.T2 = drdr.T2;
     adr.T3 = drdr.T3;

     adr.Bed = drdr.Bed;
     adr.Bes = drdr.Bes;
     adr.NBed = drdr.NBed;
     adr.NBes = drdr.NBes;
    }
   }
   return result;
  }
  #region properties
  public short RowNo {
   get {
    return rowNo;
   }
   set {
    if (rowNo != value) {
     rowNo = value;
     mustSave = true;
    }
   }
  }
  public int CostCenterId {
   get {
    return costCenterId;
   }
   set {
    if (costCenterId != value) {
     costCenterId = value;
     mustSave = true;
    }
   }
  }
  public int ProjectId {
   get {
    return projectId;
   }
   set {
    if (projectId != value) {
     projectId = value;
     mustSave = true;
     _project = null;
    }
   }
  }
  public int T1Id {
   get {
    return t1Id;
   }
   set {
    if (t1Id != value) {
     t1Id = value;
     mustSave = true;
    }
   }
  }
  public int T2Id {
   get {
    return t2Id;
   }
   set {
    if (t2Id != value) {
     t2Id = value;
     mustSave = true;
    }
   }
  }
  public int T3Id {
   get {
    return t3Id;
   }
   set {
    if (t3Id != value) {
     t3Id = value;
     mustSave = true;
    }
   }
  }
  /// <summary>
  /// Hides the base name and stores into DefaultRowDetail, so the entry's text starts as the
  /// template's default.
  /// </summary>
  public new string Detail {
   get {
    return DefaultRowDetail;
   }
   set {
    DefaultRowDetail = value;
   }
  }
  public string Document {
   get {
    return rowDoc;
   }
   set {
    if (rowDoc != value) {
     rowDoc = value;
     mustSave = true;
    }
   }
  }
  DateTime Date {
   get {
    return dateOfRow;
   }
   set {
    if (dateOfRow != value) {
     dateOfRow = value;
     mustSave = true;
    }
   }
  }
  /// <summary>
  /// Converts through HSDate. Setting stores the value's Miladi date.
  /// </summary>
  public HSDate DateHS {
   get {
    return Date;
   }
   set {
    Date = value.Miladi;
   }
  }
  public short MonyId {
   get {
    return monyId;
   }
   set {
    if (monyId != value) {
     monyId = value;
     mustSave = true;
     _MoneyType = null;
    }
   }
  }
  public MoneyType MoneyType {
   get {
    if (MonyId < 0)
     return null;
    else if (_MoneyType == null || _MoneyType.Id != MonyId)
     _MoneyType = MoneyType.FindById(MonyId , BELDEVAN.Client.LogedUserT3Id);
    return _MoneyType;
   }
   set {
    // Clearing the currency resets the ratio to 1. Choosing one copies its Rate into MonyRatio.
    if (value == null) {
     MonyId = -1;
     MonyRatio = 1;
    }
    else {
     MonyId = value.Id;
     MonyRatio = value.Rate;
    }
    _MoneyType = value;
   }
  }
  public string MoneyTypeName {
   get {
    if (this.MoneyType == null)
     return "ريال";
    return _MoneyType.Name;
   }
  }
  public double MonyRatio {
   get {
    // Any ratio that is zero or negative reads as 1, so MoneyWithRate always divides by a positive
    // number.
    if (monyRatio <= 0)
     return 1;
    return monyRatio;
   }
   set {
    if (monyRatio != value) {
     monyRatio = value;
     mustSave = true;
    }
   }
  }
  public double Bed {
   get {
    // The automatic entry takes the opposite side of the others' net. If the other entries net
    // Bed−Bes = 300, it shows Bes 300 and Bed 0; at −300 it shows Bed 300 and Bes 0.
    if (IsAuto) {
     double neg = GetTotalOfBedBesForAllRows();
     if (neg > 0)
      return 0;
     return 0 - neg;
    }
    // An ordinary entry puts its whole T value on the side IsBed picks and 0 on the other side.
    if (!IsBed)
     return 0;
    return valueT;
   }
  }
  public double Bes {
   get {
    if (IsAuto) {
     double neg = GetTotalOfBedBesForAllRows();
     if (neg > 0)
      return neg;
     return 0;
    }
    if (IsBed)
     return 0;
    return valueT;
   }
  }
  public double NBed {
   get {
    if (IsAuto) {
     // Applies the same balancing rule as Bed/Bes, using the N values.
     double neg = GetTotalOfNBedNBesForAllRows();
     if (neg > 0)
      return 0;
     return 0 - neg;
    }
    if (!IsBed)
     return 0;
    return valueN;
   }
  }
  public double NBes {
   get {
    if (IsAuto) {
     double neg = GetTotalOfNBedNBesForAllRows();
     if (neg > 0)
      return neg;
     return 0;
    }
    if (IsBed)
     return 0;
    return valueN;
   }
  }
  /// <summary>
  /// After a set, only one of the two values is nonzero. Type N stores into valueN; any other type,
  /// including Both, stores into valueT. Automatic entries ignore sets.
  /// </summary>
  public double RowBedBesNTValue {
   get {
    return valueN + valueT;
   }
   set {
    if (IsAuto)
     return;
    if (RowValue_N_T_Type == AccRowValueType.N) {
     valueN = value;
     valueT = 0;
    }
    else {
     valueT = value;
     valueN = 0;
    }
   }
  }
  #region чек
  public string ChekNo {
   get {
    return chekNo;
   }
   set {
    if (chekNo != value) {
     chekNo = value;
     mustSave = true;
    }
   }
  }
  public DateTime CheckDate {
   get {
    return checkDate;
   }
   set {
    if (checkDate != value) {
     checkDate = value;
     mustSave = true;
    }
   }
  }
  public HSDate CheckDateHS {
   get {
    return CheckDate;
   }
   set {
    CheckDate = value.Miladi;
   }
  }
  #endregion
  public decimal Quantity {
   get {
    // When quantity is 0 and the currency ratio is neither 0 nor 1, the value comes from
    // Convertors.GetDecimal, called with MoneyWithRate and the stored 0.
    if (quantity == 0 && monyRatio != 0 && monyRatio != 1)
     return Convertors.GetDecimal(MoneyWithRate, quantity);
    return quantity;
   }
   set {
    if (quantity != value) {
     quantity = value;
     mustSave = true;
    }
   }
  }
  public int MeasureId {
   get {
    return measureId;
   }
   set {
    if (measureId != value) {
     measureId = value;
     mustSave = true;
     _Measure = null;
    }
   }
  }
  public IMeasure Measure {
   get {
    // Ids below 1 mean no measure. The id is narrowed to short for the lookup.
    if (MeasureId < 1)
     return null;
    if (_Measure == null || _Measure.Id != MeasureId)
     _Measure = MeasureHelper.FindById(Convert.ToInt16(MeasureId));
    return _Measure;
   }
   set {
    if (value == null)
     MeasureId = -1;
    else
     MeasureId = value.Id;
    _Measure = value;
   }
  }
  #endregion
  #region unSet properties
  public double MoneyWithRate {
   get {
    // The total amount divided by the currency ratio. For example, a total of 500 at ratio 2 gives
    // 250.
    return (TotalBed + TotalBes) / MonyRatio;
   }
  }
  public string CodeName {
   get {
    if (ACCCode == null)
     return "";
    return ACCCode.Name;
   }
  }
  public string CodeCode {
   get {
    if (ACCCode == null)
     return "";
    return ACCCode.Code;
   }
  }

  public T1 T1 {
   get {
    // The lookup uses the folder id stored when T1 was last assigned. Changing only T1Id keeps the
    // earlier folder id.
    if (_t1 == null || _t1.Id != T1Id)
     _t1 = T1.GetById(t1Id, t1FolderId);
    return _t1;
   }
   set {
    if (_t1 != value) {
     if (value == null) {
      T1Id = -1;
      t1FolderId = -1;
     }
     else {
      T1Id = value.Id;
      t1FolderId = value.FolderId;
     }
     _t1 = value;
    }
   }
  }
  public string T1Code {
   get {
    if (this.T1 == null)
     return "";
    return T1.Code;
   }
  }
  public string T1Name {
   get {
    if (this.T1 == null)
     return "";
    return T1.Name;
   }
  }
  public string T1FullName {
   get {
    if (this.T1 == null)
     return "";
    return T1.Name;
   }
  }

  public CostCenter CC {
   get {
    if (_CC == null || _CC.Id != CostCenterId)
     _CC = CostCenter.GetById(CostCenterId, costCenterParentId);
    return _CC;
   }
   set {
    if (_CC != value) {
     if (value == null) {
      CostCenterId = -1;
      costCenterParentId = -1;
     }
     else {
      CostCenterId = value.Id;
      costCenterParentId = value.ParentId;
     }
     _CC = value;
     parentToCC = null;
     _CCFullName = "";
    }
   }
  }
  public string CCCode {
   get {
    if (CC == null)
     return "";
    return CC.Code;
   }
  }
  public string CCName {
   get {
    if (CC == null)
     return "";
    return CC.Name;
   }
  }
  public string CCFullName {
   get {
    // The name is built once per assigned cost center by joining its parent chain with "  >>  "
    // separators. It stays cached until CC is set again, which resets both caches. A null chain is
    // cached as a single space.
    if (parentToCC == null && CC != null) {
     parentToCC = CC.GetParentToThis();
     if (parentToCC == null)
      _CCFullName = " ";
     else {
      foreach (CostCenter c in parentToCC)
      {
       _CCFullName += "  >>  " + c.Name;
      }
     }
     return _CCFullName;
    }
    return _CCFullName;
   }
  }
  public T2 T2 {
   get {
    if (_T2 == null || _T2.Id != T2Id)
     _T2 = T2.GetById(T2Id);
    return _T2;
   }
   set {
    if (_T2 != value) {
     if (value == null)
      T2Id = -1;
     else
      T2Id = value.Id;
     _T2 = value;
    }
   }
  }

  public string T2Code {
   get {
    if (T2 != null)
     return T2.Code;
    return "";
   }
  }
  public string T2FullName {
   get {
    if (T2 == null)
     return "";
    return T2.Name;
   }
  }

  public T3 T3 {
   get {
    if (_t3 == null || _t3.Id != T3Id)
     _t3 = T3.GetById(t3Id, t3ParentId);
    return _t3;
   }
   set {
    if (_t3 != value) {
     if (value == null) {
      T3Id = -1;
      t3ParentId = -1;
     }
     else {
      T3Id = value.Id;
      t3ParentId = value.PId;
     }
     _t3 = value;
     _T3Tothis = null;
     _T3FullName = "";
    }
   }
  }
  public string T3Code {
   get {
    if (T3 == null)
     return "";
    return T3.Code;
   }
  }
  public string T3Name {
   get {
    if (T3 == null)
     return "";
    return T3.Name;
   }
  }
  public string T3FullName {
   get {
    // Built and cached the same way as CCFullName, from T3's parent chain.
    if (_T3Tothis == null && T3 != null) {
     _T3Tothis = T3.GetParentToThis();
     if (_T3Tothis == null)
      _T3FullName = " ";
     else {
      foreach (T3 t in _T3Tothis) {
       _T3FullName +="  >>  "+ t.Name;
      }
     }
     return _T3FullName;
    }
    return _T3FullName;
   }
  }
  public Project Project {
   get {
    // The ProjectId setter drops _project, so the next read calls Project.Find again.
    if (_project == null || _project.Id != ProjectId)
     _project = Project.Find(projectId);
    return _project;
   }
   set {
    if (_project != value) {
     if (value == null)
      ProjectId = -1;
     else
      ProjectId = value.Id;
     _project = value;
    }
   }
  }
  public string ProjectCode {
   get {
     return "";
   }
  }
  public string ProjectName {
   get {
     return "";
   }
  }
  public string ProjectFullName {
   get {
     return "";
   }
  }
 
  public string CodeFullName {
   get {
    if (ACCCode != null)
     return ACCCode.CodeFullName;
    return "";
   }
  }
  public string MonyName {
   get {
    return MoneyTypeName;
   }
  }
 
  /// <summary>
  /// The sum of the T and N debits. Together with TotalBes, it decides in GetDocFor whether an
  /// entry is kept.
  /// </summary>
  public double TotalBed {
   get {
    return Bed + NBed;
   }
  }
  public double TotalBes {
   get {
    return Bes + NBes;
   }
  }
  #endregion
  #region private methods
  /// <summary>
  /// Returns the net Bed minus Bes over the non-automatic entries of the shared list, or 0 when
  /// there is no list. Skipping automatic entries also stops the automatic entry's own Bed/Bes from
  /// calling back into this sum.
  /// </summary>
  private double GetTotalOfBedBesForAllRows() {
   if (refToTheAllShablonRows == null)
    return 0;
   double result = 0;
   foreach (DocShablonRowDocRow dr in this.refToTheAllShablonRows)
    if (!dr.IsAuto)
     result += dr.Bed - dr.Bes;
   return result;
  }
  private double GetTotalOfNBedNBesForAllRows() {
   if (refToTheAllShablonRows == null)
    return 0;
   double result = 0;
   foreach (DocShablonRowDocRow dr in this.refToTheAllShablonRows)
    if (!dr.IsAuto)
     result += dr.NBed - dr.NBes;
   return result;
  }
  #endregion
  public DocShablonRowDocRow Get_a_RepeatedRow() {
   // Only repeatable or automatic entries can be copied; any other entry returns null.
   if (!Repeatable && !IsAuto)
    return null;
   // CloneSimple copies the entry. The copy is then reset to a non-automatic, optional entry with
   // no value.
   DocShablonRowDocRow newRow = this.CloneSimple() as DocShablonRowDocRow;
   newRow.isAuto = false;
   newRow.forceToEnterValue = false;
   newRow.valueN = 0;
   newRow.valueT = 0;
   // A copy of the automatic entry goes at index rowNo−1, just before it, and lets the user choose
   // its side and value type. A copy of a repeatable entry goes at index rowNo, just after it. For
   // example, repeating entry 2 of rows 1–4 inserts at index 2, and the copy becomes row 3.
   if (this.IsAuto) {
    newRow.RowValue_N_T_Index = 0;
    newRow.userCanSelectBedBes = true;
    this.refToTheAllShablonRows.Insert(rowNo - 1, newRow);
    newRow.userCanSelectN_T_Type = true;
   }
   else
    this.refToTheAllShablonRows.Insert(rowNo, newRow);
   // Renumbers the whole list from 1 to Count, so rowNo again equals list position plus one. The
   // insert indexes above depend on this.
   for (short i = 1; i <= refToTheAllShablonRows.Count; i++)
    refToTheAllShablonRows[i - 1].rowNo = i;
   return newRow;
  }
 }
}

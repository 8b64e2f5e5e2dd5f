/*
 * Holds one row of a document template: the account code it posts to, the side it posts on, and
 * flags for whether it may be repeated, must be given a value, merges with same codes, or is
 * filled automatically. Each setter sets mustSave only when the value really changes. Several
 * setters keep the flags mutually exclusive, so the order of assignments matters. The account code
 * is kept as two ids, one per level, and CodeIdLevelIsMoein chooses which one CodeId and ACCCode
 * read and write. GetParams turns a row into save parameters, and LoadRows fetches a template's
 * rows and links each one back to it.
 */
using System;
using System.Data;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;

namespace RATES.BL.Acc {
 [Serializable]
 public class DocShablonRow : BaseObject {
  public const short  TypeId = 62;

  public DocShablonRow()
   : base() {
  }
  /// <summary>
  /// Links the row to its template. The parameterless constructor leaves Parent null, which Delete
  /// and the IsAuto sibling reset treat as having no template.
  /// </summary>
  public DocShablonRow(DocShablon parent)
   : this() {
   _Parent = parent;
  }

  protected bool repeatable = false;
  protected bool userCanSelectBedBes = false;
  protected bool forceToEnterValue = false;
  protected bool isAuto = false;
  protected bool codeIdLevelIsMoein = false;
  protected bool userCanSelectN_T_Type = false;
  protected DocShablon _Parent = null;
  protected int codeId = -1 ;
  protected int codeParentId;
  protected bool isBed = true;
  protected byte rowValue_N_T_Type = (byte)AccRowValueType.N;
  protected bool mergeWithSameCodes = true;
  protected string defaultRowDetail = "";
  #region AccCodes
  /// <summary>
  /// Account code ids for the two levels, with -1 meaning none. CodeId and ACCCode choose between
  /// them by CodeIdLevelIsMoein.
  /// </summary>
  protected int mCodeId = -1;
  protected int jCodeId = -1;
  protected AccCode _MCode = null;
  protected AccCode _JCode = null;
  public AccCode MCode {
   get {
    // The cached object is looked up again whenever its id no longer matches. For example, after
    // CodeId moves mCodeId from 10 to 12, the next read fetches 12 even though _MCode is still
    // set. If the lookup throws, the error is reported and whatever _MCode held is returned.
    if (_MCode == null || _MCode.Id != mCodeId) {
     try {
      _MCode = AccCode.FindByIdAtCache(mCodeId);
     }
     catch (Exception ex) {
      TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
     }
    }
    return _MCode;
   }
   set {
    // This is a reference comparison, so assigning the same object does nothing. Null clears the
    // id to -1.
    if (_MCode != value) {
     if (value == null)
      mCodeId = -1;
     else
      mCodeId = value.Id;
     _MCode = value;
     mustSave = true;
    }
   }
  }
  public AccCode JCode {
   get {
    // Uses the same refresh-on-id-mismatch rule as MCode, keyed by jCodeId.
    if (_JCode == null || _JCode.Id != jCodeId) {
     try {
      _JCode = AccCode.FindByIdAtCache(jCodeId);
     }
     catch (Exception ex) {
      TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
     }
    }
    return _JCode;
   }
   set {
    if (_JCode != value) {
     if (value == null)
      jCodeId = -1;
     else
      jCodeId = value.Id;
     _JCode = value;
     mustSave = true;
    }
   }
  }
  public int CodeId {
   get {
    // Switching CodeIdLevelIsMoein copies no id between levels. After a switch, CodeId reports the
    // other stored id, which may still be -1.
    return CodeIdLevelIsMoein ? mCodeId : jCodeId;
   }
   set {
    if (CodeIdLevelIsMoein) {
     if (mCodeId != value) {
      mCodeId = value;
      mustSave = true;
     }
    }
    else {
     if (jCodeId != value) {
      jCodeId = value;
      mustSave = true;
     }
    }
   }
  }
  public AccCode ACCCode {
   get {
    return CodeIdLevelIsMoein? MCode : JCode;
   }
   set {
    if (CodeIdLevelIsMoein)
     MCode = value;
    else
     JCode = value;
   }
  }
  public string CodeGName {
   get {
    try {
     // Any exception from the code lookups is reported and an empty name is returned. The three
     // name properties below follow the same pattern for the other levels.
     if (ACCCode != null && ACCCode.CodeG() != null)
      return ACCCode.CodeG().Name;
    } catch (Exception ex) {
     SaveError(ex);
    }
    return "";
   }
  }
  public string CodeKName {
   get {
    try {
     if (ACCCode != null && ACCCode.CodeK() != null)
      return ACCCode.CodeK().Name;
    } catch (Exception ex) {
     SaveError(ex);
    }
    return "";
   }
  }
  public string CodeMName {
   get {
    try {
     if (ACCCode != null && ACCCode.CodeM() != null)
      return ACCCode.CodeM().Name;
    } catch (Exception ex) {
     SaveError(ex);
    }
    return "";
   }
  }
  public string CodeJName {
   get {
    try {
     if (ACCCode != null && ACCCode.CodeJ() != null)
      return ACCCode.CodeJ().Name;
    } catch (Exception ex) {
     SaveError(ex);
    }
    return "";
   }
  }
  #endregion
  public bool Repeatable {
   get {
    return repeatable;
   }
   set {
    if (repeatable != value) {
     // Turning Repeatable on clears IsAuto before it stores the flag and clears ForceToEnterValue
     // after. ForceToEnterValue in turn clears Repeatable, so setting either one true leaves the
     // other false.
     if (value)
      IsAuto = false;
     repeatable = value;
     if (value)
      ForceToEnterValue = false;
     mustSave = true;
    }
   }
  }
  public string RepeatableName {
   get {
    if (Repeatable)
     return "تكرار پذير است";
    return "تكرار پذير نيست";
   }
   set {
    // Any text other than the exact positive label sets false. The other *Name setters below work
    // the same way.
    Repeatable = value == "تكرار پذير است";
   }
  }
  public bool IsBed {
   get {
    return isBed;
   }
   set {
    if (isBed != value) {
     isBed = value;
     mustSave = true;
    }
   }
  }
  public string IsBedName {
   get {
    if (IsBed)
     return "بدهكار";
    return "بستانكار";
   }
   set {
    IsBed = (value == "بدهكار");
   }
  }
  public bool ForceToEnterValue {
   get {
    return forceToEnterValue;
   }
   set {
    if (forceToEnterValue != value) {
     forceToEnterValue = value;
     // forceToEnterValue is assigned first. The nested Repeatable setter only touches
     // ForceToEnterValue when it is turned on, so the two setters don't call each other in a loop.
     if (value) {
      Repeatable = false;
     }
     mustSave = true;
    }
   }
  }
  public string ForceToEnterValueName {
   get {
    if (ForceToEnterValue)
     return "اجباري است";
    return "اجباري نيست";
   }
   set {
    ForceToEnterValue = (value == "اجباري است");
   }
  }
  public bool IsAuto {
   get {
    return isAuto;
   }
   set {
    if (isAuto != value) {
     // Only one row per template may be automatic. Turning this on asks for value type Both, turns
     // merging off, and clears IsAuto on every row of the parent before it stores true. The Both
     // request is ignored when CanSelectRowN_T is false. Without a parent or rows list, only the
     // flag changes.
     if (value && Parent != null && Parent.Rows() != null) {
      RowValue_N_T_Type = AccRowValueType.Both;
      MergeWithSameCodes = false;
      foreach (DocShablonRow dr in Parent.Rows())
       dr.IsAuto = false;
     }
     isAuto = value;
     mustSave = true;
    }
   }
  }
  public bool NotIsAuto {
   get {
    return !IsAuto;
   }
  }
  public string IsAutoName {
   get {
    if (IsAuto)
     return "خودكار";
    return "توسط كاربر";
   }
   set {
    IsAuto = (value == "خودكار");
   }
  }
  public bool CodeIdLevelIsMoein {
   get {
    return codeIdLevelIsMoein;
   }
   set {
    if (codeIdLevelIsMoein != value) {
     codeIdLevelIsMoein = value;
     mustSave = true;
    }
   }
  }
  public string CodeIdLevelIsMoeinName {
   get {
    if (CodeIdLevelIsMoein)
     return "معين";
    return "جزء معين";
   }
   set {
    CodeIdLevelIsMoein = (value == "معين");
   }
  }
  /// <summary>
  /// True only when an account code is set and that code allows both N and T values.
  /// </summary>
  public bool CanSelectRowN_T {
   get {
    if (ACCCode == null)
     return false;
    return ACCCode.CanBeN && ACCCode.CanBeT;
   }
  }
  public AccRowValueType RowValue_N_T_Type {
   get {
    return (AccRowValueType)rowValue_N_T_Type;
   }
   set {
    // Changes are dropped unless the code allows both kinds, so a single-kind code keeps the
    // previous type (N for a new row).
    if (!CanSelectRowN_T)
     return;
    if (value != null && rowValue_N_T_Type != (byte)value) {
     rowValue_N_T_Type = (byte)value;
     mustSave = true;
    }
   }
  }
  /// <summary>
  /// Exposes the enum as an int. Setting casts the int back and passes through the same
  /// CanSelectRowN_T check.
  /// </summary>
  public int RowValue_N_T_Index {
   get {
    return (int)RowValue_N_T_Type;
   }
   set {
    RowValue_N_T_Type = (AccRowValueType)value;
   }
  }
  public bool MergeWithSameCodes {
   get {
    return mergeWithSameCodes;
   }
   set {
    if (mergeWithSameCodes != value) {
     mergeWithSameCodes = value;
     mustSave = true;
    }
   }
  }
  public string MergeWithSameCodesName {
   get {
    if (MergeWithSameCodes)
     return "تجميع شود";
    return "تجميع نشود";
   }
   set {
    MergeWithSameCodes = (value == "تجميع شود");
   }
  }
  /// <summary>
  /// These two setters don't set mustSave, so changing only them doesn't mark the row as changed.
  /// </summary>
  public bool UserCanSelectBedBes {
   get {
    return userCanSelectBedBes;
   }
   set {
    userCanSelectBedBes = value;
   }
  }
  public bool UserCanSelectN_T_Type {
   get {
    return userCanSelectN_T_Type;
   }
   set {
    userCanSelectN_T_Type = value;
   }
  }
  public string DefaultRowDetail {
   get {
    // Null becomes an empty string on both read and write, so @DefaultRowDetail is never sent as
    // null.
    if (defaultRowDetail == null)
     defaultRowDetail = string.Empty;
    return defaultRowDetail;
   }
   set {
    if (value == null)
     value = string.Empty;
    if (defaultRowDetail != value) {
     defaultRowDetail = value;
     mustSave = true;
    }
   }
  }
  public DocShablon Parent {
   get {
    return _Parent;
   }
   // Only code inside the assembly can set this; LoadRows uses it to attach loaded rows.
   internal set {
    _Parent = value;
   }
  }
  /// <summary>
  /// Lets the saving code write back the id the database assigned.
  /// </summary>
  internal void SetIdAfterSave(int id) {
   this.id = id;
  }
  public bool Delete() {
   // Removal is handed to the parent template. A row with no parent returns false.
   return (Parent!= null) ? Parent.DeleteRow(this) : false;
  }
  internal SP_Parameter[] GetParams() {
   return GetParams(this);
  }
  /// <summary>
  /// Fills a new row from a data row through FillBy, without a parent. On any exception it reports
  /// the error and returns null, so callers must check for null.
  /// </summary>
  new public static DocShablonRow BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr) {
   try {
    DocShablonRow resultRow = new DocShablonRow();
    resultRow.FillBy(dr);
    return resultRow;
   } catch (Exception ex) {
    TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
   }
   return null;
  }
  //static helper methods:
  internal static SP_Parameter[] GetParams(DocShablonRow itemForSave) {
   // _Parent.Id is read directly, so the row must have a parent before it is saved. CodeId follows
   // the chosen level, so only one of the two stored ids is sent.
   SP_Parameter[] sp = new SP_Parameter[] {
     new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, itemForSave.Id),
     new SP_Parameter(ParamType.Int, "@ParentId", ParameterDirection.Input,  itemForSave._Parent.Id),
     new SP_Parameter(ParamType.Int, "@CodeId", ParameterDirection.Input, itemForSave.CodeId),
     new SP_Parameter(ParamType.Bit, "@Repeatable", ParameterDirection.Input, itemForSave.Repeatable),
     new SP_Parameter(ParamType.bit, "@IsBed", ParameterDirection.Input, itemForSave.IsBed),
     new SP_Parameter(ParamType.bit, "@ForceToEnterValue", ParameterDirection.Input, itemForSave.ForceToEnterValue),
     new SP_Parameter(ParamType.bit, "@IsAuto", ParameterDirection.Input, itemForSave.IsAuto),
     new SP_Parameter(ParamType.bit, "@CodeIdLevelIsMoein", ParameterDirection.Input, itemForSave.CodeIdLevelIsMoein),
     new SP_Parameter(ParamType.tinyint, "@RowValue_N_T_Type", ParameterDirection.Input, (byte)itemForSave.RowValue_N_T_Type),
     new SP_Parameter(ParamType.bit, "@MergeWithSameCodes", ParameterDirection.Input, itemForSave.MergeWithSameCodes),
     new SP_Parameter(ParamType.nvarchar, "@DefaultRowDetail", ParameterDirection.Input, itemForSave.DefaultRowDetail)
    };
   return sp;
  }
  internal static RATES.BL.Cache.CachableList<DocShablonRow> LoadRows(DocShablon shab){
   RATES.BL.Cache.CachableList<DocShablonRow> result = null;
   // A template with no positive id, such as -1, gets null rather than an empty list. On an
   // exception the error is reported and whatever result holds is returned.
   if (shab != null && shab.Id > 0) {
    try {
     result = new Cache.CachableList<DocShablonRow>("usp_ACC_Load_DocShablonRows", shab.Id);
     result.Load();
     // Parent is set here because BaseConverter creates rows without one.
     foreach (DocShablonRow dr in result)
      dr.Parent = shab;
    }
    catch(Exception ex){
     TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
    }
   }
   return result;
  }
 }
}

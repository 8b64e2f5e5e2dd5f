/*
 * Describes one salary item as a set of flags, texts and numbers, and each setter marks the item
 * dirty through mustSave only when the value really changes. All items are read through a cached
 * list (GetAll), and the result-type filters build new lists from it. Single items are saved or
 * deleted either directly through stored procedures followed by a cache refresh, or by forwarding
 * the call to a remote helper when the process is not the server. The instance Save and Delete
 * wrap the static ones, and Save merges a returned copy into this object with Combine. ExecType is
 * exposed directly and also as the linked flags IsFoeExec1 and IsFoeExec2.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Reflection;

using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.Cache;

namespace RATES.BL.PYRL
{
    /// <summary>
    /// CompareTo overrides the base comparison, so sorting a list of items uses the benefit, debit
    /// and name order defined at the end of the class.
    /// </summary>
    [Serializable]
    public class SalaryItems : BaseObject, IComparable
    {
        private const short TypeId = 88;

        private const string SP_Load = "USP_PYRL2_LOAD_Items";
        private const string SP_Delete = "USP_PYRL2_DELETE_Items";
        private const string SP_Save = "USP_PYRL2_SAVE_Items";

        /// <summary>
        /// Only enName has an initializer here; the constructor sets the other strings to "" and
        /// MinValue and MaxValue to "0".
        /// </summary>
        protected string name, detailName, fName, fValue,
                minValue, maxValue, relationItems,
                enName = "";
        protected bool isBenefit,
                isDebit, isContinuator,
                rememberVal, userInput,
                inclusiveInsurance, inclusiveTax,
                inclusiveBackPay, inclusiveSave,
                relationWithWork, printInSlip, showInDescription,
                isResult, systemic, inclusiveRetirements;
        /// <summary>
        /// The field keeps whatever was assigned, but TaxRelief reads back 0 whenever InclusiveTax
        /// is false.
        /// </summary>
        protected long taxRelief;
        protected byte execType; // 0= for both exe method ;1=for direct execution; 2=for lazy execution;
        /// <summary>
        /// New items default to cash, and execType defaults to 0, so both IsFoeExec1 and IsFoeExec2
        /// read true.
        /// </summary>
        protected bool isCash = true;
        protected bool isText;
        /// <summary>
        /// A non-zero commandCode makes IsCommand true, and that derived flag is sent to the
        /// database as its own parameter.
        /// </summary>
        protected byte commandCode;
        protected byte calcOrder;

        public SalaryItems()
        {
            name = ""; detailName = ""; fName = ""; fValue = "";
            isBenefit = false; isDebit = false; isContinuator = false;
            commandCode = 0; rememberVal = false;
            userInput = false; minValue = "0"; maxValue = "0";
            inclusiveInsurance = false; inclusiveTax = false;
            taxRelief = 0; inclusiveBackPay = false; inclusiveSave = false;
            relationWithWork = false; printInSlip = false; showInDescription = false;
            isResult = false; relationItems = "";
            systemic = false; inclusiveRetirements = false;
        }

        /// <summary>
        /// Every setter in this class follows one pattern: an equal value returns early, so
        /// mustSave is set only by a real change.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                if (name == value)
                    return;
                name = value;
                mustSave = true;
            }
        }

        public string DetailName
        {
            get { return detailName; }
            set
            {
                if (detailName == value)
                    return;
                detailName = value;
                mustSave = true;
            }
        }

        public string FName
        {
            get { return fName; }
            set
            {
                if (fName == value)
                    return;
                fName = value;
                mustSave = true;
            }
        }

        public virtual string FValue
        {
            get { return fValue; }
            set
            {
                if (fValue == value)
                    return;
                fValue = value;
                mustSave = true;
            }
        }

        public bool IsBenefit
        {
            get { return isBenefit; }
            set
            {
                if (isBenefit == value)
                    return;
                isBenefit = value;
                mustSave = true;
            }
        }

        public bool IsDebit
        {
            get { return isDebit; }
            set
            {
                if (isDebit == value)
                    return;
                isDebit = value;
                mustSave = true;
            }
        }

        public bool IsContinuator
        {
            get { return isContinuator; }
            set
            {
                if (isContinuator == value)
                    return;
                isContinuator = value;
                mustSave = true;
            }
        }

        public bool IsCommand
        {
            get { return CommandCode > 0; }
        }

        public byte CommandCode 
        {
            get { return commandCode; }
            set
            {
                if (commandCode == value)
                    return;
                commandCode = value;
                mustSave = true;
            }
        }

        public bool RememberVal
        {
            get { return rememberVal; }
            set
            {
                if (rememberVal == value)
                    return;
                rememberVal = value;
                mustSave = true;
            }
        }

        public bool UserInput
        {
            get { return userInput; }
            set
            {
                if (userInput == value)
                    return;
                userInput = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// The value is held as text, yet GetParams sends MinValue and MaxValue as BigInt-typed
        /// parameters.
        /// </summary>
        public string MinValue
        {
            get { return minValue; }
            set
            {
                if (minValue == value)
                    return;
                minValue = value;
                mustSave = true;
            }
        }

        public string MaxValue
        {
            get { return maxValue; }
            set
            {
                if (maxValue == value)
                    return;
                maxValue = value;
                mustSave = true;
            }
        }

        public bool InclusiveInsurance
        {
            get { return inclusiveInsurance; }
            set
            {
                if (inclusiveInsurance == value)
                    return;
                inclusiveInsurance = value;
                mustSave = true;
            }
        }

        public bool InclusiveTax
        {
            get { return inclusiveTax; }
            set
            {
                if (inclusiveTax == value)
                    return;
                inclusiveTax = value;
                mustSave = true;
            }
        }

        public long TaxRelief
        {
            get { return (InclusiveTax ? taxRelief : 0); }
            set
            {
                if (taxRelief == value)
                    return;
                taxRelief = value;
                mustSave = true;
            }
        }

        public bool InclusiveBackPay
        {
            get { return inclusiveBackPay; }
            set
            {
                if (inclusiveBackPay == value)
                    return;
                inclusiveBackPay = value;
                mustSave = true;
            }
        }

        public bool InclusiveSave
        {
            get { return inclusiveSave; }
            set
            {
                if (inclusiveSave == value)
                    return;
                inclusiveSave = value;
                mustSave = true;
            }
        }

        public bool RelationWithWork
        {
            get { return relationWithWork; }
            set
            {
                if (relationWithWork == value)
                    return;
                relationWithWork = value;
                mustSave = true;
            }
        }

        public bool PrintInSlip
        {
            get { return printInSlip; }
            set
            {
                if (printInSlip == value)
                    return;
                printInSlip = value;
                mustSave = true;
            }
        }

        public bool ShowInDescription
        {
            get { return showInDescription; }
            set
            {
                if (showInDescription == value)
                    return;
                showInDescription = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Only items with IsResult set are picked up by PGroup.Items() and by the result-type
        /// filters below.
        /// </summary>
        public bool IsResult
        {
            get { return isResult; }
            set
            {
                if (isResult == value)
                    return;
                isResult = value;
                mustSave = true;
            }
        }

        public string RelationItems
        {
            get { return relationItems; }
            set
            {
                if (relationItems == value)
                    return;
                relationItems = value;
                mustSave = true;
            }
        }

        public bool Systemic
        {
            get { return systemic; }
            set
            {
                if (systemic == value)
                    return;
                systemic = value;
                mustSave = true;
            }
        }

        public bool InclusiveRetirements
        {
            get { return inclusiveRetirements; }
            set {
                if (inclusiveRetirements == value)
                    return;
                inclusiveRetirements = value;
                mustSave = true; 
            }
        }

        public string EnName
        {
            get { return enName; }
            set
            {
                if (enName == value)
                    return;
                enName = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Writing ExecType directly bypasses the IsFoeExec setter rules, so any byte can be
        /// stored; values above 2 make both flags read false.
        /// </summary>
        public byte ExecType
        {
            get { return execType; }
            set
            {
                if (execType == value)
                    return;
                execType = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// ExecType 0 counts as both methods, 1 as the first only and 2 as the second only.
        /// </summary>
        public bool IsFoeExec1
        {
            get { return ((ExecType == 0) || (execType == 1)); }
            // Setting true gives 0 when IsFoeExec2 already holds and 1 otherwise. Setting false
            // turns 0 into 2, keeps 2, and leaves 1 unchanged, so this setter never leaves the
            // item with neither method.
            set 
            {
                if (this.IsFoeExec2)
                {
                    if (value == true)
                    {
                        this.ExecType = 0;
                        return;
                    }
                }
                if (value == true)
                    this.ExecType = 1;
                else if (this.IsFoeExec2)
                    this.ExecType = 2;
            }
        }

        public bool IsFoeExec2
        {
            get { return ((ExecType == 0) || (execType == 2)); }
            // This setter mirrors IsFoeExec1: true gives 0 when the first method already holds and
            // 2 otherwise. False turns 0 into 1, keeps 1, and leaves 2 unchanged. Both setters
            // write through ExecType, so mustSave follows its change check.
            set 
            {
                if (this.IsFoeExec1)
                {
                    if (value == true)
                    {
                        this.ExecType = 0;
                        return;
                    }
                }
                if (value == true)
                    this.ExecType = 2;
                else if (this.IsFoeExec1)
                    this.ExecType = 1;
            }
        }
        public bool IsCash
        {
            get { return isCash; }
            set
            {
                if (isCash == value)
                    return;
                isCash = value;
                mustSave = true;
            }
        }

        public bool IsText
        {
            get { return isText; }
            set
            {
                if (isText == value)
                    return;
                isText = value;
                mustSave = true;
            }
        }

        public byte CalcOrder
        {
            get { return calcOrder; }
            set
            {
                if (calcOrder == value)
                    return;
                calcOrder = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Joins the parts with " || " separators: DetailName first, then Name only when it differs
        /// from DetailName. Fixed labels follow for the debit and benefit flags, then FName when
        /// not empty and the command code when non-zero. Example: DetailName and Name both "Base",
        /// no flags, empty FName and CommandCode 7 give "Base" followed by the code label and 7.
        /// </summary>
        public string FULLName()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(DetailName);
            if (Name != DetailName)
            {
                sb.Append("  ||  ");
                sb.Append(Name);
            }
            if (IsDebit)
                sb.Append(" || عامل کاهنده  ");
            if (IsBenefit)
                sb.Append(" || عامل افزاينده  ");
            if (FName != "")
            {
                sb.Append(" || ");
                sb.Append(FName);
            }
            if (CommandCode > 0)
            {
                sb.Append(" || کد: ");
                sb.Append(CommandCode.ToString());
            }
            return sb.ToString();
        }

        public override string ToString()
        { return DetailName; }

        /// <summary>
        /// Returns true when nothing was pending or when the save cleared the dirty flag. On the
        /// server path the returned row is merged into this item and the dirty flag is cleared.
        /// </summary>
        public virtual bool Save(int UserId)
        {
            if (mustSave)
            {
                // On the client path the static Save returns this same instance after merging and
                // clearing mustSave, so the reference check skips a second Combine. A null result
                // leaves mustSave set and the method returns false.
                SalaryItems si = SalaryItems.Save(this, UserId);
                if (si != null && !object.ReferenceEquals(si, this))
                {
                    this.Combine(si);
                    mustSave = false;
                }
            }
            return !(mustSave);
        }

        /// <summary>
        /// Delegates to the static Delete, which treats an item with Id below 1 as already deleted.
        /// </summary>
        public virtual bool Delete(int UserId)
        { return SalaryItems.Delete(this, UserId); }

        /// <summary>
        /// Any exception while filling from the row yields null, so to callers such as the static
        /// Save a bad row looks the same as no row.
        /// </summary>
        public static SalaryItems BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                SalaryItems si = new SalaryItems();
                si.FillBy(dr);
                return si;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Every item is read through the cached list loaded with SP_Load; the filters below build
        /// new lists and leave that list unchanged.
        /// </summary>
        public static List<SalaryItems> GetAll()
        {
            return CachableList<SalaryItems>.GetLoadedAfterCheck(true, SP_Load);
        }

        public static List<SalaryItems> GetAllResultTypes()
        {
            List<SalaryItems> l = new List<SalaryItems>();
            foreach (SalaryItems si in SalaryItems.GetAll())
                if (si.IsResult)
                    l.Add(si);
            return l;
        }

        /// <summary>
        /// Items with ExecType 0 apply to both methods, so forExec 1 returns result items whose
        /// ExecType is 0 or 1.
        /// </summary>
        public static List<SalaryItems> GetAllResultTypesOfExecMethod(byte forExec)
        {
            List<SalaryItems> l = new List<SalaryItems>();
            foreach (SalaryItems si in SalaryItems.GetAll())
                if (si.IsResult && (si.ExecType == forExec || si.ExecType == 0))
                    l.Add(si);
            return l;
        }

        /// <summary>
        /// The 31 parameter names must match the stored procedure. Derived values such as IsCommand
        /// and the masked TaxRelief are read through the properties, not the fields.
        /// </summary>
        static private SP_Parameter[] GetParams(SalaryItems itemForSave)
        {
            SP_Parameter[] pr = new SP_Parameter[31];

            pr[0] = new SP_Parameter(ParamType.Smallint, "@Id", ParameterDirection.Input, (object)itemForSave.Id);
            pr[1] = new SP_Parameter(ParamType.nvarchar, "@Name", ParameterDirection.Input, (object)itemForSave.Name);
            pr[2] = new SP_Parameter(ParamType.nvarchar, "@DetailName", ParameterDirection.Input, (object)itemForSave.DetailName);
            pr[3] = new SP_Parameter(ParamType.nvarchar, "@FName", ParameterDirection.Input, (object)itemForSave.FName);
            pr[4] = new SP_Parameter(ParamType.varchar, "@FValue", ParameterDirection.Input, (object)itemForSave.FValue);
            pr[5] = new SP_Parameter(ParamType.Bit, "@IsBenefit", ParameterDirection.Input, (object)itemForSave.IsBenefit);
            pr[6] = new SP_Parameter(ParamType.Bit, "@IsDebit", ParameterDirection.Input, (object)itemForSave.IsDebit);
            pr[7] = new SP_Parameter(ParamType.Bit, "@IsContinuator", ParameterDirection.Input, (object)itemForSave.IsContinuator);
            pr[8] = new SP_Parameter(ParamType.Bit, "@IsCommand", ParameterDirection.Input, (object)itemForSave.IsCommand);
            pr[9] = new SP_Parameter(ParamType.Tinyint, "@CommandCode", ParameterDirection.Input, (object)itemForSave.CommandCode);
            pr[10] = new SP_Parameter(ParamType.Bit, "@RememberVal", ParameterDirection.Input, (object)itemForSave.RememberVal);
            pr[11] = new SP_Parameter(ParamType.Bit, "@UserInput", ParameterDirection.Input, (object)itemForSave.UserInput);
            pr[12] = new SP_Parameter(ParamType.BigInt, "@MinValue", ParameterDirection.Input, (object)itemForSave.MinValue);
            pr[13] = new SP_Parameter(ParamType.BigInt, "@MaxValue", ParameterDirection.Input, (object)itemForSave.MaxValue);
            pr[14] = new SP_Parameter(ParamType.Bit, "@InclusiveInsurance", ParameterDirection.Input, (object)itemForSave.InclusiveInsurance);
            pr[15] = new SP_Parameter(ParamType.Bit, "@InclusiveTax", ParameterDirection.Input, (object)itemForSave.InclusiveTax);
            pr[16] = new SP_Parameter(ParamType.BigInt, "@TaxRelief", ParameterDirection.Input, (object)itemForSave.TaxRelief);
            pr[17] = new SP_Parameter(ParamType.Bit, "@InclusiveBackPay", ParameterDirection.Input, (object)itemForSave.InclusiveBackPay);
            pr[18] = new SP_Parameter(ParamType.Bit, "@InclusiveSave", ParameterDirection.Input, (object)itemForSave.InclusiveSave);
            pr[19] = new SP_Parameter(ParamType.Bit, "@RelationWithWork", ParameterDirection.Input, (object)itemForSave.RelationWithWork);
            pr[20] = new SP_Parameter(ParamType.Bit, "@PrintInSlip", ParameterDirection.Input, (object)itemForSave.PrintInSlip);
            pr[21] = new SP_Parameter(ParamType.Bit, "@ShowInDescription", ParameterDirection.Input, (object)itemForSave.ShowInDescription);
            pr[22] = new SP_Parameter(ParamType.Bit, "@IsResult", ParameterDirection.Input, (object)itemForSave.IsResult);
            pr[23] = new SP_Parameter(ParamType.varchar, "@RelationItems", ParameterDirection.Input, (object)itemForSave.RelationItems);
            pr[24] = new SP_Parameter(ParamType.Bit, "@Systemic", ParameterDirection.Input, (object)itemForSave.Systemic);
            pr[25] = new SP_Parameter(ParamType.Bit, "@InclusiveRetirements", ParameterDirection.Input, (object)itemForSave.InclusiveRetirements);
            pr[26] = new SP_Parameter(ParamType.varchar, "@EnName", ParameterDirection.Input, (object)itemForSave.EnName);
            pr[27] = new SP_Parameter(ParamType.Tinyint, "@ExecType", ParameterDirection.Input, (object)itemForSave.ExecType);
            pr[28] = new SP_Parameter(ParamType.Bit, "@IsCash", ParameterDirection.Input, (object)itemForSave.IsCash);
            pr[29] = new SP_Parameter(ParamType.Bit, "@IsText", ParameterDirection.Input, (object)itemForSave.IsText);
            pr[30] = new SP_Parameter(ParamType.Tinyint, "@CalcOrder", ParameterDirection.Input, (object)itemForSave.CalcOrder);

            return pr;
        }     
        
        /// <summary>
        /// Server path: runs SP_Save, refreshes the cache with -100, and returns a new object built
        /// from the first returned row. It returns null when no row comes back or the row fails to
        /// convert. Client path: forwards by method name to the remote helper, merges a returned
        /// object into item and clears its dirty flag, and returns item itself either way.
        /// </summary>
        static public SalaryItems Save(SalaryItems item, int UserId)
        {
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {                    
                    DataContainer dataTable = DALCaller.DoExecute(10301, SP_Save, GetParams(item));
                    CacheControl.Refresh(-100);
                    if (dataTable == null || dataTable.Data.Count == 0)
                        return null;
                    return SalaryItems.BaseConverter(dataTable.AllRows()[0]);
                }

                SalaryItems si = APSHelper.ExecuteGetObject<SalaryItems>(MethodBase.GetCurrentMethod().Name, item, UserId);
                if (si != null)
                {
                    item.Combine(si);
                    item.mustSave = false;
                }
                return item;
            }
 
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Null items, or items with Id below 1, count as deleted and return true without any call.
        /// </summary>
        static public bool Delete(SalaryItems item, int UserId)
        {     
            if (item == null || item.Id < 1)
                return true;
           
            try
            {   
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // Deletes by Id through SP_Delete and refreshes the cache with -100. It
                    // returns the first cell as a bool, or false when that cell is not a bool or
                    // no row returns.
                    DataContainer dataTable = DALCaller.Delete(item.Id, SalaryItems.SP_Delete, UserId);
                    CacheControl.Refresh(-100);
                    if (dataTable != null && dataTable.Data.Count > 0)
                        return (dataTable.AllRows()[0][0].Value as bool?) ?? false;
                    return false;
                }

                // On the client path only a bool true from the remote helper counts as success;
                // anything else gives false.
                bool? res = APSHelper.Execute<SalaryItems>(MethodBase.GetCurrentMethod().Name, item, UserId) as bool?;
                return res ?? false;
            }
            catch
            {
                // Exceptions from either path are rethrown unchanged rather than turned into a
                // false result.
                throw;
            }
        }

        /// <summary>
        /// Orders by IsBenefit, then IsDebit, with false before true for both, then by DetailName.
        /// Ties, and any obj that is not a SalaryItems, fall back to the base comparison. Example:
        /// an item without the benefit flag sorts before any benefit item, whatever their names.
        /// </summary>
        public override int CompareTo(object obj)
        {
            SalaryItems pri = obj as SalaryItems;

            if (pri == null)
                return base.CompareTo(obj);

            int f = this.IsBenefit.CompareTo(pri.IsBenefit);
            if (f == 0)
            {
                f = this.IsDebit.CompareTo(pri.IsDebit);
                if (f == 0)
                {
                    f = this.DetailName.CompareTo(pri.DetailName);
                    if (f == 0)
                        return base.CompareTo(obj);
                }
            }
            return f;
        }

    }
}

/*
 * Copies check data into two serializable report models for printing. CheckPrint is a read-only
 * snapshot built from one check. CHKConfirmANDSendForm holds the text, signature titles and bank
 * details of a confirmation form, which are either passed in, set to sample defaults, or read from
 * a check and its check book and bank account. The form's getters show "-" for a missing bank,
 * branch, account or payee, and a non-empty RchData overrides TxtReplacingRch.
 */
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.RP.RPT
{
    /// <summary>
    /// Marked serializable, so for runtime serialization every field type, including
    /// CheckPicAndSets, must be serializable too.
    /// </summary>
    [Serializable]
    public class CheckPrint : BASE
    {
        private string nationalCode;

        public string NationalCode
        {
            get { return nationalCode; }
        }
        private string date;
        private string dateStr;
        private double value;
        private string valueStr;
        private string hach;
        private string forWho;
        private Int64 checkSerial;
        private CheckPicAndSets _picAndSets;

        /// <summary>
        /// A null check and a check whose GetCheckPicAndSets returns null are rejected with the
        /// same message, so the text does not tell the two cases apart. All other values are copied
        /// as read, with no checks.
        /// </summary>
        public CheckPrint(Check ch)
        {
            if (ch == null)
            {
                throw new Exception("CH CanNotBeNULL");
            }
            if (ch.GetCheckPicAndSets() == null)
            {
                throw new Exception("CH CanNotBeNULL");
            }
            _picAndSets = ch.GetCheckPicAndSets();
            date = ch.DateHsStr;
            dateStr = ch.DateFullString;
            value = ch.Value;
            valueStr = ch.ValueFullString;
            // Five slashes when CleareRedirect is set and an empty string otherwise, so the
            // printed field shows either the slash mark or nothing.
            hach = (ch.CleareRedirect) ? "/////" : "";
            forWho = ch.Forwho;
            checkSerial = ch.Serial;
            nationalCode = ch.NationalCode;
        }

        /// <summary>
        /// Unlike the other members, this setter lets callers replace the picture and settings
        /// after construction, even with null, which the constructor refused.
        /// </summary>
        public CheckPicAndSets PicAndSets
        {
            get { return _picAndSets; }
            set { _picAndSets = value; }
        }

        public string Date
        {
            get { return date; }
        }

        public string DateStr
        {
            get { return dateStr; }
        }

        public double Value
        {
            get { return value; }
        }
        public string ValueStr
        {
            get { return valueStr; }
        }

        public string Hach
        {
            get { return hach; }
        }

        public string ForWho
        {
            get { return forWho; }
        }

        public Int64 CheckSerial
        {
            get { return checkSerial; }
        }


    }


    /// <summary>
    /// Serializable like CheckPrint, so the same rule about field types applies.
    /// </summary>
    [Serializable]
    public class CHKConfirmANDSendForm : BASE
    {

        private int index;
        private string typeName;
        private string rchData;
        private string txtReplacingRch;
        private string leftSign;
        private string rightSign;
        private string bankName;
        private string branchName;
        private string checkNo;
        private string date;
        private string dateStr;
        private string value;
        private string valueStr;
        private string bancAcNo;
        private string forWho;
        private Check _check;

        /// <summary>
        /// Stores the texts as given. The bank, check number, date and value fields stay null, so
        /// BankName, BranchName, BancAcNo and ForWho read "-", while CheckNo, Date, DateStr, Value
        /// and ValueStr return null.
        /// </summary>
        public CHKConfirmANDSendForm(int index, string typeName, string rchData, string txtReplacingRch, string leftSign, string rightSign)
        {
            this.index = index;
            this.leftSign = leftSign;
            this.rchData = rchData;
            this.rightSign = rightSign;
            this.txtReplacingRch = txtReplacingRch;
            this.typeName = typeName;
        }

        /// <summary>
        /// Fills in a fixed type name, a sample request sentence and two signature titles. Like the
        /// first constructor, it leaves the check fields null.
        /// </summary>
        public CHKConfirmANDSendForm()
        {
            index = 0;
            typeName = "تائيديه چک";
            rchData = "";
            txtReplacingRch = "بانک رفاه شعبه 20 خواهشمند است چک شماره 463729 مورخه 09/11/1388 را در وجه آقاي الف بابت ب پرداخت کنيد.";
            rightSign = "مدير مالي";
            leftSign = "معاون پشتيباني";
        }

        /// <summary>
        /// Every text field except forWho starts at "", so a null check or a failed lookup gives
        /// empty values instead of nulls. forWho stays null, and its getter then shows "-".
        /// </summary>
        public CHKConfirmANDSendForm(int index, Check check, string leftSign, string rightSign)
        {
            this.index = index;
            this.leftSign = leftSign;
            rchData = "";
            this.rightSign = rightSign;
            txtReplacingRch = "";
            typeName = "تائيديه چک";
            _check = check;
            bankName = "";
            branchName = "";
            checkNo = "";
            date = "";
            dateStr = "";
            value = "";
            valueStr = "";
            bancAcNo = "";
            if (_check != null)
            {
                // Any exception from the lookups is swallowed. Values assigned before the failure
                // are kept, the rest keep their empty defaults, and the form is still built.
                try
                {
                    CheckBook cb = _check.GetCheckBook();
                    // A missing check book or bank account only leaves the bank fields empty. The
                    // serial, date, value and payee are still read from the check.
                    if (cb != null)
                    {
                        BankAccounts ba = cb.GetBankAccount();
                        if (ba != null)
                        {
                            bankName = ba.BankName;
                            branchName = ba.Branch;
                            bancAcNo = ba.AccountNo;
                        }
                    }

                    // Wraps the serial in an asterisk and a quote on each side, e.g. serial 463729
                    // becomes *"463729"*.
                    checkNo = "*\"" + _check.Serial + "\"*";
                    date = _check.DateHsStr;
                    dateStr = _check.DateFullString;
                    // The "0,0" format groups thousands and gives at least two digits. For
                    // example, 1500000 becomes 1,500,000 using the current culture's separator,
                    // and 5 becomes 05. The result gets the same *"..."* wrapping as the check
                    // number.
                    value = "*\"" + _check.Value.ToString("0,0") + "\"*";
                    valueStr = _check.ValueFullString;
                    // A fixed phrase is appended to the payee, so once this line runs ForWho never
                    // reads "-", even when the payee is empty.
                    forWho = _check.Forwho + "  پرداخت فرماييد";
                }
                catch
                {


                }
            }

        }

        public int Index
        {
            get { return index; }
            // Like every setter in this class, it stores the value only when it differs. That
            // gives the same result as a plain assignment and raises no notification.
            set
            {
                if (index != value)
                {
                    index = value;
                }
            }
        }

        public string TypeName
        {
            get { return typeName; }
            set
            {
                if (typeName != value)
                {
                    typeName = value;
                }
            }
        }

        public string RchData
        {
            get { return rchData; }
            set
            {
                if (rchData != value)
                {
                    rchData = value;
                }
            }
        }

        public string TxtReplacingRch
        {
            // Returns RchData whenever it is anything other than the empty string, null included.
            // Only an empty RchData lets the stored txtReplacingRch through. A value set here is
            // therefore hidden while RchData is non-empty.
            get
            {
                if (RchData != "")
                {
                    return RchData;
                }
                return txtReplacingRch;
            }
            set
            {
                if (txtReplacingRch != value)
                {
                    txtReplacingRch = value;
                }
            }
        }

        public string LeftSign
        {
            get { return leftSign; }
            set
            {
                if (leftSign != value)
                {
                    leftSign = value;
                }
            }
        }

        /// <summary>
        /// Null or empty reads as "-", so a report never shows a blank bank name. The setter stores
        /// the raw value, so setting "" and reading it back gives "-".
        /// </summary>
        public string BankName
        {
            get
            {
                if (string.IsNullOrEmpty(bankName))
                {
                    return "-";
                }
                return bankName;
            }
            set
            {
                if (bankName != value)
                {
                    bankName = value;
                }
            }
        }

        /// <summary>
        /// Same "-" substitution as BankName, here for the branch.
        /// </summary>
        public string BranchName
        {
            get
            {
                if (string.IsNullOrEmpty(branchName))
                {
                    return "-";
                }
                return branchName;
            }
            set
            {
                if (branchName != value)
                {
                    branchName = value;
                }
            }
        }

        public string CheckNo
        {
            get { return checkNo; }
            set
            {
                if (checkNo != value)
                {
                    checkNo = value;
                }
            }
        }

        public string Date
        {
            get { return date; }
            set
            {
                if (date != value)
                {
                    date = value;
                }
            }
        }

        public string DateStr
        {
            get { return dateStr; }
            set
            {
                if (dateStr != value)
                {
                    dateStr = value;
                }
            }
        }

        public string Value
        {
            get { return value; }
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                }
            }
        }

        public string ValueStr
        {
            get { return valueStr; }
            set
            {
                if (valueStr != value)
                {
                    valueStr = value;
                }
            }
        }

        /// <summary>
        /// Same "-" substitution, here for the account number.
        /// </summary>
        public string BancAcNo
        {
            get
            {
                if (string.IsNullOrEmpty(bancAcNo))
                {
                    return "-";
                }
                return bancAcNo;
            }
            set
            {
                if (bancAcNo != value)
                {
                    bancAcNo = value;
                }
            }
        }

        /// <summary>
        /// Reads "-" only when no check supplied a payee, i.e. in the first two constructors or
        /// when the lookup failed before the payee line ran.
        /// </summary>
        public string ForWho
        {
            get
            {
                if (string.IsNullOrEmpty(forWho))
                {
                    return "-";
                }
                return forWho;
            }
            set
            {
                if (forWho != value)
                {
                    forWho = value;
                }
            }
        }

        /// <summary>
        /// Plain stored signature title with no substitution. It is null only if a constructor was
        /// given null.
        /// </summary>
        public string RightSign
        {
            get { return rightSign; }
            set
            {
                if (rightSign != value)
                {
                    rightSign = value;
                }
            }
        }
    }
}

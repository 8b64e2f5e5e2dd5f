/*
 * Holds one payroll item's value for a given T3Id, PId and YYMM, loads and saves these values
 * through stored procedures, and evaluates their formulas. GetAll loads a month's rows through the
 * cache and stamps each row with its keys. Save sends one item or a batch, either straight to the
 * database on the server or through APSHelper elsewhere. Calculate builds a name-to-text
 * dictionary from every item's FValue and has DicAnalyzer evaluate it. It then sums the results
 * into the systemic total items and evaluates the dictionary again so that formulas can read those
 * totals. SaveReportValue carries progress and cancellation between these loops and the caller's
 * handler.
 */
namespace RATES.BL.PYRL
{
    using TELVEVIO.DATA;
    using TELVEVIO.DATA.Types;
    using RATES.BL;
    using RATES.BL.Helper;
    using RATES.BL.Cache;
    using RATES.DAL.Helper;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Reflection;

    [Serializable]
    public class PItemesValue : SalaryItems
    {
        private const short TypeId = 90;
        private const string SP_Load = "USP_PYRL2_LOAD_PItemsValue";
        private const string SP_Save = "USP_PYRL2_SAVE_PItemsValue";
        private string itFValue = "";
        /// <summary>
        /// PId and T3Id stay -1 until GetAll stamps them, so an item built only by BaseConverter is
        /// sent to the save procedure with -1 keys.
        /// </summary>
        protected int pId = -1;
        protected int pItemId;
        protected int t3Id = -1;
        protected short yYMM;

        public bool Editable
        {
            get
            {
                // True only for items the user enters that are neither systemic nor calculated.
                // The FValue setter ignores every write while this is false.
                return (base.UserInput && !base.Systemic) && !this.calculated;
            }
        }

        public int T3Id
        {
            get
            {
                return this.t3Id;
            }
        }

        public int PId
        {
            get
            {
                return this.pId;
            }
        }

        public short YYMM
        {
            get
            {
                return this.yYMM;
            }
        }

        public bool IsFormula
        {
            get
            {
                // Any '[' marks a formula, because expressions refer to other items by bracketed
                // names such as "[DOM]*2". Plain text such as "150" is not a formula.
                return base.FValue.Contains("[");
            }
        }

        public string ItFValue
        {
            get
            {
                return itFValue;
            }
        }

        private bool calculated;
        public bool Calculated
        {
            get { return calculated; }
            private set
            {
                // An unchanged value returns early, so writing the same value again does not mark
                // the item for saving.
                if (calculated == value)
                    return;
                calculated = value;
                mustSave = true;
            }
        }

        private double result;
        public double Result
        {
            get { return result; }
            internal set 
            {
                if (result == value)
                    return;
                result = value;
                mustSave = true;
            }
        }

        private double p1Result;
        public double P1Result
        {
            get { return p1Result; }
        }

        private double p2Result;
        public double P2Result
        {
            get { return p2Result; }
        }

        public bool ResultIsTrue
        {
            get
            {
                // An item whose FValue is "0" or empty counts as true whatever its Result;
                // otherwise it is true only for a nonzero Result. Calculate combines this with a
                // nonzero test to choose which results replace their formula text and which items
                // enter the totals.
                if (this.FValue == "0" || this.FValue == "")
                {
                    return true;
                }
                return (this.Result != 0.0);
            }
        }

        public override string FValue
        {
            get
            {
                return base.FValue;
            }
            set
            {
                // The branch depends on the value already held, not the incoming one, and only a
                // current formula accepts text verbatim. Other text is parsed as a double if it
                // contains '.', or as a long otherwise, then stored in ToString form, so "007"
                // becomes "7". Text that fails to parse, such as "12a", is dropped silently and
                // the old value stays.
                if (this.Editable)
                {
                    if (this.IsFormula)
                    {
                        base.FValue = value;
                    }
                    else if (value.Contains<char>('.'))
                    {
                        double result = 0.0;
                        if (double.TryParse(value, out result))
                        {
                            base.FValue = result.ToString();
                        }
                    }
                    else
                    {
                        long integer = 0L;
                        if (long.TryParse(value, out integer))
                        {
                            base.FValue = integer.ToString();
                        }
                    }
                }
            }
        }

        public override bool Save(int UserId)
        {
            return PItemesValue.Save(this, UserId);
        }

        public static PItemesValue BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                // Any exception while filling from the row yields null rather than a half-filled
                // item, so callers must allow for null.
                PItemesValue item = new PItemesValue();
                item.FillBy(dr);
                return item;
            }
            catch { return null; }
        }

        public static List<PItemesValue> GetAll(int T3Id, int PId, short YYMM)
        {
            List<int> ids = new List<int>();
            List<PItemesValue> itemsValueForMonth = new List<PItemesValue>();
            // Rows come from the cache through the load procedure and the three keys. Duplicates
            // by Id are dropped, keeping the first. Each kept item gets T3Id, PId and YYMM here
            // because GetParams later sends these back to the save procedure.
            RATES.BL.Cache.CachableList<PItemesValue>.GetLoadedAfterCheck(true, "USP_PYRL2_LOAD_PItemsValue", T3Id, PId, YYMM)
                .ForEach(delegate(PItemesValue pi)
                {
                    if (!ids.Contains(pi.Id))
                    {
                        ids.Add(pi.Id);
                        pi.t3Id = T3Id;
                        pi.pId = PId;
                        pi.yYMM = YYMM;
                        itemsValueForMonth.Add(pi);
                    }
                });
            return itemsValueForMonth;
        }

        public static bool Save(PItemesValue pv, int UserId)
        {
            try
            {
                bool? nullable;
                // On the server the save procedure runs directly, and the first cell of the first
                // row, read as a bool, is the outcome. A null result, no rows or a non-bool cell
                // counts as failure. This branch leaves mustSave untouched.
                if (BELDEVAN.ExecutedIsServer)
                {
                    TELVEVIO.DATA.Types.DataContainer result = DALCaller.DoExecute(10301, "USP_PYRL2_SAVE_PItemsValue", GetParams(pv, UserId));
                    if (result != null && result.Data.Count > 0)
                    {
                        nullable = result.Data[0][0] as bool?;
                        return (nullable.HasValue ? nullable.GetValueOrDefault() : false);
                    }
                    return false;
                }
                // Elsewhere the call is forwarded by method name to APSHelper. Only a true reply
                // clears mustSave, so the item is no longer picked by the save collectors.
                nullable = APSHelper.Execute<PItemesValue>(MethodBase.GetCurrentMethod().Name, pv, UserId) as bool?;
                if (nullable.HasValue ? nullable.GetValueOrDefault() : false)
                {
                    pv.mustSave = false;
                    return true;
                }
                return false;
            }
            catch 
            {
                throw;
            }
        }

        private static TELVEVIO.DATA.Types.SP_Parameter[] GetParams(PItemesValue pv, int UserId)
        {
            // Names and types must match the save procedure. Id goes out as @ItemId in a SmallInt,
            // so item ids are expected to fit in a short.
            return new TELVEVIO.DATA.Types.SP_Parameter[] {
                new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", ParameterDirection.Input, pv.T3Id),
                new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.SmallInt, "@YYMM", ParameterDirection.Input, pv.YYMM),
                new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.SmallInt, "@ItemId", ParameterDirection.Input, pv.Id),
                new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@PId", ParameterDirection.Input, pv.PId),
                new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.VarChar, "@FValue", ParameterDirection.Input, pv.FValue),
                new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Bit, "@Calculated", ParameterDirection.Input, pv.Calculated),
                new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Real, "@Result", ParameterDirection.Input, pv.Result)
            };
        }

        public static bool Save(int otherDataCount, int savedData, List<PItemesValue> data, int UserId, ForEachRowChangeHandeler method)
        {
            // All counts this batch plus otherDataCount from outside it, and Saved starts at
            // savedData, so the handler can show progress across several batches; Remains is All
            // minus Saved.
            PItemesValue.SaveReportValue spv = new PItemesValue.SaveReportValue
            {
                All = data.Count + otherDataCount,
                Saved = savedData,
                Cancel = false
            };
            bool allSaved = true;
            foreach (PItemesValue pv in data)
            {
                spv.Saved++;
                // Progress advances and the loop continues even when a save returns false. The
                // batch then reports false once it ends.
                if (!Save(pv, UserId))
                {
                    allSaved = false;
                }
                if (method != null)
                {
                    method(spv);
                }
                // A cancel returns false at once and skips the cache refresh, while items saved
                // before it stay saved.
                if (spv.Cancel)
                {
                    return false;
                }
            }
            // The cache is refreshed once, only after every item has been tried.
            RATES.BL.Cache.CacheControl.Refresh();
            return allSaved;
        }

        public static int CountOfSystemicFNames
        {
            get
            {
                return 7;
            }
        }

        public static bool Calculate(int otherDataCount, int savedData, List<PItemesValue> data, int UserId, ForEachRowChangeHandeler method, int dayOfmonth, byte taxKindId_ExecCode)
        {
            double amount;
            PItemesValue.SaveReportValue spv = new PItemesValue.SaveReportValue
            {
                All = data.Count + otherDataCount,
                Saved = savedData,
                Cancel = false
            };
            // FName is the dictionary key, so two items with the same FName make Add throw
            // ArgumentException. The systemic "[DOM]" item is fed the day of the month instead of
            // its own FValue, and its Result is set directly.
            Dictionary<string, string> inDic = new Dictionary<string, string>();
            data.ForEach(delegate(PItemesValue pv)
            {
                if (pv.Systemic && (pv.FName == "[DOM]"))
                {
                    pv.Result = dayOfmonth;
                    inDic.Add(pv.FName, dayOfmonth.ToString());
                }
                else
                {
                    inDic.Add(pv.FName, pv.FValue);
                }
            });
            // First pass: every entry is evaluated, and bracketed names resolve recursively
            // through the same dictionary. A null result means the handler cancelled.
            Dictionary<string, double> outDic = DicAnalyzer.AnalyzeDic(inDic, ref spv, method);
            if ((outDic == null) || spv.Cancel)
            {
                return false;
            }
            double tmp = 0.0;
            data.ForEach(delegate(PItemesValue pv)
            {
                try
                {
                    // Items without an evaluated entry keep their Result. A nonzero result
                    // replaces the item's text in the dictionary, so the second pass reads that
                    // number instead of recomputing the formula; a zero result leaves the original
                    // text.
                    if (outDic.TryGetValue(pv.FName, out tmp))
                    {
                        pv.Result = tmp;
                        if (pv.ResultIsTrue && (tmp != 0.0))
                        {
                            inDic[pv.FName] = tmp.ToString();
                        }
                    }
                }
                catch (Exception e)
                {
                    Exception innerException = e;
                    // Rethrown as a plain Exception whose message adds the item's FName and FValue
                    // on separate lines, identifying the item that failed.
                    throw new Exception(string.Format("{0}{1}FN: {2}{1}FV: {3}", new object[] { innerException.Message, Environment.NewLine, pv.FName, pv.FValue }));
                }
            });
            double benefitsTotal = 0.0;
            double commandCodeTotal = 0.0;
            double insuranceTotal = 0.0;
            double retirementTotal = 0.0;
            double taxItemsTotal = 0.0;
            double continuatorTotal = 0.0;
            PItemesValue _LTOT = null;
            PItemesValue _TAX = null;
            PItemesValue _TOTINSUR = null;
            PItemesValue _TOTRET = null;
            PItemesValue _TOTTAXITM = null;
            PItemesValue _TOTCONTINUATOR = null;
            // Systemic items other than the seven names below are skipped. The named ones are kept
            // for the assignments after the loop, and like TOT they still fall through into the
            // sums if flagged as benefit or debit.
            foreach (PItemesValue pv2 in data)
            {
                if (pv2.Systemic)
                {
                    switch (pv2.FName)
                    {
                        case "TOT":
                            break;

                        case "LTOT":
                            _LTOT = pv2;
                            break;

                        case "TAX":
                            _TAX = pv2;
                            break;

                        case "TOTINSUR":
                            _TOTINSUR = pv2;
                            break;

                        case "TOTRET":
                            _TOTRET = pv2;
                            break;

                        case "TOTTAXITM":
                            _TOTTAXITM = pv2;
                            break;

                        case "TOTCONTINUATOR":
                            _TOTCONTINUATOR = pv2;
                            break;

                        default:
                            continue;
                    }
                }
                // Benefits add their Result and debits subtract it; items that are neither are
                // skipped. For example, a 1000 benefit and a 200 debit, both InclusiveTax, give
                // benefitsTotal 1000 and taxItemsTotal 800, and the debit never lowers
                // benefitsTotal.
                if ((pv2.Result != 0.0) && pv2.ResultIsTrue)
                {
                    if (pv2.IsBenefit)
                    {
                        amount = pv2.Result;
                        benefitsTotal += amount;
                    }
                    else
                    {
                        if (!pv2.IsDebit)
                        {
                            continue;
                        }
                        amount = -pv2.Result;
                    }
                    // The flags are independent, so one amount can add to several totals at once.
                    if (pv2.IsContinuator)
                    {
                        continuatorTotal += amount;
                    }
                    if (pv2.CommandCode > 0)
                    {
                        commandCodeTotal += amount;
                    }
                    if (pv2.InclusiveInsurance)
                    {
                        insuranceTotal += amount;
                    }
                    if (pv2.InclusiveRetirements)
                    {
                        retirementTotal += amount;
                    }
                    if (pv2.InclusiveTax)
                    {
                        taxItemsTotal += amount;
                    }
                }
            }
            // Each total becomes the systemic item's Result and a numeric string in the
            // dictionary, so the second pass gives formulas these sums. A total whose item is
            // absent is computed but not stored.
            if (_LTOT != null)
            {
                _LTOT.Result = benefitsTotal;
                inDic["LTOT"] = benefitsTotal.ToString();
            }
            if (_TOTINSUR != null)
            {
                _TOTINSUR.Result = insuranceTotal;
                inDic["TOTINSUR"] = insuranceTotal.ToString();
            }
            if (_TOTCONTINUATOR != null)
            {
                _TOTCONTINUATOR.Result = continuatorTotal;
                // This overwrites the TOTCONTINUATOR entry that formulas read.
                inDic["TOTCONTINUATOR"] = continuatorTotal.ToString();
            }
            if (_TOTRET != null)
            {
                _TOTRET.Result = retirementTotal;
                inDic["TOTRET"] = retirementTotal.ToString();
            }
            if (_TOTTAXITM != null)
            {
                _TOTTAXITM.Result = taxItemsTotal;
                inDic["TOTTAXITM"] = taxItemsTotal.ToString();
            }
            if (_TAX != null)
            {
                // TAX is computed from the gross total (the benefits only), not from the
                // taxable total.
                _TAX.Result = TaxCalculator.Calc(benefitsTotal, taxKindId_ExecCode);
                inDic["TAX"] = _TAX.Result.ToString();
            }
            // Second pass: every entry is evaluated again with the totals and first-pass numbers
            // in place, and each item with an entry takes its new result.
            outDic = DicAnalyzer.AnalyzeDic(inDic, ref spv, method);
            if ((outDic == null) || spv.Cancel)
            {
                return false;
            }
            tmp = 0.0;
            data.ForEach(delegate(PItemesValue pv)
            {
                try
                {
                    if (outDic.TryGetValue(pv.FName, out tmp))
                    {
                        pv.Result = tmp;
                    }
                }
                catch (Exception e)
                {
                    Exception innerException = e;
                    throw new Exception(string.Format("{0}{1}FN: {2}{1}FV: {3}", new object[] { innerException.Message, Environment.NewLine, pv.FName, pv.FValue }));
                }
            });
            return true;
        }

        /// <summary>
        /// A value type, so assigning it or passing it by value makes a copy. AnalyzeDic therefore
        /// takes it by ref, so that its Saved increments reach Calculate.
        /// </summary>
        public struct SaveReportValue
        {
            public int All
            {
                get
                {
                    return this.all;
                }
                set
                {
                    this.all = value;
                }
            }
            public int Saved
            {
                get
                {
                    return this.saved;
                }
                set
                {
                    this.saved = value;
                }
            }
            public int Remains
            {
                get
                {
                    return (this.All - this.Saved);
                }
            }
            public bool Cancel
            {
                get
                {
                    return this.cancel;
                }
                set
                {
                    this.cancel = value;
                }
            }
            private int all;
            private int saved;
            private bool cancel;
        }

        private class TaxCalculator
        {
            public static double Calc(double LTOT, byte taxKindId_ExecCode)
            {
                return LTOT;
            }
        }

        private class DicAnalyzer
        {
            private static List<Token> GetTokens(string expression)
            {
                int rightIndex = 0;
                // Spaces are removed first, so "1 2" reads as the single number 12.
                expression = expression.Replace(" ", "");
                expression = expression.Trim();
                List<Token> resultTokens = new List<Token>();
                List<string> tokenTexts = new List<string>();
                // Splits the text into one-character operators and parentheses, runs of digits and
                // dots as numbers, and bracketed names. Any other character throws
                // InvalidOperationException naming that character and the expression.
                for (int i = 0; i < expression.Length; i++)
                {
                    char c = expression[i];
                    if (((c == '(') || (c == ')') || (c == '+')) || ((c == '-') || (c == '*')) || (c == '/'))
                    {
                        tokenTexts.Add(c.ToString());
                    }
                    else if (char.IsDigit(c))
                    {
                        int length = 1;
                        StringBuilder builder = new StringBuilder();
                        builder.Append(c);
                        // Consumes the digit run, then moves i to its last character so the for
                        // loop resumes after it. For example, in "12.5*3" the run "12.5" is taken
                        // and i goes from 0 to 3.
                        while (i + length < expression.Length)
                        {
                            c = expression[i + length];
                            if (!(char.IsDigit(c) || (c == '.')))
                            {
                                break;
                            }
                            builder.Append(c);
                            length++;
                        }
                        i += length - 1;
                        tokenTexts.Add(builder.ToString());
                    }
                    else
                    {
                        if (c != '[')
                        {
                            throw new InvalidOperationException(string.Format("عبارت ناشناخته \"{0}\" در{1}{2}", c, Environment.NewLine, expression));
                        }
                        // rightIndex starts the search for ']' just past the previous name, so
                        // each name is cut at the first ']' after it. For example, "[A]+[B]"
                        // yields "[A]" and "[B]".
                        string item = expression.Substring(i, ((expression.IndexOf(']', rightIndex) - i) + 1));
                        rightIndex = expression.IndexOf(']', rightIndex) + 1;
                        tokenTexts.Add(item);
                        i += item.Length - 1;
                    }
                }
                // Each text gets exactly one type from its first character. Bracketed texts keep
                // their brackets, matching keys such as "[DOM]".
                foreach (string tokenText in tokenTexts)
                {
                    if (tokenText != "")
                    {
                        if (tokenText.StartsWith("["))
                        {
                            resultTokens.Add(new Token(tokenText, TokenTypePrecedence.OperandDictionaryKey));
                        }
                        if (tokenText.StartsWith("("))
                        {
                            resultTokens.Add(new Token(tokenText, TokenTypePrecedence.OpenParentheses));
                        }
                        if (tokenText.StartsWith(")"))
                        {
                            resultTokens.Add(new Token(tokenText, TokenTypePrecedence.CloseParentheses));
                        }
                        if (char.IsDigit(tokenText, 0))
                        {
                            resultTokens.Add(new Token(tokenText, TokenTypePrecedence.OperandDigit));
                        }
                        if ((tokenText == "+") || (tokenText == "-"))
                        {
                            resultTokens.Add(new Token(tokenText, TokenTypePrecedence.OperatorAdd));
                        }
                        if ((tokenText == "*") || (tokenText == "/"))
                        {
                            resultTokens.Add(new Token(tokenText, TokenTypePrecedence.OperatorMul));
                        }
                    }
                }
                return resultTokens;
            }

            private static double Analyze(string expression, Dictionary<string, string> dic)
            {
                // Shift-reduce evaluation on one stack. precedence holds the type of the last
                // operator pushed, and lower enum values bind tighter. An operator that binds
                // tighter is pushed. Otherwise the stack is folded back to the nearest looser
                // operator, '(' or the "$" bottom marker, and the folded tokens are evaluated
                // recursively and replaced by their number.
                TokenTypePrecedence precedence = TokenTypePrecedence.OperatorMul;
                double result = 0.0;
                Stack<Token> stack = new Stack<Token>();
                List<Token> list = GetTokens(expression);
                Token item = new Token("$", TokenTypePrecedence.StartingSymbol);
                stack.Push(item);
                foreach (Token current in list)
                {
                    Token top;
                    string innerText;
                    Stack<Token> inner;
                    int innerCount;
                    int k;
                    if (current.Type == TokenTypePrecedence.OperandDigit)
                    {
                        stack.Push(current);
                    }
                    else
                    {
                        if (current.Type == TokenTypePrecedence.OpenParentheses)
                        {
                            stack.Push(current);
                            continue;
                        }
                        if (current.Type == TokenTypePrecedence.CloseParentheses)
                        {
                            // A ')' pops back to its '(' and evaluates the enclosed tokens as a
                            // new expression. A ')' without a '(' pops "$" and then an empty
                            // stack, which throws InvalidOperationException.
                            top = stack.Pop();
                            innerText = "";
                            inner = new Stack<Token>();
                            while (top.Type != TokenTypePrecedence.OpenParentheses)
                            {
                                inner.Push(top);
                                top = stack.Pop();
                            }
                            innerCount = inner.Count;
                            for (k = 0; k < innerCount; k++)
                            {
                                Token part = inner.Pop();
                                // A negative number is rewritten as "(-5)". When it is tokenized
                                // again, the '-' folds an empty left side, Analyze("") gives 0,
                                // and the text still evaluates as 0-5.
                                innerText = innerText + (((part.Type == TokenTypePrecedence.OperandDigit) && part.Value.StartsWith("-")) ? ("(" + part.Value + ")") : part.Value);
                            }
                            stack.Push(new Token(Analyze(innerText, dic), TokenTypePrecedence.OperandDigit));
                        }
                        else
                        {
                            Token stackTop;
                            string foldedText;
                            Stack<Token> folded;
                            int foldedCount;
                            int f;
                            if (current.Type == TokenTypePrecedence.OperandDictionaryKey)
                            {
                                // A name is replaced by the evaluation of its own dictionary text,
                                // so names can refer to other names to any depth. A missing key
                                // throws KeyNotFoundException.
                                stack.Push(new Token(Analyze(dic[current.Value], dic), TokenTypePrecedence.OperandDigit));
                            }
                            else if ((current.Type == TokenTypePrecedence.OperatorMul) || (current.Type == TokenTypePrecedence.OperatorAdd))
                            {
                                // In "2+3*4" the '*' binds tighter than '+' and is pushed, so the
                                // final loop works out 3*4 first and returns 14. In "8-2-1" the
                                // second '-' folds "8-2" to 6, leaving $,6,- so the result is 5,
                                // in left-to-right order.
                                if (current.Type < precedence)
                                {
                                    stack.Push(current);
                                    precedence = current.Type;
                                }
                                else
                                {
                                    stackTop = stack.Pop();
                                    foldedText = "";
                                    folded = new Stack<Token>();
                                    while ((current.Type >= stackTop.Type) && (stackTop.Type != TokenTypePrecedence.OpenParentheses))
                                    {
                                        folded.Push(stackTop);
                                        stackTop = stack.Pop();
                                    }
                                    foldedCount = folded.Count;
                                    for (f = 0; f < foldedCount; f++)
                                    {
                                        Token part = folded.Pop();
                                        foldedText = foldedText + (((part.Type == TokenTypePrecedence.OperandDigit) && part.Value.StartsWith("-")) ? ("(" + part.Value + ")") : part.Value);
                                    }
                                    // The token that stopped the fold is pushed back first, below
                                    // the folded value.
                                    stack.Push(stackTop);
                                    stack.Push(new Token(Analyze(foldedText, dic), TokenTypePrecedence.OperandDigit));
                                    stack.Push(current);
                                    precedence = current.Type;
                                }
                            }
                        }
                    }
                }
                // The folds leave operators looser toward the bottom, so reducing from the top
                // respects precedence. Two tokens are "$" plus the answer. "$" alone is an empty
                // expression and yields 0.
                while (true)
                {
                    if (stack.Count == 2)
                    {
                        result = double.Parse(stack.Pop().Value);
                        return result;
                    }

                    if (stack.Count < 2)
                    {
                        return result;
                    }

                    double right = double.Parse(stack.Pop().Value);
                    Token op = stack.Pop();
                    double left = double.Parse(stack.Pop().Value);
                    double value = 0.0;
                    // The pops take the right operand first and the left one second. For
                    // example, "8-2" gives 6. Division by zero follows IEEE rules and yields
                    // infinity or NaN rather than throwing.
                    switch (op.Value)
                    {
                        case "+":
                            value = left + right;
                            break;

                        case "-":
                            value = left - right;
                            break;

                        case "*":
                            value = left * right;
                            break;

                        case "/":
                            value = left / right;
                            break;
                    }
                    stack.Push(new Token(value, TokenTypePrecedence.OperandDigit));
                }
            }

            public static Dictionary<string, double> AnalyzeDic(Dictionary<string, string> dic, ref PItemesValue.SaveReportValue spv, ForEachRowChangeHandeler method)
            {
                Dictionary<string, double> result = new Dictionary<string, double>();
                // Entries are evaluated in dictionary order, and referenced names are evaluated
                // again on each use rather than read from result. Progress is reported per entry
                // only when a handler is given, and a cancel returns null, which Calculate treats
                // as failure.
                foreach (KeyValuePair<string, string> pair in dic)
                {
                    try
                    {
                        result.Add(pair.Key, Analyze(pair.Value, dic));
                        if (method != null)
                        {
                            spv.Saved++;
                            method(spv);
                            if (spv.Cancel)
                            {
                                return null;
                            }
                        }
                    }
                    catch(Exception er)
                    {
                        // Any failure is rethrown with the entry's key and text appended so the
                        // failing item can be found.
                        throw new Exception(string.Format("{0}{1}K: {2}{1}V:{3}", new object[] { er.Message, Environment.NewLine, pair.Key, pair.Value }));
                    }
                }
                return result;
            }
        }

        private class Token
        {

            public TokenTypePrecedence Type;
            public string Value;

            public Token(string value, TokenTypePrecedence type)
            {
                this.Value = value;
                this.Type = type;
            }

            public Token(double value, TokenTypePrecedence type)
            {
                // Numbers are kept as text, because the folds rebuild expressions from token text
                // and the final loop parses it back with double.Parse.
                this.Value = value.ToString();
                this.Type = type;
            }
        }

        /// <summary>
        /// Values double as precedence. Among operators a lower value binds tighter, so Mul at 2
        /// beats Add at 3. '(' at 0 and "$" at 6 bound every fold. Names and ')' are never left on
        /// the stack.
        /// </summary>
        private enum TokenTypePrecedence
        {
            OpenParentheses = 0,
            OperandDigit = 1,
            OperandDictionaryKey = 4,
            OperatorAdd = 3,
            OperatorMul = 2, 
            CloseParentheses = 5,
            StartingSymbol = 6
        }
    }
}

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
        protected int pId = -1;
        protected int pItemId;
        protected int t3Id = -1;
        protected short yYMM;

        public bool Editable
        {
            get
            {
                // Edits are only accepted for items the user enters, that are not systemic and
                // that have not been calculated yet. The FValue setter checks this.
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
                // A value counts as a formula when it holds a bracketed key such as "[DOM]". Plain
                // numbers never contain "[".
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
                // Assigning the same value again leaves mustSave alone, so unchanged items are not
                // written back.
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
                // This is an exact double comparison. A recalculated result identical to the
                // stored one does not mark the item for saving.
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
                // Items with an empty value or a value of "0" count as true whatever their result.
                // Any other item counts as true only while its Result is non-zero.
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
                // If the item is not Editable, the assignment is silently ignored. Callers get no
                // error.
                if (this.Editable)
                {
                    // The IsFormula test reads the current stored value, not the incoming one. So
                    // once an item holds a formula, any new text is stored unparsed.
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
                        long num2 = 0L;
                        if (long.TryParse(value, out num2))
                        {
                            base.FValue = num2.ToString();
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
            // Any failure while filling from the row returns null instead of throwing, so callers
            // must expect null entries.
            try
            {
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
                // On the server the stored procedure runs directly. Elsewhere the call is
                // forwarded through APSHelper. Only the forwarded path clears mustSave after
                // success.
                if (BELDEVAN.ExecutedIsServer)
                {
                    TELVEVIO.DATA.Types.DataContainer result = DALCaller.DoExecute(10301, "USP_PYRL2_SAVE_PItemsValue", GetParams(pv, UserId));
                    if (result != null && result.Data.Count > 0)
                    {
                        // A missing or non-boolean first cell is read as a failed save.
                        nullable = result.Data[0][0] as bool?;
                        return (nullable.HasValue ? nullable.GetValueOrDefault() : false);
                    }
                    return false;
                }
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

        /// <summary>
        /// otherDataCount and savedData let several save batches report one running total. For
        /// example, with 40 items here, 60 elsewhere and 60 already saved, progress runs from
        /// 61/100 to 100/100.
        /// </summary>
        public static bool Save(int otherDataCount, int savedData, List<PItemesValue> data, int UserId, ForEachRowChangeHandeler method)
        {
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
                // Cancelling stops after the current item is saved. Items already written stay
                // written, and the cache is not refreshed.
                if (spv.Cancel)
                {
                    return false;
                }
            }
            RATES.BL.Cache.CacheControl.Refresh();
            return allSaved;
        }

        public static int CountOfSystemicFNames
        {
            get
            {
                // This matches the seven systemic names handled in Calculate: TOT, LTOT, TAX,
                // TOTINSUR, TOTRET, TOTTAXITM and TOTCONTINUATOR.
                return 7;
            }
        }

        /// <summary>
        /// Calculate runs in two passes. The first pass evaluates every formula. Then benefits and
        /// debits are totalled into the systemic items. The second pass re-evaluates, so formulas
        /// that refer to those totals see the new figures. Progress is reported per evaluated key
        /// across both passes.
        /// </summary>
        public static bool Calculate(int otherDataCount, int savedData, List<PItemesValue> data, int UserId, ForEachRowChangeHandeler method, int dayOfmonth, byte taxKindId_ExecCode)
        {
            double num5;
            PItemesValue.SaveReportValue spv = new PItemesValue.SaveReportValue
            {
                All = data.Count + otherDataCount,
                Saved = savedData,
                Cancel = false
            };
            Dictionary<string, string> inDic = new Dictionary<string, string>();
            data.ForEach(delegate(PItemesValue pv)
            {
                // [DOM] takes the day of the month passed in, not its stored value. Formulas that
                // refer to [DOM] therefore use the run's day.
                if (pv.Systemic && (pv.FName == "[DOM]"))
                {
                    pv.Result = dayOfmonth;
                    // The keys are FNames. A duplicate FName makes Dictionary.Add throw before any
                    // evaluation starts.
                    inDic.Add(pv.FName, dayOfmonth.ToString());
                }
                else
                {
                    inDic.Add(pv.FName, pv.FValue);
                }
            });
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
                    if (outDic.TryGetValue(pv.FName, out tmp))
                    {
                        pv.Result = tmp;
                        // Only a true, non-zero result replaces the formula text with the number.
                        // Later lookups then reuse the value instead of re-evaluating the
                        // expression.
                        if (pv.ResultIsTrue && (tmp != 0.0))
                        {
                            inDic[pv.FName] = tmp.ToString();
                        }
                    }
                }
                catch (Exception e)
                {
                    Exception innerException = e;
                    throw new Exception(string.Format("{0}{1}FN: {2}{1}FV: {3}", new object[] { innerException.Message, Environment.NewLine, pv.FName, pv.FValue }));
                }
            });
            double num2 = 0.0;
            double num3 = 0.0;
            double num4 = 0.0;
            double num = 0.0;
            double num7 = 0.0;
            double num8 = 0.0;
            PItemesValue _LTOT = null;
            PItemesValue _TAX = null;
            PItemesValue _TOTINSUR = null;
            PItemesValue _TOTRET = null;
            PItemesValue _TOTTAXITM = null;
            PItemesValue _TOTCONTINUATOR = null;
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

                        // Systemic items other than the seven named ones are skipped completely
                        // and are never totalled. TOT falls through and is totalled like a normal
                        // item.
                        default:
                            continue;
                    }
                }
                if ((pv2.Result != 0.0) && pv2.ResultIsTrue)
                {
                    if (pv2.IsBenefit)
                    {
                        num5 = pv2.Result;
                        num2 += num5;
                    }
                    else
                    {
                        if (!pv2.IsDebit)
                        {
                            continue;
                        }
                        // Debits add their negated result. An item that is neither benefit nor
                        // debit is left out of every total.
                        num5 = -pv2.Result;
                    }
                    if (pv2.IsContinuator)
                    {
                        num8 += num5;
                    }
                    // The sum grouped by CommandCode is accumulated but is not written to any
                    // item.
                    if (pv2.CommandCode > 0)
                    {
                        num3 += num5;
                    }
                    if (pv2.InclusiveInsurance)
                    {
                        num4 += num5;
                    }
                    if (pv2.InclusiveRetirements)
                    {
                        num += num5;
                    }
                    if (pv2.InclusiveTax)
                    {
                        num7 += num5;
                    }
                }
            }
            if (_LTOT != null)
            {
                _LTOT.Result = num2;
                inDic["LTOT"] = num2.ToString();
            }
            if (_TOTINSUR != null)
            {
                _TOTINSUR.Result = num4;
                inDic["TOTINSUR"] = num4.ToString();
            }
            if (_TOTCONTINUATOR != null)
            {
                _TOTCONTINUATOR.Result = num8;
                // This overwrites the TOTCONTINUATOR entry that formulas read.
                inDic["TOTCONTINUATOR"] = num8.ToString();
            }
            if (_TOTRET != null)
            {
                _TOTRET.Result = num;
                inDic["TOTRET"] = num.ToString();
            }
            if (_TOTTAXITM != null)
            {
                _TOTTAXITM.Result = num7;
                inDic["TOTTAXITM"] = num7.ToString();
            }
            if (_TAX != null)
            {
                // TAX is computed from the gross total (num2, the benefits only), not from the
                // taxable total.
                _TAX.Result = TaxCalculator.Calc(num2, taxKindId_ExecCode);
                inDic["TAX"] = _TAX.Result.ToString();
            }
            // The second pass re-evaluates every key, including ones already resolved. Progress
            // therefore moves forward once more for each entry.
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
                    // Remains is All minus Saved and can go negative if Saved is advanced past
                    // All.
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
                // The tax currently equals the amount passed in. The tax kind code is accepted but
                // not used.
                return LTOT;
            }
        }

        private class DicAnalyzer
        {
            /// <summary>
            /// This splits an expression into operators, parentheses, numbers and bracketed keys.
            /// Spaces are removed first. Any other character throws an error that includes the
            /// whole expression.
            /// </summary>
            private static List<Token> GetTokens(string expression)
            {
                int rightIndex = 0;
                expression = expression.Replace(" ", "");
                expression = expression.Trim();
                List<Token> resultTokens = new List<Token>();
                List<string> list2 = new List<string>();
                for (int i = 0; i < expression.Length; i++)
                {
                    char c = expression[i];
                    if (((c == '(') || (c == ')') || (c == '+')) || ((c == '-') || (c == '*')) || (c == '/'))
                    {
                        list2.Add(c.ToString());
                    }
                    else if (char.IsDigit(c))
                    {
                        // A number starts with a digit and then takes digits and dots. A leading
                        // "." or a unary minus is therefore not accepted as part of a number.
                        int num3 = 1;
                        StringBuilder builder = new StringBuilder();
                        builder.Append(c);
                        while (i + num3 < expression.Length)
                        {
                            c = expression[i + num3];
                            if (!(char.IsDigit(c) || (c == '.')))
                            {
                                break;
                            }
                            builder.Append(c);
                            num3++;
                        }
                        i += num3 - 1;
                        list2.Add(builder.ToString());
                    }
                    else
                    {
                        if (c != '[')
                        {
                            throw new InvalidOperationException(string.Format("عبارت ناشناخته \"{0}\" در{1}{2}", c, Environment.NewLine, expression));
                        }
                        // rightIndex moves past each "]" in turn, so the nth "[" is paired with
                        // the nth "]". If a key has no closing "]", Substring fails.
                        string item = expression.Substring(i, ((expression.IndexOf(']', rightIndex) - i) + 1));
                        rightIndex = expression.IndexOf(']', rightIndex) + 1;
                        list2.Add(item);
                        i += item.Length - 1;
                    }
                }
                foreach (string str2 in list2)
                {
                    if (str2 != "")
                    {
                        // These checks are not exclusive, but each token string matches only one
                        // of them.
                        if (str2.StartsWith("["))
                        {
                            resultTokens.Add(new Token(str2, TokenTypePrecedence.OperandDictionaryKey));
                        }
                        if (str2.StartsWith("("))
                        {
                            resultTokens.Add(new Token(str2, TokenTypePrecedence.OpenParentheses));
                        }
                        if (str2.StartsWith(")"))
                        {
                            resultTokens.Add(new Token(str2, TokenTypePrecedence.CloseParentheses));
                        }
                        if (char.IsDigit(str2, 0))
                        {
                            resultTokens.Add(new Token(str2, TokenTypePrecedence.OperandDigit));
                        }
                        if ((str2 == "+") || (str2 == "-"))
                        {
                            resultTokens.Add(new Token(str2, TokenTypePrecedence.OperatorAdd));
                        }
                        if ((str2 == "*") || (str2 == "/"))
                        {
                            resultTokens.Add(new Token(str2, TokenTypePrecedence.OperatorMul));
                        }
                    }
                }
                return resultTokens;
            }

            /// <summary>
            /// Analyze folds the stack whenever an operator arrives that does not bind tighter than
            /// the last one. Lower enum values bind tighter, with Mul (2) below Add (3). The folded
            /// slice is evaluated recursively. A "$" marks the stack bottom, so a count of 2 means
            /// one value is left.
            /// </summary>
            private static double Analyze(string expression, Dictionary<string, string> dic)
            {
                TokenTypePrecedence precedence = TokenTypePrecedence.OperatorMul;
                double result = 0.0;
                Stack<Token> stack = new Stack<Token>();
                List<Token> list = GetTokens(expression);
                Token item = new Token("$", TokenTypePrecedence.StartingSymbol);
                stack.Push(item);
                foreach (Token token3 in list)
                {
                    Token token2;
                    string str;
                    Stack<Token> stack2;
                    int num;
                    int num2;
                    if (token3.Type == TokenTypePrecedence.OperandDigit)
                    {
                        stack.Push(token3);
                    }
                    else
                    {
                        if (token3.Type == TokenTypePrecedence.OpenParentheses)
                        {
                            stack.Push(token3);
                            continue;
                        }
                        if (token3.Type == TokenTypePrecedence.CloseParentheses)
                        {
                            // On ")", the tokens back to the matching "(" are joined into a string
                            // and evaluated as a sub-expression.
                            token2 = stack.Pop();
                            str = "";
                            stack2 = new Stack<Token>();
                            while (token2.Type != TokenTypePrecedence.OpenParentheses)
                            {
                                stack2.Push(token2);
                                token2 = stack.Pop();
                            }
                            num = stack2.Count;
                            for (num2 = 0; num2 < num; num2++)
                            {
                                Token part = stack2.Pop();
                                str = str + (((part.Type == TokenTypePrecedence.OperandDigit) && part.Value.StartsWith("-")) ? ("(" + part.Value + ")") : part.Value);
                            }
                            stack.Push(new Token(Analyze(str, dic), TokenTypePrecedence.OperandDigit));
                        }
                        else
                        {
                            Token token;
                            string str2;
                            Stack<Token> stack3;
                            int num3;
                            int num4;
                            if (token3.Type == TokenTypePrecedence.OperandDictionaryKey)
                            {
                                // A key is replaced by recursively evaluating its dictionary text.
                                // A missing key throws KeyNotFoundException, and a key whose value
                                // refers back to itself recurses until the stack overflows.
                                stack.Push(new Token(Analyze(dic[token3.Value], dic), TokenTypePrecedence.OperandDigit));
                            }
                            else if ((token3.Type == TokenTypePrecedence.OperatorMul) || (token3.Type == TokenTypePrecedence.OperatorAdd))
                            {
                                // precedence starts at Mul. The first operator is pushed only if
                                // it binds tighter than that, so a leading "*" folds straight
                                // away.
                                if (token3.Type < precedence)
                                {
                                    stack.Push(token3);
                                    precedence = token3.Type;
                                }
                                else
                                {
                                    token = stack.Pop();
                                    str2 = "";
                                    stack3 = new Stack<Token>();
                                    while ((token3.Type >= token.Type) && (token.Type != TokenTypePrecedence.OpenParentheses))
                                    {
                                        stack3.Push(token);
                                        token = stack.Pop();
                                    }
                                    num3 = stack3.Count;
                                    for (num4 = 0; num4 < num3; num4++)
                                    {
                                        Token part = stack3.Pop();
                                        str2 = str2 + (((part.Type == TokenTypePrecedence.OperandDigit) && part.Value.StartsWith("-")) ? ("(" + part.Value + ")") : part.Value);
                                    }
                                    stack.Push(token);
                                    stack.Push(new Token(Analyze(str2, dic), TokenTypePrecedence.OperandDigit));
                                    stack.Push(token3);
                                    precedence = token3.Type;
                                }
                            }
                        }
                    }
                }
                while (true)
                {
                    if (stack.Count == 2)
                    {
                        // The value is parsed with the current culture, matching how Token formats
                        // doubles.
                        result = double.Parse(stack.Pop().Value);
                        return result;
                    }

                    if (stack.Count < 2)
                    {
                        // An empty expression ends up here and gives 0.
                        return result;
                    }

                    double num5 = double.Parse(stack.Pop().Value);
                    Token token4 = stack.Pop();
                    double num6 = double.Parse(stack.Pop().Value);
                    double num7 = 0.0;
                    // The pops take the right operand first, so num6 is the left operand. For
                    // example, "8-2" gives 6. Division by zero follows IEEE rules and yields
                    // infinity or NaN rather than throwing.
                    switch (token4.Value)
                    {
                        case "+":
                            num7 = num6 + num5;
                            break;

                        case "-":
                            num7 = num6 - num5;
                            break;

                        case "*":
                            num7 = num6 * num5;
                            break;

                        case "/":
                            num7 = num6 / num5;
                            break;
                    }
                    stack.Push(new Token(num7, TokenTypePrecedence.OperandDigit));
                }
            }

            /// <summary>
            /// Keys are evaluated in dictionary order, and each one re-evaluates what it refers to
            /// on demand. Because of that, order does not change the results. Any failure is
            /// rethrown with the key and its text attached.
            /// </summary>
            public static Dictionary<string, double> AnalyzeDic(Dictionary<string, string> dic, ref PItemesValue.SaveReportValue spv, ForEachRowChangeHandeler method)
            {
                Dictionary<string, double> result = new Dictionary<string, double>();
                foreach (KeyValuePair<string, string> pair in dic)
                {
                    try
                    {
                        result.Add(pair.Key, Analyze(pair.Value, dic));
                        // Progress is counted and cancellation checked only when a callback is
                        // supplied. Without one, the run cannot be cancelled.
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
                this.Value = value.ToString();
                this.Type = type;
            }
        }

        /// <summary>
        /// The numeric order is what Analyze compares. Renumbering these values changes how
        /// operators group.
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

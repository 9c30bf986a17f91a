// Part of the script control stand-in: a small interpreter of the two script languages' function subset, enough
// for the expression functions the parts hand the control. VBScript: Function/Sub ... End Function/Sub, Dim,
// assignment (also to the function's name, its result), If/ElseIf/Else/End If (block and one-line), For ... Next,
// Exit Function, the arithmetic, string (&), comparison and logical operators, arrays indexed with (), and the
// common string/number/conversion functions. JScript: function f(a, b) { ... }, var, return, if/else, for, while,
// blocks, the C-style operators, ?:, arrays, Math, and the common string methods. Objects, classes and COM calls
// are not covered: using them is a script error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace MSScript
{
    internal class ScriptInterpreter
    {
        private enum Kind { Ident, Number, String, Op, NewLine, End }

        private class Token
        {
            public Kind Kind;
            public string Text;
            public object Value;
            public int Line;
            public int Column;
            public string LineText;
        }

        private class Proc
        {
            public string Name;
            public bool IsFunction;
            public List<string> Params = new List<string>();
            public int BodyStart;
            public int BodyEnd;
        }

        private class Frame
        {
            public Dictionary<string, object> Vars;
            public object Result;
            public bool Exiting;
        }

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        private readonly List<Token> m_oTokens = new List<Token>();
        private readonly Dictionary<string, Proc> m_oProcs;
        private readonly Dictionary<string, object> m_oGlobals;
        private readonly StringComparer m_oNames;
        private int m_nPos;
        private Frame m_oFrame;
        private int m_nDepth;

        public ScriptInterpreter(bool blnVBScript)
        {
            IsVBScript = blnVBScript;
            m_oNames = blnVBScript ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal;
            m_oProcs = new Dictionary<string, Proc>(m_oNames);
            m_oGlobals = new Dictionary<string, object>(m_oNames);
        }

        public bool IsVBScript { get; }

        #region Adding code

        /// <summary>
        /// Reads the procedures out of the code and runs the code outside them, as the control does.
        /// </summary>
        public void AddCode(string strCode)
        {
            int nStart = m_oTokens.Count;
            if (nStart > 0 && m_oTokens[nStart - 1].Kind == Kind.End)
            {
                m_oTokens.RemoveAt(nStart - 1);
                nStart--;
            }
            Tokenize(strCode ?? "");
            m_nPos = nStart;
            Frame oGlobal = new Frame { Vars = m_oGlobals };
            Frame oSaved = m_oFrame;
            m_oFrame = oGlobal;
            try
            {
                // Procedures are registered only when this loop reaches them, so top-level code
                // that calls a procedure declared further down in the same code fails. VBScript
                // and JScript make every procedure of a code block callable before its top-level
                // code runs.
                while (Peek.Kind != Kind.End)
                {
                    if (IsVBScript && (IsWord(Peek, "Function") || IsWord(Peek, "Sub")
                        || ((IsWord(Peek, "Public") || IsWord(Peek, "Private")) && (IsWord(PeekAt(1), "Function") || IsWord(PeekAt(1), "Sub")))))
                    {
                        if (IsWord(Peek, "Public") || IsWord(Peek, "Private"))
                            m_nPos++;
                        DeclareVBProc();
                    }
                    else if (!IsVBScript && IsWord(Peek, "function"))
                    {
                        DeclareJSProc();
                    }
                    else if (IsVBScript)
                    {
                        StatementVB(true);
                    }
                    else
                    {
                        StatementJS(true);
                    }
                }
            }
            finally
            {
                m_oFrame = oSaved;
            }
        }

        private void DeclareVBProc()
        {
            Proc oProc = new Proc();
            oProc.IsFunction = IsWord(Next(), "Function");
            oProc.Name = ExpectIdent();
            if (IsOp(Peek, "("))
            {
                m_nPos++;
                while (!IsOp(Peek, ")"))
                {
                    // ByVal and ByRef are both skipped, and every argument is bound as a value in
                    // the callee's own frame. Assigning to a parameter therefore never changes the
                    // caller's variable, unlike VBScript, where parameters are ByRef by default.
                    if (IsWord(Peek, "ByVal") || IsWord(Peek, "ByRef"))
                        m_nPos++;
                    oProc.Params.Add(ExpectIdent());
                    if (IsOp(Peek, "(") && IsOp(PeekAt(1), ")"))
                        m_nPos += 2;
                    if (IsOp(Peek, ","))
                        m_nPos++;
                    else if (!IsOp(Peek, ")"))
                        throw Compile(1005, "Expected ')'", Peek);
                }
                m_nPos++;
            }
            oProc.BodyStart = m_nPos;
            string strEnd = oProc.IsFunction ? "Function" : "Sub";
            while (!(IsWord(Peek, "End") && IsWord(PeekAt(1), strEnd)))
            {
                if (Peek.Kind == Kind.End)
                    throw Compile(1010, "Expected 'End " + strEnd + "'", Peek);
                m_nPos++;
            }
            oProc.BodyEnd = m_nPos;
            m_nPos += 2;
            m_oProcs[oProc.Name] = oProc;
        }

        private void DeclareJSProc()
        {
            m_nPos++;
            Proc oProc = new Proc { IsFunction = true };
            oProc.Name = ExpectIdent();
            Expect("(");
            while (!IsOp(Peek, ")"))
            {
                oProc.Params.Add(ExpectIdent());
                if (IsOp(Peek, ","))
                    m_nPos++;
                else if (!IsOp(Peek, ")"))
                    throw Compile(1006, "Expected ')'", Peek);
            }
            m_nPos++;
            if (!IsOp(Peek, "{"))
                throw Compile(1008, "Expected '{'", Peek);
            m_nPos++;
            oProc.BodyStart = m_nPos;
            int nDepth = 1;
            while (true)
            {
                Token oTok = Peek;
                if (oTok.Kind == Kind.End)
                    throw Compile(1009, "Expected '}'", oTok);
                if (IsOp(oTok, "{"))
                    nDepth++;
                else if (IsOp(oTok, "}") && --nDepth == 0)
                    break;
                m_nPos++;
            }
            oProc.BodyEnd = m_nPos;
            m_nPos++;
            m_oProcs[oProc.Name] = oProc;
        }

        #endregion

        #region Running

        /// <summary>
        /// Calls the named procedure with the arguments in order and returns its result.
        /// </summary>
        public object Run(string strName, object[] aArgs)
        {
            Proc oProc;
            if (strName == null || !m_oProcs.TryGetValue(strName, out oProc))
                throw Runtime(IsVBScript ? 13 : 5009, (IsVBScript ? "Type mismatch: '" : "'") + strName + (IsVBScript ? "'" : "' is undefined"), null);
            return Call(oProc, aArgs);
        }

        private object Call(Proc oProc, object[] aArgs)
        {
            if (IsVBScript && aArgs.Length != oProc.Params.Count)
                throw Runtime(450, "Wrong number of arguments or invalid property assignment: '" + oProc.Name + "'", null);
            if (++m_nDepth > 200)
                throw Runtime(28, "Out of stack space", null);
            Frame oFrame = new Frame { Vars = new Dictionary<string, object>(m_oNames) };
            for (int i = 0; i < oProc.Params.Count; i++)
                oFrame.Vars[oProc.Params[i]] = i < aArgs.Length ? aArgs[i] : null;
            if (IsVBScript && oProc.IsFunction)
                oFrame.Vars[oProc.Name] = null;
            Frame oSavedFrame = m_oFrame;
            int nSavedPos = m_nPos;
            m_oFrame = oFrame;
            m_nPos = oProc.BodyStart;
            try
            {
                while (m_nPos < oProc.BodyEnd && !oFrame.Exiting)
                {
                    if (IsVBScript)
                        StatementVB(true);
                    else
                        StatementJS(true);
                }
                return IsVBScript ? (oProc.IsFunction ? oFrame.Vars[oProc.Name] : null) : oFrame.Result;
            }
            finally
            {
                m_oFrame = oSavedFrame;
                m_nPos = nSavedPos;
                m_nDepth--;
            }
        }

        private bool Live(bool exec)
        {
            return exec && !m_oFrame.Exiting;
        }

        #endregion

        #region VBScript statements

        private void StatementVB(bool exec)
        {
            Token oTok = Peek;
            if (oTok.Kind == Kind.NewLine || IsOp(oTok, ":"))
            {
                m_nPos++;
                return;
            }
            if (oTok.Kind == Kind.End)
                return;
            if (IsWord(oTok, "Dim") || IsWord(oTok, "ReDim") || IsWord(oTok, "Private") || IsWord(oTok, "Public"))
            {
                m_nPos++;
                // Preserve is skipped and the array is rebuilt empty, so ReDim Preserve loses the
                // old elements, which VBScript keeps.
                if (IsWord(Peek, "Preserve"))
                    m_nPos++;
                do
                {
                    string strName = ExpectIdent();
                    object oValue = null;
                    if (IsOp(Peek, "("))
                    {
                        m_nPos++;
                        if (!IsOp(Peek, ")"))
                        {
                            object oUpper = ExprVB(exec);
                            if (Live(exec))
                                oValue = new object[ToInt(oUpper, oTok) + 1];
                        }
                        // Only one upper bound is read, so a second dimension as in Dim a(2, 3)
                        // fails here with "Expected ')'", though VBScript allows multi-dimensional
                        // arrays.
                        Expect(")");
                    }
                    if (Live(exec))
                        m_oFrame.Vars[strName] = oValue;
                }
                while (Accept(","));
                return;
            }
            if (IsWord(oTok, "Const"))
            {
                m_nPos++;
                string strName = ExpectIdent();
                Expect("=");
                object oValue = ExprVB(exec);
                if (Live(exec))
                    m_oFrame.Vars[strName] = oValue;
                return;
            }
            if (IsWord(oTok, "Option"))
            {
                // Option Explicit is skipped, so undeclared names still read as Empty (null)
                // instead of raising the undefined-variable error VBScript gives under it.
                while (Peek.Kind != Kind.NewLine && Peek.Kind != Kind.End)
                    m_nPos++;
                return;
            }
            if (IsWord(oTok, "Exit"))
            {
                m_nPos++;
                // The word after Exit is not checked: every Exit form, Exit For included, ends the
                // whole current procedure, whereas in VBScript Exit For leaves only the loop.
                Next();
                if (Live(exec))
                    m_oFrame.Exiting = true;
                return;
            }
            if (IsWord(oTok, "If"))
            {
                IfVB(exec);
                return;
            }
            if (IsWord(oTok, "For"))
            {
                ForVB(exec);
                return;
            }
            if (IsWord(oTok, "Call"))
                m_nPos++;
            // Statements not covered above, such as Do, While, Select Case, Set, With and On
            // Error, reach this point and are read as a call to a procedure named by their first
            // word. They fail only when executed, with a runtime error instead of a compile error.
            if (Peek.Kind != Kind.Ident)
                throw Compile(1024, "Expected statement", Peek);

            string strTarget = Next().Text;
            List<object> aIndex = null;
            if (IsOp(Peek, "("))
                aIndex = Args(exec, ")");
            if (Accept("="))
            {
                object oValue = ExprVB(exec);
                if (Live(exec))
                    Assign(strTarget, aIndex, oValue, oTok);
                return;
            }
            // A call used as a statement; without parentheses its arguments follow the name.
            if (aIndex == null && Peek.Kind != Kind.NewLine && Peek.Kind != Kind.End && !IsOp(Peek, ":") && !IsWord(Peek, "Else"))
            {
                aIndex = new List<object>();
                do
                {
                    aIndex.Add(ExprVB(exec));
                }
                while (Accept(","));
            }
            if (Live(exec))
                Invoke(strTarget, aIndex ?? new List<object>(), oTok);
        }

        private void IfVB(bool exec)
        {
            Token oIf = Next();
            object oCond = ExprVB(exec);
            ExpectWord("Then");
            bool blnTaken = Live(exec) && ToBool(oCond, oIf);
            if (Peek.Kind != Kind.NewLine)
            {
                // One-line form: If c Then s1 [: s2] [Else s3]
                while (Peek.Kind != Kind.NewLine && Peek.Kind != Kind.End && !IsWord(Peek, "Else"))
                    StatementVB(blnTaken);
                if (Accept("Else"))
                {
                    while (Peek.Kind != Kind.NewLine && Peek.Kind != Kind.End)
                        StatementVB(Live(exec) && !blnTaken);
                }
                return;
            }
            bool blnDone = blnTaken;
            BlockVB(blnTaken);
            while (true)
            {
                if (IsWord(Peek, "ElseIf"))
                {
                    Token oElseIf = Next();
                    object oCond2 = ExprVB(Live(exec) && !blnDone);
                    ExpectWord("Then");
                    bool blnThis = Live(exec) && !blnDone && ToBool(oCond2, oElseIf);
                    BlockVB(blnThis);
                    blnDone |= blnThis;
                }
                else if (IsWord(Peek, "Else"))
                {
                    m_nPos++;
                    BlockVB(Live(exec) && !blnDone);
                }
                else
                {
                    break;
                }
            }
            ExpectWord("End");
            ExpectWord("If");
        }

        private void ForVB(bool exec)
        {
            Token oFor = Next();
            string strVar = ExpectIdent();
            Expect("=");
            object oFrom = ExprVB(exec);
            ExpectWord("To");
            object oTo = ExprVB(exec);
            object oStep = 1.0;
            if (Accept("Step"))
                oStep = ExprVB(exec);
            int nBody = m_nPos;
            if (!Live(exec))
            {
                BlockVB(false);
                EndFor();
                return;
            }
            double dFrom = ToDouble(oFrom, oFor), dTo = ToDouble(oTo, oFor), dStep = ToDouble(oStep, oFor);
            double d = dFrom;
            m_oFrame.Vars[strVar] = Number(d);
            while (dStep >= 0 ? d <= dTo : d >= dTo)
            {
                m_nPos = nBody;
                BlockVB(true);
                if (m_oFrame.Exiting)
                    break;
                d = ToDouble(Get(strVar, oFor), oFor) + dStep;
                m_oFrame.Vars[strVar] = Number(d);
            }
            m_nPos = nBody;
            BlockVB(false);
            EndFor();
        }

        private void EndFor()
        {
            ExpectWord("Next");
            if (Peek.Kind == Kind.Ident)
                m_nPos++;
        }

        /// <summary>
        /// Runs (or, when exec is false, only reads) statements up to the word that ends the block.
        /// </summary>
        private void BlockVB(bool exec)
        {
            int nNested = 0;
            while (true)
            {
                Token oTok = Peek;
                if (oTok.Kind == Kind.End)
                    throw Compile(1010, "Expected 'End'", oTok);
                if (nNested == 0 && (IsWord(oTok, "Else") || IsWord(oTok, "ElseIf") || IsWord(oTok, "Next")
                    || (IsWord(oTok, "End") && !IsWord(PeekAt(1), "Function") && !IsWord(PeekAt(1), "Sub"))))
                    return;
                if (IsWord(oTok, "End") && (IsWord(PeekAt(1), "Function") || IsWord(PeekAt(1), "Sub")))
                    throw Compile(1010, "Expected 'End If' or 'Next'", oTok);
                StatementVB(exec);
            }
        }

        #endregion

        #region VBScript expressions

        private object ExprVB(bool exec)
        {
            object a = AndVB(exec);
            while (IsWord(Peek, "Or") || IsWord(Peek, "Xor"))
            {
                Token op = Next();
                object b = AndVB(exec);
                if (Live(exec))
                    a = IsWord(op, "Or") ? (object)(ToBool(a, op) | ToBool(b, op)) : ToBool(a, op) ^ ToBool(b, op);
            }
            return a;
        }

        private object AndVB(bool exec)
        {
            object a = NotVB(exec);
            while (IsWord(Peek, "And"))
            {
                Token op = Next();
                object b = NotVB(exec);
                if (Live(exec))
                    a = ToBool(a, op) & ToBool(b, op);
            }
            return a;
        }

        private object NotVB(bool exec)
        {
            if (IsWord(Peek, "Not"))
            {
                Token op = Next();
                object a = NotVB(exec);
                return Live(exec) ? (object)!ToBool(a, op) : null;
            }
            return CompareVB(exec);
        }

        private object CompareVB(bool exec)
        {
            object a = ConcatVB(exec);
            while (IsOp(Peek, "=") || IsOp(Peek, "<>") || IsOp(Peek, "<") || IsOp(Peek, ">") || IsOp(Peek, "<=") || IsOp(Peek, ">=") || IsWord(Peek, "Is"))
            {
                Token op = Next();
                object b = ConcatVB(exec);
                if (Live(exec))
                {
                    if (IsWord(op, "Is"))
                    {
                        a = ReferenceEquals(a, b);
                        continue;
                    }
                    int c = Compare(a, b, op);
                    switch (op.Text)
                    {
                        case "=": a = c == 0; break;
                        case "<>": a = c != 0; break;
                        case "<": a = c < 0; break;
                        case ">": a = c > 0; break;
                        case "<=": a = c <= 0; break;
                        default: a = c >= 0; break;
                    }
                }
            }
            return a;
        }

        private object ConcatVB(bool exec)
        {
            object a = AddVB(exec);
            while (IsOp(Peek, "&"))
            {
                m_nPos++;
                object b = AddVB(exec);
                if (Live(exec))
                    a = ToStr(a) + ToStr(b);
            }
            return a;
        }

        private object AddVB(bool exec)
        {
            object a = ModVB(exec);
            while (IsOp(Peek, "+") || IsOp(Peek, "-"))
            {
                Token op = Next();
                object b = ModVB(exec);
                if (Live(exec))
                {
                    if (op.Text == "+" && a is string && b is string)
                        a = (string)a + (string)b;
                    else
                        a = Number(op.Text == "+" ? ToDouble(a, op) + ToDouble(b, op) : ToDouble(a, op) - ToDouble(b, op));
                }
            }
            return a;
        }

        private object ModVB(bool exec)
        {
            object a = IntDivVB(exec);
            while (IsWord(Peek, "Mod"))
            {
                Token op = Next();
                object b = IntDivVB(exec);
                if (Live(exec))
                {
                    long d = (long)Math.Round(ToDouble(b, op));
                    if (d == 0)
                        throw Runtime(11, "Division by zero", op);
                    a = Number((long)Math.Round(ToDouble(a, op)) % d);
                }
            }
            return a;
        }

        private object IntDivVB(bool exec)
        {
            object a = MulVB(exec);
            while (IsOp(Peek, "\\"))
            {
                Token op = Next();
                object b = MulVB(exec);
                if (Live(exec))
                {
                    long d = (long)Math.Round(ToDouble(b, op));
                    if (d == 0)
                        throw Runtime(11, "Division by zero", op);
                    a = Number((long)Math.Round(ToDouble(a, op)) / d);
                }
            }
            return a;
        }

        private object MulVB(bool exec)
        {
            object a = UnaryVB(exec);
            while (IsOp(Peek, "*") || IsOp(Peek, "/"))
            {
                Token op = Next();
                object b = UnaryVB(exec);
                if (Live(exec))
                {
                    if (op.Text == "/" && ToDouble(b, op) == 0)
                        throw Runtime(11, "Division by zero", op);
                    a = Number(op.Text == "*" ? ToDouble(a, op) * ToDouble(b, op) : ToDouble(a, op) / ToDouble(b, op));
                }
            }
            return a;
        }

        private object UnaryVB(bool exec)
        {
            if (IsOp(Peek, "-") || IsOp(Peek, "+"))
            {
                Token op = Next();
                object a = UnaryVB(exec);
                return Live(exec) ? Number(op.Text == "-" ? -ToDouble(a, op) : ToDouble(a, op)) : null;
            }
            object v = PrimaryVB(exec);
            while (IsOp(Peek, "^"))
            {
                Token op = Next();
                object b = PrimaryVB(exec);
                if (Live(exec))
                    v = Number(Math.Pow(ToDouble(v, op), ToDouble(b, op)));
            }
            return v;
        }

        private object PrimaryVB(bool exec)
        {
            Token oTok = Next();
            switch (oTok.Kind)
            {
                case Kind.Number:
                case Kind.String:
                    return oTok.Value;
                case Kind.Op:
                    if (oTok.Text == "(")
                    {
                        object v = ExprVB(exec);
                        Expect(")");
                        return v;
                    }
                    break;
                case Kind.Ident:
                    if (IsWord(oTok, "True")) return true;
                    if (IsWord(oTok, "False")) return false;
                    if (IsWord(oTok, "Empty") || IsWord(oTok, "Null") || IsWord(oTok, "Nothing")) return null;
                    List<object> aArgs = IsOp(Peek, "(") ? Args(exec, ")") : null;
                    if (!Live(exec))
                        return null;
                    return Value(oTok.Text, aArgs, oTok);
            }
            throw Compile(1002, "Syntax error", oTok);
        }

        #endregion

        #region JScript statements

        private void StatementJS(bool exec)
        {
            Token oTok = Peek;
            if (oTok.Kind == Kind.End)
                return;
            if (IsOp(oTok, ";"))
            {
                m_nPos++;
                return;
            }
            if (IsOp(oTok, "{"))
            {
                m_nPos++;
                while (!IsOp(Peek, "}"))
                {
                    if (Peek.Kind == Kind.End)
                        throw Compile(1009, "Expected '}'", Peek);
                    StatementJS(exec);
                }
                m_nPos++;
                return;
            }
            if (IsWord(oTok, "var"))
            {
                m_nPos++;
                do
                {
                    string strName = ExpectIdent();
                    object oValue = null;
                    if (Accept("="))
                        oValue = AssignJS(exec);
                    if (Live(exec))
                        m_oFrame.Vars[strName] = oValue;
                }
                while (Accept(","));
                Accept(";");
                return;
            }
            if (IsWord(oTok, "return"))
            {
                m_nPos++;
                object oValue = null;
                if (!IsOp(Peek, ";") && !IsOp(Peek, "}"))
                    oValue = AssignJS(exec);
                Accept(";");
                if (Live(exec))
                {
                    m_oFrame.Result = oValue;
                    m_oFrame.Exiting = true;
                }
                return;
            }
            if (IsWord(oTok, "if"))
            {
                m_nPos++;
                Expect("(");
                object oCond = AssignJS(exec);
                Expect(")");
                bool blnTaken = Live(exec) && Truthy(oCond);
                StatementJS(blnTaken);
                if (Accept("else"))
                    StatementJS(Live(exec) && !blnTaken);
                return;
            }
            if (IsWord(oTok, "while"))
            {
                m_nPos++;
                int nCond = m_nPos;
                while (true)
                {
                    m_nPos = nCond;
                    Expect("(");
                    object oCond = AssignJS(exec);
                    Expect(")");
                    bool blnGo = Live(exec) && Truthy(oCond);
                    StatementJS(blnGo);
                    if (!blnGo || m_oFrame.Exiting)
                        break;
                }
                return;
            }
            if (IsWord(oTok, "for"))
            {
                ForJS(exec);
                return;
            }
            // JScript statements not handled above, such as do, switch, break, continue, new and
            // typeof, are parsed as expressions, so an executed break ends in "'break' is
            // undefined".
            AssignJS(exec);
            Accept(";");
        }

        private void ForJS(bool exec)
        {
            m_nPos++;
            Expect("(");
            if (IsWord(Peek, "var"))
                StatementJS(exec);
            else
            {
                if (!IsOp(Peek, ";"))
                    AssignJS(exec);
                Expect(";");
            }
            int nCond = m_nPos;
            while (true)
            {
                m_nPos = nCond;
                object oCond = IsOp(Peek, ";") ? (object)true : AssignJS(exec);
                Expect(";");
                int nStep = m_nPos;
                SkipTo(")");
                m_nPos++;
                bool blnGo = Live(exec) && Truthy(oCond);
                StatementJS(blnGo);
                if (!blnGo || m_oFrame.Exiting)
                    break;
                int nAfter = m_nPos;
                m_nPos = nStep;
                if (!IsOp(Peek, ")"))
                    AssignJS(true);
                m_nPos = nAfter;
            }
        }

        private void SkipTo(string strOp)
        {
            int nDepth = 0;
            while (Peek.Kind != Kind.End)
            {
                if (IsOp(Peek, "("))
                    nDepth++;
                else if (IsOp(Peek, ")"))
                {
                    if (nDepth == 0 && strOp == ")")
                        return;
                    nDepth--;
                }
                m_nPos++;
            }
            throw Compile(1006, "Expected '" + strOp + "'", Peek);
        }

        #endregion

        #region JScript expressions

        private object AssignJS(bool exec)
        {
            // Only a plain name may stand left of =, +=, -=, ++ or --. An element or member target
            // such as a[0] = 1, or a prefix form such as ++i, ends in a syntax error, though
            // JScript accepts them.
            if (Peek.Kind == Kind.Ident && (IsOp(PeekAt(1), "=") || IsOp(PeekAt(1), "+=") || IsOp(PeekAt(1), "-=") || IsOp(PeekAt(1), "++") || IsOp(PeekAt(1), "--")))
            {
                Token oName = Next();
                Token op = Next();
                object oValue;
                if (op.Text == "++" || op.Text == "--")
                {
                    if (!Live(exec))
                        return null;
                    double d = ToDouble(Get(oName.Text, oName), oName);
                    m_oFrame.Vars[oName.Text] = Number(op.Text == "++" ? d + 1 : d - 1);
                    return Number(d);
                }
                oValue = AssignJS(exec);
                if (!Live(exec))
                    return null;
                if (op.Text == "+=")
                    oValue = PlusJS(Get(oName.Text, oName), oValue, op);
                else if (op.Text == "-=")
                    oValue = Number(ToDouble(Get(oName.Text, oName), op) - ToDouble(oValue, op));
                Assign(oName.Text, null, oValue, oName);
                return oValue;
            }
            return CondJS(exec);
        }

        private object CondJS(bool exec)
        {
            object c = OrJS(exec);
            if (!IsOp(Peek, "?"))
                return c;
            m_nPos++;
            bool blnTrue = Live(exec) && Truthy(c);
            object a = AssignJS(Live(exec) && blnTrue);
            Expect(":");
            object b = AssignJS(Live(exec) && !blnTrue);
            return blnTrue ? a : b;
        }

        private object OrJS(bool exec)
        {
            object a = AndJS(exec);
            while (IsOp(Peek, "||"))
            {
                m_nPos++;
                bool blnShort = Live(exec) && Truthy(a);
                object b = AndJS(Live(exec) && !blnShort);
                if (Live(exec) && !blnShort)
                    a = b;
            }
            return a;
        }

        private object AndJS(bool exec)
        {
            object a = EqJS(exec);
            while (IsOp(Peek, "&&"))
            {
                m_nPos++;
                bool blnShort = Live(exec) && !Truthy(a);
                object b = EqJS(Live(exec) && !blnShort);
                if (Live(exec) && !blnShort)
                    a = b;
            }
            return a;
        }

        private object EqJS(bool exec)
        {
            object a = RelJS(exec);
            while (IsOp(Peek, "==") || IsOp(Peek, "!=") || IsOp(Peek, "===") || IsOp(Peek, "!=="))
            {
                Token op = Next();
                object b = RelJS(exec);
                if (Live(exec))
                {
                    bool blnEqual = op.Text.Length == 3 ? StrictEquals(a, b) : (a == null || b == null ? a == b : Compare(a, b, op) == 0);
                    a = op.Text[0] == '=' ? blnEqual : !blnEqual;
                }
            }
            return a;
        }

        private object RelJS(bool exec)
        {
            object a = AddJS(exec);
            while (IsOp(Peek, "<") || IsOp(Peek, ">") || IsOp(Peek, "<=") || IsOp(Peek, ">="))
            {
                Token op = Next();
                object b = AddJS(exec);
                if (Live(exec))
                {
                    int c = Compare(a, b, op);
                    a = op.Text == "<" ? c < 0 : op.Text == ">" ? c > 0 : op.Text == "<=" ? c <= 0 : c >= 0;
                }
            }
            return a;
        }

        private object AddJS(bool exec)
        {
            object a = MulJS(exec);
            while (IsOp(Peek, "+") || IsOp(Peek, "-"))
            {
                Token op = Next();
                object b = MulJS(exec);
                if (Live(exec))
                    a = op.Text == "+" ? PlusJS(a, b, op) : Number(ToDouble(a, op) - ToDouble(b, op));
            }
            return a;
        }

        private object PlusJS(object a, object b, Token op)
        {
            if (a is string || b is string)
                return ToStr(a) + ToStr(b);
            return Number(ToDouble(a, op) + ToDouble(b, op));
        }

        private object MulJS(bool exec)
        {
            object a = UnaryJS(exec);
            while (IsOp(Peek, "*") || IsOp(Peek, "/") || IsOp(Peek, "%"))
            {
                Token op = Next();
                object b = UnaryJS(exec);
                if (Live(exec))
                {
                    double x = ToDouble(a, op), y = ToDouble(b, op);
                    a = Number(op.Text == "*" ? x * y : op.Text == "/" ? x / y : x % y);
                }
            }
            return a;
        }

        private object UnaryJS(bool exec)
        {
            if (IsOp(Peek, "!"))
            {
                m_nPos++;
                object a = UnaryJS(exec);
                return Live(exec) ? (object)!Truthy(a) : null;
            }
            if (IsOp(Peek, "-") || IsOp(Peek, "+"))
            {
                Token op = Next();
                object a = UnaryJS(exec);
                return Live(exec) ? Number(op.Text == "-" ? -ToDouble(a, op) : ToDouble(a, op)) : null;
            }
            return PostfixJS(exec);
        }

        private object PostfixJS(bool exec)
        {
            Token oTok = Next();
            object v = null;
            string strPending = null;
            switch (oTok.Kind)
            {
                case Kind.Number:
                case Kind.String:
                    v = oTok.Value;
                    break;
                case Kind.Op:
                    if (oTok.Text == "(")
                    {
                        v = AssignJS(exec);
                        Expect(")");
                    }
                    else if (oTok.Text == "[")
                    {
                        v = Args(exec, "]").ToArray();
                        m_nPos--;
                        Expect("]");
                    }
                    else
                        throw Compile(1002, "Syntax error", oTok);
                    break;
                case Kind.Ident:
                    if (oTok.Text == "true") v = true;
                    else if (oTok.Text == "false") v = false;
                    else if (oTok.Text == "null" || oTok.Text == "undefined") v = null;
                    else if (oTok.Text == "Math") strPending = "Math";
                    else if (IsOp(Peek, "("))
                    {
                        List<object> aArgs = Args(exec, ")");
                        v = Live(exec) ? Value(oTok.Text, aArgs, oTok) : null;
                    }
                    else
                        v = Live(exec) ? Get(oTok.Text, oTok) : null;
                    break;
                default:
                    throw Compile(1002, "Syntax error", oTok);
            }
            while (true)
            {
                if (IsOp(Peek, "."))
                {
                    m_nPos++;
                    Token oMember = Next();
                    List<object> aArgs = IsOp(Peek, "(") ? Args(exec, ")") : null;
                    if (Live(exec))
                        v = strPending == "Math" ? MathJS(oMember, aArgs) : MemberJS(v, oMember, aArgs);
                    strPending = null;
                }
                else if (IsOp(Peek, "["))
                {
                    Token op = Next();
                    object i = AssignJS(exec);
                    Expect("]");
                    if (Live(exec))
                        v = Index(v, ToInt(i, op), op);
                }
                else
                    break;
            }
            return v;
        }

        private object MathJS(Token oMember, List<object> aArgs)
        {
            switch (oMember.Text)
            {
                case "PI": return Math.PI;
                case "E": return Math.E;
            }
            double x = aArgs != null && aArgs.Count > 0 ? ToDouble(aArgs[0], oMember) : double.NaN;
            double y = aArgs != null && aArgs.Count > 1 ? ToDouble(aArgs[1], oMember) : double.NaN;
            switch (oMember.Text)
            {
                case "abs": return Number(Math.Abs(x));
                case "round": return Number(Math.Floor(x + 0.5));
                case "floor": return Number(Math.Floor(x));
                case "ceil": return Number(Math.Ceiling(x));
                case "sqrt": return Number(Math.Sqrt(x));
                case "pow": return Number(Math.Pow(x, y));
                // Only the first two arguments are read, so Math.max(1, 2, 9) gives 2 where
                // JScript gives 9. With no arguments, min and max give NaN instead of Infinity and
                // -Infinity. Members not listed, such as random, log and exp, raise error 438.
                case "min": return Number(Math.Min(x, y));
                case "max": return Number(Math.Max(x, y));
                case "sin": return Number(Math.Sin(x));
                case "cos": return Number(Math.Cos(x));
                case "tan": return Number(Math.Tan(x));
                case "atan2": return Number(Math.Atan2(x, y));
            }
            throw Runtime(438, "Object doesn't support this property or method: 'Math." + oMember.Text + "'", oMember);
        }

        private object MemberJS(object v, Token oMember, List<object> aArgs)
        {
            object[] arr = v as object[];
            if (oMember.Text == "length")
                return arr != null ? arr.Length : ToStr(v).Length;
            if (arr != null && oMember.Text == "join")
                return string.Join(aArgs != null && aArgs.Count > 0 ? ToStr(aArgs[0]) : ",", Array.ConvertAll(arr, ToStr));
            string s = ToStr(v);
            Func<int, int> I = n => ToInt(aArgs[n], oMember);
            int c = aArgs == null ? 0 : aArgs.Count;
            // Only length and join are known on arrays; other members are applied to the value's
            // string form. indexOf and lastIndexOf ignore a start position, and replace does not
            // expand $ patterns in the replacement as JScript does. Members such as slice, concat,
            // push or charCodeAt raise error 438.
            switch (oMember.Text)
            {
                case "toUpperCase": return s.ToUpperInvariant();
                case "toLowerCase": return s.ToLowerInvariant();
                case "toString": return s;
                case "trim": return s.Trim();
                case "charAt": return I(0) >= 0 && I(0) < s.Length ? s.Substring(I(0), 1) : "";
                case "indexOf": return s.IndexOf(ToStr(aArgs[0]), StringComparison.Ordinal);
                case "lastIndexOf": return s.LastIndexOf(ToStr(aArgs[0]), StringComparison.Ordinal);
                case "replace":
                    {
                        string strFind = ToStr(aArgs[0]);
                        int n = s.IndexOf(strFind, StringComparison.Ordinal);
                        return n < 0 ? s : s.Substring(0, n) + ToStr(aArgs[1]) + s.Substring(n + strFind.Length);
                    }
                case "substring":
                    {
                        int a = Math.Max(0, Math.Min(s.Length, I(0)));
                        int b = c > 1 ? Math.Max(0, Math.Min(s.Length, I(1))) : s.Length;
                        return s.Substring(Math.Min(a, b), Math.Abs(b - a));
                    }
                case "substr":
                    {
                        int a = Math.Max(0, Math.Min(s.Length, I(0)));
                        int n = c > 1 ? Math.Max(0, Math.Min(s.Length - a, I(1))) : s.Length - a;
                        return s.Substring(a, n);
                    }
                case "split": return Array.ConvertAll(s.Split(new[] { ToStr(aArgs[0]) }, StringSplitOptions.None), x => (object)x);
            }
            throw Runtime(438, "Object doesn't support this property or method: '" + oMember.Text + "'", oMember);
        }

        #endregion

        #region Names, calls and built-in functions

        private object Get(string strName, Token oAt)
        {
            object v;
            if (m_oFrame.Vars.TryGetValue(strName, out v) || m_oGlobals.TryGetValue(strName, out v))
                return v;
            if (IsVBScript)
                return null;
            throw Runtime(5009, "'" + strName + "' is undefined", oAt);
        }

        private void Assign(string strName, List<object> aIndex, object oValue, Token oAt)
        {
            // A name held by neither the frame nor the globals is stored in the current frame. In
            // JScript mode, an undeclared assignment inside a function therefore makes a local,
            // where JScript makes a global variable.
            Dictionary<string, object> oScope = m_oFrame.Vars.ContainsKey(strName) || !m_oGlobals.ContainsKey(strName) ? m_oFrame.Vars : m_oGlobals;
            if (aIndex != null && aIndex.Count > 0)
            {
                object[] arr = Get(strName, oAt) as object[];
                if (arr == null)
                    throw Runtime(13, "Type mismatch: '" + strName + "'", oAt);
                int i = ToInt(aIndex[0], oAt);
                if (i < 0 || i >= arr.Length)
                    throw Runtime(9, "Subscript out of range: '" + i + "'", oAt);
                arr[i] = oValue;
                return;
            }
            oScope[strName] = oValue;
        }

        /// <summary>
        /// A name read in an expression: a variable (indexed when it holds an array), a procedure or a built-in
        /// function.
        /// </summary>
        private object Value(string strName, List<object> aArgs, Token oAt)
        {
            object v;
            if ((m_oFrame.Vars.TryGetValue(strName, out v) || m_oGlobals.TryGetValue(strName, out v)) && !m_oProcs.ContainsKey(strName))
            {
                if (aArgs == null)
                    return v;
                if (v is object[] && aArgs.Count == 1)
                    return Index(v, ToInt(aArgs[0], oAt), oAt);
                if (IsVBScript && aArgs.Count == 0)
                    return v;
            }
            return Invoke(strName, aArgs ?? new List<object>(), oAt);
        }

        private object Index(object v, int i, Token oAt)
        {
            object[] arr = v as object[];
            if (arr != null)
            {
                if (i < 0 || i >= arr.Length)
                {
                    if (IsVBScript)
                        throw Runtime(9, "Subscript out of range: '" + i + "'", oAt);
                    return null;
                }
                return arr[i];
            }
            string s = v as string;
            if (!IsVBScript && s != null)
                return i >= 0 && i < s.Length ? s.Substring(i, 1) : null;
            throw Runtime(13, "Type mismatch", oAt);
        }

        private object Invoke(string strName, List<object> a, Token oAt)
        {
            Proc oProc;
            if (m_oProcs.TryGetValue(strName, out oProc))
                return Call(oProc, a.ToArray());
            object r;
            if (IsVBScript ? BuiltInVB(strName, a, oAt, out r) : BuiltInJS(strName, a, oAt, out r))
                return r;
            if (IsVBScript)
                throw Runtime(13, "Type mismatch: '" + strName + "'", oAt);
            throw Runtime(5009, "'" + strName + "' is undefined", oAt);
        }

        private bool BuiltInVB(string strName, List<object> a, Token oAt, out object r)
        {
            Func<int, string> S = n => ToStr(a[n]);
            Func<int, int> I = n => ToInt(a[n], oAt);
            Func<int, double> D = n => ToDouble(a[n], oAt);
            r = null;
            switch (strName.ToUpperInvariant())
            {
                case "LEN": r = a[0] == null ? 0 : S(0).Length; return true;
                case "UCASE": r = S(0).ToUpperInvariant(); return true;
                case "LCASE": r = S(0).ToLowerInvariant(); return true;
                case "TRIM": r = S(0).Trim(' '); return true;
                case "LTRIM": r = S(0).TrimStart(' '); return true;
                case "RTRIM": r = S(0).TrimEnd(' '); return true;
                case "LEFT": r = S(0).Substring(0, Math.Min(S(0).Length, Math.Max(0, I(1)))); return true;
                case "RIGHT": { string s = S(0); int n = Math.Min(s.Length, Math.Max(0, I(1))); r = s.Substring(s.Length - n); return true; }
                case "MID":
                    {
                        string s = S(0);
                        int nStart = I(1);
                        if (nStart < 1)
                            throw Runtime(5, "Invalid procedure call or argument: 'Mid'", oAt);
                        int nFrom = Math.Min(s.Length, nStart - 1);
                        int n = a.Count > 2 ? Math.Min(s.Length - nFrom, Math.Max(0, I(2))) : s.Length - nFrom;
                        r = s.Substring(nFrom, n);
                        return true;
                    }
                // InStr compares case-sensitively and ignores a compare argument, and Replace
                // ignores its start, count and compare arguments; VBScript honours all of these.
                case "INSTR":
                    {
                        int nStart = a.Count > 2 ? I(0) : 1;
                        string s = a.Count > 2 ? S(1) : S(0), f = a.Count > 2 ? S(2) : S(1);
                        r = nStart - 1 > s.Length ? 0 : s.IndexOf(f, nStart - 1, StringComparison.Ordinal) + 1;
                        return true;
                    }
                case "REPLACE": r = S(1).Length == 0 ? S(0) : S(0).Replace(S(1), S(2)); return true;
                case "STRREVERSE": { char[] c = S(0).ToCharArray(); Array.Reverse(c); r = new string(c); return true; }
                case "SPACE": r = new string(' ', Math.Max(0, I(0))); return true;
                case "CHR": r = ((char)I(0)).ToString(); return true;
                case "ASC": r = S(0).Length > 0 ? (int)S(0)[0] : throw Runtime(5, "Invalid procedure call or argument: 'Asc'", oAt); return true;
                case "CSTR": r = S(0); return true;
                case "CINT":
                // CInt and CLng both give a 32-bit integer, so CInt(40000) returns 40000 where
                // VBScript raises an overflow outside -32768 to 32767. CSng gives a Double.
                case "CLNG": r = (int)Math.Round(D(0), MidpointRounding.ToEven); return true;
                case "CDBL":
                case "CSNG": r = D(0); return true;
                case "CBOOL": r = ToBool(a[0], oAt); return true;
                // CDate, Year, Month and Day read text with the invariant culture rather than the
                // system locale VBScript uses.
                case "CDATE": r = Convert.ToDateTime(a[0], Inv); return true;
                case "INT": r = Number(Math.Floor(D(0))); return true;
                case "FIX": r = Number(Math.Truncate(D(0))); return true;
                case "ABS": r = Number(Math.Abs(D(0))); return true;
                case "SQR": r = Math.Sqrt(D(0)); return true;
                case "ROUND": r = Number(Math.Round(D(0), a.Count > 1 ? I(1) : 0, MidpointRounding.ToEven)); return true;
                // Empty and Null are both held as null, so IsNull(Empty) gives True and
                // IsEmpty(Null) gives True here, though VBScript gives False for both.
                case "ISNULL":
                case "ISEMPTY": r = a[0] == null || a[0] is DBNull; return true;
                case "ISNUMERIC": { double d; r = a[0] != null && (IsNumber(a[0]) || double.TryParse(ToStr(a[0]), NumberStyles.Float, Inv, out d)); return true; }
                case "ISARRAY": r = a[0] is Array; return true;
                case "UBOUND": r = ((Array)a[0]).Length - 1; return true;
                case "LBOUND": r = 0; return true;
                case "JOIN": r = string.Join(a.Count > 1 ? S(1) : " ", Array.ConvertAll((object[])a[0], ToStr)); return true;
                case "SPLIT": r = Array.ConvertAll(S(0).Split(new[] { a.Count > 1 ? S(1) : " " }, StringSplitOptions.None), x => (object)x); return true;
                case "ARRAY": r = a.ToArray(); return true;
                case "NOW": r = DateTime.Now; return true;
                case "DATE": r = DateTime.Today; return true;
                case "YEAR": r = Convert.ToDateTime(a[0], Inv).Year; return true;
                case "MONTH": r = Convert.ToDateTime(a[0], Inv).Month; return true;
                case "DAY": r = Convert.ToDateTime(a[0], Inv).Day; return true;
            }
            return false;
        }

        private bool BuiltInJS(string strName, List<object> a, Token oAt, out object r)
        {
            r = null;
            switch (strName)
            {
                // The radix argument is ignored and only an optional sign and decimal digits are
                // read, so parseInt("0x1F") gives 0 where JScript gives 31.
                case "parseInt":
                    {
                        string s = ToStr(a[0]).Trim();
                        int n = 0;
                        while (n < s.Length && (char.IsDigit(s[n]) || (n == 0 && (s[n] == '-' || s[n] == '+'))))
                            n++;
                        long l;
                        r = long.TryParse(s.Substring(0, n), NumberStyles.Integer, Inv, out l) ? Number(l) : double.NaN;
                        return true;
                    }
                case "parseFloat":
                    {
                        double d;
                        // The whole trimmed text must parse, so parseFloat("3.5px") gives NaN
                        // where JScript reads the leading 3.5.
                        r = double.TryParse(ToStr(a[0]).Trim(), NumberStyles.Float, Inv, out d) ? Number(d) : double.NaN;
                        return true;
                    }
                case "Number": r = Number(ToDouble(a[0], oAt)); return true;
                case "String": r = ToStr(a[0]); return true;
                case "isNaN": r = double.IsNaN(ToDouble(a[0], oAt)); return true;
            }
            return false;
        }

        private List<object> Args(bool exec, string strClose)
        {
            m_nPos++;
            List<object> aArgs = new List<object>();
            if (Accept(strClose))
                return aArgs;
            do
            {
                aArgs.Add(IsVBScript ? ExprVB(exec) : AssignJS(exec));
            }
            while (Accept(","));
            Expect(strClose);
            return aArgs;
        }

        #endregion

        #region Values

        private static bool IsNumber(object v)
        {
            return v is double || v is int || v is long || v is float || v is short || v is decimal || v is byte;
        }

        /// <summary>
        /// Whole numbers stay integers, as the script engines show them ("3", not "3.0").
        /// </summary>
        private static object Number(double d)
        {
            if (d == Math.Floor(d) && Math.Abs(d) < int.MaxValue)
                return (int)d;
            return d;
        }

        private double ToDouble(object v, Token oAt)
        {
            if (v == null || v is DBNull)
                return 0;
            if (v is bool)
                return (bool)v ? (IsVBScript ? -1 : 1) : 0;
            if (IsNumber(v))
                return Convert.ToDouble(v, Inv);
            if (v is DateTime)
                return ((DateTime)v).ToOADate();
            double d;
            string s = ToStr(v).Trim();
            // Text is parsed with the invariant culture, so in VBScript mode the decimal separator
            // is always ".", whereas VBScript reads numbers in text by the system locale.
            if (double.TryParse(s, NumberStyles.Float, Inv, out d))
                return d;
            if (!IsVBScript)
                return s.Length == 0 ? 0 : double.NaN;
            throw Runtime(13, "Type mismatch: '" + ToStr(v) + "'", oAt);
        }

        private int ToInt(object v, Token oAt)
        {
            return (int)Math.Round(ToDouble(v, oAt));
        }

        private bool ToBool(object v, Token oAt)
        {
            if (v is bool)
                return (bool)v;
            string s = v as string;
            if (s != null && (string.Equals(s, "True", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "False", StringComparison.OrdinalIgnoreCase)))
                return string.Equals(s, "True", StringComparison.OrdinalIgnoreCase);
            return ToDouble(v, oAt) != 0;
        }

        private static bool Truthy(object v)
        {
            if (v == null || v is DBNull)
                return false;
            if (v is bool)
                return (bool)v;
            if (v is string)
                return ((string)v).Length > 0;
            if (IsNumber(v))
            {
                double d = Convert.ToDouble(v, Inv);
                return d != 0 && !double.IsNaN(d);
            }
            return true;
        }

        private string ToStr(object v)
        {
            if (v == null || v is DBNull)
                return IsVBScript || v is DBNull ? "" : "null";
            if (v is bool)
                return IsVBScript ? ((bool)v ? "True" : "False") : ((bool)v ? "true" : "false");
            // Doubles print with round-trip precision, so 0.1 + 0.2 shows as 0.30000000000000004
            // in both languages. JScript shows it the same way, but VBScript rounds to 15
            // significant digits and shows 0.3.
            if (v is double)
                return ((double)v).ToString("R", Inv);
            if (v is object[])
                return string.Join(",", Array.ConvertAll((object[])v, ToStr));
            return Convert.ToString(v, Inv);
        }

        private int Compare(object a, object b, Token oAt)
        {
            if ((a == null || IsNumber(a) || a is bool) && (b == null || IsNumber(b) || b is bool))
                return ToDouble(a, oAt).CompareTo(ToDouble(b, oAt));
            if (IsNumber(a) || IsNumber(b))
            {
                double x, y;
                if (double.TryParse(ToStr(a), NumberStyles.Float, Inv, out x) && double.TryParse(ToStr(b), NumberStyles.Float, Inv, out y))
                    return x.CompareTo(y);
            }
            return string.CompareOrdinal(ToStr(a), ToStr(b));
        }

        private static bool StrictEquals(object a, object b)
        {
            if (a == null || b == null)
                return a == b;
            if (IsNumber(a) && IsNumber(b))
                return Convert.ToDouble(a, Inv) == Convert.ToDouble(b, Inv);
            return a.GetType() == b.GetType() && a.Equals(b);
        }

        #endregion

        #region Tokens

        private Token Peek
        {
            get { return m_oTokens[Math.Min(m_nPos, m_oTokens.Count - 1)]; }
        }

        private Token PeekAt(int n)
        {
            return m_oTokens[Math.Min(m_nPos + n, m_oTokens.Count - 1)];
        }

        private Token Next()
        {
            Token oTok = Peek;
            if (oTok.Kind != Kind.End)
                m_nPos++;
            return oTok;
        }

        private bool IsWord(Token oTok, string strWord)
        {
            return oTok.Kind == Kind.Ident && string.Equals(oTok.Text, strWord, IsVBScript ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }

        private static bool IsOp(Token oTok, string strOp)
        {
            return oTok.Kind == Kind.Op && oTok.Text == strOp;
        }

        private bool Accept(string strText)
        {
            if (IsOp(Peek, strText) || IsWord(Peek, strText))
            {
                m_nPos++;
                return true;
            }
            return false;
        }

        private void Expect(string strOp)
        {
            if (!Accept(strOp))
                throw Compile(IsVBScript ? 1002 : 1002, "Expected '" + strOp + "'", Peek);
        }

        private void ExpectWord(string strWord)
        {
            if (!IsWord(Peek, strWord))
                throw Compile(1002, "Expected '" + strWord + "'", Peek);
            m_nPos++;
        }

        private string ExpectIdent()
        {
            if (Peek.Kind != Kind.Ident)
                throw Compile(IsVBScript ? 1010 : 1010, "Expected identifier", Peek);
            return Next().Text;
        }

        private ScriptException Compile(int nNumber, string strMessage, Token oAt)
        {
            return new ScriptException(nNumber, strMessage, true, oAt.Line, oAt.Column, oAt.LineText);
        }

        private ScriptException Runtime(int nNumber, string strMessage, Token oAt)
        {
            return new ScriptException(nNumber, strMessage, false, oAt != null ? oAt.Line : 0, oAt != null ? oAt.Column : 0, oAt != null ? oAt.LineText : "");
        }

        private void Tokenize(string s)
        {
            string[] aLines = s.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            int nLineStart = 0;
            int nLine = 0;
            int i = 0;
            string strText = s.Replace("\r\n", "\n").Replace('\r', '\n');
            Action<Kind, string, object, int> Add = (kind, text, value, at) =>
                m_oTokens.Add(new Token { Kind = kind, Text = text, Value = value, Line = nLine + 1, Column = at - nLineStart, LineText = aLines[Math.Min(nLine, aLines.Length - 1)] });
            while (i < strText.Length)
            {
                char c = strText[i];
                if (c == '\n')
                {
                    if (IsVBScript)
                        Add(Kind.NewLine, "\n", null, i);
                    i++;
                    nLine++;
                    nLineStart = i;
                    continue;
                }
                if (c == ' ' || c == '\t')
                {
                    i++;
                    continue;
                }
                if (IsVBScript && c == '_' && (i + 1 >= strText.Length || strText[i + 1] == '\n' || strText.IndexOf('\n', i) > 0 && strText.Substring(i + 1, strText.IndexOf('\n', i) - i - 1).Trim().Length == 0))
                {
                    // Line continuation: the line break after it is not a statement end.
                    int n = strText.IndexOf('\n', i);
                    i = n < 0 ? strText.Length : n + 1;
                    nLine++;
                    nLineStart = i;
                    continue;
                }
                if (IsVBScript && c == '\'' || !IsVBScript && c == '/' && i + 1 < strText.Length && strText[i + 1] == '/')
                {
                    while (i < strText.Length && strText[i] != '\n')
                        i++;
                    continue;
                }
                if (!IsVBScript && c == '/' && i + 1 < strText.Length && strText[i + 1] == '*')
                {
                    int n = strText.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    int nEnd = n < 0 ? strText.Length : n + 2;
                    for (int k = i; k < nEnd; k++)
                        if (strText[k] == '\n') { nLine++; nLineStart = k + 1; }
                    i = nEnd;
                    continue;
                }
                int nStart = i;
                // Only decimal literals are read, so VBScript &H hex and #date# literals and
                // JScript 0x hex fail or split apart. &H1F becomes the & operator and the name
                // H1F, # is an invalid character, and 0x1F becomes 0 followed by the name x1F.
                if (char.IsDigit(c) || c == '.' && i + 1 < strText.Length && char.IsDigit(strText[i + 1]))
                {
                    while (i < strText.Length && (char.IsDigit(strText[i]) || strText[i] == '.'))
                        i++;
                    if (i < strText.Length && (strText[i] == 'e' || strText[i] == 'E'))
                    {
                        i++;
                        if (i < strText.Length && (strText[i] == '+' || strText[i] == '-'))
                            i++;
                        while (i < strText.Length && char.IsDigit(strText[i]))
                            i++;
                    }
                    string strNum = strText.Substring(nStart, i - nStart);
                    Add(Kind.Number, strNum, Number(double.Parse(strNum, NumberStyles.Float, Inv)), nStart);
                    continue;
                }
                if (c == '"' || !IsVBScript && c == '\'')
                {
                    StringBuilder sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= strText.Length || strText[i] == '\n')
                            throw new ScriptException(1033, "Unterminated string constant", true, nLine + 1, nStart - nLineStart, aLines[Math.Min(nLine, aLines.Length - 1)]);
                        char d = strText[i];
                        if (d == c)
                        {
                            if (IsVBScript && i + 1 < strText.Length && strText[i + 1] == '"')
                            {
                                sb.Append('"');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        if (!IsVBScript && d == '\\' && i + 1 < strText.Length)
                        {
                            char e = strText[i + 1];
                            sb.Append(e == 'n' ? '\n' : e == 't' ? '\t' : e == 'r' ? '\r' : e);
                            i += 2;
                            continue;
                        }
                        sb.Append(d);
                        i++;
                    }
                    Add(Kind.String, sb.ToString(), sb.ToString(), nStart);
                    continue;
                }
                if (IsVBScript && c == '[')
                {
                    int n = strText.IndexOf(']', i);
                    if (n < 0)
                        throw new ScriptException(1011, "Expected ']'", true, nLine + 1, i - nLineStart, aLines[Math.Min(nLine, aLines.Length - 1)]);
                    Add(Kind.Ident, strText.Substring(i + 1, n - i - 1), null, nStart);
                    i = n + 1;
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '$')
                {
                    while (i < strText.Length && (char.IsLetterOrDigit(strText[i]) || strText[i] == '_' || strText[i] == '$'))
                        i++;
                    string strWord = strText.Substring(nStart, i - nStart);
                    if (IsVBScript && string.Equals(strWord, "Rem", StringComparison.OrdinalIgnoreCase))
                    {
                        while (i < strText.Length && strText[i] != '\n')
                            i++;
                        continue;
                    }
                    Add(Kind.Ident, strWord, null, nStart);
                    continue;
                }
                string[] aOps = IsVBScript
                    ? new[] { "<>", "<=", ">=" }
                    : new[] { "===", "!==", "==", "!=", "<=", ">=", "&&", "||", "+=", "-=", "++", "--" };
                string strOp = null;
                foreach (string op in aOps)
                {
                    if (string.CompareOrdinal(strText, i, op, 0, op.Length) == 0)
                    {
                        strOp = op;
                        break;
                    }
                }
                if (strOp == null)
                {
                    if ("+-*/\\^&()=<>,:.;{}[]?!%".IndexOf(c) < 0)
                        throw new ScriptException(1032, "Invalid character", true, nLine + 1, i - nLineStart, aLines[Math.Min(nLine, aLines.Length - 1)]);
                    strOp = c.ToString();
                }
                Add(Kind.Op, strOp, null, nStart);
                i += strOp.Length;
            }
            if (IsVBScript)
                Add(Kind.NewLine, "\n", null, i);
            Add(Kind.End, "", null, i);
        }

        #endregion
    }
}

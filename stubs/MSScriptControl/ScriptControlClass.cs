// Stands in for the script control coclass (MSScript.ScriptControlClass), a COM control that is not here: it
// keeps the code added to it and runs its procedures with ScriptInterpreter, which covers the functions the
// expression builders write (VBScript "Function ... End Function", JScript "function ... { }"). A failure
// fills Error and throws a COMException, as the control does.
using System;
using System.Runtime.InteropServices;

namespace MSScript
{
    public class ScriptControlClass : ScriptControl
    {
        private string m_strLanguage = "";
        private readonly ScriptError m_oError = new ScriptError();
        private ScriptInterpreter m_oInterpreter;

        /// <summary>
        /// "VBScript" or "JScript"; setting it drops the code added so far.
        /// </summary>
        public virtual string Language
        {
            get { return m_strLanguage; }
            set
            {
                bool blnVB = string.Equals(value, "VBScript", StringComparison.OrdinalIgnoreCase);
                bool blnJS = string.Equals(value, "JScript", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "JavaScript", StringComparison.OrdinalIgnoreCase);
                if (!blnVB && !blnJS)
                    throw new COMException("Language not supported: " + value);
                m_strLanguage = value;
                m_oInterpreter = new ScriptInterpreter(blnVB);
            }
        }

        public virtual Error Error
        {
            get { return m_oError; }
        }

        public virtual void AddCode(string Code)
        {
            m_oError.Clear();
            try
            {
                Interpreter.AddCode(Code);
            }
            catch (ScriptException ex)
            {
                throw Report(ex, Code);
            }
        }

        public virtual object Run(string ProcedureName, ref object[] Parameters)
        {
            m_oError.Clear();
            try
            {
                return Interpreter.Run(ProcedureName, Parameters ?? new object[0]);
            }
            catch (ScriptException ex)
            {
                throw Report(ex, null);
            }
        }

        private ScriptInterpreter Interpreter
        {
            get
            {
                if (m_oInterpreter == null)
                    throw new COMException("The script language has not been set.");
                return m_oInterpreter;
            }
        }

        private COMException Report(ScriptException ex, string strCode)
        {
            m_oError.Number = ex.Number;
            m_oError.Description = ex.Message;
            m_oError.Source = (m_oInterpreter.IsVBScript ? "Microsoft VBScript " : "Microsoft JScript ") + (ex.IsCompileError ? "compilation error" : "runtime error");
            m_oError.Line = ex.Line;
            m_oError.Column = ex.Column;
            m_oError.Text = ex.IsCompileError ? ex.LineText ?? "" : "";
            return new COMException(m_oError.Source + ": " + ex.Message, unchecked((int)0x800A0000) | ex.Number);
        }
    }
}

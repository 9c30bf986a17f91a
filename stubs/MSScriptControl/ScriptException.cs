// Part of the script control stand-in: a compile or run-time failure of the script, with where it happened.
using System;

namespace MSScript
{
    internal class ScriptException : Exception
    {
        public ScriptException(int number, string message, bool isCompileError, int line, int column, string lineText)
            : base(message)
        {
            Number = number;
            IsCompileError = isCompileError;
            Line = line;
            Column = column;
            LineText = lineText;
        }

        public int Number { get; }

        public bool IsCompileError { get; }

        public int Line { get; }

        public int Column { get; }

        public string LineText { get; }
    }
}

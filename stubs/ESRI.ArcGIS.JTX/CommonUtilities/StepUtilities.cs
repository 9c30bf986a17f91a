// Stands in for the workflow manager's step-argument helpers (not served). A step argument is "/name:value"
// (a single argument) or "/name" (a flag); the step's argument list is an object[] of such strings.
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.JTX.CommonUtilities
{
    public static class StepUtilities
    {
        private const string ArgumentPrefix = "/";
        private const char ValueSeparator = ':';

        /// <summary>
        /// A single argument: "/name:value".
        /// </summary>
        public static string CreateSingleArgument(string argName, string argValue)
        {
            return ArgumentPrefix + argName + ValueSeparator + argValue;
        }

        /// <summary>
        /// A flag argument: "/name".
        /// </summary>
        public static string CreateFlagArgument(string argName)
        {
            return ArgumentPrefix + argName;
        }

        /// <summary>
        /// Finds the argument named argName in argv. True when present; argValue is its value, empty for a flag.
        /// The name is compared with or without case as bCaseSensitive says.
        /// </summary>
        public static bool GetArgument(ref object[] argv, string argName, bool bCaseSensitive, out string argValue)
        {
            argValue = string.Empty;
            if (argv == null || string.IsNullOrEmpty(argName))
                return false;
            StringComparison comparison = bCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            foreach (object arg in argv)
            {
                string name, value;
                if (!Split(arg as string, out name, out value))
                    continue;
                if (string.Equals(name, argName, comparison))
                {
                    argValue = value;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when every argument in argv is well formed and names one of validNames.
        /// </summary>
        public static bool AreArgumentNamesValid(ref object[] argv, string[] validNames)
        {
            if (argv == null)
                return true;
            HashSet<string> names = new HashSet<string>(validNames ?? new string[0], StringComparer.Ordinal);
            foreach (object arg in argv)
            {
                string name, value;
                if (!Split(arg as string, out name, out value) || !names.Contains(name))
                    return false;
            }
            return true;
        }

        private static bool Split(string arg, out string name, out string value)
        {
            name = null;
            value = string.Empty;
            if (string.IsNullOrEmpty(arg) || !arg.StartsWith(ArgumentPrefix, StringComparison.Ordinal) || arg.Length == ArgumentPrefix.Length)
                return false;
            string body = arg.Substring(ArgumentPrefix.Length);
            int separator = body.IndexOf(ValueSeparator);
            if (separator < 0)
            {
                name = body;
            }
            else
            {
                name = body.Substring(0, separator);
                value = body.Substring(separator + 1);
            }
            return name.Length > 0;
        }
    }
}

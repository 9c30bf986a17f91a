// Part of the engine stand-ins the tests run on: how the stand-ins of the check config helpers (095's and 103's
// CheckConfigHelperClass) keep a check's settings. Everything lives in the check config itself, as its parameters,
// under the keys a stored check config carries ("Reviewer Check Notes", "Reviewer Check Severity", ...); a
// parameter of a keyed check is stored as "key_name", a parameter of an unkeyed one under its name.
using System;
using System.Globalization;
using ESRI.Production.Engine;

namespace EngineStandIns
{
    internal static class CheckConfigParameters
    {
        internal const string Guid = "Reviewer Check GUID";
        internal const string Name = "Reviewer Check Name";
        internal const string Notes = "Reviewer Check Notes";
        internal const string Severity = "Reviewer Check Severity";

        internal static string ParameterName(string sKey, string sParamName)
        {
            return string.IsNullOrEmpty(sKey) ? sParamName : sKey + "_" + sParamName;
        }

        /// <summary>
        /// The stored value; a setting the config does not hold throws, so the callers keep their defaults.
        /// </summary>
        internal static object Stored(IRevCheckConfig ipConfig, string sName)
        {
            object value = ipConfig.GetParameter(sName);
            if (value == null)
                throw new InvalidOperationException("The check config holds no '" + sName + "'.");
            return value;
        }

        internal static string StoredText(IRevCheckConfig ipConfig, string sName)
        {
            return Convert.ToString(Stored(ipConfig, sName), CultureInfo.InvariantCulture);
        }

        internal static int StoredNumber(IRevCheckConfig ipConfig, string sName)
        {
            return Convert.ToInt32(Stored(ipConfig, sName), CultureInfo.InvariantCulture);
        }
    }
}

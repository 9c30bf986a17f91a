/*
 * Supplies the native core with culture-dependent formatting. When the core calls back, dates and
 * times are turned into .NET format patterns and shown in local time, numbers get a format string
 * built from the precision flags, and the application locale is reported as a language-region
 * code. Register creates one instance, whose constructor hooks it up as all three callbacks, and
 * then hands its core reference to the runtime environment. Date patterns are fixed strings, the
 * current culture's own patterns, or patterns derived from the culture's full or long date pattern
 * by string and regex edits. Every result goes back through AssignString.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal sealed class PlatformHelpersProvider : ICoreCallback_PlatformHelpersProvider_ConvertDateTime, ICoreCallback_PlatformHelpersProvider_ConvertNumber, ICoreCallback_PlatformHelpersProvider_ApplicationLocale
{
    // Enums to describe the type of date/time output desired
    private enum DateOpt { LongDate, ShortDate, LongMonthDayYear, DayShortMonthYear }
    private enum TimeOpt { LongTime, ShortTime }

    /// <summary>
    /// Holding the single instance in a static field keeps the callback object reachable after
    /// Register returns. Once it is set, later Register calls do nothing.
    /// </summary>
    private static PlatformHelpersProvider s_provider;

    private readonly CorePlatformHelpersProvider _coreReference;

    PlatformHelpersProvider()
    {
        _coreReference = new CorePlatformHelpersProvider();
        // The callbacks are set on the core reference here, before Register passes it to the
        // environment, so the environment never receives a provider without them.
        _coreReference.SetApplicationLocaleCallback(this);
        _coreReference.SetConvertDateTimeCallback(this);
        _coreReference.SetConvertNumberCallback(this);
    }

    internal static void Register()
    {
        if (s_provider == null)
        {
            s_provider = new PlatformHelpersProvider();
            CoreArcGISRuntimeEnvironment.SetPlatformHelpersProvider(s_provider._coreReference);
        }
    }

    void ICoreCallback_PlatformHelpersProvider_ConvertDateTime.ConvertDateTime(CoreDateTime dateTime, CoreDateTimeFormat format, CoreElementReference result)
    {
        // An unknown format gives a null pattern, and DateTimeOffset.ToString then uses its
        // default format.
        var pattern = GetDateTimePattern(format);
        ConvertDateTime(dateTime, pattern, result);
    }

    internal static string GetDateTimePattern(CoreDateTimeFormat format)
    {
        // Formats fall into three kinds: the culture's own patterns, fixed culture-independent
        // patterns (the LE forms put the day before the month), and patterns that GetPattern
        // builds from the culture's full or long date pattern.
        return format switch
        {
            // Date only patterns
            CoreDateTimeFormat.DayShortMonthYear => GetDatePattern(DateOpt.DayShortMonthYear),
            CoreDateTimeFormat.LongDate => CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern,
            CoreDateTimeFormat.LongMonthDayYear => GetDatePattern(DateOpt.LongMonthDayYear),
            CoreDateTimeFormat.LongMonthYear => "MMMM yyyy",
            CoreDateTimeFormat.ShortDate => CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern,
            CoreDateTimeFormat.ShortDateLE => "d/M/yyyy",
            CoreDateTimeFormat.ShortDateLELongTime => "d/M/yyyy h:mm:ss tt",
            CoreDateTimeFormat.ShortDateLELongTime24 => "d/M/yyyy HH:mm:ss",
            CoreDateTimeFormat.ShortDateLEShortTime => "d/M/yyyy h:mm tt",
            CoreDateTimeFormat.ShortDateLEShortTime24 => "d/M/yyyy HH:mm",
            CoreDateTimeFormat.ShortDateLongTime => GetDateTimePattern(DateOpt.ShortDate, TimeOpt.LongTime),
            CoreDateTimeFormat.ShortDateLongTime24 => GetDateTimePattern(DateOpt.ShortDate, TimeOpt.LongTime, true),
            CoreDateTimeFormat.ShortDateShortTime => GetDateTimePattern(DateOpt.ShortDate, TimeOpt.ShortTime),
            CoreDateTimeFormat.ShortDateShortTime24 => GetDateTimePattern(DateOpt.ShortDate, TimeOpt.ShortTime, true),
            CoreDateTimeFormat.ShortMonthYear => "MMM yyyy",
            CoreDateTimeFormat.Year => "yyyy",

            // Time only patterns
            CoreDateTimeFormat.LongTime => CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern,
            CoreDateTimeFormat.ShortTime => CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern,

            // Combined patterns
            CoreDateTimeFormat.DayShortMonthYearLongTime => GetDateTimePattern(DateOpt.DayShortMonthYear, TimeOpt.LongTime),
            CoreDateTimeFormat.DayShortMonthYearLongTime24 => GetDateTimePattern(DateOpt.DayShortMonthYear, TimeOpt.LongTime, true),
            CoreDateTimeFormat.DayShortMonthYearShortTime => GetDateTimePattern(DateOpt.DayShortMonthYear, TimeOpt.ShortTime),
            CoreDateTimeFormat.DayShortMonthYearShortTime24 => GetDateTimePattern(DateOpt.DayShortMonthYear, TimeOpt.ShortTime, true),
            CoreDateTimeFormat.LongDateLongTime => CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern,
            CoreDateTimeFormat.LongDateLongTime24 => GetDateTimePattern(DateOpt.LongDate, TimeOpt.LongTime, true),
            CoreDateTimeFormat.LongDateShortTime => GetDateTimePattern(DateOpt.LongDate, TimeOpt.ShortTime),
            CoreDateTimeFormat.LongDateShortTime24 => GetDateTimePattern(DateOpt.LongDate, TimeOpt.ShortTime, true),
            CoreDateTimeFormat.LongMonthDayYearLongTime => GetDateTimePattern(DateOpt.LongMonthDayYear, TimeOpt.LongTime),
            CoreDateTimeFormat.LongMonthDayYearLongTime24 => GetDateTimePattern(DateOpt.LongMonthDayYear, TimeOpt.LongTime, true),
            CoreDateTimeFormat.LongMonthDayYearShortTime => GetDateTimePattern(DateOpt.LongMonthDayYear, TimeOpt.ShortTime),
            CoreDateTimeFormat.LongMonthDayYearShortTime24 => GetDateTimePattern(DateOpt.LongMonthDayYear, TimeOpt.ShortTime, true),
            _ => null,
        };
    }

    private static string GetDateTimePattern(DateOpt dateOpt, TimeOpt timeOpt, bool use24hr = false)
    {
        // The full date-time pattern is the starting point, and its date and time parts are edited
        // in place. For example, if FullDateTimePattern is 'dddd, MMMM d, yyyy h:mm:ss tt' and
        // LongDatePattern is 'dddd, MMMM d, yyyy', then ShortDateShortTime swaps in the short date
        // and short time patterns.
        return GetPattern(CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern, dateOpt, timeOpt, use24hr);
    }

    private static string GetDatePattern(DateOpt dateOpt)
    {
        // Starts from the long date pattern, which has no time part. Passing TimeOpt.LongTime and
        // false leaves GetPattern's time edits inactive.
        return GetPattern(CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern, dateOpt, TimeOpt.LongTime, false);
    }

    private static string GetPattern(string pattern, DateOpt dateOpt, TimeOpt timeOpt, bool use24hr)
    {
        DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;

        // replace the date portion of the pattern if applicable
        switch (dateOpt)
        {
            case DateOpt.ShortDate:
                // This is a plain substring replacement. It only changes anything if the culture's
                // full pattern contains the long date pattern word for word; otherwise the long
                // date stays.
                pattern = pattern.Replace(info.LongDatePattern, info.ShortDatePattern);
                break;
            case DateOpt.LongMonthDayYear: // remove the day of week
                pattern = RemoveDayOfWeek(pattern);
                break;
            case DateOpt.DayShortMonthYear:
                // With the base 'dddd, MMMM d, yyyy' this first yields 'MMMM d, yyyy' and then
                // 'MMM d, yyyy'.
                pattern = RemoveDayOfWeek(pattern).Replace("MMMM", "MMM");
                break;
        }

        // replace the time portion of the pattern if applicable
        if (timeOpt == TimeOpt.ShortTime)
        {
            // As with the date step, this only applies when the long time pattern appears word for
            // word in the pattern.
            pattern = pattern.Replace(info.LongTimePattern, info.ShortTimePattern);
        }

        // Is desired result the 24Hr?
        if (use24hr)
        {
            // This runs last so that it also covers a time part already swapped to the short time
            // pattern.
            pattern = ConvertTo24HourFormat(pattern);
        }

        return pattern;
    }

    /// <summary>
    /// IgnorePatternWhitespace lets the # notes inside the pattern act as regex comments. Each h is
    /// matched on its own, so 'hh' becomes 'HH'. A single 't' is not matched and stays. Example:
    /// 'h:mm:ss tt' becomes 'H:mm:ss ', and the trim gives 'H:mm:ss'.
    /// </summary>
    private static string ConvertTo24HourFormat(string input)
    {
        // Define a regex pattern that captures quoted text or escape sequences to skip
        string pattern =
        @"('.*?')|("".*?"")| # Quoted content (to skip)
(\\[ht])|        # Escaped 'h' or 't' (to skip)
h|               # Lone 'h' (to replace with 'H')
tt               # AM/PM indicator (to remove)";

        // Use a regex pattern to match 'h' or handle 'tt' appropriately
        string result = Regex.Replace(input, pattern, m =>
        {
            // Skip quoted text or escaped characters
            if (m.Groups[1].Success || m.Groups[2].Success || m.Groups[3].Success)
            {
                return m.Value; // Leave these intact
            }

            // Replace 'h' with 'H'
            if (m.Value == "h")
            {
                return "H";
            }

            // Remove standalone 'tt'
            if (m.Value == "tt")
            {
                return "";
            }
            // Leave everything else untouched
            return m.Value;
        }, RegexOptions.IgnorePatternWhitespace);

        // Clean up any extra spaces introduced
        return result.Replace("  ", " ").Trim();
    }

    /// <summary>
    /// Replaces the day-of-week specifier with one space, together with any comma before it and the
    /// spaces and punctuation or quoted literal after it. It then collapses doubled spaces and
    /// trims. For example, 'dddd, MMMM d, yyyy' becomes 'MMMM d, yyyy'.
    /// </summary>
    public static string RemoveDayOfWeek(string formatString)
    {
        // The pattern details:
        // - Matches 'dddd' with optional leading comma and whitespace (to handle en-us, en-gb).
        // - Handles trailing characters (e.g., spaces, unicode) following 'dddd'.
        // - Handles quoted literal strings (e.g., 'de' or "de") in fr-fr locale.
        string dddddPattern =
        @"    (,\s*)?               # Optional comma and whitespace before dddd
    dddd                  # The day-of-week format specifier
    \s*                   # Whitespace after dddd
    (                     # Optional trailing text
        ('.*?')|("".*?"")|  # Quoted text literal
        ([^a-zA-Z]*)      # Or non-pattern characters (e.g. punctuation or unicode)
    )?";

        // Use the regex to remove matches
        var result = Regex.Replace(formatString, dddddPattern, " ", RegexOptions.IgnorePatternWhitespace);

        // Clean up any extra spaces introduced by replacing the matched text
        return result.Replace("  ", " ").Trim();
    }

    void ICoreCallback_PlatformHelpersProvider_ConvertNumber.ConvertNumber(double number, int precision, bool usedAsDecimalPlaces, bool useThousandsSeparator, CoreElementReference result)
    {
        string format;
        // A negative precision means the culture's default number of decimals, through the
        // standard N format (with group separators) or the F format.
        if (precision < 0)
        {
            format = useThousandsSeparator ? "N" : "F";
        }
        else
        {
            if (usedAsDecimalPlaces)
            {
                // Custom format: '#,0' adds group separators, and precision adds that many fixed
                // zeros after the point. Precision 2 with separators gives '#,0.00', so 1234.5
                // prints as 1,234.50 in a culture that uses comma and point.
                format = useThousandsSeparator ? "#,0" : "0";
                if (precision > 0)
                {
                    format += "." + new string('0', precision);
                }
            }
            else
            {
                // Here precision counts significant digits. G3 formats 1234.5 as 1.23E+03, because
                // G switches to scientific notation when the exponent reaches the precision. G0
                // falls back to the type's default precision.
                format = "G" + precision.ToString();
            }
        }

        var str = number.ToString(format, CultureInfo.CurrentCulture);
        AssignString(result, str);
    }

    private static void ConvertDateTime(CoreDateTime dateTime, string format, CoreElementReference result)
    {
        // Convert CoreDateTime to DateTimeOffset (maintains offset from UTC)
        var localTime = dateTime.ToDateTimeOffset().ToLocalTime();

        // Format the DateTimeOffset
        var str = localTime.ToString(format, CultureInfo.CurrentCulture);

        AssignString(result, str);
    }

    private static void AssignString(CoreElementReference result, string value)
    {
        // The temporary element is disposed after SetValue, and the reference itself is disposed
        // afterwards. A reference must not be used again once a callback has answered through this
        // method.
        using (var element = CoreElement.FromString(value))
        {
            result.SetValue(element);
        }

        result.Dispose();
    }

    void ICoreCallback_PlatformHelpersProvider_ApplicationLocale.ApplicationLocale(CoreElementReference applicationLocale)
    {
        string result;
        // The reported locale comes from the UI culture, not from CurrentCulture, which is used
        // for formatting.
        var cultureInfo = CultureInfo.CurrentUICulture;
        // Check for invariant first
        if (CultureInfo.InvariantCulture.Equals(cultureInfo))
        {
            // The invariant culture is reported as an empty string.
            result = "";
        }
        else
        {
            // get the system culture's region
            string isoRegion;
            try
            {
                // RegionInfo throws ArgumentException for names it cannot map to a region. In that
                // case the machine's current region is used instead.
                isoRegion = new RegionInfo(cultureInfo.Name).TwoLetterISORegionName;
            }
            catch (ArgumentException)
            {
                // Invariant culture throws ArgumentException
                isoRegion = RegionInfo.CurrentRegion.TwoLetterISORegionName;
            }

            // For example, a UI culture named en-GB gives 'en-GB'. On the fallback path the region
            // may come from a different culture than the language.
            result = cultureInfo.TwoLetterISOLanguageName + "-" + isoRegion;
        }

        AssignString(applicationLocale, result);
    }
}

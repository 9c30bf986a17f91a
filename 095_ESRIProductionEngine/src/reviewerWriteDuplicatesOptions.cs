// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Values 0 to 3 are fixed, and every later name takes the previous value plus one. So
    /// reviewerWriteDuplicatesOptions_Yes is 4, reviewerWDONoDuplicates is 7 and
    /// reviewerWriteDuplicatesOption_None is 17.
    /// </summary>
    [Guid("378B864C-5E42-4ED5-9F14-24A0FDA79B51")]
    public enum reviewerWriteDuplicatesOptions
    {
        reviewerNoDuplicates = 0,
        reviewerWriteDuplicatesOnSession = 1,
        reviewerWriteDuplicatesOnAllSessions = 2,
        reviewerDontWriteDuplicates = 3,
        // Further names the desktop add-in (081) uses.
        reviewerWriteDuplicatesOptions_Yes,
        /// <summary>
        /// Each name is a separate number, so reviewerWDONoDuplicates (7) never equals
        /// reviewerNoDuplicates (0). Inserting or reordering any name below
        /// reviewerDontWriteDuplicates shifts every value after it.
        /// </summary>
        reviewerWriteDuplicatesOptions_DoNotWriteIfPerfectMatch,
        reviewerWDOAllowDuplicates,
        reviewerWDONoDuplicates,
        reviewerWDONoSessionDuplicates,
        reviewerWriteDuplicatesSession,
        reviewerWriteDuplicatesNone,
        reviewerWriteDuplicatesAll,
        reviewerWriteDuplicatesInSession,
        reviewerWriteDuplicatesYes,
        reviewerWriteDuplicatesNo,
        // Further names the desktop add-in (123) uses.
        reviewerWriteDuplicatesOption_DuplicatesForSession,
        reviewerWriteDuplicatesOption_Duplicates,
        reviewerWriteDuplicatesOption_None,
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("378B864C-5E42-4ED5-9F14-24A0FDA79B51")]
    public enum reviewerWriteDuplicatesOptions
    {
        reviewerNoDuplicates = 0,
        reviewerWriteDuplicatesOnSession = 1,
        reviewerWriteDuplicatesOnAllSessions = 2,
        reviewerDontWriteDuplicates = 3,
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// How a check is being run, handed to the engine in the run environment.
    /// </summary>
    [Guid("27B29E15-3B02-48BF-B4D3-D8E9CD8484F6")]
    public enum reviewerCheckRunType
    {
        Single_RevCheck_Run = 0
    }
}

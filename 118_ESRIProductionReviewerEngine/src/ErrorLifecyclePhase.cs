// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// Phase of a Reviewer result in its life cycle.
    /// </summary>
    [Guid("D76E71BA-2A8D-4485-A15D-EC0323C18A2D")]
    public enum ErrorLifecyclePhase
    {
        FAILED = 1,
        CORRECTED = 2,
        VERIFIED = 3
    }
}

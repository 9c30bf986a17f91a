// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// Declares no members; ComVisible(false) keeps it from COM, and FHidden hides it in type
    /// libraries.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IRevEngineExtensionEvents_Event
    {
    }
}

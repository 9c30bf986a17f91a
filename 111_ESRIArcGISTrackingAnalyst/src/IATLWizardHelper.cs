// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members, so a reference of this type only
    /// shows QueryInterface succeeded for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F3514671-D681-4B6A-BBA9-20488961EE12"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IATLWizardHelper
    {
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Empty COM interface. Its only use is to be queried for or cast to by its IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EF662EDA-3A57-4210-9A87-8127F96A4834"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxHighlightSettings
    {
    }
}

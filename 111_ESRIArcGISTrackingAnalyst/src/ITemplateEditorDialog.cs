// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The interface declares no members; callers that need to work with a template dialog use
    /// ITemplateEditorDialog2.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A6185195-BE35-4D98-85ED-953B53AE3C42"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemplateEditorDialog
    {
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Declares seven parameterless getters on an IUnknown-based COM interface, each bound to its
    /// own vtable slot in the order listed; the four string results are marshaled as BSTRs by
    /// default, and the rest return UID, IName and an int.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C8270A47-2CCF-4F66-BCB1-4A354D5D9742"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAClassFieldMapType
    {
        string get_Name();

        string get_DisplayName();

        UID get_ControlCLSID();

        IName get_FullName();

        string get_HelpFile();

        int get_HelpContext();

        string get_MetadataFile();
    }
}

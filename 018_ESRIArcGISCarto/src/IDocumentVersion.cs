// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Reads and writes a document version as an elteLixVersion value through two COM slots, with
    /// the setter first and the getter second.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("18B1E0CE-A098-452D-9C21-036754469F67"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentVersion
    {
        /// <summary>
        /// These are plain methods marked SpecialName rather than a property, so C# callers invoke
        /// set_DocumentVersion and get_DocumentVersion directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_DocumentVersion([In] elteLixVersion docVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        elteLixVersion get_DocumentVersion();
    }
}

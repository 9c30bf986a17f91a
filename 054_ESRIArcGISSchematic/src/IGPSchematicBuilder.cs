/*
 * Imports a native COM interface with two calls. GPGenerateDiagram takes a diagram name and an
 * ISchematicDiagramContainer and returns an ISchematicDiagram, while GPUpdateDiagram takes an
 * existing ISchematicDiagram. Both accept the same optional tail: an IEnumGPValue, a builder
 * options string, an ITrackCancel and an IGPMessages.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("9EB59DBF-2042-4A83-93B1-94BA7919DCA5")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPSchematicBuilder
    {
        /// <summary>
        /// DiagramName and BuilderOptions are marshaled as BSTRs. When a caller omits
        /// BuilderOptions, it defaults to the string "0".
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicDiagram GPGenerateDiagram([In, MarshalAs(UnmanagedType.BStr)] string DiagramName, [In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagramContainer DiagramContainer, [Optional, In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IEnumGPValue EnumGPValue, [Optional, In, DefaultParameterValue("0"), MarshalAs(UnmanagedType.BStr)] string BuilderOptions, [Optional, In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker, [Optional, In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages Messages);
        
        /// <summary>
        /// The optional arguments after Diagram follow the same order and defaults as in
        /// GPGenerateDiagram, so both calls can be made the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GPUpdateDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram, [Optional, In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IEnumGPValue EnumGPValue, [Optional, In, DefaultParameterValue("0"), MarshalAs(UnmanagedType.BStr)] string BuilderOptions, [Optional, In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker, [Optional, In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages Messages);
    }

}

/*
 * Imports a native COM interface that extends ISchematicAlgorithm and adds an Execute call taking
 * an optional ISchematicLayer and an optional ITrackCancel.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("4FC8021D-D22F-43AF-9C10-9C1F76E0E873")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAlgoAngleDirected : ISchematicAlgorithm
    {
        /// <summary>
        /// Both arguments are marked In and Optional, so a caller may leave either one out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
    }
}

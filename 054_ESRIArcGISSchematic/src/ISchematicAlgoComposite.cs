/*
 * Imports a native COM interface that extends ISchematicAlgorithm and adds an Execute call taking
 * an optional ISchematicLayer and an optional ITrackCancel.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("571832A7-4949-44B8-B660-5460058B12EF")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAlgoComposite : ISchematicAlgorithm
    {
        /// <summary>
        /// Both arguments are In-only and Optional, so nothing is marshaled back and either may be
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
    }
}

/*
 * Declares a COM-imported, IUnknown-based interface that extends ISchematicAlgorithm, so managed
 * code can execute the native implementation against a schematic layer with a cancel tracker and
 * later clear its result.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("1f1d4449-c600-4635-a03a-44d218636f0f")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAnalystTraceResult : ISchematicAlgorithm
    {
        /// <summary>
        /// Both parameters are marked Optional and are marshaled as COM interface pointers;
        /// InternalCall means the body comes from the COM object, not managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute(
            [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer,
            [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearResult();
    }
}

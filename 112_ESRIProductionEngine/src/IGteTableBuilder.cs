/*
 * Declares a native table builder: callers signal changed data with DataContentChanged, can scale
 * its settings, and call GenerateTable to obtain an IGteGenericTable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.Production.Engine
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1463CA13-382C-4621-8A0D-17677806A35A")]
    public interface IGteTableBuilder
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataContentChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleSettings([In] double sx, [In] double sy);

        /// <summary>
        /// The width and height are each paired with an autosize type, and the produced table comes
        /// back through the out parameter rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GenerateTable([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, ComAliasName("ESRI.Production.Engine.gteAutosizeDimensionType")] gteAutosizeDimensionType nWidthAutosizeType, [In] double dWidth, [In, ComAliasName("ESRI.Production.Engine.gteAutosizeDimensionType")] gteAutosizeDimensionType nHeightAutosizeType, [In] double dHeight, [MarshalAs(UnmanagedType.Interface)] out IGteGenericTable ppGenericTable);
    }
}

/*
 * Declares a read-only COM contract over schematic data sources, made up of Next, Reset and a
 * get-only Count.
 */
namespace ESRI.ArcGIS.Schematic
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3248BD79-2F0F-4FCD-9C54-3C652E8426A7"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IEnumSchematicDataSource
    {
        /// <summary>
        /// The returned data source arrives as a COM interface pointer wrapped for managed use, or
        /// as null if the pointer is null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ISchematicDataSource Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [DispId(1610678274)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}

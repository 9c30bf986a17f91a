/*
 * Declares a COM interface that returns one value for a given feature, marshalled back from a
 * VARIANT.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F40B4458-092D-4628-B0CA-1906228AD47B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHatchInputValue
    {
        /// <summary>
        /// Callers must check the runtime type of the returned object, since the VARIANT may hold
        /// any type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object QueryValue([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature);
    }
}

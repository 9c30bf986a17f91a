/*
 * Declares a vtable-bound COM interface that adds two boolean properties, GenerateMissingImages
 * and GenerateStaleImages, to IGenerateOverviewsParameters. The getter and setter of each property
 * take consecutive vtable slots, and both values marshal as VARIANT_BOOL.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Provides an overview of what the IGenerateOverviewsParameters2 interface offers.
    /// </summary>
    [ComImport, Guid("76253922-1EDF-4E4D-9EC9-2FFADF75EBFB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGenerateOverviewsParameters2 : IGenerateOverviewsParameters
    {
        [DispId(0x60010000)]
        bool GenerateMissingImages { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60010002)]
        bool GenerateStaleImages { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}

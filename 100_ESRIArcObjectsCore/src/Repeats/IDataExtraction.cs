/*
 * Declares an IUnknown-based COM interface with two extraction calls, each driven by a replica
 * description. Extract also takes a flag for transferring related objects, while ExtractSchema
 * takes an output spatial reference instead.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, TypeLibType(0x100), InterfaceType(1), Guid("CF7E4CF0-E0C0-4302-AB42-C32899835602")]
    public interface IDataExtraction
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Extract([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IReplicaDescription rDDescription, [In] bool transferRelObjects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExtractSchema([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IReplicaDescription rSDescription, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISpatialReference OutputSpatialReference);
    }
}

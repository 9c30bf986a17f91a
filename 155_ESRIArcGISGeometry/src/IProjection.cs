/*
 * Declares the COM view of a projection, which adds default parameter lookup and a native
 * implementation handle to the spatial reference info members.
 */
namespace ESRI.ArcGIS.Geometry {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("0AE32400-1DD2-11B2-BF4D-08002022F573")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProjection : ISpatialReferenceInfo {
        
        /// <summary>
        /// The marshaller treats the array as 16 interface pointers. [In, Out] copies back whatever
        /// entries the native side fills into the caller's array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefaultParameters([In, Out, MarshalAs(UnmanagedType.LPArray, SizeConst=16)] IParameter[] parameters);
        
        /// <summary>
        /// TypeLibFunc value 1 is FRestricted. The native handle travels as a by-ref int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        void ProjectionImpl([ComAliasName("ESRI.ArcObjects.Core.esriProjectionImplHandle")] ref int ProjectionImpl);
    }
}

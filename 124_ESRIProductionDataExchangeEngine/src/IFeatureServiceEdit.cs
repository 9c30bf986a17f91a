/*
 * Declares a COM interface whose methods take one feature at a time to create, update or delete.
 * Two more methods switch edit tracking on or off for a whole feature class. It is IUnknown-based
 * and carries the OLE-automation and non-extensible flags, so calls go through the vtable, not
 * IDispatch.
 */
namespace ESRI.Production.DataExchange.Engine
{
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags) (TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2FA73A98-5CEA-4C53-9BE7-D1DD6986BDB4")]
    public interface IFeatureServiceEdit
    {
        /// <summary>
        /// Each IFeature argument crosses as an interface pointer, so the COM side works on the
        /// caller's feature object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature ipFeature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature ipFeature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature ipFeature);
        /// <summary>
        /// Tracking is scoped to one IFeatureClass per call. Each method returns void, so failures
        /// can surface only as COM exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableTrackingEdits([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableTrackingEdits([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFeatureClass);
    }
}

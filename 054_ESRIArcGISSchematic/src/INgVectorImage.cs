// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// COM wrapper for a vector image object that can get, set, test and remove effects, delete the
    /// image and move it. Because the interface is IUnknown-based, calls bind by vtable slot in
    /// declaration order, not by DispId, so members must not be reordered or inserted.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("05DB9BCC-E2A0-4055-AF83-8A33E5702080"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgVectorImage
    {
        /// <summary>
        /// The effect value comes back as a VARIANT marshaled to object, so callers must cast it to
        /// the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetEffect([System.Runtime.InteropServices.InAttribute()] esriNgVectorImageEffect effect);

        /// <summary>
        /// effValue is marshaled as a VARIANT, so the boxed managed value decides which variant
        /// type is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(4)]
        void SetEffect([System.Runtime.InteropServices.InAttribute()] esriNgVectorImageEffect effect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object effValue);

        /// <summary>
        /// FRestricted only hides the method from type-library browsers; managed callers can still
        /// invoke it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void RemoveEffect([System.Runtime.InteropServices.InAttribute()] esriNgVectorImageEffect effect);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(6)]
        void Delete();

        /// <summary>
        /// Omitting moveMode compiles esriNgAbsoluteMove into the calling site, so the call uses
        /// that mode unless another one is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(7)]
        void Move([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);

        /// <summary>
        /// Takes the same esriNgVectorImageEffect value as GetEffect and SetEffect, and answers
        /// with a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(8)]
        bool IsEffectSet([System.Runtime.InteropServices.InAttribute()] esriNgVectorImageEffect effect);
    }
}
